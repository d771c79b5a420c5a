/*
 * Lets the user pick a frequency coefficient K and enter the sum of discharge units ΣDU, then
 * computes the black-water flow Q = K·√ΣDU in l/s. OnLoad fills the coefficient list from the
 * project file and, when a node row is given, shows that row's stored values. btOk_Click validates
 * the inputs, computes the flow and leaves it in fPortataNera for the caller to read after
 * DialogResult.OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Norrivex.Classi;
using Norrivex.Resources;

namespace Norrivex.Forms
{
    public partial class FormPortataNeraUnitaScarico : System.Windows.Forms.Form
    {
        public FormPortataNeraUnitaScarico(string _fileName, DataRow _rwNodo)
        {
            InitializeComponent();
            fileName = _fileName;
            rwNodo = _rwNodo;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            DataLayer dataLayer = new DataLayer(fileName);
            DataTable dt = dataLayer.GetCoefficenteDestinazioneUso(Definizioni.linguaCorrente);
            cbCoefficenteFrequenza.DisplayMember = "Descrizione";
            cbCoefficenteFrequenza.ValueMember = "Codice";
            cbCoefficenteFrequenza.DataSource = dt;
            // Clears the selection that data binding makes on the first row, so no K is picked by
            // default.
            cbCoefficenteFrequenza.SelectedIndex = -1;

            btOk.Click += new EventHandler(btOk_Click);

            if (rwNodo == null) return;
            tbUnitaScarico.Text = rwNodo["nodo_portataTotaleApparecchiIdrosnitari"].ToString();
            lbPortataNera.Text = rwNodo["nodo_portataUnitaScarico"].ToString();
            // The stored code is converted to the type of the bound "codice" column, which the
            // column collection finds without regard to case, so SelectedValue can match an item.
            // With no rows there is nothing to select.
            if (rwNodo["nodo_CoefficenteFrequenza"] != DBNull.Value && dt.Rows.Count > 0)
                cbCoefficenteFrequenza.SelectedValue = Convert.ChangeType(rwNodo["nodo_CoefficenteFrequenza"].ToString(), dt.Columns["codice"].DataType);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // The combo is checked before the text box, so when both are zero the focus goes to
            // the coefficient.
            Control vuoto = cbCoefficenteFrequenza.Valore == 0 ? cbCoefficenteFrequenza
                : tbUnitaScarico.Valore == 0 ? (Control)tbUnitaScarico : null;
            if (vuoto != null)
            {
                MessageBox.Show(AlgoResource.ALG_RES_STR__120, AlgoResource.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                vuoto.Focus();
                return;
            }
            // Q = K·√ΣDU [l/s]
            fPortataNera = Math.Round(cbCoefficenteFrequenza.Valore * Math.Sqrt(tbUnitaScarico.Valore), 3);
            // For example, K 0.7 and ΣDU 10 give √10 ≈ 3.1623 and Q ≈ 2.2136, shown rounded as
            // 2.214.
            lbPortataNera.Text = fPortataNera.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
