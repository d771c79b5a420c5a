extern alias host;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Norrivex.Tests
{
    /// <summary>
    /// Aiuti comuni ai test: la cartella del programma e una copia nuova di model.alg.
    /// </summary>
    internal static class TestUtil
    {
        /// <summary>
        /// Cartella del programma (Fognature.dll, model.alg).
        /// </summary>
        internal static string Programma
        {
            get { return Path.GetDirectoryName(new Uri(typeof(DataLayer).Assembly.CodeBase).LocalPath); }
        }

        /// <summary>
        /// Copia model.alg in una cartella temporanea nuova e ne restituisce il percorso.
        /// </summary>
        internal static string CopiaModello()
        {
            string cartella = Path.Combine(Path.GetTempPath(), "nrx-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            string file = Path.Combine(cartella, "progetto.alg");
            File.Copy(Path.Combine(Programma, "model.alg"), file);
            return file;
        }

        /// <summary>
        /// Esegue corpo su un thread STA nuovo, come l'interfaccia, e ne rilancia l'errore.
        /// </summary>
        internal static void Sta(Action corpo)
        {
            Exception errore = null;
            Thread t = new Thread(() => { try { corpo(); } catch (Exception e) { errore = e; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (errore != null)
                throw new Exception(errore.Message, errore);
        }

        /// <summary>
        /// Registra Mario Rossi nel database online con la stored procedure del programma e ne restituisce l'ID.
        /// </summary>
        internal static long Utente(string mail, string password, bool licenza)
        {
            string[] nomi = { "@nome", "@cognome", "@email", "@telefono", "@regione", "@provincia", "@attivita", "@paese", "@tipo", "@Disabilitato", "@DataReg", "@contrattoLicenza", "@Password" };
            object[] valori = { "Mario", "Rossi", mail, "0123", "Lombardia", "Milano", "Designer", true, host::Norrivex.UserType.Generico, false, DateTime.Now, licenza, password };
            return Convert.ToInt64(new host::Norrivex.DataLayer().ExStoreProcedure("AddUser_WithPassword", nomi, valori).Rows[0]["ID"]);
        }

        /// <summary>
        /// Avvia Norrivex.exe con un utente appena registrato e ne seleziona la scheda delle fognature;
        /// corpo riceve la finestra dell'host. Poi chiude il modulo e rimette il database online com'era.
        /// </summary>
        internal static void ConHost(Action<Form> corpo, bool dbOnline = false)
        {
            Sta(() =>
            {
                Environment.CurrentDirectory = Programma;
                File.Copy("online.db", "online.db.editor", true);
                try
                {
                    host::Norrivex.Properties.Settings s = host::Norrivex.Properties.Settings.Default;
                    s.ID_user = Utente("mario@rossi.it", "segreta1", true);
                    s.UserName = "Mario";
                    s.UserType = host::Norrivex.UserType.Generico;
                    s.DbOnline = dbOnline;
                    s.lang = "it-IT";
                    s.DllToDownload = "-";
                    using (host::Norrivex.Form1 form = new host::Norrivex.Form1 { Width = 1200, Height = 800 })
                    {
                        form.Show();
                        // la scheda delle fognature avvia il modulo dal suo evento Selected, come per l'utente
                        form.tabControl.SelectedTab = form.tabControl.TabPages["tabPage2"];
                        Application.DoEvents();
                        try { corpo(form); }
                        finally
                        {
                            new ExportDLL().Delete();
                            host::Norrivex.Modules.tab2_object = null;
                        }
                    }
                }
                finally
                {
                    File.Copy("online.db.editor", "online.db", true);
                    File.Delete("online.db.editor");
                }
            });
        }

        /// <summary>
        /// Un timer avviato che chiude ogni MessageBox aperto e ne annota il testo in messaggi.
        /// </summary>
        internal static System.Windows.Forms.Timer ChiudiMessaggi(List<string> messaggi)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    FieldInfo testo = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (testo != null)
                    {
                        messaggi.Add((string)testo.GetValue(f));
                        f.Close();
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Fa consegnare da xdg-open ogni documento o indirizzo ($BROWSER) a uno script che ne scrive il nome
        /// in un file nuovo, di cui restituisce il percorso: nessun visualizzatore resta aperto.
        /// </summary>
        internal static string Consegne()
        {
            string cartella = Path.Combine(Path.GetTempPath(), "nrx-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            File.WriteAllText(Path.Combine(cartella, "browser.sh"), "echo \"$1\" >> \"$(dirname \"$0\")/consegne.txt\"\n");
            Environment.SetEnvironmentVariable("BROWSER", "sh " + Path.Combine(cartella, "browser.sh"));
            return Path.Combine(cartella, "consegne.txt");
        }

        /// <summary>
        /// Le righe del file, attese finché ce ne sono almeno n (al più 20 s).
        /// </summary>
        internal static string[] Righe(string file, int n)
        {
            for (int i = 0; i < 200 && (!File.Exists(file) || File.ReadAllLines(file).Length < n); i++)
                Thread.Sleep(100);
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        /// <summary>
        /// Il testo di AlgoResource con questo nome.
        /// </summary>
        internal static string Testo(string nome)
        {
            return (string)typeof(DataLayer).Assembly.GetType("Norrivex.Resources.AlgoResource")
                .GetProperty(nome, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }
    }
}
