namespace Norrivex.Forms
{
    partial class FormPortataDaDiametro
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public bool Applica_Modifiche;
        private double _fPortataNera;
        private double _fVelocita;
        public double dPortataCalcolata { get { return _fPortataNera; } set { _fPortataNera = value; } }
        public double dVelocita { get { return _fVelocita; } set { _fVelocita = value; } }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPortataDaDiametro));
            panelEsteso1 = new Norrivex.Classi.PanelEsteso();
            pbHelp = new System.Windows.Forms.PictureBox();
            panel6 = new System.Windows.Forms.Panel();
            tableLayoutPanel1 = new Norrivex.Classi.TableLayoutEsteso();
            tbGradoRiempimento = new Norrivex.Classi.floatTextBox();
            tbPendenza = new Norrivex.Classi.floatTextBox();
            cbDiametro = new Norrivex.Classi.myComboBox();
            panel1 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            llCalcola = new System.Windows.Forms.LinkLabel();
            label17 = new System.Windows.Forms.Label();
            panel7 = new System.Windows.Forms.Panel();
            label18 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            panelRisultato = new System.Windows.Forms.Panel();
            lbRisultato = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            panel9 = new System.Windows.Forms.Panel();
            label29 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            cbMateriale = new Norrivex.Classi.myComboBox();
            label2 = new System.Windows.Forms.Label();
            panel3 = new System.Windows.Forms.Panel();
            label6 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            cbRigidezza = new Norrivex.Classi.myComboBox();
            panel2 = new System.Windows.Forms.Panel();
            lbScabrezza = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panel8 = new System.Windows.Forms.Panel();
            tbScabrezza = new Norrivex.Classi.floatTextBox();
            panelEsteso1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbHelp).BeginInit();
            panel6.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panelRisultato.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // panelEsteso1
            // 
            resources.ApplyResources(panelEsteso1, "panelEsteso1");
            panelEsteso1.BackColor = System.Drawing.Color.WhiteSmoke;
            panelEsteso1.ColoreBordo = System.Drawing.Color.Gray;
            panelEsteso1.ColoreFinale = System.Drawing.Color.White;
            panelEsteso1.ColoreIniziale = System.Drawing.Color.White;
            panelEsteso1.Controls.Add(pbHelp);
            panelEsteso1.Controls.Add(panel6);
            panelEsteso1.Direzione = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panelEsteso1.Name = "panelEsteso1";
            panelEsteso1.RaggioBordo = 20;
            // 
            // pbHelp
            // 
            resources.ApplyResources(pbHelp, "pbHelp");
            pbHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            pbHelp.Image = Norrivex.Properties.Resources.action_help;
            pbHelp.Name = "pbHelp";
            pbHelp.TabStop = false;
            // 
            // panel6
            // 
            resources.ApplyResources(panel6, "panel6");
            panel6.Controls.Add(tableLayoutPanel1);
            panel6.Name = "panel6";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.ColoreFinale = System.Drawing.Color.FromArgb(232, 232, 232);
            tableLayoutPanel1.ColoreIniziale = System.Drawing.Color.White;
            tableLayoutPanel1.Controls.Add(tbGradoRiempimento, 3, 11);
            tableLayoutPanel1.Controls.Add(tbPendenza, 3, 9);
            tableLayoutPanel1.Controls.Add(cbDiametro, 3, 5);
            tableLayoutPanel1.Controls.Add(panel1, 0, 10);
            tableLayoutPanel1.Controls.Add(label1, 0, 5);
            tableLayoutPanel1.Controls.Add(label5, 1, 5);
            tableLayoutPanel1.Controls.Add(label11, 2, 5);
            tableLayoutPanel1.Controls.Add(label13, 0, 0);
            tableLayoutPanel1.Controls.Add(label14, 1, 0);
            tableLayoutPanel1.Controls.Add(label15, 2, 0);
            tableLayoutPanel1.Controls.Add(label16, 3, 0);
            tableLayoutPanel1.Controls.Add(llCalcola, 3, 14);
            tableLayoutPanel1.Controls.Add(label17, 0, 9);
            tableLayoutPanel1.Controls.Add(panel7, 0, 12);
            tableLayoutPanel1.Controls.Add(label18, 0, 11);
            tableLayoutPanel1.Controls.Add(label20, 1, 9);
            tableLayoutPanel1.Controls.Add(label21, 1, 11);
            tableLayoutPanel1.Controls.Add(label23, 2, 9);
            tableLayoutPanel1.Controls.Add(label24, 2, 11);
            tableLayoutPanel1.Controls.Add(panelRisultato, 0, 16);
            tableLayoutPanel1.Controls.Add(label25, 0, 1);
            tableLayoutPanel1.Controls.Add(panel9, 0, 2);
            tableLayoutPanel1.Controls.Add(label29, 1, 1);
            tableLayoutPanel1.Controls.Add(label30, 2, 1);
            tableLayoutPanel1.Controls.Add(cbMateriale, 3, 1);
            tableLayoutPanel1.Controls.Add(label2, 0, 3);
            tableLayoutPanel1.Controls.Add(panel3, 0, 4);
            tableLayoutPanel1.Controls.Add(label6, 1, 3);
            tableLayoutPanel1.Controls.Add(label9, 2, 3);
            tableLayoutPanel1.Controls.Add(cbRigidezza, 3, 3);
            tableLayoutPanel1.Controls.Add(panel2, 0, 6);
            tableLayoutPanel1.Controls.Add(lbScabrezza, 0, 7);
            tableLayoutPanel1.Controls.Add(label22, 1, 7);
            tableLayoutPanel1.Controls.Add(pictureBox1, 2, 7);
            tableLayoutPanel1.Controls.Add(panel8, 0, 8);
            tableLayoutPanel1.Controls.Add(tbScabrezza, 3, 7);
            tableLayoutPanel1.Direzione = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tbGradoRiempimento
            // 
            resources.ApplyResources(tbGradoRiempimento, "tbGradoRiempimento");
            tbGradoRiempimento.Name = "tbGradoRiempimento";
            // 
            // tbPendenza
            // 
            resources.ApplyResources(tbPendenza, "tbPendenza");
            tbPendenza.Name = "tbPendenza";
            // 
            // cbDiametro
            // 
            resources.ApplyResources(cbDiametro, "cbDiametro");
            cbDiametro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbDiametro.FormattingEnabled = true;
            cbDiametro.Name = "cbDiametro";
            // 
            // panel1
            // 
            resources.ApplyResources(panel1, "panel1");
            panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            tableLayoutPanel1.SetColumnSpan(panel1, 4);
            panel1.Name = "panel1";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Name = "label1";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Name = "label5";
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Name = "label11";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.BackColor = System.Drawing.Color.LightGray;
            label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.BackColor = System.Drawing.Color.LightGray;
            label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.BackColor = System.Drawing.Color.LightGray;
            label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(label16, "label16");
            label16.BackColor = System.Drawing.Color.LightGray;
            label16.Name = "label16";
            // 
            // llCalcola
            // 
            resources.ApplyResources(llCalcola, "llCalcola");
            llCalcola.BackColor = System.Drawing.Color.Transparent;
            llCalcola.Name = "llCalcola";
            llCalcola.TabStop = true;
            // 
            // label17
            // 
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            // 
            // panel7
            // 
            resources.ApplyResources(panel7, "panel7");
            panel7.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            tableLayoutPanel1.SetColumnSpan(panel7, 4);
            panel7.Name = "panel7";
            // 
            // label18
            // 
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            // 
            // label20
            // 
            resources.ApplyResources(label20, "label20");
            label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            // 
            // label23
            // 
            resources.ApplyResources(label23, "label23");
            label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(label24, "label24");
            label24.Name = "label24";
            // 
            // panelRisultato
            // 
            resources.ApplyResources(panelRisultato, "panelRisultato");
            panelRisultato.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            tableLayoutPanel1.SetColumnSpan(panelRisultato, 4);
            panelRisultato.Controls.Add(lbRisultato);
            panelRisultato.Name = "panelRisultato";
            // 
            // lbRisultato
            // 
            resources.ApplyResources(lbRisultato, "lbRisultato");
            lbRisultato.Name = "lbRisultato";
            // 
            // label25
            // 
            resources.ApplyResources(label25, "label25");
            label25.Name = "label25";
            // 
            // panel9
            // 
            resources.ApplyResources(panel9, "panel9");
            panel9.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            tableLayoutPanel1.SetColumnSpan(panel9, 4);
            panel9.Name = "panel9";
            // 
            // label29
            // 
            resources.ApplyResources(label29, "label29");
            label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(label30, "label30");
            label30.Name = "label30";
            // 
            // cbMateriale
            // 
            resources.ApplyResources(cbMateriale, "cbMateriale");
            cbMateriale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMateriale.FormattingEnabled = true;
            cbMateriale.Name = "cbMateriale";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Name = "label2";
            // 
            // panel3
            // 
            resources.ApplyResources(panel3, "panel3");
            panel3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            tableLayoutPanel1.SetColumnSpan(panel3, 4);
            panel3.Name = "panel3";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Name = "label6";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.Name = "label9";
            // 
            // cbRigidezza
            // 
            resources.ApplyResources(cbRigidezza, "cbRigidezza");
            cbRigidezza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbRigidezza.FormattingEnabled = true;
            cbRigidezza.Name = "cbRigidezza";
            // 
            // panel2
            // 
            resources.ApplyResources(panel2, "panel2");
            panel2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            tableLayoutPanel1.SetColumnSpan(panel2, 4);
            panel2.Name = "panel2";
            // 
            // lbScabrezza
            // 
            resources.ApplyResources(lbScabrezza, "lbScabrezza");
            lbScabrezza.Name = "lbScabrezza";
            // 
            // label22
            // 
            resources.ApplyResources(label22, "label22");
            label22.Name = "label22";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(pictureBox1, "pictureBox1");
            pictureBox1.BackColor = System.Drawing.Color.Transparent;
            pictureBox1.Image = Norrivex.Properties.Resources.scabrezza_condotto_um_nero;
            pictureBox1.Name = "pictureBox1";
            pictureBox1.TabStop = false;
            // 
            // panel8
            // 
            resources.ApplyResources(panel8, "panel8");
            panel8.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            tableLayoutPanel1.SetColumnSpan(panel8, 4);
            panel8.Name = "panel8";
            // 
            // tbScabrezza
            // 
            resources.ApplyResources(tbScabrezza, "tbScabrezza");
            tbScabrezza.Name = "tbScabrezza";
            // 
            // FormPortataDaDiametro
            // 
            AccessibleDescription = null;
            AccessibleName = null;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelEsteso1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormPortataDaDiametro";
            panelEsteso1.ResumeLayout(false);
            panelEsteso1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbHelp).EndInit();
            panel6.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            panelRisultato.ResumeLayout(false);
            panelRisultato.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Norrivex.Classi.PanelEsteso panelEsteso1;
        private Norrivex.Classi.TableLayoutEsteso tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.LinkLabel llCalcola;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private Norrivex.Classi.myComboBox cbRigidezza;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbScabrezza;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private Norrivex.Classi.myComboBox cbDiametro;
        private Norrivex.Classi.floatTextBox tbGradoRiempimento;
        private Norrivex.Classi.floatTextBox tbPendenza;
        private System.Windows.Forms.Panel panelRisultato;
        private System.Windows.Forms.Label lbRisultato;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pbHelp;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private Norrivex.Classi.myComboBox cbMateriale;
        private Norrivex.Classi.floatTextBox tbScabrezza;


    }
}
