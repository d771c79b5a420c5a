/*
 * Tests that run the hydraulic check and sizing through Proprietà's pbCalcoloIdraulico on networks
 * drawn with Impianto. ConModulo starts the module with ExportDLL inside a panel on an STA thread,
 * and a timer closes every visible RisultatiSewer window, counting it and first passing it to
 * suRisultati if set. Rete builds a three-branch network with general defaults, Calcola clicks and
 * pumps messages, and Avvisi reads the warning list. Assertions compare warnings, branch columns
 * and exported reports with values recomputed by Portata and PortataParziale.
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
using Norrivex.Resources;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Norrivex.Tests
{
    /// <summary>
    /// Verifica e calcolo idraulico dal pulsante di Proprietà, su una rete disegnata con Impianto
    /// come fa l'editor, e la finestra dei risultati con i suoi report.
    /// </summary>
    [Collection("Fognature")]
    public class CalcoloTests
    {
        private const BindingFlags Privato = BindingFlags.NonPublic | BindingFlags.Instance;
        private Main main;
        private Calcolo calcolo;
        private Proprietà proprieta;
        private Impianto impianto;
        private readonly List<string> messaggi = new List<string>();
        /// <summary>
        /// Stays null except in FinestraRisultatiScriveHtmlPdfEXls. Otherwise results windows are
        /// only counted and closed.
        /// </summary>
        private Action<Form> suRisultati;
        /// <summary>
        /// Zero after Calcola means the calculation stopped before showing results.
        /// </summary>
        private int finestreRisultati;

        /// <summary>
        /// Avvia il modulo come fa la scheda dell'host, su un thread STA, e risponde a ogni
        /// messaggio; la finestra dei risultati passa a suRisultati e poi si chiude.
        /// </summary>
        private void ConModulo(Action corpo)
        {
            TestUtil.Sta(() =>
            {
                using (Form form = new Form { Width = 1200, Height = 800 })
                using (Timer chiudiMessaggi = TestUtil.ChiudiMessaggi(messaggi))
                using (Timer chiudiRisultati = new Timer { Interval = 100 })
                {
                    Panel panel = new Panel { Dock = DockStyle.Fill };
                    form.Controls.Add(panel);
                    form.Show();
                    // One pass of DoEvents lets pending messages run before the panel's first
                    // child is read as Main.
                    new ExportDLL().Start(panel, "ITA", false, 1);
                    Application.DoEvents();
                    main = (Main)panel.Controls[0];
                    calcolo = (Calcolo)main.TrovaControllo(Definizioni.calcolo);
                    proprieta = (Proprietà)main.TrovaControllo(Definizioni.proprietà);
                    impianto = (Impianto)main.TrovaControllo(Definizioni.impiantoDRALENOR);
                    chiudiRisultati.Tick += (s, e) =>
                    {
                        // ToArray takes a snapshot because Close changes Application.OpenForms
                        // while it is being enumerated.
                        foreach (RisultatiSewer f in Application.OpenForms.OfType<RisultatiSewer>().Where(f => f.Visible).ToArray())
                        {
                            finestreRisultati++;
                            if (suRisultati != null)
                                suRisultati(f);
                            f.Close();
                        }
                    };
                    chiudiRisultati.Start();
                    try { corpo(); }
                    finally { new ExportDLL().Delete(); }
                }
            });
        }

        /// <summary>
        /// Unlike the helper in CalcolatoriTests, this one returns the new 'N' row without loading
        /// it into Proprietà.
        /// </summary>
        private DataRow Nodo(int indice, int riga, int colonna)
        {
            TreeView nodi = (TreeView)calcolo.Controls.Find("treeViewNodi", true)[0];
            impianto.InserisciElemento(nodi.Nodes[indice], new Point(colonna * Definizioni.larghezza_colonna + 5, riga * Definizioni.altezza_riga + 5));
            return proprieta.rete.Select("Tipo = 'N'", "").Last();
        }

        /// <summary>
        /// The branch is started on the start node's cell and completed by selecting the end node's
        /// cell. Swapping the two arguments reverses the branch.
        /// </summary>
        private DataRow Ramo(DataRow inizio, DataRow fine)
        {
            TreeView rami = (TreeView)calcolo.Controls.Find("treeViewRami", true)[0];
            impianto.InserisciElemento(rami.Nodes[0], Centro(inizio));
            impianto.SelezionaPunto(Centro(fine));
            return proprieta.rete.Select("Tipo = 'R'").Last();
        }

        /// <summary>
        /// For example, riga 2, colonna 1 gives (larghezza_colonna + 5, 2·altezza_riga + 5), the
        /// same point Nodo used to drop that node.
        /// </summary>
        private static Point Centro(DataRow rw)
        {
            return new Point(Convert.ToInt32(rw["colonna"]) * Definizioni.larghezza_colonna + 5, Convert.ToInt32(rw["riga"]) * Definizioni.altezza_riga + 5);
        }

        /// <summary>
        /// Takes name/value pairs, and null becomes DBNull so a column can be cleared. An odd
        /// number of arguments throws IndexOutOfRangeException on the missing value.
        /// </summary>
        private void Imposta(DataRow rw, params object[] valori)
        {
            for (int i = 0; i < valori.Length; i += 2)
                rw[(string)valori[i]] = valori[i + 1] ?? DBNull.Value;
        }

        private void Calcola()
        {
            PictureBox pb = (PictureBox)proprieta.Controls.Find("pbCalcoloIdraulico", true)[0];
            // The protected OnClick is invoked because a PictureBox has no PerformClick.
            typeof(Control).GetMethod("OnClick", Privato).Invoke(pb, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        private List<string> Avvisi()
        {
            ListView lv = (ListView)calcolo.Controls.Find("listViewAvvisi", true)[0];
            return lv.Items.Cast<ListViewItem>().Select(it => it.Text).ToList();
        }

        /// <summary>
        /// Rete di tre rami: AA e AB (immissioni) confluiscono in AC (incrocio), che scarica nel
        /// recapito AD. Materiale e SN di default: quelli del diametro minore del catalogo.
        /// </summary>
        private DataRow[] Rete(string tipoRete, double areaA)
        {
            DataRow cat = new DataLayer(main.fileName).GetDiametri().Select("", "DiametroInterno")[0];
            Imposta(proprieta.rwGenerale, "TipoRete", tipoRete, "TempoRitorno", 10, "CoefficentePluviometricoOrario", 40, "CoefficenteN", 0.5,
                "MaterialeD", cat["guidMateriale"], "RigidezzaD", cat["SN"], "ScabrezzaD", 80);
            // The nodes sit at (0,0), (0,2), (1,1) and (2,1). Areas 0.2 (areaA), 0.1 and 0.05 add
            // up to the 0.35 expected downstream.
            DataRow a = Nodo(0, 0, 0), b = Nodo(0, 0, 2), c = Nodo(1, 1, 1), r = Nodo(2, 2, 1);
            Imposta(a, "nodo_AreaSottesa", areaA, "nodo_CoefficenteDeflusso", 0.6, "nodo_TempoIngressoRete", 10,
                "nodo_portataAbitantiEquivalenti", 2, "nodo_portataAltriIngressi", 1);
            Imposta(b, "nodo_AreaSottesa", 0.1, "nodo_CoefficenteDeflusso", 0.4, "nodo_TempoIngressoRete", 8, "nodo_portataUnitaScarico", 1.5);
            Imposta(c, "nodo_AreaSottesa", 0.05, "nodo_CoefficenteDeflusso", 0.5, "nodo_TempoIngressoRete", 12, "nodo_portataAltriIngressi", 0.5);
            DataRow ac = Ramo(a, c), bc = Ramo(b, c), cr = Ramo(c, r);
            // Only AA-AC gets its own roughness of 90. The other branches fall back to ScabrezzaD
            // 80, as the C_N assertions check.
            Imposta(ac, "ramo_lunghezza", 100, "ramo_pendenza", 1, "ramo_gradoRiempimento", 70, "ramo_scabrezza", 90);
            Imposta(bc, "ramo_lunghezza", 80, "ramo_pendenza", 1.5, "ramo_gradoRiempimento", 70);
            Imposta(cr, "ramo_lunghezza", 120, "ramo_pendenza", 0.8, "ramo_gradoRiempimento", 70);
            return new[] { ac, bc, cr };
        }

        [Fact]
        public void VerificaElencaGliAvvisiEFermaIlCalcolo()
        {
            ConModulo(() =>
            {
                // Every general default is cleared so each missing-value warning must appear.
                Imposta(proprieta.rwGenerale, "TipoRete", "mista", "TempoRitorno", null, "CoefficentePluviometricoOrario", null, "CoefficenteN", null,
                    "MaterialeD", null, "RigidezzaD", null, "ScabrezzaD", null);
                DataRow a = Nodo(0, 0, 0), r1 = Nodo(2, 1, 0);
                // A third node is left unconnected. The r1 branch gets Vmin 2 above vMax 1.
                Nodo(2, 1, 2);
                Imposta(a, "nodo_AreaSottesa", 0.2);
                DataRow ramo = Ramo(a, r1);
                Imposta(ramo, "ramo_Vmin", 2, "ramo_vMax", 1);

                Calcola();

                List<string> avvisi = Avvisi();
                foreach (string avviso in new[] { AlgoResource.ALG_RES_STR__124, AlgoResource.ALG_RES_STR__125, AlgoResource.ALG_RES_STR__126, AlgoResource.ALG_RES_STR__128 })
                    Assert.Contains(avviso, avvisi);
                Assert.Contains(avvisi, t => t.StartsWith(AlgoResource.ALG_RES_STR__129) && t.EndsWith(AlgoResource.ALG_RES_STR__131));
                foreach (string inizio in new[] { "Intervallo velocità", "Lunghezza", "Pendenza", "Grado di Riempimento", "Scabrezza", "Materiale", "Rigidezza" })
                    Assert.Contains(avvisi, t => t.StartsWith(inizio) && t.Contains(ramo["Nome"].ToString()));
                Assert.Equal(0, finestreRisultati);
                // C_C stays DBNull, so the calculation stopped before writing any result.
                Assert.Equal(DBNull.Value, ramo["C_C"]);

                ListView lv = (ListView)calcolo.Controls.Find("listViewAvvisi", true)[0];
                // Warnings carry the guid of their element in Tag. DataRow column lookup ignores
                // case, so "guid" and "GUID" read the same column.
                lv.Items.Cast<ListViewItem>().First(it => ramo["guid"].Equals(it.Tag)).Selected = true;
                typeof(Calcolo).GetMethod("listViewAvvisi_Click", Privato).Invoke(calcolo, new object[] { lv, EventArgs.Empty });
                Assert.Equal(ramo["GUID"], typeof(Impianto).GetField("guidSelezionato", Privato).GetValue(impianto));
                TabControl schede = (TabControl)proprieta.Controls.Find("tabControl1", true)[0];
                Assert.Equal("tabPageRamo", schede.SelectedTab.Name);

                // nessun recapito
                proprieta.rete.Select("codTipo = 'REC'").ToList().ForEach(rw => rw["codTipo"] = "INC");
                Calcola();
                Assert.Contains(AlgoResource.ALG_RES_STR__127, Avvisi());
            });
        }

        [Theory]
        [InlineData("nera")]
        [InlineData("bianca")]
        [InlineData("mista")]
        public void CalcoloDimensionaOgniRamo(string tipoRete)
        {
            ConModulo(() =>
            {
                DataRow[] rami = Rete(tipoRete, 0.2);
                // vMax 0.1 on the outlet branch forces the over-limit warning, whose text must end
                // with that branch's name.
                Imposta(rami[2], "ramo_vMax", 0.1);

                Calcola();

                Assert.Equal(1, finestreRisultati);
                Assert.Contains(Avvisi(), t => t.Contains("superiore al limite massimo") && t.EndsWith(rami[2]["Nome"].ToString()));
                DataTable cat = new DataLayer(main.fileName).GetDiametri();
                foreach (DataRow ramo in rami)
                {
                    double D = Convert.ToDouble(ramo["C_L"]);
                    // Single requires exactly one catalogue row for the default material, SN and
                    // chosen outer diameter. InvariantCulture keeps the filter's decimal point.
                    DataRow diametro = cat.Select("guidMateriale = '" + proprieta.rwGenerale["MaterialeD"] + "' AND SN = '" + proprieta.rwGenerale["RigidezzaD"] + "' AND DiametroEsterno = " + Convert.ToDouble(ramo["ramo_DiametroEsterno"]).ToString(System.Globalization.CultureInfo.InvariantCulture)).Single();
                    Assert.Equal(Convert.ToDouble(diametro["DiametroInterno"]) / 1000.0, D, 4);
                    Assert.InRange(Convert.ToDouble(ramo["C_GradoRiempimento"]), 0.01, 0.7);
                    // velocità alla portata di progetto: Q / A(h)
                    double theta = 2 * Math.Acos(1 - 2 * Convert.ToDouble(ramo["C_GradoRiempimento"]));
                    double area = D * D / 8 * (theta - Math.Sin(theta));
                    // Compared to one decimal place, with flow in l/s converted to m³/s.
                    Assert.Equal(Convert.ToDouble(ramo["C_AO"]) / 1000 / area, Convert.ToDouble(ramo["ramo_VelocitaCritica"]), 1);
                }

                // ramo di testa AA-AC, a mano
                DataRow r = rami[0];
                double Dr = Convert.ToDouble(r["C_L"]);
                Assert.Equal(Portata(tipoRete, Dr, 90, 1, 100), Convert.ToDouble(r["C_AO"]), 1);
                // 3 is node a's 2 + 1 entered in Rete, and with bianca only the 1 of
                // portataAltriIngressi remains.
                Assert.Equal(tipoRete == "bianca" ? 1 : 3, Convert.ToDouble(r["C_C"]), 3);
                Assert.Equal(0.2, Convert.ToDouble(r["C_E"]), 4);
                Assert.Equal(90, Convert.ToDouble(r["C_N"]), 3);
                Assert.Equal(80, Convert.ToDouble(rami[1]["C_N"]), 3);
                // il diametro precedente del catalogo non porta la portata entro il 70%
                DataRow[] stesso = cat.Select("guidMateriale = '" + proprieta.rwGenerale["MaterialeD"] + "' AND SN = '" + proprieta.rwGenerale["RigidezzaD"] + "' AND DiametroInterno < " + (Dr * 1000 - 0.5).ToString(System.Globalization.CultureInfo.InvariantCulture), "DiametroInterno DESC");
                if (stesso.Length > 0)
                {
                    double Dp = Convert.ToDouble(stesso[0]["DiametroInterno"]) / 1000;
                    Assert.True(Portata(tipoRete, Dp, 90, 1, 100) > PortataParziale(Dp, 90, 1, 0.7));
                }

                // ramo di valle AC-AD: somme da monte
                DataRow v = rami[2];
                double CcMonte = Convert.ToDouble(rami[0]["C_C"]) + Convert.ToDouble(rami[1]["C_C"]);
                // Upstream C_C plus node c's 0.5 of portataAltriIngressi.
                Assert.Equal(CcMonte + 0.5, Convert.ToDouble(v["C_C"]), 3);
                Assert.Equal(0.35, Convert.ToDouble(v["C_E"]), 4);
                // (0.12 + 0.04 + 0.025)/0.35 = 0.185/0.35 ≈ 0.529, the area-weighted coefficient.
                Assert.Equal((0.6 * 0.2 + 0.4 * 0.1 + 0.5 * 0.05) / 0.35, Convert.ToDouble(v["C_I"]), 3);
                // Own C_AC plus the larger upstream C_AF, so C_AF follows the longest upstream
                // path.
                Assert.Equal(Convert.ToDouble(v["C_AC"]) + Math.Max(Convert.ToDouble(rami[0]["C_AF"]), Convert.ToDouble(rami[1]["C_AF"])), Convert.ToDouble(v["C_AF"]), 3);
                if (tipoRete == "nera")
                    Assert.Equal(Convert.ToDouble(v["C_C"]), Convert.ToDouble(v["C_AO"]), 3);
            });
        }

        /// <summary>
        /// Portata di progetto del ramo di testa AA-AC per il diametro interno D [m]: moto uniforme
        /// a sezione piena (Gauckler-Strickler), tempo di corrivazione, h = a·t^n, u = 2.78·i·φ.
        /// </summary>
        private static double Portata(string tipoRete, double D, double Ks, double pendenza, double L)
        {
            // Full-pipe flow in m³/s with a hydraulic radius of D/4. Here 10 is node a's
            // nodo_TempoIngressoRete, 40 and 0.5 are the a and n set in Rete, and 0.6 and 0.2 are
            // node a's coefficient and area. For example, tc = 0.5 h gives 40·0.707/0.5 ≈ 56.57, u
            // ≈ 94.36, and 18.87 + 3 ≈ 21.87.
            double Qpiena = Math.PI * D * D / 4 * Ks * Math.Pow(D / 4, 2.0 / 3) * Math.Sqrt(pendenza / 100);
            double V = Qpiena / (Math.PI * D * D / 4);
            double tc = (10 + L / V / 60 / 1.5) / 60;
            double intensita = 40 * Math.Pow(tc, 0.5) / tc;
            double u = tipoRete == "nera" ? 0 : 2.78 * intensita * 0.6;
            return u * 0.2 + (tipoRete == "bianca" ? 1 : 3);
        }

        private static double PortataParziale(double D, double Ks, double pendenza, double riempimento)
        {
            double theta = 2 * Math.Acos(1 - 2 * riempimento);
            double A = D * D / 8 * (theta - Math.Sin(theta));
            return 1000 * A * Ks * Math.Pow(A / (D / 2 * theta), 2.0 / 3) * Math.Sqrt(pendenza / 100);
        }

        [Fact]
        public void RamoSenzaDiametroFermaIlCalcolo()
        {
            ConModulo(() =>
            {
                // An area of 500 on node a makes the head flow more than any catalogue pipe can
                // carry.
                DataRow[] rami = Rete("mista", 500);

                Calcola();

                Assert.Equal(0, finestreRisultati);
                Assert.Contains(AlgoResource.impossiibile + rami[0]["Nome"], Avvisi());
                // Both the head diameter and the outlet's C_C stay DBNull, so nothing is sized
                // once one branch fails.
                Assert.Equal(DBNull.Value, rami[0]["ramo_DiametroEsterno"]);
                Assert.Equal(DBNull.Value, rami[2]["C_C"]);
            });
        }

        [Fact]
        public void FinestraRisultatiScriveHtmlPdfEXls()
        {
            ConModulo(() =>
            {
                DataRow[] rami = Rete("mista", 0.2);
                // SumatraPDF.exe appends the full path, a tab and the byte size to this file. It
                // is deleted first so only this test's print is counted.
                string html = null, consegne = TestUtil.Consegne(), stampe = Path.Combine(TestUtil.Programma, "SumatraPDF.txt");
                File.Delete(stampe);
                Exception pdf = null, stampa = null;
                suRisultati = f =>
                {
                    Risultati risultati = f.Controls.OfType<Risultati>().Single();
                    // The private urlFile holds the HTML path. The PDF and XLS are expected beside
                    // it under the same name.
                    html = (string)typeof(Risultati).GetField("urlFile", Privato).GetValue(risultati);
                    ToolStrip barra = (ToolStrip)risultati.Controls.Find("toolStripRisultati", true)[0];
                    pdf = Record.Exception(() => barra.Items["tsbPdf"].PerformClick());
                    barra.Items["tsbExcel"].PerformClick();
                    TestUtil.Righe(consegne, 2);
                    // The PDF is deleted before printing, yet its size is read afterwards, so
                    // printing must write it again at the same path.
                    File.Delete(Path.ChangeExtension(html, ".pdf"));
                    stampa = Record.Exception(() => barra.Items["tsbStampa"].PerformClick());
                };

                Calcola();

                Assert.Equal(1, finestreRisultati);
                Assert.Contains(AlgoResource.risultati_norrivex, File.ReadAllText(html));
                Assert.Contains(rami[0]["Nome"].ToString(), File.ReadAllText(html));
                Assert.Null(pdf);
                Assert.Null(stampa);
                string pathPdf = Path.ChangeExtension(html, ".pdf");
                Assert.Contains(pathPdf, TestUtil.Righe(consegne, 2));
                Assert.Contains(Path.ChangeExtension(html, ".xls"), TestUtil.Righe(consegne, 2));
                Assert.Equal(new[] { pathPdf + "\t" + new FileInfo(pathPdf).Length }, TestUtil.Righe(stampe, 1));

                iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(pathPdf);
                // Raw page content streams are decoded with code page 1252 and searched for the
                // texts.
                string testo = String.Concat(Enumerable.Range(1, reader.NumberOfPages).Select(n => System.Text.Encoding.GetEncoding(1252).GetString(reader.GetPageContent(n))));
                reader.Close();
                Assert.Contains(AlgoResource.ALG_RES_STR_REP_HYD__125, testo);
                Assert.Contains(rami[0]["Nome"].ToString(), testo);

                using (FileStream fs = File.OpenRead(Path.ChangeExtension(html, ".xls")))
                {
                    NPOI.SS.UserModel.ISheet foglio = new HSSFWorkbook(fs).GetSheet("Sheet1");
                    // LastRowNum 3 means a header row 0 plus one row for each of the three
                    // branches.
                    Assert.Equal(3, foglio.LastRowNum);
                    int colonnaDN = foglio.GetRow(0).Cells.First(c => c.StringCellValue == "DN-De").ColumnIndex;
                    Assert.Equal(rami[0]["ramo_DiametroEsterno"].ToString(), foglio.GetRow(1).GetCell(colonnaDN).ToString());
                }
            });
        }
    }
}
