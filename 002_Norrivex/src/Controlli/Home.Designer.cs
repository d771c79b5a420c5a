using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Norrivex.Controlli
{
    public class Home : UserControl
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Liberare le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home));
            this.imageListRicercaProdotto = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanelHome = new Norrivex.Classi.TableLayoutEsteso();
            this.tabLayNewsNormative = new System.Windows.Forms.TableLayoutPanel();
            this.panelNormative = new Norrivex.Classi.PanelEsteso();
            this.flowLayNormative = new System.Windows.Forms.FlowLayoutPanel();
            this.panelTitoloNormative = new System.Windows.Forms.Panel();
            this.cbPaeseNormative = new System.Windows.Forms.ComboBox();
            this.lbNormative = new System.Windows.Forms.Label();
            this.tableLayoutPanelNewsEventi = new System.Windows.Forms.TableLayoutPanel();
            this.panelNews = new Norrivex.Classi.PanelEsteso();
            this.flowLayNews = new System.Windows.Forms.FlowLayoutPanel();
            this.panelEventi = new Norrivex.Classi.PanelEsteso();
            this.flowLayoutEventi = new System.Windows.Forms.FlowLayoutPanel();
            this.panelTitoloNewsEventi = new System.Windows.Forms.Panel();
            this.lbEventi = new System.Windows.Forms.Label();
            this.lbNews = new System.Windows.Forms.Label();
            this.tabLayProdotti = new System.Windows.Forms.TableLayoutPanel();
            this.panelProdotti = new Norrivex.Classi.PanelEsteso();
            this.tableLayoutCatalogo = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelCercaProdotto = new System.Windows.Forms.Panel();
            this.pbCercaProdotto = new System.Windows.Forms.PictureBox();
            this.tbCercaProdotto = new Norrivex.Classi.myTextBox();
            this.panelCercaContainer = new System.Windows.Forms.Panel();
            this.pcCloseCercaProdotti = new System.Windows.Forms.PictureBox();
            this.lvCercaProdotti = new System.Windows.Forms.ListView();
            this.panelContainerCatalogo = new System.Windows.Forms.Panel();
            this.treeViewCatalogo = new Norrivex.Classi.clsMyVistaAlbero();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panelEsteso1 = new Norrivex.Classi.PanelEsteso();
            this.tableLayoutPanelHome.SuspendLayout();
            this.tabLayNewsNormative.SuspendLayout();
            this.panelNormative.SuspendLayout();
            this.panelTitoloNormative.SuspendLayout();
            this.tableLayoutPanelNewsEventi.SuspendLayout();
            this.panelNews.SuspendLayout();
            this.panelEventi.SuspendLayout();
            this.panelTitoloNewsEventi.SuspendLayout();
            this.tabLayProdotti.SuspendLayout();
            this.panelProdotti.SuspendLayout();
            this.tableLayoutCatalogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelCercaProdotto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCercaProdotto)).BeginInit();
            this.panelCercaContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcCloseCercaProdotti)).BeginInit();
            this.panelContainerCatalogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListRicercaProdotto
            // 
            this.imageListRicercaProdotto.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListRicercaProdotto.ImageStream")));
            this.imageListRicercaProdotto.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListRicercaProdotto.Images.SetKeyName(0, "curve1.jpg");
            this.imageListRicercaProdotto.Images.SetKeyName(1, "derivazioni1.jpg");
            this.imageListRicercaProdotto.Images.SetKeyName(2, "ispezioni1.jpg");
            this.imageListRicercaProdotto.Images.SetKeyName(3, "tappi1.jpg");
            this.imageListRicercaProdotto.Images.SetKeyName(4, "aumenti1.jpg");
            this.imageListRicercaProdotto.Images.SetKeyName(5, "manicotti1.jpg");
            this.imageListRicercaProdotto.Images.SetKeyName(6, "sifoni1.jpg");
            this.imageListRicercaProdotto.Images.SetKeyName(7, "valvole1.jpg");
            this.imageListRicercaProdotto.Images.SetKeyName(8, "pozzetti1.jpg");
            this.imageListRicercaProdotto.Images.SetKeyName(9, "connessioni1.jpg");
            // 
            // tableLayoutPanelHome
            // 
            resources.ApplyResources(this.tableLayoutPanelHome, "tableLayoutPanelHome");
            this.tableLayoutPanelHome.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelHome.ColoreFinale = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.tableLayoutPanelHome.ColoreIniziale = System.Drawing.Color.White;
            this.tableLayoutPanelHome.Controls.Add(this.tabLayNewsNormative, 0, 0);
            this.tableLayoutPanelHome.Controls.Add(this.tabLayProdotti, 1, 0);
            this.tableLayoutPanelHome.Controls.Add(this.panelEsteso1, 0, 1);
            this.tableLayoutPanelHome.Direzione = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tableLayoutPanelHome.Name = "tableLayoutPanelHome";
            // 
            // tabLayNewsNormative
            // 
            resources.ApplyResources(this.tabLayNewsNormative, "tabLayNewsNormative");
            this.tabLayNewsNormative.Controls.Add(this.panelNormative, 0, 3);
            this.tabLayNewsNormative.Controls.Add(this.panelTitoloNormative, 0, 2);
            this.tabLayNewsNormative.Controls.Add(this.tableLayoutPanelNewsEventi, 0, 1);
            this.tabLayNewsNormative.Controls.Add(this.panelTitoloNewsEventi, 0, 0);
            this.tabLayNewsNormative.Name = "tabLayNewsNormative";
            // 
            // panelNormative
            // 
            resources.ApplyResources(this.panelNormative, "panelNormative");
            this.panelNormative.BackColor = System.Drawing.Color.Transparent;
            this.panelNormative.ColoreBordo = System.Drawing.Color.Gray;
            this.panelNormative.ColoreFinale = System.Drawing.Color.White;
            this.panelNormative.ColoreIniziale = System.Drawing.Color.White;
            this.panelNormative.Controls.Add(this.flowLayNormative);
            this.panelNormative.Direzione = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelNormative.Name = "panelNormative";
            this.panelNormative.RaggioBordo = 20;
            // 
            // flowLayNormative
            // 
            resources.ApplyResources(this.flowLayNormative, "flowLayNormative");
            this.flowLayNormative.Name = "flowLayNormative";
            // 
            // panelTitoloNormative
            // 
            resources.ApplyResources(this.panelTitoloNormative, "panelTitoloNormative");
            this.panelTitoloNormative.Controls.Add(this.cbPaeseNormative);
            this.panelTitoloNormative.Controls.Add(this.lbNormative);
            this.panelTitoloNormative.Name = "panelTitoloNormative";
            // 
            // cbPaeseNormative
            // 
            resources.ApplyResources(this.cbPaeseNormative, "cbPaeseNormative");
            this.cbPaeseNormative.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.cbPaeseNormative.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPaeseNormative.ForeColor = System.Drawing.Color.Gray;
            this.cbPaeseNormative.FormattingEnabled = true;
            this.cbPaeseNormative.Name = "cbPaeseNormative";
            // 
            // lbNormative
            // 
            resources.ApplyResources(this.lbNormative, "lbNormative");
            this.lbNormative.Name = "lbNormative";
            // 
            // tableLayoutPanelNewsEventi
            // 
            resources.ApplyResources(this.tableLayoutPanelNewsEventi, "tableLayoutPanelNewsEventi");
            this.tableLayoutPanelNewsEventi.Controls.Add(this.panelNews, 0, 0);
            this.tableLayoutPanelNewsEventi.Controls.Add(this.panelEventi, 1, 0);
            this.tableLayoutPanelNewsEventi.Name = "tableLayoutPanelNewsEventi";
            // 
            // panelNews
            // 
            resources.ApplyResources(this.panelNews, "panelNews");
            this.panelNews.BackColor = System.Drawing.Color.Transparent;
            this.panelNews.ColoreBordo = System.Drawing.Color.Gray;
            this.panelNews.ColoreFinale = System.Drawing.Color.White;
            this.panelNews.ColoreIniziale = System.Drawing.Color.White;
            this.panelNews.Controls.Add(this.flowLayNews);
            this.panelNews.Direzione = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelNews.Name = "panelNews";
            this.panelNews.RaggioBordo = 20;
            // 
            // flowLayNews
            // 
            resources.ApplyResources(this.flowLayNews, "flowLayNews");
            this.flowLayNews.Name = "flowLayNews";
            // 
            // panelEventi
            // 
            resources.ApplyResources(this.panelEventi, "panelEventi");
            this.panelEventi.BackColor = System.Drawing.Color.Transparent;
            this.panelEventi.ColoreBordo = System.Drawing.Color.Gray;
            this.panelEventi.ColoreFinale = System.Drawing.Color.White;
            this.panelEventi.ColoreIniziale = System.Drawing.Color.White;
            this.panelEventi.Controls.Add(this.flowLayoutEventi);
            this.panelEventi.Direzione = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelEventi.Name = "panelEventi";
            this.panelEventi.RaggioBordo = 20;
            // 
            // flowLayoutEventi
            // 
            resources.ApplyResources(this.flowLayoutEventi, "flowLayoutEventi");
            this.flowLayoutEventi.Name = "flowLayoutEventi";
            // 
            // panelTitoloNewsEventi
            // 
            resources.ApplyResources(this.panelTitoloNewsEventi, "panelTitoloNewsEventi");
            this.panelTitoloNewsEventi.Controls.Add(this.lbEventi);
            this.panelTitoloNewsEventi.Controls.Add(this.lbNews);
            this.panelTitoloNewsEventi.Name = "panelTitoloNewsEventi";
            // 
            // lbEventi
            // 
            resources.ApplyResources(this.lbEventi, "lbEventi");
            this.lbEventi.Name = "lbEventi";
            // 
            // lbNews
            // 
            resources.ApplyResources(this.lbNews, "lbNews");
            this.lbNews.Name = "lbNews";
            // 
            // tabLayProdotti
            // 
            resources.ApplyResources(this.tabLayProdotti, "tabLayProdotti");
            this.tabLayProdotti.Controls.Add(this.panelProdotti, 0, 1);
            this.tabLayProdotti.Controls.Add(this.panel1, 0, 0);
            this.tabLayProdotti.Name = "tabLayProdotti";
            // 
            // panelProdotti
            // 
            resources.ApplyResources(this.panelProdotti, "panelProdotti");
            this.panelProdotti.BackColor = System.Drawing.Color.Transparent;
            this.panelProdotti.ColoreBordo = System.Drawing.Color.Gray;
            this.panelProdotti.ColoreFinale = System.Drawing.Color.White;
            this.panelProdotti.ColoreIniziale = System.Drawing.Color.White;
            this.panelProdotti.Controls.Add(this.tableLayoutCatalogo);
            this.panelProdotti.Direzione = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelProdotti.Name = "panelProdotti";
            this.panelProdotti.RaggioBordo = 20;
            // 
            // tableLayoutCatalogo
            // 
            resources.ApplyResources(this.tableLayoutCatalogo, "tableLayoutCatalogo");
            this.tableLayoutCatalogo.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutCatalogo.Controls.Add(this.panelCercaProdotto, 0, 1);
            this.tableLayoutCatalogo.Controls.Add(this.panelCercaContainer, 0, 2);
            this.tableLayoutCatalogo.Controls.Add(this.panelContainerCatalogo, 0, 3);
            this.tableLayoutCatalogo.Name = "tableLayoutCatalogo";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::Norrivex.Properties.Resources.testata1;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // panelCercaProdotto
            // 
            resources.ApplyResources(this.panelCercaProdotto, "panelCercaProdotto");
            this.panelCercaProdotto.Controls.Add(this.pbCercaProdotto);
            this.panelCercaProdotto.Controls.Add(this.tbCercaProdotto);
            this.panelCercaProdotto.Name = "panelCercaProdotto";
            // 
            // pbCercaProdotto
            // 
            resources.ApplyResources(this.pbCercaProdotto, "pbCercaProdotto");
            this.pbCercaProdotto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCercaProdotto.Image = global::Norrivex.Properties.Resources.lente;
            this.pbCercaProdotto.Name = "pbCercaProdotto";
            this.pbCercaProdotto.TabStop = false;
            // 
            // tbCercaProdotto
            // 
            resources.ApplyResources(this.tbCercaProdotto, "tbCercaProdotto");
            this.tbCercaProdotto.ForeColor = System.Drawing.Color.LightGray;
            this.tbCercaProdotto.Name = "tbCercaProdotto";
            // 
            // panelCercaContainer
            // 
            resources.ApplyResources(this.panelCercaContainer, "panelCercaContainer");
            this.panelCercaContainer.Controls.Add(this.pcCloseCercaProdotti);
            this.panelCercaContainer.Controls.Add(this.lvCercaProdotti);
            this.panelCercaContainer.Name = "panelCercaContainer";
            // 
            // pcCloseCercaProdotti
            // 
            resources.ApplyResources(this.pcCloseCercaProdotti, "pcCloseCercaProdotti");
            this.pcCloseCercaProdotti.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcCloseCercaProdotti.Image = global::Norrivex.Properties.Resources.close_16;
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
            this.lvCercaProdotti.SmallImageList = this.imageListRicercaProdotto;
            this.lvCercaProdotti.UseCompatibleStateImageBehavior = false;
            this.lvCercaProdotti.View = System.Windows.Forms.View.Details;
            // 
            // panelContainerCatalogo
            // 
            resources.ApplyResources(this.panelContainerCatalogo, "panelContainerCatalogo");
            this.panelContainerCatalogo.Controls.Add(this.treeViewCatalogo);
            this.panelContainerCatalogo.Controls.Add(this.pictureBox2);
            this.panelContainerCatalogo.Name = "panelContainerCatalogo";
            // 
            // treeViewCatalogo
            // 
            resources.ApplyResources(this.treeViewCatalogo, "treeViewCatalogo");
            this.treeViewCatalogo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewCatalogo.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.treeViewCatalogo.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.treeViewCatalogo.FullRowSelect = true;
            this.treeViewCatalogo.HideSelection = false;
            this.treeViewCatalogo.ImageList = this.imageListRicercaProdotto;
            this.treeViewCatalogo.ItemHeight = 36;
            this.treeViewCatalogo.Name = "treeViewCatalogo";
            this.treeViewCatalogo.ShowLines = false;
            this.treeViewCatalogo.ShowRootLines = false;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Image = global::Norrivex.Properties.Resources.ISO_14001;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Name = "panel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Image = global::Norrivex.Properties.Resources.logo_dralenor_2;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // panelEsteso1
            // 
            resources.ApplyResources(this.panelEsteso1, "panelEsteso1");
            this.panelEsteso1.ColoreBordo = System.Drawing.Color.Gray;
            this.panelEsteso1.ColoreFinale = System.Drawing.Color.White;
            this.panelEsteso1.ColoreIniziale = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.tableLayoutPanelHome.SetColumnSpan(this.panelEsteso1, 2);
            this.panelEsteso1.Direzione = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelEsteso1.Name = "panelEsteso1";
            this.panelEsteso1.RaggioBordo = 0;            
            // 
            // Home
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelHome);
            this.Name = "Home";
            this.tableLayoutPanelHome.ResumeLayout(false);
            this.tabLayNewsNormative.ResumeLayout(false);
            this.panelNormative.ResumeLayout(false);
            this.panelTitoloNormative.ResumeLayout(false);
            this.panelTitoloNormative.PerformLayout();
            this.tableLayoutPanelNewsEventi.ResumeLayout(false);
            this.panelNews.ResumeLayout(false);
            this.panelEventi.ResumeLayout(false);
            this.panelTitoloNewsEventi.ResumeLayout(false);
            this.panelTitoloNewsEventi.PerformLayout();
            this.tabLayProdotti.ResumeLayout(false);
            this.panelProdotti.ResumeLayout(false);
            this.tableLayoutCatalogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelCercaProdotto.ResumeLayout(false);
            this.panelCercaProdotto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCercaProdotto)).EndInit();
            this.panelCercaContainer.ResumeLayout(false);
            this.panelCercaContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcCloseCercaProdotti)).EndInit();
            this.panelContainerCatalogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Norrivex.Classi.TableLayoutEsteso tableLayoutPanelHome;
        private System.Windows.Forms.TableLayoutPanel tabLayNewsNormative;
        private Norrivex.Classi.PanelEsteso panelNormative;
        private System.Windows.Forms.FlowLayoutPanel flowLayNormative;
        private System.Windows.Forms.Label lbNews;
        private System.Windows.Forms.Label lbNormative;
        private Norrivex.Classi.PanelEsteso panelNews;
        private System.Windows.Forms.FlowLayoutPanel flowLayNews;
        private System.Windows.Forms.TableLayoutPanel tabLayProdotti;
        private System.Windows.Forms.Label label1;
        private Norrivex.Classi.PanelEsteso panelProdotti;
        private System.Windows.Forms.Panel panelTitoloNormative;
        private System.Windows.Forms.ComboBox cbPaeseNormative;
        private Norrivex.Classi.PanelEsteso panelEventi;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutEventi;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNewsEventi;
        private System.Windows.Forms.Panel panelTitoloNewsEventi;
        private System.Windows.Forms.Label lbEventi;
        private System.Windows.Forms.TableLayoutPanel tableLayoutCatalogo;
        private System.Windows.Forms.Panel panelCercaProdotto;
        private System.Windows.Forms.PictureBox pbCercaProdotto;
        private Norrivex.Classi.myTextBox tbCercaProdotto;
        private System.Windows.Forms.Panel panelCercaContainer;
        private System.Windows.Forms.ListView lvCercaProdotti;
        private System.Windows.Forms.PictureBox pcCloseCercaProdotti;
        private System.Windows.Forms.Panel panelContainerCatalogo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel1;
        private Norrivex.Classi.PanelEsteso panelEsteso1;
        internal Norrivex.Classi.clsMyVistaAlbero treeViewCatalogo;
        private System.Windows.Forms.ImageList imageListRicercaProdotto;

        private System.Data.DataTable catalogo;

        public Home()
        {
            InitializeComponent();
        }

        public Home(bool b)
        {
            CaricaDati2();
        }

        public Home(bool b, bool c)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.Name = Classi.Definizioni.home;

            this.panelCercaContainer.Visible = false;
            this.cbPaeseNormative.SelectedIndexChanged += new EventHandler(cbPaeseNormative_SelectedIndexChanged);
            this.pbCercaProdotto.Click +=new EventHandler(pbCercaProdotto_Click);
            this.tbCercaProdotto.KeyDown +=new KeyEventHandler(tbCercaProdotto_KeyDown);
            this.lvCercaProdotti.Click +=new EventHandler(lvCercaProdotti_Click);
            this.pcCloseCercaProdotti.Click +=new EventHandler(pcCloseCercaProdotti_Click);
            this.treeViewCatalogo.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(treeViewCatalogo_NodeMouseDoubleClick);
            this.HelpRequested += new HelpEventHandler(Home_HelpRequested);

            this.flowLayNews.Resize += new EventHandler(flowLayNews_Resize);
            this.flowLayoutEventi.Resize += new EventHandler(flowLayoutEventi_Resize);
            this.flowLayNormative.Resize += new EventHandler(flowLayNormative_Resize);
        }

        private void flowLayNormative_Resize(object sender, EventArgs e)
        {
            Controlli.Normative n = null;
            int temp;
            foreach (Control control in flowLayNormative.Controls)
            {
                n = (Controlli.Normative)control;
                temp = flowLayNormative.ClientRectangle.Width - 20 - n.pbImmagine.Width;
                System.Drawing.Graphics g = flowLayNormative.CreateGraphics();
                SizeF sDescrizione = g.MeasureString(n.lbDescrzione.Text, n.lbDescrzione.Font, temp);
                SizeF sTitolo = g.MeasureString(n.linkTitolo.Text, n.linkTitolo.Font, temp);
                n.Size = new Size(flowLayNormative.ClientRectangle.Width - 20, (int)sDescrizione.Height + (int)sTitolo.Height + 20);
                g.Dispose();
            }
        }

        private void flowLayoutEventi_Resize(object sender, EventArgs e)
        {
            int temp = flowLayoutEventi.ClientRectangle.Width - 20;
            Eventi ev = null;
            foreach (Control control in flowLayoutEventi.Controls)
            {
                ev = (Eventi)control;
                System.Drawing.Graphics g = flowLayoutEventi.CreateGraphics();
                SizeF sDescrizione = g.MeasureString(ev.lbDescrzione.Text, ev.lbDescrzione.Font, temp);
                SizeF sTitolo = g.MeasureString(ev.linkTitolo.Text, ev.linkTitolo.Font, temp);
                ev.Size = new Size(flowLayoutEventi.ClientRectangle.Width - 20, (int)sDescrizione.Height + (int)sTitolo.Height + 20);
                g.Dispose();
            }
        }

        private void flowLayNews_Resize(object sender, EventArgs e)
        {
            int temp = flowLayNews.ClientRectangle.Width - 20;
            News n = null;
            foreach (Control control in flowLayNews.Controls)
            {
                n = (News)control;
                System.Drawing.Graphics g = flowLayNews.CreateGraphics();
                SizeF sDescrizione = g.MeasureString(n.lbDescrzione.Text, n.lbDescrzione.Font, temp);
                SizeF sTitolo = g.MeasureString(n.linkTitolo.Text, n.linkTitolo.Font, temp);
                n.Size = new Size(flowLayNews.ClientRectangle.Width - 20, (int)sDescrizione.Height + (int)sTitolo.Height + 20);
                g.Dispose();
            }
        }

        private void Home_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string path = Application.ExecutablePath.ToLower().Replace("norrivex.exe", "Manuale\\" + Classi.Definizioni.linguaCorrente + "\\home.htm");
            FormHelp f = new FormHelp(path);
            f.ShowDialog();
        }
        private void treeViewCatalogo_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                Forms.FormSchedaProdotto f = new Norrivex.Forms.FormSchedaProdotto(Program.main_.fileName,e.Node.Tag.ToString());
                f.ShowDialog();
            }
        }

        private void tbCercaProdotto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CercaProdotto();
            }
        }

        private void pbCercaProdotto_Click(object sender, EventArgs e)
        {
            CercaProdotto();
        }

        private void CercaProdotto()
        {
            if (string.IsNullOrEmpty(this.tbCercaProdotto.Text))
            {
                MessageBox.Show(Norrivex.Resources.AlgoResource.ricerca_vuota, Norrivex.Resources.AlgoResource.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tbCercaProdotto.Focus();
                return;
            }
            
            DataLayer dl = new DataLayer(Program.main_.fileName);
            DataTable dt = dl.GetRicercaProdotto(this.tbCercaProdotto.Text,Classi.Definizioni.linguaCorrente);
            this.lvCercaProdotti.Clear();
            this.lvCercaProdotti.Columns.Add("tipo");
            this.lvCercaProdotti.Columns.Add("descrizione");
            ListViewItem lvi = null;
            int indice = 0;
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {                    
                    lvi = new ListViewItem();                    
                    switch (dr["tipo"].ToString().ToLower())
                    {
                        case "curva": 
                            indice = 0; 
                            break;                        
                        case "derivazione":
                            indice = 1;
                            break;                        
                        case "ispezione":
                            indice = 2;
                            break;                        
                        case "tappo":
                            indice = 3;
                            break;                        
                        case "aumento":
                            indice = 4;
                            break;                        
                        case "manicotto":
                            indice = 5;
                            break;                        
                        case "sifone":
                            indice = 6;
                            break;                        
                        case "valvola":
                            indice = 7;
                            break;                        
                        case "pozzetto":
                            indice = 8;
                            break;                        
                        case "connessione":
                            indice = 9;
                            break;
                    }
                    
                    lvi.ImageIndex = indice;
                    lvi.StateImageIndex = indice;
                    lvi.Name = dr["tipo"].ToString();
                    lvi.SubItems.Add(dr["description"].ToString());
                    lvi.Tag = dr["Codice"].ToString();
                    this.lvCercaProdotti.Items.Add(lvi);
                }
            }
            else
            {
                lvi = new ListViewItem();
                lvi.SubItems.Add(Norrivex.Resources.AlgoResource.nessun_risultato);
                this.lvCercaProdotti.Items.Add(lvi);
            }

            this.panelCercaContainer.Visible = true;
            this.lvCercaProdotti.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            this.lvCercaProdotti.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        private void CaricaNormative()
        {
            this.flowLayNormative.Controls.Clear();

            DataLayer dl = new DataLayer(Program.main_.fileName);
            DataTable dt = dl.GetNormative(Classi.Definizioni.paeseCorrente);
            Norrivex.Controlli.Normative n = null;
            string path = string.Empty;
            foreach (DataRow dr in dt.Rows)
            {
                n = new Normative();
                n.linkTitolo.Text = dr["Titolo"].ToString();
                n.linkTitolo.NavigateUrl = dr["link"].ToString();
                n.lbDescrzione.Text = dr["Descrizione"].ToString();
                if (dr["immagine"] != DBNull.Value)
                {
                    path = System.IO.Path.Combine(Classi.Definizioni.pathFoto, dr["immagine"].ToString());
                    if (System.IO.File.Exists(path))
                    {
                        n.pbImmagine.Image = Image.FromFile(path);
                    }
                }
                this.flowLayNormative.Controls.Add(n);
            }
        }

        public void CaricaDati()
        {
            DataLayer dl = new DataLayer(Program.main_.fileName);
            DataTable dtPaesi = dl.GetNazioni(Classi.Definizioni.linguaCorrente);
            this.cbPaeseNormative.DataSource = null;
            this.cbPaeseNormative.DisplayMember = "Descrizione";
            this.cbPaeseNormative.ValueMember = "Codice";
            this.cbPaeseNormative.DataSource = dtPaesi;

            this.flowLayNews.Controls.Clear();
            DataTable dtNews = dl.GetNews(Classi.Definizioni.linguaCorrente);
            Norrivex.Controlli.News n = null;
            foreach (DataRow dr in dtNews.Rows)
            {
                n = new News();                
                n.lbData.Text = ((DateTime)dr["Data"]).ToShortDateString();
                n.linkTitolo.Text = dr["Titolo"].ToString();
                n.linkTitolo.NavigateUrl = dr["link"].ToString();
                n.lbDescrzione.Text = dr["Descrizione"].ToString();
                this.flowLayNews.Controls.Add(n);
            }

            this.flowLayoutEventi.Controls.Clear();
            DataTable dtEventi = dl.GetEventi(Classi.Definizioni.linguaCorrente, Classi.Definizioni.giorniRitardoNews);
            Norrivex.Controlli.Eventi e;
            foreach (DataRow dr in dtEventi.Rows)
            {
                e = new Eventi();
                e.lbData.Text = ((DateTime)dr["Data"]).ToShortDateString();
                e.linkTitolo.Text = dr["Titolo"].ToString();
                e.linkTitolo.NavigateUrl = dr["link"].ToString();
                e.lbDescrzione.Text = dr["Descrizione"].ToString();
                this.flowLayoutEventi.Controls.Add(e);
            }

            //Normative
            CaricaNormative();

            //Catalogo
            CaricaDati2();
        }

        private void CaricaDati2()
        {
            DataLayer dl = new DataLayer(Program.main_.fileName);

            //Catalogo
            catalogo = dl.GetCatalogo(Classi.Definizioni.linguaCorrente);

            if (treeViewCatalogo == null)
            {
                treeViewCatalogo = new Classi.clsMyVistaAlbero();
            }

            treeViewCatalogo.SuspendLayout();
            RaggruppaNodiCatalogoSuDueGruppi(catalogo, "Curve",0, treeViewCatalogo);
            RaggruppaNodiCatalogoSuDueGruppi(catalogo, "Derivazioni", 1, treeViewCatalogo);
            RaggruppaNodiCatalogoSuTreGruppi(catalogo, "Ispezioni", 2, treeViewCatalogo);
            RaggruppaNodiCatalogoSuTreGruppi(catalogo, "Tappi", 3, treeViewCatalogo);
            RaggruppaNodiCatalogoSuTreGruppi(catalogo, "Aumenti", 4, treeViewCatalogo);
            RaggruppaNodiCatalogoSuTreGruppi(catalogo, "Manicotti", 5, treeViewCatalogo);
            RaggruppaNodiCatalogoSuTreGruppi(catalogo, "Sifoni", 6, treeViewCatalogo);
            RaggruppaNodiCatalogoSuTreGruppi(catalogo, "Valvole di non ritorno", 7, treeViewCatalogo);
            RaggruppaNodiCatalogoSuTreGruppi(catalogo, "Pozzetti", 8, treeViewCatalogo);
            RaggruppaNodiCatalogoSuTreGruppi(catalogo, "Connessioni speciali", 9, treeViewCatalogo);
            treeViewCatalogo.ResumeLayout();        
        }

        private string translate(string cat)
        {
            string category = cat;

            switch (Classi.Definizioni.linguaCorrente)
            {
                case "ITA":
                    break;
                case "ENG":
                    switch (cat)
                    {
                        case "Curve": category = "Bend"; 
                            break; 
                        case "Derivazioni": category = "Branch";
                            break;
                        case "Ispezioni": category = "Access pipe";
                            break; 
                        case "Tappi": category = "Access plug";
                            break; 
                        case "Aumenti": category = "Reducer";
                            break; 
                        case "Manicotti": category = "Coupler";
                            break; 
                        case "Sifoni": category = "Trap intercettor";
                            break; 
                        case "Pozzetti": category = "Inspection chamber";
                            break; 
                        case "Connessioni speciali": category = "Special sewer connections";
                            break; 
                        case "Valvole di non ritorno": category = "Non-return valve";
                            break; 
                    }
                    break;
                case "FRA":
                    switch (cat)
                    {
                        case "Curve": category = "Coude";
                            break; 
                        case "Derivazioni": category = "Embranchement";
                            break;
                        case "Ispezioni": category = "Té de visite";
                            break; 
                        case "Tappi": category = "Tampon";
                            break; 
                        case "Aumenti": category = "Réduction";
                            break; 
                        case "Manicotti": category = "Manchon";
                            break; 
                        case "Sifoni": category = "Syphon";
                            break;
                        case "Pozzetti": category = "Boîte de branchement";
                            break;
                        case "Connessioni speciali": category = "Piquages multimatériaux";
                            break;
                        case "Valvole di non ritorno": category = "Clapet anti-retour";
                            break; 
                    }   
                    break;
                case "SPA":
                    switch (cat)
                    {
                        case "Curve": category = "Codo";
                            break;
                        case "Derivazioni": category = "Derivación";
                            break;
                        case "Ispezioni": category = "Té de registro";
                            break;
                        case "Tappi": category = "Tapón";
                            break;
                        case "Aumenti": category = "Reducción";
                            break;
                        case "Manicotti": category = "Manguito";
                            break;
                        case "Sifoni": category = "Sifón";
                            break;
                        case "Pozzetti": category = "Pozo de registro";
                            break;
                        case "Connessioni speciali": category = "Conexiones especiales";
                            break;
                        case "Valvole di non ritorno": category = "Válvula anti-retorno";
                            break;
                    }
                    break;
                case "DEU":
                    switch (cat)
                    { 
                        case "Curve": category = "Bögen"; 
                            break; 
                        case "Derivazioni": category = "Abzweige";
                            break;
                        case "Ispezioni": category = "Reinigungsrohr";
                            break; 
                        case "Tappi": category = "Schraubverschluß";
                            break; 
                        case "Aumenti": category = "Übergangsrohr";
                            break; 
                        case "Manicotti": category = "Muffen";
                            break; 
                        case "Sifoni": category = "Sifon";
                            break; 
                        case "Pozzetti": category = "Schachtboden";
                            break; 
                        case "Connessioni speciali": category = "Spezialanschlüsse";
                            break;
                        case "Valvole di non ritorno": category = "Rückstauverschluss";
                            break; 
                    }                    
                    break;
            }

            return category;
        }

        public void RaggruppaNodiCatalogoSuDueGruppi(DataTable catalogo, string filtro,int imgIndex, Classi.clsMyVistaAlbero tree)
        {
            string gruppo1_ = string.Empty;
            string gruppo2_ = string.Empty;
            string gruppo3_ = string.Empty;
            string gruppo4_ = string.Empty;

            Color coloreTipi = Color.Black;
            Color coloreGruppi_1 = Color.FromArgb(90, 90, 90);
            Color coloreGruppi_2 = Color.FromArgb(90, 90, 90);
            Color coloreDescrizione = Color.Blue;

            DataRow[] rows = catalogo.Select("tipo = '" + filtro + "'", "gruppo1");

            TreeNode tipo = new TreeNode(translate(filtro));
            tipo.ForeColor = coloreTipi;
            tipo.ImageIndex = imgIndex;
            tipo.SelectedImageIndex = imgIndex;

            TreeNode gruppo1 = new TreeNode();
            TreeNode gruppo2 = new TreeNode();
            TreeNode gruppo3 = new TreeNode();
            TreeNode gruppo4 = new TreeNode();

            for (int index = 0; index < rows.Length; index++)
            {
                string g1 = ((DataRow)rows.GetValue(index))["gruppo1"].ToString();
                string g2 = ((DataRow)rows.GetValue(index))["gruppo2"].ToString();
                string g3 = ((DataRow)rows.GetValue(index))["gruppo3"].ToString();
                string g4 = ((DataRow)rows.GetValue(index))["gruppo4"].ToString();
                translate(g1);
                translate(g2);
                translate(g3);
                translate(g4);
                if (g1 != gruppo1_)
                {
                    if (gruppo4.Nodes.Count > 0)
                        gruppo3.Nodes.Add(gruppo4);
                    if (gruppo3.Nodes.Count > 0)
                        gruppo2.Nodes.Add(gruppo3);
                    if (gruppo2.Nodes.Count > 0)
                        gruppo1.Nodes.Add(gruppo2);
                    if (gruppo1.Nodes.Count > 0 && !string.IsNullOrEmpty(gruppo1_))
                        tipo.Nodes.Add(gruppo1);

                    gruppo1_ = g1;
                    gruppo1 = new TreeNode(translate(gruppo1_));
                    gruppo1.ForeColor = coloreGruppi_1;

                    gruppo2_ = g2;
                    gruppo2 = new TreeNode(translate(gruppo2_));
                    gruppo2.ForeColor = coloreGruppi_2;

                    gruppo3_ = g3;
                    gruppo3 = new TreeNode(translate(gruppo3_));
                    gruppo3.ForeColor = coloreGruppi_2;

                    gruppo4_ = g4;
                    gruppo4 = new TreeNode(translate(gruppo4_));
                    gruppo4.ForeColor = coloreGruppi_2;
                }

                if (g1 == gruppo1_ && g2 != gruppo2_)
                {
                    if (gruppo4.Nodes.Count > 0)
                        gruppo3.Nodes.Add(gruppo4);
                    if (gruppo3.Nodes.Count > 0)
                        gruppo2.Nodes.Add(gruppo3);
                    if (gruppo2.Nodes.Count > 0 && !string.IsNullOrEmpty(gruppo2_))
                        gruppo1.Nodes.Add(gruppo2);

                    gruppo2_ = g2;
                    gruppo2 = new TreeNode(translate(gruppo2_));
                    gruppo2.ForeColor = coloreGruppi_2;

                    gruppo3_ = g3;
                    gruppo3 = new TreeNode(translate(gruppo3_));
                    gruppo3.ForeColor = coloreGruppi_2;

                    gruppo4_ = g4;
                    gruppo4 = new TreeNode(translate(gruppo4_));
                    gruppo4.ForeColor = coloreGruppi_2;
                }

                if (g1 == gruppo1_ && g2 == gruppo2_ && g3 != gruppo3_)
                {
                    if (gruppo4.Nodes.Count > 0)
                        gruppo3.Nodes.Add(gruppo4);
                    if (gruppo3.Nodes.Count > 0 && !string.IsNullOrEmpty(gruppo3_))
                        gruppo2.Nodes.Add(gruppo3);

                    gruppo3_ = g3;
                    gruppo3 = new TreeNode(translate(gruppo3_));
                    gruppo3.ForeColor = coloreGruppi_2;

                    gruppo4_ = g4;
                    gruppo4 = new TreeNode(translate(gruppo4_));
                    gruppo4.ForeColor = coloreGruppi_2;
                }

                if (g1 == gruppo1_ && g2 == gruppo2_ && g3 == gruppo3_ && g4 != gruppo4_)
                {
                    if (gruppo4.Nodes.Count > 0 && !string.IsNullOrEmpty(gruppo4_))
                        gruppo3.Nodes.Add(gruppo4);

                    gruppo4_ = g4;
                    gruppo4 = new TreeNode(translate(gruppo4_));
                    gruppo4.ForeColor = coloreGruppi_2;
                }

                TreeNode voce = new TreeNode(((DataRow)rows.GetValue(index))["descriptionL"].ToString());
                voce.Name = ((DataRow)rows.GetValue(index))["guid"].ToString();
                voce.Tag = ((DataRow)rows.GetValue(index))["guid"].ToString();
                voce.ForeColor = coloreDescrizione;
                gruppo4.Nodes.Add(voce);
            }

            if (gruppo4.Nodes.Count > 0)
                gruppo3.Nodes.Add(gruppo4);
            if (gruppo3.Nodes.Count > 0)
                gruppo2.Nodes.Add(gruppo3);
            if (gruppo2.Nodes.Count > 0)
                gruppo1.Nodes.Add(gruppo2);
            if (gruppo1.Nodes.Count > 0)
                tipo.Nodes.Add(gruppo1);
           
            tree.Nodes.Add(tipo);
        }

        public void RaggruppaNodiCatalogoSuTreGruppi(DataTable catalogo, string filtro, int imgIndex, Classi.clsMyVistaAlbero tree)
        {
            string gruppo1_ = string.Empty;
            string gruppo2_ = string.Empty;
            string gruppo3_ = string.Empty;            

            Color coloreTipi = Color.Black;
            Color coloreGruppi_1 = Color.FromArgb(90, 90, 90);
            Color coloreGruppi_2 = Color.FromArgb(90, 90, 90);
            Color coloreDescrizione = Color.Blue;

            DataRow[] rows = catalogo.Select("tipo = '" + filtro + "'", "gruppo1");

            TreeNode tipo = new TreeNode(translate(filtro));
            tipo.ForeColor = coloreTipi;
            tipo.ImageIndex = imgIndex;
            tipo.SelectedImageIndex = imgIndex;

            TreeNode gruppo1 = new TreeNode();
            TreeNode gruppo2 = new TreeNode();
            TreeNode gruppo3 = new TreeNode();

            for (int index = 0; index < rows.Length; index++)
            {
                string g1 = ((DataRow)rows.GetValue(index))["gruppo1"].ToString();
                string g2 = ((DataRow)rows.GetValue(index))["gruppo2"].ToString();
                string g3 = ((DataRow)rows.GetValue(index))["gruppo3"].ToString();

                if (g1 != gruppo1_)
                {
                    if (gruppo3.Nodes.Count > 0)
                        gruppo2.Nodes.Add(gruppo3);
                    if (gruppo2.Nodes.Count > 0)
                        gruppo1.Nodes.Add(gruppo2);
                    if (gruppo1.Nodes.Count > 0 && !string.IsNullOrEmpty(gruppo1_))
                        tipo.Nodes.Add(gruppo1);

                    gruppo1_ = g1;
                    gruppo1 = new TreeNode(gruppo1_);
                    gruppo1.ForeColor = coloreGruppi_1;

                    gruppo2_ = g2;
                    gruppo2 = new TreeNode(gruppo2_);
                    gruppo2.ForeColor = coloreGruppi_2;

                    gruppo3_ = g3;
                    gruppo3 = new TreeNode(gruppo3_);
                    gruppo3.ForeColor = coloreGruppi_2;
                }

                if (g1 == gruppo1_ && g2 != gruppo2_)
                {
                    if (gruppo3.Nodes.Count > 0)
                        gruppo2.Nodes.Add(gruppo3);
                    if (gruppo2.Nodes.Count > 0 && !string.IsNullOrEmpty(gruppo2_))
                        gruppo1.Nodes.Add(gruppo2);

                    gruppo2_ = g2;
                    gruppo2 = new TreeNode(gruppo2_);
                    gruppo2.ForeColor = coloreGruppi_2;

                    gruppo3_ = g3;
                    gruppo3 = new TreeNode(gruppo3_);
                    gruppo3.ForeColor = coloreGruppi_2;
                }

                if (g1 == gruppo1_ && g2 == gruppo2_ && g3 != gruppo3_)
                {
                    if (gruppo3.Nodes.Count > 0 && !string.IsNullOrEmpty(gruppo3_))
                        gruppo2.Nodes.Add(gruppo3);

                    gruppo3_ = g3;
                    gruppo3 = new TreeNode(gruppo3_);
                    gruppo3.ForeColor = coloreGruppi_2;
                }

                TreeNode voce = new TreeNode(((DataRow)rows.GetValue(index))["descriptionL"].ToString());
                voce.Name = ((DataRow)rows.GetValue(index))["guid"].ToString();
                voce.Tag = ((DataRow)rows.GetValue(index))["guid"].ToString();
                voce.ForeColor = coloreDescrizione;
                gruppo3.Nodes.Add(voce);
            }

            if (gruppo3.Nodes.Count > 0)
                gruppo2.Nodes.Add(gruppo3);
            if (gruppo2.Nodes.Count > 0)
                gruppo1.Nodes.Add(gruppo2);
            if (gruppo1.Nodes.Count > 0)
                tipo.Nodes.Add(gruppo1);
            tree.Nodes.Add(tipo);
        }

        void cbPaeseNormative_SelectedIndexChanged(object sender, EventArgs e)
        {
            Classi.Definizioni.paeseCorrente = this.cbPaeseNormative.SelectedValue.ToString();
            CaricaNormative();
        }

        private void lvCercaProdotti_Click(object sender, EventArgs e)
        {
            if (this.lvCercaProdotti.SelectedItems.Count <= 0)
                return;
            ListViewItem lvi = this.lvCercaProdotti.SelectedItems[0];
            if (lvi.Tag != null)
            {
                string codice = lvi.Tag.ToString();
                TreeNode[] tn = this.treeViewCatalogo.Nodes.Find(codice, true);
                if (tn.Length > 0)
                {
                    this.treeViewCatalogo.CollapseAll();
                    this.treeViewCatalogo.SelectedNode = tn[0];
                    this.treeViewCatalogo.SelectedNode.EnsureVisible();
                }
            }
        }

        void pcCloseCercaProdotti_Click(object sender, EventArgs e)
        {
            this.panelCercaContainer.Visible = false;
            this.tbCercaProdotto.Text = string.Empty;
        }        
    }
}
