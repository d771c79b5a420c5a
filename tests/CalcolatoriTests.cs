/*
 * Tests that drive the node and branch calculator dialogs end to end, checking the values they
 * write back to the network rows. ConModulo runs each test body inside TestUtil.ConHost. A timer
 * polls for each newly shown modal form from Norrivex.Forms and hands it to the suDialogo
 * callback, which fills fields and clicks buttons through reflection. Nodo and Ramo create network
 * elements through Impianto and load them into Proprietà, so the private handlers that Apri
 * invokes open the dialog for that row. Each test must assign suDialogo before calling Apri, then
 * checks the row's columns, the message texts in messaggi and any exported files against values it
 * recomputes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
using NPOI.HSSF.UserModel;
using Xunit;

namespace Norrivex.Tests
{
    /// <summary>
    /// I calcolatori delle schede nodo e ramo, aperti dai gestori di Proprietà come fa l'editor:
    /// il dialogo passa a suDialogo, ogni messaggio è letto e chiuso.
    /// </summary>
    [Collection("Fognature")]
    public class CalcolatoriTests
    {
        /// <summary>
        /// Every reflective lookup in this class uses these flags, so it reaches only private or
        /// protected instance members, never statics.
        /// </summary>
        private const BindingFlags Privato = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// These four fields are assigned by ConModulo when the host is up and are meaningful only
        /// inside the body passed to it.
        /// </summary>
        private Main main;
        private Calcolo calcolo;
        private Proprietà proprieta;
        private Impianto impianto;
        /// <summary>
        /// Filled by the timer from TestUtil.ChiudiMessaggi. xUnit creates a new class instance per
        /// test, so the list starts empty each time, and tests compare it whole, so every message a
        /// test triggers counts.
        /// </summary>
        private readonly List<string> messaggi = new List<string>();
        /// <summary>
        /// Receives each dialog once. Reassigning it in the middle of a test affects only dialogs
        /// opened after that point.
        /// </summary>
        private Action<Form> suDialogo;

        /// <summary>
        /// Runs corpo with two timers alive: one collects messages, and one hands dialogs to
        /// suDialogo every 100 ms. A failure inside a dialog callback happens in a timer tick, so
        /// it is stored in errore and rethrown after the host returns, making the test fail with
        /// the assertion's own message.
        /// </summary>
        private void ConModulo(Action corpo)
        {
            // Keeps the first failure. The catch below only fills it if no dialog callback failed
            // earlier.
            Exception errore = null;
            // HashSet.Add returns false for a form already handled, so a dialog that stays open
            // across ticks is passed to suDialogo only once. The set also lists the forms to
            // dispose.
            HashSet<Form> viste = new HashSet<Form>();
            TestUtil.ConHost(host =>
            {
                try
                {
                    using (Timer chiudiMessaggi = TestUtil.ChiudiMessaggi(messaggi))
                    using (Timer dialogo = new Timer { Interval = 100 })
                    {
                        main = Program.main_;
                        calcolo = (Calcolo)main.TrovaControllo(Definizioni.calcolo);
                        proprieta = (Proprietà)main.TrovaControllo(Definizioni.proprietà);
                        impianto = (Impianto)main.TrovaControllo(Definizioni.impiantoDRALENOR);
                        // The tick handler looks up a dialog, runs the test's callback on it and
                        // makes sure it closes.
                        dialogo.Tick += (s, e) =>
                        {
                            // Because && short-circuits, viste.Add runs only on visible modal
                            // forms from Norrivex.Forms. FirstOrDefault then skips ones already
                            // seen and returns the first new one.
                            Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible && x.GetType().Namespace == "Norrivex.Forms" && viste.Add(x));
                            if (f == null) return;
                            // The timer is stopped while the callback runs. A click inside it can
                            // open a message box whose nested message loop would otherwise
                            // dispatch this tick handler again, re-entrantly.
                            dialogo.Stop();
                            try { suDialogo(f); }
                            catch (Exception ex) { errore = ex; }
                            // A callback that leaves the form open with no DialogResult gets it
                            // closed here, so the modal call inside the Proprietà handler returns
                            // and Apri can go on.
                            if (f.Visible && f.DialogResult == DialogResult.None) f.Close();
                            dialogo.Start();
                        };
                        dialogo.Start();
                        try { corpo(); }
                        finally
                        {
                            // Forms shown with ShowDialog are not disposed when they close, so
                            // every form handled during the test is disposed here, even if corpo
                            // threw.
                            foreach (Form f in viste)
                                f.Dispose();
                        }
                    }
                }
                catch (Exception e) { errore = errore ?? e; }
            });
            // The new exception keeps the original message, and the inner exception keeps the
            // original stack.
            if (errore != null)
                throw new Exception(errore.Message, errore);
        }


        /// <summary>
        /// Reads a private instance field by exact name. A wrong name makes GetField return null
        /// and the call throw NullReferenceException.
        /// </summary>
        private static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, Privato).GetValue(o);
        }

        /// <summary>
        /// Raises Click through the protected Control.OnClick, so the same helper works for a
        /// Button and for a LinkLabel, which has no PerformClick. Unwrapping
        /// TargetInvocationException lets assertion failures and form exceptions surface with their
        /// own type.
        /// </summary>
        private static void Clic(Control c)
        {
            try { typeof(Control).GetMethod("OnClick", Privato).Invoke(c, new object[] { EventArgs.Empty }); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// Invokes a private Proprietà event handler by name, with proprieta as sender. The
        /// assertions after each Apri call rely on the handler returning only once its dialog has
        /// been handled and closed by the timer. Link handlers need LinkLabelLinkClickedEventArgs,
        /// so pass it as e.
        /// </summary>
        private void Apri(string gestore, EventArgs e = null)
        {
            typeof(Proprietà).GetMethod(gestore, Privato).Invoke(proprieta, new object[] { proprieta, e ?? EventArgs.Empty });
        }

        /// <summary>
        /// Drops tree node indice at the cell's top-left corner plus 5 px; for example, riga 1,
        /// colonna 0 gives (5, altezza_riga + 5). The new node is taken as the last 'N' row, and
        /// CaricaDati loads it so Proprietà handlers act on it.
        /// </summary>
        private DataRow Nodo(int indice, int riga, int colonna)
        {
            TreeView nodi = (TreeView)calcolo.Controls.Find("treeViewNodi", true)[0];
            impianto.InserisciElemento(nodi.Nodes[indice], new Point(colonna * Definizioni.larghezza_colonna + 5, riga * Definizioni.altezza_riga + 5));
            DataRow rw = proprieta.rete.Select("Tipo = 'N'", "").Last();
            proprieta.CaricaDati(rw);
            return rw;
        }

        /// <summary>
        /// Places two nodes in column 0, rows 0 and 1. A branch is started on the first node's cell
        /// and ended by selecting the second node's cell.
        /// </summary>
        private DataRow Ramo()
        {
            Nodo(0, 0, 0);
            Nodo(2, 1, 0);
            TreeView rami = (TreeView)calcolo.Controls.Find("treeViewRami", true)[0];
            impianto.InserisciElemento(rami.Nodes[0], new Point(5, 5));
            impianto.SelezionaPunto(new Point(5, Definizioni.altezza_riga + 5));
            DataRow rw = proprieta.rete.Select("Tipo = 'R'").Last();
            DataLayer dl = new DataLayer(main.fileName);
            // Uses the first catalogue diameter of the first material from GetMaterialiXStat, so
            // material, SN and roughness all come from the same material.
            DataRow cat = dl.GetDiametri().Select("guidMateriale = '" + dl.GetMaterialiXStat(Definizioni.linguaCorrente).Rows[0]["codice"] + "'")[0];
            rw["ramo_materiale"] = cat["guidMateriale"];
            rw["ramo_rigidezza"] = cat["SN"];
            rw["ramo_pendenza"] = 1;
            // The fill is stored in percent: 70 here, and 51.29 in
            // PortataDaDiametroInterpolaAlRiempimento becomes 0.5129 on the test's side.
            rw["ramo_gradoRiempimento"] = 70;
            rw["ramo_scabrezza"] = dl.GetScabrezzeCondottoPerMateriale(cat["guidMateriale"].ToString()).Rows[0]["ValoreMedio"];
            // The row is reloaded after the direct edits so the calculator opens with the
            // completed values.
            proprieta.CaricaDati(rw);
            return rw;
        }

        private static void Scegli(ComboBox cb, int indice = 0)
        {
            cb.SelectedIndex = indice;
        }

        private static double Valore(ComboBox cb)
        {
            return Convert.ToDouble(cb.SelectedValue);
        }

        /// <summary>
        /// Flow in l/s of a circular pipe filled to a fraction of D, by Gauckler-Strickler. θ is
        /// the wetted central angle, A the wet area and D/2·θ the wetted perimeter. The slope is in
        /// percent, and ×1000 turns m³/s into l/s. For example, at a fill of 0.5, θ = π, A = πD²/8
        /// and the hydraulic radius A/(D/2·π) = D/4.
        /// </summary>
        private static double PortataParziale(double D, double Ks, double pendenza, double riempimento)
        {
            double theta = 2 * Math.Acos(1 - 2 * riempimento);
            double A = D * D / 8 * (theta - Math.Sin(theta));
            return 1000 * A * Ks * Math.Pow(A / (D / 2 * theta), 2.0 / 3) * Math.Sqrt(pendenza / 100);
        }

        [Fact]
        public void PortataNeraDaAbitantiEquivalenti()
        {
            ConModulo(() =>
            {
                DataRow nodo = Nodo(0, 0, 0);
                double D = 0;
                suDialogo = f =>
                {
                    FormPortataNeraAbitantiEquivalenti form = (FormPortataNeraAbitantiEquivalenti)f;
                    // Clicking Ok on the empty form must produce the single expected message and
                    // leave the form open.
                    Clic(Campo<Button>(form, "btOk"));
                    Assert.True(form.Visible);
                    form.tbNumeroAbitantiEquivalenti.Text = "1200";
                    Scegli(form.cbDotazioneIdrica);
                    D = Valore(form.cbDotazioneIdrica);
                    form.tbCoefficenteAfflussoRete.Text = "0.8";
                    // Both decimal separators are typed on purpose: "0.8" and "1,5" must both be
                    // read as decimals, as the assertions on 0.8 and on the product 1.5·2 show.
                    form.tbCoefficentePuntaGiornaliero.Text = "1,5";
                    form.tbCoefficentePuntaOrario.Text = "2";
                    Clic(Campo<Button>(form, "btOk"));
                };
                Apri("tbPortataAbitantiEquivalenti_Click");

                Assert.Equal(new[] { TestUtil.Testo("ALG_RES_STR__120") }, messaggi);
                // 86400 s per day. If D were 250, the mean would be 1200·250·0.8/86400 ≈ 2.778,
                // and the peak ×3 (1.5 daily · 2 hourly) ≈ 8.333.
                double media = 1200 * D * 0.8 / 86400;
                Assert.Equal(media, Convert.ToDouble(nodo["nodo_PortataNeraMedia"]), 3);
                Assert.Equal(media * 3, Convert.ToDouble(nodo["nodo_portataAbitantiEquivalenti"]), 3);
                Assert.Equal(D, Convert.ToDouble(nodo["nodo_DotazioneIdrica"]), 3);
                Assert.Equal(1200, Convert.ToDouble(nodo["nodo_numeroAbitantiEquivalenti"]), 3);
                Assert.Equal(2, Convert.ToDouble(nodo["nodo_CoefficentePuntaOrario"]), 3);
                Assert.Equal(0.8, Convert.ToDouble(nodo["nodo_CoefficenteAfflussoRete"]), 3);
            });
        }

        [Fact]
        public void PortataNeraDaUnitaDiScarico()
        {
            ConModulo(() =>
            {
                DataRow nodo = Nodo(0, 0, 0);
                double K = 0;
                suDialogo = f =>
                {
                    FormPortataNeraUnitaScarico form = (FormPortataNeraUnitaScarico)f;
                    form.tbUnitaScarico.Text = "30.25";
                    // Ok before a coefficient is chosen gives the one expected message. After
                    // that, the last coefficient in the list is used.
                    Clic(Campo<Button>(form, "btOk"));
                    Scegli(form.cbCoefficenteFrequenza, form.cbCoefficenteFrequenza.Items.Count - 1);
                    K = Valore(form.cbCoefficenteFrequenza);
                    Clic(Campo<Button>(form, "btOk"));
                };
                Apri("tbPortataUnitaScarico_Click");

                Assert.Equal(new[] { TestUtil.Testo("ALG_RES_STR__120") }, messaggi);
                // 5.5 is √30.25, so the stored flow is K·√(discharge units).
                Assert.Equal(K * 5.5, Convert.ToDouble(nodo["nodo_portataUnitaScarico"]), 3);
                Assert.Equal(30.25, Convert.ToDouble(nodo["nodo_portataTotaleApparecchiIdrosnitari"]), 3);
                Assert.Equal(K, Convert.ToDouble(nodo["nodo_CoefficenteFrequenza"]), 3);

                // riaperto, il form mostra la destinazione d'uso scelta
                object mostrato = null;
                // The dialog is reopened to check that it preselects the coefficient stored in the
                // row. The Assert.Equal on an object compares the boxed double.
                suDialogo = f => mostrato = ((FormPortataNeraUnitaScarico)f).cbCoefficenteFrequenza.SelectedValue;
                Apri("tbPortataUnitaScarico_Click");
                Assert.Equal(K, mostrato);
            });
        }

        [Fact]
        public void CoefficienteDiDeflussoMediatoSulleAree()
        {
            ConModulo(() =>
            {
                DataRow nodo = Nodo(0, 0, 0);
                suDialogo = f =>
                {
                    FormCoefficenteDeflusso form = (FormCoefficenteDeflusso)f;
                    // A row with an empty area makes Ok fail with the message, so the grid is
                    // cleared and refilled.
                    form.dgvAree.Rows.Add("tetti", "0,9", "");
                    Clic(Campo<Button>(form, "btOk"));
                    form.dgvAree.Rows.Clear();
                    form.dgvAree.Rows.Add("tetti", "0,9", "0,2");
                    form.dgvAree.Rows.Add("verde", "0.2", "0,6");
                    Clic(Campo<Button>(form, "btOk"));
                };
                Apri("llCoefficenteDeflusso_Click");

                Assert.Equal(new[] { TestUtil.Testo("ALG_RES_STR__120") }, messaggi);
                // (0.9·0.2 + 0.2·0.6)/0.8 = 0.30/0.8 = 0.375, the area-weighted mean over a total
                // area of 0.2 + 0.6 = 0.8.
                Assert.Equal((0.9 * 0.2 + 0.2 * 0.6) / 0.8, Convert.ToDouble(nodo["nodo_CoefficenteDeflusso"]), 3);
                Assert.Equal(0.8, Convert.ToDouble(nodo["nodo_AreaSottesa"]), 4);
            });
        }

        [Fact]
        public void TempoDiIngressoDallaLista()
        {
            ConModulo(() =>
            {
                DataRow nodo = Nodo(0, 0, 0);
                object minuti = null;
                suDialogo = f =>
                {
                    FormTempoIngressoRete form = (FormTempoIngressoRete)f;
                    // Ok with nothing selected must raise the seleziona_tempo_ingressoRete
                    // message. After that, item 1 is chosen.
                    Clic(Campo<Button>(form, "btOk"));
                    Scegli(form.cbTempoIngressoRete, 1);
                    minuti = form.cbTempoIngressoRete.SelectedValue;
                    Clic(Campo<Button>(form, "btOk"));
                };
                Apri("llTempoIngressoRete_Click");

                Assert.Equal(new[] { TestUtil.Testo("seleziona_tempo_ingressoRete") }, messaggi);
                // The stored column holds an int, so the boxed values must match in type as well
                // as value.
                Assert.Equal(Convert.ToInt32(minuti), nodo["nodo_TempoIngressoRete"]);
            });
        }

        [Fact]
        public void PortataDaDiametroInterpolaAlRiempimento()
        {
            ConModulo(() =>
            {
                DataRow ramo = Ramo();
                // 51.29 % is a fill between the calculator's steps, so the first result is checked
                // at 0.5129 against the exact formula.
                ramo["ramo_gradoRiempimento"] = 51.29;
                double Ks = Convert.ToDouble(ramo["ramo_scabrezza"]);
                // The catalogue is filtered to the branch's material and SN. Outer diameter 315
                // must be in it, or First below throws.
                DataRow[] cat = new DataLayer(main.fileName).GetDiametri().Select("guidMateriale = '" + ramo["ramo_materiale"] + "' AND SN = '" + ramo["ramo_rigidezza"] + "'");
                List<double[]> risultati = new List<double[]>();
                suDialogo = f =>
                {
                    FormPortataDaDiametro form = (FormPortataDaDiametro)f;
                    ComboBox cbDiametro = Campo<ComboBox>(form, "cbDiametro");
                    Scegli(cbDiametro);
                    Clic(Campo<LinkLabel>(form, "llCalcola"));
                    // Each entry holds outer diameter, fill fraction, computed flow and velocity,
                    // and is checked after the dialog closes.
                    risultati.Add(new[] { Valore(cbDiametro), 0.5129, form.dPortataCalcolata, form.dVelocita });
                    // DN 315 (Di 302,6) al 40%: il passo di D/1000 cade esattamente sul riempimento
                    cbDiametro.SelectedValue = 315.0;
                    Campo<TextBox>(form, "tbGradoRiempimento").Text = "40";
                    Clic(Campo<LinkLabel>(form, "llCalcola"));
                    risultati.Add(new[] { 315, 0.4, form.dPortataCalcolata, form.dVelocita });
                };
                Apri("llPortataDaDiametro_Click");

                Assert.Equal(2, risultati.Count);
                foreach (double[] r in risultati)
                {
                    // The catalogue's inner diameter is in mm, and /1000 gives metres. The slope
                    // passed is 1, matching ramo_pendenza set by Ramo.
                    double Di = Convert.ToDouble(cat.First(c => Convert.ToDouble(c["DiametroEsterno"]) == r[0])["DiametroInterno"]) / 1000;
                    double atteso = PortataParziale(Di, Ks, 1, r[1]);
                    double theta = 2 * Math.Acos(1 - 2 * r[1]);
                    // Checking the ratio to 1 to four places means interpolation must match the
                    // exact partial-flow formula within about 0.01 %.
                    Assert.Equal(1, r[2] / atteso, 4);
                    // The expected velocity is the flow converted from l/s to m³/s, divided by the
                    // same partial area.
                    Assert.Equal(1, r[3] / (atteso / 1000 / (Di * Di / 8 * (theta - Math.Sin(theta)))), 4);
                }
            });
        }

        [Fact]
        public void DiametroDaPortataScegliIlPiuPiccoloCheBasta()
        {
            ConModulo(() =>
            {
                DataRow ramo = Ramo();
                // With a 0.1 m/s maximum, any diameter found exceeds the velocity limit, so the
                // result must end with the velocity warning.
                ramo["ramo_vMax"] = 0.1;
                DataRow[] cat = new DataLayer(main.fileName).GetDiametri().Select("guidMateriale = '" + ramo["ramo_materiale"] + "' AND SN = '" + ramo["ramo_rigidezza"] + "'", "DiametroEsterno");
                Func<DataRow, double> portata = r => PortataParziale(Convert.ToDouble(r["DiametroInterno"]) / 1000, Convert.ToDouble(ramo["ramo_scabrezza"]), 1, 0.7);
                // Halfway between the 70 % capacities of the two smallest outer diameters, so
                // cat[1] is the smallest pipe that carries it. This assumes capacity grows with
                // outer diameter in this catalogue.
                double richiesta = (portata(cat[0]) + portata(cat[1])) / 2;
                string risultato = null, nessuno = null;
                suDialogo = f =>
                {
                    FormDiametroDaPortata form = (FormDiametroDaPortata)f;
                    LinkLabel calcola = Campo<LinkLabel>(form, "llCalcola");
                    // Calculating with no flow entered gives the portata_richiesta message, the
                    // only one expected.
                    Clic(calcola);
                    form.tbPortata.Text = richiesta.ToString();
                    Clic(calcola);
                    risultato = form.lbRisultato.Text;
                    // Twice the capacity of the largest catalogue pipe, so no diameter can carry
                    // it.
                    form.tbPortata.Text = (portata(cat.Last()) * 2).ToString();
                    Clic(calcola);
                    nessuno = form.lbRisultato.Text;
                };
                Apri("llDiametroDaPortata_Click");

                Assert.Equal(new[] { TestUtil.Testo("portata_richiesta") }, messaggi);
                Assert.StartsWith(string.Format(TestUtil.Testo("risultato_diametro_portata"), cat[1]["DiametroEsterno"]) + Environment.NewLine, risultato);
                Assert.EndsWith(TestUtil.Testo("velocita_max_superata"), risultato);
                Assert.Equal(TestUtil.Testo("risultato_non_possibile"), nessuno);
            });
        }

        [Fact]
        public void VerificaMarstonSpanglerConRelazioniETornaAlRamo()
        {
            ConModulo(() =>
            {
                DataRow ramo = Ramo();
                rep_sta rep = new rep_sta();
                string risultato = null;
                Exception pdf = null;
                string consegne = TestUtil.Consegne();
                suDialogo = f =>
                {
                    FormVerificaMarstonSpangler form = (FormVerificaMarstonSpangler)f;
                    LinkLabel calcola = Campo<LinkLabel>(form, "llCalcola");
                    // The first calculation with an empty form gives the diametro_richiesto
                    // message, which must come first in messaggi.
                    Clic(calcola);
                    Scegli(form.cbRigidezza);
                    Scegli(form.cbDiametro);
                    form.tbLarghezzaTrincea.Text = "0,8";
                    form.tbProfonditaEstradossoTubo.Text = "2";
                    form.tbAltezzaFaldaEstradosso.Text = "0,5";
                    // The last item of each of these combos is chosen.
                    foreach (ComboBox cb in new[] { form.cbTerrenoIndisturbato, form.cbTerrenoRinfranco, form.cbAngoloSupporto, form.cbTipologiaCompattazione, form.cbTipologiaTraffico })
                        Scegli(cb, cb.Items.Count - 1);
                    form.tbCaricoPDistribuito.Text = "10";
                    form.tbLarghezzaDistCarico.Text = "2";
                    form.tbLunghezzaDistCarico.Text = "3";
                    form.tbCoefficenteDeformazioneDifferita.Text = "1";
                    form.tbMaxDefAmmBreve.Text = "5";
                    form.tbCoefficenteDeformazioneDifferitaLungo.Text = "1,5";
                    form.tbMaxDefAmmLungo.Text = "8";
                    form.tbFattoreProgettazione.Text = "2,5";
                    Clic(calcola);
                    risultato = form.lbRisultato.Text;
                    rep = Campo<rep_sta>(form, "rep");
                    // A failure of the PDF export is recorded rather than thrown, so Excel and Ok
                    // still run and the row still receives the values.
                    pdf = Record.Exception(() => Clic(Campo<LinkLabel>(form, "llPdf")));
                    Clic(Campo<LinkLabel>(form, "llExcel"));
                    Clic(Campo<Button>(form, "btOk"));
                };
                Apri("llBuckling_Click");

                Assert.Equal(TestUtil.Testo("diametro_richiesto"), messaggi[0]);
                Assert.Equal(ramo["nome"].ToString(), rep.nome);
                // Recomputes the report's chain from its own fields: Ka = tan²(45° − F26/2), F37
                // from Ka, F27, F22 and F21, F70 as the sum of five terms, and F76 from F73, F70,
                // F6 in metres, F12 and F30.
                double Ka = Math.Pow(Math.Tan((45 - rep.F26 / 2) * Math.PI / 180), 2);
                Assert.Equal(Ka, rep.F36, 6);
                Assert.Equal((1 - Math.Exp(-2 * Ka * rep.F27 * rep.F22 / rep.F21)) / (2 * Ka * rep.F27), rep.F37, 6);
                Assert.Equal(rep.F40 + rep.F38 + rep.F45 + rep.F52 + rep.F61, rep.F70, 6);
                Assert.Equal(100 * rep.F73 * rep.F70 / (rep.F6 / 1000) / (8 * rep.F12 + 0.061 * rep.F30), rep.F76, 6);
                Assert.True(rep.F84 > rep.F76 && rep.F30 > 0 && rep.F51 > 0 && rep.F59 > 0 && rep.F38 > 0);
                // The 5 threshold equals the value typed into tbMaxDefAmmBreve. Exactly 5 still
                // picks ALG_RES_STR__162.
                Assert.Equal(TestUtil.Testo(rep.F76 <= 5 ? "ALG_RES_STR__162" : "ALG_RES_STR__163"), rep.F78);
                Assert.Contains(rep.F99, risultato);
                Assert.Null(pdf);
                // The newest PDF and XLS in pathDati by write time are taken as this run's
                // exports, and both paths must be among the lines TestUtil.Righe returns for the
                // consegne file.
                string pathPdf = Directory.GetFiles(Definizioni.pathDati, "VerificaStatica_*.pdf").OrderBy(File.GetLastWriteTime).Last();
                Assert.Contains(pathPdf, TestUtil.Righe(consegne, 2));
                Assert.Contains(Directory.GetFiles(Definizioni.pathDati, "VerificaStatica_*.xls").OrderBy(File.GetLastWriteTime).Last(), TestUtil.Righe(consegne, 2));
                iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(pathPdf);
                Assert.True(reader.NumberOfPages >= 3);
                reader.Close();
                using (FileStream fs = File.OpenRead(Directory.GetFiles(Definizioni.pathDati, "VerificaStatica_*.xls").OrderBy(File.GetLastWriteTime).Last()))
                {
                    NPOI.SS.UserModel.ISheet foglio = new HSSFWorkbook(fs).GetSheet("Sheet1");
                    // Range(1, LastRowNum) covers rows 1 to LastRowNum, so the header row 0 is
                    // skipped when looking for rep.mat.
                    Assert.Contains(Enumerable.Range(1, foglio.LastRowNum).Select(foglio.GetRow), r => r.Cells.Any(c => c.ToString() == rep.mat));
                }
                // After Ok, the values are written back to the branch under its ST_ columns.
                Assert.Equal(rep.F6, Convert.ToDouble(ramo["ST_DN"]), 3);
                Assert.Equal(0.8, Convert.ToDouble(ramo["ST_LARGH_TRINCEA"]), 3);
                Assert.Equal(rep.F33, ramo["ST_TRAFFICO"]);
                Assert.Equal(1.5, Convert.ToDouble(ramo["ST_DEF_LUNGO"]), 3);

                // Annulla non riporta nulla nel ramo
                suDialogo = f =>
                {
                    FormVerificaMarstonSpangler form = (FormVerificaMarstonSpangler)f;
                    // The reopened dialog shows the saved width. The 3 typed here must not reach
                    // the row after Annulla.
                    Assert.Equal("0,8", form.tbLarghezzaTrincea.Text);
                    form.tbLarghezzaTrincea.Text = "3";
                    Clic(Campo<Button>(form, "btAnnulla"));
                };
                Apri("llBuckling_Click");
                Assert.Equal(0.8, Convert.ToDouble(ramo["ST_LARGH_TRINCEA"]), 3);
            });
        }

        [Fact]
        public void RelazioneStaticaMetteOgniTerrenoSottoLaSuaVoce()
        {
            ConModulo(() =>
            {
                Ramo();
                string indisturbato = null, rinfianco = null;
                suDialogo = f =>
                {
                    FormVerificaMarstonSpangler form = (FormVerificaMarstonSpangler)f;
                    Scegli(form.cbRigidezza);
                    Scegli(form.cbDiametro);
                    form.tbLarghezzaTrincea.Text = "0,8";
                    form.tbProfonditaEstradossoTubo.Text = "2";
                    foreach (ComboBox cb in new[] { form.cbTerrenoRinfranco, form.cbAngoloSupporto, form.cbTipologiaCompattazione, form.cbTipologiaTraffico })
                        Scegli(cb, cb.Items.Count - 1);
                    // The undisturbed soil takes the first item and the backfill the last, so the
                    // two texts differ when the list has more than one entry.
                    Scegli(form.cbTerrenoIndisturbato);
                    form.tbCoefficenteDeformazioneDifferita.Text = "1";
                    form.tbCoefficenteDeformazioneDifferitaLungo.Text = "1,5";
                    indisturbato = form.cbTerrenoIndisturbato.Text;
                    rinfianco = form.cbTerrenoRinfranco.Text;
                    // No Ok is clicked here. The ConModulo timer closes the form once the Excel
                    // export has run.
                    Clic(Campo<LinkLabel>(form, "llCalcola"));
                    Clic(Campo<LinkLabel>(form, "llExcel"));
                };
                Apri("llBuckling_Click");

                using (FileStream fs = File.OpenRead(Directory.GetFiles(Definizioni.pathDati, "VerificaStatica_*.xls").OrderBy(File.GetLastWriteTime).Last()))
                {
                    NPOI.SS.UserModel.ISheet foglio = new HSSFWorkbook(fs).GetSheet("Sheet1");
                    // Finds the first sheet row whose last cell holds the soil name and returns
                    // its first cell, the label the report puts it under.
                    Func<string, string> voce = valore => Enumerable.Range(1, foglio.LastRowNum).Select(foglio.GetRow).First(r => r.Cells.Last().ToString() == valore).Cells[0].ToString();
                    Assert.Equal(TestUtil.Testo("ALG_RES_STR__159"), voce(indisturbato));
                    Assert.Equal(TestUtil.Testo("ALG_RES_STR__158"), voce(rinfianco));
                }
            });
        }

        [Fact]
        public void ILinkSiVedonoInOgniCalcolatore()
        {
            ConModulo(() =>
            {
                Ramo();
                List<string> invisibili = new List<string>();
                suDialogo = f =>
                {
                    // Controls.Find searches nested controls. A form lacking one of these names
                    // simply contributes no link.
                    foreach (LinkLabel link in new[] { "llCalcola", "llPdf", "llStampa", "llExcel" }.SelectMany(n => f.Controls.Find(n, true).OfType<LinkLabel>()))
                        using (Bitmap b = new Bitmap(link.Width, link.Height))
                        {
                            link.DrawToBitmap(b, new Rectangle(Point.Empty, link.Size));
                            // il testo del link è blu (LinkColor), lo sfondo del form no
                            if (!Enumerable.Range(0, b.Width * b.Height).Select(p => b.GetPixel(p % b.Width, p / b.Width)).Any(c => c.B > 150 && c.R < 100))
                                invisibili.Add(f.GetType().Name + "." + link.Name);
                        }
                };
                Apri("llDiametroDaPortata_Click");
                Apri("llBuckling_Click");
                // The cover calculator is opened from a node, so the first node is loaded before
                // its handler is invoked.
                proprieta.CaricaDati(proprieta.rete.Select("Tipo = 'N'")[0]);
                Apri("linkRicoprimento_LinkClicked", new LinkLabelLinkClickedEventArgs(null));
                Assert.Empty(invisibili);
            });
        }

        [Fact]
        public void RicoprimentoAlNodo()
        {
            ConModulo(() =>
            {
                DataRow ramo = Ramo();
                ramo["ramo_lunghezza"] = 50;
                // The saved network keeps length 50. The later edits exist only in memory, and the
                // expected text shows the calculator reads them.
                proprieta.SalvaRete();
                ramo["ramo_lunghezza"] = 40;
                ramo["ramo_pendenza"] = 0.8;
                // The start node is found through the branch's codnodo in the rami table, then
                // loaded so the cover link works on it.
                DataRow nodo = proprieta.rete.Select("guid = '" + proprieta.rami.Select("guid = '" + ramo["guid"] + "'")[0]["codnodo"] + "'")[0];
                proprieta.CaricaDati(nodo);
                string ok = null, no = null;
                suDialogo = f =>
                {
                    FormVerificaRicoprimento form = (FormVerificaRicoprimento)f;
                    LinkLabel calcola = Campo<LinkLabel>(form, "llCalcola");
                    form.tbProfondita.Text = "1,5";
                    form.tbAltezza.Text = "1";
                    // Calculating before the height difference is entered gives the
                    // dislivello_richiesto message, the only one expected.
                    Clic(calcola);
                    form.tbDislivello.Text = "0,2";
                    Clic(calcola);
                    ok = form.lbRisultato.Text;
                    form.tbDislivello.Text = "1,2";
                    Clic(calcola);
                    no = form.lbRisultato.Text;
                };
                Apri("linkRicoprimento_LinkClicked", new LinkLabelLinkClickedEventArgs(null));

                Assert.Equal(new[] { TestUtil.Testo("dislivello_richiesto") }, messaggi);
                // rete com'è, non come salvata: 1,5 + 40·0,8% - 0,2 = 1,62 m, poi 1,5 + 0,32 - 1,2 = 0,62 m
                Assert.Equal("L = 40 m, i = " + 0.8 + " %: " + 1.5 + " m / " + 1.62 + " m - " + TestUtil.Testo("ALG_RES_STR__162") + Environment.NewLine, ok);
                Assert.Contains(0.62 + " m - " + TestUtil.Testo("ALG_RES_STR__163"), no);
            });
        }

        [Fact]
        public void TestRelazioniSegnalaICollegamentiRotti()
        {
            ConModulo(() =>
            {
                DataRow ramo = Ramo();
                List<string> righe = new List<string>();
                string totale = null;
                suDialogo = f =>
                {
                    FormTestRelazioni form = (FormTestRelazioni)f;
                    foreach (DataGridViewRow r in form.dgvRelazioni.Rows)
                        righe.Add(string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
                    totale = form.lbTotale.Text;
                };
                Campo<Button>(calcolo, "button1").PerformClick();
                DataRow link = proprieta.rami.Select("guid = '" + ramo["guid"] + "'")[0];
                string inizio = proprieta.rete.Select("guid = '" + link["codnodo"] + "'")[0]["nome"].ToString();
                string fine = proprieta.rete.Select("guid = '" + link["coddopo"] + "'")[0]["nome"].ToString();
                Assert.Equal(new[] { ramo["nome"] + "|" + inizio + "|" + fine + "|" + TestUtil.Testo("ALG_RES_STR__162") }, righe);
                Assert.Equal(string.Format(TestUtil.Testo("totale_errori"), 0), totale);

                // A codnodo or coddopo that matches no node guid is shown as "-", and the row is
                // flagged with ALG_RES_STR__163. The total then uses the singular totale_errore
                // text.
                link["coddopo"] = "perso";
                // The same callback still appends, so the list is cleared to compare only the
                // second run.
                righe.Clear();
                typeof(Calcolo).GetMethod("button1_Click", Privato).Invoke(calcolo, new object[] { calcolo, EventArgs.Empty });
                Assert.Equal(new[] { ramo["nome"] + "|" + inizio + "|-|" + TestUtil.Testo("ALG_RES_STR__163") }, righe);
                Assert.Equal(TestUtil.Testo("totale_errore"), totale);
            });
        }
    }
}
