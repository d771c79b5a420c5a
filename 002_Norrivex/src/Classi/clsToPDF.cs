/*
 * Builds an A4 PDF report and then shows or prints it, all from inside the constructor. The
 * constructor stores the output path, the action, the report kind, the data tables and the rep_sta
 * object, builds a fixed set of fonts, and then calls InviaPDF. InviaPDF writes the introduction
 * and bibliography resources for the current language to temporary PDF files and opens the target
 * document. It then calls the data-adding method for the chosen report kind and adds whole pages
 * imported from those temporary files around that output. The paragraph helpers read the font
 * fields, so they only work after the constructor has set them.
 */
using System;
using System.IO;

using System.Windows.Forms;


using iTextSharp.text;
using iTextSharp.text.xml;
using iTextSharp.text.pdf;
using System.Diagnostics;
using System.Data;
using Norrivex.Resources;

namespace Norrivex.Classi
{
    public partial class clsToPDF
    {
        /// <summary>
        /// Text styles shared by the paragraph helpers below; they are all assigned in the
        /// constructor before InviaPDF runs.
        /// </summary>
        protected Font m_FontTitoloParagrafo;
        protected Font m_FontSottoTitoloParagrafo;
        protected Font m_FontParagrafo;
        protected Font m_FontSymbol;
        protected Font m_FontNormale;
        protected Font m_FontGrassetto;
        protected Font m_FontPedice;


        private rep_sta m_rep_sta;

        private PdfPTable tableStatica;

        /// <summary>
        /// Body-text paragraph in the 12 pt regular font, justified so that it fills the column
        /// width.
        /// </summary>
        public Paragraph _par(string content)
        {
            Paragraph par = new Paragraph(content, m_FontParagrafo);
            par.SetAlignment("justify");
            return par;
        }

        /// <summary>
        /// Title paragraph: Helvetica 12 bold in the darker of the two blue tones.
        /// </summary>
        public Paragraph _tit(string content)
        {
            return new Paragraph(content, m_FontTitoloParagrafo);
        }
        /// <summary>
        /// Subtitle paragraph: same size and weight as the title but in the lighter blue, so the
        /// two differ only by colour.
        /// </summary>
        public Paragraph _sub(string content)
        {
            return new Paragraph(content, m_FontSottoTitoloParagrafo);
        }
        /// <summary>
        /// Plain 10 pt paragraph, a smaller size than the 12 pt body text from _par.
        /// </summary>
        public Paragraph _nor(string content)
        {
            return new Paragraph(content, m_FontNormale);
        }
        /// <summary>
        /// 10 pt bold counterpart of _nor.
        /// </summary>
        public Paragraph _gra(string content)
        {
            return new Paragraph(content, m_FontGrassetto);
        }

        /// <summary>
        /// Paragraph in the 7 pt font, the smallest of the styles.
        /// </summary>
        public Paragraph _ped(string content)
        {
            return new Paragraph(content, m_FontPedice);
        }
        /// <summary>
        /// Returns a Chunk rather than a Paragraph so it can sit inline inside other text.
        /// </summary>
        public Chunk _api(string content)
        {
            Chunk c = new Chunk(content, m_FontPedice);
            // Raising the 7 pt text 4 points above the baseline makes it print as superscript next
            // to normal-size text.
            c.SetTextRise(4);
            return c;
        }

        /// <summary>
        /// Used both as the PDF subject and as the centred page header text.
        /// </summary>
        private string m_TitoloDocumento;

        private Document m_document;


        private DataTable m_rete;
        private DataTable m_rami;
        private DataTable m_generale;
        private DataTable m_distintaBase;

        private AzionePdf m_azione;
        private TipoOutput m_TipoStampa;

        /// <summary>
        /// Full path of the output PDF; it is deleted, rewritten and then opened or printed by
        /// InviaPDF.
        /// </summary>
        private string m_ReportPathFile = "";

