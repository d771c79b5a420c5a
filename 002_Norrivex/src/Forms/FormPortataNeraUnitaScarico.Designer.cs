namespace Norrivex.Forms
{
    partial class FormPortataNeraUnitaScarico
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private string fileName;
        private System.Data.DataRow rwNodo;
        internal double fPortataNera;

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
            cbCoefficenteFrequenza = new Norrivex.Classi.myComboBox();
            label2 = new System.Windows.Forms.Label();
            tbUnitaScarico = new Norrivex.Classi.floatTextBox();
            label3 = new System.Windows.Forms.Label();
            lbPortataNera = new System.Windows.Forms.Label();
            btOk = new System.Windows.Forms.Button();
            btAnnulla = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(250, 20);
            label1.Text = "Destinazione d'uso: coefficiente di frequenza K";
            // 
            // cbCoefficenteFrequenza
            // 
            cbCoefficenteFrequenza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCoefficenteFrequenza.FormattingEnabled = true;
            cbCoefficenteFrequenza.Location = new System.Drawing.Point(268, 12);
            cbCoefficenteFrequenza.Name = "cbCoefficenteFrequenza";
            cbCoefficenteFrequenza.Size = new System.Drawing.Size(200, 20);
            cbCoefficenteFrequenza.TabIndex = 0;
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(12, 41);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(330, 20);
            label2.Text = "Somma delle unità di scarico ΣDU";
            // 
            // tbUnitaScarico
            // 
            tbUnitaScarico.Location = new System.Drawing.Point(348, 38);
            tbUnitaScarico.Name = "tbUnitaScarico";
            tbUnitaScarico.Size = new System.Drawing.Size(120, 20);
            tbUnitaScarico.TabIndex = 1;
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(12, 67);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(330, 20);
            label3.Text = "Portata nera Q = K·√ΣDU [l/s]";
            // 
            // lbPortataNera
            // 
            lbPortataNera.Location = new System.Drawing.Point(348, 64);
            lbPortataNera.Name = "lbPortataNera";
            lbPortataNera.Size = new System.Drawing.Size(120, 20);
            lbPortataNera.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            // 
            // btOk
            // 
            btOk.Location = new System.Drawing.Point(312, 98);
            btOk.Name = "btOk";
            btOk.Size = new System.Drawing.Size(75, 23);
            btOk.TabIndex = 2;
            btOk.Text = "OK";
            btOk.UseVisualStyleBackColor = true;
            // 
            // btAnnulla
            // 
            btAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btAnnulla.Location = new System.Drawing.Point(393, 98);
            btAnnulla.Name = "btAnnulla";
            btAnnulla.Size = new System.Drawing.Size(75, 23);
            btAnnulla.TabIndex = 3;
            btAnnulla.Text = "Annulla";
            btAnnulla.UseVisualStyleBackColor = true;
            // 
            // FormPortataNeraUnitaScarico
            // 
            CancelButton = btAnnulla;
            ClientSize = new System.Drawing.Size(480, 130);
            Controls.Add(label1);
            Controls.Add(cbCoefficenteFrequenza);
            Controls.Add(label2);
            Controls.Add(tbUnitaScarico);
            Controls.Add(label3);
            Controls.Add(lbPortataNera);
            Controls.Add(btOk);
            Controls.Add(btAnnulla);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormPortataNeraUnitaScarico";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Portata nera da unità di scarico";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        internal Norrivex.Classi.myComboBox cbCoefficenteFrequenza;
        private System.Windows.Forms.Label label2;
        internal Norrivex.Classi.floatTextBox tbUnitaScarico;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbPortataNera;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnnulla;
    }
}
