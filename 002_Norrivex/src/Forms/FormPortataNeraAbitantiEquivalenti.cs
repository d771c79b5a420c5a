/*
 * Computes a node's peak wastewater flow from population equivalents, water allowance, inflow
 * coefficient and daily and hourly peak factors. OnLoad fills the allowance list from DataLayer
 * for the current language. When a node row is given, it also pre-fills the fields from that row's
 * columns. OK checks the inputs, computes the flows and leaves the peak in fPortataNera for the
 * caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Norrivex.Classi;
using Norrivex.Resources;

namespace Norrivex.Forms
{
    public partial class FormPortataNeraAbitantiEquivalenti : System.Windows.Forms.Form
    {
        public FormPortataNeraAbitantiEquivalenti(string _fileName, DataRow _rwNodo)
        {
            InitializeComponent();
            fileName = _fileName;
            rwNodo = _rwNodo;
            // The mean flow is only ever written by btOk_Click, never typed.
            tbPortataNeraMedia.ReadOnly = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            DataLayer dataLayer = new DataLayer(fileName);
            DataTable dt = dataLayer.GetDotazioneIdrica(Definizioni.linguaCorrente);
            cbDotazioneIdrica.DisplayMember = "Descrizione";
            cbDotazioneIdrica.ValueMember = "Codice";
            cbDotazioneIdrica.DataSource = dt;
            // Binding selects the first row by itself; -1 clears it, so nothing shows unless the
            // node has a value.
            cbDotazioneIdrica.SelectedIndex = -1;

            btOk.Click += new EventHandler(btOk_Click);

            // Without a node row, every field starts empty.
            if (rwNodo == null) return;
            tbNumeroAbitantiEquivalenti.Text = rwNodo["nodo_numeroAbitantiEquivalenti"].ToString();
            tbCoefficenteAfflussoRete.Text = rwNodo["nodo_CoefficenteAfflussoRete"].ToString();
            tbCoefficentePuntaGiornaliero.Text = rwNodo["nodo_CoefficentePuntaGiornaliero"].ToString();
            tbCoefficentePuntaOrario.Text = rwNodo["nodo_CoefficentePuntaOrario"].ToString();
            tbPortataNeraMedia.Text = rwNodo["nodo_PortataNeraMedia"].ToString();
            lbPortataNera.Text = rwNodo["nodo_portataAbitantiEquivalenti"].ToString();
            // The stored value is converted to the type of the code column, so it can match the
            // bound values.
            if (rwNodo["nodo_DotazioneIdrica"] != DBNull.Value && dt.Rows.Count > 0)
                cbDotazioneIdrica.SelectedValue = Convert.ChangeType(rwNodo["nodo_DotazioneIdrica"].ToString(), dt.Columns["codice"].DataType);
        }

        /// <summary>
        /// Returns true for an empty field after warning and focusing it. The || chain in
        /// btOk_Click therefore stops at the first empty field, in screen order.
        /// </summary>
        private bool Richiesto(Control ctrl, bool vuoto)
        {
            if (!vuoto) return false;
            MessageBox.Show(AlgoResource.ALG_RES_STR__120, AlgoResource.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            ctrl.Focus();
            return true;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // A Valore of 0 counts as missing, so a zero entry is rejected like a blank one.
            if (Richiesto(tbNumeroAbitantiEquivalenti, tbNumeroAbitantiEquivalenti.Valore == 0)
                || Richiesto(cbDotazioneIdrica, cbDotazioneIdrica.Valore == 0)
                || Richiesto(tbCoefficenteAfflussoRete, tbCoefficenteAfflussoRete.Valore == 0)
                || Richiesto(tbCoefficentePuntaGiornaliero, tbCoefficentePuntaGiornaliero.Valore == 0)
                || Richiesto(tbCoefficentePuntaOrario, tbCoefficentePuntaOrario.Valore == 0))
                return;

            // Qm = N·D·α/86400 [l/s], la punta è Qm·Cg·Ch.
            double qMedia = tbNumeroAbitantiEquivalenti.Valore * cbDotazioneIdrica.Valore * tbCoefficenteAfflussoRete.Valore / 86400.0;
            // 86400 turns litres per day into l/s. For example, N 1000, D 250 and α 0.8 give
            // 200000/86400 ≈ 2.315.
            tbPortataNeraMedia.Text = Math.Round(qMedia, 3).ToString();
            // Uses the unrounded mean: with Cg 1.5 and Ch 2, 2.3148·3 ≈ 6.944.
            fPortataNera = Math.Round(qMedia * tbCoefficentePuntaGiornaliero.Valore * tbCoefficentePuntaOrario.Valore, 3);
            lbPortataNera.Text = fPortataNera.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
