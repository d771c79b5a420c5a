namespace Norrivex.Forms
{
    partial class FormTestRelazioni
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Main main;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            dgvRelazioni = new System.Windows.Forms.DataGridView();
            colRamo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colInizio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colFine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colEsito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lbTotale = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)dgvRelazioni).BeginInit();
            SuspendLayout();
            // 
            // dgvRelazioni
            // 
            dgvRelazioni.AllowUserToAddRows = false;
            dgvRelazioni.AllowUserToDeleteRows = false;
            dgvRelazioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvRelazioni.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colRamo,
            colInizio,
            colFine,
            colEsito});
            dgvRelazioni.Location = new System.Drawing.Point(12, 12);
            dgvRelazioni.Name = "dgvRelazioni";
            dgvRelazioni.ReadOnly = true;
            dgvRelazioni.Size = new System.Drawing.Size(520, 300);
            dgvRelazioni.TabIndex = 0;
            // 
            // colRamo
            // 
            colRamo.HeaderText = "Ramo";
            colRamo.Name = "colRamo";
            // 
            // colInizio
            // 
            colInizio.HeaderText = "Nodo iniziale";
            colInizio.Name = "colInizio";
            // 
            // colFine
            // 
            colFine.HeaderText = "Nodo finale";
            colFine.Name = "colFine";
            // 
            // colEsito
            // 
            colEsito.HeaderText = "Esito";
            colEsito.Name = "colEsito";
            colEsito.Width = 170;
            // 
            // lbTotale
            // 
            lbTotale.Location = new System.Drawing.Point(12, 320);
            lbTotale.Name = "lbTotale";
            lbTotale.Size = new System.Drawing.Size(520, 20);
            // 
            // FormTestRelazioni
            // 
            ClientSize = new System.Drawing.Size(544, 350);
            Controls.Add(dgvRelazioni);
            Controls.Add(lbTotale);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormTestRelazioni";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Relazioni tra nodi e rami";
            ((System.ComponentModel.ISupportInitialize)dgvRelazioni).EndInit();
            ResumeLayout(false);
        }

        #endregion

        internal System.Windows.Forms.DataGridView dgvRelazioni;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRamo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInizio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFine;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEsito;
        internal System.Windows.Forms.Label lbTotale;
    }
}
