/*
 * Drives the sewer module end to end from xUnit on an STA thread: ConModulo builds a host form,
 * starts ExportDLL into a panel, hands the resulting Main to the test body and always calls Delete
 * afterwards. Rispondi catches the windows an action opens by polling open forms on a WinForms
 * timer, records each one's type and text, and clicks a named button, so dialogs can be asserted
 * without blocking. Private handlers and the module's settings are reached through reflection. The
 * update test serves a temporary folder from a local Python HTTP server and points the download
 * address and executable path at it, restoring both in a finally block.
 */
extern alias sistema;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Norrivex.Classi;
using Norrivex.Forms;
using Xunit;
using Process = sistema::System.Diagnostics.Process;

namespace Norrivex.Tests
{
    /// <summary>
    /// Sharing this collection with PluvialiTests makes xUnit run these tests one at a time, so the
    /// static settings and Definizioni.pathEseguibile they change never overlap.
    /// </summary>
    [Collection("Fognature")]
    public class ModuleTests
    {
        /// <summary>
        /// Assembly holding ExportDLL; Impostazioni looks up the module's Settings type in it by
        /// name.
        /// </summary>
        static readonly Assembly fognature = typeof(ExportDLL).Assembly;

        // Runs azione; every window it opens is handed to esamina and then answered with the button
        // named risposta (or closed). Returns "type|message box text" of each window seen.
        static List<string> Rispondi(Action azione, string risposta = "OK", Action<Form> esamina = null)
        {
            List<string> viste = new List<string>();
            // Forms already open before the action are seeded here so they are never answered;
            // since Add returns false for seen forms, each new window is also handled only once
            // across ticks.
            HashSet<Form> aperte = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A WinForms timer ticks on this thread even inside a modal dialog's message loop,
            // which is how dialogs shown synchronously by azione get answered.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // ToList takes a snapshot because clicking or closing a form changes
                // Application.OpenForms while it is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && aperte.Add(f)).ToList())
                {
                    // Message box forms carry their text in a private msgbox_text field; any other
                    // form is reported by its caption instead.
                    FieldInfo testo = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    viste.Add(f.GetType().Name + "|" + (testo != null ? testo.GetValue(f) : f.Text));
                    if (esamina != null)
                        esamina(f);
                    // Ampersands are removed so a mnemonic label such as "&No" still matches "No";
                    // with no matching button the form is closed.
                    Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == risposta);
                    if (b != null)
                        b.PerformClick();
                    else
                        f.Close();
                }
            };
            timer.Start();
            azione();
            // After azione returns, messages are pumped for about 500 ms so windows it opened
            // without blocking are still seen and answered.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            timer.Dispose();
            return viste;
        }

        /// <summary>
        /// Searches the whole tree under radice for controls named nome and returns the first of
        /// type T; First throws when none matches, failing the test.
        /// </summary>
        static T Trova<T>(Control radice, string nome) where T : Control
        {
            return (T)radice.Controls.Find(nome, true).First(c => c is T);
        }

        /// <summary>
        /// Calls a non-public instance method by name; a wrong name makes GetMethod return null and
        /// the call throw.
        /// </summary>
        static object Privato(object o, string metodo, params object[] args)
        {
            return o.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>
        /// Reads the static Default property of the module's Settings class, found by name, with
        /// non-public binding allowed.
        /// </summary>
        static ApplicationSettingsBase Impostazioni()
        {
            return (ApplicationSettingsBase)fognature.GetType("Norrivex.Properties.Settings")
                .GetProperty("Default", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        // Starts the module the way the host's sewer tab does.
        static void ConModulo(Action<ExportDLL, Panel, Main> corpo)
        {
            TestUtil.Sta(() =>
            {
                using (Form host = new Form { Width = 1200, Height = 800 })
                {
                    Panel panel = new Panel { Dock = DockStyle.Fill };
                    host.Controls.Add(panel);
                    host.Show();
                    ExportDLL export = new ExportDLL();
                    export.Start(panel, "ITA", false, 1L);
                    Application.DoEvents();
                    try
                    {
                        corpo(export, panel, (Main)panel.Controls[0]);
                    }
                    finally
                    {
                        // In finally so the module is removed even when an assertion fails.
                        export.Delete();
                    }
                }
            });
        }

        [Fact]
        public void SchedaFognatureMostraModuloChiedeSalvataggioERimuove()
        {
            ConModulo((export, panel, main) =>
            {
                ToolStrip barra = Trova<ToolStrip>(main, "toolStrip1");
                foreach (string voce in new[] { "toolStripButtonHome", "toolStripButtonImpianto", "toolStripButtonPluviali", "tsLingua_new", "toolStripDropDownButton1" })
                    Assert.True(barra.Items.ContainsKey(voce), voce);

                Assert.NotNull(main.TrovaControllo(Definizioni.impiantoDRALENOR));
                Assert.Equal(3, Trova<TreeView>(main, "treeViewNodi").Nodes.Count);
                Assert.NotNull(Trova<ListView>(main, "listViewAvvisi"));
                Control proprieta = main.TrovaControllo(Definizioni.proprietà);
                Assert.NotEmpty(Trova<TreeView>(proprieta, "treeViewCatalogo").Nodes);

                // The working document must exist on disk once the module has started.
                string documento = main.fileName;
                Assert.True(File.Exists(documento));
                // Marking the document as modified is what makes DoYouSave ask; answering No must
                // show exactly one message box.
                main.documentoModificato = true;
                List<string> viste = Rispondi(export.DoYouSave, "No");
                Assert.Equal("MessageBoxForm|" + TestUtil.Testo("SalvataggioDocumentoModificato"), viste.Single());
                // Delete both empties the panel and removes the working document.
                export.Delete();
                Assert.Empty(panel.Controls);
                Assert.False(File.Exists(documento));

                // A second Start after Delete must again leave Main as the panel's only child.
                export.Start(panel, "ITA", false, 1L);
                Assert.IsType<Main>(panel.Controls.Cast<Control>().Single());
            });
        }

        [Fact]
        public void HomeNotizieCatalogoRicercaESchedaProdotto()
        {
            ConModulo((export, panel, main) =>
            {
                Trova<ToolStrip>(main, "toolStrip1").Items["toolStripButtonHome"].PerformClick();
                Application.DoEvents();
                Control home = main.TrovaControllo(Definizioni.home);
                Assert.True(Trova<FlowLayoutPanel>(home, "flowLayNews").Controls.OfType<Controlli.News>().Any(), "News");
                Assert.True(Trova<FlowLayoutPanel>(home, "flowLayoutEventi").Controls.OfType<Controlli.Eventi>().Any(), "Eventi");
                Assert.True(Trova<FlowLayoutPanel>(home, "flowLayNormative").Controls.OfType<Controlli.Normative>().Any(), "Normative");
                TreeView albero = Trova<TreeView>(home, "treeViewCatalogo");
                Assert.NotEmpty(albero.Nodes);

                TextBox cerca = Trova<TextBox>(home, "tbCercaProdotto");
                ListView risultati = Trova<ListView>(home, "lvCercaProdotti");
                cerca.Text = string.Empty;
                // An empty search shows the ricerca_vuota message instead of searching.
                Assert.Equal("MessageBoxForm|" + TestUtil.Testo("ricerca_vuota"), Rispondi(() => Privato(home, "CercaProdotto")).Single());

                cerca.Text = "zzzz";
                Privato(home, "CercaProdotto");
                // A search with no match still adds one row, whose second column holds the
                // nessun_risultato text.
                Assert.Equal(TestUtil.Testo("nessun_risultato"), risultati.Items.Cast<ListViewItem>().Single().SubItems[1].Text);

                // Descends along first children until a node with a Tag, taken here as a product
                // node.
                TreeNode prodotto = albero.Nodes[0];
                while (prodotto.Tag == null)
                    prodotto = prodotto.Nodes[0];
                // The query is the text of the first node two levels down, not the product found
                // above.
                cerca.Text = albero.Nodes[0].Nodes[0].Text;
                Privato(home, "CercaProdotto");
                // Rows without a Tag are skipped; clicking a tagged row must select the catalog
                // node whose Name equals that Tag.
                ListViewItem trovato = risultati.Items.Cast<ListViewItem>().First(i => i.Tag != null);
                trovato.Selected = true;
                Privato(home, "lvCercaProdotti_Click", risultati, EventArgs.Empty);
                Assert.Equal(trovato.Tag, albero.SelectedNode.Name);

                string descrizione = null;
                // A double-click opens FormSchedaProdotto; esamina reads its description box
                // before OK closes the window.
                List<string> viste = Rispondi(() => Privato(home, "treeViewCatalogo_NodeMouseDoubleClick", albero,
                    new TreeNodeMouseClickEventArgs(prodotto, MouseButtons.Left, 2, 0, 0)), "OK",
                    f => descrizione = Trova<TextBox>(f, "tbDescrizione").Text);
                Assert.StartsWith("FormSchedaProdotto|", viste.Single());
                Assert.False(string.IsNullOrEmpty(descrizione));
            });
        }

        [Fact]
        public void CambiaLinguaCambiaCulturaESalva()
        {
            ConModulo((export, panel, main) =>
            {
                // ENG switches the UI culture to en-GB while the asserted decimal separator stays
                // a comma.
                main.CambiaLingua("ENG");
                Assert.Equal("en-GB", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.Equal(",", Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                // A fresh Settings instance, created even with a non-public constructor, reloads
                // stored values, so this proves lan was saved and not only set in memory.
                ApplicationSettingsBase salvate = (ApplicationSettingsBase)Activator.CreateInstance(Impostazioni().GetType(), true);
                Assert.Equal("ENG", salvate["lan"]);
                // Switching back to ITA leaves later tests in Italian.
                main.CambiaLingua("ITA");
            });
        }

        [Fact]
        public void AiutoEInformazioniSiAprono()
        {
            ConModulo((export, panel, main) =>
            {
                ToolStripDropDownButton aiuto = (ToolStripDropDownButton)Trova<ToolStrip>(main, "toolStrip1").Items["toolStripDropDownButton1"];
                // Clicking the dropdown button itself opens the help window, whose caption is
                // checked literally.
                Assert.Equal("FormHelp|User manual", Rispondi(aiuto.PerformClick).Single());
                Assert.Equal("FormAbout|" + TestUtil.Testo("AppTitle"), Rispondi(aiuto.DropDownItems["infoToolStripMenuItem"].PerformClick).Single());
            });
        }

        [Fact]
        public void FormUpdateScaricaIlFileEModelZipDiventaModelAlg()
        {
            // The temporary folder is the HTTP server root; its programma subfolder stands in for
            // the executable folder that downloads land in.
            string server = Path.Combine(Path.GetTempPath(), "nrx-download-" + Guid.NewGuid());
            string programma = Path.Combine(server, "programma");
            Directory.CreateDirectory(programma);
            File.WriteAllText(Path.Combine(server, "versione.txt"), "3,2");
            using (ZipArchive zip = new ZipArchive(File.Create(Path.Combine(server, "model.zip")), ZipArchiveMode.Create))
            using (StreamWriter w = new StreamWriter(zip.CreateEntry("model.alg").Open()))
                w.Write("nuovo modello");

            // Binding to port 0 lets the OS pick a free port, which is then released for the
            // Python server to take.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Process http = Process.Start(new ProcessStartInfo("python3", "-m http.server " + porta + " --bind 127.0.0.1 --directory " + server) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string percorso = Definizioni.pathEseguibile;
            ApplicationSettingsBase impostazioni = Impostazioni();
            object indirizzo = impostazioni["IndirizzoDownload"];
            try
            {
                // Polls up to 50 times at 100 ms, about 5 s, until a connection succeeds.
                for (int i = 0; i < 50 && !InAscolto(porta); i++)
                    Thread.Sleep(100);
                impostazioni["IndirizzoDownload"] = "http://127.0.0.1:" + porta + "/";
                Definizioni.pathEseguibile = programma;
                TestUtil.Sta(() =>
                {
                    FormUpdate fu = new FormUpdate("versione.txt");
                    fu.Start_download();
                    Assert.Equal(0, fu.nRet);
                    // A plain file is copied into the program folder unchanged and nRet is 0.
                    Assert.Equal("3,2", File.ReadAllText(Path.Combine(programma, "versione.txt")));

                    fu = new FormUpdate("model.zip");
                    fu.Start_download();
                    Assert.Equal(0, fu.nRet);
                    // model.zip does not stay a zip: its model.alg entry ends up extracted into
                    // the program folder.
                    Assert.Equal("nuovo modello", File.ReadAllText(Path.Combine(programma, "model.alg")));

                    fu = new FormUpdate("manca.txt");
                    fu.Start_download();
                    // A file the server lacks gives a non-zero nRet and leaves nothing behind.
                    Assert.NotEqual(0, fu.nRet);
                    Assert.False(File.Exists(Path.Combine(programma, "manca.txt")));
                });
            }
            finally
            {
                Definizioni.pathEseguibile = percorso;
                impostazioni["IndirizzoDownload"] = indirizzo;
                // The server is killed and awaited before its folder is deleted.
                http.Kill();
                http.WaitForExit();
                Directory.Delete(server, true);
            }
        }

        /// <summary>
        /// True when a TCP connection to the loopback port succeeds; the client is closed at once
        /// and a refused connection comes back as SocketException.
        /// </summary>
        static bool InAscolto(int porta)
        {
            try
            {
                using (TcpClient c = new TcpClient("127.0.0.1", porta))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
