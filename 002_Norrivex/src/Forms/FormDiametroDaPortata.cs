/*
 * Finds the smallest catalogue pipe that can carry a requested flow, given material, stiffness
 * class, roughness, slope and fill ratio. OnLoad binds the material list, loads the diameter
 * catalogue once and, when a saved branch row is passed, fills the inputs from it. Changing the
 * material reloads the stiffness classes and the roughness range and default, which the
 * calculation later reuses. On each click the inputs are checked, then the catalogue rows are
 * walked from the smallest external diameter upward until one carries the flow.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Norrivex.Classi;
using Norrivex.Resources;

namespace Norrivex.Forms
{
    public partial class FormDiametroDaPortata : System.Windows.Forms.Form
    {
        public FormDiametroDaPortata(String _fileName, DataTable _materiale, DataRow _rwDati)
        {
            InitializeComponent();
            fileName = _fileName;
            materiale = _materiale;
            rwDati = _rwDati;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.cbRigidezza.Enabled = false;
            this.tbScabrezza.Enabled = false;

            cbMateriale.DisplayMember = "Descrizione";
            cbMateriale.ValueMember = "Codice";
            cbMateriale.DataSource = materiale;
            // Binding a DataSource selects the first row, so the selection is cleared; the
            // material handler is not attached yet, so nothing is reloaded here.
            cbMateriale.SelectedIndex = -1;

            DataLayer dataLayer = new DataLayer(fileName);
            this.diametriInterni = dataLayer.GetDiametri();

            // Handlers are attached after binding so the initial DataSource assignment does not
            // run the material reload.
            llCalcola.Click += new EventHandler(llCalcola_Click);
            cbMateriale.SelectedIndexChanged += new EventHandler(cbMateriale_SelectedIndexChanged);

            // Come in FormPortataDaDiametro: gli handler sono già collegati quando si imposta il
            // materiale, quindi SN e scabrezza salvati vengono scritti dopo il ricaricamento.
            if (rwDati == null) return;
            tbPendenza.Text = rwDati["ramo_pendenza"].ToString();
            this.cbMateriale.SelectedIndex = -1;
            if (rwDati["ramo_materiale"] != DBNull.Value)
            {
                cbMateriale.SelectedValue = rwDati["ramo_materiale"].ToString();
                // With an empty saved stiffness, the class chosen by the material handler is kept.
                if (!string.IsNullOrEmpty(rwDati["ramo_rigidezza"].ToString()))
                {
                    cbRigidezza.SelectedValue = rwDati["ramo_rigidezza"].ToString();
                }
                tbScabrezza.Text = rwDati["ramo_scabrezza"].ToString();
            }
            tbGradoRiempimento.Text = rwDati["ramo_gradoRiempimento"].ToString();
        }

        private void cbMateriale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Everything is reset first, so clearing the material leaves stiffness and roughness
            // disabled and empty.
            this.cbRigidezza.Enabled = false;
            this.cbRigidezza.SelectedIndex = -1;
            this.tbScabrezza.Enabled = false;
            this.tbScabrezza.Text = "";

            if (cbMateriale.SelectedIndex != -1)
            {
                DataLayer dataLayer = new DataLayer(fileName);
                DataTable dt = dataLayer.GetSN(cbMateriale.SelectedValue.ToString(), Definizioni.linguaCorrente);
                cbRigidezza.DisplayMember = "Descrizione";
                cbRigidezza.ValueMember = "Codice";
                cbRigidezza.DataSource = dt;
                cbRigidezza.SelectedIndex = -1;
                cbRigidezza.Enabled = true;
                // With exactly one class it is shown directly; a "-" description marks a material
                // without classes, so the combo stays locked.
                if (dt.Rows.Count == 1)
                {
                    cbRigidezza.Text = dt.Rows[0]["Descrizione"].ToString();
                    if (dt.Rows[0]["Descrizione"].ToString() == "-")
                    {
                        cbRigidezza.Enabled = false;
                    }
                }

                scabrezze = dataLayer.GetScabrezzeCondottoPerMateriale(cbMateriale.SelectedValue.ToString());
                // Roughness is only prefilled and enabled when exactly one range row exists;
                // otherwise the field stays empty and the click stops at the roughness check.
                if (scabrezze.Rows.Count == 1)
                {
                    this.lbScabrezza.Text = string.Format("{0} Min:{1} Max:{2}",
                        AlgoResource.scabrezzaCondotto,
                        scabrezze.Rows[0]["ValoreMinimo"],
                        scabrezze.Rows[0]["ValoreMassimo"]);
                    this.tbScabrezza.Text = string.Format("{0}", scabrezze.Rows[0]["ValoreMedio"]);
                    this.tbScabrezza.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Returns true only when the field is empty, after warning and focusing it; chained with
        /// || so only the first missing field is reported.
        /// </summary>
        private bool Richiesto(Control ctrl, bool vuoto, string messaggio)
        {
            if (!vuoto) return false;
            MessageBox.Show(messaggio, AlgoResource.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            ctrl.Focus();
            return true;
        }

        private void llCalcola_Click(object sender, EventArgs e)
        {
            lbRisultato.Visible = false;

            if (Richiesto(cbRigidezza, cbRigidezza.SelectedIndex == -1, AlgoResource.rigidezza_richiesto)
                || Richiesto(tbPendenza, string.IsNullOrEmpty(tbPendenza.Text), AlgoResource.pendenza_richiesto)
                || Richiesto(tbGradoRiempimento, string.IsNullOrEmpty(tbGradoRiempimento.Text) || tbGradoRiempimento.Valore == 0, AlgoResource.gradoRiempimento_richiesto)
                || Richiesto(tbScabrezza, string.IsNullOrEmpty(tbScabrezza.Text), AlgoResource.scabrezza_richiesto)
                || Richiesto(tbPortata, tbPortata.Valore == 0, AlgoResource.portata_richiesta))
                return;

            // An out-of-range roughness needs confirmation: No cancels, Yes continues with the
            // typed value.
            if (tbScabrezza.Valore < Convert.ToSingle(scabrezze.Rows[0]["ValoreMinimo"])
                || tbScabrezza.Valore > Convert.ToSingle(scabrezze.Rows[0]["ValoreMassimo"]))
            {
                string msg = string.Format(AlgoResource.avvisi_fuori_range,
                    "- " + AlgoResource.scabrezza.ToUpper() + Environment.NewLine);
                if (MessageBox.Show(msg, AlgoResource.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            }

            // Rows are sorted by external diameter ascending, so the first row that passes is the
            // smallest suitable pipe.
            DataRow[] rows = diametriInterni.Select("guidMateriale = '" + cbMateriale.SelectedValue +
                "' AND SN='" + cbRigidezza.SelectedValue + "'", "DiametroEsterno");
            if (rows.Length < 1)
            {
                MessageBox.Show(AlgoResource.Errore02, AlgoResource.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Percent inputs become fractions, e.g. fill 70 gives 0.7 and slope 1 gives 0.01.
            double Psi = tbGradoRiempimento.Valore / 100.0;
            double pd = tbPendenza.Valore / 100.0;
            double portata = tbPortata.Valore;
            // Stays as the result when no row carries the flow.
            lbRisultato.Text = AlgoResource.risultato_non_possibile;

            // Stessa formula di FormPortataDaDiametro (Q = A·Ks·RH^(2/3)·i^(1/2)), calcolata
            // direttamente all'altezza h = Psi·D: il primo diametro del catalogo che porta Q vince.
            foreach (DataRow row in rows)
            {
                if (row["DiametroInterno"] == DBNull.Value) continue;
                // Internal diameter in mm becomes a radius in metres, e.g. 300 mm gives 0.15.
                double r = Convert.ToDouble(row["DiametroInterno"]) / 2000.0;
                // Central angle of the wetted segment: Psi 0.5 gives 2·acos(0) = π (half full);
                // Psi 1 gives 2π; Psi above 1 makes Acos NaN and the row is skipped below.
                double phy = 2 * Math.Acos(1 - 2 * Psi);
                // Circular segment area r²(φ − sin φ)/2; for φ = π this is πr²/2, the half circle.
                double Areads = r * r * (phy - Math.Sin(phy)) / 2;
                // Hydraulic radius is the area divided by the wetted arc r·φ.
                double RH = Areads / (r * phy);
                double Q = Areads * tbScabrezza.Valore * Math.Pow(RH, 2.0 / 3.0) * Math.Pow(pd, 0.5);
                // Q is in m³/s and times 1000 is compared in l/s with the requested flow.
                if (double.IsNaN(Q) || Q * 1000 < portata) continue;

                double dDiametro = Convert.ToDouble(row["DiametroEsterno"]);
                // Mean velocity in m/s (m³/s over m²), rounded to two decimals before the limit
                // checks.
                double dVelocita = Math.Round(Q / Areads, 2);
                lbRisultato.Text = string.Format(AlgoResource.risultato_diametro_portata, dDiametro) + Environment.NewLine
                    + AlgoResource.diametro_calcolato + " " + AlgoResource.diametro_calcolato_simbolo + " = " + Math.Round(r * 2000, 1) + " mm, Q = " + Math.Round(Q * 1000, 2) + " l/s" + Environment.NewLine
                    + string.Format(AlgoResource.risultato_velocita_diametro_portata, dVelocita);

                // Un limite nullo o zero vale come assente, come nel calcolo della rete.
                double vMin = rwDati == null || rwDati["ramo_Vmin"] == DBNull.Value ? 0 : Convert.ToDouble(rwDati["ramo_Vmin"]);
                double vMax = rwDati == null || rwDati["ramo_vMax"] == DBNull.Value ? 0 : Convert.ToDouble(rwDati["ramo_vMax"]);
                // Velocity limits only add warnings; the diameter is still reported.
                if (vMin != 0 && dVelocita < vMin)
                    lbRisultato.Text += Environment.NewLine + AlgoResource.velocita_min_superata;
                if (vMax != 0 && dVelocita > vMax)
                    lbRisultato.Text += Environment.NewLine + AlgoResource.velocita_max_superata;
                // Stops at the first fitting diameter.
                break;
            }
            // Shown also when nothing fits, then with the not-possible text.
            lbRisultato.Visible = true;
        }
    }
}
