/*
 * Checks a three-part email and the connection, then finds the user in the Utente table. In order
 * it then handles an address that is already logged in, a disabled account, an optional password
 * dialog and any pending license acceptance. Success saves the user's name, type and ID to
 * settings, updates the main form's labels and refreshes it. Most failed steps show a message and
 * return with the form still open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Norrivex.Properties;

namespace Norrivex {
    public partial class Login : Form {
        private Form1 form1;
        private Registrazione reg;

        public Login(Form1 form1, Registrazione reg) {
            InitializeComponent();
            this.form1 = form1;
            this.reg = reg;
            // Login_FormClosing makes it visible again unless a successful login has already
            // closed it and set the field to null.
            reg.Visible = false;
        }

        private void cancel_Click(object sender, System.EventArgs e) {
            reg.Visible = true;
            Close();
        }

        private void log_Click(object sender, System.EventArgs e) {

            mail1.Text = mail1.Text.Trim();
            mail2.Text = mail2.Text.Trim();
            mail3.Text = mail3.Text.Trim();

            string mail = mail1.Text + "@" + mail2.Text + "." + mail3.Text;
            this.Cursor = Cursors.WaitCursor;

            if (!Utilita.IsMail(mail1.Text, mail2.Text, mail3.Text)) {
                MessageBox.Show(Resources.mail_incorrect, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Cursor = Cursors.Default;
                return;
            }

            if (!DataLayer.IsOnlineConnected()) {
                MessageBox.Show(Resources.imposs_online, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Default;
                return;
            }

            DataLayer conn = new DataLayer();
            DataTable data = conn.GetRecords("Utente", "email", mail);
            DataTable tableId;

            // controllo se esiste l'utente e poi se è già loggato
            if (data.Rows.Count == 0)
            {
                MessageBox.Show(Resources.mail_not_present, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Default;
                return;
            }        
            
            // A non-empty name on the main form means someone is logged in, so the saved ID is
            // used to fetch that user's email for comparison.
            if (!(form1.UserName.Equals(String.Empty))) {

                tableId = conn.GetTableFromCmd("select email from Utente where ID = " + Settings.Default.ID_user);

                if (tableId.Rows.Count > 0 && mail.Equals(tableId.Rows[0].Field<string>("email"))) {
                    MessageBox.Show(Resources.already_logged, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Default;
                    this.Close();
                    if (reg != null) {
                        reg.Close();
                        reg = null;
                    }
                    return;
                }
            }

                // If the email matches several rows, only the first one is used.
                DataRow user = data.Rows[0];
                string userTipo = user["tipo"].ToString();
                // A null Disabilitato value counts as enabled.
                if (user["Disabilitato"] != DBNull.Value && Convert.ToBoolean(user["Disabilitato"])) {
                    MessageBox.Show(Resources.userDisabled, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cursor = Cursors.Default;
                    return;
                }
                tableId = conn.GetTableFromCmd("select Password from Utente where email = '" + mail.Replace("'", "''") + "'");
                string password;
                // A missing row or a null password skips the dialog, but any stored value, even an
                // empty one, makes it required.
                if (tableId.Rows.Count == 0 || tableId.Rows[0]["Password"] == DBNull.Value)
                    password = String.Empty;
                else {
                    password = tableId.Rows[0]["Password"].ToString();
                    FormReturnValue retVal = new FormReturnValue();
                    UserPassword up = new UserPassword(retVal, mail, password);
                    this.Cursor = Cursors.Default;
                    // The form is shown again even when the dialog reports failure, and in that
                    // case the method returns without a message.
                    this.Visible = false;
                    up.ShowDialog();
                    this.Visible = true;
                    if (!retVal.value)
                        return;
                }

                this.Cursor = Cursors.Default;
                DataTable aggiornaL = conn.GetTableFromCmd("select ContrattoLicenza from Utente where ID = " + user["ID"]);
                // A null or false ContrattoLicenza forces the license to be accepted again, while
                // a missing row skips the prompt.
                if (aggiornaL.Rows.Count > 0 && (aggiornaL.Rows[0]["ContrattoLicenza"] == DBNull.Value || !Convert.ToBoolean(aggiornaL.Rows[0]["ContrattoLicenza"]))) {
                    MessageBox.Show(Resources.acceptNewLicense, Resources.nuovaLicenza, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    FormReturnValue retVal = new FormReturnValue();
                    License license = new License(retVal);
                    license.ShowDialog();
                    if (!retVal.value) {
                        MessageBox.Show(Resources.NoLicenzaNoAccesso, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else {
                        this.Cursor = Cursors.WaitCursor;
                        // Without a connection the login still goes on but the acceptance is not
                        // recorded, so the prompt comes back next time.
                        if (DataLayer.IsOnlineConnected()) {
                            conn.GetTableFromCmd("update Utente set ContrattoLicenza = 1 where ID = " + user["ID"]);
                        }
                        this.Cursor = Cursors.Default;
                    }
                }

                this.Visible = false;
                MessageBox.Show(Resources.welcome + " " + user["Nome"], "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                form1.UserName = user["Nome"].ToString();                
                form1.UserSurname = user["COGNOME"].ToString();
                Settings.Default.UserName = form1.UserName;
                Settings.Default.UserSurname = form1.UserSurname;
                Settings.Default.UserType = userTipo;
                Settings.Default.Save();

                form1.user.Text = Resources.user + " " + form1.UserName;
                userTipo = Modules.GetUserTypeActualLang(userTipo);
                form1.userType.Text = Resources.userType + " " + userTipo;

                // This ID is what the already-logged-in check at the top of the method reads on
                // the next attempt.
                Settings.Default.ID_user = Convert.ToInt64(user["ID"]);
                Settings.Default.Save();

                // Closing runs Login_FormClosing while reg is still set, so the registration form
                // is briefly made visible and then closed.
                this.Close();
                if (reg != null) {
                    reg.Close();
                    reg = null;
                }
                form1.RefreshTabPage(true);
            }
        

        /// <summary>
        /// This runs on every close, including a successful one, and disposes the form, so each
        /// attempt needs a new instance.
        /// </summary>
        private void Login_FormClosing(object sender, FormClosingEventArgs e) {
            if (reg != null)
                reg.Visible = true;
            this.Dispose();
        }

        private void mail3_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if (e.KeyCode == Keys.Return) {
                // Enter in the last email box acts as a click on the login button, and null
                // arguments are passed because the handler does not read them.
                log_Click(null, null);
            }
        }        
    }
}