        /// <summary>
        /// Creating the object performs the whole job: fields are set first, fonts next, and
        /// InviaPDF last, because generation reads every one of them.
        /// </summary>
        public clsToPDF(TipoOutput tipo, AzionePdf azione,string _reportName, DataTable _rete, DataTable _rami, DataTable _generale, DataTable _distintaBase, string _titolo,rep_sta _rep_sta)
        {
            m_TipoStampa = tipo;
            m_azione = azione;
            m_ReportPathFile = _reportName;
            m_rep_sta = _rep_sta;
            m_rete = _rete;
            m_rami = _rami;
            m_generale = _generale;
            m_distintaBase = _distintaBase;
            m_TitoloDocumento = _titolo;


            // Embedded Symbol base font; the rest of the fonts come from FontFactory as Helvetica
            // with explicit sizes and colours.
            iTextSharp.text.pdf.BaseFont baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(BaseFont.SYMBOL, "Symbol", BaseFont.EMBEDDED);
            m_FontSymbol = new iTextSharp.text.Font(baseFont, 12, iTextSharp.text.Font.NORMAL);
            m_FontTitoloParagrafo = FontFactory.GetFont(FontFactory.HELVETICA, 12, iTextSharp.text.Font.BOLD, new BaseColor(54, 95, 145));
            m_FontSottoTitoloParagrafo = FontFactory.GetFont(FontFactory.HELVETICA, 12, iTextSharp.text.Font.BOLD, new BaseColor(151, 180, 216));

            m_FontParagrafo = FontFactory.GetFont(FontFactory.HELVETICA, 12, iTextSharp.text.Font.NORMAL, new BaseColor(System.Drawing.Color.Black));
            m_FontNormale = FontFactory.GetFont(FontFactory.HELVETICA, 10, iTextSharp.text.Font.NORMAL, new BaseColor(System.Drawing.Color.Black));
            m_FontGrassetto = FontFactory.GetFont(FontFactory.HELVETICA, 10, iTextSharp.text.Font.BOLD, new BaseColor(System.Drawing.Color.Black));
            m_FontPedice = FontFactory.GetFont(FontFactory.HELVETICA, 7, iTextSharp.text.Font.NORMAL, new BaseColor(System.Drawing.Color.Black));
            // Called last so that every field and font above is ready before the document is built
            // and launched.
            InviaPDF();
        }

