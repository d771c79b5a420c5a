/*
 * Tests rain gutter, downpipe and drain sizing in the Pluviali panel opened from Main's toolbar.
 * ConPluviali starts the module on an STA thread with a timer that closes every message box and
 * appends its text to messaggi, so tests assert the exact sequence of refusals. Calcola fills roof
 * area and rain coefficient, picks a tab, clicks Calcola and returns the first row of the results
 * panel's private table, or null when no results panel appears. Expected diameters and flows are
 * recomputed here from closed-form formulas over the catalog that DataLayer reads from the working
 * document.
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
    /// Dimensionamento delle pluviali dal pulsante Pluviali di Main e report nel pannello dei
    /// risultati.
    /// </summary>
    [Collection("Fognature")]
    public class PluvialiTests
    {
        private const BindingFlags Privato = BindingFlags.NonPublic | BindingFlags.Instance;
        private Main main;
        private Pluviali pluviali;
        /// <summary>
        /// Collects, in order, the text of every message box closed during one test.
        /// </summary>
        private readonly List<string> messaggi = new List<string>();

        /// <summary>
        /// Avvia il modulo come fa la scheda dell'host, su un thread STA, mostra Pluviali e
        /// risponde a ogni messaggio.
        /// </summary>
        private void ConPluviali(Action corpo)
        {
            TestUtil.Sta(() =>
            {
                using (Form form = new Form { Width = 1000, Height = 700 })
                using (Timer chiudiMessaggi = TestUtil.ChiudiMessaggi(messaggi))
                {
                    Panel panel = new Panel { Dock = DockStyle.Fill };
                    form.Controls.Add(panel);
                    form.Show();
                    // The module is removed in the finally below through a new ExportDLL instance,
                    // not this one.
                    new ExportDLL().Start(panel, "ITA", false, 1);
                    main = (Main)panel.Controls[0];
                    try
                    {
                        MostraPluviali();
                        corpo();
                    }
                    finally { new ExportDLL().Delete(); }
                }
            });
        }

        private void MostraPluviali()
        {
            // The private toolbar handler is called directly with a null sender.
            typeof(Main).GetMethod("toolStripButtonPluviali_Click", Privato).Invoke(main, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
            // Reassigned on every call, so later Campo lookups use the Pluviali control Main holds
            // after the latest click.
            pluviali = (Pluviali)main.TrovaControllo(Definizioni.pluviali);
        }

        private T Campo<T>(string nome) where T : Control
        {
            // First control with that name anywhere under pluviali; indexing throws when none
            // exists.
            return (T)pluviali.Controls.Find(nome, true)[0];
        }

        /// <summary>
        /// Calcola sulla scheda data e restituisce la riga che il pannello dei risultati ha avuto.
        /// </summary>
        private DataRow Calcola(string scheda, string area, string coefficiente)
        {
            Campo<TextBox>("tbAreaTetto").Text = area;
            Campo<ComboBox>("cbCoefficienteUdometrico").Text = coefficiente;
            TabControl schede = Campo<TabControl>("tabControlPluviali");
            schede.SelectedTab = schede.TabPages[scheda];
            Campo<Button>("btCalcola").PerformClick();
            Application.DoEvents();
            Risultati risultati = (Risultati)main.TrovaControllo(Definizioni.risultati);
            // A missing results panel yields null, which the tests treat as a refused calculation.
            return risultati == null ? null : ((DataTable)typeof(Risultati).GetField("rete", Privato).GetValue(risultati)).Rows[0];
        }

        private DataLayer Dati()
        {
            // Opens the same working document the panel reads, giving the test the same catalog.
            return new DataLayer(main.fileName);
        }

        [Fact]
        public void GrondaEPluvialeMinimiChePortanoLaPortata()
        {
            ConPluviali(() =>
            {
                DataRow rw = Calcola("tpGrondaie", "100", "300");
                // Design flow is area times coefficient over 10000: 100 × 300 / 10000 = 3.
                Assert.Equal(3, Convert.ToDouble(rw["PortataProgetto"]), 3);
                // Gutter capacity as a function of diameter, using a half-circle area of πD²/8.
                Func<double, double> gronda = D => 0.9 * 2.78e-5 * Math.Pow(Math.PI * D * D / 8, 1.25);
                // Expected gutter is the first catalog diameter, in the order the catalog returns
                // them, whose capacity exceeds 3.
                double scelto = Dati().GetDiametriPerGrondaie().Rows.Cast<DataRow>().Select(d => Convert.ToDouble(d["DiametroEsterno"])).First(D => gronda(D) > 3);
                Assert.Equal(scelto, Convert.ToDouble(rw["DiametroGronda"]));
                Assert.Equal(gronda(scelto), Convert.ToDouble(rw["PortataGrondaCapacitaProgetto"]), 2);

                MostraPluviali();
                // Here 150 × 300 / 10000 = 4.5, the flow the downpipe must carry.
                rw = Calcola("tpVerticali", "150", "300");
                Func<double, double> pluviale = d => 2.5e-4 * Math.Pow(0.25, -0.167) * Math.Pow(d, 2.667) * Math.Pow(0.33, 1.667);
                scelto = Dati().GetDiametriPerVerticali().Rows.Cast<DataRow>().Select(d => Convert.ToDouble(d["DiametroEsterno"])).First(d => pluviale(d) > 4.5);
                Assert.Equal(scelto, Convert.ToDouble(rw["DiametroGronda"]));
                Assert.Equal(pluviale(scelto), Convert.ToDouble(rw["PortataGrondaCapacitaProgetto"]), 2);

                MostraPluviali();
                // Area 1000 gives 30, which no gutter in the catalog carries, so no results
                // appear; it is the only message of the whole test.
                Assert.Null(Calcola("tpGrondaie", "1000", "300"));
                Assert.Equal(new[] { AlgoResource.risultato_non_possibile }, messaggi);
            });
        }

        [Fact]
        public void ScaricoDaMaterialeSNPendenzaEScabrezza()
        {
            ConPluviali(() =>
            {
                ComboBox materiale = Campo<ComboBox>("cbMateriale"), sn = Campo<ComboBox>("cbRigidezza");
                DataTable cat = Dati().GetDiametri();
                // Picks the first material with at least one catalog row, then the first SN class
                // that has rows for it.
                materiale.SelectedIndex = Enumerable.Range(0, materiale.Items.Count).First(i => cat.Select("guidMateriale = '" + ((DataRowView)materiale.Items[i])["codice"] + "'").Length > 0);
                sn.SelectedIndex = Enumerable.Range(0, sn.Items.Count).First(i => cat.Select("guidMateriale = '" + materiale.SelectedValue + "' AND SN = '" + ((DataRowView)sn.Items[i])["codice"] + "'").Length > 0);
                Campo<TextBox>("tbPendenza").Text = "1";
                Campo<ComboBox>("cbScabrezza").Text = "80";
                Campo<TextBox>("tbGradoRiempimento").Text = "70";

                // Design flow 250 × 300 / 10000 = 7.5.
                DataRow rw = Calcola("tpScarico", "250", "300");

                DataRow[] diametri = cat.Select("guidMateriale = '" + materiale.SelectedValue + "' AND SN = '" + sn.SelectedValue + "'", "DiametroEsterno");
                // Expected pipe is the smallest outer diameter whose internal bore, in metres,
                // carries 7.5 at the 70% fill limit.
                DataRow scelto = diametri.First(d => PortataParziale(Convert.ToDouble(d["DiametroInterno"]) / 1000, 0.7) >= 7.5);
                Assert.Equal(Convert.ToDouble(scelto["DiametroEsterno"]), Convert.ToDouble(rw["DiametroScarico"]));
                double D = Convert.ToDouble(scelto["DiametroInterno"]) / 1000, riempimento = Convert.ToDouble(rw["GradoRiempimentoCalcolato"]) / 100;
                Assert.InRange(riempimento, 0.01, 0.7);
                // The computed fill is solved so partial flow just reaches the design flow,
                // landing between 7.5 and 7.6.
                Assert.InRange(PortataParziale(D, riempimento), 7.5, 7.6);
                double theta = 2 * Math.Acos(1 - 2 * riempimento);
                // Velocity is flow 0.0075 m³/s over the wetted segment area, checked to one
                // decimal.
                Assert.Equal(0.0075 / (D * D / 8 * (theta - Math.Sin(theta))), Convert.ToDouble(rw["VelocitaCalcolata"]), 1);
                Assert.Equal(materiale.Text, rw["Tubazione"]);
                Assert.Equal(1, Convert.ToDouble(rw["Pendenza"]), 3);
            });
        }

        /// <summary>
        /// Partial-flow capacity of a circular pipe by the Strickler formula with coefficient 80
        /// and slope 0.01, in l/s: theta is the wetted central angle, A the segment area,
        /// A/(D/2·theta) the hydraulic radius; at fill 0.5, theta = 2·acos(0) = π and A = πD²/8,
        /// half the section.
        /// </summary>
        private static double PortataParziale(double D, double riempimento)
        {
            double theta = 2 * Math.Acos(1 - 2 * riempimento);
            double A = D * D / 8 * (theta - Math.Sin(theta));
            return 1000 * A * 80 * Math.Pow(A / (D / 2 * theta), 2.0 / 3) * Math.Sqrt(0.01);
        }

        [Fact]
        public void AreaOIntensitaMancantiRifiutate()
        {
            ConPluviali(() =>
            {
                Assert.Null(Calcola("tpGrondaie", "", "300"));
                Assert.Null(Calcola("tpGrondaie", "250", ""));
                // Each missing input gets its own message, in the order the two calculations ran.
                Assert.Equal(new[] { AlgoResource.superfice_richiesta, AlgoResource.coefficente_udometrico_richiesto }, messaggi);
            });
        }

        [Fact]
        public void RisultatiNelPannelloConPdfEXls()
        {
            ConPluviali(() =>
            {
                Calcola("tpGrondaie", "100", "300");
                Risultati risultati = (Risultati)main.TrovaControllo(Definizioni.risultati);
                // The private urlFile field holds the path of the HTML report the panel shows.
                string html = (string)typeof(Risultati).GetField("urlFile", Privato).GetValue(risultati);
                Assert.Contains(AlgoResource.dimensionamento_pluviali_grondaie, File.ReadAllText(html));
                ToolStrip barra = (ToolStrip)risultati.Controls.Find("toolStripRisultati", true)[0];

                // Openings of the exported files are redirected by Consegne into a file, so no
                // viewer stays open.
                string consegne = TestUtil.Consegne();
                barra.Items["tsbPdf"].PerformClick();
                barra.Items["tsbExcel"].PerformClick();
                // Waits, up to 20 s, for both exported paths, named like the HTML report with .pdf
                // and .xls.
                Assert.Contains(Path.ChangeExtension(html, ".pdf"), TestUtil.Righe(consegne, 2));
                Assert.Contains(Path.ChangeExtension(html, ".xls"), TestUtil.Righe(consegne, 2));

                iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(Path.ChangeExtension(html, ".pdf"));
                Assert.True(reader.NumberOfPages >= 3);
                reader.Close();
                using (FileStream fs = File.OpenRead(Path.ChangeExtension(html, ".xls")))
                {
                    NPOI.SS.UserModel.ISheet foglio = new HSSFWorkbook(fs).GetSheet("Sheet1");
                    // LastRowNum 5 means six rows, numbered 0 to 5; the last one starts with the
                    // design gutter flow label.
                    Assert.Equal(5, foglio.LastRowNum);
                    Assert.Equal(AlgoResource.Portata_gronda_progetto, foglio.GetRow(5).GetCell(0).StringCellValue);
                }
            });
        }
    }
}
