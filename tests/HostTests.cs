/*
 * Drives the host's own WinForms windows from xUnit tests. Each test resets Settings and
 * online.db, queues the dialogs it expects with Passo, then builds Form1 or a dialog. A 100 ms
 * timer, Rispondi, watches Application.OpenForms. It records the text of each message box in
 * messaggi and runs each queued action on the matching modal window. Private controls and handlers
 * are reached through reflection (Campo, Clic, Invoca). Mail and download tests start local
 * python3 servers on free loopback ports. Dispose kills those servers and restores online.db from
 * its .bak copy.
 */
extern alias host;
extern alias sistema;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Process = sistema::System.Diagnostics.Process;

namespace Norrivex.Tests
{
    using host::Norrivex;
    using host::Norrivex.Properties;
    using Timer = System.Windows.Forms.Timer;

    /// <summary>
    /// Parallel runs are disabled because every test changes the process-wide current directory,
    /// Settings.Default and the shared online.db file, so two tests at once would overwrite each
    /// other's state.
    /// </summary>
    [CollectionDefinition("Host", DisableParallelization = true)]
    public class HostCollection
    {
    }

    // Each test runs the host's own forms against a copy of online.db; a timer answers every modal window.
    [Collection("Host")]
    public class HostTests : IDisposable
    {
        /// <summary>
        /// Holds the text of every message box answered, in order. It also gets "errore: " entries
        /// for exceptions thrown by a step and "inatteso: " entries for windows closed after the
        /// wait ran out. Tests compare it with resource strings.
        /// </summary>
        readonly List<string> messaggi = new List<string>();
        /// <summary>
        /// A FIFO of (form type name, action) pairs. Rispondi only looks at the head, so steps must
        /// be queued in the order their windows appear; a window that doesn't match the head is
        /// left waiting.
        /// </summary>
        readonly Queue<KeyValuePair<string, Action<Form>>> passi = new Queue<KeyValuePair<string, Action<Form>>>();
        /// <summary>
        /// Holds forms already answered, so a box or dialog still open while its action runs is not
        /// picked again on the next tick.
        /// </summary>
        readonly HashSet<Form> serviti = new HashSet<Form>();
        /// <summary>
        /// Holds the python3 processes started by Avvia, each killed in Dispose.
        /// </summary>
        readonly List<Process> server = new List<Process>();
        /// <summary>
        /// A Windows Forms timer raises Tick only while this thread pumps messages, that is inside
        /// ShowDialog, a message box or Application.DoEvents. That is why the test thread can block
        /// in a modal call and still get answered.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 100 };
        /// <summary>
        /// The answer given to Yes/No message boxes; every other box gets OK. A test sets No to
        /// decline prompts.
        /// </summary>
        DialogResult risposta = DialogResult.Yes;
        string posta;
        /// <summary>
        /// Counts ticks while the top modal window is neither a message box nor the head step. It
        /// is reset when a step is served or a window is closed on timeout.
        /// </summary>
        int attesa;

        public HostTests()
        {
            // Relative names such as online.db, online.db.bak and Fognature.dll resolve against
            // the test output folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // A backup left behind when Dispose did not run is restored first; otherwise the
            // current file becomes the backup. Either way online.db starts from the backup's
            // content.
            if (File.Exists("online.db.bak"))
                File.Copy("online.db.bak", "online.db", true);
            else
                File.Copy("online.db", "online.db.bak");
            // Clears the saved user (ID_user -1) and selects the online database and English.
            // DllToDownload "-" is the value the download test expects once nothing is pending.
            // Save persists the values for the host code that reads them.
            Settings s = Settings.Default;
            s.UserName = s.UserSurname = s.UserType = "";
            s.ID_user = -1;
            s.DbOnline = true;
            s.DllToDownload = "-";
            s.lang = "en-GB";
            s.Save();
            // Started last, so every modal window opened afterwards on this thread is answered.
            timer.Tick += Rispondi;
            timer.Start();
        }

