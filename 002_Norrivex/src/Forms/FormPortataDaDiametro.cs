/*
 * Computes the flow rate and mean velocity of a partly filled circular pipe from the material,
 * stiffness class, outer diameter, slope, fill percentage and roughness chosen on the form. The
 * selectors form a cascade: picking a material loads its stiffness classes and roughness range,
 * and picking a class loads the outer diameters for that pair, so each combo is reset and refilled
 * by the one above it. The calculation finds the inner diameter in a table read at load time,
 * steps the water depth up to the requested fill and applies the Gauckler–Strickler formula,
 * interpolating between steps. Results are left in dPortataCalcolata and dVelocita and shown in
 * panelRisultato, while BindingDati copies field values between the controls and the passed row.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using Norrivex.Classi;
using Norrivex.Resources;

namespace Norrivex.Forms
{
    public partial class FormPortataDaDiametro : System.Windows.Forms.Form
    {
        /// <summary>
        /// rwDati may be null, in which case BindingDati does nothing in either direction.
        /// </summary>
        public FormPortataDaDiametro(String _fileName, DataTable _materiale, DataRow _rwDati)
        {
            InitializeComponent();
            fileName = _fileName;
            materiale = _materiale;
            rwDati = _rwDati;
        }

        #region Funzioni di overriding eventi standard di windows forms
        /// <summary>
        /// The empty override skips the base background paint.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.panelRisultato.Visible = false;

            this.cbDiametro.Enabled = false;
            this.cbRigidezza.Enabled = false;
            this.tbScabrezza.Enabled = false;
            this.tbScabrezza.Text = "";

            // The material list is bound before the change handlers are attached, so setting
            // DataSource and clearing the selection here does not start the cascade.
            cbMateriale.DisplayMember = "Descrizione";
            cbMateriale.ValueMember = "Codice";
            cbMateriale.DataSource = materiale;
            cbMateriale.SelectedIndex = -1;

            // Read once per form load and reused by every calculation to map an outer diameter to
            // its inner diameter.
            DataLayer dataLayer = new DataLayer(fileName);
            this.diametriInterni = dataLayer.GetDiametri();

            llCalcola.Click += new EventHandler(llCalcola_Click);

            HelpRequested += new HelpEventHandler(Form_HelpRequested);
            pbHelp.Click += new EventHandler(pbHelp_Click);

            // These handlers must be attached before BindingDati runs: setting
            // cbMateriale.SelectedValue there fires the material handler, which fills cbRigidezza,
            // so the stored stiffness class can then be selected and its diameters loaded.
            cbMateriale.SelectedIndexChanged += new EventHandler(cbMateriale_SelectedIndexChanged);
            cbRigidezza.SelectedIndexChanged += new EventHandler(cbRigidezza_SelectedIndexChanged);

            BindingDati(DirezioneBinding.VersoControlli);
        }

        /// <summary>
        /// Clears the diameter on any stiffness change and reloads diameters only when both
        /// material and class are selected; it also fires whenever the material handler rebinds or
        /// clears cbRigidezza.
        /// </summary>
        private void cbRigidezza_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbDiametro.Enabled = false;
            cbDiametro.SelectedIndex = -1;

            if (cbMateriale.SelectedIndex != -1 && cbRigidezza.SelectedIndex != -1)
            {
                //carichiamo diametro
                DataLayer dataLayer = new DataLayer(fileName);
                DataTable dtDiametri = dataLayer.GetDiametroEsternoDaMateriale_SN(cbMateriale.SelectedValue.ToString(), cbRigidezza.SelectedValue.ToString());
                cbDiametro.DisplayMember = "Descrizione";
                cbDiametro.ValueMember = "Codice";
                cbDiametro.DataSource = dtDiametri;
                cbDiametro.SelectedIndex = -1;
                cbDiametro.Enabled = true;
            }
        }

        /// <summary>
        /// Resets every dependent field, then loads the stiffness classes in the current language
        /// and the roughness range for the new material.
        /// </summary>
        private void cbMateriale_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cbDiametro.Enabled = false;
            this.cbDiametro.SelectedIndex = -1;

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
                // A single class is preselected through Text, which in a DropDownList selects the
                // matching item and so triggers the diameter load; a lone entry described as "-"
                // is also locked.
                if (dt.Rows.Count == 1)
                {
                    cbRigidezza.Text = dt.Rows[0]["Descrizione"].ToString();
                    if (dt.Rows[0]["Descrizione"].ToString() == "-")
                    {
                        cbRigidezza.Enabled = false;
                    }
                }

                //recupero la scabrezza per il materiale
                scabrezze = dataLayer.GetScabrezzeCondottoPerMateriale(cbMateriale.SelectedValue.ToString());
                // Roughness is offered only when the material has exactly one range row; otherwise
                // tbScabrezza stays empty and disabled, and the calculation stops at the roughness
                // check.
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
        /// Validates the inputs in a fixed order, stopping at the first missing one and focusing
        /// it; a fill of 0 counts as missing.
        /// </summary>
        private void llCalcola_Click(object sender, EventArgs e)
        {
            panelRisultato.Visible = false;
            //controllo campi

            if (this.cbRigidezza.SelectedIndex == -1)
            {
                MessageBox.Show(AlgoResource.rigidezza_richiesto,
                    AlgoResource.AppTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                this.cbRigidezza.Focus();
                return;
            }

            if (this.cbDiametro.SelectedIndex == -1)
            {
                MessageBox.Show(AlgoResource.diametro_richiesto,
                    AlgoResource.AppTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                this.cbDiametro.Focus();
                return;
            }

            if (string.IsNullOrEmpty(tbPendenza.Text))
            {
                MessageBox.Show(AlgoResource.pendenza_richiesto,
                    AlgoResource.AppTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                tbPendenza.Focus();
                return;
            }

            if (string.IsNullOrEmpty(tbGradoRiempimento.Text) || tbGradoRiempimento.Valore == 0)
            {
                MessageBox.Show(AlgoResource.gradoRiempimento_richiesto,
                    AlgoResource.AppTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                tbGradoRiempimento.Focus();
                return;
            }

            if (string.IsNullOrEmpty(tbScabrezza.Text))
            {
                MessageBox.Show(AlgoResource.scabrezza_richiesto,
                    AlgoResource.AppTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                tbScabrezza.Focus();
                return;
            }

            // Both inputs are percentages: a fill of 50 gives Psi = 0.5, and a slope of 1 gives pd
            // = 0.01.
            double Psi = tbGradoRiempimento.Valore / 100.0;
            double pd = tbPendenza.Valore / 100.0;

            float scabMin = Convert.ToSingle(scabrezze.Rows[0]["ValoreMinimo"]);
            float scabMax = Convert.ToSingle(scabrezze.Rows[0]["ValoreMassimo"]);

            string allertaValore = string.Empty;

            // An out-of-range roughness only warns: No cancels the calculation, and Yes continues
            // with the typed value.
            if ( tbScabrezza.Valore < scabMin
                || tbScabrezza.Valore > scabMax)
            {
                allertaValore += "- " + AlgoResource.scabrezza.ToUpper() + Environment.NewLine;
            }

            if (!string.IsNullOrEmpty(allertaValore))
            {
                string msg = string.Format(AlgoResource.avvisi_fuori_range,
                    allertaValore);
                DialogResult dr = MessageBox.Show(msg,
                    AlgoResource.AppTitle,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if (dr == DialogResult.No) return;
            }

            DataTable dtDiametriInterni = diametriInterni;
            // Matches on material, stiffness class and outer diameter; the diameter goes into the
            // filter unquoted, so it is compared as a number.
            DataRow[] rows = dtDiametriInterni.Select("guidMateriale = '" + cbMateriale.SelectedValue +
                "' AND SN='" + cbRigidezza.SelectedValue + "'" +
                " AND DiametroEsterno = " + cbDiametro.SelectedValue);
            // No match throws an exception carrying Errore03, which this handler does not catch.
            if (rows.Length < 1)
            {
                throw new Exception(AlgoResource.Errore03);
            }

            //PORTATA NERA
            double dDiametroInt = 0;
            // The table holds the inner diameter in millimetres, converted here to metres; if
            // conversion fails, -1 stops the loop before its first step, and for a positive fill
            // the result is reported as not possible.
            try
            {
                // Diametro interno del condotto [m]
                dDiametroInt = Convert.ToDouble(rows[0]["DiametroInterno"]) / 1000.0;
            }
            catch
            {
                dDiametroInt = -1;
            }

            double r = (dDiametroInt / 2.0);
            double dH = 0.0;
            double dADim = dH / dDiametroInt;
            double dArea_prec;
            double dH_prec = 0.0;
            double dADim_prec = 0.0;
            // This exponent times the 1/2 power below gives RH^(2/3), matching Q = k·A·RH^(2/3)·√i
            // with the roughness field as k.
            double n = 1.0 / 6.0;
            // Raises the depth by D/1000 per step, so dADim walks 0.001, 0.002, … until it reaches
            // Psi or the pipe is full, while dH_prec and dADim_prec keep the step below; for Psi =
            // 0.5005 it stops near 0.501, with 0.500 kept.
            while (dADim < Psi && dH < dDiametroInt)
            {
                dH_prec = dH;
                dADim_prec = dADim;
                dH = dH + ((dDiametroInt - 0.00) / 1000.0);
                dADim = dH / dDiametroInt;

                if (dADim >= Psi) break;
            }

            // Exact equality happens only when the summed steps land precisely on Psi;
            // floating-point accumulation usually sends the calculation to the interpolation
            // branch instead.
            if (dADim == Psi)
            {
                double phy, disl, Areads, RH, Q;

                // phy is the wetted central angle, disl the wetted perimeter, Areads the flow area
                // and RH the hydraulic radius; with lengths in metres, ×1000 turns m³/s into
                // litres per second, and Q/Areads gives m/s.
                phy = 2 * Math.Acos(1 - dH / r);

                disl = r * phy;

                Areads = r * r * (phy - Math.Sin(phy)) / 2;

                RH = Areads / disl;

                Q = Areads * tbScabrezza.Valore * Math.Pow(RH, n) * Math.Pow(RH, 0.5) * Math.Pow(pd, 0.5);
                dPortataCalcolata = Q * 1000;
                //velocita
                dVelocita = Q / Areads;
            }

            // Evaluates flow and velocity at the steps just below and just above Psi, then
            // interpolates both linearly in the fill ratio; for Psi = 0.5005 between 0.500 and
            // 0.501, the result is the midpoint of the two values.
            if (dADim_prec < Psi && dADim > Psi)
            {
                double phy_prec, disl_prec, Areads_prec, RH_prec, Q_prec, Portata_prec, Vel_prec;

                phy_prec = 2 * Math.Acos(1 - dH_prec / r);

                disl_prec = r * phy_prec;

                Areads_prec = r * r * (phy_prec - Math.Sin(phy_prec)) / 2;

                RH_prec = Areads_prec / disl_prec;

                Q_prec = Areads_prec * tbScabrezza.Valore * Math.Pow(RH_prec, n) * Math.Pow(RH_prec, 0.5) * Math.Pow(pd, 0.5);
                Portata_prec = Q_prec * 1000;
                //velocita
                Vel_prec = Q_prec / Areads_prec;

                // creare valore fino ad Psi

                double phy, disl, Areads, RH, Q, Portata, Vel;

                // The Acos argument stays within [-1, 1] because 0 ≤ dH ≤ 2r.
                phy = 2 * Math.Acos(1 - dH / r);

                disl = r * phy;

                Areads = r * r * (phy - Math.Sin(phy)) / 2;

                RH = Areads / disl;

                Q = Areads * tbScabrezza.Valore * Math.Pow(RH, n) * Math.Pow(RH, 0.5) * Math.Pow(pd, 0.5);
                Portata = Q * 1000;
                //velocita
                Vel = Q / Areads;

                //Interpolazione per trovare la portata al grado di riempimento dichiarato dall'utente
                double m = (Portata - Portata_prec) / (dADim - dADim_prec);

                dPortataCalcolata = (m * Psi + Portata_prec - m * dADim_prec);

                m = (Vel - Vel_prec) / (dADim - dADim_prec);
                dVelocita = (m * Psi + Vel_prec - m * dADim_prec);
            }

            // A fill above 100% ends the loop at the full pipe, with dADim still below Psi, so NaN
            // marks it as impossible.
            if (dADim < Psi)
            {
                dPortataCalcolata = double.NaN;
            }

            // Rounding is only for display; the properties keep full precision, and the panel is
            // shown for both the result and the not-possible message.
            if (!double.IsNaN(dPortataCalcolata))
            {
                this.lbRisultato.Text = string.Format(AlgoResource.risultato_portata_diametro, 
                    Math.Round(dPortataCalcolata, 2),
                    Math.Round(dVelocita, 2));
            }
            else
            {
                this.lbRisultato.Text = AlgoResource.risultato_non_possibile;
            }
            panelRisultato.Visible = true;
        }

        void pbHelp_Click(object sender, EventArgs e)
        {
            // The help icon reuses the F1 handler, passing the cursor position.
            Form_HelpRequested(sender, new HelpEventArgs(Control.MousePosition));
        }

        void Form_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The whole path is lowercased first so the replace matches the executable name
            // whatever its casing; the manual page is chosen by Definizioni.linguaCorrente.
            string helpPath = Application.ExecutablePath.ToLower().Replace("norrivex.exe", @"Manuale\" + Definizioni.linguaCorrente + @"\PortataDaDiametro.htm");

            FormHelp form = new FormHelp(helpPath);
            form.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Effettua il binding dei controlli con i dati passati
        /// </summary>
        /// <param name="direzione"></param>
        private void BindingDati(DirezioneBinding direzione)
        {
            if (rwDati == null) return;

            if (direzione == DirezioneBinding.VersoControlli)
            {
                tbPendenza.Text = rwDati["ramo_pendenza"].ToString();
                this.cbMateriale.SelectedIndex = -1;
                if (rwDati["ramo_materiale"] != DBNull.Value)
                {
                    // Setting the material fires its handler, which fills cbRigidezza before the
                    // stored class is selected; the stored roughness is written afterwards,
                    // replacing the medium value that handler loaded.
                    string strguidMat = rwDati["ramo_materiale"].ToString();
                    cbMateriale.SelectedValue = strguidMat;
                    if (!string.IsNullOrEmpty(rwDati["ramo_rigidezza"].ToString()))
                    {
                        cbRigidezza.SelectedValue = rwDati["ramo_rigidezza"].ToString();
                    }
                    tbScabrezza.Text = rwDati["ramo_scabrezza"].ToString();
                }
                tbGradoRiempimento.Text = rwDati["ramo_gradoRiempimento"].ToString();
            }
            else
            {
                // Unselected combos are written as DBNull, and numeric fields are written from
                // Valore; the outer diameter is neither saved nor restored.
                rwDati["ramo_pendenza"] = tbPendenza.Valore;
                rwDati["ramo_materiale"] = this.cbMateriale.SelectedIndex == -1 ? DBNull.Value : cbMateriale.SelectedValue;
                rwDati["ramo_rigidezza"] = this.cbRigidezza.SelectedIndex == -1 ? DBNull.Value : cbRigidezza.SelectedValue;
                rwDati["ramo_scabrezza"] = tbScabrezza.Valore;
                rwDati["ramo_gradoRiempimento"] = tbGradoRiempimento.Valore;
            }
        }
    }
}
