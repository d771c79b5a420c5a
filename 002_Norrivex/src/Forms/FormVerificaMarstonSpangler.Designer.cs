namespace Norrivex.Forms
{
    partial class FormVerificaMarstonSpangler
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private string fileName;
        private System.Data.DataRow rwRamo;
        private System.Data.DataTable materiali;
        private System.Data.DataTable terreni;
        private System.Data.DataTable diametri;
        private Norrivex.Classi.rep_sta rep;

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
            label2 = new System.Windows.Forms.Label();
            cbMateriale = new Norrivex.Classi.myComboBox();
            label3 = new System.Windows.Forms.Label();
            cbRigidezza = new Norrivex.Classi.myComboBox();
            label4 = new System.Windows.Forms.Label();
            cbDiametro = new Norrivex.Classi.myComboBox();
            label5 = new System.Windows.Forms.Label();
            tbModuloElasticita = new Norrivex.Classi.floatTextBox();
            label6 = new System.Windows.Forms.Label();
            tbModuloElasticitaL = new Norrivex.Classi.floatTextBox();
            label7 = new System.Windows.Forms.Label();
            tbResistenzaTrazione = new Norrivex.Classi.floatTextBox();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            tbLarghezzaTrincea = new Norrivex.Classi.floatTextBox();
            label10 = new System.Windows.Forms.Label();
            tbProfonditaEstradossoTubo = new Norrivex.Classi.floatTextBox();
            label11 = new System.Windows.Forms.Label();
            cbAngoloSupporto = new Norrivex.Classi.myComboBox();
            label12 = new System.Windows.Forms.Label();
            tbAltezzaFaldaEstradosso = new Norrivex.Classi.floatTextBox();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            cbTerrenoIndisturbato = new Norrivex.Classi.myComboBox();
            label15 = new System.Windows.Forms.Label();
            cbTerrenoRinfranco = new Norrivex.Classi.myComboBox();
            label16 = new System.Windows.Forms.Label();
            cbTipologiaCompattazione = new Norrivex.Classi.myComboBox();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            cbTipologiaTraffico = new Norrivex.Classi.myComboBox();
            label19 = new System.Windows.Forms.Label();
            tbCaricoPDistribuito = new Norrivex.Classi.floatTextBox();
            label20 = new System.Windows.Forms.Label();
            tbLarghezzaDistCarico = new Norrivex.Classi.floatTextBox();
            label21 = new System.Windows.Forms.Label();
            tbLunghezzaDistCarico = new Norrivex.Classi.floatTextBox();
            label22 = new System.Windows.Forms.Label();
            tbCoefficenteDeformazioneDifferita = new Norrivex.Classi.floatTextBox();
            label23 = new System.Windows.Forms.Label();
            tbMaxDefAmmBreve = new Norrivex.Classi.floatTextBox();
            label24 = new System.Windows.Forms.Label();
            tbCoefficenteDeformazioneDifferitaLungo = new Norrivex.Classi.floatTextBox();
            label25 = new System.Windows.Forms.Label();
            tbMaxDefAmmLungo = new Norrivex.Classi.floatTextBox();
            label26 = new System.Windows.Forms.Label();
            tbFattoreProgettazione = new Norrivex.Classi.floatTextBox();
            llCalcola = new System.Windows.Forms.LinkLabel();
            lbRisultato = new System.Windows.Forms.Label();
            llPdf = new System.Windows.Forms.LinkLabel();
            llStampa = new System.Windows.Forms.LinkLabel();
            llExcel = new System.Windows.Forms.LinkLabel();
            btOk = new System.Windows.Forms.Button();
            btAnnulla = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(410, 20);
            label1.Text = Norrivex.Resources.AlgoResource.ALG_RES_STR__30;
            label1.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(12, 41);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(330, 20);
            label2.Text = "Materiale";
            // 
            // cbMateriale
            // 
            cbMateriale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbMateriale.FormattingEnabled = true;
            cbMateriale.Location = new System.Drawing.Point(348, 38);
            cbMateriale.Name = "cbMateriale";
            cbMateriale.Size = new System.Drawing.Size(200, 20);
            cbMateriale.TabIndex = 0;
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(12, 67);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(330, 20);
            label3.Text = "Classe di rigidezza SN [kN/m²]";
            // 
            // cbRigidezza
            // 
            cbRigidezza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbRigidezza.FormattingEnabled = true;
            cbRigidezza.Location = new System.Drawing.Point(348, 64);
            cbRigidezza.Name = "cbRigidezza";
            cbRigidezza.Size = new System.Drawing.Size(200, 20);
            cbRigidezza.TabIndex = 1;
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(12, 93);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(330, 20);
            label4.Text = "Diametro esterno DN/De [mm]";
            // 
            // cbDiametro
            // 
            cbDiametro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbDiametro.FormattingEnabled = true;
            cbDiametro.Location = new System.Drawing.Point(348, 90);
            cbDiametro.Name = "cbDiametro";
            cbDiametro.Size = new System.Drawing.Size(200, 20);
            cbDiametro.TabIndex = 2;
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(12, 119);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(410, 20);
            label5.Text = "Modulo elastico a breve termine [N/mm²]";
            // 
            // tbModuloElasticita
            // 
            tbModuloElasticita.Location = new System.Drawing.Point(428, 116);
            tbModuloElasticita.Name = "tbModuloElasticita";
            tbModuloElasticita.Size = new System.Drawing.Size(120, 20);
            tbModuloElasticita.TabIndex = 3;
            // 
            // label6
            // 
            label6.Location = new System.Drawing.Point(12, 145);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(410, 20);
            label6.Text = "Modulo elastico a lungo termine [N/mm²]";
            // 
            // tbModuloElasticitaL
            // 
            tbModuloElasticitaL.Location = new System.Drawing.Point(428, 142);
            tbModuloElasticitaL.Name = "tbModuloElasticitaL";
            tbModuloElasticitaL.Size = new System.Drawing.Size(120, 20);
            tbModuloElasticitaL.TabIndex = 4;
            // 
            // label7
            // 
            label7.Location = new System.Drawing.Point(12, 171);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(410, 20);
            label7.Text = "Resistenza a trazione del materiale [MPa]";
            // 
            // tbResistenzaTrazione
            // 
            tbResistenzaTrazione.Location = new System.Drawing.Point(428, 168);
            tbResistenzaTrazione.Name = "tbResistenzaTrazione";
            tbResistenzaTrazione.Size = new System.Drawing.Size(120, 20);
            tbResistenzaTrazione.TabIndex = 5;
            // 
            // label8
            // 
            label8.Location = new System.Drawing.Point(12, 197);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(410, 20);
            label8.Text = Norrivex.Resources.AlgoResource.ALG_RES_STR__32;
            label8.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            // 
            // label9
            // 
            label9.Location = new System.Drawing.Point(12, 223);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(410, 20);
            label9.Text = "Larghezza della trincea B [m]";
            // 
            // tbLarghezzaTrincea
            // 
            tbLarghezzaTrincea.Location = new System.Drawing.Point(428, 220);
            tbLarghezzaTrincea.Name = "tbLarghezzaTrincea";
            tbLarghezzaTrincea.Size = new System.Drawing.Size(120, 20);
            tbLarghezzaTrincea.TabIndex = 6;
            // 
            // label10
            // 
            label10.Location = new System.Drawing.Point(12, 249);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(410, 20);
            label10.Text = "Profondità dell'estradosso del tubo H [m]";
            // 
            // tbProfonditaEstradossoTubo
            // 
            tbProfonditaEstradossoTubo.Location = new System.Drawing.Point(428, 246);
            tbProfonditaEstradossoTubo.Name = "tbProfonditaEstradossoTubo";
            tbProfonditaEstradossoTubo.Size = new System.Drawing.Size(120, 20);
            tbProfonditaEstradossoTubo.TabIndex = 7;
            // 
            // label11
            // 
            label11.Location = new System.Drawing.Point(12, 275);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(330, 20);
            label11.Text = "Angolo di supporto α";
            // 
            // cbAngoloSupporto
            // 
            cbAngoloSupporto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbAngoloSupporto.FormattingEnabled = true;
            cbAngoloSupporto.Location = new System.Drawing.Point(348, 272);
            cbAngoloSupporto.Name = "cbAngoloSupporto";
            cbAngoloSupporto.Size = new System.Drawing.Size(200, 20);
            cbAngoloSupporto.TabIndex = 8;
            // 
            // label12
            // 
            label12.Location = new System.Drawing.Point(12, 301);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(410, 20);
            label12.Text = Norrivex.Resources.AlgoResource.ALG_RES_STR__161 + " h [m]";
            // 
            // tbAltezzaFaldaEstradosso
            // 
            tbAltezzaFaldaEstradosso.Location = new System.Drawing.Point(428, 298);
            tbAltezzaFaldaEstradosso.Name = "tbAltezzaFaldaEstradosso";
            tbAltezzaFaldaEstradosso.Size = new System.Drawing.Size(120, 20);
            tbAltezzaFaldaEstradosso.TabIndex = 9;
            // 
            // label13
            // 
            label13.Location = new System.Drawing.Point(12, 327);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(410, 20);
            label13.Text = Norrivex.Resources.AlgoResource.ALG_RES_STR__33;
            label13.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            // 
            // label14
            // 
            label14.Location = new System.Drawing.Point(12, 353);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(330, 20);
            label14.Text = Norrivex.Resources.AlgoResource.ALG_RES_STR__159;
            // 
            // cbTerrenoIndisturbato
            // 
            cbTerrenoIndisturbato.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTerrenoIndisturbato.FormattingEnabled = true;
            cbTerrenoIndisturbato.Location = new System.Drawing.Point(348, 350);
            cbTerrenoIndisturbato.Name = "cbTerrenoIndisturbato";
            cbTerrenoIndisturbato.Size = new System.Drawing.Size(200, 20);
            cbTerrenoIndisturbato.TabIndex = 10;
            // 
            // label15
            // 
            label15.Location = new System.Drawing.Point(12, 379);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(330, 20);
            label15.Text = Norrivex.Resources.AlgoResource.ALG_RES_STR__158;
            // 
            // cbTerrenoRinfranco
            // 
            cbTerrenoRinfranco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTerrenoRinfranco.FormattingEnabled = true;
            cbTerrenoRinfranco.Location = new System.Drawing.Point(348, 376);
            cbTerrenoRinfranco.Name = "cbTerrenoRinfranco";
            cbTerrenoRinfranco.Size = new System.Drawing.Size(200, 20);
            cbTerrenoRinfranco.TabIndex = 11;
            // 
            // label16
            // 
            label16.Location = new System.Drawing.Point(12, 405);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(330, 20);
            label16.Text = Norrivex.Resources.AlgoResource.ALG_RES_STR__160;
            // 
            // cbTipologiaCompattazione
            // 
            cbTipologiaCompattazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTipologiaCompattazione.FormattingEnabled = true;
            cbTipologiaCompattazione.Location = new System.Drawing.Point(348, 402);
            cbTipologiaCompattazione.Name = "cbTipologiaCompattazione";
            cbTipologiaCompattazione.Size = new System.Drawing.Size(200, 20);
            cbTipologiaCompattazione.TabIndex = 12;
            // 
            // label17
            // 
            label17.Location = new System.Drawing.Point(12, 431);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(410, 20);
            label17.Text = Norrivex.Resources.AlgoResource.ALG_RES_STR__164;
            label17.Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold);
            // 
            // label18
            // 
            label18.Location = new System.Drawing.Point(12, 457);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(330, 20);
            label18.Text = Norrivex.Resources.AlgoResource.ALG_RES_STR__157 + " P [kN]";
            // 
            // cbTipologiaTraffico
            // 
            cbTipologiaTraffico.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTipologiaTraffico.FormattingEnabled = true;
            cbTipologiaTraffico.Location = new System.Drawing.Point(348, 454);
            cbTipologiaTraffico.Name = "cbTipologiaTraffico";
            cbTipologiaTraffico.Size = new System.Drawing.Size(200, 20);
            cbTipologiaTraffico.TabIndex = 13;
            // 
            // label19
            // 
            label19.Location = new System.Drawing.Point(12, 483);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(410, 20);
            label19.Text = "Carico distribuito in superficie Pn [" + Norrivex.Resources.AlgoResource.unita_knmq + "]";
            // 
            // tbCaricoPDistribuito
            // 
            tbCaricoPDistribuito.Location = new System.Drawing.Point(428, 480);
            tbCaricoPDistribuito.Name = "tbCaricoPDistribuito";
            tbCaricoPDistribuito.Size = new System.Drawing.Size(120, 20);
            tbCaricoPDistribuito.TabIndex = 14;
            // 
            // label20
            // 
            label20.Location = new System.Drawing.Point(12, 509);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(410, 20);
            label20.Text = "Larghezza dell'area di carico u1 [m]";
            // 
            // tbLarghezzaDistCarico
            // 
            tbLarghezzaDistCarico.Location = new System.Drawing.Point(428, 506);
            tbLarghezzaDistCarico.Name = "tbLarghezzaDistCarico";
            tbLarghezzaDistCarico.Size = new System.Drawing.Size(120, 20);
            tbLarghezzaDistCarico.TabIndex = 15;
            // 
            // label21
            // 
            label21.Location = new System.Drawing.Point(12, 535);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(410, 20);
            label21.Text = "Lunghezza dell'area di carico u2 [m]";
            // 
            // tbLunghezzaDistCarico
            // 
            tbLunghezzaDistCarico.Location = new System.Drawing.Point(428, 532);
            tbLunghezzaDistCarico.Name = "tbLunghezzaDistCarico";
            tbLunghezzaDistCarico.Size = new System.Drawing.Size(120, 20);
            tbLunghezzaDistCarico.TabIndex = 16;
            // 
            // label22
            // 
            label22.Location = new System.Drawing.Point(12, 561);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(410, 20);
            label22.Text = "Coefficiente di deformazione differita (breve termine)";
            // 
            // tbCoefficenteDeformazioneDifferita
            // 
            tbCoefficenteDeformazioneDifferita.Location = new System.Drawing.Point(428, 558);
            tbCoefficenteDeformazioneDifferita.Name = "tbCoefficenteDeformazioneDifferita";
            tbCoefficenteDeformazioneDifferita.Size = new System.Drawing.Size(120, 20);
            tbCoefficenteDeformazioneDifferita.TabIndex = 17;
            // 
            // label23
            // 
            label23.Location = new System.Drawing.Point(12, 587);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(410, 20);
            label23.Text = "Deformazione massima ammissibile a breve termine [%]";
            // 
            // tbMaxDefAmmBreve
            // 
            tbMaxDefAmmBreve.Location = new System.Drawing.Point(428, 584);
            tbMaxDefAmmBreve.Name = "tbMaxDefAmmBreve";
            tbMaxDefAmmBreve.Size = new System.Drawing.Size(120, 20);
            tbMaxDefAmmBreve.TabIndex = 18;
            // 
            // label24
            // 
            label24.Location = new System.Drawing.Point(12, 613);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(410, 20);
            label24.Text = "Coefficiente di deformazione differita (lungo termine)";
            // 
            // tbCoefficenteDeformazioneDifferitaLungo
            // 
            tbCoefficenteDeformazioneDifferitaLungo.Location = new System.Drawing.Point(428, 610);
            tbCoefficenteDeformazioneDifferitaLungo.Name = "tbCoefficenteDeformazioneDifferitaLungo";
            tbCoefficenteDeformazioneDifferitaLungo.Size = new System.Drawing.Size(120, 20);
            tbCoefficenteDeformazioneDifferitaLungo.TabIndex = 19;
            // 
            // label25
            // 
            label25.Location = new System.Drawing.Point(12, 639);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(410, 20);
            label25.Text = "Deformazione massima ammissibile a lungo termine [%]";
            // 
            // tbMaxDefAmmLungo
            // 
            tbMaxDefAmmLungo.Location = new System.Drawing.Point(428, 636);
            tbMaxDefAmmLungo.Name = "tbMaxDefAmmLungo";
            tbMaxDefAmmLungo.Size = new System.Drawing.Size(120, 20);
            tbMaxDefAmmLungo.TabIndex = 20;
            // 
            // label26
            // 
            label26.Location = new System.Drawing.Point(12, 665);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(410, 20);
            label26.Text = "Fattore di progettazione Fs [-]";
            // 
            // tbFattoreProgettazione
            // 
            tbFattoreProgettazione.Location = new System.Drawing.Point(428, 662);
            tbFattoreProgettazione.Name = "tbFattoreProgettazione";
            tbFattoreProgettazione.Size = new System.Drawing.Size(120, 20);
            tbFattoreProgettazione.TabIndex = 21;
            // 
            // llCalcola
            // 
            llCalcola.Location = new System.Drawing.Point(428, 691);
            llCalcola.Name = "llCalcola";
            llCalcola.AutoSize = true;
            llCalcola.TabIndex = 22;
            llCalcola.TabStop = true;
            llCalcola.Text = Norrivex.Resources.AlgoResource.ALG_RES_STR__154;
            // 
            // lbRisultato
            // 
            lbRisultato.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            lbRisultato.Location = new System.Drawing.Point(12, 714);
            lbRisultato.Name = "lbRisultato";
            lbRisultato.Size = new System.Drawing.Size(536, 110);
            lbRisultato.Visible = false;
            // 
            // llPdf
            // 
            llPdf.Location = new System.Drawing.Point(428, 833);
            llPdf.Name = "llPdf";
            llPdf.AutoSize = true;
            llPdf.TabIndex = 23;
            llPdf.TabStop = true;
            llPdf.Text = Norrivex.Resources.AlgoResource.ALG_RES_STR__155;
            // 
            // llStampa
            // 
            llStampa.Location = new System.Drawing.Point(428, 859);
            llStampa.Name = "llStampa";
            llStampa.AutoSize = true;
            llStampa.TabIndex = 24;
            llStampa.TabStop = true;
            llStampa.Text = "Stampa";
            // 
            // llExcel
            // 
            llExcel.Location = new System.Drawing.Point(428, 885);
            llExcel.Name = "llExcel";
            llExcel.AutoSize = true;
            llExcel.TabIndex = 25;
            llExcel.TabStop = true;
            llExcel.Text = Norrivex.Resources.AlgoResource.ALG_RES_STR__156;
            // 
            // btOk
            // 
            btOk.Location = new System.Drawing.Point(392, 916);
            btOk.Name = "btOk";
            btOk.Size = new System.Drawing.Size(75, 23);
            btOk.TabIndex = 26;
            btOk.Text = "OK";
            btOk.UseVisualStyleBackColor = true;
            // 
            // btAnnulla
            // 
            btAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btAnnulla.Location = new System.Drawing.Point(473, 916);
            btAnnulla.Name = "btAnnulla";
            btAnnulla.Size = new System.Drawing.Size(75, 23);
            btAnnulla.TabIndex = 27;
            btAnnulla.Text = "Annulla";
            btAnnulla.UseVisualStyleBackColor = true;
            // 
            // FormVerificaMarstonSpangler
            // 
            CancelButton = btAnnulla;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(580, 640);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(cbMateriale);
            Controls.Add(label3);
            Controls.Add(cbRigidezza);
            Controls.Add(label4);
            Controls.Add(cbDiametro);
            Controls.Add(label5);
            Controls.Add(tbModuloElasticita);
            Controls.Add(label6);
            Controls.Add(tbModuloElasticitaL);
            Controls.Add(label7);
            Controls.Add(tbResistenzaTrazione);
            Controls.Add(label8);
            Controls.Add(label9);
            Controls.Add(tbLarghezzaTrincea);
            Controls.Add(label10);
            Controls.Add(tbProfonditaEstradossoTubo);
            Controls.Add(label11);
            Controls.Add(cbAngoloSupporto);
            Controls.Add(label12);
            Controls.Add(tbAltezzaFaldaEstradosso);
            Controls.Add(label13);
            Controls.Add(label14);
            Controls.Add(cbTerrenoIndisturbato);
            Controls.Add(label15);
            Controls.Add(cbTerrenoRinfranco);
            Controls.Add(label16);
            Controls.Add(cbTipologiaCompattazione);
            Controls.Add(label17);
            Controls.Add(label18);
            Controls.Add(cbTipologiaTraffico);
            Controls.Add(label19);
            Controls.Add(tbCaricoPDistribuito);
            Controls.Add(label20);
            Controls.Add(tbLarghezzaDistCarico);
            Controls.Add(label21);
            Controls.Add(tbLunghezzaDistCarico);
            Controls.Add(label22);
            Controls.Add(tbCoefficenteDeformazioneDifferita);
            Controls.Add(label23);
            Controls.Add(tbMaxDefAmmBreve);
            Controls.Add(label24);
            Controls.Add(tbCoefficenteDeformazioneDifferitaLungo);
            Controls.Add(label25);
            Controls.Add(tbMaxDefAmmLungo);
            Controls.Add(label26);
            Controls.Add(tbFattoreProgettazione);
            Controls.Add(llCalcola);
            Controls.Add(lbRisultato);
            Controls.Add(llPdf);
            Controls.Add(llStampa);
            Controls.Add(llExcel);
            Controls.Add(btOk);
            Controls.Add(btAnnulla);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormVerificaMarstonSpangler";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = Norrivex.Resources.AlgoResource.ALG_RES_STR__153;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        internal Norrivex.Classi.myComboBox cbMateriale;
        private System.Windows.Forms.Label label3;
        internal Norrivex.Classi.myComboBox cbRigidezza;
        private System.Windows.Forms.Label label4;
        internal Norrivex.Classi.myComboBox cbDiametro;
        private System.Windows.Forms.Label label5;
        internal Norrivex.Classi.floatTextBox tbModuloElasticita;
        private System.Windows.Forms.Label label6;
        internal Norrivex.Classi.floatTextBox tbModuloElasticitaL;
        private System.Windows.Forms.Label label7;
        internal Norrivex.Classi.floatTextBox tbResistenzaTrazione;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        internal Norrivex.Classi.floatTextBox tbLarghezzaTrincea;
        private System.Windows.Forms.Label label10;
        internal Norrivex.Classi.floatTextBox tbProfonditaEstradossoTubo;
        private System.Windows.Forms.Label label11;
        internal Norrivex.Classi.myComboBox cbAngoloSupporto;
        private System.Windows.Forms.Label label12;
        internal Norrivex.Classi.floatTextBox tbAltezzaFaldaEstradosso;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        internal Norrivex.Classi.myComboBox cbTerrenoIndisturbato;
        private System.Windows.Forms.Label label15;
        internal Norrivex.Classi.myComboBox cbTerrenoRinfranco;
        private System.Windows.Forms.Label label16;
        internal Norrivex.Classi.myComboBox cbTipologiaCompattazione;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        internal Norrivex.Classi.myComboBox cbTipologiaTraffico;
        private System.Windows.Forms.Label label19;
        internal Norrivex.Classi.floatTextBox tbCaricoPDistribuito;
        private System.Windows.Forms.Label label20;
        internal Norrivex.Classi.floatTextBox tbLarghezzaDistCarico;
        private System.Windows.Forms.Label label21;
        internal Norrivex.Classi.floatTextBox tbLunghezzaDistCarico;
        private System.Windows.Forms.Label label22;
        internal Norrivex.Classi.floatTextBox tbCoefficenteDeformazioneDifferita;
        private System.Windows.Forms.Label label23;
        internal Norrivex.Classi.floatTextBox tbMaxDefAmmBreve;
        private System.Windows.Forms.Label label24;
        internal Norrivex.Classi.floatTextBox tbCoefficenteDeformazioneDifferitaLungo;
        private System.Windows.Forms.Label label25;
        internal Norrivex.Classi.floatTextBox tbMaxDefAmmLungo;
        private System.Windows.Forms.Label label26;
        internal Norrivex.Classi.floatTextBox tbFattoreProgettazione;
        private System.Windows.Forms.LinkLabel llCalcola;
        internal System.Windows.Forms.Label lbRisultato;
        private System.Windows.Forms.LinkLabel llPdf;
        private System.Windows.Forms.LinkLabel llStampa;
        private System.Windows.Forms.LinkLabel llExcel;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnnulla;
    }
}
