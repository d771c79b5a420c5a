namespace Norrivex.Controlli
{
    partial class Pluviali
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbAreaTetto = new System.Windows.Forms.Label();
            this.tbAreaTetto = new Norrivex.Classi.floatTextBox();
            this.lbCoefficienteUdometrico = new System.Windows.Forms.Label();
            this.cbCoefficienteUdometrico = new Norrivex.Classi.myComboBox();
            this.lbMateriale = new System.Windows.Forms.Label();
            this.cbMateriale = new System.Windows.Forms.ComboBox();
            this.lbRigidezza = new System.Windows.Forms.Label();
            this.cbRigidezza = new System.Windows.Forms.ComboBox();
            this.lbPendenza = new System.Windows.Forms.Label();
            this.tbPendenza = new Norrivex.Classi.floatTextBox();
            this.lbScabrezza = new System.Windows.Forms.Label();
            this.cbScabrezza = new Norrivex.Classi.myComboBox();
            this.lbGradoRiempimento = new System.Windows.Forms.Label();
            this.tbGradoRiempimento = new Norrivex.Classi.floatTextBox();
            this.tabControlPluviali = new System.Windows.Forms.TabControl();
            this.tpGrondaie = new System.Windows.Forms.TabPage();
            this.tpVerticali = new System.Windows.Forms.TabPage();
            this.tpScarico = new System.Windows.Forms.TabPage();
            this.btCalcola = new System.Windows.Forms.Button();
            this.tabControlPluviali.SuspendLayout();
            this.tpScarico.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbAreaTetto
            // 
            this.lbAreaTetto.AutoSize = true;
            this.lbAreaTetto.Location = new System.Drawing.Point(20, 53);
            this.lbAreaTetto.Name = "lbAreaTetto";
            this.lbAreaTetto.Text = global::Norrivex.Resources.AlgoResource.area_tetto + " [" + global::Norrivex.Resources.AlgoResource.unita_mq + "]";
            // 
            // tbAreaTetto
            // 
            this.tbAreaTetto.Location = new System.Drawing.Point(260, 50);
            this.tbAreaTetto.Name = "tbAreaTetto";
            this.tbAreaTetto.Size = new System.Drawing.Size(120, 20);
            this.tbAreaTetto.TabIndex = 0;
            // 
            // lbCoefficienteUdometrico
            // 
            this.lbCoefficienteUdometrico.AutoSize = true;
            this.lbCoefficienteUdometrico.Location = new System.Drawing.Point(20, 83);
            this.lbCoefficienteUdometrico.Name = "lbCoefficienteUdometrico";
            this.lbCoefficienteUdometrico.Text = global::Norrivex.Resources.AlgoResource.coefficente_udometrico + " [" + global::Norrivex.Resources.AlgoResource.unita_lsha + "]";
            // 
            // cbCoefficienteUdometrico
            // 
            this.cbCoefficienteUdometrico.Location = new System.Drawing.Point(260, 80);
            this.cbCoefficienteUdometrico.Name = "cbCoefficienteUdometrico";
            this.cbCoefficienteUdometrico.Size = new System.Drawing.Size(250, 20);
            this.cbCoefficienteUdometrico.TabIndex = 1;
            // 
            // lbMateriale
            // 
            this.lbMateriale.AutoSize = true;
            this.lbMateriale.Location = new System.Drawing.Point(10, 18);
            this.lbMateriale.Name = "lbMateriale";
            this.lbMateriale.Text = global::Norrivex.Resources.AlgoResource.tubazione;
            // 
            // cbMateriale
            // 
            this.cbMateriale.Location = new System.Drawing.Point(250, 15);
            this.cbMateriale.Name = "cbMateriale";
            this.cbMateriale.Size = new System.Drawing.Size(250, 20);
            this.cbMateriale.TabIndex = 0;
            this.cbMateriale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbRigidezza
            // 
            this.lbRigidezza.AutoSize = true;
            this.lbRigidezza.Location = new System.Drawing.Point(10, 48);
            this.lbRigidezza.Name = "lbRigidezza";
            this.lbRigidezza.Text = global::Norrivex.Resources.AlgoResource.classe_SN;
            // 
            // cbRigidezza
            // 
            this.cbRigidezza.Location = new System.Drawing.Point(250, 45);
            this.cbRigidezza.Name = "cbRigidezza";
            this.cbRigidezza.Size = new System.Drawing.Size(250, 20);
            this.cbRigidezza.TabIndex = 1;
            this.cbRigidezza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbPendenza
            // 
            this.lbPendenza.AutoSize = true;
            this.lbPendenza.Location = new System.Drawing.Point(10, 78);
            this.lbPendenza.Name = "lbPendenza";
            this.lbPendenza.Text = global::Norrivex.Resources.AlgoResource.pendenza + " [%]";
            // 
            // tbPendenza
            // 
            this.tbPendenza.Location = new System.Drawing.Point(250, 75);
            this.tbPendenza.Name = "tbPendenza";
            this.tbPendenza.Size = new System.Drawing.Size(120, 20);
            this.tbPendenza.TabIndex = 2;
            // 
            // lbScabrezza
            // 
            this.lbScabrezza.AutoSize = true;
            this.lbScabrezza.Location = new System.Drawing.Point(10, 108);
            this.lbScabrezza.Name = "lbScabrezza";
            this.lbScabrezza.Text = global::Norrivex.Resources.AlgoResource.scabrezza;
            // 
            // cbScabrezza
            // 
            this.cbScabrezza.Location = new System.Drawing.Point(250, 105);
            this.cbScabrezza.Name = "cbScabrezza";
            this.cbScabrezza.Size = new System.Drawing.Size(250, 20);
            this.cbScabrezza.TabIndex = 3;
            // 
            // lbGradoRiempimento
            // 
            this.lbGradoRiempimento.AutoSize = true;
            this.lbGradoRiempimento.Location = new System.Drawing.Point(10, 138);
            this.lbGradoRiempimento.Name = "lbGradoRiempimento";
            this.lbGradoRiempimento.Text = global::Norrivex.Resources.AlgoResource.grado_riempimento_progetto + " [%]";
            // 
            // tbGradoRiempimento
            // 
            this.tbGradoRiempimento.Location = new System.Drawing.Point(250, 135);
            this.tbGradoRiempimento.Name = "tbGradoRiempimento";
            this.tbGradoRiempimento.Size = new System.Drawing.Size(120, 20);
            this.tbGradoRiempimento.TabIndex = 4;
            // 
            // tabControlPluviali
            // 
            this.tabControlPluviali.Controls.Add(this.tpGrondaie);
            this.tabControlPluviali.Controls.Add(this.tpVerticali);
            this.tabControlPluviali.Controls.Add(this.tpScarico);
            this.tabControlPluviali.Location = new System.Drawing.Point(20, 120);
            this.tabControlPluviali.Name = "tabControlPluviali";
            this.tabControlPluviali.SelectedIndex = 0;
            this.tabControlPluviali.Size = new System.Drawing.Size(540, 200);
            this.tabControlPluviali.TabIndex = 2;
            // 
            // tpGrondaie
            // 
            this.tpGrondaie.Name = "tpGrondaie";
            this.tpGrondaie.Text = global::Norrivex.Resources.AlgoResource.dimensionamento_pluviali_grondaie;
            // 
            // tpVerticali
            // 
            this.tpVerticali.Name = "tpVerticali";
            this.tpVerticali.Text = global::Norrivex.Resources.AlgoResource.dimensionamento_pluviali_verticale;
            // 
            // tpScarico
            // 
            this.tpScarico.Controls.Add(this.lbMateriale);
            this.tpScarico.Controls.Add(this.cbMateriale);
            this.tpScarico.Controls.Add(this.lbRigidezza);
            this.tpScarico.Controls.Add(this.cbRigidezza);
            this.tpScarico.Controls.Add(this.lbPendenza);
            this.tpScarico.Controls.Add(this.tbPendenza);
            this.tpScarico.Controls.Add(this.lbScabrezza);
            this.tpScarico.Controls.Add(this.cbScabrezza);
            this.tpScarico.Controls.Add(this.lbGradoRiempimento);
            this.tpScarico.Controls.Add(this.tbGradoRiempimento);
            this.tpScarico.Name = "tpScarico";
            this.tpScarico.Text = global::Norrivex.Resources.AlgoResource.dimensionamento_pluviali_scarico;
            // 
            // btCalcola
            // 
            this.btCalcola.Location = new System.Drawing.Point(440, 330);
            this.btCalcola.Name = "btCalcola";
            this.btCalcola.Size = new System.Drawing.Size(120, 28);
            this.btCalcola.TabIndex = 3;
            this.btCalcola.Text = "Calcola";
            // 
            // Pluviali
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lbAreaTetto);
            this.Controls.Add(this.tbAreaTetto);
            this.Controls.Add(this.lbCoefficienteUdometrico);
            this.Controls.Add(this.cbCoefficienteUdometrico);
            this.Controls.Add(this.tabControlPluviali);
            this.Controls.Add(this.btCalcola);
            this.Name = "Pluviali";
            this.Size = new System.Drawing.Size(800, 600);
            this.tabControlPluviali.ResumeLayout(false);
            this.tpScarico.ResumeLayout(false);
            this.tpScarico.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbAreaTetto;
        private Norrivex.Classi.floatTextBox tbAreaTetto;
        private System.Windows.Forms.Label lbCoefficienteUdometrico;
        private Norrivex.Classi.myComboBox cbCoefficienteUdometrico;
        private System.Windows.Forms.Label lbMateriale;
        private System.Windows.Forms.ComboBox cbMateriale;
        private System.Windows.Forms.Label lbRigidezza;
        private System.Windows.Forms.ComboBox cbRigidezza;
        private System.Windows.Forms.Label lbPendenza;
        private Norrivex.Classi.floatTextBox tbPendenza;
        private System.Windows.Forms.Label lbScabrezza;
        private Norrivex.Classi.myComboBox cbScabrezza;
        private System.Windows.Forms.Label lbGradoRiempimento;
        private Norrivex.Classi.floatTextBox tbGradoRiempimento;
        private System.Windows.Forms.TabControl tabControlPluviali;
        private System.Windows.Forms.TabPage tpGrondaie;
        private System.Windows.Forms.TabPage tpVerticali;
        private System.Windows.Forms.TabPage tpScarico;
        private System.Windows.Forms.Button btCalcola;
    }
}
