/*
 * Exercises the network editor and the project tab of the running host, driving them as a user
 * would while it runs inside TestUtil.ConHost. ConModulo fills the shared fields main, proprieta
 * and impianto, then starts a timer that answers each modal window from the risposte queue, in the
 * order the windows open, and logs its text in finestre. Helpers place nodes and branches through
 * the same tree nodes and grid points the editor uses, type into property boxes, and click buttons
 * by reflection. Saving and reading back through DataLayer lets each test check what actually
 * reaches the project file.
 */
extern alias host;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Norrivex.Classi;
using Norrivex.Controlli;
using Norrivex.Forms;
using Xunit;

namespace Norrivex.Tests
{
    /// <summary>
    /// L'editor della rete (Impianto) e il progetto, attraverso Calcolo e Proprietà come li crea
    /// Main nella scheda dell'host.
    /// </summary>
    [Collection("Fognature")]
    public class EditorTests
    {
        /// <summary>
        /// Binding flags shared by every reflection call here, to reach private fields and the
        /// protected OnClick.
        /// </summary>
        private const BindingFlags Privato = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// These four fields are reassigned at the start of each ConModulo run, so helpers are only
        /// valid inside its body.
        /// </summary>
        private Main main;
        private long utente;
        private Proprietà proprieta;
        private Impianto impianto;
        // risposte alle finestre modali, nell'ordine in cui si aprono; le altre si chiudono
        private readonly Queue<Action<Form>> risposte = new Queue<Action<Form>>();
        /// <summary>
        /// Text of each window the timer has seen, in opening order: the private msgbox_text when
        /// present, otherwise the form's type name.
        /// </summary>
        private readonly List<string> finestre = new List<string>();

