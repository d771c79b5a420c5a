/*
 * Hosts the application shell: a panel with a toolbar and status bar, where exactly one content
 * view (home, calculation, downspouts or results) is docked at a time and tracked in
 * controlloVisibile. The document being edited lives in a temporary .mdb database named by
 * fileName. GeneraNuovoDocumento recreates it whenever the home view is shown, and SalvaDocumento
 * compacts it into the file the user picks. documentoModificato drives the save prompt that runs
 * before leaving a document. The language code sets the thread cultures, always with a comma
 * decimal separator, and is persisted in Settings. The constructor must run before Load or
 * LoadDLL, and only those two methods wire most toolbar handlers.
 */
using System;
using System.Globalization;
using System.Threading;
using System.IO;
using System.IO.Compression;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

using Norrivex.Classi;
using Norrivex.Controlli;
using Norrivex.Resources;
using Norrivex.Properties;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Norrivex.Forms
{
    public partial class Main : Panel
    {
        /// <summary>
        /// The view currently docked in the panel. NascondiControlloVisibile reads it to hide or
        /// remove the old view before each Mostra* method adds the next one.
        /// </summary>
        private Control controlloVisibile;
        /// <summary>
        /// Checked by DoYouSave and the home and downspout buttons to decide whether to offer a
        /// save. Those paths reset it to false whatever the user answers.
        /// </summary>
        public bool documentoModificato;
        
        /// <summary>
        /// Path of the temporary working database. It stays empty until GeneraNuovoDocumento runs,
        /// which deletes the previous file before creating a new one.
        /// </summary>
        public string fileName = string.Empty;
        /// <summary>
        /// Path the document was last saved to, offered as the default name by SalvaDocumento. It
        /// is cleared whenever the user leaves the document, so the next save asks afresh.
        /// </summary>
        public string fileAperto = string.Empty;
        public DataTable StrutturaPluviali;        
        /// <summary>
        /// Lets MessaggioStatus re-invoke itself on the UI thread.
        /// </summary>
        private delegate void OnMessaggioStatus(string messaggio);

        /// <summary>
        /// Sets the language before InitializeComponent, because ApplyResources picks localized
        /// strings through CurrentUICulture. Only "ITA" and "ENG" change the culture here; any
        /// other code leaves the thread culture as it was.
        /// </summary>
        public Main(string language)
        {
            // Persisted at once, so the next start opens in the same language.
            Settings.Default.lan = language;
            Settings.Default.Save();

            // Because linguaCorrente now equals language, a later CambiaLingua call with the same
            // code returns without doing anything.
            Definizioni.linguaCorrente = language;
            Definizioni.CaricaConfigurazione();
            switch (Definizioni.linguaCorrente)
            {
                case "ITA":
                    CultureInfo culture1 = new CultureInfo("it-IT");
                    // The comma is forced even for en-GB, whose default separator is a point.
                    // Under either culture, "3,5" then parses to 3.5.
                    culture1.NumberFormat.NumberDecimalSeparator = ",";
                    Thread.CurrentThread.CurrentCulture = culture1;
                    Thread.CurrentThread.CurrentUICulture = culture1;
                    break;
                case "ENG":
                    CultureInfo culture2 = new CultureInfo("en-GB");
                    culture2.NumberFormat.NumberDecimalSeparator = ",";
                    Thread.CurrentThread.CurrentCulture = culture2;
                    Thread.CurrentThread.CurrentUICulture = culture2;
                    break;
            }

            InitializeComponent();
        }

        
        /// <summary>
        /// Normal start-up sequence: reload configuration, apply the stored language, check for
        /// online database updates, then show home. MostraHome must come before reading
        /// StrutturaPluviali, because it creates the working database through GeneraNuovoDocumento
        /// and fileName is empty until then. Call this once: each call subscribes the handlers
        /// again, so a second call would make every click run twice.
        /// </summary>
        public void Load()
        {
            Definizioni.CaricaConfigurazione();

            // Changes the culture only when Definizioni.lan differs from the code the constructor
            // already set.
            CambiaLingua(Definizioni.lan);

            // Runs before any view is shown. The download of the version file is silent.
            this.ControllaAggiornamenti();            
            this.MostraHome();

            DataLayer data_pluviali = new DataLayer(fileName);
            StrutturaPluviali = data_pluviali.GetPluviali();

            // These handlers are not attached in InitializeComponent, so these buttons do nothing
            // until Load or LoadDLL has run.
            this.toolStripButtonImpianto.Click += toolStripButtonImpianto_Click;
            this.toolStripButtonPluviali.Click += toolStripButtonPluviali_Click;
            this.toolStrip1.HelpRequested += toolStrip1_HelpRequested;
            this.toolStripButtonHome.Click += toolStripButtonHome_Click;
            this.forumToolStripMenuItem.Click += new System.EventHandler(this.forumToolStripMenuItem_Click);
            this.wikiToolStripMenuItem.Click += new System.EventHandler(this.wikiToolStripMenuItem_Click);
            this.tsITALY.Click += new System.EventHandler(this.tsITALY_Click);
            this.tsENGLISH.Click += new System.EventHandler(this.tsENGLISH_Click);
            // The HELP text counts as an empty message in MessaggioStatus, so the status bar keeps
            // its normal colours.
            this.MessaggioStatus(AlgoResource.HELP);
            
        }

        /// <summary>
        /// Alternative start path: it skips configuration, language and the update check, and never
        /// builds Home. It creates the working database directly and then opens the calculation
        /// view without changing the toolbar check states.
        /// </summary>
        public void LoadDLL()
        {
            this.GeneraNuovoDocumento();
            DataLayer data_pluviali = new DataLayer(fileName);
            StrutturaPluviali = data_pluviali.GetPluviali();

            this.toolStripButtonImpianto.Click += toolStripButtonImpianto_Click;
            this.toolStripButtonPluviali.Click += toolStripButtonPluviali_Click;
            this.toolStrip1.HelpRequested += toolStrip1_HelpRequested;
            this.toolStripButtonHome.Click += toolStripButtonHome_Click;
            this.forumToolStripMenuItem.Click += new System.EventHandler(this.forumToolStripMenuItem_Click);
            this.wikiToolStripMenuItem.Click += new System.EventHandler(this.wikiToolStripMenuItem_Click);
            this.tsITALY.Click += new System.EventHandler(this.tsITALY_Click);
            this.tsENGLISH.Click += new System.EventHandler(this.tsENGLISH_Click);
            this.MessaggioStatus(AlgoResource.HELP);

            // Runs last, after the working database exists and the handlers are wired.
            this.MostraCalcoloDLL();
        }

        /// <summary>
        /// Offers a save only when the document is modified. Whatever happens afterwards, including
        /// cancelling the save dialog, the modified flag and the saved path are both cleared.
        /// </summary>
        public void DoYouSave()
        {
            if (this.documentoModificato)
            {
                if (MessageBox.Show(AlgoResource.SalvataggioDocumentoModificato, AlgoResource.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.SalvaDocumento();
                }
            }

            this.documentoModificato = false;
            this.fileAperto = string.Empty;
        }

        /// <summary>
        /// Same save prompt as DoYouSave, then shows the downspout view.
        /// </summary>
        void toolStripButtonPluviali_Click(object sender, EventArgs e)
        {
            if (this.documentoModificato)
            {
                if (MessageBox.Show(AlgoResource.SalvataggioDocumentoModificato, AlgoResource.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.SalvaDocumento();
                }
            }

            this.documentoModificato = false;            
            this.fileAperto = string.Empty;
            this.MostraPluviali();
        }            

        /// <summary>
        /// Same save prompt as DoYouSave. MostraHome then replaces the working database, so
        /// anything not saved here is gone.
        /// </summary>
        void toolStripButtonHome_Click(object sender, EventArgs e)
        {
            if (this.documentoModificato)
            {
                if (MessageBox.Show(AlgoResource.SalvataggioDocumentoModificato, AlgoResource.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.SalvaDocumento();
                }
            }

            this.documentoModificato = false;
            this.fileAperto = string.Empty;
            this.MostraHome();
        }

        /// <summary>
        /// Switches to the calculation view with no prompt and without clearing fileAperto, so the
        /// same working document continues.
        /// </summary>
        void toolStripButtonImpianto_Click(object sender, EventArgs e)
        {
            this.MostraCalcolo();
        }

        /// <summary>
        /// F1 on the toolbar opens the compiled help file under the executable folder and looks up
        /// the panel's Text in the keyword index.
        /// </summary>
        void toolStrip1_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string help = Path.Combine(Definizioni.pathEseguibile, @"help\norrivex.chm");
            Help.ShowHelp(this, help, HelpNavigator.KeywordIndex, this.Text);
        }

        /// <summary>
        /// Updates only the status-bar language button's image. The toolbar split button keeps its
        /// old flag.
        /// </summary>
        void tsITALY_Click(object sender, EventArgs e)
        {
            CambiaLingua("ITA");
            this.tsLingua.Image = this.tsITALY.Image;
        }

        /// <summary>
        /// Refresh only repaints the panel. CambiaLingua does not reapply resources, so controls
        /// that already exist keep their current text.
        /// </summary>
        void tsENGLISH_Click(object sender, EventArgs e)
        {
            CambiaLingua("ENG");
            this.tsLingua.Image = this.tsENGLISH.Image;
            Refresh();
        }

        /// <summary>
        /// Opens the forum page with the system's default handler for the URL.
        /// </summary>
        private void forumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string FilePath = @"http://forum.sewerdesign.example/phpbb/viewforum.php?f=3&sid=b2dc813a5673baa940e63eed9fdd3779";
            System.Diagnostics.Process.Start(FilePath);
        }

        /// <summary>
        /// Opens the wiki page with the system's default handler for the URL.
        /// </summary>
        private void wikiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string FilePath = @"http://wiki.sewerdesign.example/mediawiki/index.php";
            System.Diagnostics.Process.Start(FilePath);
        }

        /// <summary>
        /// Builds the manual path by lowercasing the executable path and replacing the executable
        /// name with the manual folder. For example, "C:\Prog\Norrivex.exe" with language ITA
        /// becomes "c:\prog\Manuale\ITA\home.htm". The result depends on the executable file being
        /// named norrivex.exe.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string help = Application.ExecutablePath.ToLower().Replace("norrivex.exe", "Manuale\\" + Definizioni.linguaCorrente + "\\home.htm");
            FormHelp frm = new FormHelp(help);
            frm.ShowDialog();
        }

        /// <summary>
        /// Downloads versione.txt without showing a window and compares it with
        /// Definizioni.versioneDB. If the online version is newer and the user agrees, it backs up
        /// the model database, downloads model.zip with a visible progress form, and restores the
        /// backup if that download fails. On success it records the new version in settings. The
        /// version file is deleted at the end.
        /// </summary>
        private void ControllaAggiornamenti()
        {
            #region Controllo se ci sono aggiornamenti del database

            // Accumulates FormUpdate return codes: 0 means success, and anything above 0 is
            // treated as a failure.
            int ret = 0;
            ret += this.TransferHTTPs("versione.txt");
            // If the version file could not be fetched, it returns before trying to open the file.
            if (ret > 0) return;

            string strVersioneOnline = string.Empty;
            string strPath = Path.Combine(Definizioni.pathEseguibile, @"versione.txt");
            using (StreamReader sr = new StreamReader(strPath))
            {
                strVersioneOnline = sr.ReadToEnd();
            }

            // Both strings are parsed with the current culture, whose separator is a comma. For
            // example, online "3,2" against local "3,1" gives 3.2 > 3.1, so the update is offered.
            // Equal values skip straight to deleting the file.
            if (ret == 0 && Convert.ToSingle(strVersioneOnline) > Convert.ToSingle(Definizioni.versioneDB))
            {
                if (MessageBox.Show("E' disponibile un aggiornamento on-line. Procedere?", AlgoResource.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    #region l'utente ha selezionato no

                    // This return also skips the final File.Delete, so the downloaded version file
                    // is left in place.
                    return;
                    #endregion
                }
                else  //Procedo all'aggiornamento
                {
                    //Faccio prima di tutto un backup del vecchio database
                    string strFilePathOld = Path.Combine(Definizioni.pathEseguibile, @"model" + Definizioni.defaultExtension);
                    // The backup folder is created on demand. The overwriting copy means only the
                    // most recent backup is kept.
                    if (!Directory.Exists(Definizioni.pathBackup))
                    {
                        Directory.CreateDirectory(Definizioni.pathBackup);
                    }
                    File.Copy(strFilePathOld, Path.Combine(Definizioni.pathBackup, @"model" + Definizioni.defaultExtension), true);

                    //Ora aggiorno
                    string strNomefile = "model.zip";
                    // Uses the visible variant of the download so the user sees progress on the
                    // large file.
                    ret += TransferHTTP(strNomefile);
                    // Copies the backup back over the model database.
                    if (ret > 0)
                    {
                        #region Problemi durante l'aggiornamento
                        //Ripistino il vecchio database
                        File.Copy(Path.Combine(Definizioni.pathBackup, @"model" + Definizioni.defaultExtension), Path.Combine(Definizioni.pathEseguibile, @"model" + Definizioni.defaultExtension), true);
                        #endregion
                    }
                    else
                    {
                        #region Aggiorno il nuovo numero di versione.txt e salvo nelle impostazioni
                        // The version is recorded only after a successful download, so a failed
                        // update is offered again at the next start.
                        Definizioni.versioneDB = strVersioneOnline;
                        Settings.Default.versioneDB = Definizioni.versioneDB;
                        Settings.Default.Save();
                        #endregion
                    }
                }
            }       
            //Cancello il file della versione scaricato
            File.Delete(strPath);
            #endregion
        }

        /// <summary>
        /// Shows a FormUpdate, starts the download, closes the form and returns its nRet code,
        /// which callers read as 0 for success and greater than 0 for failure.
        /// </summary>
        private int TransferHTTP(string fileName)
        {
            int ret = 0;
            FormUpdate fu = new FormUpdate(fileName);
            fu.Show();
            fu.Start_download();
            fu.Close();
            ret = fu.nRet;
            
            return ret;
        }

        /// <summary>
        /// Same as TransferHTTP but never shows the form, so the version check stays invisible to
        /// the user.
        /// </summary>
        private int TransferHTTPs(string fileName)
        {
            int ret = 0;
            FormUpdate fu = new FormUpdate(fileName);
            fu.Start_download();
            fu.Close();
            ret = fu.nRet;

            return ret;
        }

        /// <summary>
        /// Replaces the working database with a fresh one. It deletes the previous temporary file,
        /// takes a unique temp name and removes the empty file that name created, then swaps ".tmp"
        /// for ".mdb" before the database is built. For example, "...\tmp3A2F.tmp" becomes
        /// "...\tmp3A2F.mdb". The new path is returned and also kept in fileName.
        /// </summary>
        public string GeneraNuovoDocumento()
        {
            if (File.Exists(fileName))
                File.Delete(fileName);
            fileName = Path.GetTempFileName();
            File.Delete(fileName);  //Se lo lascio il GetTempFileName lo crea di sicuro
            // The database is created under the .mdb name, not the reserved .tmp one.
            fileName = fileName.Replace(".tmp", ".mdb");
            DataLayer data = new DataLayer(fileName);
            data.CreaDBTemporaneo();
            return fileName;
        }

        /// <summary>
        /// The suggested name is the last saved path or, failing that, the network name with spaces
        /// turned into underscores, so "Rete Nord 1" becomes "Rete_Nord_1". When the user confirms,
        /// pending network edits are written into the working database first, and then that
        /// database is compacted into the chosen file. The working file itself stays temporary.
        /// </summary>
        public void SalvaDocumento()
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            if (!string.IsNullOrEmpty(fileAperto))
                saveFile.FileName = fileAperto;
            else
            {
                // Searches the whole control tree by name and gets null when no such control is
                // currently present.
                Proprietà proprieta = (Proprietà)this.TrovaControllo(Definizioni.proprietà);
                if (proprieta != null)
                    saveFile.FileName = proprieta.rwGenerale["NomeRete"].ToString().Replace(' ', '_');
            }

            saveFile.Title = "Salva progetto Norrivex 3";
            // The dialog expects the extension without its leading dot.
            saveFile.DefaultExt = Definizioni.defaultExtension.TrimStart('.');
            saveFile.Filter = "File di progetto Norrivex (*" + Definizioni.defaultExtension + ")|*" + Definizioni.defaultExtension;
            saveFile.InitialDirectory = Definizioni.pathDati;
            saveFile.RestoreDirectory = true;
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                this.Cursor = Cursors.WaitCursor;
                // Stored first, so the next save suggests the same path.
                fileAperto = saveFile.FileName;
                Proprietà proprieta = (Proprietà)this.TrovaControllo(Definizioni.proprietà);
                // Must run before compaction, or the saved file would miss the latest network
                // edits.
                if (proprieta != null)
                    proprieta.SalvaRete();

                DataLayer data = new DataLayer(fileName);
                data.CompactAccessDB(saveFile.FileName);

                //Salvo le statistiche d'utilizzo (solo se è attivata la connessione al database online)
                if (Settings.Default.DbOnline && data.IsOnlineConnected())
                {
                    UpdateDBonline(data, saveFile.FileName);
                }
                this.Cursor = Cursors.Default;
            }
            // Cleared even when the dialog is cancelled.
            this.documentoModificato = false;
        }


        // VARIANTE PER DATABASE ONLINE
        private bool UpdateDBonline(DataLayer dl, string fileName)
        {
            /* Aggiornamento Database per il salvataggio statistiche calcoli*/
            DataTable dt_tmp = dl.GetTableDataFromCmd("select sum(ramo_lunghezza) as sommaRami from RT_nodi");

            // A SUM always returns one row, holding NULL when RT_nodi is empty. That NULL is
            // handled below, and a result with no rows returns false.
            if (dt_tmp.Rows.Count == 0)
                return false;
            
            // Total branch length. A NULL sum becomes 0. Convert.ToInt32 rounds to the nearest
            // even number, so 12.5 gives 12 and 13.5 gives 14.
            int totalLen; 
            if (dt_tmp.Rows[0]["sommaRami"] == DBNull.Value)
                totalLen = 0;
            else 
                totalLen = Convert.ToInt32(dt_tmp.Rows[0]["sommaRami"]);



            // One history entry for this save, keyed by the saved project path.
            StoricoSewer.StoricoUnit temp = new StoricoSewer.StoricoUnit(totalLen, fileName);           
            StoricoSewer.StoricoList list = new StoricoSewer.StoricoList();

            // Names and values are paired by position. The list slot is filled once the list has
            // been serialized.
            string[] parameters = { "@id_user", "@list" };
            object[] values = { Settings.Default.ID_USER, null };


            /* Select sulla colonna "StoricoList" */
            string sqlCmd = "select StoricoList from StoricoSewer where ID_utente = " + Settings.Default.ID_USER;
            // Any row means this user already has a history, which takes the update path; no row
            // takes the insert path.
            dt_tmp = dl.ONLINE_GetTableDataFromCmd(sqlCmd);
   
            if (dt_tmp.Rows.Count > 0)
            {
                // A list that cannot be deserialized returns false without writing anything.
                list.list = StoricoSewer.Operations.Deserialize((byte[])dt_tmp.Rows[0]["StoricoList"]);
       
                if (list.list == null)
                    return false;

                // Finds the entry for this path with a case-sensitive comparison. Re-saving the
                // same file replaces its entry, and a new path is appended at the end.
                bool esiste = false;
                for (int i = 0; i < list.list.Count; i++)
                {
                    /* Aggiorno la lista se esiste */
                    if (list.list[i].PathProgetto.Equals(fileName))
                    {
                        list.list[i] = temp;
                        esiste = true;
                        break;
                    }
                }

                /* Appendo un nuovo elemento nel caso non esistesse */
                if (!esiste)
                    list.list.Add(temp);
                
                values[1] = StoricoSewer.Operations.Serialize(list.list);
                // Writes the whole serialized list back with the UpdateStorico procedure.
                dl.ExStoreProcedure("UpdateStorico", parameters, values);
            }
            else
            {
                // First history for this user: a one-entry list stored with InsertStorico.
                list.list = new System.Collections.Generic.List<StoricoSewer.StoricoUnit>();
                list.list.Add(temp);
                values[1] = StoricoSewer.Operations.Serialize(list.list);
                dl.ExStoreProcedure("InsertStorico", parameters, values);
            } 
            return true;
        }

        #region MostraControlli

        /// <summary>
        /// Each call builds a new Calcolo view and hides the results button. If a control with the
        /// properties name exists anywhere in the tree after layout, its general data are reloaded
        /// from the working database.
        /// </summary>
        public void MostraCalcolo()
        {
            this.SuspendLayout();
            this.toolStripButtonHome.Checked = false;
            this.toolStripButtonImpianto.Checked = true;
            this.toolStripButtonRisultati.Visible = false;
            this.toolStripButtonPluviali.Checked = false;
            
            // Runs before the add, so only one view is docked at a time.
            this.NascondiControlloVisibile();
            Calcolo calcolo = new Calcolo();
            this.controlloVisibile = calcolo;
            this.Controls.Add(calcolo);
            calcolo.Dock = DockStyle.Fill;
            calcolo.BringToFront();
            this.ResumeLayout(true);

            //Faccio aggiornare i dati generali
            Control proprieta = TrovaControllo(Definizioni.proprietà);
            if (proprieta != null)
            {
                Proprietà pro = (Proprietà)proprieta;
                pro.CaricaDatiGenerali();
            }
        }

        //Passo che permette di evitare il crash in caso di create control nativo di DLL 
        public void MostraCalcoloDLL()
        {
            // Like MostraCalcolo but leaves the toolbar check states alone. It forces creation of
            // the embedded control while layout is still suspended, right after the view is
            // docked.
            this.SuspendLayout();            
            this.NascondiControlloVisibile();            

            Calcolo calcolo = new Calcolo();
            this.controlloVisibile = calcolo;
            this.Controls.Add(calcolo);
            calcolo.Dock = DockStyle.Fill;
            calcolo.BringToFront();
            calcolo.impiantoDRALENOR.CreateControl1();

            this.ResumeLayout(true);

            //Faccio aggiornare i dati generali
            Control proprieta = TrovaControllo(Definizioni.proprietà);
            if (proprieta != null)
            {
                Proprietà pro = (Proprietà)proprieta;
                pro.CaricaDatiGenerali();
            }
        }


        /// <summary>
        /// Every visit starts a fresh working database, which is why callers offer a save first.
        /// The Home view is built and loaded only the first time and afterwards is only hidden and
        /// shown again, keeping its data. The toolbar language flag is set from the current code,
        /// and an unknown code leaves it unchanged.
        /// </summary>
        private void MostraHome()
        {
            this.SuspendLayout();
            this.toolStripButtonHome.Checked = true;
            this.toolStripButtonImpianto.Checked = false;
            this.toolStripButtonRisultati.Visible = false;
            this.toolStripButtonPluviali.Checked = false;

            this.NascondiControlloVisibile();

            this.GeneraNuovoDocumento();

            // A Home found here was only hidden by NascondiControlloVisibile, so it is reused and
            // CaricaDati is not called again.
            Home home = (Home)this.TrovaControllo(Definizioni.home);
            if (home == null)
            {
                home = new Home();
                this.Controls.Add(home);
                home.Dock = DockStyle.Fill;
                home.BringToFront();
                home.CaricaDati();
            }
            // The flag images are taken from the status-bar menu items.
            switch (Definizioni.linguaCorrente)
            {
                case "ITA":
                    this.tsLingua_new.Image = this.tsITALY.Image;
                    break;
                case "ENG":
                    this.tsLingua_new.Image = this.tsENGLISH.Image;
                    break;
                case "FRA":
                    this.tsLingua_new.Image = this.tsFRENCH.Image;
                    break;
                case "SPA":
                    this.tsLingua_new.Image = this.tsSpanish.Image;
                    break;
                case "DEU":
                    this.tsLingua_new.Image = this.tsDEUTSCH.Image;
                    break;
            }
            this.controlloVisibile = home;
            home.Show();
            this.ResumeLayout(false);
            // Focus is set before the final layout pass.
            this.controlloVisibile.Focus();
            this.PerformLayout();
        }

        /// <summary>
        /// The only view that makes the results button visible and checked. The other views hide it
        /// again.
        /// </summary>
        internal void MostraRisultati(string urlFile, DataTable rete, DataTable rami, DataTable generale, DataTable distintaBase, TipoOutput tipoStampa, string titolo)
        {
            this.SuspendLayout();
            this.toolStripButtonHome.Checked = false;
            this.toolStripButtonImpianto.Checked = false;
            this.toolStripButtonRisultati.Visible = true;
            this.toolStripButtonRisultati.Checked = true;
            this.toolStripButtonPluviali.Checked = false;

            this.NascondiControlloVisibile();
            Risultati risultati = new Risultati(urlFile, rete, rami, generale, distintaBase, tipoStampa, titolo);
            this.controlloVisibile = risultati;
            this.Controls.Add(risultati);
            risultati.Dock = DockStyle.Fill;
            risultati.BringToFront();
            this.controlloVisibile.Focus();
            this.ResumeLayout(true);
        }

        /// <summary>
        /// Shows the results in a modal dialog instead of the panel. It does not touch
        /// controlloVisibile or the toolbar, and returns when the dialog closes.
        /// </summary>
        internal void MostraRisultati_form(string urlFile, DataTable rete, DataTable rami, DataTable generale, DataTable distintaBase, TipoOutput tipoStampa, string titolo)
        {            
            Risultati risultati = new Risultati(urlFile, rete, rami, generale, distintaBase, tipoStampa, titolo);
            RisultatiSewer form = new RisultatiSewer();
            form.Controls.Add(risultati);            
            risultati.Dock = DockStyle.Fill;

            form.ShowDialog();       
        }        
        
        /// <summary>
        /// Focus is given only after layout resumes, so the docked size is final.
        /// </summary>
        private void MostraPluviali()
        {
            this.SuspendLayout();
            this.toolStripButtonHome.Checked = false;
            this.toolStripButtonImpianto.Checked = false;
            this.toolStripButtonPluviali.Checked = true;
            this.toolStripButtonRisultati.Visible = false;

            this.NascondiControlloVisibile();
            Pluviali pluv = new Pluviali();
            this.controlloVisibile = pluv;
            this.Controls.Add(pluv);
            pluv.Dock = DockStyle.Fill;
            pluv.BringToFront();

            this.ResumeLayout(true);
            pluv.MyFocus();
        }

        #endregion

        /// <summary>
        /// Home is only hidden, so it stays in Controls and TrovaControllo can find it again. Any
        /// other view is removed from Controls, which detaches it without disposing it.
        /// </summary>
        private void NascondiControlloVisibile()
        {
            if (this.controlloVisibile != null)
                if (this.controlloVisibile.GetType() == typeof(Home))
                    this.controlloVisibile.Hide();
                else
                    this.Controls.Remove(this.controlloVisibile);
        }

        /// <summary>
        /// Calls from another thread are marshalled to the UI thread with a blocking Invoke. An
        /// empty message or the HELP text restores normal colours; any other text, such as an
        /// error, shows white text on a red bar.
        /// </summary>
        public void MessaggioStatus(string messaggio)
        {
            if (this.InvokeRequired)
            {
                OnMessaggioStatus method = new OnMessaggioStatus(this.MessaggioStatus);
                this.Invoke(method, new object[] { messaggio });
            }
            else
            {
                bool isMessaggioVuoto = string.IsNullOrEmpty(messaggio) || messaggio == AlgoResource.HELP;

                this.statusBar.BackColor = isMessaggioVuoto ? SystemColors.Control : Color.Red;
                this.lbStatus.ForeColor = isMessaggioVuoto ? this.ForeColor : Color.White;
                this.lbStatus.Text = messaggio;
            }
        }

        /// <summary>
        /// Returns the first control with that Name found anywhere in the nested tree, or null when
        /// there is no match.
        /// </summary>
        public Control TrovaControllo(string nome)
        {
            Control[] ctrls = this.Controls.Find(nome, true);
            if (ctrls.Length > 0)
                return ctrls[0];
            return null;
        }

        /// <summary>
        /// Compares the ReleaseDatabase dates in a copy of the model database and in the working
        /// document. If the model is newer, the four listed tables are copied into the document. In
        /// either case the document then takes the model's release date. It throws Errore72 when
        /// either date is missing or cannot be converted.
        /// </summary>
        internal void AggiornaDocumento()
        {
            string[] tabelle = new string[] { "Eventi", "News", "Normative", "traduzioni" };
            DateTime tmpReleaseCopy, tmpReleaseOriginal;

            string filePath = Path.Combine(Definizioni.pathEseguibile, @"model" + Definizioni.defaultExtension);
            // Uses the same temp-name steps as GeneraNuovoDocumento. Working on a copy keeps the
            // model file itself unopened.
            string tmpFileName = Path.GetTempFileName();
            File.Delete(tmpFileName); //Se lo lascio il GetTempFileName lo crea di sicuro
            tmpFileName = tmpFileName.Replace(".tmp", ".mdb");
            File.Copy(filePath, tmpFileName, true);

            DataLayer dataCopy = new DataLayer(tmpFileName);
            DataLayer data = new DataLayer(this.fileName);
            DataTable dtGenDocument = data.GetDatiGenerali();
            DataTable dtGenCopy = dataCopy.GetDatiGenerali();
            int ret = 0;
            // Placeholder values, replaced inside the try block.
            tmpReleaseCopy = DateTime.Now;
            tmpReleaseOriginal = DateTime.Now;
            try
            {
                tmpReleaseCopy = Convert.ToDateTime(dtGenCopy.Rows[0]["ReleaseDatabase"]);
                tmpReleaseOriginal = Convert.ToDateTime(dtGenDocument.Rows[0]["ReleaseDatabase"]);
            }
            catch
            {
                ret++;
            }
            if (ret > 0) // mai dovrebbe finire qui così visto che si aggiorna una sola volta, prima della registrazione
                throw new Exception(AlgoResource.Errore72);

            // Only a strictly later model date triggers the copy; equal dates leave the tables
            // untouched.
            if (DateTime.Compare(tmpReleaseCopy, tmpReleaseOriginal) > 0)
            {
                // esiste un aggiornamento quindi aggiorno le tabelle necessarie
                for (int i = 0; i < tabelle.Length; i++)
                {
                    string tabella = tabelle[i];
                    DataTable tb = dataCopy.GetTableData(tabella);
                    // Each table read from the model copy is handed whole to ReplaceTableData on
                    // the working document.
                    data.ReplaceTableData(tb);
                }
            }

            File.Delete(tmpFileName);
            // Set even when the tables were not replaced, so the document always ends up with the
            // model's date.
            dtGenDocument.Rows[0]["ReleaseDatabase"] = tmpReleaseCopy;
            data.UpdateTableData(dtGenDocument);
        }

        /// <summary>
        /// Reads the registration row from the working database and asks for it through
        /// FormRegistrazione when it is missing. On OK, the working database is copied over the
        /// model file so the registration is stored there. If the row is not yet marked as sent,
        /// the details are emailed. Only a successful send marks the row and copies the database
        /// over the model again, so a failed send is tried the next time.
        /// </summary>
        private void VerificaRegistrazione()
        {
            string filePath = Path.Combine(Definizioni.pathEseguibile, @"model" + Definizioni.defaultExtension);
            DataLayer data = new DataLayer(this.fileName);
            DataTable dt = data.GetRegistrazione();
            if (dt.Rows.Count <= 0)
            {
                // richiedo la registrazione dato che manca ancora
                FormRegistrazione frm = new FormRegistrazione(this.fileName);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    File.Copy(this.fileName, filePath, true);
                    dt = data.GetRegistrazione();
                }
            }

            if (dt.Rows.Count >= 1)
            {
                bool inviato = false;
                try
                {
                    // A null or unreadable value counts as not sent, which makes the email be sent
                    // again.
                    inviato = Convert.ToBoolean(dt.Rows[0]["inviato"]);
                }
                catch
                {
                    inviato = false;
                }
                if (!inviato)
                {
                    int result = 0;

                    if (result == 0)
                    {
                        /////////// invio mail
                        StringBuilder sb = new StringBuilder("--------------------------\n");
                        sb.AppendFormat("Nome:     {0}\n", dt.Rows[0]["nome"]);
                        sb.AppendFormat("Cognome:  {0}\n", dt.Rows[0]["cognome"]);
                        sb.AppendFormat("Attività: {0}\n", dt.Rows[0]["attività"]);
                        sb.AppendFormat("Email:    {0}\n", dt.Rows[0]["email"]);
                        sb.AppendFormat("Nazione:  {0}\n", dt.Rows[0]["nazione"]);
                        sb.AppendFormat("Città:    {0}\n", dt.Rows[0]["citta"]);
                        clsMailer myMail = new clsMailer("info@sewerdesign.example", dt.Rows[0]["email"].ToString(), "Registrazione NORRIVEX 3.0", sb.ToString());
                        if (myMail.SendEmail())
                        {
                            dt.Rows[0]["inviato"] = true;
                            data.UpdateTableData(dt);
                            File.Copy(this.fileName, filePath, true);
                            MessageBox.Show(AlgoResource.ALG_RES_STR__121);
                        }
                        else
                            MessageBox.Show(AlgoResource.ALG_RES_STR__122);
                    }
                    else
                        MessageBox.Show(AlgoResource.ALG_RES_STR__123);
                }
            }
        }

        /// <summary>
        /// Does nothing when the code is already current. Each of the five known codes sets both
        /// thread cultures with a comma decimal separator. An unknown code is still stored and
        /// saved, but the culture stays unchanged. Controls that already exist are not
        /// re-localized.
        /// </summary>
        public void CambiaLingua(string lingua)
        {
            if (Definizioni.linguaCorrente != lingua)
            {
                Definizioni.linguaCorrente = lingua;
                switch (lingua)
                {
                    case "ITA":
                        CultureInfo culture1 = new CultureInfo("it-IT");
                        // Italian, French, Spanish and German already use a comma by default. For
                        // English, this line turns "1.5" into "1,5" for formatting and parsing.
                        culture1.NumberFormat.NumberDecimalSeparator = ",";
                        Thread.CurrentThread.CurrentCulture = culture1;
                        Thread.CurrentThread.CurrentUICulture = culture1;
                        break;
                    case "ENG":
                        CultureInfo culture2 = new CultureInfo("en-GB");
                        culture2.NumberFormat.NumberDecimalSeparator = ",";
                        Thread.CurrentThread.CurrentCulture = culture2;
                        Thread.CurrentThread.CurrentUICulture = culture2;
                        break;
                    case "FRA":
                        CultureInfo culture3 = new CultureInfo("fr-FR");
                        culture3.NumberFormat.NumberDecimalSeparator = ",";
                        Thread.CurrentThread.CurrentCulture = culture3;
                        Thread.CurrentThread.CurrentUICulture = culture3;
                        break;
                    case "SPA":
                        CultureInfo culture4 = new CultureInfo("es-ES");
                        culture4.NumberFormat.NumberDecimalSeparator = ",";
                        Thread.CurrentThread.CurrentCulture = culture4;
                        Thread.CurrentThread.CurrentUICulture = culture4;
                        break;
                    case "DEU":
                        CultureInfo culture5 = new CultureInfo("de-DE");
                        culture5.NumberFormat.NumberDecimalSeparator = ",";
                        Thread.CurrentThread.CurrentCulture = culture5;
                        Thread.CurrentThread.CurrentUICulture = culture5;
                        break;
                }

                Settings.Default.lan = lingua;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Builds the manual path the same way as helpToolStripMenuItem_Click.
        /// </summary>
        private void helpToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            string help = Application.ExecutablePath.ToLower().Replace("norrivex.exe", "Manuale\\" + Definizioni.linguaCorrente + "\\home.htm");
            FormHelp frm = new FormHelp(help);
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the same HTML manual from the help menu item.
        /// </summary>
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string help = Application.ExecutablePath.ToLower().Replace("norrivex.exe", "Manuale\\" + Definizioni.linguaCorrente + "\\home.htm");
            FormHelp frm = new FormHelp(help);
            frm.ShowDialog();
        }

        /// <summary>
        /// Non-modal, so the main panel stays usable while the About window is open.
        /// </summary>
        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAbout frmAbout = new FormAbout();
            frmAbout.Show();
            
        }

        /// <summary>
        /// Clicking the help drop-down button itself also opens the manual.
        /// </summary>
        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
            string help = Application.ExecutablePath.ToLower().Replace("norrivex.exe", "Manuale\\" + Definizioni.linguaCorrente + "\\home.htm");
            FormHelp frm = new FormHelp(help);
            frm.ShowDialog();
        }

        /// <summary>
        /// Updates only the status-bar language button. The same pattern applies to the Spanish and
        /// German items below.
        /// </summary>
        private void tsFRENCH_Click(object sender, EventArgs e)
        {
            CambiaLingua("FRA");
            this.tsLingua.Image = this.tsFRENCH.Image;
        }

        private void tsSpanish_Click(object sender, EventArgs e)
        {
            CambiaLingua("SPA");
            this.tsLingua.Image = this.tsSpanish.Image;
        }

        private void tsDEUTSCH_Click(object sender, EventArgs e)
        {
            CambiaLingua("DEU");
            this.tsLingua.Image = this.tsDEUTSCH.Image;
        }



        private void toolStripButton1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The toolbar language items reuse the flag images of the status-bar items.
        /// </summary>
        private void DEU_Click(object sender, EventArgs e)
        {
            CambiaLingua("DEU");
            this.tsLingua_new.Image = this.tsDEUTSCH.Image;
        }

        private void ITA_Click(object sender, EventArgs e)
        {
            CambiaLingua("ITA");
            this.tsLingua_new.Image = this.tsITALY.Image;
        }

        private void ENG_Click(object sender, EventArgs e)
        {
            CambiaLingua("ENG");
            this.tsLingua_new.Image = this.tsENGLISH.Image;
        }

        private void FRA_Click(object sender, EventArgs e)
        {
            CambiaLingua("FRA");
            this.tsLingua_new.Image = this.tsFRENCH.Image;
        }

        private void SPA_Click(object sender, EventArgs e)
        {
            CambiaLingua("SPA");
            this.tsLingua_new.Image = this.tsSpanish.Image;
        }
    } 
}
