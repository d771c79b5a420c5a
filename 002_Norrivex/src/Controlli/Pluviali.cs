/*
 * User control that sizes rainwater parts from a roof area and an udometric coefficient. The
 * selected tab decides whether the design flow sizes a gutter, a vertical downpipe or a discharge
 * pipe. OnLoad fills the lookup combos from a DataLayer opened on the main form's file, and
 * choosing a material reloads the stiffness classes. The calculate button validates the input,
 * fills a row of a clone of the main form's pluviali table, and runs one sizer, which either
 * completes the row or warns and fails. On success it writes an HTML report and passes its path
 * and the table to the main form's MostraRisultati.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Norrivex.Classi;
using Norrivex.Resources;

namespace Norrivex.Controlli
{
    public partial class Pluviali : UserControl
    {
        // Pluviale: scabrezza kb [mm] e grado di riempimento f della formula di Wyly-Eaton
        private const double kb = 0.25;
        private const double f = 0.33;

        public Pluviali()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the three lookup combos to DataLayer tables for the current language and leaves
        /// each with nothing selected.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.Name = Definizioni.pluviali;

            DataLayer dl = new DataLayer(Program.main_.fileName);
            cbCoefficienteUdometrico.DisplayMember = "Descrizione";
            cbCoefficienteUdometrico.ValueMember = "Codice";
            cbCoefficienteUdometrico.DataSource = dl.GetCoefficentiUdometrici(Definizioni.linguaCorrente);
            cbCoefficienteUdometrico.SelectedIndex = -1;

            cbMateriale.DisplayMember = "Descrizione";
            cbMateriale.ValueMember = "Codice";
            cbMateriale.DataSource = dl.GetMaterialiXScarichi(Definizioni.linguaCorrente);
            cbMateriale.SelectedIndex = -1;

            cbScabrezza.DisplayMember = "Descrizione";
            cbScabrezza.ValueMember = "Codice";
            cbScabrezza.DataSource = dl.GetScabrezzeCondottoPluviali(Definizioni.linguaCorrente);
            cbScabrezza.SelectedIndex = -1;

            // Handlers are attached only after binding, so index changes raised by setting
            // DataSource and resetting to -1 do not run a GetSN query.
            cbMateriale.SelectedIndexChanged += new EventHandler(cbMateriale_SelectedIndexChanged);
            btCalcola.Click += new EventHandler(btCalcola_Click);
        }

        public void MyFocus()
        {
            tbAreaTetto.Focus();
        }

        /// <summary>
        /// Clears the stiffness list first so an SN class from the previous material cannot stay
        /// selected. With a material chosen, it loads that material's classes and preselects one
        /// only when exactly one exists.
        /// </summary>
        private void cbMateriale_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbRigidezza.DataSource = null;
            if (cbMateriale.SelectedIndex != -1)
            {
                DataLayer dl = new DataLayer(Program.main_.fileName);
                DataTable dt = dl.GetSN(cbMateriale.SelectedValue.ToString(), Definizioni.linguaCorrente);
                cbRigidezza.DisplayMember = "Descrizione";
                cbRigidezza.ValueMember = "Codice";
                cbRigidezza.DataSource = dt;
                cbRigidezza.SelectedIndex = dt.Rows.Count == 1 ? 0 : -1;
            }
        }

        /// <summary>
        /// Shows the warning, moves focus to the control that needs correcting, and always returns
        /// false, so sizers can end with return Avviso(...) as their failure result.
        /// </summary>
        private bool Avviso(string messaggio, Control controllo)
        {
            MessageBox.Show(messaggio, AlgoResource.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            controllo.Focus();
            return false;
        }

        private void btCalcola_Click(object sender, EventArgs e)
        {
            if (tbAreaTetto.Valore == 0)
            {
                Avviso(AlgoResource.superfice_richiesta, tbAreaTetto);
                return;
            }
            if (cbCoefficienteUdometrico.Valore == 0)
            {
                Avviso(AlgoResource.coefficente_udometrico_richiesto, cbCoefficienteUdometrico);
                return;
            }

            // Clone copies only the schema, so the result table holds just this one row, which is
            // added only after the sizer succeeds.
            DataTable tabella = Program.main_.StrutturaPluviali.Clone();
            DataRow rw = tabella.NewRow();
            rw["GUID"] = Guid.NewGuid().ToString();
            rw["AreaTetto"] = tbAreaTetto.Valore;
            rw["CoefficienteUdometrico"] = cbCoefficienteUdometrico.Valore;
            // Q = u·A, con u in l/s·ha e A in m²
            double Q = Math.Round(cbCoefficienteUdometrico.Valore * tbAreaTetto.Valore / 10000.0, 2);
            // Dividing by 10000 converts m² to hectares: u = 180 l/s·ha on A = 500 m² gives Q =
            // 180·500/10000 = 9 l/s, rounded to two decimals.
            rw["PortataProgetto"] = Q;

            bool ok;
            TipoOutput tipo;
            string titolo;
            string[,] righe;
            // Each righe row holds a label, a unit and the rw column whose value
            // GeneraFileRisultati prints. The vertical case reuses the gutter columns for diameter
            // and capacity.
            if (tabControlPluviali.SelectedTab == tpGrondaie)
            {
                tipo = TipoOutput.PluvialiGrondaie;
                titolo = AlgoResource.dimensionamento_pluviali_grondaie;
                ok = DimensionaGronda(rw, Q);
                righe = new string[,] { { AlgoResource.diametro_gronda, AlgoResource.unita_mm, "DiametroGronda" }, { AlgoResource.Portata_gronda_progetto, AlgoResource.unita_ls, "PortataGrondaCapacitaProgetto" } };
            }
            else if (tabControlPluviali.SelectedTab == tpVerticali)
            {
                tipo = TipoOutput.PluvialiVerticali;
                titolo = AlgoResource.dimensionamento_pluviali_verticale;
                ok = DimensionaPluviale(rw, Q);
                righe = new string[,] { { AlgoResource.diametro_pluviale, AlgoResource.unita_mm, "DiametroGronda" }, { AlgoResource.portata_pluviale, AlgoResource.unita_ls, "PortataGrondaCapacitaProgetto" } };
            }
            else
            {
                tipo = TipoOutput.PluvialiScarico;
                titolo = AlgoResource.dimensionamento_pluviali_scarico;
                ok = DimensionaScarico(rw, Q);
                righe = new string[,] { { AlgoResource.tubazione, "", "Tubazione" }, { AlgoResource.classe_SN, "", "ClasseRigidezzaSN" }, { AlgoResource.pendenza, "%", "Pendenza" }, { AlgoResource.scabrezza, AlgoResource.scabrezza_um, "Scabrezza" }, { AlgoResource.diametro_collettore, AlgoResource.unita_mm, "DiametroScarico" }, { AlgoResource.grado_riempimento_progetto, "%", "GradoRiempimentoProgetto" }, { AlgoResource.grado_riempimento_calcolato, "%", "GradoRiempimentoCalcolato" }, { AlgoResource.velocita_calcolata, AlgoResource.unita_ms, "VelocitaCalcolata" } };
            }
            // On failure the sizer has already warned, so no row, file or result view is produced.
            if (!ok)
                return;

            tabella.Rows.Add(rw);
            string path = GeneraFileRisultati(titolo, rw, righe);
            Program.main_.MostraRisultati(path, tabella, null, null, null, tipo, titolo);
        }

        /// <summary>
        /// Gronda semicircolare: Q_L = 0.9·Q_N, Q_N = 2.78·A_E^1.25·10^-5 [l/s], A_E sezione in mm².
        /// Si sceglie il diametro minore con Q_L > Q.
        /// </summary>
        private bool DimensionaGronda(DataRow rw, double Q)
        {
            // A_E = πD²/8 is the half-circle area in mm²: D = 100 gives about 3927, so Q_L ≈
            // 0.9·2.78·3927^1.25·10^-5 ≈ 0.78 l/s. The first returned row above Q wins, so the
            // result is the smallest only if rows come sorted by diameter.
            DataTable diametri = new DataLayer(Program.main_.fileName).GetDiametriPerGrondaie();
            foreach (DataRow d in diametri.Rows)
            {
                double D = Convert.ToDouble(d["DiametroEsterno"]);
                double QL = 0.9 * 2.78 * Math.Pow(Math.PI * D * D / 8.0, 1.25) * 1e-5;
                if (QL > Q)
                {
                    rw["DiametroGronda"] = D;
                    rw["producer"] = d["producer"];
                    rw["PortataGrondaCapacitaProgetto"] = Math.Round(QL, 2);
                    return true;
                }
            }
            // An empty table, or no diameter large enough, ends here with the warning and false.
            return Avviso(AlgoResource.risultato_non_possibile, btCalcola);
        }

        /// <summary>
        /// Pluviale: Q_pl = 2.5·kb^-0.167·d^2.667·f^1.667·10^-4 [l/s], d in mm.
        /// Si sceglie il diametro minore con Q_pl > Q.
        /// </summary>
        private bool DimensionaPluviale(DataRow rw, double Q)
        {
            DataTable diametri = new DataLayer(Program.main_.fileName).GetDiametriPerVerticali();
            foreach (DataRow d in diametri.Rows)
            {
                double D = Convert.ToDouble(d["DiametroEsterno"]);
                // With kb = 0.25 and f = 0.33 the constant factors are about 1.26 and 0.158, so D
                // = 100 gives Q_pl ≈ 2.5·1.26·100^2.667·0.158·10^-4 ≈ 10.7 l/s.
                double Qpl = 2.5 * Math.Pow(kb, -0.167) * Math.Pow(D, 2.667) * Math.Pow(f, 1.667) * 1e-4;
                if (Qpl > Q)
                {
                    rw["DiametroGronda"] = D;
                    rw["producer"] = d["producer"];
                    rw["PortataGrondaCapacitaProgetto"] = Math.Round(Qpl, 2);
                    return true;
                }
            }
            return Avviso(AlgoResource.risultato_non_possibile, btCalcola);
        }

        /// <summary>
        /// Collettore di scarico a moto uniforme (Gauckler-Strickler): per ogni diametro del
        /// materiale e della classe SN si alza il tirante a passi di D/1000 fino a portare Q;
        /// vale il primo diametro il cui riempimento resta entro quello di progetto.
        /// </summary>
        private bool DimensionaScarico(DataRow rw, double Q)
        {
            // These checks run only for the discharge tab. The stiffness warning focuses
            // cbMateriale because the stiffness list depends on the material.
            if (cbRigidezza.SelectedIndex == -1)
                return Avviso(AlgoResource.rigidezza_richiesto, cbMateriale);
            if (tbPendenza.Valore == 0)
                return Avviso(AlgoResource.pendenza_richiesto, tbPendenza);
            if (cbScabrezza.Valore == 0)
                return Avviso(AlgoResource.scabrezza_richiesto, cbScabrezza);
            if (tbGradoRiempimento.Valore == 0)
                return Avviso(AlgoResource.gradoRiempimento_richiesto, tbGradoRiempimento);

            // Percentages become fractions: a 1% slope gives i = 0.01, and a 70% fill gives psi =
            // 0.7.
            double i = tbPendenza.Valore / 100.0;
            double Ks = cbScabrezza.Valore;
            double psi = tbGradoRiempimento.Valore / 100.0;
            rw["Tubazione"] = cbMateriale.Text;
            rw["ClasseRigidezzaSN"] = cbRigidezza.Text;
            rw["Pendenza"] = tbPendenza.Valore;
            rw["Scabrezza"] = Ks;
            rw["GradoRiempimentoProgetto"] = tbGradoRiempimento.Valore;

            // Rows are filtered to the chosen material and SN class and sorted by outer diameter,
            // so the first that fits is the smallest.
            DataRow[] diametri = new DataLayer(Program.main_.fileName).GetDiametri().Select("guidMateriale = '" + cbMateriale.SelectedValue + "' AND SN = '" + cbRigidezza.SelectedValue + "'", "DiametroEsterno");
            foreach (DataRow d in diametri)
            {
                // The internal diameter goes from mm to m. The hydraulics run in SI units, which
                // is why Q is divided by 1000 to compare in m³/s.
                double D = Convert.ToDouble(d["DiametroInterno"]) / 1000.0;
                double r = D / 2.0;
                double A = 0, Qh = 0;
                int k = 0;
                // Raises the water depth h = k·D/1000 in thousandths of the diameter until the
                // flow reaches Q or the pipe is full at k = 1000.
                while (Qh < Q / 1000.0 && k < 1000)
                {
                    k++;
                    // phy is the wetted central angle, A the circular-segment area and r·phy the
                    // wetted perimeter, so A/(r·phy) is the hydraulic radius R in Q =
                    // Ks·A·R^(2/3)·√i. At k = 500, h = r, phy = π and A is half the circle.
                    double phy = 2 * Math.Acos(1 - (D * k / 1000.0) / r);
                    A = r * r * (phy - Math.Sin(phy)) / 2;
                    Qh = A * Ks * Math.Pow(A / (r * phy), 2.0 / 3.0) * Math.Sqrt(i);
                }
                // A diameter fits only if it carries Q within the design fill. A pipe needing k =
                // 800 fails with psi = 0.7, and the next larger one is tried.
                if (Qh >= Q / 1000.0 && k / 1000.0 <= psi)
                {
                    rw["DiametroScarico"] = d["DiametroEsterno"];
                    // k/10 gives the fill in percent (k = 650 gives 65%), and the velocity is flow
                    // over wetted area in m/s.
                    rw["GradoRiempimentoCalcolato"] = k / 10.0;
                    rw["VelocitaCalcolata"] = Math.Round(Qh / A, 2);
                    return true;
                }
            }
            return Avviso(AlgoResource.risultato_non_possibile, btCalcola);
        }

        /// <summary>
        /// Builds an HTML table of the common inputs followed by one row per righe entry, linking
        /// the stylesheet by a path under the executable folder. It writes the page to the data
        /// folder under a name stamped to the second and returns that path.
        /// </summary>
        private string GeneraFileRisultati(string titolo, DataRow rw, string[,] righe)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(@"<html xmlns=""http://www.w3.org/1999/xhtml"">");
            sb.AppendLine(@"<head>");
            sb.AppendLine(@"<title>" + titolo + "</title>");
            String path = System.IO.Path.Combine(Definizioni.pathEseguibile, @"Manuale\risultati.css");
            sb.AppendLine(@"<link type=""text/css"" href=""" + path + @""" rel=""Stylesheet"" />");
            sb.AppendLine(@"</head>");
            sb.AppendLine(@"<body>");
            sb.AppendLine(@"<div class=""title"">" + titolo + "</div>");
            sb.AppendLine(@"<div class=""content"">");
            sb.AppendLine(@"<table>");
            sb.AppendLine(@"<tr><th>" + AlgoResource.parametro + "</th><th>" + AlgoResource.unita + "</th><th>" + AlgoResource.valore + "</th></tr>");
            sb.AppendLine(@"<tr><td>" + AlgoResource.area_tetto + "</td><td>" + AlgoResource.unita_mq + "</td><td>" + rw["AreaTetto"] + "</td></tr>");
            sb.AppendLine(@"<tr><td>" + AlgoResource.coefficente_udometrico + "</td><td>" + AlgoResource.unita_lsha + "</td><td>" + rw["CoefficienteUdometrico"] + "</td></tr>");
            sb.AppendLine(@"<tr><td>" + AlgoResource.portata_progetto + "</td><td>" + AlgoResource.unita_ls + "</td><td>" + rw["PortataProgetto"] + "</td></tr>");
            for (int j = 0; j < righe.GetLength(0); j++)
                sb.AppendLine(@"<tr><td>" + righe[j, 0] + "</td><td>" + righe[j, 1] + "</td><td>" + rw[righe[j, 2]] + "</td></tr>");
            sb.AppendLine(@"</table>");
            sb.AppendLine(@"</div>");
            sb.AppendLine(@"</body>");
            sb.AppendLine(@"</html>");

            string pPath = System.IO.Path.Combine(Definizioni.pathDati, "RisultatiPluviali_" + DateTime.Now.ToString("yy.MM.dd_HH.mm.ss") + ".htm");
            File.WriteAllText(pPath, sb.ToString());
            return pPath;
        }
    }
}
