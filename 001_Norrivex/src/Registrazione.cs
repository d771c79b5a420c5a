/*
 * Shows a registration dialog that collects name, surname, an email split into three boxes, phone,
 * business type and country, plus region and province when the country is Italy, and then creates
 * the user in the online database. The constructor fills the business and region lists from the
 * data layer. Picking a region reloads the provinces, and picking any other country disables and
 * clears both combos. register_Click validates the input, checks connectivity and email
 * uniqueness, and picks a user type. It then inserts the user with a generated password, copies
 * the returned row into Settings and into form1, saves Settings and mails the password. Closing is
 * gated by Registration_FormClosing, and Hide before Close is how the code skips its confirmation
 * question.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace Norrivex
{
    public class Registrazione : Form
    {
        /// <summary>
        /// The running main form. register_Click writes its UserName, UserSurname and two labels
        /// and calls RefreshTabPage on it, FormClosing sets its exit flag, and login_LinkClicked
        /// hands it to Login.
        /// </summary>
        private Form1 form1;

        /// <summary>
        /// Costruttore della Form; in aggiunta al codice per la creazione dei controls, viene reperita la lista dei settori di attività
        /// e la lista delle regioni e poi valorizzate le relative combo
        /// </summary>
        /// <param name="form1">Form di Norrivex in esecuzione</param>
        public Registrazione(Form1 form1)
        {
            this.form1 = form1;
            InitializeComponent();
            this.Icon = Norrivex.Properties.Resources.norrivex_ico;

            DataLayer FrmManag = new DataLayer(); // Instantiate data layer for the concrete data source

            // retrieve business provider
            DataTable BusinessTable = FrmManag.ExStoreProcedure("GetBusiness", "@param1", Properties.Resources.actual_lang);

            // Fill the company type combobox
            foreach (DataRow Drow in BusinessTable.Rows)
            {
                // Each row contributes its "value" column in the order the procedure returns them,
                // and the combo holds the raw cell objects.
                combo_business.Items.Add(Drow["value"]);
            }

            // retrieve region combobox
            DataTable dtRegion = FrmManag.GetTableFromCmd("select distinct regione from province");
            // The regions are distinct, so each region appears once even though the table has one
            // row per province.
            foreach (DataRow Drow in dtRegion.Rows)
            {
                comboRegion.Items.Add(Drow["Regione"]);
            }
            comboCountry.Items.Add(Norrivex.Properties.Resources.italy);
            comboCountry.Items.Add(Norrivex.Properties.Resources.otherCountries);
        }

        /// <summary>
        /// Chiude la Form
        /// </summary>
        /// <param name="sender">Oggetto proprietario dell'eventhandler</param>
        /// <param name="e">Proprietà specifiche dell'evento</param>
        private void no_register_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Inserisce in tabella l'utente appena registrato e gli invia la password per e-mail
        /// </summary>
        /// <param name="sender">Oggetto proprietario dell'eventhandler</param>
        /// <param name="e">Proprietà specifiche dell'evento</param>
        private void register_Click(object sender, EventArgs e)
        {
            // Every exit path below, early returns included, sets the cursor back to Default
            // before leaving.
            this.Cursor = Cursors.WaitCursor;

            // Check if all field are compiled. If not, an error message is shown
            if (text_name.Text.Equals(String.Empty) || text_surname.Text.Equals(String.Empty) || mail1.Text.Equals(String.Empty) || mail2.Text.Equals(String.Empty)
                || mail3.Text.Equals(String.Empty) || text_phone.Text.Equals(String.Empty) || (comboRegion.Enabled && comboRegion.SelectedItem == null) || (comboProvince.Enabled && comboProvince.SelectedItem == null) || combo_business.SelectedIndex < 0 || comboCountry.SelectedItem == null)
            {
                // Region and province are required only while enabled, which means only when Italy
                // is chosen. Business is tested by index because its list is a DropDownList.
                MessageBox.Show(Properties.Resources.empty_fields, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Cursor = Cursors.Default;
                return;
            }

            // The trimmed values are written back into the boxes, so the email check, the
            // duplicate lookup and the stored row all use the trimmed text.
            this.text_name.Text = this.text_name.Text.Trim();
            this.text_surname.Text = this.text_surname.Text.Trim();
            this.mail1.Text = this.mail1.Text.Trim();
            this.mail2.Text = this.mail2.Text.Trim();
            this.mail3.Text = this.mail3.Text.Trim();
            this.text_phone.Text = this.text_phone.Text.Trim();
            
            if (!Utilita.IsMail(this.mail1.Text, this.mail2.Text, this.mail3.Text))
            {
                MessageBox.Show(Properties.Resources.mail_incorrect, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Cursor = Cursors.Default;
                return;
            }
            string eMailAddress = this.mail1.Text + "@" + this.mail2.Text + "." + this.mail3.Text;

            // This check comes after the email checks, so a bad address is reported before a
            // missing license acceptance.
            if (!checkLicense.Checked)
            {
                MessageBox.Show(Properties.Resources.no_licenza, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Cursor = Cursors.Default;
                return;
            }
          
            // This runs before any database lookup, so an offline machine stops here with a single
            // message.
            if (!DataLayer.IsOnlineConnected()) // Check connectivity before saving data
            {
               MessageBox.Show(Properties.Resources.imposs_online, "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Cursor = Cursors.Default;
                return;
            }

            // Check if registered user is an existing user (based on email)
            DataLayer FormManag = new DataLayer();   // Instantiate data layer for the concrete data source
            // If GetRecords returns any row for this address, registration stops.
            DataTable dtCheckUser = FormManag.GetRecords("Utente", "email", eMailAddress);
            if (dtCheckUser.Rows.Count > 0)
            {
                MessageBox.Show(Properties.Resources.mail_double, "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Cursor = Cursors.Default;
                return;
            }

            // Connect to online database
            SqlConnection Conn = Form1.ConnectToDB(DataLayer.ONLINEConnString);
            // A null connection ends the registration and closes the form without the closing question.
            if (Conn == null) {
                // Hiding first makes Visible false, and that is what makes
                // Registration_FormClosing skip its confirmation.
                Hide();
                Close();
                this.Cursor = Cursors.Default;
                return;
            }

            /// get user info
            string regione;
            string provincia;
            string tipo;
            // A missing selection becomes an empty string. That happens for a foreign country,
            // where comboCountry_SelectedIndexChanged cleared both combos.
            if (comboRegion.SelectedItem != null)
            {
                regione = comboRegion.SelectedItem.ToString();
            }
            else
            {
                regione = "";
            }
            if (comboProvince.SelectedItem != null)
            {
                provincia = comboProvince.SelectedItem.ToString();
            }
            else
            {
                provincia = "";
            }
            // paese is true only when the country text equals the italy resource exactly.
            bool paese;
            if (comboCountry.SelectedItem.ToString().Equals(Properties.Resources.italy))
                paese = true;
            else
                paese = false;

            ///get user type
            DataTable dtCheckUserType = FormManag.GetTableFromCmd("select tipo_utente from TipiUtente where email = '" + eMailAddress.Replace("'", "''") + "'");
            // If TipiUtente has no row, the type is Generico. A stored value equal to
            // UserType.Agente gives Agente, and any other stored value gives Interno. Only the
            // first row is read.
            if (dtCheckUserType.Rows.Count == 0)
            {
                tipo = UserType.Generico;
            }
            else
            {
                DataRow checkUserType = dtCheckUserType.Rows[0];
                if (checkUserType["tipo_utente"].ToString().Equals(UserType.Agente))
                {
                    tipo = UserType.Agente;
                }
                else
                {
                    tipo = UserType.Interno;
                }
            }

            // The same password goes to the stored procedure and, later, into the mail body.
            string pwd = Utilita.PasswordGenerator(false);
            // Names and values are matched by position, 13 of each, so reordering one array
            // without the other binds values to the wrong parameters. Disabilitato is stored as
            // false, DataReg as the local time, and contrattoLicenza as true because the checkbox
            // was already required.
            string[] p1 = { "@nome", "@cognome", "@email", "@telefono", "@regione", "@provincia", "@attivita", "@paese", "@tipo", "@Disabilitato", "@DataReg", "@contrattoLicenza", "@Password"};
            object[] p2 = { this.text_name.Text, this.text_surname.Text, eMailAddress, this.text_phone.Text, 
                                              regione, provincia, this.combo_business.SelectedItem.ToString(), paese, tipo, false,
                                              DateTime.Now, true, pwd};

            // The procedure's result must contain the new user row with the ID, Nome and COGNOME
            // columns read below.
            System.Data.DataTable dtUserResult = FormManag.ExStoreProcedure("AddUser_WithPassword", p1, p2); // add user
            // An empty result means no user row came back. The form is closed without touching
            // Settings or asking the closing question.
            if (dtUserResult.Rows.Count == 0)
            {
                MessageBox.Show(Properties.Resources.reg_failed, "", MessageBoxButtons.OK, MessageBoxIcon.Stop); 
                this.Cursor = Cursors.Default;
                this.Hide();
                this.Close();
                return;
            }
            Conn.Close(); // Close connection

            try
            {
                DataRow RowUtente = dtUserResult.Rows[0];
                // A DBNull ID or a missing column throws here, and the catch handles it. In that
                // case the form stays open, and any Settings values already assigned stay in
                // memory unsaved, because Save at 206 is never reached.
                Properties.Settings.Default.ID_user = Convert.ToInt64(RowUtente["ID"]);
                form1.UserName = RowUtente["Nome"].ToString();
                form1.UserSurname = RowUtente["COGNOME"].ToString();
                Properties.Settings.Default.UserName = form1.UserName;
                Properties.Settings.Default.UserSurname = form1.UserSurname;
                Properties.Settings.Default.UserType = tipo;
                // Both main-form labels join a localized prefix to the value. The user type is
                // shown through Modules.GetUserTypeActualLang rather than as the stored code.
                form1.user.Text = Properties.Resources.user + " " + form1.UserName;
                form1.userType.Text = Properties.Resources.userType + " " + Modules.GetUserTypeActualLang(Properties.Settings.Default.UserType);
            }
            catch
            {
                MessageBox.Show(Properties.Resources.no_store_id, "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Cursor = Cursors.Default;
                return;
            }
            MessageBox.Show(Properties.Resources.reg_complete, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Registered is set and persisted only after the user row has been copied
            // successfully.
            Properties.Settings.Default.Registered = true;
            Properties.Settings.Default.Save();

            // The leading newline puts the destination address on its own line under the mail
            // result message.
            string destMailAdress = Environment.NewLine + Properties.Resources.destMailAddress +  " " + eMailAddress;

            clsMailer mailer = new clsMailer(eMailAddress, "support@product.example", Properties.Resources.subject, Properties.Resources.corpoMail + " " + pwd);
            // A mail failure only shows a message. The user row and the saved Settings stay as
            // they are.
            if (!mailer.SendEmail())

            {
                MessageBox.Show(Properties.Resources.errorMail + destMailAdress, "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                MessageBox.Show(Properties.Resources.okMail + destMailAdress, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
            // The cursor is reset before Close, because Close can show the closing question.
            this.Cursor = Cursors.Default;
            // The form is closed before form1 is refreshed.
            this.Close();
            // Settings.UserName was just set, so FormClosing skips the question unless the
            // returned name was empty.
            form1.RefreshTabPage(true);
        }

        /// <summary>
        /// Valorizza la lista delle province dopo aver selezionato la regione
        /// </summary>
        /// <param name="sender">Oggetto proprietario dell'eventhandler</param>
        /// <param name="e">Proprietà specifiche dell'evento</param>
        private void comboRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
           // The province list is emptied on every region change. That includes the change to no
           // selection caused by a country switch, which leaves the list empty.
           comboProvince.Items.Clear();
            if (comboRegion.SelectedItem == null)
                return;
            // retrieve provincie
            DataLayer FrmManag = new DataLayer();   // Instantiate data layer for the concrete data source
            // Single quotes in the region name are doubled before it goes inside the SQL literal.
            // For example, O'X becomes O''X.
            DataTable dtRegion = FrmManag.GetTableFromCmd("select provincia from province where regione = '" + comboRegion.SelectedItem.ToString().Replace("'", "''") + "'");
            foreach (DataRow Drow in dtRegion.Rows)
            {
                comboProvince.Items.Add(Drow["Provincia"]);
            }
        }

        /// <summary>
        /// Apre la Form di Login
        /// </summary>
        /// <param name="sender">Oggetto proprietario dell'eventhandler</param>
        /// <param name="e">Proprietà specifiche dell'evento</param>
        private void login_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Login is modal and receives both the main form and this dialog.
            Login login = new Login(form1, this);
            login.ShowDialog();
        }

        /// <summary>
        /// Se l'utente non è registrato chiede conferma dell'interruzione della registrazione: in caso affermativo segnala l'uscita
        /// dall'applicazione e chiude la Form, altrimenti annulla la chiusura
        /// </summary>
        /// <param name="sender">Oggetto proprietario dell'eventhandler</param>
        /// <param name="e">Proprietà specifiche dell'evento</param>
        private void Registration_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is confirmed only while the form is shown (Login closes it hidden) and no user
            // name is stored. Any answer other than Yes cancels the close, and Yes sets form1.exit.
            if (Visible && Properties.Settings.Default.UserName.Equals(String.Empty))
            {
                DialogResult res = MessageBox.Show(Properties.Resources.close_registration, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }

                this.form1.exit = true;
                Dispose();
            }
            
        }

        /// <summary>
        /// Determina se le combo delle province e delle regioni sono abilitati in base alla nazione dell'utente
        /// </summary>
        /// <param name="sender">Oggetto proprietario dell'eventhandler</param>
        /// <param name="e">Proprietà specifiche dell'evento</param>
        private void comboCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For a foreign country, both selections are set to null. Clearing the region raises
            // comboRegion_SelectedIndexChanged, which empties the province list, and
            // register_Click then stores empty strings for both.
            if (comboCountry.SelectedItem.ToString().Equals(Properties.Resources.italy))
            {
                comboRegion.Enabled = true;
                comboProvince.Enabled = true;
            }
            else
            {
                comboRegion.Enabled = false;
                comboProvince.Enabled = false;
                comboRegion.SelectedItem = null;
                comboProvince.SelectedItem = null;
            }
        }

        /// <summary>
        /// Mostra il contratto di licenza d'uso in una nuova Form
        /// </summary>
        /// <param name="sender">Oggetto proprietario dell'eventhandler</param>
        /// <param name="e">Proprietà specifiche dell'evento</param>
        private void linkLicense_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The License form gets the license checkbox itself and is shown without blocking this
            // dialog.
            License newlicense = new License(this.checkLicense);
            newlicense.Show();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Apre una pagina internet con la privacy policy
        /// </summary>
        /// <param name="sender">Oggetto proprietario dell'eventhandler</param>
        /// <param name="e">Proprietà specifiche dell'evento</param>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The privacy page opens through the shell, normally in the default browser.
            System.Diagnostics.Process.Start("https://privacy.example/contatti/nuova-informativa-privacy/");
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Child components are released only when called with disposing true. The base Form
        /// cleanup always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Registrazione));
            this.msg_reg = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.Label();
            this.surname = new System.Windows.Forms.Label();
            this.mail = new System.Windows.Forms.Label();
            this.text_name = new System.Windows.Forms.TextBox();
            this.text_surname = new System.Windows.Forms.TextBox();
            this.register = new System.Windows.Forms.Button();
            this.no_register = new System.Windows.Forms.Button();
            this.telephone = new System.Windows.Forms.Label();
            this.text_phone = new System.Windows.Forms.TextBox();
            this.region = new System.Windows.Forms.Label();
            this.province = new System.Windows.Forms.Label();
            this.combo_business = new System.Windows.Forms.ComboBox();
            this.business = new System.Windows.Forms.Label();
            this.comboRegion = new System.Windows.Forms.ComboBox();
            this.comboProvince = new System.Windows.Forms.ComboBox();
            this.mail1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.mail2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mail3 = new System.Windows.Forms.TextBox();
            this.login = new System.Windows.Forms.LinkLabel();
            this.comboCountry = new System.Windows.Forms.ComboBox();
            this.country = new System.Windows.Forms.Label();
            this.checkLicense = new System.Windows.Forms.CheckBox();
            this.linkLicense = new System.Windows.Forms.LinkLabel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            //
            // msg_reg
            //
            resources.ApplyResources(this.msg_reg, "msg_reg");
            this.msg_reg.Name = "msg_reg";
            //
            // name
            //
            resources.ApplyResources(this.name, "name");
            this.name.Name = "name";
            //
            // surname
            //
            resources.ApplyResources(this.surname, "surname");
            this.surname.Name = "surname";
            //
            // mail
            //
            resources.ApplyResources(this.mail, "mail");
            this.mail.Name = "mail";
            //
            // text_name
            //
            resources.ApplyResources(this.text_name, "text_name");
            this.text_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_name.Name = "text_name";
            //
            // text_surname
            //
            resources.ApplyResources(this.text_surname, "text_surname");
            this.text_surname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_surname.Name = "text_surname";
            //
            // register
            //
            resources.ApplyResources(this.register, "register");
            this.register.Name = "register";
            this.register.UseVisualStyleBackColor = true;
            this.register.Click += new System.EventHandler(this.register_Click);
            //
            // no_register
            //
            resources.ApplyResources(this.no_register, "no_register");
            this.no_register.Name = "no_register";
            this.no_register.UseVisualStyleBackColor = true;
            this.no_register.Click += new System.EventHandler(this.no_register_Click);
            //
            // telephone
            //
            resources.ApplyResources(this.telephone, "telephone");
            this.telephone.Name = "telephone";
            //
            // text_phone
            //
            resources.ApplyResources(this.text_phone, "text_phone");
            this.text_phone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.text_phone.Name = "text_phone";
            //
            // region
            //
            resources.ApplyResources(this.region, "region");
            this.region.Name = "region";
            //
            // province
            //
            resources.ApplyResources(this.province, "province");
            this.province.Name = "province";
            //
            // combo_business
            //
            resources.ApplyResources(this.combo_business, "combo_business");
            this.combo_business.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_business.FormattingEnabled = true;
            this.combo_business.Name = "combo_business";
            //
            // business
            //
            resources.ApplyResources(this.business, "business");
            this.business.Name = "business";
            //
            // comboRegion
            //
            resources.ApplyResources(this.comboRegion, "comboRegion");
            this.comboRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRegion.FormattingEnabled = true;
            this.comboRegion.Name = "comboRegion";
            this.comboRegion.SelectedIndexChanged += new System.EventHandler(this.comboRegion_SelectedIndexChanged);
            //
            // comboProvince
            //
            resources.ApplyResources(this.comboProvince, "comboProvince");
            this.comboProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboProvince.FormattingEnabled = true;
            this.comboProvince.Name = "comboProvince";
            //
            // mail1
            //
            resources.ApplyResources(this.mail1, "mail1");
            this.mail1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mail1.Name = "mail1";
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // mail2
            //
            resources.ApplyResources(this.mail2, "mail2");
            this.mail2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mail2.Name = "mail2";
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            //
            // mail3
            //
            resources.ApplyResources(this.mail3, "mail3");
            this.mail3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mail3.Name = "mail3";
            //
            // login
            //
            resources.ApplyResources(this.login, "login");
            this.login.Name = "login";
            this.login.TabStop = true;
            this.login.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.login_LinkClicked);
            //
            // comboCountry
            //
            resources.ApplyResources(this.comboCountry, "comboCountry");
            this.comboCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCountry.FormattingEnabled = true;
            this.comboCountry.Name = "comboCountry";
            this.comboCountry.SelectedIndexChanged += new System.EventHandler(this.comboCountry_SelectedIndexChanged);
            //
            // country
            //
            resources.ApplyResources(this.country, "country");
            this.country.Name = "country";
            //
            // checkLicense
            //
            resources.ApplyResources(this.checkLicense, "checkLicense");
            this.checkLicense.Name = "checkLicense";
            this.checkLicense.UseVisualStyleBackColor = true;
            //
            // linkLicense
            //
            resources.ApplyResources(this.linkLicense, "linkLicense");
            this.linkLicense.Name = "linkLicense";
            this.linkLicense.TabStop = true;
            this.linkLicense.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLicense_LinkClicked);
            //
            // checkBox1
            //
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            //
            // linkLabel1
            //
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            //
            // Registrazione
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.linkLicense);
            this.Controls.Add(this.checkLicense);
            this.Controls.Add(this.comboCountry);
            this.Controls.Add(this.country);
            this.Controls.Add(this.login);
            this.Controls.Add(this.mail3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.mail2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mail1);
            this.Controls.Add(this.comboProvince);
            this.Controls.Add(this.comboRegion);
            this.Controls.Add(this.business);
            this.Controls.Add(this.combo_business);
            this.Controls.Add(this.province);
            this.Controls.Add(this.region);
            this.Controls.Add(this.text_phone);
            this.Controls.Add(this.telephone);
            this.Controls.Add(this.no_register);
            this.Controls.Add(this.register);
            this.Controls.Add(this.text_surname);
            this.Controls.Add(this.text_name);
            this.Controls.Add(this.mail);
            this.Controls.Add(this.surname);
            this.Controls.Add(this.name);
            this.Controls.Add(this.msg_reg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Registrazione";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Registration_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Nothing in InitializeComponent assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label msg_reg;
        private Label name;
        private Label surname;
        private Label mail;

        /// <summary>
        /// These text boxes must be non-empty at validation, and register_Click trims them in
        /// place.
        /// </summary>
        private TextBox text_name;
        private TextBox text_surname;
        private Button register;
        private Button no_register;
        private Label telephone;

        private TextBox text_phone;
        private Label region;
        private Label province;
      
        /// <summary>
        /// Filled from GetBusiness in the constructor. Its selected text is stored as the user's
        /// activity.
        /// </summary>
        private ComboBox combo_business;
        private Label business;
        /// <summary>
        /// Both region and province are enabled only while Italy is selected. Provinces are
        /// reloaded from the province table for each region chosen.
        /// </summary>
        private ComboBox comboRegion;
        private ComboBox comboProvince;
        private TextBox mail1;
        private Label label1;
        private TextBox mail2;
        private Label label2;
        private TextBox mail3;
        private LinkLabel login;
        /// <summary>
        /// Holds the two country entries added in the constructor. Its selection drives whether the
        /// region and province combos are enabled.
        /// </summary>
        private ComboBox comboCountry;
        private Label country;
        /// <summary>
        /// Must be checked to register. It is also passed to the License form.
        /// </summary>
        private CheckBox checkLicense;
        private LinkLabel linkLicense;
        private CheckBox checkBox1;
        private LinkLabel linkLabel1;

    }
}