        /// <summary>
        /// Runs corpo with the fields set and with a watcher for modal windows; dbOnline is passed
        /// on to TestUtil.ConHost unchanged.
        /// </summary>
        private void ConModulo(Action corpo, bool dbOnline = false)
        {
            TestUtil.ConHost(form =>
            {
                // A Windows Forms timer ticks on the UI thread while a modal dialog pumps
                // messages, so it can answer a dialog that corpo is blocked on; the using block
                // stops it once corpo returns.
                using (Timer timer = new Timer { Interval = 100 })
                {
                    utente = host::Norrivex.Properties.Settings.Default.ID_user;
                    main = Program.main_;
                    proprieta = (Proprietà)main.TrovaControllo(Definizioni.proprietà);
                    impianto = (Impianto)main.TrovaControllo(Definizioni.impiantoDRALENOR);
                    // The host form is seeded as already seen so it is never answered or closed.
                    HashSet<Form> viste = new HashSet<Form> { form };
                    timer.Tick += (o, e) =>
                    {
                        // viste.Add returns false for a form already handled, so each window is
                        // answered at most once; ToArray takes a snapshot because closing forms
                        // changes OpenForms during the loop.
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && viste.Add(f)).ToArray())
                        {
                            FieldInfo testo = f.GetType().GetField("msgbox_text", Privato);
                            finestre.Add(testo != null ? (string)testo.GetValue(f) : f.GetType().Name);
                            // An empty queue makes Dequeue throw, and so does a failing answer; in
                            // both cases the window is simply closed, so an unexpected dialog
                            // cannot block the test.
                            try { risposte.Dequeue()(f); }
                            catch { f.Close(); }
                        }
                    };
                    timer.Start();
                    corpo();
                }
            }, dbOnline);
        }


        /// <summary>
        /// Setting DialogResult on a modal form closes it and returns that result to the ShowDialog
        /// caller.
        /// </summary>
        private static Action<Form> Risposta(DialogResult risultato)
        {
            return f => f.DialogResult = risultato;
        }

        /// <summary>
        /// Scrive il percorso nella finestra di scelta del file e la conferma.
        /// </summary>
        private static Action<Form> Percorso(string percorso)
        {
            return f =>
            {
                // Reaches the file dialog object through the window's private owner field, then
                // its private name box and open/save button.
                object dialogo = f.GetType().GetField("owner", Privato).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Privato).GetValue(dialogo)).Text = percorso;
                // BeginInvoke defers the click until the tick handler has returned, so the dialog
                // closes from its own message loop.
                f.BeginInvoke((Action)((Button)typeof(FileDialog).GetField("openSaveButton", Privato).GetValue(dialogo)).PerformClick);
            };
        }

        private T Trova<T>(Control radice, string nome) where T : Control
        {
            // Searches the whole subtree and takes the first match of type T; First throws when no
            // control of that name and type exists.
            return (T)radice.Controls.Find(nome, true).First(c => c is T);
        }

        private static void Clic(Control c)
        {
            // Raising Click through the protected OnClick works for any control, including picture
            // boxes that have no PerformClick.
            typeof(Control).GetMethod("OnClick", Privato).Invoke(c, new object[] { EventArgs.Empty });
        }

        private string Stato()
        {
            return Trova<StatusStrip>(main, "statusBar").Items["lbStatus"].Text;
        }

        private string Scheda()
        {
            return Trova<TabControl>(proprieta, "tabControl1").SelectedTab.Name;
        }

        /// <summary>
        /// Centre of a grid cell: for example, with a column width of 40, column 2 gives x = 2*40 +
        /// 20 = 100, and rows work the same way with the row height.
        /// </summary>
        private static Point Cella(int riga, int colonna)
        {
            return new Point(colonna * Definizioni.larghezza_colonna + Definizioni.larghezza_colonna / 2, riga * Definizioni.altezza_riga + Definizioni.altezza_riga / 2);
        }

        private static Point Cella(DataRow rw)
        {
            return Cella(Convert.ToInt32(rw["riga"]), Convert.ToInt32(rw["colonna"]));
        }

        /// <summary>
        /// The index picks the node type in treeViewNodi; the first test shows 0, 1 and 2 as IMM,
        /// INC and REC. The row is then looked up at that cell, so if the cell is already occupied,
        /// the existing node is returned.
        /// </summary>
        private DataRow Nodo(int indice, int riga, int colonna)
        {
            impianto.InserisciElemento(Trova<TreeView>(main, "treeViewNodi").Nodes[indice], Cella(riga, colonna));
            return proprieta.rete.Select("Tipo = 'N' AND riga = " + riga + " AND colonna = " + colonna)[0];
        }

        private void Ramo(Point inizio, Point fine)
        {
            impianto.InserisciElemento(Trova<TreeView>(main, "treeViewRami").Nodes[0], inizio);
            // A second click is made only when the status shows the prompt for the end node;
            // otherwise the first click was refused and its message stays in the status bar for
            // the test to read.
            if (Stato() == TestUtil.Testo("InserimentoRamo"))
                impianto.SelezionaPunto(fine);
        }

        private DataRow Ramo(DataRow inizio, DataRow fine)
        {
            Ramo(Cella(inizio), Cella(fine));
            // A branch is recognised by its start and end node GUIDs; a refused insertion leaves
            // no match and the method returns null.
            DataRow[] legame = proprieta.rami.Select("codnodo = '" + inizio["GUID"] + "' AND coddopo = '" + fine["GUID"] + "'");
            return legame.Length > 0 ? impianto.TrovaElementoDaGuid(legame[0]["GUID"].ToString()) : null;
        }

        private DataTable Prodotti(string file)
        {
            return new DataLayer(file).GetTableData("RT_prodotti_ramo");
        }

        private void Associa(DataRow ramo, string guidProdotto, int quantita)
        {
            DataTable prodotti = Prodotti(main.fileName);
            // Values are added in column order: new GUID, branch GUID, product GUID, quantity. The
            // whole table is then written back to the working file.
            prodotti.Rows.Add(Guid.NewGuid().ToString(), ramo["GUID"], guidProdotto, quantita);
            new DataLayer(main.fileName).UpdateTableData(prodotti);
        }

        private string UnProdotto()
        {
            TreeView catalogo = Trova<TreeView>(proprieta, "treeViewCatalogo");
            Func<TreeNodeCollection, TreeNode> foglia = null;
            // Depth-first search of the catalogue: a node with a Tag is a product, while nodes
            // without one are searched inside. FirstOrDefault stops at the first product found,
            // and an empty catalogue leads to a NullReferenceException on Tag.
            foglia = nodi => nodi.Cast<TreeNode>().Select(n => n.Tag != null ? n : foglia(n.Nodes)).FirstOrDefault(n => n != null);
            return foglia(catalogo.Nodes).Tag.ToString();
        }

        [Fact]
        public void CostruisceLaReteERifiutaGliInserimentiErrati()
        {
            ConModulo(() =>
            {
                TreeNode condotto = Trova<TreeView>(main, "treeViewRami").Nodes[0];
                // The branch tool changes colour to black only once nodes exist, so it is checked
                // both before and after.
                Assert.NotEqual(Color.Black, condotto.ForeColor);
                DataRow imm = Nodo(0, 0, 0), inc = Nodo(1, 1, 0), rec = Nodo(2, 2, 0);
                Assert.Equal(new[] { "AA|IMM|0|0", "AB|INC|1|0", "AC|REC|2|0" },
                    new[] { imm, inc, rec }.Select(r => r["Nome"] + "|" + r["codTipo"] + "|" + r["riga"] + "|" + r["colonna"]));
                Assert.Equal(Color.Black, condotto.ForeColor);
                Assert.True(main.documentoModificato);
                Assert.Equal("tabPageNodo", Scheda());

                // Inserting on an occupied cell is refused with a status message, and the row
                // count stays at 3.
                Nodo(1, 1, 0);
                Assert.Equal(TestUtil.Testo("SovrapposizioneElementi"), Stato());
                Assert.Equal(3, proprieta.rete.Rows.Count);

                // Five refused branches follow: start on an empty cell, start from REC, end on an
                // empty cell, end on IMM, and end on a node in the same row.
                Ramo(Cella(0, 3), Cella(1, 0));
                Assert.Equal(TestUtil.Testo("SelezioneNodoInizialeErrata"), Stato());
                Ramo(rec, inc);
                Assert.Equal(TestUtil.Testo("nodoInizialeRecapito"), Stato());
                Ramo(Cella(imm), Cella(1, 3));
                Assert.Equal(TestUtil.Testo("SelezioneNodoFinaleErrata"), Stato());
                Ramo(inc, imm);
                Assert.Equal(TestUtil.Testo("NodoFinaleImmissione"), Stato());
                // This Nodo call adds a fourth node at (1,2), which the refused branch then
                // targets.
                Ramo(inc, Nodo(1, 1, 2));
                Assert.Equal(TestUtil.Testo("NodoFinaleSuStessoLivello"), Stato());
                Assert.Empty(proprieta.rami.Select());

                // A valid branch takes the start and end node names joined by a dash.
                DataRow ramo = Ramo(imm, inc);
                Assert.Equal(TestUtil.Testo("HELP"), Stato());
                Assert.Equal("AA-AB", ramo["Nome"]);
                DataRow linea = proprieta.collegamenti.Select("GUID = '" + ramo["GUID"] + "'").Single();
                // The link row after its first column equals the row and column of imm followed by
                // those of inc.
                Assert.Equal("0,0,1,0", string.Join(",", linea.ItemArray.Skip(1)));
                Assert.Equal("tabPageRamo", Scheda());

                // imm already has an outgoing branch; then the reverse of the existing link is
                // refused, and only inc to rec is accepted.
                Ramo(imm, rec);
                Assert.Equal(TestUtil.Testo("UscitaNodoAssegnata"), Stato());
                Ramo(inc, imm);
                Assert.Equal(TestUtil.Testo("RamoEsistente"), Stato());
                Ramo(inc, rec);
                Assert.Equal(2, proprieta.rami.Rows.Count);

                // A point 25 pixels below imm's centre selects the branch AA-AB, whose name
                // appears in the selected tab's title.
                impianto.SelezionaPunto(new Point(Cella(imm).X, Cella(imm).Y + 25));
                Assert.EndsWith(" AA-AB", Trova<TabControl>(proprieta, "tabControl1").SelectedTab.Text);
                impianto.SelezionaPunto(Cella(rec));
                Assert.Equal("tabPageNodo", Scheda());
                // A click on an empty cell returns to the network tab.
                impianto.SelezionaPunto(Cella(5, 5));
                Assert.Equal("tabPageRete", Scheda());
            });
        }

        /// <summary>
        /// Scrive ogni valore nella sua casella come l'utente: la casella prende il fuoco, riceve
        /// il testo e lo lascia al disegno.
        /// </summary>
        private void Scrivi(params string[] campi)
        {
            // Arguments come in name and value pairs; an odd count throws on campi[i + 1]. Moving
            // focus back to the editor makes each box commit its value, just as leaving it would.
            for (int i = 0; i < campi.Length; i += 2)
            {
                Control casella = Trova<Control>(proprieta, campi[i]);
                casella.Focus();
                if (casella is ComboBox)
                    ((ComboBox)casella).SelectedValue = campi[i + 1];
                else
                    casella.Text = campi[i + 1];
                impianto.Focus();
            }
        }

        /// <summary>
        /// Salva il progetto in un file nuovo e ne legge le colonne della tabella, riga per riga
        /// nell'ordine di inserimento.
        /// </summary>
        private string Salvato(string tabella, params string[] colonne)
        {
            // A unique temporary name keeps runs apart; the file is saved through the real dialog,
            // read back, and then deleted.
            string percorso = Path.Combine(Path.GetTempPath(), "nrx-" + Guid.NewGuid().ToString("N") + ".alg");
            Salva(percorso);
            // Columns are joined by "|" and rows by a space, so an empty row value shows as an
            // empty field.
            string righe = string.Join(" ", new DataLayer(percorso).GetTableData(tabella).Rows.Cast<DataRow>().Select(r => string.Join("|", colonne.Select(c => r[c]))));
            File.Delete(percorso);
            return righe;
        }

        [Fact]
        public void LaSchedaReteSalvaIValoriScritti()
        {
            ConModulo(() =>
            {
                Trova<RadioButton>(proprieta, "rbReteBianca").Checked = true;
                Scrivi("tbTempoRitorno", "25", "tbCoefficentePluviometrico", "38,5", "tbProgetto", "Lotto 3", "cbMaterialeD", "PP", "cbRigidezzaD", "SN16");
                // The network type is stored in lower case, and decimal values keep the comma as
                // typed.
                Assert.Equal("bianca|25|38,5|Lotto 3|PP|SN16", Salvato("RT_generale", "TipoRete", "TempoRitorno", "CoefficentePluviometricoOrario", "NomeProgetto", "MaterialeD", "RigidezzaD"));
            });
        }

        [Fact]
        public void NodoERamoAppenaCreatiSalvanoIValoriScritti()
        {
            ConModulo(() =>
            {
                DataRow nodo = Nodo(0, 0, 0);
                Scrivi("tbAreaSottesa", "1,5");
                Ramo(nodo, Nodo(2, 2, 0));
                Scrivi("tbLunghezza", "25");
                // RT_nodi holds nodes and branches alike: three rows here, the first node with its
                // area, the second node empty, and the branch with its length.
                Assert.Equal("1,5| | |25", Salvato("RT_nodi", "nodo_AreaSottesa", "ramo_lunghezza"));
            });
        }

        [Fact]
        public void UnaCasellaVuotaLasciaPassareIlFuoco()
        {
            ConModulo(() =>
            {
                Nodo(0, 0, 0);
                // Clearing the area after typing it stores an empty value and still lets focus
                // move on to the next box.
                Scrivi("tbAreaSottesa", "1,5", "tbAreaSottesa", "", "tbCoefficenteDeflusso", "0,6");
                Assert.Equal("|0,6", Salvato("RT_nodi", "nodo_AreaSottesa", "nodo_CoefficenteDeflusso"));
            });
        }

        [Fact]
        public void IPannelliSeguonoIlTipoDiReteEDiNodo()
        {
            ConModulo(() =>
            {
                Control pioggia = Trova<Control>(proprieta, "tableLayoutReteBianca");
                foreach (string tipo in new[] { "Nera", "Bianca", "Mista" })
                {
                    Trova<RadioButton>(proprieta, "rbRete" + tipo).PerformClick();
                    Assert.Equal(tipo.ToLower(), proprieta.rwGenerale["TipoRete"]);
                    // The rain panel is visible for every type except the one for black water.
                    Assert.Equal(tipo != "Nera", pioggia.Visible);
                }
                Nodo(0, 0, 0);
                // An IMM node shows both node panels, while a REC node hides the other-inputs
                // panel.
                Assert.True(Trova<Control>(proprieta, "tableLayoutNodoNera").Visible && Trova<Control>(proprieta, "tableLayoutNodoBianca").Visible);
                Nodo(2, 2, 0);
                Assert.False(Trova<Control>(proprieta, "tableLayoutAltriIngressi").Visible);
            });
        }

        [Fact]
        public void IlRamoSalvaLaScabrezzaDelMateriale()
        {
            ConModulo(() =>
            {
                Ramo(Nodo(0, 0, 0), Nodo(2, 1, 0));
                Scrivi("cbMateriale", "PP");
                // The third row is the branch: scabrezza is filled in from the material chosen,
                // not typed.
                Assert.Equal("| | PP|110", Salvato("RT_nodi", "ramo_materiale", "ramo_scabrezza"));
            });
        }

        [Fact]
        public void IRamiSiDimensionanoConLaRigidezzaMostrata()
        {
            ConModulo(() =>
            {
                DataRow nodo = Nodo(0, 0, 0), incrocio = Nodo(1, 1, 0);
                Scrivi("tbAreaSottesa", "0,5", "tbCoefficenteDeflusso", "0,6", "tbTempoIngressoRete", "10", "tbPortataAltriIngressi", "2");
                Ramo(nodo, incrocio);
                Scrivi("cbMateriale", "GRES", "tbLunghezza", "50", "tbPendenza", "1", "tbGradoRiempimento", "70");
                Ramo(incrocio, Nodo(2, 2, 0));
                Scrivi("cbMateriale", "PP", "tbLunghezza", "50", "tbPendenza", "1", "tbGradoRiempimento", "70");
                Clic(Trova<Control>(proprieta, "pbCalcoloIdraulico"));
                // After the hydraulic calculation, each branch keeps the rigidity its material
                // shows and gets a numeric outer diameter.
                Assert.Matches(@"GRES\|NOSN\|\d+ .*PP\|SN8\|\d", Salvato("RT_nodi", "ramo_materiale", "ramo_rigidezza", "ramo_DiametroEsterno"));
            });
        }

        private Color Pixel(int x, int y)
        {
            // The control is rendered off-screen into a bitmap that is disposed after sampling one
            // pixel.
            using (Bitmap bmp = new Bitmap(impianto.Width, impianto.Height))
            {
                impianto.DrawToBitmap(bmp, new Rectangle(Point.Empty, impianto.Size));
                return bmp.GetPixel(x, y);
            }
        }

        private void Cestino(string pulsante)
        {
            // The Yes answer is queued before the click because the confirmation opens modally
            // during it.
            risposte.Enqueue(Risposta(DialogResult.Yes));
            Clic(Trova<Control>(proprieta, pulsante));
        }

        [Fact]
        public void IlCestinoEliminaNodoORamoConCioCheNeDipende()
        {
            ConModulo(() =>
            {
                DataRow imm = Nodo(0, 0, 0), inc = Nodo(1, 1, 0), rec = Nodo(2, 2, 0);
                DataRow r1 = Ramo(imm, inc), r2 = Ramo(inc, rec);
                string prodotto = UnProdotto();
                Associa(r1, prodotto, 2);
                Associa(r2, prodotto, 3);
                Color sfondo = impianto.BackColor;
                Point centro = Cella(inc);
                // Twenty pixels below inc's centre lies on the drawn branch r2, so the pixel
                // differs from the background before deletion and matches it afterwards.
                Assert.NotEqual(sfondo.ToArgb(), Pixel(centro.X, centro.Y + 20).ToArgb());

                impianto.SelezionaElemento(r2);
                Cestino("pbCestinoRamo");
                Assert.Equal(TestUtil.Testo("ConfermaEliminazioneElemento") + " AB-AC", finestre.Last());
                Assert.Equal("tabPageRete", Scheda());
                // Sorted by name, only r2 has gone: its link and its product rows are removed
                // along with it.
                Assert.Equal("AA AA-AB AB AC", string.Join(" ", proprieta.rete.Select("", "Nome").Select(r => r["Nome"])));
                Assert.Equal(r1["GUID"], proprieta.rami.Select().Single()["GUID"]);
                Assert.Equal(r1["GUID"], proprieta.collegamenti.Select().Single()["GUID"]);
                Assert.Equal(r1["GUID"], Prodotti(main.fileName).Rows.Cast<DataRow>().Single()["GuidRamo"]);
                Assert.Equal(sfondo.ToArgb(), Pixel(centro.X, centro.Y + 20).ToArgb());

                impianto.SelezionaElemento(inc);
                // Deleting the node also removes the branch r1 that touches it, with its link and
                // its products.
                Cestino("pbCestinoNodo");
                Assert.Equal("AA AC", string.Join(" ", proprieta.rete.Select("", "Nome").Select(r => r["Nome"])));
                Assert.Empty(proprieta.rami.Select());
                Assert.Empty(proprieta.collegamenti.Select());
                Assert.Empty(Prodotti(main.fileName).Rows);
                Assert.Equal(sfondo.ToArgb(), Pixel(centro.X, centro.Y).ToArgb());
            });
        }

        [Fact]
        public void IProdottiDelRamoFormanoLaDistintaBase()
        {
            ConModulo(() =>
            {
                Ramo(Nodo(0, 0, 0), Nodo(2, 1, 0));
                string prodotto = UnProdotto();
                TreeView prodottiRamo = Trova<TreeView>(proprieta, "treeViewProdottiRamo");
                // The product window is answered by selecting the product, moving it across, and
                // confirming the association.
                risposte.Enqueue(f =>
                {
                    TreeView catalogo = Trova<TreeView>(f, "treeViewCatalogo");
                    catalogo.SelectedNode = catalogo.Nodes.Find(prodotto, true)[0];
                    Clic(Trova<Control>(f, "pbFromTo"));
                    Clic(Trova<Control>(f, "pictureBox2"));
                    Clic(Trova<Control>(f, "llAssociazioneProdottiCompleta"));
                });
                Clic(Trova<Control>(proprieta, "pbProdottiRamo"));
                Assert.EndsWith(" (11)", prodottiRamo.Nodes.Cast<TreeNode>().Single().Text);
                // The private GetDistintaBase is called by reflection with "ITA" and must report
                // the same quantity shown beside the branch's product.
                DataTable distinta = (DataTable)typeof(DataLayer).GetMethod("GetDistintaBase", Privato).Invoke(new DataLayer(main.fileName), new object[] { "ITA" });
                Assert.Equal(11, Convert.ToInt32(distinta.Rows.Cast<DataRow>().Single()["numero"]));

                risposte.Enqueue(f =>
                {
                    TreeView presenti = Trova<TreeView>(f, "treeViewProdottiPresenti");
                    presenti.SelectedNode = presenti.Nodes[0];
                    Clic(Trova<Control>(f, "pictureBox4"));
                    // The text after pictureBox4 is recorded so its quantity can be checked;
                    // pictureBox3 then removes the product, leaving the branch with none.
                    finestre.Add(presenti.Nodes[0].Text);
                    presenti.SelectedNode = presenti.Nodes[0];
                    Clic(Trova<Control>(f, "pictureBox3"));
                    Clic(Trova<Control>(f, "llAssociazioneProdottiCompleta"));
                });
                Clic(Trova<Control>(proprieta, "pbProdottiRamo"));
                Assert.EndsWith(" (1)", finestre.Last());
                Assert.Empty(prodottiRamo.Nodes);
                Assert.Empty(Prodotti(main.fileName).Rows);
            });
        }

        private void Salva(string percorso)
        {
            // The file dialog opens first and the overwrite confirmation second, so answers are
            // queued in that order.
            risposte.Enqueue(Percorso(percorso));
            if (File.Exists(percorso))
                risposte.Enqueue(Risposta(DialogResult.Yes));
            Clic(Trova<Control>(proprieta, "pbSalva"));
        }

        [Fact]
        public void SalvaRiapreIlProgettoEAggiornaLoStorico()
        {
            string cartella = Path.Combine(Path.GetTempPath(), "nrx-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            string primo = Path.Combine(cartella, "rete.alg"), secondo = Path.Combine(cartella, "altra.alg");
            ConModulo(() =>
            {
                DataRow ramo = Ramo(Nodo(0, 0, 0), Nodo(2, 1, 0));
                ramo["ramo_lunghezza"] = 40;
                // The release value is changed and a NEWS row deleted in the working copy, so the
                // test can check that reopening brings both back.
                DateTime rilascio = (DateTime)proprieta.rwGenerale["ReleaseDatabase"];
                proprieta.rwGenerale["ReleaseDatabase"] = new DateTime(2000, 1, 1);
                DataLayer lavoro = new DataLayer(main.fileName);
                DataTable news = lavoro.GetTableData("NEWS");
                news.Rows[0].Delete();
                lavoro.UpdateTableData(news);

                Salva(primo);
                Assert.False(main.documentoModificato);
                Assert.Equal(3, new DataLayer(primo).GetTableData("RT_nodi").Rows.Count);
                ramo["ramo_lunghezza"] = 60;
                Salva(primo);
                Salva(secondo);
                Assert.Equal(secondo, main.fileAperto);
                // The history check runs only with an online database; each path appears once,
                // with the last saved branch length.
                if (lavoro.IsOnlineConnected())
                {
                    byte[] storico = (byte[])new host::Norrivex.DataLayer().GetRecords("StoricoSewer", "ID_utente", utente.ToString()).Rows.Cast<DataRow>().Single()["StoricoList"];
                    Assert.Equal(primo + " 60|" + secondo + " 60", string.Join("|", StoricoSewer.Operations.Deserialize(storico).Select(u => u.PathProgetto + " " + u.RamoLength)));
                }

                ramo["ramo_lunghezza"] = 10;
                // Marking the document modified makes Open ask to save first; answering No
                // discards the change to 10.
                main.documentoModificato = true;
                risposte.Enqueue(Risposta(DialogResult.No));
                risposte.Enqueue(Percorso(primo));
                Clic(Trova<Control>(proprieta, "pbApri"));
                // The second to last window is the save question, because the file dialog opens
                // after it.
                Assert.Equal(TestUtil.Testo("SalvataggioDocumentoModificato"), finestre[finestre.Count - 2]);
                Assert.Equal(primo, main.fileAperto);
                // Nodes have no length, so as float? yields null and they show 0.
                Assert.Equal("AA 0|AA-AB 60|AB 0", string.Join("|", proprieta.rete.Select("", "Nome").Select(r => r["Nome"] + " " + (r["ramo_lunghezza"] as float? ?? 0))));
                Assert.Equal("0,0,1,0", string.Join(",", proprieta.collegamenti.Rows.Cast<DataRow>().Single().ItemArray.Skip(1)));
                Assert.Equal("tabPageRete", Scheda());
                DataLayer aperto = new DataLayer(main.fileName);
                // After opening, NEWS has as many rows as in the model file, and the release value
                // is back to the one read before the change.
                Assert.Equal(new DataLayer(Path.Combine(TestUtil.Programma, "model.alg")).GetTableData("NEWS").Rows.Count, aperto.GetTableData("NEWS").Rows.Count);
                Assert.Equal(rilascio, aperto.GetTableData("RT_generale").Rows[0]["ReleaseDatabase"]);
            }, true);
            Directory.Delete(cartella, true);
        }

        [Fact]
        public void LasciandoLaSchedaChiedeDiSalvareLaRete()
        {
            string percorso = Path.Combine(Path.GetTempPath(), "nrx-" + Guid.NewGuid().ToString("N") + ".alg");
            ConModulo(() =>
            {
                // A single REC node leaves the document modified, so DoYouSave asks to save;
                // answering Yes and then the path writes it to percorso.
                Nodo(2, 0, 0);
                risposte.Enqueue(Risposta(DialogResult.Yes));
                risposte.Enqueue(Percorso(percorso));
                new ExportDLL().DoYouSave();
                Assert.Equal(TestUtil.Testo("SalvataggioDocumentoModificato"), finestre[0]);
                Assert.False(main.documentoModificato);
                Assert.Equal("AA", new DataLayer(percorso).GetTableData("RT_nodi").Rows.Cast<DataRow>().Single()["Nome"]);
            });
            File.Delete(percorso);
        }
    }
}
