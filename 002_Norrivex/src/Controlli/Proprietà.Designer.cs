namespace Norrivex.Controlli {
    partial class Proprietà {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Proprietà));
            this.label7 = new System.Windows.Forms.Label();
            this.generale_bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dati_dataSet = new dbDataSet();
            this.nodi_bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rt_generale_TableAdapter = new Norrivex.dbDataSetTableAdapters.RT_generaleTableAdapter();
            this.rami_bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rt_nodi_TableAdapter = new Norrivex.dbDataSetTableAdapters.RT_nodiTableAdapter();
            this.rt_nodidopo_TableAdapter = new Norrivex.dbDataSetTableAdapters.RT_nodidopoTableAdapter();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelEstesoBordo = new Norrivex.Classi.PanelEsteso();
            this.pbHelpProprieta = new System.Windows.Forms.PictureBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabCatalogo = new System.Windows.Forms.TabPage();
            this.tableLayoutCatalogo = new System.Windows.Forms.TableLayoutPanel();
            this.panelCercaProdotto = new System.Windows.Forms.Panel();
            this.pbCercaProdotto = new System.Windows.Forms.PictureBox();
            this.tbCercaProdotto = new Norrivex.Classi.myTextBox();
            this.panelCercaContainer = new System.Windows.Forms.Panel();
            this.pcCloseCercaProdotti = new System.Windows.Forms.PictureBox();
            this.lvCercaProdotti = new System.Windows.Forms.ListView();
            this.panelContainerCatalogo = new System.Windows.Forms.Panel();
            this.treeViewCatalogo = new Norrivex.Classi.clsMyVistaAlbero();
            this.tabPageRete = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelRete = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutReteBianca = new System.Windows.Forms.TableLayoutPanel();
            this.lbUnderscore = new System.Windows.Forms.Label();
            this.lbAnni = new System.Windows.Forms.Label();
            this.tbCoefficenteN = new Norrivex.Classi.floatTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbCoefficentePluviometrico = new Norrivex.Classi.floatTextBox();
            this.tbTempoRitorno = new Norrivex.Classi.intTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lbTr = new System.Windows.Forms.Label();
            this.lbTempoRitorno = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lb_a = new System.Windows.Forms.Label();
            this.lbCoefficentePluviometrico = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lbN = new System.Windows.Forms.Label();
            this.lbCoefficenteN = new System.Windows.Forms.Label();
            this.lbTipoRete = new System.Windows.Forms.Label();
            this.panelTipoRete = new System.Windows.Forms.Panel();
            this.rbReteBianca = new System.Windows.Forms.RadioButton();
            this.rbReteMista = new System.Windows.Forms.RadioButton();
            this.rbReteNera = new System.Windows.Forms.RadioButton();
            this.tableLayoutValoriDefault = new System.Windows.Forms.TableLayoutPanel();
            this.label17 = new System.Windows.Forms.Label();
            this.tbScabrezzaD = new Norrivex.Classi.floatTextBox();
            this.cbRigidezzaD = new Norrivex.Classi.myComboBox();
            this.cbMaterialeD = new Norrivex.Classi.myComboBox();
            this.lbMaat = new System.Windows.Forms.Label();
            this.lbRigid = new System.Windows.Forms.Label();
            this.lbScabr = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.tbProgetto = new System.Windows.Forms.TextBox();
            this.panelComandiRete = new System.Windows.Forms.Panel();
            this.panelCalcolo1 = new System.Windows.Forms.Panel();
            this.lbCalcolo1 = new System.Windows.Forms.Label();
            this.pbCalcoloIdraulico = new System.Windows.Forms.PictureBox();
            this.pbApri = new System.Windows.Forms.PictureBox();
            this.pbSalva = new System.Windows.Forms.PictureBox();
            this.tabPageNodo = new System.Windows.Forms.TabPage();
            this.linkRicoprimento = new System.Windows.Forms.LinkLabel();
            this.tableLayoutNodo = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutNodoNera = new System.Windows.Forms.TableLayoutPanel();
            this.label30 = new System.Windows.Forms.Label();
            this.tbPortataAbitantiEquivalenti = new Norrivex.Classi.floatTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbPortataUnitaScarico = new Norrivex.Classi.floatTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tableLayoutNodoBianca = new System.Windows.Forms.TableLayoutPanel();
            this.tbTempoIngressoRete = new Norrivex.Classi.floatTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.llTempoIngressoRete = new System.Windows.Forms.LinkLabel();
            this.label24 = new System.Windows.Forms.Label();
            this.llCoefficenteDeflusso = new System.Windows.Forms.LinkLabel();
            this.label33 = new System.Windows.Forms.Label();
            this.tbAreaSottesa = new Norrivex.Classi.floatTextBox();
            this.tbCoefficenteDeflusso = new Norrivex.Classi.floatTextBox();
            this.tableLayoutAltriIngressi = new System.Windows.Forms.TableLayoutPanel();
            this.tbPortataAltriIngressi = new Norrivex.Classi.floatTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelCestinoNodo = new System.Windows.Forms.Panel();
            this.tbCoefficenteFrequenza = new Norrivex.Classi.floatTextBox();
            this.tbTotaleApparecchiIdrosanitari = new Norrivex.Classi.floatTextBox();
            this.tbNumeroAbitantiEquivalenti = new Norrivex.Classi.floatTextBox();
            this.tbPortataNeraMedia = new Norrivex.Classi.floatTextBox();
            this.tbCoefficentePuntaOriario = new Norrivex.Classi.floatTextBox();
            this.tbCoefficentePuntaGiornaliero = new Norrivex.Classi.floatTextBox();
            this.tbCoefficenteAfflussoRete = new Norrivex.Classi.floatTextBox();
            this.tbDotazioneIdrica = new Norrivex.Classi.floatTextBox();
            this.lbCestino = new System.Windows.Forms.Label();
            this.pbCestinoNodo = new System.Windows.Forms.PictureBox();
            this.tabPageRamo = new System.Windows.Forms.TabPage();
            this.tabControlRamo = new System.Windows.Forms.TabControl();
            this.tabPageDatiRamo = new System.Windows.Forms.TabPage();
            this.pbMateriali = new System.Windows.Forms.PictureBox();
            this.panelFinaleRamo = new System.Windows.Forms.Panel();
            this.tb_FATT_PROG = new System.Windows.Forms.TextBox();
            this.tb_DEF_MAX_LUNGO = new System.Windows.Forms.TextBox();
            this.tb_DEF_LUNGO = new System.Windows.Forms.TextBox();
            this.tb_DEF_MAX_BREVE = new System.Windows.Forms.TextBox();
            this.tb_DEF_BREVE = new System.Windows.Forms.TextBox();
            this.tb_LUNGH_CARI = new System.Windows.Forms.TextBox();
            this.tb_LARG_CARI = new System.Windows.Forms.TextBox();
            this.tb_CAR_DIST = new System.Windows.Forms.TextBox();
            this.tb_ST_TRAFFICO = new System.Windows.Forms.TextBox();
            this.tb_ST_FALDA = new System.Windows.Forms.TextBox();
            this.tb_ST_COMPA = new System.Windows.Forms.TextBox();
            this.tb_ST_ANGOLO = new System.Windows.Forms.TextBox();
            this.tb_TIP_TER_RINF = new System.Windows.Forms.TextBox();
            this.tb_TIP_TER_IND = new System.Windows.Forms.TextBox();
            this.tb_PROF_TRINCEA = new System.Windows.Forms.TextBox();
            this.tb_LARGH_TRINCEA = new System.Windows.Forms.TextBox();
            this.tb_SNERVAMENTO = new System.Windows.Forms.TextBox();
            this.tb_ELA_LUNGO = new System.Windows.Forms.TextBox();
            this.tb_ELA_BREVE = new System.Windows.Forms.TextBox();
            this.tb_ST_DN = new System.Windows.Forms.TextBox();
            this.pbCestinoRamo = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.llPortataDaDiametro = new System.Windows.Forms.LinkLabel();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.llBuckling = new System.Windows.Forms.LinkLabel();
            this.label15 = new System.Windows.Forms.Label();
            this.llDiametroDaPortata = new System.Windows.Forms.LinkLabel();
            this.label28 = new System.Windows.Forms.Label();
            this.tbVelocitaMinima = new Norrivex.Classi.floatTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.tbScabrezza = new Norrivex.Classi.floatTextBox();
            this.tbVelocitaMassima = new Norrivex.Classi.floatTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cbSN = new Norrivex.Classi.myComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbMateriale = new Norrivex.Classi.myComboBox();
            this.tbGradoRiempimento = new Norrivex.Classi.floatTextBox();
            this.tbPendenza = new Norrivex.Classi.floatTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tbLunghezza = new Norrivex.Classi.floatTextBox();
            this.pbScabrezzaUM = new System.Windows.Forms.PictureBox();
            this.lbScabrezzaCondotto = new System.Windows.Forms.Label();
            this.tabPageProdottiRamo = new System.Windows.Forms.TabPage();
            this.treeViewProdottiRamo = new System.Windows.Forms.TreeView();
            this.lbProdottiRamo = new System.Windows.Forms.Label();
            this.pbProdottiRamo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.generale_bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dati_dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nodi_bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rami_bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelEstesoBordo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpProprieta)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabCatalogo.SuspendLayout();
            this.tableLayoutCatalogo.SuspendLayout();
            this.panelCercaProdotto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCercaProdotto)).BeginInit();
            this.panelCercaContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcCloseCercaProdotti)).BeginInit();
            this.panelContainerCatalogo.SuspendLayout();
            this.tabPageRete.SuspendLayout();
            this.tableLayoutPanelRete.SuspendLayout();
            this.tableLayoutReteBianca.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panelTipoRete.SuspendLayout();
            this.tableLayoutValoriDefault.SuspendLayout();
            this.panelComandiRete.SuspendLayout();
            this.panelCalcolo1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCalcoloIdraulico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbApri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSalva)).BeginInit();
            this.tabPageNodo.SuspendLayout();
            this.tableLayoutNodo.SuspendLayout();
            this.tableLayoutNodoNera.SuspendLayout();
            this.tableLayoutNodoBianca.SuspendLayout();
            this.tableLayoutAltriIngressi.SuspendLayout();
            this.panelCestinoNodo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCestinoNodo)).BeginInit();
            this.tabPageRamo.SuspendLayout();
            this.tabControlRamo.SuspendLayout();
            this.tabPageDatiRamo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMateriali)).BeginInit();
            this.panelFinaleRamo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCestinoRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbScabrezzaUM)).BeginInit();
            this.tabPageProdottiRamo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProdottiRamo)).BeginInit();
            this.SuspendLayout();
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // generale_bindingSource
            // 
            this.generale_bindingSource.DataMember = "RT_generale";
            this.generale_bindingSource.DataSource = this.dati_dataSet;
            // 
            // dati_dataSet
            // 
            this.dati_dataSet.DataSetName = "dbDataSet";
            this.dati_dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // nodi_bindingSource
            // 
            this.nodi_bindingSource.DataMember = "RT_nodi";
            this.nodi_bindingSource.DataSource = this.dati_dataSet;
            // 
            // rt_generale_TableAdapter
            // 
            this.rt_generale_TableAdapter.ClearBeforeFill = true;
            // 
            // rami_bindingSource
            // 
            this.rami_bindingSource.DataMember = "RT_nodidopo";
            this.rami_bindingSource.DataSource = this.dati_dataSet;
            // 
            // rt_nodi_TableAdapter
            // 
            this.rt_nodi_TableAdapter.ClearBeforeFill = true;
            // 
            // rt_nodidopo_TableAdapter
            // 
            this.rt_nodidopo_TableAdapter.ClearBeforeFill = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = Norrivex.Properties.Resources.trash_32;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // panelEstesoBordo
            // 
            this.panelEstesoBordo.BackColor = System.Drawing.Color.Transparent;
            this.panelEstesoBordo.ColoreBordo = System.Drawing.Color.Gray;
            this.panelEstesoBordo.ColoreFinale = System.Drawing.Color.White;
            this.panelEstesoBordo.ColoreIniziale = System.Drawing.Color.White;
            this.panelEstesoBordo.Controls.Add(this.pbHelpProprieta);
            this.panelEstesoBordo.Controls.Add(this.tabControl1);
            this.panelEstesoBordo.Direzione = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            resources.ApplyResources(this.panelEstesoBordo, "panelEstesoBordo");
            this.panelEstesoBordo.Name = "panelEstesoBordo";
            this.panelEstesoBordo.RaggioBordo = 20;
            // 
            // pbHelpProprieta
            // 
            resources.ApplyResources(this.pbHelpProprieta, "pbHelpProprieta");
            this.pbHelpProprieta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHelpProprieta.Name = "pbHelpProprieta";
            this.pbHelpProprieta.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabCatalogo);
            this.tabControl1.Controls.Add(this.tabPageRete);
            this.tabControl1.Controls.Add(this.tabPageNodo);
            this.tabControl1.Controls.Add(this.tabPageRamo);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabCatalogo
            // 
            this.tabCatalogo.Controls.Add(this.tableLayoutCatalogo);
            resources.ApplyResources(this.tabCatalogo, "tabCatalogo");
            this.tabCatalogo.Name = "tabCatalogo";
            this.tabCatalogo.UseVisualStyleBackColor = true;
            // 
            // tableLayoutCatalogo
            // 
            resources.ApplyResources(this.tableLayoutCatalogo, "tableLayoutCatalogo");
            this.tableLayoutCatalogo.Controls.Add(this.panelCercaProdotto, 0, 0);
            this.tableLayoutCatalogo.Controls.Add(this.panelCercaContainer, 0, 1);
            this.tableLayoutCatalogo.Controls.Add(this.panelContainerCatalogo, 0, 2);
            this.tableLayoutCatalogo.Name = "tableLayoutCatalogo";
            // 
            // panelCercaProdotto
            // 
            this.panelCercaProdotto.Controls.Add(this.pbCercaProdotto);
            this.panelCercaProdotto.Controls.Add(this.tbCercaProdotto);
            resources.ApplyResources(this.panelCercaProdotto, "panelCercaProdotto");
            this.panelCercaProdotto.Name = "panelCercaProdotto";
            // 
            // pbCercaProdotto
            // 
            resources.ApplyResources(this.pbCercaProdotto, "pbCercaProdotto");
            this.pbCercaProdotto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCercaProdotto.Image = Norrivex.Properties.Resources.lente;
            this.pbCercaProdotto.Name = "pbCercaProdotto";
            this.pbCercaProdotto.TabStop = false;
            // 
            // tbCercaProdotto
            // 
            resources.ApplyResources(this.tbCercaProdotto, "tbCercaProdotto");
            this.tbCercaProdotto.ForeColor = System.Drawing.Color.Black;
            this.tbCercaProdotto.Name = "tbCercaProdotto";
            // 
            // panelCercaContainer
            // 
            this.panelCercaContainer.Controls.Add(this.pcCloseCercaProdotti);
            this.panelCercaContainer.Controls.Add(this.lvCercaProdotti);
            resources.ApplyResources(this.panelCercaContainer, "panelCercaContainer");
            this.panelCercaContainer.Name = "panelCercaContainer";
            // 
            // pcCloseCercaProdotti
            // 
            resources.ApplyResources(this.pcCloseCercaProdotti, "pcCloseCercaProdotti");
            this.pcCloseCercaProdotti.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcCloseCercaProdotti.Image = Norrivex.Properties.Resources.close_16;
            this.pcCloseCercaProdotti.Name = "pcCloseCercaProdotti";
            this.pcCloseCercaProdotti.TabStop = false;
            // 
            // lvCercaProdotti
            // 
            resources.ApplyResources(this.lvCercaProdotti, "lvCercaProdotti");
            this.lvCercaProdotti.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvCercaProdotti.FullRowSelect = true;
            this.lvCercaProdotti.GridLines = true;
            this.lvCercaProdotti.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvCercaProdotti.MultiSelect = false;
            this.lvCercaProdotti.Name = "lvCercaProdotti";
            this.lvCercaProdotti.UseCompatibleStateImageBehavior = false;
            this.lvCercaProdotti.View = System.Windows.Forms.View.Details;
            // 
            // panelContainerCatalogo
            // 
            this.panelContainerCatalogo.BackColor = System.Drawing.SystemColors.Window;
            this.panelContainerCatalogo.Controls.Add(this.treeViewCatalogo);
            resources.ApplyResources(this.panelContainerCatalogo, "panelContainerCatalogo");
            this.panelContainerCatalogo.Name = "panelContainerCatalogo";
            // 
            // treeViewCatalogo
            // 
            resources.ApplyResources(this.treeViewCatalogo, "treeViewCatalogo");
            this.treeViewCatalogo.BackColor = System.Drawing.SystemColors.ControlLight;
            this.treeViewCatalogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeViewCatalogo.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.treeViewCatalogo.ItemHeight = 16;
            this.treeViewCatalogo.Name = "treeViewCatalogo";
            // 
            // tabPageRete
            // 
            resources.ApplyResources(this.tabPageRete, "tabPageRete");
            this.tabPageRete.Controls.Add(this.tableLayoutPanelRete);
            this.tabPageRete.Controls.Add(this.panelComandiRete);
            this.tabPageRete.Name = "tabPageRete";
            this.tabPageRete.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelRete
            // 
            resources.ApplyResources(this.tableLayoutPanelRete, "tableLayoutPanelRete");
            this.tableLayoutPanelRete.Controls.Add(this.tableLayoutReteBianca, 0, 3);
            this.tableLayoutPanelRete.Controls.Add(this.lbTipoRete, 0, 0);
            this.tableLayoutPanelRete.Controls.Add(this.panelTipoRete, 0, 1);
            this.tableLayoutPanelRete.Controls.Add(this.tableLayoutValoriDefault, 0, 4);
            this.tableLayoutPanelRete.Name = "tableLayoutPanelRete";
            // 
            // tableLayoutReteBianca
            // 
            resources.ApplyResources(this.tableLayoutReteBianca, "tableLayoutReteBianca");
            this.tableLayoutReteBianca.Controls.Add(this.lbUnderscore, 1, 8);
            this.tableLayoutReteBianca.Controls.Add(this.lbAnni, 1, 2);
            this.tableLayoutReteBianca.Controls.Add(this.tbCoefficenteN, 0, 8);
            this.tableLayoutReteBianca.Controls.Add(this.label11, 1, 5);
            this.tableLayoutReteBianca.Controls.Add(this.tbCoefficentePluviometrico, 0, 5);
            this.tableLayoutReteBianca.Controls.Add(this.tbTempoRitorno, 0, 2);
            this.tableLayoutReteBianca.Controls.Add(this.panel3, 0, 4);
            this.tableLayoutReteBianca.Controls.Add(this.panel4, 0, 7);
            this.tableLayoutReteBianca.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutReteBianca.Controls.Add(this.panel6, 0, 0);
            this.tableLayoutReteBianca.Controls.Add(this.panel7, 0, 3);
            this.tableLayoutReteBianca.Controls.Add(this.panel8, 0, 6);
            this.tableLayoutReteBianca.Name = "tableLayoutReteBianca";
            // 
            // lbUnderscore
            // 
            resources.ApplyResources(this.lbUnderscore, "lbUnderscore");
            this.lbUnderscore.Name = "lbUnderscore";
            // 
            // lbAnni
            // 
            resources.ApplyResources(this.lbAnni, "lbAnni");
            this.lbAnni.Name = "lbAnni";
            // 
            // tbCoefficenteN
            // 
            this.tbCoefficenteN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.generale_bindingSource, "CoefficenteN", true));
            resources.ApplyResources(this.tbCoefficenteN, "tbCoefficenteN");
            this.tbCoefficenteN.Name = "tbCoefficenteN";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // tbCoefficentePluviometrico
            // 
            this.tbCoefficentePluviometrico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.generale_bindingSource, "CoefficentePluviometricoOrario", true));
            resources.ApplyResources(this.tbCoefficentePluviometrico, "tbCoefficentePluviometrico");
            this.tbCoefficentePluviometrico.Name = "tbCoefficentePluviometrico";
            // 
            // tbTempoRitorno
            // 
            this.tbTempoRitorno.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.generale_bindingSource, "TempoRitorno", true));
            resources.ApplyResources(this.tbTempoRitorno, "tbTempoRitorno");
            this.tbTempoRitorno.Name = "tbTempoRitorno";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tableLayoutReteBianca.SetColumnSpan(this.panel3, 2);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tableLayoutReteBianca.SetColumnSpan(this.panel4, 2);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tableLayoutReteBianca.SetColumnSpan(this.panel5, 2);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            this.tableLayoutReteBianca.SetColumnSpan(this.panel6, 2);
            this.panel6.Controls.Add(this.lbTr);
            this.panel6.Controls.Add(this.lbTempoRitorno);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // lbTr
            // 
            resources.ApplyResources(this.lbTr, "lbTr");
            this.lbTr.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbTr.Name = "lbTr";
            // 
            // lbTempoRitorno
            // 
            resources.ApplyResources(this.lbTempoRitorno, "lbTempoRitorno");
            this.lbTempoRitorno.Name = "lbTempoRitorno";
            // 
            // panel7
            // 
            this.tableLayoutReteBianca.SetColumnSpan(this.panel7, 2);
            this.panel7.Controls.Add(this.lb_a);
            this.panel7.Controls.Add(this.lbCoefficentePluviometrico);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // lb_a
            // 
            resources.ApplyResources(this.lb_a, "lb_a");
            this.lb_a.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lb_a.Name = "lb_a";
            // 
            // lbCoefficentePluviometrico
            // 
            resources.ApplyResources(this.lbCoefficentePluviometrico, "lbCoefficentePluviometrico");
            this.lbCoefficentePluviometrico.Name = "lbCoefficentePluviometrico";
            // 
            // panel8
            // 
            this.tableLayoutReteBianca.SetColumnSpan(this.panel8, 2);
            this.panel8.Controls.Add(this.lbN);
            this.panel8.Controls.Add(this.lbCoefficenteN);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // lbN
            // 
            resources.ApplyResources(this.lbN, "lbN");
            this.lbN.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbN.Name = "lbN";
            // 
            // lbCoefficenteN
            // 
            resources.ApplyResources(this.lbCoefficenteN, "lbCoefficenteN");
            this.lbCoefficenteN.Name = "lbCoefficenteN";
            // 
            // lbTipoRete
            // 
            resources.ApplyResources(this.lbTipoRete, "lbTipoRete");
            this.lbTipoRete.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbTipoRete.Name = "lbTipoRete";
            // 
            // panelTipoRete
            // 
            this.panelTipoRete.Controls.Add(this.rbReteBianca);
            this.panelTipoRete.Controls.Add(this.rbReteMista);
            this.panelTipoRete.Controls.Add(this.rbReteNera);
            resources.ApplyResources(this.panelTipoRete, "panelTipoRete");
            this.panelTipoRete.Name = "panelTipoRete";
            // 
            // rbReteBianca
            // 
            resources.ApplyResources(this.rbReteBianca, "rbReteBianca");
            this.rbReteBianca.Name = "rbReteBianca";
            this.rbReteBianca.TabStop = true;
            this.rbReteBianca.UseVisualStyleBackColor = true;
            // 
            // rbReteMista
            // 
            resources.ApplyResources(this.rbReteMista, "rbReteMista");
            this.rbReteMista.Name = "rbReteMista";
            this.rbReteMista.TabStop = true;
            this.rbReteMista.UseVisualStyleBackColor = true;
            // 
            // rbReteNera
            // 
            resources.ApplyResources(this.rbReteNera, "rbReteNera");
            this.rbReteNera.Name = "rbReteNera";
            this.rbReteNera.TabStop = true;
            this.rbReteNera.UseVisualStyleBackColor = true;
            // 
            // tableLayoutValoriDefault
            // 
            resources.ApplyResources(this.tableLayoutValoriDefault, "tableLayoutValoriDefault");
            this.tableLayoutValoriDefault.Controls.Add(this.label17, 0, 0);
            this.tableLayoutValoriDefault.Controls.Add(this.tbScabrezzaD, 0, 3);
            this.tableLayoutValoriDefault.Controls.Add(this.cbRigidezzaD, 0, 2);
            this.tableLayoutValoriDefault.Controls.Add(this.cbMaterialeD, 0, 1);
            this.tableLayoutValoriDefault.Controls.Add(this.lbMaat, 1, 1);
            this.tableLayoutValoriDefault.Controls.Add(this.lbRigid, 1, 2);
            this.tableLayoutValoriDefault.Controls.Add(this.lbScabr, 1, 3);
            this.tableLayoutValoriDefault.Controls.Add(this.label39, 0, 4);
            this.tableLayoutValoriDefault.Controls.Add(this.label40, 1, 5);
            this.tableLayoutValoriDefault.Controls.Add(this.label41, 1, 6);
            this.tableLayoutValoriDefault.Controls.Add(this.dateTimePicker1, 0, 6);
            this.tableLayoutValoriDefault.Controls.Add(this.tbProgetto, 0, 5);
            this.tableLayoutValoriDefault.Name = "tableLayoutValoriDefault";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label17.Name = "label17";
            // 
            // tbScabrezzaD
            // 
            this.tbScabrezzaD.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.generale_bindingSource, "ScabrezzaD", true));
            resources.ApplyResources(this.tbScabrezzaD, "tbScabrezzaD");
            this.tbScabrezzaD.Name = "tbScabrezzaD";
            // 
            // cbRigidezzaD
            // 
            this.cbRigidezzaD.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.generale_bindingSource, "RigidezzaD", true));
            this.cbRigidezzaD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRigidezzaD.FormattingEnabled = true;
            resources.ApplyResources(this.cbRigidezzaD, "cbRigidezzaD");
            this.cbRigidezzaD.Name = "cbRigidezzaD";
            // 
            // cbMaterialeD
            // 
            this.cbMaterialeD.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.generale_bindingSource, "MaterialeD", true));
            this.cbMaterialeD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaterialeD.FormattingEnabled = true;
            resources.ApplyResources(this.cbMaterialeD, "cbMaterialeD");
            this.cbMaterialeD.Name = "cbMaterialeD";
            // 
            // lbMaat
            // 
            resources.ApplyResources(this.lbMaat, "lbMaat");
            this.lbMaat.Name = "lbMaat";
            // 
            // lbRigid
            // 
            resources.ApplyResources(this.lbRigid, "lbRigid");
            this.lbRigid.Name = "lbRigid";
            // 
            // lbScabr
            // 
            resources.ApplyResources(this.lbScabr, "lbScabr");
            this.lbScabr.Name = "lbScabr";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label39.Name = "label39";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.generale_bindingSource, "Data", true));
            resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
            this.dateTimePicker1.Name = "dateTimePicker1";
            // 
            // tbProgetto
            // 
            this.tbProgetto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.generale_bindingSource, "NomeProgetto", true));
            resources.ApplyResources(this.tbProgetto, "tbProgetto");
            this.tbProgetto.Name = "tbProgetto";
            // 
            // panelComandiRete
            // 
            this.panelComandiRete.Controls.Add(this.panelCalcolo1);
            this.panelComandiRete.Controls.Add(this.pbApri);
            this.panelComandiRete.Controls.Add(this.pbSalva);
            resources.ApplyResources(this.panelComandiRete, "panelComandiRete");
            this.panelComandiRete.Name = "panelComandiRete";
            // 
            // panelCalcolo1
            // 
            this.panelCalcolo1.Controls.Add(this.lbCalcolo1);
            this.panelCalcolo1.Controls.Add(this.pbCalcoloIdraulico);
            this.panelCalcolo1.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.panelCalcolo1, "panelCalcolo1");
            this.panelCalcolo1.Name = "panelCalcolo1";
            // 
            // lbCalcolo1
            // 
            resources.ApplyResources(this.lbCalcolo1, "lbCalcolo1");
            this.lbCalcolo1.Name = "lbCalcolo1";
            // 
            // pbCalcoloIdraulico
            // 
            this.pbCalcoloIdraulico.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCalcoloIdraulico.Image = Norrivex.Properties.Resources.redo_32;
            resources.ApplyResources(this.pbCalcoloIdraulico, "pbCalcoloIdraulico");
            this.pbCalcoloIdraulico.Name = "pbCalcoloIdraulico";
            this.pbCalcoloIdraulico.TabStop = false;
            // 
            // pbApri
            // 
            resources.ApplyResources(this.pbApri, "pbApri");
            this.pbApri.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbApri.Image = Norrivex.Properties.Resources.folder_open_32;
            this.pbApri.Name = "pbApri";
            this.pbApri.TabStop = false;
            // 
            // pbSalva
            // 
            resources.ApplyResources(this.pbSalva, "pbSalva");
            this.pbSalva.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSalva.Image = Norrivex.Properties.Resources.save_32;
            this.pbSalva.Name = "pbSalva";
            this.pbSalva.TabStop = false;
            // 
            // tabPageNodo
            // 
            resources.ApplyResources(this.tabPageNodo, "tabPageNodo");
            this.tabPageNodo.Controls.Add(this.linkRicoprimento);
            this.tabPageNodo.Controls.Add(this.tableLayoutNodo);
            this.tabPageNodo.Controls.Add(this.panelCestinoNodo);
            this.tabPageNodo.Name = "tabPageNodo";
            this.tabPageNodo.UseVisualStyleBackColor = true;
            this.tabPageNodo.Click += new System.EventHandler(this.tabPageNodo_Click);
            // 
            // linkRicoprimento
            // 
            resources.ApplyResources(this.linkRicoprimento, "linkRicoprimento");
            this.linkRicoprimento.Name = "linkRicoprimento";
            this.linkRicoprimento.TabStop = true;
            // 
            // tableLayoutNodo
            // 
            resources.ApplyResources(this.tableLayoutNodo, "tableLayoutNodo");
            this.tableLayoutNodo.Controls.Add(this.tableLayoutNodoNera, 0, 0);
            this.tableLayoutNodo.Controls.Add(this.tableLayoutNodoBianca, 0, 2);
            this.tableLayoutNodo.Controls.Add(this.tableLayoutAltriIngressi, 0, 1);
            this.tableLayoutNodo.Name = "tableLayoutNodo";
            // 
            // tableLayoutNodoNera
            // 
            resources.ApplyResources(this.tableLayoutNodoNera, "tableLayoutNodoNera");
            this.tableLayoutNodoNera.Controls.Add(this.label30, 1, 1);
            this.tableLayoutNodoNera.Controls.Add(this.tbPortataAbitantiEquivalenti, 0, 1);
            this.tableLayoutNodoNera.Controls.Add(this.label3, 1, 0);
            this.tableLayoutNodoNera.Controls.Add(this.tbPortataUnitaScarico, 0, 5);
            this.tableLayoutNodoNera.Controls.Add(this.label31, 1, 5);
            this.tableLayoutNodoNera.Controls.Add(this.label4, 1, 3);
            this.tableLayoutNodoNera.Name = "tableLayoutNodoNera";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // tbPortataAbitantiEquivalenti
            // 
            this.tbPortataAbitantiEquivalenti.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbPortataAbitantiEquivalenti.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "nodo_portataAbitantiEquivalenti", true));
            resources.ApplyResources(this.tbPortataAbitantiEquivalenti, "tbPortataAbitantiEquivalenti");
            this.tbPortataAbitantiEquivalenti.Name = "tbPortataAbitantiEquivalenti";
            this.tbPortataAbitantiEquivalenti.ReadOnly = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.tableLayoutNodoNera.SetColumnSpan(this.label3, 2);
            this.label3.Name = "label3";
            // 
            // tbPortataUnitaScarico
            // 
            this.tbPortataUnitaScarico.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tbPortataUnitaScarico.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "nodo_portataUnitaScarico", true));
            resources.ApplyResources(this.tbPortataUnitaScarico, "tbPortataUnitaScarico");
            this.tbPortataUnitaScarico.Name = "tbPortataUnitaScarico";
            this.tbPortataUnitaScarico.ReadOnly = true;
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.tableLayoutNodoNera.SetColumnSpan(this.label4, 2);
            this.label4.Name = "label4";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // tableLayoutNodoBianca
            // 
            resources.ApplyResources(this.tableLayoutNodoBianca, "tableLayoutNodoBianca");
            this.tableLayoutNodoBianca.Controls.Add(this.tbTempoIngressoRete, 0, 5);
            this.tableLayoutNodoBianca.Controls.Add(this.label5, 0, 0);
            this.tableLayoutNodoBianca.Controls.Add(this.label1, 0, 4);
            this.tableLayoutNodoBianca.Controls.Add(this.label6, 0, 2);
            this.tableLayoutNodoBianca.Controls.Add(this.label23, 1, 5);
            this.tableLayoutNodoBianca.Controls.Add(this.llTempoIngressoRete, 2, 5);
            this.tableLayoutNodoBianca.Controls.Add(this.label24, 1, 3);
            this.tableLayoutNodoBianca.Controls.Add(this.llCoefficenteDeflusso, 2, 3);
            this.tableLayoutNodoBianca.Controls.Add(this.label33, 1, 1);
            this.tableLayoutNodoBianca.Controls.Add(this.tbAreaSottesa, 0, 1);
            this.tableLayoutNodoBianca.Controls.Add(this.tbCoefficenteDeflusso, 0, 3);
            this.tableLayoutNodoBianca.Name = "tableLayoutNodoBianca";
            // 
            // tbTempoIngressoRete
            // 
            this.tbTempoIngressoRete.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "nodo_TempoIngressoRete", true));
            resources.ApplyResources(this.tbTempoIngressoRete, "tbTempoIngressoRete");
            this.tbTempoIngressoRete.Name = "tbTempoIngressoRete";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.tableLayoutNodoBianca.SetColumnSpan(this.label5, 3);
            this.label5.Name = "label5";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.tableLayoutNodoBianca.SetColumnSpan(this.label1, 3);
            this.label1.Name = "label1";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.tableLayoutNodoBianca.SetColumnSpan(this.label6, 3);
            this.label6.Name = "label6";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // llTempoIngressoRete
            // 
            resources.ApplyResources(this.llTempoIngressoRete, "llTempoIngressoRete");
            this.llTempoIngressoRete.Name = "llTempoIngressoRete";
            this.llTempoIngressoRete.TabStop = true;
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // llCoefficenteDeflusso
            // 
            resources.ApplyResources(this.llCoefficenteDeflusso, "llCoefficenteDeflusso");
            this.llCoefficenteDeflusso.Name = "llCoefficenteDeflusso";
            this.llCoefficenteDeflusso.TabStop = true;
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.tableLayoutNodoBianca.SetColumnSpan(this.label33, 2);
            this.label33.Name = "label33";
            // 
            // tbAreaSottesa
            // 
            this.tbAreaSottesa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "nodo_AreaSottesa", true));
            resources.ApplyResources(this.tbAreaSottesa, "tbAreaSottesa");
            this.tbAreaSottesa.Name = "tbAreaSottesa";
            // 
            // tbCoefficenteDeflusso
            // 
            this.tbCoefficenteDeflusso.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "nodo_CoefficenteDeflusso", true));
            resources.ApplyResources(this.tbCoefficenteDeflusso, "tbCoefficenteDeflusso");
            this.tbCoefficenteDeflusso.Name = "tbCoefficenteDeflusso";
            // 
            // tableLayoutAltriIngressi
            // 
            resources.ApplyResources(this.tableLayoutAltriIngressi, "tableLayoutAltriIngressi");
            this.tableLayoutAltriIngressi.Controls.Add(this.tbPortataAltriIngressi, 0, 1);
            this.tableLayoutAltriIngressi.Controls.Add(this.label32, 1, 1);
            this.tableLayoutAltriIngressi.Controls.Add(this.label2, 1, 0);
            this.tableLayoutAltriIngressi.Name = "tableLayoutAltriIngressi";
            // 
            // tbPortataAltriIngressi
            // 
            this.tbPortataAltriIngressi.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "nodo_portataAltriIngressi", true));
            resources.ApplyResources(this.tbPortataAltriIngressi, "tbPortataAltriIngressi");
            this.tbPortataAltriIngressi.Name = "tbPortataAltriIngressi";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.tableLayoutAltriIngressi.SetColumnSpan(this.label2, 2);
            this.label2.Name = "label2";
            // 
            // panelCestinoNodo
            // 
            this.panelCestinoNodo.Controls.Add(this.tbCoefficenteFrequenza);
            this.panelCestinoNodo.Controls.Add(this.tbTotaleApparecchiIdrosanitari);
            this.panelCestinoNodo.Controls.Add(this.tbNumeroAbitantiEquivalenti);
            this.panelCestinoNodo.Controls.Add(this.tbPortataNeraMedia);
            this.panelCestinoNodo.Controls.Add(this.tbCoefficentePuntaOriario);
            this.panelCestinoNodo.Controls.Add(this.tbCoefficentePuntaGiornaliero);
            this.panelCestinoNodo.Controls.Add(this.tbCoefficenteAfflussoRete);
            this.panelCestinoNodo.Controls.Add(this.tbDotazioneIdrica);
            this.panelCestinoNodo.Controls.Add(this.lbCestino);
            this.panelCestinoNodo.Controls.Add(this.pbCestinoNodo);
            resources.ApplyResources(this.panelCestinoNodo, "panelCestinoNodo");
            this.panelCestinoNodo.Name = "panelCestinoNodo";
            // 
            // tbCoefficenteFrequenza
            // 
            this.tbCoefficenteFrequenza.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "nodo_CoefficenteFrequenza", true));
            resources.ApplyResources(this.tbCoefficenteFrequenza, "tbCoefficenteFrequenza");
            this.tbCoefficenteFrequenza.Name = "tbCoefficenteFrequenza";
            // 
            // tbTotaleApparecchiIdrosanitari
            // 
            this.tbTotaleApparecchiIdrosanitari.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "nodo_portataTotaleApparecchiIdrosnitari", true));
            resources.ApplyResources(this.tbTotaleApparecchiIdrosanitari, "tbTotaleApparecchiIdrosanitari");
            this.tbTotaleApparecchiIdrosanitari.Name = "tbTotaleApparecchiIdrosanitari";
            // 
            // tbNumeroAbitantiEquivalenti
            // 
            this.tbNumeroAbitantiEquivalenti.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "nodo_numeroAbitantiEquivalenti", true));
            resources.ApplyResources(this.tbNumeroAbitantiEquivalenti, "tbNumeroAbitantiEquivalenti");
            this.tbNumeroAbitantiEquivalenti.Name = "tbNumeroAbitantiEquivalenti";
            // 
            // tbPortataNeraMedia
            // 
            this.tbPortataNeraMedia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "nodo_PortataNeraMedia", true));
            resources.ApplyResources(this.tbPortataNeraMedia, "tbPortataNeraMedia");
            this.tbPortataNeraMedia.Name = "tbPortataNeraMedia";
            // 
            // tbCoefficentePuntaOriario
            // 
            this.tbCoefficentePuntaOriario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "nodo_CoefficentePuntaOrario", true));
            resources.ApplyResources(this.tbCoefficentePuntaOriario, "tbCoefficentePuntaOriario");
            this.tbCoefficentePuntaOriario.Name = "tbCoefficentePuntaOriario";
            // 
            // tbCoefficentePuntaGiornaliero
            // 
            this.tbCoefficentePuntaGiornaliero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "nodo_CoefficentePuntaGiornaliero", true));
            resources.ApplyResources(this.tbCoefficentePuntaGiornaliero, "tbCoefficentePuntaGiornaliero");
            this.tbCoefficentePuntaGiornaliero.Name = "tbCoefficentePuntaGiornaliero";
            // 
            // tbCoefficenteAfflussoRete
            // 
            this.tbCoefficenteAfflussoRete.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "nodo_CoefficenteAfflussoRete", true));
            resources.ApplyResources(this.tbCoefficenteAfflussoRete, "tbCoefficenteAfflussoRete");
            this.tbCoefficenteAfflussoRete.Name = "tbCoefficenteAfflussoRete";
            // 
            // tbDotazioneIdrica
            // 
            this.tbDotazioneIdrica.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "nodo_DotazioneIdrica", true));
            resources.ApplyResources(this.tbDotazioneIdrica, "tbDotazioneIdrica");
            this.tbDotazioneIdrica.Name = "tbDotazioneIdrica";
            // 
            // lbCestino
            // 
            resources.ApplyResources(this.lbCestino, "lbCestino");
            this.lbCestino.Name = "lbCestino";
            // 
            // pbCestinoNodo
            // 
            this.pbCestinoNodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCestinoNodo.Image = Norrivex.Properties.Resources.trash_32;
            resources.ApplyResources(this.pbCestinoNodo, "pbCestinoNodo");
            this.pbCestinoNodo.Name = "pbCestinoNodo";
            this.pbCestinoNodo.TabStop = false;
            // 
            // tabPageRamo
            // 
            this.tabPageRamo.Controls.Add(this.tabControlRamo);
            resources.ApplyResources(this.tabPageRamo, "tabPageRamo");
            this.tabPageRamo.Name = "tabPageRamo";
            this.tabPageRamo.UseVisualStyleBackColor = true;
            // 
            // tabControlRamo
            // 
            resources.ApplyResources(this.tabControlRamo, "tabControlRamo");
            this.tabControlRamo.Controls.Add(this.tabPageDatiRamo);
            this.tabControlRamo.Controls.Add(this.tabPageProdottiRamo);
            this.tabControlRamo.Multiline = true;
            this.tabControlRamo.Name = "tabControlRamo";
            this.tabControlRamo.SelectedIndex = 0;
            // 
            // tabPageDatiRamo
            // 
            resources.ApplyResources(this.tabPageDatiRamo, "tabPageDatiRamo");
            this.tabPageDatiRamo.Controls.Add(this.pbMateriali);
            this.tabPageDatiRamo.Controls.Add(this.panelFinaleRamo);
            this.tabPageDatiRamo.Controls.Add(this.label16);
            this.tabPageDatiRamo.Controls.Add(this.llPortataDaDiametro);
            this.tabPageDatiRamo.Controls.Add(this.label25);
            this.tabPageDatiRamo.Controls.Add(this.label26);
            this.tabPageDatiRamo.Controls.Add(this.llBuckling);
            this.tabPageDatiRamo.Controls.Add(this.label15);
            this.tabPageDatiRamo.Controls.Add(this.llDiametroDaPortata);
            this.tabPageDatiRamo.Controls.Add(this.label28);
            this.tabPageDatiRamo.Controls.Add(this.tbVelocitaMinima);
            this.tabPageDatiRamo.Controls.Add(this.label20);
            this.tabPageDatiRamo.Controls.Add(this.label29);
            this.tabPageDatiRamo.Controls.Add(this.tbScabrezza);
            this.tabPageDatiRamo.Controls.Add(this.tbVelocitaMassima);
            this.tabPageDatiRamo.Controls.Add(this.label19);
            this.tabPageDatiRamo.Controls.Add(this.label34);
            this.tabPageDatiRamo.Controls.Add(this.label18);
            this.tabPageDatiRamo.Controls.Add(this.cbSN);
            this.tabPageDatiRamo.Controls.Add(this.label21);
            this.tabPageDatiRamo.Controls.Add(this.cbMateriale);
            this.tabPageDatiRamo.Controls.Add(this.tbGradoRiempimento);
            this.tabPageDatiRamo.Controls.Add(this.tbPendenza);
            this.tabPageDatiRamo.Controls.Add(this.label22);
            this.tabPageDatiRamo.Controls.Add(this.label35);
            this.tabPageDatiRamo.Controls.Add(this.label27);
            this.tabPageDatiRamo.Controls.Add(this.tbLunghezza);
            this.tabPageDatiRamo.Controls.Add(this.pbScabrezzaUM);
            this.tabPageDatiRamo.Controls.Add(this.lbScabrezzaCondotto);
            this.tabPageDatiRamo.Name = "tabPageDatiRamo";
            this.tabPageDatiRamo.UseVisualStyleBackColor = true;
            // 
            // pbMateriali
            // 
            this.pbMateriali.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pbMateriali, "pbMateriali");
            this.pbMateriali.Name = "pbMateriali";
            this.pbMateriali.TabStop = false;
            this.pbMateriali.Click += new System.EventHandler(this.pbMateriali_Click);
            // 
            // panelFinaleRamo
            // 
            this.panelFinaleRamo.Controls.Add(this.tb_FATT_PROG);
            this.panelFinaleRamo.Controls.Add(this.tb_DEF_MAX_LUNGO);
            this.panelFinaleRamo.Controls.Add(this.tb_DEF_LUNGO);
            this.panelFinaleRamo.Controls.Add(this.tb_DEF_MAX_BREVE);
            this.panelFinaleRamo.Controls.Add(this.tb_DEF_BREVE);
            this.panelFinaleRamo.Controls.Add(this.tb_LUNGH_CARI);
            this.panelFinaleRamo.Controls.Add(this.tb_LARG_CARI);
            this.panelFinaleRamo.Controls.Add(this.tb_CAR_DIST);
            this.panelFinaleRamo.Controls.Add(this.tb_ST_TRAFFICO);
            this.panelFinaleRamo.Controls.Add(this.tb_ST_FALDA);
            this.panelFinaleRamo.Controls.Add(this.tb_ST_COMPA);
            this.panelFinaleRamo.Controls.Add(this.tb_ST_ANGOLO);
            this.panelFinaleRamo.Controls.Add(this.tb_TIP_TER_RINF);
            this.panelFinaleRamo.Controls.Add(this.tb_TIP_TER_IND);
            this.panelFinaleRamo.Controls.Add(this.tb_PROF_TRINCEA);
            this.panelFinaleRamo.Controls.Add(this.tb_LARGH_TRINCEA);
            this.panelFinaleRamo.Controls.Add(this.tb_SNERVAMENTO);
            this.panelFinaleRamo.Controls.Add(this.tb_ELA_LUNGO);
            this.panelFinaleRamo.Controls.Add(this.tb_ELA_BREVE);
            this.panelFinaleRamo.Controls.Add(this.tb_ST_DN);
            this.panelFinaleRamo.Controls.Add(this.pbCestinoRamo);
            this.panelFinaleRamo.Controls.Add(this.label8);
            resources.ApplyResources(this.panelFinaleRamo, "panelFinaleRamo");
            this.panelFinaleRamo.Name = "panelFinaleRamo";
            // 
            // tb_FATT_PROG
            // 
            this.tb_FATT_PROG.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_FATT_PROG", true));
            resources.ApplyResources(this.tb_FATT_PROG, "tb_FATT_PROG");
            this.tb_FATT_PROG.Name = "tb_FATT_PROG";
            this.tb_FATT_PROG.TextChanged += new System.EventHandler(this.textBox19_TextChanged);
            // 
            // tb_DEF_MAX_LUNGO
            // 
            this.tb_DEF_MAX_LUNGO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_DEF_MAX_LUNGO", true));
            resources.ApplyResources(this.tb_DEF_MAX_LUNGO, "tb_DEF_MAX_LUNGO");
            this.tb_DEF_MAX_LUNGO.Name = "tb_DEF_MAX_LUNGO";
            // 
            // tb_DEF_LUNGO
            // 
            this.tb_DEF_LUNGO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_DEF_LUNGO", true));
            resources.ApplyResources(this.tb_DEF_LUNGO, "tb_DEF_LUNGO");
            this.tb_DEF_LUNGO.Name = "tb_DEF_LUNGO";
            // 
            // tb_DEF_MAX_BREVE
            // 
            this.tb_DEF_MAX_BREVE.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_DEF_MAX_BREVE", true));
            resources.ApplyResources(this.tb_DEF_MAX_BREVE, "tb_DEF_MAX_BREVE");
            this.tb_DEF_MAX_BREVE.Name = "tb_DEF_MAX_BREVE";
            // 
            // tb_DEF_BREVE
            // 
            this.tb_DEF_BREVE.AcceptsReturn = true;
            this.tb_DEF_BREVE.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_DEF_BREVE", true));
            resources.ApplyResources(this.tb_DEF_BREVE, "tb_DEF_BREVE");
            this.tb_DEF_BREVE.Name = "tb_DEF_BREVE";
            // 
            // tb_LUNGH_CARI
            // 
            this.tb_LUNGH_CARI.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_LUNGH_CARI", true));
            resources.ApplyResources(this.tb_LUNGH_CARI, "tb_LUNGH_CARI");
            this.tb_LUNGH_CARI.Name = "tb_LUNGH_CARI";
            // 
            // tb_LARG_CARI
            // 
            this.tb_LARG_CARI.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_LARG_CARI", true));
            resources.ApplyResources(this.tb_LARG_CARI, "tb_LARG_CARI");
            this.tb_LARG_CARI.Name = "tb_LARG_CARI";
            this.tb_LARG_CARI.TextChanged += new System.EventHandler(this.textBox13_TextChanged);
            // 
            // tb_CAR_DIST
            // 
            this.tb_CAR_DIST.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_CAR_DIST", true));
            resources.ApplyResources(this.tb_CAR_DIST, "tb_CAR_DIST");
            this.tb_CAR_DIST.Name = "tb_CAR_DIST";
            // 
            // tb_ST_TRAFFICO
            // 
            this.tb_ST_TRAFFICO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_TRAFFICO", true));
            resources.ApplyResources(this.tb_ST_TRAFFICO, "tb_ST_TRAFFICO");
            this.tb_ST_TRAFFICO.Name = "tb_ST_TRAFFICO";
            this.tb_ST_TRAFFICO.TextChanged += new System.EventHandler(this.textBox11_TextChanged);
            // 
            // tb_ST_FALDA
            // 
            this.tb_ST_FALDA.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_FALDA", true));
            resources.ApplyResources(this.tb_ST_FALDA, "tb_ST_FALDA");
            this.tb_ST_FALDA.Name = "tb_ST_FALDA";
            // 
            // tb_ST_COMPA
            // 
            this.tb_ST_COMPA.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_COMPA", true));
            resources.ApplyResources(this.tb_ST_COMPA, "tb_ST_COMPA");
            this.tb_ST_COMPA.Name = "tb_ST_COMPA";
            // 
            // tb_ST_ANGOLO
            // 
            this.tb_ST_ANGOLO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_ANGOLO", true));
            resources.ApplyResources(this.tb_ST_ANGOLO, "tb_ST_ANGOLO");
            this.tb_ST_ANGOLO.Name = "tb_ST_ANGOLO";
            this.tb_ST_ANGOLO.TextChanged += new System.EventHandler(this.textBox8_TextChanged);
            // 
            // tb_TIP_TER_RINF
            // 
            this.tb_TIP_TER_RINF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_TIP_TER_RINF", true));
            resources.ApplyResources(this.tb_TIP_TER_RINF, "tb_TIP_TER_RINF");
            this.tb_TIP_TER_RINF.Name = "tb_TIP_TER_RINF";
            // 
            // tb_TIP_TER_IND
            // 
            this.tb_TIP_TER_IND.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_TIP_TER_IND", true));
            resources.ApplyResources(this.tb_TIP_TER_IND, "tb_TIP_TER_IND");
            this.tb_TIP_TER_IND.Name = "tb_TIP_TER_IND";
            // 
            // tb_PROF_TRINCEA
            // 
            this.tb_PROF_TRINCEA.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_PROF_TRINCEA", true));
            resources.ApplyResources(this.tb_PROF_TRINCEA, "tb_PROF_TRINCEA");
            this.tb_PROF_TRINCEA.Name = "tb_PROF_TRINCEA";
            // 
            // tb_LARGH_TRINCEA
            // 
            this.tb_LARGH_TRINCEA.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_LARGH_TRINCEA", true));
            resources.ApplyResources(this.tb_LARGH_TRINCEA, "tb_LARGH_TRINCEA");
            this.tb_LARGH_TRINCEA.Name = "tb_LARGH_TRINCEA";
            // 
            // tb_SNERVAMENTO
            // 
            this.tb_SNERVAMENTO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_SNERVAMENTO", true));
            resources.ApplyResources(this.tb_SNERVAMENTO, "tb_SNERVAMENTO");
            this.tb_SNERVAMENTO.Name = "tb_SNERVAMENTO";
            this.tb_SNERVAMENTO.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            // 
            // tb_ELA_LUNGO
            // 
            this.tb_ELA_LUNGO.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_ELA_LUNGO", true));
            resources.ApplyResources(this.tb_ELA_LUNGO, "tb_ELA_LUNGO");
            this.tb_ELA_LUNGO.Name = "tb_ELA_LUNGO";
            // 
            // tb_ELA_BREVE
            // 
            this.tb_ELA_BREVE.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_ELA_BREVE", true));
            resources.ApplyResources(this.tb_ELA_BREVE, "tb_ELA_BREVE");
            this.tb_ELA_BREVE.Name = "tb_ELA_BREVE";
            // 
            // tb_ST_DN
            // 
            this.tb_ST_DN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ST_DN", true));
            resources.ApplyResources(this.tb_ST_DN, "tb_ST_DN");
            this.tb_ST_DN.Name = "tb_ST_DN";
            // 
            // pbCestinoRamo
            // 
            this.pbCestinoRamo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCestinoRamo.Image = Norrivex.Properties.Resources.trash_32;
            resources.ApplyResources(this.pbCestinoRamo, "pbCestinoRamo");
            this.pbCestinoRamo.Name = "pbCestinoRamo";
            this.pbCestinoRamo.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // llPortataDaDiametro
            // 
            resources.ApplyResources(this.llPortataDaDiametro, "llPortataDaDiametro");
            this.llPortataDaDiametro.Name = "llPortataDaDiametro";
            this.llPortataDaDiametro.TabStop = true;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // llBuckling
            // 
            resources.ApplyResources(this.llBuckling, "llBuckling");
            this.llBuckling.Name = "llBuckling";
            this.llBuckling.TabStop = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // llDiametroDaPortata
            // 
            resources.ApplyResources(this.llDiametroDaPortata, "llDiametroDaPortata");
            this.llDiametroDaPortata.Name = "llDiametroDaPortata";
            this.llDiametroDaPortata.TabStop = true;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // tbVelocitaMinima
            // 
            this.tbVelocitaMinima.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ramo_Vmin", true));
            resources.ApplyResources(this.tbVelocitaMinima, "tbVelocitaMinima");
            this.tbVelocitaMinima.Name = "tbVelocitaMinima";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // tbScabrezza
            // 
            this.tbScabrezza.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ramo_scabrezza", true));
            resources.ApplyResources(this.tbScabrezza, "tbScabrezza");
            this.tbScabrezza.Name = "tbScabrezza";
            // 
            // tbVelocitaMassima
            // 
            this.tbVelocitaMassima.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ramo_vMax", true));
            resources.ApplyResources(this.tbVelocitaMassima, "tbVelocitaMassima");
            this.tbVelocitaMassima.Name = "tbVelocitaMassima";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // cbSN
            // 
            this.cbSN.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.nodi_bindingSource, "ramo_rigidezza", true));
            this.cbSN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSN.FormattingEnabled = true;
            resources.ApplyResources(this.cbSN, "cbSN");
            this.cbSN.Name = "cbSN";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // cbMateriale
            // 
            this.cbMateriale.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.nodi_bindingSource, "ramo_materiale", true));
            this.cbMateriale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMateriale.FormattingEnabled = true;
            resources.ApplyResources(this.cbMateriale, "cbMateriale");
            this.cbMateriale.Name = "cbMateriale";
            // 
            // tbGradoRiempimento
            // 
            this.tbGradoRiempimento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ramo_gradoRiempimento", true));
            resources.ApplyResources(this.tbGradoRiempimento, "tbGradoRiempimento");
            this.tbGradoRiempimento.Name = "tbGradoRiempimento";
            // 
            // tbPendenza
            // 
            this.tbPendenza.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ramo_pendenza", true));
            resources.ApplyResources(this.tbPendenza, "tbPendenza");
            this.tbPendenza.Name = "tbPendenza";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // tbLunghezza
            // 
            this.tbLunghezza.BackColor = System.Drawing.Color.FromArgb(255, 255, 149);
            this.tbLunghezza.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nodi_bindingSource, "ramo_lunghezza", true));
            resources.ApplyResources(this.tbLunghezza, "tbLunghezza");
            this.tbLunghezza.Name = "tbLunghezza";
            // 
            // pbScabrezzaUM
            // 
            this.pbScabrezzaUM.Image = Norrivex.Properties.Resources.scabrezza_condotto_um;
            resources.ApplyResources(this.pbScabrezzaUM, "pbScabrezzaUM");
            this.pbScabrezzaUM.Name = "pbScabrezzaUM";
            this.pbScabrezzaUM.TabStop = false;
            // 
            // lbScabrezzaCondotto
            // 
            resources.ApplyResources(this.lbScabrezzaCondotto, "lbScabrezzaCondotto");
            this.lbScabrezzaCondotto.Name = "lbScabrezzaCondotto";
            // 
            // tabPageProdottiRamo
            // 
            this.tabPageProdottiRamo.Controls.Add(this.treeViewProdottiRamo);
            this.tabPageProdottiRamo.Controls.Add(this.lbProdottiRamo);
            this.tabPageProdottiRamo.Controls.Add(this.pbProdottiRamo);
            resources.ApplyResources(this.tabPageProdottiRamo, "tabPageProdottiRamo");
            this.tabPageProdottiRamo.Name = "tabPageProdottiRamo";
            this.tabPageProdottiRamo.UseVisualStyleBackColor = true;
            // 
            // treeViewProdottiRamo
            // 
            resources.ApplyResources(this.treeViewProdottiRamo, "treeViewProdottiRamo");
            this.treeViewProdottiRamo.Name = "treeViewProdottiRamo";
            // 
            // lbProdottiRamo
            // 
            resources.ApplyResources(this.lbProdottiRamo, "lbProdottiRamo");
            this.lbProdottiRamo.Name = "lbProdottiRamo";
            // 
            // pbProdottiRamo
            // 
            resources.ApplyResources(this.pbProdottiRamo, "pbProdottiRamo");
            this.pbProdottiRamo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbProdottiRamo.Image = Norrivex.Properties.Resources.documents_32;
            this.pbProdottiRamo.Name = "pbProdottiRamo";
            this.pbProdottiRamo.TabStop = false;
            // 
            // Proprietà
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.panelEstesoBordo);
            resources.ApplyResources(this, "$this");
            this.Name = "Proprietà";
            ((System.ComponentModel.ISupportInitialize)(this.generale_bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dati_dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nodi_bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rami_bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelEstesoBordo.ResumeLayout(false);
            this.panelEstesoBordo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpProprieta)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabCatalogo.ResumeLayout(false);
            this.tableLayoutCatalogo.ResumeLayout(false);
            this.panelCercaProdotto.ResumeLayout(false);
            this.panelCercaProdotto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCercaProdotto)).EndInit();
            this.panelCercaContainer.ResumeLayout(false);
            this.panelCercaContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcCloseCercaProdotti)).EndInit();
            this.panelContainerCatalogo.ResumeLayout(false);
            this.tabPageRete.ResumeLayout(false);
            this.tableLayoutPanelRete.ResumeLayout(false);
            this.tableLayoutPanelRete.PerformLayout();
            this.tableLayoutReteBianca.ResumeLayout(false);
            this.tableLayoutReteBianca.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panelTipoRete.ResumeLayout(false);
            this.panelTipoRete.PerformLayout();
            this.tableLayoutValoriDefault.ResumeLayout(false);
            this.tableLayoutValoriDefault.PerformLayout();
            this.panelComandiRete.ResumeLayout(false);
            this.panelComandiRete.PerformLayout();
            this.panelCalcolo1.ResumeLayout(false);
            this.panelCalcolo1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCalcoloIdraulico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbApri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSalva)).EndInit();
            this.tabPageNodo.ResumeLayout(false);
            this.tabPageNodo.PerformLayout();
            this.tableLayoutNodo.ResumeLayout(false);
            this.tableLayoutNodo.PerformLayout();
            this.tableLayoutNodoNera.ResumeLayout(false);
            this.tableLayoutNodoNera.PerformLayout();
            this.tableLayoutNodoBianca.ResumeLayout(false);
            this.tableLayoutNodoBianca.PerformLayout();
            this.tableLayoutAltriIngressi.ResumeLayout(false);
            this.tableLayoutAltriIngressi.PerformLayout();
            this.panelCestinoNodo.ResumeLayout(false);
            this.panelCestinoNodo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCestinoNodo)).EndInit();
            this.tabPageRamo.ResumeLayout(false);
            this.tabControlRamo.ResumeLayout(false);
            this.tabPageDatiRamo.ResumeLayout(false);
            this.tabPageDatiRamo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMateriali)).EndInit();
            this.panelFinaleRamo.ResumeLayout(false);
            this.panelFinaleRamo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCestinoRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbScabrezzaUM)).EndInit();
            this.tabPageProdottiRamo.ResumeLayout(false);
            this.tabPageProdottiRamo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbProdottiRamo)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.PictureBox pbCestinoNodo;
        private System.Windows.Forms.PictureBox pbApri;
        private System.Windows.Forms.PictureBox pbSalva;
        private System.Windows.Forms.Panel panelCestinoNodo;
        private System.Windows.Forms.Label lbCestino;
        private System.Windows.Forms.Label lbTipoRete;
        private System.Windows.Forms.RadioButton rbReteBianca;
        private System.Windows.Forms.RadioButton rbReteNera;
        private System.Windows.Forms.RadioButton rbReteMista;
        private Norrivex.Classi.floatTextBox tbTempoIngressoRete;
        private Norrivex.Classi.floatTextBox tbCoefficenteDeflusso;
        private Norrivex.Classi.floatTextBox tbAreaSottesa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageRete;
        private System.Windows.Forms.TabPage tabPageNodo;
        private System.Windows.Forms.TabPage tabPageRamo;
        private System.Windows.Forms.Panel panelCalcolo1;
        private System.Windows.Forms.Label lbCalcolo1;
        private System.Windows.Forms.PictureBox pbCalcoloIdraulico;
        private System.Windows.Forms.Panel panelFinaleRamo;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pbCestinoRamo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRete;
        private System.Windows.Forms.TableLayoutPanel tableLayoutNodo;
        private System.Windows.Forms.Panel panelTipoRete;
        private System.Windows.Forms.Panel panelComandiRete;
        private System.Windows.Forms.TableLayoutPanel tableLayoutNodoBianca;
        private System.Windows.Forms.TableLayoutPanel tableLayoutNodoNera;
        private System.Windows.Forms.Label label2;
        private Norrivex.Classi.floatTextBox tbPortataAbitantiEquivalenti;
        private Norrivex.Classi.floatTextBox tbPortataAltriIngressi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbScabrezzaCondotto;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.LinkLabel llBuckling;
        private System.Windows.Forms.LinkLabel llPortataDaDiametro;
        private System.Windows.Forms.LinkLabel llDiametroDaPortata;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.LinkLabel llTempoIngressoRete;
        private Norrivex.Classi.PanelEsteso panelEstesoBordo;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.LinkLabel llCoefficenteDeflusso;
        private Norrivex.Classi.floatTextBox tbLunghezza;
        private Norrivex.Classi.floatTextBox tbPendenza;
        private Norrivex.Classi.myComboBox cbSN;
        private Norrivex.Classi.floatTextBox tbGradoRiempimento;
        private Norrivex.Classi.floatTextBox tbVelocitaMassima;
        private Norrivex.Classi.floatTextBox tbVelocitaMinima;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.PictureBox pbScabrezzaUM;
        private System.Windows.Forms.PictureBox pbHelpProprieta;
        private System.Windows.Forms.TabControl tabControlRamo;
        private System.Windows.Forms.TabPage tabPageDatiRamo;
        private System.Windows.Forms.TabPage tabPageProdottiRamo;
        private System.Windows.Forms.Label lbProdottiRamo;
        private System.Windows.Forms.PictureBox pbProdottiRamo;
        private System.Windows.Forms.TreeView treeViewProdottiRamo;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TableLayoutPanel tableLayoutAltriIngressi;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private Norrivex.Classi.myComboBox cbMateriale;
        private System.Windows.Forms.Label label35;
        private Norrivex.Classi.floatTextBox tbScabrezza;
        private Norrivex.Classi.floatTextBox tbPortataNeraMedia;
        private Norrivex.Classi.floatTextBox tbCoefficentePuntaOriario;
        private Norrivex.Classi.floatTextBox tbCoefficentePuntaGiornaliero;
        private Norrivex.Classi.floatTextBox tbCoefficenteAfflussoRete;
        private Norrivex.Classi.floatTextBox tbDotazioneIdrica;
        private Norrivex.Classi.floatTextBox tbNumeroAbitantiEquivalenti;
        private Norrivex.Classi.floatTextBox tbCoefficenteFrequenza;
        private Norrivex.Classi.floatTextBox tbTotaleApparecchiIdrosanitari;
        private System.Windows.Forms.TableLayoutPanel tableLayoutValoriDefault;
        private Norrivex.Classi.myComboBox cbMaterialeD;
        private Norrivex.Classi.myComboBox cbRigidezzaD;
        private Norrivex.Classi.floatTextBox tbScabrezzaD;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lbMaat;
        private System.Windows.Forms.Label lbRigid;
        private System.Windows.Forms.Label lbScabr;
        private System.Windows.Forms.TableLayoutPanel tableLayoutReteBianca;
        private System.Windows.Forms.Label lbUnderscore;
        private System.Windows.Forms.Label lbAnni;
        private Norrivex.Classi.floatTextBox tbCoefficenteN;
        private System.Windows.Forms.Label label11;
        private Norrivex.Classi.floatTextBox tbCoefficentePluviometrico;
        private Norrivex.Classi.intTextBox tbTempoRitorno;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lbTempoRitorno;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lb_a;
        private System.Windows.Forms.Label lbCoefficentePluviometrico;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label lbN;
        private System.Windows.Forms.Label lbCoefficenteN;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.TextBox tbProgetto;
        private System.Windows.Forms.LinkLabel linkRicoprimento;
        private System.Windows.Forms.Label lbTr;
        private dbDataSet dati_dataSet;
        private System.Windows.Forms.BindingSource generale_bindingSource;
        private Norrivex.dbDataSetTableAdapters.RT_generaleTableAdapter rt_generale_TableAdapter;
        private System.Windows.Forms.BindingSource nodi_bindingSource;
        private Norrivex.dbDataSetTableAdapters.RT_nodiTableAdapter rt_nodi_TableAdapter;
        private Norrivex.dbDataSetTableAdapters.RT_nodidopoTableAdapter rt_nodidopo_TableAdapter;
        private System.Windows.Forms.BindingSource rami_bindingSource;
        private System.Windows.Forms.TextBox tb_ST_DN;
        private System.Windows.Forms.TextBox tb_FATT_PROG;
        private System.Windows.Forms.TextBox tb_DEF_MAX_LUNGO;
        private System.Windows.Forms.TextBox tb_DEF_LUNGO;
        private System.Windows.Forms.TextBox tb_DEF_MAX_BREVE;
        private System.Windows.Forms.TextBox tb_DEF_BREVE;
        private System.Windows.Forms.TextBox tb_LUNGH_CARI;
        private System.Windows.Forms.TextBox tb_LARG_CARI;
        private System.Windows.Forms.TextBox tb_CAR_DIST;
        private System.Windows.Forms.TextBox tb_ST_TRAFFICO;
        private System.Windows.Forms.TextBox tb_ST_FALDA;
        private System.Windows.Forms.TextBox tb_ST_COMPA;
        private System.Windows.Forms.TextBox tb_ST_ANGOLO;
        private System.Windows.Forms.TextBox tb_TIP_TER_RINF;
        private System.Windows.Forms.TextBox tb_TIP_TER_IND;
        private System.Windows.Forms.TextBox tb_PROF_TRINCEA;
        private System.Windows.Forms.TextBox tb_LARGH_TRINCEA;
        private System.Windows.Forms.TextBox tb_SNERVAMENTO;
        private System.Windows.Forms.TextBox tb_ELA_LUNGO;
        private System.Windows.Forms.TextBox tb_ELA_BREVE;
        private System.Windows.Forms.PictureBox pbMateriali;
        private Norrivex.Classi.floatTextBox tbPortataUnitaScarico;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TabPage tabCatalogo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutCatalogo;
        private System.Windows.Forms.Panel panelCercaProdotto;
        private System.Windows.Forms.PictureBox pbCercaProdotto;
        private Norrivex.Classi.myTextBox tbCercaProdotto;
        private System.Windows.Forms.Panel panelCercaContainer;
        private System.Windows.Forms.PictureBox pcCloseCercaProdotti;
        private System.Windows.Forms.ListView lvCercaProdotti;
        private System.Windows.Forms.Panel panelContainerCatalogo;
        private Norrivex.Classi.clsMyVistaAlbero treeViewCatalogo;
    }
}
