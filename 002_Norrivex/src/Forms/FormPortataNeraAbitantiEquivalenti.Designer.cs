namespace Norrivex.Forms
{
    partial class FormPortataNeraAbitantiEquivalenti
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
            tbNumeroAbitantiEquivalenti = new Norrivex.Classi.floatTextBox();
            label2 = new System.Windows.Forms.Label();
            cbDotazioneIdrica = new Norrivex.Classi.myComboBox();
            label3 = new System.Windows.Forms.Label();
            tbCoefficenteAfflussoRete = new Norrivex.Classi.floatTextBox();
            label4 = new System.Windows.Forms.Label();
            tbCoefficentePuntaGiornaliero = new Norrivex.Classi.floatTextBox();
            label5 = new System.Windows.Forms.Label();
            tbCoefficentePuntaOrario = new Norrivex.Classi.floatTextBox();
            label6 = new System.Windows.Forms.Label();
            tbPortataNeraMedia = new Norrivex.Classi.floatTextBox();
            label7 = new System.Windows.Forms.Label();
            lbPortataNera = new System.Windows.Forms.Label();
            btOk = new System.Windows.Forms.Button();
            btAnnulla = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(330, 20);
            label1.Text = "Numero di abitanti equivalenti N [ab]";
            // 
            // tbNumeroAbitantiEquivalenti
            // 
            tbNumeroAbitantiEquivalenti.Location = new System.Drawing.Point(348, 12);
            tbNumeroAbitantiEquivalenti.Name = "tbNumeroAbitantiEquivalenti";
            tbNumeroAbitantiEquivalenti.Size = new System.Drawing.Size(120, 20);
            tbNumeroAbitantiEquivalenti.TabIndex = 0;
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(12, 41);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(250, 20);
            label2.Text = "Dotazione idrica D [l/ab d]";
            // 
            // cbDotazioneIdrica
            // 
            cbDotazioneIdrica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbDotazioneIdrica.FormattingEnabled = true;
            cbDotazioneIdrica.Location = new System.Drawing.Point(268, 38);
            cbDotazioneIdrica.Name = "cbDotazioneIdrica";
            cbDotazioneIdrica.Size = new System.Drawing.Size(200, 20);
            cbDotazioneIdrica.TabIndex = 1;
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(12, 67);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(330, 20);
            label3.Text = "Coefficiente di afflusso in rete α [-]";
            // 
            // tbCoefficenteAfflussoRete
            // 
            tbCoefficenteAfflussoRete.Location = new System.Drawing.Point(348, 64);
            tbCoefficenteAfflussoRete.Name = "tbCoefficenteAfflussoRete";
            tbCoefficenteAfflussoRete.Size = new System.Drawing.Size(120, 20);
            tbCoefficenteAfflussoRete.TabIndex = 2;
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(12, 93);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(330, 20);
            label4.Text = "Coefficiente di punta giornaliero Cg [-]";
            // 
            // tbCoefficentePuntaGiornaliero
            // 
            tbCoefficentePuntaGiornaliero.Location = new System.Drawing.Point(348, 90);
            tbCoefficentePuntaGiornaliero.Name = "tbCoefficentePuntaGiornaliero";
            tbCoefficentePuntaGiornaliero.Size = new System.Drawing.Size(120, 20);
            tbCoefficentePuntaGiornaliero.TabIndex = 3;
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(12, 119);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(330, 20);
            label5.Text = "Coefficiente di punta orario Ch [-]";
            // 
            // tbCoefficentePuntaOrario
            // 
            tbCoefficentePuntaOrario.Location = new System.Drawing.Point(348, 116);
            tbCoefficentePuntaOrario.Name = "tbCoefficentePuntaOrario";
            tbCoefficentePuntaOrario.Size = new System.Drawing.Size(120, 20);
            tbCoefficentePuntaOrario.TabIndex = 4;
            // 
            // label6
            // 
            label6.Location = new System.Drawing.Point(12, 145);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(330, 20);
            label6.Text = "Portata nera media Qm = N·D·α/86400 [l/s]";
            // 
            // tbPortataNeraMedia
            // 
            tbPortataNeraMedia.Location = new System.Drawing.Point(348, 142);
            tbPortataNeraMedia.Name = "tbPortataNeraMedia";
            tbPortataNeraMedia.Size = new System.Drawing.Size(120, 20);
            tbPortataNeraMedia.TabIndex = 5;
            // 
            // label7
            // 
            label7.Location = new System.Drawing.Point(12, 171);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(330, 20);
            label7.Text = "Portata nera di punta Qp = Qm·Cg·Ch [l/s]";
            // 
            // lbPortataNera
            // 
            lbPortataNera.Location = new System.Drawing.Point(348, 168);
            lbPortataNera.Name = "lbPortataNera";
            lbPortataNera.Size = new System.Drawing.Size(120, 20);
            lbPortataNera.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            // 
            // btOk
            // 
            btOk.Location = new System.Drawing.Point(312, 202);
            btOk.Name = "btOk";
            btOk.Size = new System.Drawing.Size(75, 23);
            btOk.TabIndex = 6;
            btOk.Text = "OK";
            btOk.UseVisualStyleBackColor = true;
            // 
            // btAnnulla
            // 
            btAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btAnnulla.Location = new System.Drawing.Point(393, 202);
            btAnnulla.Name = "btAnnulla";
            btAnnulla.Size = new System.Drawing.Size(75, 23);
            btAnnulla.TabIndex = 7;
            btAnnulla.Text = "Annulla";
            btAnnulla.UseVisualStyleBackColor = true;
            // 
            // FormPortataNeraAbitantiEquivalenti
            // 
            CancelButton = btAnnulla;
            ClientSize = new System.Drawing.Size(480, 234);
            Controls.Add(label1);
            Controls.Add(tbNumeroAbitantiEquivalenti);
            Controls.Add(label2);
            Controls.Add(cbDotazioneIdrica);
            Controls.Add(label3);
            Controls.Add(tbCoefficenteAfflussoRete);
            Controls.Add(label4);
            Controls.Add(tbCoefficentePuntaGiornaliero);
            Controls.Add(label5);
            Controls.Add(tbCoefficentePuntaOrario);
            Controls.Add(label6);
            Controls.Add(tbPortataNeraMedia);
            Controls.Add(label7);
            Controls.Add(lbPortataNera);
            Controls.Add(btOk);
            Controls.Add(btAnnulla);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormPortataNeraAbitantiEquivalenti";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Portata nera da abitanti equivalenti";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        internal Norrivex.Classi.floatTextBox tbNumeroAbitantiEquivalenti;
        private System.Windows.Forms.Label label2;
        internal Norrivex.Classi.myComboBox cbDotazioneIdrica;
        private System.Windows.Forms.Label label3;
        internal Norrivex.Classi.floatTextBox tbCoefficenteAfflussoRete;
        private System.Windows.Forms.Label label4;
        internal Norrivex.Classi.floatTextBox tbCoefficentePuntaGiornaliero;
        private System.Windows.Forms.Label label5;
        internal Norrivex.Classi.floatTextBox tbCoefficentePuntaOrario;
        private System.Windows.Forms.Label label6;
        internal Norrivex.Classi.floatTextBox tbPortataNeraMedia;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbPortataNera;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnnulla;
    }
}
