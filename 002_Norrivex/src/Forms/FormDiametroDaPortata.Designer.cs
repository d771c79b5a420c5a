namespace Norrivex.Forms
{
    partial class FormDiametroDaPortata
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private string fileName;
        private System.Data.DataTable scabrezze;
        private System.Data.DataTable materiale;
        private System.Data.DataTable diametriInterni;
        private System.Data.DataRow rwDati;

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
            cbMateriale = new Norrivex.Classi.myComboBox();
            label2 = new System.Windows.Forms.Label();
            cbRigidezza = new Norrivex.Classi.myComboBox();
            lbScabrezza = new System.Windows.Forms.Label();
            tbScabrezza = new Norrivex.Classi.floatTextBox();
            label4 = new System.Windows.Forms.Label();
            tbPendenza = new Norrivex.Classi.floatTextBox();
            label5 = new System.Windows.Forms.Label();
            tbGradoRiempimento = new Norrivex.Classi.floatTextBox();
            label6 = new System.Windows.Forms.Label();
            tbPortata = new Norrivex.Classi.floatTextBox();
            llCalcola = new System.Windows.Forms.LinkLabel();
            lbRisultato = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(250, 20);
            label1.Text = "Materiale";
            // 
            // cbMateriale
            // 
            cbMateriale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMateriale.FormattingEnabled = true;
            cbMateriale.Location = new System.Drawing.Point(268, 12);
            cbMateriale.Name = "cbMateriale";
            cbMateriale.Size = new System.Drawing.Size(200, 20);
            cbMateriale.TabIndex = 0;
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(12, 41);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(250, 20);
            label2.Text = "Classe di rigidezza SN";
            // 
            // cbRigidezza
            // 
            cbRigidezza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbRigidezza.FormattingEnabled = true;
            cbRigidezza.Location = new System.Drawing.Point(268, 38);
            cbRigidezza.Name = "cbRigidezza";
            cbRigidezza.Size = new System.Drawing.Size(200, 20);
            cbRigidezza.TabIndex = 1;
            // 
            // lbScabrezza
            // 
            lbScabrezza.Location = new System.Drawing.Point(12, 67);
            lbScabrezza.Name = "lbScabrezza";
            lbScabrezza.Size = new System.Drawing.Size(330, 20);
            lbScabrezza.Text = "Scabrezza Ks [m^1/3 s^-1]";
            // 
            // tbScabrezza
            // 
            tbScabrezza.Location = new System.Drawing.Point(348, 64);
            tbScabrezza.Name = "tbScabrezza";
            tbScabrezza.Size = new System.Drawing.Size(120, 20);
            tbScabrezza.TabIndex = 2;
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(12, 93);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(330, 20);
            label4.Text = "Pendenza i [%]";
            // 
            // tbPendenza
            // 
            tbPendenza.Location = new System.Drawing.Point(348, 90);
            tbPendenza.Name = "tbPendenza";
            tbPendenza.Size = new System.Drawing.Size(120, 20);
            tbPendenza.TabIndex = 3;
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(12, 119);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(330, 20);
            label5.Text = "Grado di riempimento [%]";
            // 
            // tbGradoRiempimento
            // 
            tbGradoRiempimento.Location = new System.Drawing.Point(348, 116);
            tbGradoRiempimento.Name = "tbGradoRiempimento";
            tbGradoRiempimento.Size = new System.Drawing.Size(120, 20);
            tbGradoRiempimento.TabIndex = 4;
            // 
            // label6
            // 
            label6.Location = new System.Drawing.Point(12, 145);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(330, 20);
            label6.Text = "Portata richiesta Q [l/s]";
            // 
            // tbPortata
            // 
            tbPortata.Location = new System.Drawing.Point(348, 142);
            tbPortata.Name = "tbPortata";
            tbPortata.Size = new System.Drawing.Size(120, 20);
            tbPortata.TabIndex = 5;
            // 
            // llCalcola
            // 
            llCalcola.Location = new System.Drawing.Point(348, 171);
            llCalcola.Name = "llCalcola";
            llCalcola.AutoSize = true;
            llCalcola.TabIndex = 6;
            llCalcola.TabStop = true;
            llCalcola.Text = Norrivex.Resources.AlgoResource.ALG_RES_STR__154;
            // 
            // lbRisultato
            // 
            lbRisultato.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            lbRisultato.Location = new System.Drawing.Point(12, 194);
            lbRisultato.Name = "lbRisultato";
            lbRisultato.Size = new System.Drawing.Size(456, 60);
            lbRisultato.Visible = false;
            // 
            // FormDiametroDaPortata
            // 
            ClientSize = new System.Drawing.Size(480, 260);
            Controls.Add(label1);
            Controls.Add(cbMateriale);
            Controls.Add(label2);
            Controls.Add(cbRigidezza);
            Controls.Add(lbScabrezza);
            Controls.Add(tbScabrezza);
            Controls.Add(label4);
            Controls.Add(tbPendenza);
            Controls.Add(label5);
            Controls.Add(tbGradoRiempimento);
            Controls.Add(label6);
            Controls.Add(tbPortata);
            Controls.Add(llCalcola);
            Controls.Add(lbRisultato);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormDiametroDaPortata";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Diametro da portata";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        internal Norrivex.Classi.myComboBox cbMateriale;
        private System.Windows.Forms.Label label2;
        internal Norrivex.Classi.myComboBox cbRigidezza;
        private System.Windows.Forms.Label lbScabrezza;
        internal Norrivex.Classi.floatTextBox tbScabrezza;
        private System.Windows.Forms.Label label4;
        internal Norrivex.Classi.floatTextBox tbPendenza;
        private System.Windows.Forms.Label label5;
        internal Norrivex.Classi.floatTextBox tbGradoRiempimento;
        private System.Windows.Forms.Label label6;
        internal Norrivex.Classi.floatTextBox tbPortata;
        private System.Windows.Forms.LinkLabel llCalcola;
        internal System.Windows.Forms.Label lbRisultato;
    }
}