        /// <summary>
        /// Assembles the report file, then shows or prints it according to m_azione. Imported pages
        /// are placed with identity transforms, so each one keeps its original size and position.
        /// </summary>
        private void InviaPDF()
        {
            //se esiste un file dello stesso nome allora lo elimino
            if (File.Exists(m_ReportPathFile))
            {
                // The output stream below is opened with FileMode.Append. Removing an old file
                // first makes the new PDF start at byte zero instead of after the old content.
                File.Delete(m_ReportPathFile);
            }
            //Creazione del documento in memoria
           
            m_document = new Document(PageSize.A4);

            //creazione del file temporaneo 
            string tempIntro = Path.GetTempFileName();
            // GetTempFileName creates an empty .tmp file. It is deleted and only its unique name
            // is kept, with the extension changed to .pdf.
            File.Delete(tempIntro);
            tempIntro = tempIntro.Replace(".tmp", ".pdf");

            //creazione del file temporaneo per i riferimenti biblio
            string tempBiblio = Path.GetTempFileName();
            // Same naming step for a second temporary file that will hold the bibliography pages.
            File.Delete(tempBiblio);
            tempBiblio = tempBiblio.Replace(".tmp", ".pdf");

            // Writes the introduction resource for the current language to disk so PdfReader can
            // open it from a path. The switch has no default branch, so a file is written only for
            // these five codes.
            switch (Definizioni.linguaCorrente)
            {
                case "ITA":
                    using (BinaryWriter writer = new BinaryWriter(File.OpenWrite(tempIntro)))
                    {
                        writer.Write(AlgoResource.Report_Statica_intro);
                    }
                    break;
                case "ENG":
                    using (BinaryWriter writer = new BinaryWriter(File.OpenWrite(tempIntro)))
                    {
                        writer.Write(AlgoResource.Report_Statica_intro_en);
                    }
                    break;
                case "DEU":
                    using (BinaryWriter writer = new BinaryWriter(File.OpenWrite(tempIntro)))
                    {
                        writer.Write(AlgoResource.Report_Statica_intro_de);
                    }
                    break;
                case "SPA":
                    using (BinaryWriter writer = new BinaryWriter(File.OpenWrite(tempIntro)))
                    {
                        writer.Write(AlgoResource.Report_Statica_intro_es);
                    }
                    break;
                case "FRA":
                    using (BinaryWriter writer = new BinaryWriter(File.OpenWrite(tempIntro)))
                    {
                        writer.Write(AlgoResource.Report_Statica_intro_fr);
                    }
                    break;
            }

            // Same language selection for the bibliography resource, again limited to the five
            // listed codes.
            switch (Definizioni.linguaCorrente)
            {
                case "ITA":
                    using (BinaryWriter writer = new BinaryWriter(File.OpenWrite(tempBiblio)))
                    {
                        writer.Write(AlgoResource.rif_biblio);
                    }
                    break;
                case "ENG":
                    using (BinaryWriter writer = new BinaryWriter(File.OpenWrite(tempBiblio)))
                    {
                        writer.Write(AlgoResource.rif_biblio_en);
                    }
                    break;
                case "DEU":
                    using (BinaryWriter writer = new BinaryWriter(File.OpenWrite(tempBiblio)))
                    {
                        writer.Write(AlgoResource.rif_biblio_de);
                    }
                    break;
                case "SPA":
                    using (BinaryWriter writer = new BinaryWriter(File.OpenWrite(tempBiblio)))
                    {
                        writer.Write(AlgoResource.rif_biblio_es);
                    }
                    break;
                case "FRA":
                    using (BinaryWriter writer = new BinaryWriter(File.OpenWrite(tempBiblio)))
                    {
                        writer.Write(AlgoResource.rif_biblio_fr);
                    }
                    break;
            }

            //creazione della stampa vero e proprio
            FileStream sw = new FileStream(m_ReportPathFile, FileMode.Append);
            // Binds the document to the output stream; whatever is added to m_document from here
            // on goes into this file.
            PdfWriter pdfWriter = PdfWriter.GetInstance(m_document, sw);

            //aggiunge le meta informazioni
            AggiungeMetaInformazioni();
            m_document.Open();
            
            // Direct content is the layer where imported pages are drawn as templates, apart from
            // the flowing paragraph content.
            PdfContentByte cb = pdfWriter.DirectContent;
            PdfReader readtemp = new PdfReader(tempIntro);
            PdfReader readtempBiblio = new PdfReader(tempBiblio);

            try
            {
                // Each report kind ends with bibliography pages 1 and 2. Only the static
                // calculation also adds introduction pages before its data.
                m_document.NewPage();
                switch (m_TipoStampa)
                {
                    case TipoOutput.CalcoloIdraulico:
                        AggiungeDatiCalcoloIdraulico();
                        m_document.NewPage();
                        // Imported pages are numbered from 1. The variable page is declared in
                        // this first case, and because all switch sections share one scope, the
                        // later cases reuse it and assign it before each read.
                        PdfImportedPage page = pdfWriter.GetImportedPage(readtempBiblio, 1);
                        cb.AddTemplate(page, 1, 0, 0, 1, 0, 0);
                        m_document.NewPage();
                        page = pdfWriter.GetImportedPage(readtempBiblio, 2);
                        cb.AddTemplate(page, 1, 0, 0, 1, 0, 0);
                        break;
                    case TipoOutput.CalcoloStatico:
                        // Introduction pages are added one per new page: pages 1 to 17 for every
                        // language, and 18 and 19 as well when the language is not ITA.
                        m_document.NewPage();
                        PdfImportedPage page1 = pdfWriter.GetImportedPage(readtemp, 1);
                        cb.AddTemplate(page1, 1, 0, 0, 1, 0, 0);


                        m_document.NewPage();
                        page1 = pdfWriter.GetImportedPage(readtemp, 2);
                        cb.AddTemplate(page1, 1, 0, 0, 1, 0, 0);



                        m_document.NewPage();
                        page1 = pdfWriter.GetImportedPage(readtemp, 3);
                        cb.AddTemplate(page1, 1, 0, 0, 1, 0, 0);

                        m_document.NewPage();
                        page1 = pdfWriter.GetImportedPage(readtemp, 4);
                        cb.AddTemplate(page1, 1, 0, 0, 1, 0, 0);

                        m_document.NewPage();
                        page1 = pdfWriter.GetImportedPage(readtemp, 5);
                        cb.AddTemplate(page1, 1, 0, 0, 1, 0, 0);

                        m_document.NewPage();
                        page1 = pdfWriter.GetImportedPage(readtemp, 6);
                        cb.AddTemplate(page1, 1, 0, 0, 1, 0, 0);

                        m_document.NewPage();
                        page1 = pdfWriter.GetImportedPage(readtemp, 7);
                        cb.AddTemplate(page1, 1, 0, 0, 1, 0, 0);

                        m_document.NewPage();
                        page1 = pdfWriter.GetImportedPage(readtemp, 8);
                        // The two-argument AddTemplate places the page at the origin without a
                        // transform, the same result as the identity matrix used for the other
                        // pages.
                        cb.AddTemplate(page1, 0, 0);

                        m_document.NewPage();
                        page1 = pdfWriter.GetImportedPage(readtemp, 9);
                        cb.AddTemplate(page1, 0, 0);

                        m_document.NewPage();
                        page1 = pdfWriter.GetImportedPage(readtemp, 10);
                        cb.AddTemplate(page1, 1, 0, 0, 1, 0, 0);

                        m_document.NewPage();
                        page1 = pdfWriter.GetImportedPage(readtemp, 11);
                        cb.AddTemplate(page1, 1, 0, 0, 1, 0, 0);

                        m_document.NewPage();
                        page1 = pdfWriter.GetImportedPage(readtemp, 12);
                        cb.AddTemplate(page1, 1, 0, 0, 1, 0, 0);

                        m_document.NewPage();
                        page1 = pdfWriter.GetImportedPage(readtemp, 13);
                        cb.AddTemplate(page1, 1, 0, 0, 1, 0, 0);

                        m_document.NewPage();
                        page1 = pdfWriter.GetImportedPage(readtemp, 14);
                        cb.AddTemplate(page1, 1, 0, 0, 1, 0, 0);

                        m_document.NewPage();
                        page1 = pdfWriter.GetImportedPage(readtemp, 15);
                        cb.AddTemplate(page1, 1, 0, 0, 1, 0, 0);

                        m_document.NewPage();
                        page1 = pdfWriter.GetImportedPage(readtemp, 16);
                        cb.AddTemplate(page1, 1, 0, 0, 1, 0, 0);

                        m_document.NewPage();
                        page1 = pdfWriter.GetImportedPage(readtemp, 17);
                        cb.AddTemplate(page1, 1, 0, 0, 1, 0, 0);

                        m_document.NewPage();
                        // Pages 18 and 19 are read only for languages other than ITA, so the
                        // Italian introduction resource needs just 17 pages while the others need
                        // 19.
                        if (Definizioni.linguaCorrente != "ITA")
                        {
                            page1 = pdfWriter.GetImportedPage(readtemp, 18);
                            cb.AddTemplate(page1, 1, 0, 0, 1, 0, 0);

                            m_document.NewPage();
                            page1 = pdfWriter.GetImportedPage(readtemp, 19);
                            cb.AddTemplate(page1, 1, 0, 0, 1, 0, 0);
                            m_document.NewPage();

                        }
                        // Computed static-calculation content follows the introduction pages; the
                        // bibliography is appended after it on fresh pages.
                        AggiungeDatiCalcoloStatico();
                        m_document.NewPage();
                        page = pdfWriter.GetImportedPage(readtempBiblio, 1);
                        cb.AddTemplate(page, 1, 0, 0, 1, 0, 0);

                        m_document.NewPage();
                        page = pdfWriter.GetImportedPage(readtempBiblio, 2);
                        cb.AddTemplate(page, 1, 0, 0, 1, 0, 0);
                        break;
                    case TipoOutput.PluvialiGrondaie:
                        // Rainwater report kinds add only their own data and then the two
                        // bibliography pages, with no introduction.
                        AggiungePluvialiGrondaie();
                        m_document.NewPage();
                        page = pdfWriter.GetImportedPage(readtempBiblio, 1);
                        cb.AddTemplate(page, 1, 0, 0, 1, 0, 0);
                        m_document.NewPage();
                        page = pdfWriter.GetImportedPage(readtempBiblio, 2);
                        cb.AddTemplate(page, 1, 0, 0, 1, 0, 0);
                        break;
                    case TipoOutput.PluvialiScarico:
                        AggiungePluvialiScarico();

                        m_document.NewPage();
                        page = pdfWriter.GetImportedPage(readtempBiblio, 1);
                        cb.AddTemplate(page, 1, 0, 0, 1, 0, 0);
                        m_document.NewPage();
                        page = pdfWriter.GetImportedPage(readtempBiblio, 2);
                        cb.AddTemplate(page, 1, 0, 0, 1, 0, 0);

                        break;
                    case TipoOutput.PluvialiVerticali:
                        AggiungePluvialiVerticali();
                        m_document.NewPage();
                        page = pdfWriter.GetImportedPage(readtempBiblio, 1);
                        cb.AddTemplate(page, 1, 0, 0, 1, 0, 0);
                        m_document.NewPage();
                        page = pdfWriter.GetImportedPage(readtempBiblio, 2);
                        cb.AddTemplate(page, 1, 0, 0, 1, 0, 0);

                        break;

                }
                
                // Closing the document completes the PDF. It sits inside the try block so that
                // errors raised while finishing the file reach the same handlers.
                m_document.Close();
            
            }
            catch (DocumentException de)
            {
                // Errors are only shown to the user. Execution then continues to the view or print
                // step below, whether or not the file was completed.
                MessageBox.Show(de.Message + Environment.NewLine + de.StackTrace);
            }
            catch (IOException ioe)
            {
                MessageBox.Show(ioe.Message + Environment.NewLine + ioe.StackTrace);
            }
            //avviare il documento pdf se non si deve solo stampare
            if (m_azione == AzionePdf.Visualizza)
            {
                Process proc = new Process();
                proc.StartInfo.FileName = m_ReportPathFile;
                proc.StartInfo.UseShellExecute = true;
                proc.Start();
            }
            // The print action runs an external tool with a print-to-default-printer option. The
            // path is wrapped in quotes so that folders with spaces stay a single argument.
            if (m_azione == AzionePdf.Stampa)
            {
                Process.Start("SumatraPDF.exe", "-print-to-default \"" + m_ReportPathFile + "\"");
            }
        }

