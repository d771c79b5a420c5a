/*
 * Runs a structural check of a buried pipe branch in a Windows Forms dialog. The form loads its
 * lookup tables from the data file given to the constructor and restores saved inputs from the
 * branch row. Choosing a material fills the stiffness (SN) list, and choosing a stiffness fills
 * the diameter list. Calcola validates the inputs, looks up coefficients, and computes Marston
 * soil load, traffic and distributed loads, Spangler deflection, buckling, wall compression and
 * bedding reactions into rep. The PDF, print and Excel links rerun the calculation and export rep
 * only when it succeeds.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Norrivex.Classi;
using Norrivex.Resources;

namespace Norrivex.Forms
{
    public partial class FormVerificaMarstonSpangler : System.Windows.Forms.Form
    {
        public FormVerificaMarstonSpangler(string _fileName, DataRow _rwRamo)
        {
            InitializeComponent();
            // Stored for OnLoad, which opens its own DataLayer on this file; a null branch row
            // skips the restore step.
            fileName = _fileName;
            rwRamo = _rwRamo;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            DataLayer dataLayer = new DataLayer(fileName);
            string lingua = Definizioni.linguaCorrente;
            materiali = dataLayer.GetMaterialiXStat(lingua);
            terreni = dataLayer.GetTerrenoIndisturbato(lingua);
            diametri = dataLayer.GetDiametri();
            Lista(cbMateriale, materiali);
            Lista(cbTerrenoIndisturbato, terreni);
            // The backfill combo gets a copy of the soil table so that its selection is
            // independent of the undisturbed-soil combo; two combos bound to one DataTable would
            // share the current position.
            Lista(cbTerrenoRinfranco, terreni.Copy());
            Lista(cbAngoloSupporto, dataLayer.GetAngoloSupporto());
            Lista(cbTipologiaCompattazione, dataLayer.GetTipologiaCompattazione(lingua));
            Lista(cbTipologiaTraffico, dataLayer.GetTipologiaTraffico());

            // Handlers are attached only after the lists are filled, so the restore steps below
            // fire them but the initial Lista calls do not.
            cbMateriale.SelectedIndexChanged += new EventHandler(cbMateriale_SelectedIndexChanged);
            cbRigidezza.SelectedIndexChanged += new EventHandler(cbRigidezza_SelectedIndexChanged);
            llCalcola.Click += new EventHandler(llCalcola_Click);
            llPdf.Click += new EventHandler(llPdf_Click);
            llStampa.Click += new EventHandler(llPdf_Click);
            llExcel.Click += new EventHandler(llExcel_Click);
            btOk.Click += new EventHandler(btOk_Click);

            if (rwRamo == null) return;
            // Il materiale riempie moduli, resistenza e classi SN; i valori già salvati nel ramo
            // (ST_*) li sostituiscono dopo.
            if (rwRamo["ramo_materiale"] != DBNull.Value)
                cbMateriale.SelectedValue = rwRamo["ramo_materiale"].ToString();
            // The branch stores the SN GUID, but the stiffness combo holds numeric SN values, so
            // the GUID's value is found and converted to the combo's value column type for the
            // SelectedValue match.
            foreach (DataRow sn in dataLayer.GetValoriSN().Rows)
                if (sn["guid"].ToString() == rwRamo["ramo_rigidezza"].ToString() && cbRigidezza.DataSource != null)
                    cbRigidezza.SelectedValue = Convert.ChangeType(sn["valore"], ((DataTable)cbRigidezza.DataSource).Columns["codice"].DataType);
            // Runs after the stiffness selection has filled the diameter list; the saved ST_DN
            // wins over the branch's external diameter.
            cbDiametro.Text = rwRamo["ST_DN"] != DBNull.Value ? rwRamo["ST_DN"].ToString() : rwRamo["ramo_DiametroEsterno"].ToString();
            // These overwrite the material defaults just filled by the material handler with
            // values saved on the branch.
            Testo(tbModuloElasticita, "ST_ELA_BREVE");
            Testo(tbModuloElasticitaL, "ST_ELA_LUNGO");
            Testo(tbResistenzaTrazione, "ST_SNERVAMENTO");
            Testo(tbLarghezzaTrincea, "ST_LARGH_TRINCEA");
            Testo(tbProfonditaEstradossoTubo, "ST_PROF_TRINCEA");
            Testo(cbTerrenoIndisturbato, "ST_TIP_TER_IND");
            Testo(cbTerrenoRinfranco, "ST_TIP_TER_RINF");
            Testo(cbAngoloSupporto, "ST_ANGOLO");
            Testo(cbTipologiaCompattazione, "ST_COMPA");
            Testo(tbAltezzaFaldaEstradosso, "ST_FALDA");
            Testo(cbTipologiaTraffico, "ST_TRAFFICO");
            Testo(tbCaricoPDistribuito, "ST_CAR_DIST");
            Testo(tbLarghezzaDistCarico, "ST_LARG_CARI");
            Testo(tbLunghezzaDistCarico, "ST_LUNGH_CARI");
            Testo(tbCoefficenteDeformazioneDifferita, "ST_DEF_BREVE");
            Testo(tbMaxDefAmmBreve, "ST_DEF_MAX_BREVE");
            Testo(tbCoefficenteDeformazioneDifferitaLungo, "ST_DEF_LUNGO");
            Testo(tbMaxDefAmmLungo, "ST_DEF_MAX_LUNGO");
            Testo(tbFattoreProgettazione, "ST_FATT_PROG");
        }

        private void Lista(ComboBox cb, DataTable dt)
        {
            cb.DisplayMember = "Descrizione";
            cb.ValueMember = "Codice";
            cb.DataSource = dt;
            // Clears the automatic first-item selection, so the user or the restore step must
            // choose explicitly.
            cb.SelectedIndex = -1;
        }

        private void Testo(Control ctrl, string colonna)
        {
            // A DBNull column leaves the control's current text untouched.
            if (rwRamo[colonna] != DBNull.Value) ctrl.Text = rwRamo[colonna].ToString();
        }

        private DataRow Riga(ComboBox cb)
        {
            // SelectedItem is a DataRowView because every list is bound to a DataTable through
            // Lista.
            return cb.SelectedIndex == -1 ? null : ((DataRowView)cb.SelectedItem).Row;
        }

        private void cbMateriale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Diameters depend on both material and SN, so the diameter list is emptied before the
            // SN list is rebuilt.
            cbDiametro.DataSource = null;
            DataRow mat = Riga(cbMateriale);
            if (mat == null) return;
            tbModuloElasticita.Text = mat["ModuloElasticoBreve"].ToString();
            tbModuloElasticitaL.Text = mat["ModuloElasticoLungo"].ToString();
            tbResistenzaTrazione.Text = mat["ResistenzaTrazione"].ToString();
            Lista(cbRigidezza, new DataLayer(fileName).GetSN_MasrstonSpangler(mat["codice"].ToString(), Definizioni.linguaCorrente));
        }

        /// <summary>
        /// Le classi SN arrivano col loro valore; i diametri del catalogo sono legati al GUID,
        /// ritrovato da GetValoriSN.
        /// </summary>
        private void cbRigidezza_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbDiametro.DataSource = null;
            // When the SN list is reset to -1 by Lista, this returns early and the diameter list
            // stays empty.
            if (cbMateriale.SelectedIndex == -1 || cbRigidezza.SelectedIndex == -1) return;
            DataLayer dataLayer = new DataLayer(fileName);
            DataTable dt = null;
            // Several SN GUIDs can share one value, for example two entries both worth 8, and the
            // diameters of each are merged into one list.
            foreach (DataRow sn in dataLayer.GetValoriSN().Rows)
            {
                if (Convert.ToDouble(sn["valore"]) != Convert.ToDouble(cbRigidezza.SelectedValue)) continue;
                DataTable d = dataLayer.GetDiametroEsternoDaMateriale_SN(cbMateriale.SelectedValue.ToString(), sn["guid"].ToString());
                if (dt == null) dt = d; else dt.Merge(d);
            }
            if (dt != null) Lista(cbDiametro, dt);
        }

        /// <summary>
        /// Returns true for a missing value after warning and focusing the control; in the || chain
        /// of Calcola the first true stops the check.
        /// </summary>
        private bool Richiesto(Control ctrl, bool vuoto, string messaggio)
        {
            if (!vuoto) return false;
            MessageBox.Show(messaggio, AlgoResource.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            ctrl.Focus();
            return true;
        }

        private string Esito(bool verificato)
        {
            return verificato ? AlgoResource.ALG_RES_STR__162 : AlgoResource.ALG_RES_STR__163;
        }

        /// <summary>
        /// Verifica di Marston (carichi) e Spangler (ovalizzazione), con instabilità all'equilibrio
        /// elastico, compressione della parete e reazioni del letto di posa. Riempie rep.
        /// </summary>
        private bool Calcola()
        {
            lbRisultato.Visible = false;
            double dl = tbCoefficenteDeformazioneDifferita.Valore, dlL = tbCoefficenteDeformazioneDifferitaLungo.Valore;
            // Checks run in order and stop at the first failure. The range check always focuses
            // the short-term box, so dl = 1.5 with dlL = 3 gives the range message on the
            // short-term field.
            if (Richiesto(cbRigidezza, cbRigidezza.SelectedIndex == -1, AlgoResource.rigidezza_richiesto)
                || Richiesto(cbDiametro, cbDiametro.SelectedIndex == -1, AlgoResource.diametro_richiesto)
                || Richiesto(tbModuloElasticita, tbModuloElasticita.Valore == 0, AlgoResource.modulo_elasticita_richiesto)
                || Richiesto(tbModuloElasticitaL, tbModuloElasticitaL.Valore == 0, AlgoResource.modulo_elasticita_richiesto)
                || Richiesto(tbLarghezzaTrincea, tbLarghezzaTrincea.Valore == 0, AlgoResource.larghezza_richiesto)
                || Richiesto(tbProfonditaEstradossoTubo, tbProfonditaEstradossoTubo.Valore == 0, AlgoResource.ALG_RES_STR__120)
                || Richiesto(cbTerrenoIndisturbato, cbTerrenoIndisturbato.SelectedIndex == -1, AlgoResource.tipologia_terreno_indisturbato_richiesto)
                || Richiesto(cbTerrenoRinfranco, cbTerrenoRinfranco.SelectedIndex == -1, AlgoResource.tipologia_terreno_rinfianco_richiesto)
                || Richiesto(cbAngoloSupporto, cbAngoloSupporto.SelectedIndex == -1, AlgoResource.angolo_richiesto)
                || Richiesto(cbTipologiaCompattazione, cbTipologiaCompattazione.SelectedIndex == -1, AlgoResource.compattazione_richiesto)
                || Richiesto(cbTipologiaTraffico, cbTipologiaTraffico.SelectedIndex == -1, AlgoResource.tipo_traffico_richiesto)
                || Richiesto(tbCoefficenteDeformazioneDifferita, dl == 0, AlgoResource.CoefficenteDeformazioneDifferita_richieto)
                || Richiesto(tbCoefficenteDeformazioneDifferitaLungo, dlL == 0, AlgoResource.CoefficenteDeformazioneDifferita_richieto)
                || Richiesto(tbCoefficenteDeformazioneDifferita, dl < 1 || dl > 2.5 || dlL < 1 || dlL > 2.5, AlgoResource.CoefficenteDeformazioneDifferita_fuori_range))
                return false;

            DataLayer dataLayer = new DataLayer(fileName);
            DataRow mat = Riga(cbMateriale), terInd = Riga(cbTerrenoIndisturbato), terRinf = Riga(cbTerrenoRinfranco);
            DataRow dn = null;
            // Finds the catalog row for the chosen material, SN value and external diameter; if
            // several match, the last one is kept.
            foreach (DataRow sn in dataLayer.GetValoriSN().Rows)
                if (Convert.ToDouble(sn["valore"]) == Convert.ToDouble(cbRigidezza.SelectedValue))
                    foreach (DataRow d in diametri.Select("guidMateriale = '" + mat["codice"] + "' AND SN = '" + sn["guid"] + "'"))
                        if (Convert.ToDouble(d["DiametroEsterno"]) == Convert.ToDouble(cbDiametro.SelectedValue)) dn = d;
            // K and Et stay 0 when no table row matches the chosen angle or the backfill soil and
            // compaction pair.
            double angolo = Convert.ToDouble(cbAngoloSupporto.SelectedValue), K = 0, Et = 0;
            foreach (DataRow a in dataLayer.GetTableData("T_TipoAngoloSupporto").Rows)
                if (Convert.ToDouble(a["AngoloSupporto"]) == angolo) K = Convert.ToDouble(a["Coefficente"]);
            foreach (DataRow t in dataLayer.GetModuloElasticitaTerreno().Rows)
                if (t["GUID_Terreno"].ToString() == terRinf["codice"].ToString()
                    && t["GUID_Compattazione"].ToString() == cbTipologiaCompattazione.SelectedValue.ToString())
                    Et = Convert.ToDouble(t["ModuloElasticita"]);

            const double gw = 9.81;
            // Catalog diameters are in millimetres and are turned into metres. A missing internal
            // diameter falls back to the external one.
            double De = Convert.ToDouble(cbDiametro.SelectedValue) / 1000.0;
            double Di = dn["DiametroInterno"] == DBNull.Value ? De : Convert.ToDouble(dn["DiametroInterno"]) / 1000.0;
            double s = Convert.ToDouble(dn["spessore"]);
            double SN = Convert.ToDouble(cbRigidezza.SelectedValue);
            double B = tbLarghezzaTrincea.Valore, H = tbProfonditaEstradossoTubo.Valore;
            // Clamps the water table height to 0..H, so 5 with H = 3 gives 3 and -1 gives 0.
            double h = Math.Min(Math.Max(tbAltezzaFaldaEstradosso.Valore, 0), H);
            // A missing Poisson ratio counts as 0 in the buckling formula.
            double v = mat["poisson"] == DBNull.Value ? 0 : Convert.ToDouble(mat["poisson"]);

            rep = new rep_sta();
            rep.nome = rwRamo == null ? "" : rwRamo["nome"].ToString();
            rep.mat = cbMateriale.Text;
            rep.F6 = De * 1000; rep.F12 = SN;
            rep.F13 = tbModuloElasticita.Valore; rep.F14 = tbModuloElasticitaL.Valore;
            rep.F21 = B; rep.F22 = H;
            rep.F23 = cbTerrenoIndisturbato.Text; rep.F24 = cbTerrenoRinfranco.Text;
            rep.F25 = Convert.ToDouble(terRinf["PesoSpecifico"]);
            rep.F26 = Convert.ToDouble(terRinf["AngoloAttrito"]);
            // μ': attrito del riempimento contro le pareti di terreno indisturbato.
            rep.F27 = Math.Tan(Convert.ToDouble(terInd["AngoloAttrito"]) * Math.PI / 180);
            rep.F28 = angolo; rep.F29 = cbTipologiaCompattazione.Text; rep.F30 = Et;
            // F32 is the submerged unit weight, the backfill weight minus 9.81.
            rep.F31 = h; rep.F32 = rep.F25 - gw; rep.F33 = cbTipologiaTraffico.Text;

            // Marston in trincea, tubo flessibile: Qst = Ct·γ·B·De, con γ' sotto falda.
            rep.F36 = Math.Pow(Math.Tan((45 - rep.F26 / 2) * Math.PI / 180), 2);
            // Marston coefficient Ct = (1 - e^(-2Kμ'H/B)) / (2Kμ'), with K = tan²(45 - φ/2); φ =
            // 30 gives K ≈ 0.333.
            double kMu = rep.F36 * rep.F27;
            rep.F37 = (1 - Math.Exp(-2 * kMu * H / B)) / (2 * kMu);
            // Height-weighted unit weight, dry above the water table and submerged below: γ = 19,
            // H = 2, h = 1 gives (19 + 9.19) / 2 = 14.095. H is nonzero after validation.
            double gMedio = (rep.F25 * (H - h) + rep.F32 * h) / H;
            rep.F40 = rep.F37 * gMedio * B * De; rep.F41 = rep.F40 / De;
            // Water load at the pipe axis depth h + De/2 times De, and zero with no water table.
            rep.F38 = h > 0 ? gw * (h + De / 2) * De : 0; rep.F39 = rep.F38 / De;
            // Weight of water filling the pipe: Di = 0.5 m gives 9.81·π·0.25/4 ≈ 1.93.
            rep.F45 = gw * Math.PI * Di * Di / 4;
            // Traffico: Boussinesq sotto la ruota, coefficiente dinamico 1 + 0,3/H.
            rep.F48 = cbTipologiaTraffico.Text; rep.F49 = Convert.ToDouble(cbTipologiaTraffico.SelectedValue);
            // H = 1.5 gives a dynamic factor of 1.2, and a wheel load of 100 gives 300/(2π·2.25) ≈
            // 21.2 at the crown.
            rep.F50 = 1 + 0.3 / H; rep.F51 = 3 * rep.F49 / (2 * Math.PI * H * H); rep.F52 = rep.F50 * rep.F51 * De;
            // Carico distribuito su u1 x u2, diffuso 2:1 fino alla profondità H.
            rep.F55 = tbCaricoPDistribuito.Valore; rep.F56 = tbLarghezzaDistCarico.Valore; rep.F57 = tbLunghezzaDistCarico.Valore;
            // The load spreads over (u1 + H)(u2 + H): u1 = u2 = H = 1 gives 1/4 of the surface
            // pressure. Zero dimensions give no load.
            rep.F58 = rep.F56 * rep.F57 / ((rep.F56 + H) * (rep.F57 + H));
            rep.F59 = rep.F55 * rep.F58; rep.F61 = rep.F59 * De;
            // Total load per metre used by deflection, thrust and reactions.
            rep.F70 = rep.F40 + rep.F38 + rep.F45 + rep.F52 + rep.F61;

            // Spangler: S = F·K·(Qtot/De) / (8·SN + 0,061·Et); a lungo termine SN scala con E.
            double snL = SN * rep.F14 / rep.F13;
            // snL scales SN by long over short modulus, so SN 8 with 3000 and 1500 gives 4.
            rep.F73 = K; rep.F74 = dl;
            // Deflection in percent of De; F75 turns it back into millimetres, and the check
            // passes when it is at most the admissible value.
            rep.F76 = 100 * dl * K * rep.F70 / De / (8 * SN + 0.061 * Et);
            rep.F75 = rep.F76 / 100 * De * 1000; rep.F77 = tbMaxDefAmmBreve.Valore;
            rep.F78 = Esito(rep.F76 <= rep.F77);
            rep.F81 = K; rep.F82 = dlL;
            rep.F84 = 100 * dlL * K * rep.F70 / De / (8 * snL + 0.061 * Et);
            rep.F83 = rep.F84 / 100 * De * 1000; rep.F85 = tbMaxDefAmmLungo.Valore;
            rep.F86 = Esito(rep.F84 <= rep.F85);

            // Instabilità: qa = √(32·Rw·B'·Et·SN/(1-ν²)) / Fs, Pest = γw·h + Rw·qst + F·Sz + qs.
            rep.F89 = tbFattoreProgettazione.Valore == 0 ? 1 : tbFattoreProgettazione.Valore;
            // Water buoyancy factor Rw: h = H gives 0.67 and a dry trench gives 1.
            rep.F90 = 1 - 0.33 * h / H;
            // H = 2 gives 1/(1 + 4·0.653) ≈ 0.277.
            rep.F91 = 1 / (1 + 4 * Math.Exp(-0.213 * H));
            rep.F92 = v;
            rep.F93 = Math.Sqrt(32 * rep.F90 * rep.F91 * Et * SN / (1 - v * v)) / rep.F89;
            rep.F94 = Math.Sqrt(32 * rep.F90 * rep.F91 * Et * snL / (1 - v * v)) / rep.F89;
            // External pressure: water head, Rw times Marston pressure, traffic pressure with its
            // dynamic factor, and distributed pressure; it is compared with both the short-term
            // and long-term allowable values.
            rep.F97 = gw * h + rep.F90 * rep.F41 + rep.F50 * rep.F51 + rep.F59;
            rep.F98 = Esito(rep.F97 <= rep.F93);
            rep.F99 = Esito(rep.F97 <= rep.F94);

            // Compressione della parete: spinta per metro di tubo su spessore s [mm], in MPa.
            rep.F103 = rep.F40 / 2; rep.F104 = rep.F70 / 2;
            // kN per metre divided by millimetres is N/mm², so a thrust of 6 with s = 3 gives 2
            // MPa.
            rep.F106 = rep.F104 / s;
            // Allowable stress is the tensile strength reduced by the same design factor as
            // buckling.
            rep.F108 = tbResistenzaTrazione.Valore / rep.F89;
            rep.F107 = rep.F106 <= rep.F108 ? "St ≤ Samm" : "St > Samm";
            rep.F109 = Esito(rep.F106 <= rep.F108);

            // Letto di posa: modulo di reazione Et/De, quota d'appoggio sin(α/2), reazioni
            // verticali (permanenti, totali) e laterali (breve, lungo termine).
            rep.F112 = rep.F41;
            rep.F116 = Et / De / 1000;
            // Support angle 90 gives sin 45° ≈ 0.707.
            rep.F117 = Math.Sin(angolo / 2 * Math.PI / 180);
            rep.F118 = rep.F40 + rep.F38 + rep.F45; rep.F119 = rep.F70;
            // Lateral reactions from 0.061·Et times the short-term and long-term deflection as a
            // fraction of De.
            rep.F120 = 0.061 * Et * rep.F76 / 100 * De; rep.F121 = 0.061 * Et * rep.F84 / 100 * De;

            // Shows the short-term and long-term deflection, buckling for both moduli, and wall
            // stress, each rounded to two decimals.
            lbRisultato.Text = string.Format("S = {0} % ≤ {1} %: {2}" + Environment.NewLine + "S = {3} % ≤ {4} %: {5}" + Environment.NewLine
                + "Pest = {6} kN/m² ≤ qa = {7} / {8} kN/m²: {9} / {10}" + Environment.NewLine + "St = {11} MPa ≤ Samm = {12} MPa: {13}",
                Math.Round(rep.F76, 2), rep.F77, rep.F78, Math.Round(rep.F84, 2), rep.F85, rep.F86,
                Math.Round(rep.F97, 2), Math.Round(rep.F93, 2), Math.Round(rep.F94, 2), rep.F98, rep.F99,
                Math.Round(rep.F106, 2), Math.Round(rep.F108, 2), rep.F109);
            lbRisultato.Visible = true;
            return true;
        }

        private void llCalcola_Click(object sender, EventArgs e)
        {
            // The result is ignored here, because a failed check has already shown its message.
            Calcola();
        }

        private string NomeReport(string estensione)
        {
            // The timestamp is to the second, so two exports in the same second get the same name.
            return "VerificaStatica_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + estensione;
        }

        private void llPdf_Click(object sender, EventArgs e)
        {
            if (!Calcola()) return;
            // Print and PDF share this handler, and the sender picks the action. The PDF goes
            // under the data folder.
            new clsToPDF(TipoOutput.CalcoloStatico, sender == llStampa ? AzionePdf.Stampa : AzionePdf.Visualizza,
                Path.Combine(Definizioni.pathDati, NomeReport(".pdf")), null, null, null, null,
                AlgoResource.ALG_RES_STR_REP_STAT__TITLE, rep);
        }

        private void llExcel_Click(object sender, EventArgs e)
        {
            if (!Calcola()) return;
            // Only the bare file name is passed, with no folder combined in.
            new clsToXLS(NomeReport(".xls"), TipoOutput.CalcoloStatico, null, null, null, rep);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Closes the modal dialog with OK without running the calculation.
            DialogResult = DialogResult.OK;
        }
    }
}