        public void Dispose()
        {
            // The timer goes first so no tick acts on forms being disposed.
            timer.Dispose();
            // Forms owned by another thread (InvokeRequired) are skipped. ToList copies the list
            // because disposing a form removes it from OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                f.Dispose();
            foreach (Process p in server)
            {
                // Waiting for exit frees the port and files before the next test starts.
                p.Kill();
                p.WaitForExit();
            }
            // Restores the database any test changed or deleted, then removes the backup so the
            // next constructor makes a fresh one.
            File.Copy("online.db.bak", "online.db", true);
            File.Delete("online.db.bak");
            if (posta != null)
                Directory.Delete(posta, true);
        }

        void Rispondi(object sender, EventArgs e)
        {
            // Takes the last form in OpenForms that belongs to this thread, is visible and modal,
            // and hasn't been served yet. That is the innermost open dialog.
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => !f.InvokeRequired && f.Visible && f.Modal && !serviti.Contains(f));
            if (top == null)
                return;
            // Message boxes are recognized by type name and read through their private fields
            // msgbox_text and msgbox_buttons. Setting DialogResult on a modal form ends its
            // ShowDialog.
            if (top.GetType().Name == "MessageBoxForm")
            {
                serviti.Add(top);
                messaggi.Add((string)Campo(top, "msgbox_text"));
                top.DialogResult = (MessageBoxButtons)Campo(top, "msgbox_buttons") == MessageBoxButtons.YesNo ? risposta : DialogResult.OK;
            }
            else if (passi.Count > 0 && passi.Peek().Key == top.GetType().Name)
            {
                serviti.Add(top);
                attesa = 0;
                Action<Form> azione = passi.Dequeue().Value;
                // BeginInvoke runs the action later on the form's message loop instead of inside
                // the Tick handler. The action may then open further modal windows, which later
                // ticks serve.
                top.BeginInvoke(new MethodInvoker(() =>
                {
                    try
                    {
                        azione(top);
                    }
                    catch (Exception ex)
                    {
                        // Closing the form makes the waiting ShowDialog return instead of hanging.
                        // The recorded exception then shows up in the failing messaggi assertion.
                        messaggi.Add("errore: " + ex);
                        top.Close();
                    }
                }));
            }
            else if (++attesa > 100)
            {
                messaggi.Add("inatteso: " + top.GetType().Name);
                attesa = 0;
                top.Close();
            }
        }

        void Passo(string form, Action<Form> azione)
        {
            // The form argument is matched against the window's GetType().Name, so it must be the
            // simple class name without a namespace.
            passi.Enqueue(new KeyValuePair<string, Action<Form>>(form, azione));
        }

