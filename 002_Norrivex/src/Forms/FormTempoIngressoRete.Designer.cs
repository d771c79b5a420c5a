namespace Norrivex.Forms
{
    partial class FormTempoIngressoRete
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private string fileName;
        internal string sTempoIngressoRete;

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
            cbTempoIngressoRete = new Norrivex.Classi.myComboBox();
            btOk = new System.Windows.Forms.Button();
            btAnnulla = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Name = "label1";
            label1.Text = "Tempo di ingresso in rete [min]";
            // 
            // cbTempoIngressoRete
            // 
            cbTempoIngressoRete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTempoIngressoRete.FormattingEnabled = true;
            cbTempoIngressoRete.Location = new System.Drawing.Point(12, 35);
            cbTempoIngressoRete.Name = "cbTempoIngressoRete";
            cbTempoIngressoRete.Size = new System.Drawing.Size(330, 21);
            cbTempoIngressoRete.TabIndex = 0;
            // 
            // btOk
            // 
            btOk.Location = new System.Drawing.Point(186, 70);
            btOk.Name = "btOk";
            btOk.Size = new System.Drawing.Size(75, 23);
            btOk.TabIndex = 1;
            btOk.Text = "OK";
            btOk.UseVisualStyleBackColor = true;
            // 
            // btAnnulla
            // 
            btAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btAnnulla.Location = new System.Drawing.Point(267, 70);
            btAnnulla.Name = "btAnnulla";
            btAnnulla.Size = new System.Drawing.Size(75, 23);
            btAnnulla.TabIndex = 2;
            btAnnulla.Text = "Annulla";
            btAnnulla.UseVisualStyleBackColor = true;
            // 
            // FormTempoIngressoRete
            // 
            AcceptButton = btOk;
            CancelButton = btAnnulla;
            ClientSize = new System.Drawing.Size(354, 105);
            Controls.Add(label1);
            Controls.Add(cbTempoIngressoRete);
            Controls.Add(btOk);
            Controls.Add(btAnnulla);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormTempoIngressoRete";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Tempo di ingresso in rete";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        internal Norrivex.Classi.myComboBox cbTempoIngressoRete;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnnulla;
    }
}
