/*
 * Turns a grid of drainage surfaces into one area-weighted runoff coefficient and a total area.
 * After DialogResult.OK, the caller reads them from fCoefficenteDeflusso and fAreaSottesa.
 */
using System;
using System.Windows.Forms;
using Norrivex.Resources;

namespace Norrivex.Forms
{
    public partial class FormCoefficenteDeflusso : System.Windows.Forms.Form
    {
        public FormCoefficenteDeflusso(string _fileName)
        {
            InitializeComponent();
            fileName = _fileName;
            btOk.Click += new EventHandler(btOk_Click);
        }

        /// <summary>
        /// φ medio pesato sulle aree: Σ(φ·A) / ΣA, con ΣA area sottesa dal nodo.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            double sommaA = 0, sommaPhiA = 0;
            foreach (DataGridViewRow row in dgvAree.Rows)
            {
                if (row.IsNewRow) continue;
                double phi, area;
                // Dots become commas, so "0.35" parses where the comma is the decimal separator.
                // An empty cell gives "" and fails, which stops on that row.
                if (!double.TryParse(Convert.ToString(row.Cells[colCoefficente.Index].Value).Replace('.', ','), out phi)
                    || !double.TryParse(Convert.ToString(row.Cells[colArea.Index].Value).Replace('.', ','), out area))
                {
                    MessageBox.Show(AlgoResource.ALG_RES_STR__120, AlgoResource.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    dgvAree.CurrentCell = row.Cells[colCoefficente.Index];
                    return;
                }
                sommaA += area;
                sommaPhiA += phi * area;
            }
            // Catches a grid with no filled rows, or areas summing to zero, before dividing.
            if (sommaA <= 0)
            {
                MessageBox.Show(AlgoResource.ALG_RES_STR__120, AlgoResource.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dgvAree.Focus();
                return;
            }
            fAreaSottesa = Math.Round(sommaA, 4);
            // For example, φ 0.9 on 2 ha and φ 0.3 on 1 ha give 2.1/3 = 0.7.
            fCoefficenteDeflusso = Math.Round(sommaPhiA / sommaA, 3);
            // Failed checks return without this, so the dialog stays open.
            DialogResult = DialogResult.OK;
        }
    }
}
