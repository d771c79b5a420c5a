namespace Norrivex.Forms
{
    partial class FormCoefficenteDeflusso
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private string fileName;
        internal double fCoefficenteDeflusso;
        internal double fAreaSottesa;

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
            label1 = new System.Windows.Forms.Label();
            dgvAree = new System.Windows.Forms.DataGridView();
            colDescrizione = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCoefficente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colArea = new System.Windows.Forms.DataGridViewTextBoxColumn();
            btOk = new System.Windows.Forms.Button();
            btAnnulla = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)dgvAree).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 12);
            label1.Name = "label1";
            label1.Text = "Superfici scolanti del bacino: coefficiente di deflusso φ e area [ha]";
            // 
            // dgvAree
            // 
            dgvAree.AllowUserToAddRows = true;
            dgvAree.AllowUserToDeleteRows = true;
            dgvAree.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvAree.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            colDescrizione,
            colCoefficente,
            colArea});
            dgvAree.Location = new System.Drawing.Point(12, 32);
            dgvAree.Name = "dgvAree";
            dgvAree.Size = new System.Drawing.Size(420, 180);
            dgvAree.TabIndex = 0;
            // 
            // colDescrizione
            // 
            colDescrizione.HeaderText = "Superficie";
            colDescrizione.Name = "colDescrizione";
            colDescrizione.Width = 200;
            // 
            // colCoefficente
            // 
            colCoefficente.HeaderText = "φ [-]";
            colCoefficente.Name = "colCoefficente";
            colCoefficente.Width = 80;
            // 
            // colArea
            // 
            colArea.HeaderText = "A [ha]";
            colArea.Name = "colArea";
            colArea.Width = 80;
            // 
            // btOk
            // 
            btOk.Location = new System.Drawing.Point(276, 222);
            btOk.Name = "btOk";
            btOk.Size = new System.Drawing.Size(75, 23);
            btOk.TabIndex = 1;
            btOk.Text = "OK";
            btOk.UseVisualStyleBackColor = true;
            // 
            // btAnnulla
            // 
            btAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btAnnulla.Location = new System.Drawing.Point(357, 222);
            btAnnulla.Name = "btAnnulla";
            btAnnulla.Size = new System.Drawing.Size(75, 23);
            btAnnulla.TabIndex = 2;
            btAnnulla.Text = "Annulla";
            btAnnulla.UseVisualStyleBackColor = true;
            // 
            // FormCoefficenteDeflusso
            // 
            CancelButton = btAnnulla;
            ClientSize = new System.Drawing.Size(444, 257);
            Controls.Add(label1);
            Controls.Add(dgvAree);
            Controls.Add(btOk);
            Controls.Add(btAnnulla);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormCoefficenteDeflusso";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Coefficiente di deflusso";
            ((System.ComponentModel.ISupportInitialize)dgvAree).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.DataGridView dgvAree;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescrizione;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCoefficente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colArea;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnnulla;
    }
}
