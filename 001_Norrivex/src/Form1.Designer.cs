namespace Norrivex
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelBottomHome = new System.Windows.Forms.Panel();
            this.panelTopHome = new System.Windows.Forms.Panel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelTab2 = new System.Windows.Forms.Panel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panelTab4 = new System.Windows.Forms.Panel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panelTab5 = new System.Windows.Forms.Panel();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.panelTab6 = new System.Windows.Forms.Panel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panelTab3 = new System.Windows.Forms.Panel();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.comboCountry = new System.Windows.Forms.ComboBox();
            this.country = new System.Windows.Forms.Label();
            this.mail1 = new System.Windows.Forms.TextBox();
            this.comboProvince = new System.Windows.Forms.ComboBox();
            this.comboRegion = new System.Windows.Forms.ComboBox();
            this.business = new System.Windows.Forms.Label();
            this.combo_business = new System.Windows.Forms.ComboBox();
            this.province = new System.Windows.Forms.Label();
            this.region = new System.Windows.Forms.Label();
            this.text_phone = new System.Windows.Forms.TextBox();
            this.telephone = new System.Windows.Forms.Label();
            this.text_surname = new System.Windows.Forms.TextBox();
            this.text_name = new System.Windows.Forms.TextBox();
            this.mail = new System.Windows.Forms.Label();
            this.surname = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.imagelist = new System.Windows.Forms.ImageList(this.components);
            this.no_module = new System.Windows.Forms.Label();
            this.panelBar = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.hide = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.lblLanguage = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.sel_language = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dbType = new System.Windows.Forms.ToolStripLabel();
            this.comboDB = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.changeUser = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.userType = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.user = new System.Windows.Forms.ToolStripButton();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelBar.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage4);
            this.tabControl.Controls.Add(this.tabPage5);
            this.tabControl.Controls.Add(this.tabPage6);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Controls.Add(this.tabPage7);
            this.tabControl.Controls.Add(this.tabPage8);
            this.tabControl.ImageList = this.imagelist;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_Selected);
            this.tabControl.Deselected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_Deselected);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.panelBottomHome);
            this.tabPage1.Controls.Add(this.panelTopHome);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Enter += new System.EventHandler(this.tabPage1_Enter);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::Norrivex.Properties.Resources.NORRIVEX;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // panelBottomHome
            // 
            this.panelBottomHome.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.panelBottomHome, "panelBottomHome");
            this.panelBottomHome.Name = "panelBottomHome";
            // 
            // panelTopHome
            // 
            this.panelTopHome.BackColor = System.Drawing.Color.Orange;
            resources.ApplyResources(this.panelTopHome, "panelTopHome");
            this.panelTopHome.Name = "panelTopHome";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.panelTab2);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Tag = "Fognature";
            // 
            // panelTab2
            // 
            this.panelTab2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.panelTab2, "panelTab2");
            this.panelTab2.Name = "panelTab2";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panelTab4);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Tag = "Pannelli_radianti";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panelTab4
            // 
            this.panelTab4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panelTab4, "panelTab4");
            this.panelTab4.Name = "panelTab4";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panelTab5);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Tag = "Pannelli_solari";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panelTab5
            // 
            this.panelTab5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panelTab5, "panelTab5");
            this.panelTab5.Name = "panelTab5";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.panelTab6);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Tag = "Idrosanitario";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // panelTab6
            // 
            this.panelTab6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.panelTab6, "panelTab6");
            this.panelTab6.Name = "panelTab6";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panelTab3);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Tag = "Drenaggio_suolo";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panelTab3
            // 
            resources.ApplyResources(this.panelTab3, "panelTab3");
            this.panelTab3.Name = "panelTab3";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.webBrowser2);
            resources.ApplyResources(this.tabPage7, "tabPage7");
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // webBrowser2
            // 
            resources.ApplyResources(this.webBrowser2, "webBrowser2");
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Url = new System.Uri("http://docs.vendor.example/documentazione/ITA/Home.htm", System.UriKind.Absolute);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.comboCountry);
            this.tabPage8.Controls.Add(this.country);
            this.tabPage8.Controls.Add(this.mail1);
            this.tabPage8.Controls.Add(this.comboProvince);
            this.tabPage8.Controls.Add(this.comboRegion);
            this.tabPage8.Controls.Add(this.business);
            this.tabPage8.Controls.Add(this.combo_business);
            this.tabPage8.Controls.Add(this.province);
            this.tabPage8.Controls.Add(this.region);
            this.tabPage8.Controls.Add(this.text_phone);
            this.tabPage8.Controls.Add(this.telephone);
            this.tabPage8.Controls.Add(this.text_surname);
            this.tabPage8.Controls.Add(this.text_name);
            this.tabPage8.Controls.Add(this.mail);
            this.tabPage8.Controls.Add(this.surname);
            this.tabPage8.Controls.Add(this.name);
            this.tabPage8.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tabPage8, "tabPage8");
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.UseVisualStyleBackColor = true;
            this.tabPage8.Enter += new System.EventHandler(this.tabPage8_Enter);
            // 
            // comboCountry
            // 
            this.comboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCountry.FormattingEnabled = true;
            resources.ApplyResources(this.comboCountry, "comboCountry");
            this.comboCountry.Name = "comboCountry";
            this.comboCountry.SelectedIndexChanged += new System.EventHandler(this.comboCountry_SelectedIndexChanged);
            // 
            // country
            // 
            resources.ApplyResources(this.country, "country");
            this.country.Name = "country";
            // 
            // mail1
            // 
            this.mail1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.mail1, "mail1");
            this.mail1.Name = "mail1";
            // 
            // comboProvince
            // 
            this.comboProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboProvince, "comboProvince");
            this.comboProvince.FormattingEnabled = true;
            this.comboProvince.Name = "comboProvince";
            // 
            // comboRegion
            // 
            this.comboRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboRegion, "comboRegion");
            this.comboRegion.FormattingEnabled = true;
            this.comboRegion.Name = "comboRegion";
            this.comboRegion.SelectedIndexChanged += new System.EventHandler(this.comboRegion_SelectedIndexChanged);
            // 
            // business
            // 
            resources.ApplyResources(this.business, "business");
            this.business.Name = "business";
            // 
            // combo_business
            // 
            this.combo_business.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_business.FormattingEnabled = true;
            resources.ApplyResources(this.combo_business, "combo_business");
            this.combo_business.Name = "combo_business";
            // 
            // province
            // 
            resources.ApplyResources(this.province, "province");
            this.province.Name = "province";
            // 
            // region
            // 
            resources.ApplyResources(this.region, "region");
            this.region.Name = "region";
            // 
            // text_phone
            // 
            this.text_phone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.text_phone, "text_phone");
            this.text_phone.Name = "text_phone";
            // 
            // telephone
            // 
            resources.ApplyResources(this.telephone, "telephone");
            this.telephone.Name = "telephone";
            // 
            // text_surname
            // 
            this.text_surname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.text_surname, "text_surname");
            this.text_surname.Name = "text_surname";
            // 
            // text_name
            // 
            this.text_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.text_name, "text_name");
            this.text_name.Name = "text_name";
            // 
            // mail
            // 
            resources.ApplyResources(this.mail, "mail");
            this.mail.Name = "mail";
            // 
            // surname
            // 
            resources.ApplyResources(this.surname, "surname");
            this.surname.Name = "surname";
            // 
            // name
            // 
            resources.ApplyResources(this.name, "name");
            this.name.Name = "name";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // imagelist
            // 
            this.imagelist.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imagelist, "imagelist");
            this.imagelist.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // no_module
            // 
            resources.ApplyResources(this.no_module, "no_module");
            this.no_module.Name = "no_module";
            // 
            // panelBar
            // 
            this.panelBar.Controls.Add(this.toolStrip1);
            resources.ApplyResources(this.panelBar, "panelBar");
            this.panelBar.Name = "panelBar";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Gray;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hide,
            this.toolStripSeparator1,
            this.lblLanguage,
            this.toolStripLabel1,
            this.sel_language,
            this.toolStripSeparator2,
            this.dbType,
            this.comboDB,
            this.toolStripSeparator3,
            this.changeUser,
            this.toolStripSeparator4,
            this.userType,
            this.toolStripSeparator5,
            this.user});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.ShowItemToolTips = false;
            // 
            // hide
            // 
            this.hide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.hide, "hide");
            this.hide.Name = "hide";
            this.hide.Click += new System.EventHandler(this.hide_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // lblLanguage
            // 
            this.lblLanguage.Name = "lblLanguage";
            resources.ApplyResources(this.lblLanguage, "lblLanguage");
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // sel_language
            // 
            this.sel_language.BackColor = System.Drawing.Color.Black;
            this.sel_language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sel_language.ForeColor = System.Drawing.Color.White;
            this.sel_language.Name = "sel_language";
            resources.ApplyResources(this.sel_language, "sel_language");
            this.sel_language.SelectedIndexChanged += new System.EventHandler(this.sel_language_SelectedIndexChanged);
            this.sel_language.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sel_language_KeyPress);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // dbType
            // 
            resources.ApplyResources(this.dbType, "dbType");
            this.dbType.Name = "dbType";
            // 
            // comboDB
            // 
            this.comboDB.BackColor = System.Drawing.Color.Black;
            this.comboDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboDB, "comboDB");
            this.comboDB.ForeColor = System.Drawing.Color.White;
            this.comboDB.Name = "comboDB";
            this.comboDB.SelectedIndexChanged += new System.EventHandler(this.comboDB_SelectedIndexChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // changeUser
            // 
            this.changeUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.changeUser.Name = "changeUser";
            resources.ApplyResources(this.changeUser, "changeUser");
            this.changeUser.Click += new System.EventHandler(this.changeUser_LinkClicked);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // userType
            // 
            this.userType.Name = "userType";
            resources.ApplyResources(this.userType, "userType");
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // user
            // 
            this.user.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.user.Name = "user";
            resources.ApplyResources(this.user, "user");
            this.user.Click += new System.EventHandler(this.user_Click);
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panelBar);
            this.Controls.Add(this.tabControl);
            this.Name = "Form1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panelBar.ResumeLayout(false);
            this.panelBar.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label no_module;
        private System.Windows.Forms.Panel panelTab2;
        private System.Windows.Forms.ImageList imagelist;
        private System.Windows.Forms.Panel panelBottomHome;
        private System.Windows.Forms.Panel panelTopHome;
        private System.Windows.Forms.Panel panelTab4;
        private System.Windows.Forms.Panel panelTab5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Panel panelTab6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.WebBrowser webBrowser2;
        private System.Windows.Forms.Panel panelTab3;
        private System.Windows.Forms.Panel panelBar;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton hide;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel lblLanguage;
        private System.Windows.Forms.ToolStripComboBox sel_language;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel dbType;
        private System.Windows.Forms.ToolStripComboBox comboDB;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton changeUser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripLabel userType;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.ToolStripButton user;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.ComboBox comboCountry;
        private System.Windows.Forms.Label country;
        private System.Windows.Forms.TextBox mail1;
        private System.Windows.Forms.ComboBox comboProvince;
        private System.Windows.Forms.ComboBox comboRegion;
        private System.Windows.Forms.Label business;
        private System.Windows.Forms.ComboBox combo_business;
        private System.Windows.Forms.Label province;
        private System.Windows.Forms.Label region;
        private System.Windows.Forms.TextBox text_phone;
        private System.Windows.Forms.Label telephone;
        private System.Windows.Forms.TextBox text_surname;
        private System.Windows.Forms.TextBox text_name;
        private System.Windows.Forms.Label mail;
        private System.Windows.Forms.Label surname;
        private System.Windows.Forms.Label name;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
