namespace Norrivex.Forms
{
    partial class Main
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Codice generato da Progettazione componenti

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsLingua = new System.Windows.Forms.ToolStripSplitButton();
            this.tsITALY = new System.Windows.Forms.ToolStripMenuItem();
            this.tsENGLISH = new System.Windows.Forms.ToolStripMenuItem();
            this.tsFRENCH = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSpanish = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDEUTSCH = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusMessaggio = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripDropDownButtonLingua = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmInglese = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFrancese = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTedesco = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmItaliano = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonHome = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonImpianto = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonPluviali = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRisultati = new System.Windows.Forms.ToolStripButton();
            this.forumToolStripMenuItem = new System.Windows.Forms.ToolStripButton();
            this.tsLingua_new = new System.Windows.Forms.ToolStripSplitButton();
            this.ITA = new System.Windows.Forms.ToolStripMenuItem();
            this.ENG = new System.Windows.Forms.ToolStripMenuItem();
            this.FRA = new System.Windows.Forms.ToolStripMenuItem();
            this.SPA = new System.Windows.Forms.ToolStripMenuItem();
            this.DEU = new System.Windows.Forms.ToolStripMenuItem();
            this.wikiToolStripMenuItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBar.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus,
            this.tsLingua});
            this.statusBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            resources.ApplyResources(this.statusBar, "statusBar");
            this.statusBar.Name = "statusBar";
            // 
            // lbStatus
            // 
            resources.ApplyResources(this.lbStatus, "lbStatus");
            this.lbStatus.Name = "lbStatus";
            // 
            // tsLingua
            // 
            this.tsLingua.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsLingua.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsLingua.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsITALY,
            this.tsENGLISH,
            this.tsFRENCH,
            this.tsSpanish,
            this.tsDEUTSCH});
            this.tsLingua.Image = global::Norrivex.Properties.Resources.FLGITALY;
            resources.ApplyResources(this.tsLingua, "tsLingua");
            this.tsLingua.Name = "tsLingua";
            // 
            // tsITALY
            // 
            this.tsITALY.Image = global::Norrivex.Properties.Resources.FLGITALY;
            this.tsITALY.Name = "tsITALY";
            resources.ApplyResources(this.tsITALY, "tsITALY");
            // 
            // tsENGLISH
            // 
            this.tsENGLISH.Image = global::Norrivex.Properties.Resources.FLGUK;
            this.tsENGLISH.Name = "tsENGLISH";
            resources.ApplyResources(this.tsENGLISH, "tsENGLISH");
            // 
            // tsFRENCH
            // 
            this.tsFRENCH.Image = global::Norrivex.Properties.Resources.FLGFRA;
            this.tsFRENCH.Name = "tsFRENCH";
            resources.ApplyResources(this.tsFRENCH, "tsFRENCH");
            this.tsFRENCH.Click += new System.EventHandler(this.tsFRENCH_Click);
            // 
            // tsSpanish
            // 
            this.tsSpanish.Image = global::Norrivex.Properties.Resources.FLGSPAIN;
            this.tsSpanish.Name = "tsSpanish";
            resources.ApplyResources(this.tsSpanish, "tsSpanish");
            this.tsSpanish.Click += new System.EventHandler(this.tsSpanish_Click);
            // 
            // tsDEUTSCH
            // 
            this.tsDEUTSCH.Image = global::Norrivex.Properties.Resources.FLGGER;
            this.tsDEUTSCH.Name = "tsDEUTSCH";
            resources.ApplyResources(this.tsDEUTSCH, "tsDEUTSCH");
            this.tsDEUTSCH.Click += new System.EventHandler(this.tsDEUTSCH_Click);
            // 
            // toolStripStatusMessaggio
            // 
            resources.ApplyResources(this.toolStripStatusMessaggio, "toolStripStatusMessaggio");
            this.toolStripStatusMessaggio.Name = "toolStripStatusMessaggio";
            // 
            // toolStripDropDownButtonLingua
            // 
            this.toolStripDropDownButtonLingua.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripDropDownButtonLingua.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonLingua.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmInglese,
            this.tsmFrancese,
            this.tsmTedesco,
            this.tsmItaliano});
            resources.ApplyResources(this.toolStripDropDownButtonLingua, "toolStripDropDownButtonLingua");
            this.toolStripDropDownButtonLingua.Image = global::Norrivex.Properties.Resources.FLGITALY;
            this.toolStripDropDownButtonLingua.Name = "toolStripDropDownButtonLingua";
            // 
            // tsmInglese
            // 
            this.tsmInglese.Image = global::Norrivex.Properties.Resources.FLGUK;
            this.tsmInglese.Name = "tsmInglese";
            resources.ApplyResources(this.tsmInglese, "tsmInglese");
            // 
            // tsmFrancese
            // 
            this.tsmFrancese.Image = global::Norrivex.Properties.Resources.FLGFRA;
            this.tsmFrancese.Name = "tsmFrancese";
            resources.ApplyResources(this.tsmFrancese, "tsmFrancese");
            // 
            // tsmTedesco
            // 
            this.tsmTedesco.Image = global::Norrivex.Properties.Resources.FLGGER;
            this.tsmTedesco.Name = "tsmTedesco";
            resources.ApplyResources(this.tsmTedesco, "tsmTedesco");
            // 
            // tsmItaliano
            // 
            this.tsmItaliano.Image = global::Norrivex.Properties.Resources.FLGITALY;
            this.tsmItaliano.Name = "tsmItaliano";
            resources.ApplyResources(this.tsmItaliano, "tsmItaliano");
            // 
            // toolStripButtonHome
            // 
            this.toolStripButtonHome.Checked = true;
            this.toolStripButtonHome.CheckOnClick = true;
            this.toolStripButtonHome.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripButtonHome.Image = global::Norrivex.Properties.Resources.home_16;
            resources.ApplyResources(this.toolStripButtonHome, "toolStripButtonHome");
            this.toolStripButtonHome.Name = "toolStripButtonHome";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonHome,
            this.toolStripButtonImpianto,
            this.toolStripButtonPluviali,
            this.toolStripButtonRisultati,
            this.forumToolStripMenuItem,
            this.wikiToolStripMenuItem,
            this.tsLingua_new,
            this.toolStripDropDownButton1});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButtonImpianto
            // 
            this.toolStripButtonImpianto.Image = global::Norrivex.Properties.Resources.applications_16;
            resources.ApplyResources(this.toolStripButtonImpianto, "toolStripButtonImpianto");
            this.toolStripButtonImpianto.Name = "toolStripButtonImpianto";
            // 
            // toolStripButtonPluviali
            // 
            this.toolStripButtonPluviali.Image = global::Norrivex.Properties.Resources.applications_16;
            resources.ApplyResources(this.toolStripButtonPluviali, "toolStripButtonPluviali");
            this.toolStripButtonPluviali.Name = "toolStripButtonPluviali";
            // 
            // toolStripButtonRisultati
            // 
            this.toolStripButtonRisultati.Image = global::Norrivex.Properties.Resources.documents_16;
            resources.ApplyResources(this.toolStripButtonRisultati, "toolStripButtonRisultati");
            this.toolStripButtonRisultati.Name = "toolStripButtonRisultati";
            // 
            // forumToolStripMenuItem
            // 
            this.forumToolStripMenuItem.Image = global::Norrivex.Properties.Resources.Download_Icona_DWN;
            resources.ApplyResources(this.forumToolStripMenuItem, "forumToolStripMenuItem");
            this.forumToolStripMenuItem.Name = "forumToolStripMenuItem";
            // 
            // tsLingua_new
            // 
            this.tsLingua_new.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ITA,
            this.ENG,
            this.FRA,
            this.SPA,
            this.DEU});
            this.tsLingua_new.Image = global::Norrivex.Properties.Resources.FLGSPAIN;
            this.tsLingua_new.Name = "tsLingua_new";
            resources.ApplyResources(this.tsLingua_new, "tsLingua_new");
            this.tsLingua_new.ButtonClick += new System.EventHandler(this.toolStripSplitButton1_ButtonClick);
            // 
            // ITA
            // 
            resources.ApplyResources(this.ITA, "ITA");
            this.ITA.Image = global::Norrivex.Properties.Resources.FLGITALY;
            this.ITA.Name = "ITA";
            this.ITA.Click += new System.EventHandler(this.ITA_Click);
            // 
            // ENG
            // 
            resources.ApplyResources(this.ENG, "ENG");
            this.ENG.Image = global::Norrivex.Properties.Resources.FLGUK;
            this.ENG.Name = "ENG";
            this.ENG.Click += new System.EventHandler(this.ENG_Click);
            // 
            // FRA
            // 
            resources.ApplyResources(this.FRA, "FRA");
            this.FRA.Image = global::Norrivex.Properties.Resources.FLGFRA;
            this.FRA.Name = "FRA";
            this.FRA.Click += new System.EventHandler(this.FRA_Click);
            // 
            // SPA
            // 
            resources.ApplyResources(this.SPA, "SPA");
            this.SPA.Image = global::Norrivex.Properties.Resources.FLGSPAIN;
            this.SPA.Name = "SPA";
            this.SPA.Click += new System.EventHandler(this.SPA_Click);
            // 
            // DEU
            // 
            resources.ApplyResources(this.DEU, "DEU");
            this.DEU.Image = global::Norrivex.Properties.Resources.FLGGER;
            this.DEU.Name = "DEU";
            this.DEU.Click += new System.EventHandler(this.DEU_Click);
            // 
            // wikiToolStripMenuItem
            // 
            this.wikiToolStripMenuItem.Image = global::Norrivex.Properties.Resources.Download_Icona_DWN;
            resources.ApplyResources(this.wikiToolStripMenuItem, "wikiToolStripMenuItem");
            this.wikiToolStripMenuItem.Name = "wikiToolStripMenuItem";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.infoToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::Norrivex.Properties.Resources.action_help;
            resources.ApplyResources(this.toolStripDropDownButton1, "toolStripDropDownButton1");
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // helpToolStripMenuItem1
            // 
            resources.ApplyResources(this.helpToolStripMenuItem1, "helpToolStripMenuItem1");
            this.helpToolStripMenuItem1.Image = global::Norrivex.Properties.Resources.action_help;
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // infoToolStripMenuItem
            // 
            resources.ApplyResources(this.infoToolStripMenuItem, "infoToolStripMenuItem");
            this.infoToolStripMenuItem.Image = global::Norrivex.Properties.Resources.documents_16;
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // Main
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusBar);
            this.ForeColor = System.Drawing.Color.Gray;
            this.Name = "Main";
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.StatusStrip statusBar;
        private System.Windows.Forms.ToolStripButton toolStripButtonHome;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusMessaggio;
        private System.Windows.Forms.ToolStripButton toolStripButtonRisultati;
        public System.Windows.Forms.ToolStripButton toolStripButtonImpianto;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonPluviali;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonLingua;
        private System.Windows.Forms.ToolStripMenuItem tsmInglese;
        private System.Windows.Forms.ToolStripMenuItem tsmFrancese;
        private System.Windows.Forms.ToolStripMenuItem tsmTedesco;
        private System.Windows.Forms.ToolStripMenuItem tsmItaliano;        
        private System.Windows.Forms.ToolStripSplitButton tsLingua;
        private System.Windows.Forms.ToolStripMenuItem tsITALY;
        private System.Windows.Forms.ToolStripMenuItem tsENGLISH;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private System.Windows.Forms.ToolStripButton forumToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton wikiToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsSpanish;
        private System.Windows.Forms.ToolStripMenuItem tsFRENCH;
        private System.Windows.Forms.ToolStripMenuItem tsDEUTSCH;
        private System.Windows.Forms.ToolStripSplitButton tsLingua_new;
        private System.Windows.Forms.ToolStripMenuItem ITA;
        private System.Windows.Forms.ToolStripMenuItem ENG;
        private System.Windows.Forms.ToolStripMenuItem FRA;
        private System.Windows.Forms.ToolStripMenuItem SPA;
        private System.Windows.Forms.ToolStripMenuItem DEU;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
    }
}
