namespace Norrivex.Forms
{
    partial class FormAssociaProdotti
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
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

        #region Codice generato da Progettazione

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAssociaProdotti));
            this.btClose = new System.Windows.Forms.Button();
            this.tableLayoutEsteso1 = new Norrivex.Classi.TableLayoutEsteso();
            this.panelEstesoTo = new Norrivex.Classi.PanelEsteso();
            this.treeViewProdottiPresenti = new System.Windows.Forms.TreeView();
            this.panelEstesoFrom = new Norrivex.Classi.PanelEsteso();
            this.treeViewCatalogo = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.llAssociazioneProdottiCompleta = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pbToFrom = new System.Windows.Forms.PictureBox();
            this.pbFromTo = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pbHelp = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutEsteso1.SuspendLayout();
            this.panelEstesoTo.SuspendLayout();
            this.panelEstesoFrom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbToFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFromTo)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btClose, "btClose");
            this.btClose.Name = "btClose";
            this.btClose.UseVisualStyleBackColor = true;
            // 
            // tableLayoutEsteso1
            // 
            this.tableLayoutEsteso1.ColoreFinale = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.tableLayoutEsteso1.ColoreIniziale = System.Drawing.Color.White;
            resources.ApplyResources(this.tableLayoutEsteso1, "tableLayoutEsteso1");
            this.tableLayoutEsteso1.Controls.Add(this.panelEstesoTo, 2, 1);
            this.tableLayoutEsteso1.Controls.Add(this.panelEstesoFrom, 0, 1);
            this.tableLayoutEsteso1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutEsteso1.Controls.Add(this.panel2, 1, 1);
            this.tableLayoutEsteso1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutEsteso1.Controls.Add(this.panel3, 2, 0);
            this.tableLayoutEsteso1.Direzione = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.tableLayoutEsteso1.Name = "tableLayoutEsteso1";
            // 
            // panelEstesoTo
            // 
            this.panelEstesoTo.BackColor = System.Drawing.Color.Transparent;
            this.panelEstesoTo.ColoreBordo = System.Drawing.Color.Gray;
            this.panelEstesoTo.ColoreFinale = System.Drawing.Color.White;
            this.panelEstesoTo.ColoreIniziale = System.Drawing.Color.White;
            this.panelEstesoTo.Controls.Add(this.treeViewProdottiPresenti);
            this.panelEstesoTo.Direzione = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            resources.ApplyResources(this.panelEstesoTo, "panelEstesoTo");
            this.panelEstesoTo.Name = "panelEstesoTo";
            this.panelEstesoTo.RaggioBordo = 20;
            // 
            // treeViewProdottiPresenti
            // 
            resources.ApplyResources(this.treeViewProdottiPresenti, "treeViewProdottiPresenti");
            this.treeViewProdottiPresenti.Name = "treeViewProdottiPresenti";
            // 
            // panelEstesoFrom
            // 
            this.panelEstesoFrom.BackColor = System.Drawing.Color.Transparent;
            this.panelEstesoFrom.ColoreBordo = System.Drawing.Color.Gray;
            this.panelEstesoFrom.ColoreFinale = System.Drawing.Color.White;
            this.panelEstesoFrom.ColoreIniziale = System.Drawing.Color.White;
            this.panelEstesoFrom.Controls.Add(this.treeViewCatalogo);
            this.panelEstesoFrom.Direzione = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            resources.ApplyResources(this.panelEstesoFrom, "panelEstesoFrom");
            this.panelEstesoFrom.Name = "panelEstesoFrom";
            this.panelEstesoFrom.RaggioBordo = 20;
            // 
            // treeViewCatalogo
            // 
            this.treeViewCatalogo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.treeViewCatalogo, "treeViewCatalogo");
            this.treeViewCatalogo.ForeColor = System.Drawing.Color.Gray;
            this.treeViewCatalogo.FullRowSelect = true;
            this.treeViewCatalogo.HideSelection = false;
            this.treeViewCatalogo.Name = "treeViewCatalogo";
            this.treeViewCatalogo.ShowRootLines = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutEsteso1.SetColumnSpan(this.panel1, 3);
            this.panel1.Controls.Add(this.llAssociazioneProdottiCompleta);
            this.panel1.Controls.Add(this.btClose);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // llAssociazioneProdottiCompleta
            // 
            resources.ApplyResources(this.llAssociazioneProdottiCompleta, "llAssociazioneProdottiCompleta");
            this.llAssociazioneProdottiCompleta.Name = "llAssociazioneProdottiCompleta";
            this.llAssociazioneProdottiCompleta.TabStop = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.pictureBox4);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.pbToFrom);
            this.panel2.Controls.Add(this.pbFromTo);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Image = global::Norrivex.Properties.Resources.arrow_back_32_10;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = global::Norrivex.Properties.Resources.arrow_back_32_1;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = global::Norrivex.Properties.Resources.arrow_forward_32_10;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::Norrivex.Properties.Resources.arrow_forward_32_5;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pbToFrom
            // 
            this.pbToFrom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbToFrom.Image = global::Norrivex.Properties.Resources.arrow_back_32_5;
            resources.ApplyResources(this.pbToFrom, "pbToFrom");
            this.pbToFrom.Name = "pbToFrom";
            this.pbToFrom.TabStop = false;
            // 
            // pbFromTo
            // 
            this.pbFromTo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFromTo.Image = global::Norrivex.Properties.Resources.arrow_forward_32_1;
            resources.ApplyResources(this.pbFromTo, "pbFromTo");
            this.pbFromTo.Name = "pbFromTo";
            this.pbFromTo.TabStop = false;
            this.pbFromTo.Click += new System.EventHandler(this.pbFromTo_Click_1);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label2.Name = "label2";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.pbHelp);
            this.panel3.Controls.Add(this.label1);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // pbHelp
            // 
            resources.ApplyResources(this.pbHelp, "pbHelp");
            this.pbHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHelp.Image = global::Norrivex.Properties.Resources.action_help;
            this.pbHelp.Name = "pbHelp";
            this.pbHelp.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Name = "label1";
            // 
            // FormAssociaProdotti
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.Controls.Add(this.tableLayoutEsteso1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAssociaProdotti";
            this.tableLayoutEsteso1.ResumeLayout(false);
            this.tableLayoutEsteso1.PerformLayout();
            this.panelEstesoTo.ResumeLayout(false);
            this.panelEstesoFrom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbToFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFromTo)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Classi.PanelEsteso panelEstesoFrom;
        private System.Windows.Forms.Button btClose;
        private Classi.TableLayoutEsteso tableLayoutEsteso1;
        private Classi.PanelEsteso panelEstesoTo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel llAssociazioneProdottiCompleta;
        private System.Windows.Forms.TreeView treeViewCatalogo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pbToFrom;
        private System.Windows.Forms.PictureBox pbFromTo;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pbHelp;
        private System.Windows.Forms.TreeView treeViewProdottiPresenti;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