        //TEST STAMPA
        private void StampaTest()
        {
            // Runs the same external print tool from the executable's folder and waits until it
            // exits before returning.
            Process myProcess = new Process();
            myProcess.StartInfo.WorkingDirectory = Definizioni.pathEseguibile;
            myProcess.StartInfo.FileName = "SumatraPDF.exe";
            myProcess.StartInfo.Arguments = "-print-to-default $file.pdf";
            myProcess.StartInfo.UseShellExecute = true;
            myProcess.Start();
            myProcess.WaitForExit();

        }

        /// <summary>
        /// Sets the document information fields and the repeating header and footer for every page.
        /// </summary>
        private void AggiungeMetaInformazioni()
        {
            m_document.AddAuthor("Norrivex");
            m_document.AddSubject(m_TitoloDocumento);
            // The title records the generation date in the current culture's short date format.
            m_document.AddTitle("Report " + DateTime.Now.ToShortDateString());

            // The false argument means the header shows only the phrase, with no page number.
            HeaderFooter header = new HeaderFooter(new Phrase(m_TitoloDocumento), false);

            // Alignment 1 is iText's centre alignment.
            header.Alignment = 1;
            m_document.Header = header;

            // The true argument appends the page number after the phrase, so each footer reads the
            // word followed by the current page number.
            HeaderFooter footer = new HeaderFooter(new Phrase("pagina "), true);
            // Alignment 2 is iText's right alignment, so the page number sits at the right edge.
            footer.Alignment = 2;
            m_document.Footer = footer;

        }

    }
}
