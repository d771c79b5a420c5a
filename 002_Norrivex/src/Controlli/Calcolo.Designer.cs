namespace Norrivex.Controlli
{
    partial class Calcolo
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calcolo));
            this.imageListAvvisi = new System.Windows.Forms.ImageList(this.components);
            this.imageListElementi = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanelHome = new Norrivex.Classi.TableLayoutEsteso();
            this.panelContainerImpianto = new Norrivex.Classi.PanelEsteso();
            this.panelScrollImpianto = new Norrivex.Classi.myScrollPanel();
            this.impiantoDRALENOR = new Impianto();
            this.panelEstesoComponenti = new Norrivex.Classi.PanelEsteso();
            this.tabLayComponenti = new System.Windows.Forms.TableLayoutPanel();
            this.treeViewRami = new System.Windows.Forms.TreeView();
            this.panelTitoloRami = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.lbRami = new System.Windows.Forms.Label();
            this.treeViewNodi = new System.Windows.Forms.TreeView();
            this.pbHelpComponenti = new System.Windows.Forms.PictureBox();
            this.panelTitoloNodi = new System.Windows.Forms.Panel();
            this.lbNodi = new System.Windows.Forms.Label();
            this.panelEstesoAvvisi = new Norrivex.Classi.PanelEsteso();
            this.pbChiudiAvvisi = new System.Windows.Forms.PictureBox();
            this.listViewAvvisi = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.proprietà = new Proprietà();
            this.tableLayoutPanelHome.SuspendLayout();
            this.panelContainerImpianto.SuspendLayout();
            this.panelScrollImpianto.SuspendLayout();
            this.panelEstesoComponenti.SuspendLayout();
            this.tabLayComponenti.SuspendLayout();
            this.panelTitoloRami.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpComponenti)).BeginInit();
            this.panelTitoloNodi.SuspendLayout();
            this.panelEstesoAvvisi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChiudiAvvisi)).BeginInit();
            this.SuspendLayout();
            // 
            // imageListAvvisi
            // 
            this.imageListAvvisi.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAvvisi.ImageStream")));
            this.imageListAvvisi.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListAvvisi.Images.SetKeyName(0, "icon_viewstats_16px.gif");
            this.imageListAvvisi.Images.SetKeyName(1, "MSGBOX01_16.jpg");
            // 
            // imageListElementi
            // 
            this.imageListElementi.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListElementi.ImageStream")));
            this.imageListElementi.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListElementi.Images.SetKeyName(0, "nodo1.png");
            this.imageListElementi.Images.SetKeyName(1, "nodo2.png");
            this.imageListElementi.Images.SetKeyName(2, "nodo3.png");
            this.imageListElementi.Images.SetKeyName(3, "ramo.png");
            this.imageListElementi.Images.SetKeyName(4, "immissione2.png");
            this.imageListElementi.Images.SetKeyName(5, "recapito_ico.png");
            this.imageListElementi.Images.SetKeyName(6, "incrocio_ico.png");
            this.imageListElementi.Images.SetKeyName(7, "condotto_ico.png");
            // 
            // tableLayoutPanelHome
            // 
            resources.ApplyResources(this.tableLayoutPanelHome, "tableLayoutPanelHome");
            this.tableLayoutPanelHome.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelHome.ColoreFinale = System.Drawing.Color.FromArgb(232, 232, 232);
            this.tableLayoutPanelHome.ColoreIniziale = System.Drawing.Color.White;
            this.tableLayoutPanelHome.Controls.Add(this.panelContainerImpianto, 1, 1);
            this.tableLayoutPanelHome.Controls.Add(this.panelEstesoComponenti, 0, 1);
            this.tableLayoutPanelHome.Controls.Add(this.panelEstesoAvvisi, 0, 2);
            this.tableLayoutPanelHome.Controls.Add(this.proprietà, 2, 1);
            this.tableLayoutPanelHome.Direzione = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tableLayoutPanelHome.Name = "tableLayoutPanelHome";
            // 
            // panelContainerImpianto
            // 
            resources.ApplyResources(this.panelContainerImpianto, "panelContainerImpianto");
            this.panelContainerImpianto.ColoreBordo = System.Drawing.Color.Gray;
            this.panelContainerImpianto.ColoreFinale = System.Drawing.Color.White;
            this.panelContainerImpianto.ColoreIniziale = System.Drawing.Color.White;
            this.panelContainerImpianto.Controls.Add(this.panelScrollImpianto);
            this.panelContainerImpianto.Direzione = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelContainerImpianto.Name = "panelContainerImpianto";
            this.panelContainerImpianto.RaggioBordo = 20;
            // 
            // panelScrollImpianto
            // 
            resources.ApplyResources(this.panelScrollImpianto, "panelScrollImpianto");
            this.panelScrollImpianto.Controls.Add(this.impiantoDRALENOR);
            this.panelScrollImpianto.Name = "panelScrollImpianto";
            // 
            // impiantoDRALENOR
            // 
            resources.ApplyResources(this.impiantoDRALENOR, "impiantoDRALENOR");
            this.impiantoDRALENOR.AllowDrop = true;
            this.impiantoDRALENOR.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.impiantoDRALENOR.Name = "impiantoDRALENOR";
            // 
            // panelEstesoComponenti
            // 
            resources.ApplyResources(this.panelEstesoComponenti, "panelEstesoComponenti");
            this.panelEstesoComponenti.ColoreBordo = System.Drawing.Color.Gray;
            this.panelEstesoComponenti.ColoreFinale = System.Drawing.Color.White;
            this.panelEstesoComponenti.ColoreIniziale = System.Drawing.Color.White;
            this.panelEstesoComponenti.Controls.Add(this.tabLayComponenti);
            this.panelEstesoComponenti.Direzione = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelEstesoComponenti.Name = "panelEstesoComponenti";
            this.panelEstesoComponenti.RaggioBordo = 20;
            // 
            // tabLayComponenti
            // 
            resources.ApplyResources(this.tabLayComponenti, "tabLayComponenti");
            this.tabLayComponenti.Controls.Add(this.treeViewRami, 0, 3);
            this.tabLayComponenti.Controls.Add(this.panelTitoloRami, 0, 2);
            this.tabLayComponenti.Controls.Add(this.treeViewNodi, 0, 1);
            this.tabLayComponenti.Controls.Add(this.pbHelpComponenti, 0, 4);
            this.tabLayComponenti.Controls.Add(this.panelTitoloNodi, 0, 0);
            this.tabLayComponenti.Name = "tabLayComponenti";
            // 
            // treeViewRami
            // 
            resources.ApplyResources(this.treeViewRami, "treeViewRami");
            this.treeViewRami.AllowDrop = true;
            this.treeViewRami.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewRami.ImageList = this.imageListElementi;
            this.treeViewRami.Name = "treeViewRami";
            this.treeViewRami.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeViewRami.Nodes")))});
            this.treeViewRami.ShowRootLines = false;
            // 
            // panelTitoloRami
            // 
            resources.ApplyResources(this.panelTitoloRami, "panelTitoloRami");
            this.panelTitoloRami.BackColor = System.Drawing.Color.LightGray;
            this.panelTitoloRami.Controls.Add(this.button1);
            this.panelTitoloRami.Controls.Add(this.lbRami);
            this.panelTitoloRami.ForeColor = System.Drawing.Color.Black;
            this.panelTitoloRami.Name = "panelTitoloRami";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lbRami
            // 
            resources.ApplyResources(this.lbRami, "lbRami");
            this.lbRami.Name = "lbRami";
            // 
            // treeViewNodi
            // 
            resources.ApplyResources(this.treeViewNodi, "treeViewNodi");
            this.treeViewNodi.AllowDrop = true;
            this.treeViewNodi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewNodi.ImageList = this.imageListElementi;
            this.treeViewNodi.Name = "treeViewNodi";
            this.treeViewNodi.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeViewNodi.Nodes"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeViewNodi.Nodes1"))),
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeViewNodi.Nodes2")))});
            this.treeViewNodi.Scrollable = false;
            this.treeViewNodi.ShowRootLines = false;
            // 
            // pbHelpComponenti
            // 
            resources.ApplyResources(this.pbHelpComponenti, "pbHelpComponenti");
            this.pbHelpComponenti.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHelpComponenti.Image = global::Norrivex.Properties.Resources.action_help;
            this.pbHelpComponenti.Name = "pbHelpComponenti";
            this.pbHelpComponenti.TabStop = false;
            // 
            // panelTitoloNodi
            // 
            resources.ApplyResources(this.panelTitoloNodi, "panelTitoloNodi");
            this.panelTitoloNodi.BackColor = System.Drawing.Color.LightGray;
            this.panelTitoloNodi.Controls.Add(this.lbNodi);
            this.panelTitoloNodi.ForeColor = System.Drawing.Color.Black;
            this.panelTitoloNodi.Name = "panelTitoloNodi";
            // 
            // lbNodi
            // 
            resources.ApplyResources(this.lbNodi, "lbNodi");
            this.lbNodi.Name = "lbNodi";
            // 
            // panelEstesoAvvisi
            // 
            resources.ApplyResources(this.panelEstesoAvvisi, "panelEstesoAvvisi");
            this.panelEstesoAvvisi.ColoreBordo = System.Drawing.Color.Gray;
            this.panelEstesoAvvisi.ColoreFinale = System.Drawing.Color.White;
            this.panelEstesoAvvisi.ColoreIniziale = System.Drawing.Color.White;
            this.tableLayoutPanelHome.SetColumnSpan(this.panelEstesoAvvisi, 3);
            this.panelEstesoAvvisi.Controls.Add(this.pbChiudiAvvisi);
            this.panelEstesoAvvisi.Controls.Add(this.listViewAvvisi);
            this.panelEstesoAvvisi.Direzione = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelEstesoAvvisi.Name = "panelEstesoAvvisi";
            this.panelEstesoAvvisi.RaggioBordo = 10;
            // 
            // pbChiudiAvvisi
            // 
            resources.ApplyResources(this.pbChiudiAvvisi, "pbChiudiAvvisi");
            this.pbChiudiAvvisi.Image = global::Norrivex.Properties.Resources.close_16;
            this.pbChiudiAvvisi.Name = "pbChiudiAvvisi";
            this.pbChiudiAvvisi.TabStop = false;
            // 
            // listViewAvvisi
            // 
            resources.ApplyResources(this.listViewAvvisi, "listViewAvvisi");
            this.listViewAvvisi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listViewAvvisi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listViewAvvisi.FullRowSelect = true;
            this.listViewAvvisi.GridLines = true;
            this.listViewAvvisi.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewAvvisi.MultiSelect = false;
            this.listViewAvvisi.Name = "listViewAvvisi";
            this.listViewAvvisi.SmallImageList = this.imageListAvvisi;
            this.listViewAvvisi.UseCompatibleStateImageBehavior = false;
            this.listViewAvvisi.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // proprietà
            // 
            resources.ApplyResources(this.proprietà, "proprietà");
            this.proprietà.BackColor = System.Drawing.Color.Transparent;
            this.proprietà.Name = "proprietà";
            // 
            // Calcolo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanelHome);
            this.Name = "Calcolo";
            this.tableLayoutPanelHome.ResumeLayout(false);
            this.tableLayoutPanelHome.PerformLayout();
            this.panelContainerImpianto.ResumeLayout(false);
            this.panelScrollImpianto.ResumeLayout(false);
            this.panelEstesoComponenti.ResumeLayout(false);
            this.tabLayComponenti.ResumeLayout(false);
            this.tabLayComponenti.PerformLayout();
            this.panelTitoloRami.ResumeLayout(false);
            this.panelTitoloRami.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpComponenti)).EndInit();
            this.panelTitoloNodi.ResumeLayout(false);
            this.panelTitoloNodi.PerformLayout();
            this.panelEstesoAvvisi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbChiudiAvvisi)).EndInit();
            this.ResumeLayout(false);
        }

        public Norrivex.Classi.TableLayoutEsteso tableLayoutPanelHome;
        private Norrivex.Classi.PanelEsteso panelContainerImpianto;
        private Norrivex.Classi.myScrollPanel panelScrollImpianto;
        public Impianto impiantoDRALENOR;
        private Norrivex.Classi.PanelEsteso panelEstesoComponenti;
        private System.Windows.Forms.TableLayoutPanel tabLayComponenti;
        private System.Windows.Forms.TreeView treeViewNodi;
        private System.Windows.Forms.Panel panelTitoloNodi;
        private System.Windows.Forms.Label lbNodi;
        private System.Windows.Forms.Panel panelTitoloRami;
        private System.Windows.Forms.Label lbRami;
        private System.Windows.Forms.TreeView treeViewRami;
        private Proprietà proprietà;
        private Norrivex.Classi.PanelEsteso panelEstesoAvvisi;
        private System.Windows.Forms.ListView listViewAvvisi;
        private System.Windows.Forms.PictureBox pbChiudiAvvisi;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ImageList imageListAvvisi;
        private System.Windows.Forms.ImageList imageListElementi;
        private System.Windows.Forms.PictureBox pbHelpComponenti;
        private System.Windows.Forms.Button button1;
    }
}