        static object Campo(object o, string nome)
        {
            // Walks up the base types because GetField with NonPublic does not return private
            // fields declared in a base class. MissingFieldException carries the name when no
            // level has the field.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nome, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return f.GetValue(o);
            }
            throw new MissingFieldException(nome);
        }

        static T C<T>(object o, string nome)
        {
            return (T)Campo(o, nome);
        }

        static void Clic(Control c)
        {
            // Calls the protected Control.OnClick directly, so Click handlers run without going
            // through PerformClick and its checks.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        static void Clic(object o, string nome)
        {
            Clic(C<Control>(o, nome));
        }

        static void Invoca(object o, string gestore)
        {
            // The handler must be a private instance method with two parameters; it receives null
            // for both sender and event args.
            o.GetType().GetMethod(gestore, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { null, null });
        }

        static void Testo(object o, string nome, string testo)
        {
            C<Control>(o, nome).Text = testo;
        }

        static void Accedi(Form f, string nome, string dominio)
        {
            Testo(f, "mail1", nome);
            Testo(f, "mail2", dominio);
            Testo(f, "mail3", "it");
            Clic(f, "log");
        }

        static long Collega(long id)
        {
            // Simulates a saved login by writing the user's id, name, surname and type and saving
            // them. Returning the id lets calls wrap TestUtil.Utente.
            Settings.Default.ID_user = id;
            Settings.Default.UserName = "Mario";
            Settings.Default.UserSurname = "Rossi";
            Settings.Default.UserType = UserType.Generico;
            Settings.Default.Save();
            return id;
        }

        // parametri: nome, valore, nome, valore…
        static void Online(string sql, params object[] parametri)
        {
            // Runs a statement directly against the online database, using the host's SqlClient
            // types and its connection string. Tests use it to change server-side rows mid-test.
            using (host::System.Data.SqlClient.SqlConnection c = new host::System.Data.SqlClient.SqlConnection(DataLayer.ONLINEConnString))
            {
                host::System.Data.SqlClient.SqlCommand cmd = new host::System.Data.SqlClient.SqlCommand(sql, c);
                // Reads the arguments as name/value pairs with step 2, so their count must be
                // even.
                for (int i = 0; i < parametri.Length; i += 2)
                    cmd.Parameters.Add(new host::System.Data.SqlClient.SqlParameter((string)parametri[i], parametri[i + 1]));
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }

        static DataRow Riga(long id)
        {
            // Throws if GetUser returns no row for the id.
            return new DataLayer().GetUser(id).Rows[0];
        }

        void Avvia(string argomenti, int porta)
        {
            // Output and error are redirected and read asynchronously below, so the server never
            // blocks on a full pipe.
            ProcessStartInfo info = new ProcessStartInfo("/usr/bin/python3", argomenti) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            Process p = Process.Start(info);
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            server.Add(p);
            // Polls the port up to 100 times, 100 ms apart, for about ten seconds. If the server
            // never answers, the method just returns and the test fails later.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", porta).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        static int PortaLibera()
        {
            // Port 0 lets the system choose a free loopback port. It is released right away,
            // before the server binds it.
            TcpListener l = new TcpListener(System.Net.IPAddress.Loopback, 0);
            l.Start();
            int porta = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return porta;
        }

        void Smtp()
        {
            // A unique temp folder that the aiosmtpd Mailbox handler fills as a maildir. Dispose
            // deletes it when it is set.
            posta = Path.Combine(Path.GetTempPath(), "nrx-posta-" + Guid.NewGuid().ToString("N"));
            int porta = PortaLibera();
            Avvia("-m aiosmtpd -n -l 127.0.0.1:" + porta + " -c aiosmtpd.handlers.Mailbox " + posta, porta);
            // Points the host's mail sending at the local server; the port is stored as text.
            Settings.Default.ServerMail = "127.0.0.1";
            Settings.Default.PortaMail = porta.ToString();
        }

        string Posta()
        {
            // Returns "" when no mail has been delivered yet.
            string nuove = Path.Combine(posta, "new");
            if (!Directory.Exists(nuove))
                return "";
            // Splits each message at its first blank line into headers and body. The body is
            // decoded as base64 UTF-8, so tests can search for the plain password. A body that
            // isn't base64 makes FromBase64String throw.
            return string.Concat(Directory.GetFiles(nuove).Select(f => File.ReadAllText(f).Split(new[] { "\n\n" }, 2, StringSplitOptions.None))
                .Select(m => m[0] + Encoding.UTF8.GetString(Convert.FromBase64String(m[1].Trim()))));
        }

        [Fact]
        public void Avvio_SplashPoiFinestraConUtenteTipoLinguaEDatabase()
        {
            // Starts Program.Main on its own STA background thread, as at real startup. Rispondi
            // skips forms of that thread (InvokeRequired), so its windows get no timer answers.
            Collega(TestUtil.Utente("mario@rossi.it", "segreta1", true));
            Type program = typeof(Form1).Assembly.GetType("Norrivex.Program");
            Thread t = new Thread(() => program.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            Form1 form = null;
            // Waits up to 300 × 100 ms, about 30 seconds, for Form1 to become visible.
            for (int i = 0; i < 300 && form == null; i++)
            {
                Thread.Sleep(100);
                form = Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f.Visible);
            }
            Assert.NotNull(form);
            // The texts are read through Invoke because the form belongs to the other thread.
            string[] barra = (string[])form.Invoke(new Func<string[]>(() => new[] { form.user.Text, form.userType.Text,
                C<ToolStripComboBox>(form, "sel_language").Text, C<ToolStripComboBox>(form, "comboDB").Text }));
            form.Invoke(new MethodInvoker(form.Close));
            // Main must return within ten seconds once its form is closed.
            Assert.True(t.Join(10000));
            Assert.Equal(1L, program.GetField("S_Shown").GetValue(null));
            Assert.Equal(new[] { Resources.user + " Mario", Resources.userType + " " + Resources.generico, Resources.lang_eng, Resources.online }, barra);
        }

        /// <summary>
        /// The country is switched to index 1 and back to 0 before Veneto/Verona are chosen, so the
        /// region and province lists are refilled. The registration test then expects Verona to be
        /// saved.
        /// </summary>
        void Compila(Form f, string mail3)
        {
            Testo(f, "text_name", "Anna");
            Testo(f, "text_surname", "Bianchi");
            Testo(f, "text_phone", "0456");
            Testo(f, "mail1", "anna");
            Testo(f, "mail2", "esempio");
            Testo(f, "mail3", mail3);
            C<ComboBox>(f, "comboCountry").SelectedIndex = 0;
            C<ComboBox>(f, "comboRegion").SelectedItem = "Lombardia";
            C<ComboBox>(f, "comboCountry").SelectedIndex = 1;
            C<ComboBox>(f, "comboCountry").SelectedIndex = 0;
            C<ComboBox>(f, "comboRegion").SelectedItem = "Veneto";
            C<ComboBox>(f, "comboProvince").SelectedItem = "Verona";
            C<ComboBox>(f, "combo_business").SelectedIndex = 0;
        }

        [Fact]
        public void Registrazione_CreaUtenteOnlineEInviaPassword_RifiutaCampiVuotiMailErrataEDoppia()
        {
            Smtp();
            // Served by the Registrazione window that appears while Form1 is constructed with no
            // saved user. The first click with empty fields gives empty_fields. The domain "1t"
            // gives mail_incorrect. Then the license is accepted through the link and the third
            // click registers.
            Passo("Registrazione", f =>
            {
                Clic(f, "register");
                Compila(f, "1t");
                Clic(f, "register");
                Compila(f, "it");
                Invoca(f, "linkLicense_LinkClicked");
                // The License window opened by the link is found in OpenForms and accepted
                // directly, without a queued step.
                Clic(Application.OpenForms.OfType<License>().Single(), "btnAccept");
                Clic(f, "register");
            });
            Form1 form = new Form1();
            // Queued only after Form1 exists, so it serves the explicit dialog below. Registering
            // the same address again must give mail_double.
            Passo("Registrazione", f =>
            {
                Compila(f, "it");
                C<CheckBox>(f, "checkLicense").Checked = true;
                Clic(f, "register");
                f.Close();
            });
            new Registrazione(form).ShowDialog();

            DataTable utenti = new DataLayer().GetRecords("Utente", "email", "anna@esempio.it");
            string password = utenti.Rows[0]["Password"].ToString();
            string destinatario = Environment.NewLine + Resources.destMailAddress + " anna@esempio.it";
            Assert.Equal(new[] { Resources.empty_fields, Resources.mail_incorrect, Resources.reg_complete, Resources.okMail + destinatario, Resources.mail_double }, messaggi);
            Assert.Equal(1, utenti.Rows.Count);
            Assert.Equal("Verona", utenti.Rows[0]["Provincia"]);
            // The generated password must be eight lowercase letters or digits, and it must also
            // appear in the mail read by Posta.
            Assert.Matches("^[a-z0-9]{8}$", password);
            Assert.Equal(Convert.ToInt64(utenti.Rows[0]["ID"]), Settings.Default.ID_user);
            Assert.Contains(password, Posta());
            Assert.False(form.exit);
        }

        [Fact]
        public void Login_RifiutaPasswordErrata_InviaPasswordPerMail_PoiAccede()
        {
            Smtp();
            long id = TestUtil.Utente("mario@rossi.it", "segreta1", true);
            string errore = null;
            // Steps run in order: the link moves from registration to login, the address is
            // entered, then the password window is answered.
            Passo("Registrazione", f => Invoca(f, "login_LinkClicked"));
            Passo("Login", f => Accedi(f, "Mario", "rossi"));
            Passo("UserPassword", f =>
            {
                // A wrong password must leave psw_error in lblMessage. The link then mails the
                // password before the right one is entered.
                Testo(f, "txtPassword", "sbagliata");
                Clic(f, "btnConfirm");
                errore = C<Label>(f, "lblMessage").Text;
                Invoca(f, "linkSendMe_LinkClicked");
                Testo(f, "txtPassword", "segreta1");
                Clic(f, "btnConfirm");
            });
            Form1 form = new Form1();

            Assert.Equal(Resources.psw_error, errore);
            Assert.Equal(new[] { Resources.okMail + Environment.NewLine + Resources.destMailAddress + " Mario@rossi.it", Resources.welcome + " Mario" }, messaggi);
            Assert.Contains("segreta1", Posta());
            Assert.Equal(id, Settings.Default.ID_user);
            Assert.False(form.exit);
        }

        [Fact]
        public void Licenza_RifiutataAllAvvioChiude_AccettataAlLoginRegistrata()
        {
            // A saved user without an accepted license. Closing the License window must end
            // startup with exit set and three messages.
            Collega(TestUtil.Utente("mario@rossi.it", "segreta1", false));
            Passo("License", f => Clic(f, "btnClose"));
            Form1 form = new Form1();
            Assert.True(form.exit);
            Assert.Equal(new[] { Resources.acceptNewLicense, Resources.EsciNoLicenza, Resources.NoLicenzaNoAccesso + Environment.NewLine + Resources.ProgrammaTerminato }, messaggi);

            messaggi.Clear();
            // A second user with a null password. Logging in here reaches the License window
            // without a UserPassword step.
            long id = TestUtil.Utente("anna@esempio.it", null, false);
            Passo("Login", f => Accedi(f, "anna", "esempio"));
            Passo("License", f => Clic(f, "btnAccept"));
            Login login = new Login(form, new Registrazione(form));
            login.ShowDialog();
            Assert.Equal(new[] { Resources.acceptNewLicense, Resources.welcome + " Mario" }, messaggi);
            Assert.True(Convert.ToBoolean(Riga(id)["ContrattoLicenza"]));
            Assert.Equal(id, Settings.Default.ID_user);
        }

        [Fact]
        public void Licenza_RifiutataAlLogin_AccessoRestaUsabile()
        {
            // The user has a password but no license. The expected messages say that refusing the
            // license at login, then closing registration, still ends the program.
            TestUtil.Utente("anna@esempio.it", "segreta1", false);
            bool accesso = false, registrazione = false;
            Passo("Registrazione", f =>
            {
                Invoca(f, "login_LinkClicked");
                // Recorded after the link returns, to check that the registration window is
                // enabled again when login is cancelled.
                registrazione = f.Enabled;
                f.Close();
                f.Dispose();
            });
            Passo("Login", f =>
            {
                Accedi(f, "anna", "esempio");
                // Captured after the whole login chain (password, then refused license) returns,
                // so the login window must still be enabled.
                accesso = f.Enabled;
                Clic(f, "cancel");
                f.Dispose();
            });
            Passo("UserPassword", f =>
            {
                Testo(f, "txtPassword", "segreta1");
                Clic(f, "btnConfirm");
            });
            Passo("License", f => Clic(f, "btnClose"));
            Form1 form = new Form1();
            Assert.True(accesso);
            Assert.True(registrazione);
            Assert.Equal(new[] { Resources.acceptNewLicense, Resources.EsciNoLicenza, Resources.NoLicenzaNoAccesso, Resources.close_registration, Resources.no_reg_no_enter }, messaggi);
            Assert.True(form.exit);
        }

        [Fact]
        public void CambiaUtente_RegistraPoiAccede_FinestraPrincipaleUsabile()
        {
            Smtp();
            long id = Collega(TestUtil.Utente("mario@rossi.it", "segreta1", true));
            Form1 form = new Form1();
            form.Show();
            // Clears the license flag of the logged-in user on the server, so logging in again as
            // mario brings up the License window.
            Online("update Utente set ContrattoLicenza = 0 where ID = @id", "@id", id);
            Passo("Registrazione", f =>
            {
                Compila(f, "it");
                C<CheckBox>(f, "checkLicense").Checked = true;
                Clic(f, "register");
            });
            // Each click on changeUser runs the whole queued chain modally. After each one the
            // main window must be enabled again.
            C<ToolStripButton>(form, "changeUser").PerformClick();
            bool registrato = form.Enabled;
            Passo("Registrazione", f => Invoca(f, "login_LinkClicked"));
            Passo("Login", f => Accedi(f, "mario", "rossi"));
            Passo("UserPassword", f =>
            {
                Testo(f, "txtPassword", "segreta1");
                Clic(f, "btnConfirm");
            });
            Passo("License", f => Clic(f, "btnAccept"));
            C<ToolStripButton>(form, "changeUser").PerformClick();
            bool acceduto = form.Enabled;
            Passo("Registrazione", f => Invoca(f, "login_LinkClicked"));
            Passo("Login", f => Accedi(f, "mario", "rossi"));
            // Logging in as the user already connected must add already_logged; this chain has no
            // password step.
            C<ToolStripButton>(form, "changeUser").PerformClick();
            bool rientrato = form.Enabled;
            // Rewrites the Procedure row named AddUser_WithPassword so it selects no rows. The
            // last registration must then end with reg_failed and leave mario as the saved user.
            Online("update Procedure set Testo = @testo where Nome = @nome", "@testo", "select * from Utente where 0", "@nome", "AddUser_WithPassword");
            Passo("Registrazione", f =>
            {
                Compila(f, "com");
                C<CheckBox>(f, "checkLicense").Checked = true;
                Clic(f, "register");
            });
            C<ToolStripButton>(form, "changeUser").PerformClick();
            Assert.True(registrato);
            Assert.True(acceduto);
            Assert.True(rientrato);
            Assert.True(form.Enabled);
            Assert.Contains(Resources.already_logged, messaggi);
            Assert.Equal(Resources.reg_failed, messaggi.Last());
            Assert.Equal(id, Settings.Default.ID_user);
        }

        [Fact]
        public void Avvio_UtenteSalvatoSenzaTabellaUtente_ChiedeRegistrazione()
        {
            Collega(TestUtil.Utente("mario@rossi.it", "segreta1", false));
            // Drops the Utente table, leaving a saved user with no table behind it. Closing the
            // registration window must then set exit and reset ID_user to -1.
            new DataLayer().GetTableFromCmd("drop table Utente");
            Passo("Registrazione", f => f.Close());
            Form1 form = new Form1();
            Assert.True(form.exit);
            Assert.Equal(-1L, Settings.Default.ID_user);
        }

        [Fact]
        public void Lingua_SalvataConMessaggioDiRiavvio_UsataAlProssimoAvvio()
        {
            Collega(TestUtil.Utente("mario@rossi.it", "segreta1", true));
            Form1 form = new Form1();
            // Choosing Italian must only save the language and announce a restart. The running
            // form's culture is checked only on the next Form1.
            C<ToolStripComboBox>(form, "sel_language").SelectedItem = Resources.lang_ita;
            Assert.Equal(new[] { Resources.restart_norrivex }, messaggi);
            form.Dispose();
            // Reload reads the persisted value, so the check covers what was saved, not just the
            // in-memory setting.
            Settings.Default.Reload();
            Assert.Equal("it-IT", Settings.Default.lang);

            form = new Form1();
            Assert.Equal("it-IT", Thread.CurrentThread.CurrentUICulture.Name);
            Assert.Equal(Resources.lang_ita, C<ToolStripComboBox>(form, "sel_language").SelectedItem);
        }

        [Fact]
        public void Database_PassaOnlineEOffline_SenzaServerTornaOffline()
        {
            Collega(TestUtil.Utente("mario@rossi.it", "segreta1", true));
            Settings.Default.DbOnline = false;
            Form1 form = new Form1();
            ToolStripComboBox db = C<ToolStripComboBox>(form, "comboDB");
            db.SelectedItem = Resources.online;
            Assert.True(Settings.Default.DbOnline);
            db.SelectedItem = Resources.offline;
            Assert.False(Settings.Default.DbOnline);

            // With the file gone, switching to online must fail with errorOnline and fall back to
            // offline. Dispose restores the file from the backup.
            File.Delete("online.db");
            db.SelectedItem = Resources.online;
            Assert.False(Settings.Default.DbOnline);
            Assert.Equal(Resources.offline, db.SelectedItem);
            // A fresh Form1 that starts online without the file must also fall back. That adds the
            // second errorOnline.
            Settings.Default.DbOnline = true;
            form = new Form1();
            Assert.False(Settings.Default.DbOnline);
            Assert.Equal(Resources.offline, C<ToolStripComboBox>(form, "comboDB").SelectedItem);
            Assert.Equal(new[] { Resources.errorOnline, Resources.errorOnline }, messaggi);
        }

        [Fact]
        public void DatiUtente_MostraAggiornaInviaPasswordLicenzaEDisabilita()
        {
            Smtp();
            long id = Collega(TestUtil.Utente("mario@rossi.it", "segreta1", true));
            Form1 form = new Form1();
            form.Show();
            // Selecting the user tab and pumping events lets the page load its fields before they
            // are read.
            form.tabControl.SelectedTab = C<TabPage>(form, "tabPage8");
            Application.DoEvents();
            Assert.Equal(new[] { "Mario", "Rossi", "mario@rossi.it", "0123", Resources.italy, "Lombardia", "Milano", "Designer" },
                new[] { "text_name", "text_surname", "mail1", "text_phone", "comboCountry", "comboRegion", "comboProvince", "combo_business" }.Select(c => C<Control>(form, c).Text));

            // Each control gets focus before it is changed, so its Enter and Leave events fire as
            // they would for a user.
            C<Control>(form, "text_name").Select();
            Testo(form, "text_name", "Luigi");
            C<Control>(form, "text_phone").Select();
            Testo(form, "text_phone", "0456");
            C<Control>(form, "comboRegion").Select();
            C<ComboBox>(form, "comboRegion").SelectedItem = "Veneto";
            C<Control>(form, "comboProvince").Select();
            C<ComboBox>(form, "comboProvince").SelectedItem = "Verona";
            C<Control>(form, "button1").Select();
            Clic(form, "button1");
            // Saving must write name, phone, region and province, and set the Paese column to
            // true.
            Assert.Equal(new object[] { "Luigi", "0456", "Veneto", "Verona", true }, new[] { "Nome", "Telefono", "Regione", "Provincia", "Paese" }.Select(c => Riga(id)[c]));
            Assert.Equal(new DataLayer().ExStoreProcedure("GetBusiness", "@param1", Resources.actual_lang).Rows.Count, C<ComboBox>(form, "combo_business").Items.Count);
            Clic(form, "button2");
            Assert.Contains("segreta1", Posta());
            // button5 shows the License window, closed by this step. button3 must then dispose the
            // form and mark the user Disabilitato. Only the first two of the three messages are
            // checked.
            Passo("License", f => Clic(f, "btnClose"));
            Clic(form, "button5");
            Clic(form, "button3");
            Assert.True(form.IsDisposed);
            Assert.True(Convert.ToBoolean(Riga(id)["Disabilitato"]));
            Assert.Equal(new[] { "Dati modificati.", Resources.okMail + Environment.NewLine + Resources.destMailAddress + " mario@rossi.it" }, messaggi.Take(2));
            Assert.Equal(3, messaggi.Count);
        }

        [Fact]
        public void ModuloFognature_VersioneNuovaChiedeAggiornamento_AltrimentiCaricatoDaExportDLL()
        {
            Collega(TestUtil.Utente("mario@rossi.it", "segreta1", true));
            // Every Yes/No prompt, including the update question, is answered No.
            risposta = DialogResult.No;
            Online("update InfoDLL set Versione = @versione where NomeDll = 'Fognature'", "@versione", "9.0.0.0");
            Form1 form = new Form1();
            form.Show();
            TabPage tab2 = C<TabPage>(form, "tabPage2");
            Panel pannello = C<Panel>(form, "panelTab2");
            form.tabControl.SelectedTab = tab2;
            Assert.Equal(Resources.update_module, pannello.Controls[0].Controls["messaggio"].Text);

            // Leaving and reselecting the tab repeats the check. Later checks read the panel's
            // last control, because controls from earlier visits can stay in the panel.
            Online("update InfoDLL set Versione = @versione where NomeDll = 'Fognature'", "@versione", "1.1");
            form.tabControl.SelectedIndex = 0;
            form.tabControl.SelectedTab = tab2;
            Assert.Equal(Resources.update_module, pannello.Controls.Cast<Control>().Last().Controls["messaggio"].Text);

            Online("update InfoDLL set Versione = @versione where NomeDll = 'Fognature'", "@versione", "1.0.0.0");
            form.tabControl.SelectedIndex = 0;
            form.tabControl.SelectedTab = tab2;
            Assert.Equal("Main", pannello.Controls.Cast<Control>().Last().GetType().Name);
            form.tabControl.SelectedIndex = 0;
            Assert.Null(Modules.tab2_object);
        }

        [Fact]
        public void ModuloAssente_PannelloDiDownload_ScaricatoAlProssimoAvvio()
        {
            Collega(TestUtil.Utente("mario@rossi.it", "segreta1", true));
            string sito = Path.Combine(Path.GetTempPath(), "nrx-sito-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sito);
            // Fognature.dll is served under the name of the missing module, so the downloaded file
            // can be compared byte by byte.
            File.Copy("Fognature.dll", Path.Combine(sito, "Pannelli_radianti.dll"));
            int porta = PortaLibera();
            Avvia("-m http.server " + porta + " --bind 127.0.0.1 --directory " + sito, porta);
            Settings.Default.IndirizzoDownload = "http://127.0.0.1:" + porta + "/";
            bool riavvio = false;
            // Replaces the restart with a flag so the test process keeps running. The finally
            // block puts Application.Restart back.
            DLL_Download.Riavvia = () => riavvio = true;
            try
            {
                Form1 form = new Form1();
                form.Show();
                form.tabControl.SelectedTab = C<TabPage>(form, "tabPage4");
                Panel pannello = (Panel)C<Panel>(form, "panelTab4").Controls[0];
                Clic(pannello.Controls["download"]);
                Assert.True(riavvio);
                Assert.Equal("Pannelli_radianti", Settings.Default.DllToDownload);
                form.Dispose();

                string esito = null;
                Passo("MaskDownload", f =>
                {
                    Button chiudi = C<Button>(f, "btnChiudi");
                    // Pumps events for up to 200 × 50 ms, about ten seconds, until the download
                    // finishes and enables btnChiudi.
                    for (int i = 0; i < 200 && !chiudi.Enabled; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                    esito = C<Label>(f, "lblEsito").Text;
                    Clic(f, "btnChiudi");
                });
                form = new Form1();
                form.Show();
                // MaskDownload opens during the second startup. This loop keeps the timer ticking
                // until the step has read the result.
                for (int i = 0; i < 200 && esito == null; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.Equal(Resources.ok_download, esito);
                Assert.Equal("-", Settings.Default.DllToDownload);
                Assert.Equal(File.ReadAllBytes("Fognature.dll"), File.ReadAllBytes("Pannelli_radianti.dll"));
            }
            finally
            {
                DLL_Download.Riavvia = Application.Restart;
                File.Delete("Pannelli_radianti.dll");
                // The download's temporary .tmp file is removed too, in case the transfer didn't
                // finish.
                File.Delete("Pannelli_radianti.dll.tmp");
                Directory.Delete(sito, true);
            }
        }

        [Fact]
        public void PulsanteUtente_MostraIDatiDellUtente()
        {
            Collega(TestUtil.Utente("mario@rossi.it", "segreta1", true));
            string dati = null;
            // The user button must open DataUser, and its label must show the user's email,
            // province and user type.
            Passo("DataUser", f =>
            {
                dati = C<Label>(f, "dati").Text;
                f.Close();
            });
            Form1 form = new Form1();
            form.user.PerformClick();
            Assert.Contains("mario@rossi.it", dati);
            Assert.Contains("Milano", dati);
            Assert.Contains(Resources.generico, dati);
        }
    }
}
