/*
 * Shows a results page in an embedded browser and turns the same calculation tables into reports
 * from three toolbar buttons. The constructor keeps every table, the output type and the title in
 * fields, then navigates to the file. Each button handler passes those fields, plus a report name
 * derived from the results file, to a report builder.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Norrivex.Classi;

namespace Norrivex.Controlli
{
    public partial class Risultati : UserControl
    {
        /// <summary>
        /// Used both as the browser address and as the base for every report file name.
        /// </summary>
        private string urlFile;
        private DataTable rete;
        private DataTable rami;
        private DataTable generale;
        private DataTable distintaBase;
        private TipoOutput tipoStampa;
        private string titolo;

        public Risultati(string urlFile, DataTable rete, DataTable rami, DataTable generale, DataTable distintaBase, TipoOutput tipoStampa, string titolo)
        {
            InitializeComponent();
            this.Name = Definizioni.risultati;
            this.urlFile = urlFile;
            this.rete = rete;
            this.rami = rami;
            this.generale = generale;
            this.distintaBase = distintaBase;
            this.tipoStampa = tipoStampa;
            this.titolo = titolo;

            this.webBrowserRisultati.Navigate(urlFile);
            this.tsbPdf.Click += new EventHandler(tsbPdf_Click);
            this.tsbExcel.Click += new EventHandler(tsbExcel_Click);
            this.tsbStampa.Click += new EventHandler(tsbStampa_Click);
        }

        /// <summary>
        /// I report prendono il nome del file dei risultati, con la propria estensione.
        /// </summary>
        private string NomeReport(string estensione)
        {
            // For example, "C:\dati\rete1.html" with ".pdf" gives "rete1.pdf"; the folder and the
            // old extension are dropped.
            return Path.GetFileNameWithoutExtension(urlFile) + estensione;
        }

        private void tsbPdf_Click(object sender, EventArgs e)
        {
            // The PDF and print buttons build the same path under Definizioni.pathDati and differ
            // only in the action argument.
            new clsToPDF(tipoStampa, AzionePdf.Visualizza, Path.Combine(Definizioni.pathDati, NomeReport(".pdf")), rete, rami, generale, distintaBase, titolo, new rep_sta());
        }

        private void tsbStampa_Click(object sender, EventArgs e)
        {
            new clsToPDF(tipoStampa, AzionePdf.Stampa, Path.Combine(Definizioni.pathDati, NomeReport(".pdf")), rete, rami, generale, distintaBase, titolo, new rep_sta());
        }

        private void tsbExcel_Click(object sender, EventArgs e)
        {
            // Receives the bare file name with no folder, and gets no distintaBase table, unlike
            // the PDF calls.
            new clsToXLS(NomeReport(".xls"), tipoStampa, rete, rami, generale, new rep_sta());
        }
    }
}
