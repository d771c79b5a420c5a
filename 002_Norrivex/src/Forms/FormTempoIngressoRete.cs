/*
 * Offers a list of network entry times in minutes, read from the project file, and returns the
 * chosen one as text in sTempoIngressoRete when the dialog closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Norrivex.Classi;
using Norrivex.Resources;

namespace Norrivex.Forms
{
    public partial class FormTempoIngressoRete : System.Windows.Forms.Form
    {
        public FormTempoIngressoRete(string _fileName)
        {
            InitializeComponent();
            fileName = _fileName;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            DataLayer dataLayer = new DataLayer(fileName);
            cbTempoIngressoRete.DisplayMember = "Descrizione";
            cbTempoIngressoRete.ValueMember = "Codice";
            cbTempoIngressoRete.DataSource = dataLayer.GetTempoIngressoRete(Definizioni.linguaCorrente);
            // Starts with nothing selected, so the user has to choose explicitly; btOk_Click
            // rejects index -1.
            cbTempoIngressoRete.SelectedIndex = -1;

            // The handler is attached here in OnLoad rather than in the designer code, so it is
            // wired only once the form loads.
            btOk.Click += new EventHandler(btOk_Click);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (cbTempoIngressoRete.SelectedIndex == -1)
            {
                MessageBox.Show(AlgoResource.seleziona_tempo_ingressoRete,
                    AlgoResource.AppTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                cbTempoIngressoRete.Focus();
                return;
            }
            // nodo_TempoIngressoRete is an integer column, so the minutes go back as a whole number.
            sTempoIngressoRete = Convert.ToInt32(cbTempoIngressoRete.SelectedValue).ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
