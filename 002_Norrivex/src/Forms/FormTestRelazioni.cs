using System;
using System.Data;
using System.Windows.Forms;
using Norrivex.Classi;
using Norrivex.Controlli;
using Norrivex.Resources;

namespace Norrivex.Forms
{
    public partial class FormTestRelazioni : System.Windows.Forms.Form
    {
        public FormTestRelazioni(Main _main)
        {
            InitializeComponent();
            main = _main;
        }

        /// <summary>
        /// Ogni collegamento di RT_nodidopo col suo ramo e i nodi di inizio e fine: un capo che non
        /// è in RT_nodi, o che non è del tipo giusto, è una relazione errata.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            Proprietà proprieta = (Proprietà)main.TrovaControllo(Definizioni.proprietà);
            DataTable rete = proprieta.rete;
            int errori = 0;
            foreach (DataRow link in proprieta.rami.Rows)
            {
                if (link.RowState == DataRowState.Deleted) continue;
                DataRow[] ramo = rete.Select("guid = '" + link["guid"] + "' AND tipo = 'R'");
                DataRow[] inizio = rete.Select("guid = '" + link["codnodo"] + "' AND tipo = 'N'");
                DataRow[] fine = rete.Select("guid = '" + link["coddopo"] + "' AND tipo = 'N'");
                bool ok = ramo.Length == 1 && inizio.Length == 1 && fine.Length == 1;
                if (!ok) errori++;
                dgvRelazioni.Rows.Add(ramo.Length == 1 ? ramo[0]["nome"] : link["guid"],
                    inizio.Length == 1 ? inizio[0]["nome"] : "-",
                    fine.Length == 1 ? fine[0]["nome"] : "-",
                    ok ? AlgoResource.ALG_RES_STR__162 : AlgoResource.ALG_RES_STR__163);
            }
            lbTotale.Text = errori == 1 ? AlgoResource.totale_errore : string.Format(AlgoResource.totale_errori, errori);
        }
    }
}
