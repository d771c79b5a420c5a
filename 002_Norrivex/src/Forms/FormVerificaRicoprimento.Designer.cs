namespace Norrivex.Forms
{
    partial class FormVerificaRicoprimento
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Data.DataTable rete;
        private System.Data.DataRow rwNodo;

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
            lbNodo = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            tbProfondita = new Norrivex.Classi.floatTextBox();
            label3 = new System.Windows.Forms.Label();
            tbDislivello = new Norrivex.Classi.floatTextBox();
            label4 = new System.Windows.Forms.Label();
            tbAltezza = new Norrivex.Classi.floatTextBox();
            llCalcola = new System.Windows.Forms.LinkLabel();
            lbRisultato = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(330, 20);
            label1.Text = "Nodo";
            // 
            // lbNodo
            // 
            lbNodo.Location = new System.Drawing.Point(348, 12);
            lbNodo.Name = "lbNodo";
            lbNodo.Size = new System.Drawing.Size(120, 20);
            lbNodo.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(12, 41);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(330, 20);
            label2.Text = "Profondità dell'estradosso al nodo [m]";
            // 
            // tbProfondita
            // 
            tbProfondita.Location = new System.Drawing.Point(348, 38);
            tbProfondita.Name = "tbProfondita";
            tbProfondita.Size = new System.Drawing.Size(120, 20);
            tbProfondita.TabIndex = 0;
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(12, 67);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(330, 20);
            label3.Text = "Dislivello del terreno lungo il ramo [m]";
            // 
            // tbDislivello
            // 
            tbDislivello.Location = new System.Drawing.Point(348, 64);
            tbDislivello.Name = "tbDislivello";
            tbDislivello.Size = new System.Drawing.Size(120, 20);
            tbDislivello.TabIndex = 1;
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(12, 93);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(330, 20);
            label4.Text = "Ricoprimento minimo sull'estradosso [m]";
            // 
            // tbAltezza
            // 
            tbAltezza.Location = new System.Drawing.Point(348, 90);
            tbAltezza.Name = "tbAltezza";
            tbAltezza.Size = new System.Drawing.Size(120, 20);
            tbAltezza.TabIndex = 2;
            // 
            // llCalcola
            // 
            llCalcola.Location = new System.Drawing.Point(348, 119);
            llCalcola.Name = "llCalcola";
            llCalcola.AutoSize = true;
            llCalcola.TabIndex = 3;
            llCalcola.TabStop = true;
            llCalcola.Text = Norrivex.Resources.AlgoResource.ALG_RES_STR__154;
            // 
            // lbRisultato
            // 
            lbRisultato.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            lbRisultato.Location = new System.Drawing.Point(12, 142);
            lbRisultato.Name = "lbRisultato";
            lbRisultato.Size = new System.Drawing.Size(456, 80);
            lbRisultato.Visible = false;
            // 
            // FormVerificaRicoprimento
            // 
            ClientSize = new System.Drawing.Size(480, 228);
            Controls.Add(label1);
            Controls.Add(lbNodo);
            Controls.Add(label2);
            Controls.Add(tbProfondita);
            Controls.Add(label3);
            Controls.Add(tbDislivello);
            Controls.Add(label4);
            Controls.Add(tbAltezza);
            Controls.Add(llCalcola);
            Controls.Add(lbRisultato);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormVerificaRicoprimento";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Verifica del ricoprimento";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbNodo;
        private System.Windows.Forms.Label label2;
        internal Norrivex.Classi.floatTextBox tbProfondita;
        private System.Windows.Forms.Label label3;
        internal Norrivex.Classi.floatTextBox tbDislivello;
        private System.Windows.Forms.Label label4;
        internal Norrivex.Classi.floatTextBox tbAltezza;
        private System.Windows.Forms.LinkLabel llCalcola;
        internal System.Windows.Forms.Label lbRisultato;
    }
}
