/*
 * Checks pipe cover at one network node. The constructor keeps the node row and the network table,
 * shows the node name and hooks the link's click. On click the three inputs are validated in turn,
 * then every branch leaving the node is evaluated, and one line per branch goes into the result
 * label.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Norrivex.Classi;
using Norrivex.Resources;

namespace Norrivex.Forms
{
    public partial class FormVerificaRicoprimento : System.Windows.Forms.Form
    {
        public FormVerificaRicoprimento(string _fileName, DataRow _rwNodo, DataTable _rete)
        {
            InitializeComponent();
            rete = _rete;
            rwNodo = _rwNodo;
            lbNodo.Text = rwNodo["nome"].ToString();
            llCalcola.Click += new EventHandler(llCalcola_Click);
        }

        private bool Richiesto(Control ctrl, bool vuoto, string messaggio)
        {
            if (!vuoto) return false;
            MessageBox.Show(messaggio, AlgoResource.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            ctrl.Focus();
            return true;
        }

        /// <summary>
        /// Per ogni ramo della rete che parte dal nodo: ricoprimento dell'estradosso P
        /// all'inizio e P + L·i - Δ alla fine, confrontati col minimo.
        /// </summary>
        private void llCalcola_Click(object sender, EventArgs e)
        {
            lbRisultato.Visible = false;
            // Short-circuits on the first missing field: its message is shown, it gets focus, and
            // the later checks are skipped. Depth and minimum cover count as missing when their
            // value is 0, but the level drop only when its text is empty, so a drop of 0 is
            // accepted.
            if (Richiesto(tbProfondita, tbProfondita.Valore == 0, AlgoResource.ALG_RES_STR__120)
                || Richiesto(tbDislivello, string.IsNullOrEmpty(tbDislivello.Text), AlgoResource.dislivello_richiesto)
                || Richiesto(tbAltezza, tbAltezza.Valore == 0, AlgoResource.altezza_richieto))
                return;

            string testo = string.Empty;
            // A branch is a row of type 'R' whose Nome is the node name followed by '-'.
            foreach (DataRow ramo in rete.Select("Tipo = 'R' AND Nome LIKE '" + rwNodo["nome"] + "-%'"))
            {
                // A missing length or slope counts as 0, which leaves the end cover at depth minus
                // drop.
                float L = ramo["ramo_lunghezza"] == DBNull.Value ? 0 : Convert.ToSingle(ramo["ramo_lunghezza"]);
                float i = ramo["ramo_pendenza"] == DBNull.Value ? 0 : Convert.ToSingle(ramo["ramo_pendenza"]);
                // With depth 1.5, L = 50, i = 2 and drop 0.4, the end cover is 1.5 + 50·2/100 −
                // 0.4 = 2.1.
                double fine = tbProfondita.Valore + L * i / 100.0 - tbDislivello.Valore;
                // The branch passes only when both the start and the end cover reach the minimum.
                testo += string.Format("L = {0} m, i = {1} %: {2} m / {3} m - {4}", L, i, tbProfondita.Valore, Math.Round(fine, 2),
                    tbProfondita.Valore >= tbAltezza.Valore && fine >= tbAltezza.Valore ? AlgoResource.ALG_RES_STR__162 : AlgoResource.ALG_RES_STR__163) + Environment.NewLine;
            }
            // If no branch matched, a fixed message is shown in place of an empty label.
            lbRisultato.Text = testo == string.Empty ? AlgoResource.risultato_non_possibile : testo;
            lbRisultato.Visible = true;
        }
    }
}
