/*
 * Writes the roof-gutter and downpipe section of a PDF report with iTextSharp.
 * AggiungePluvialiGrondaie first calls AggiungeParteComunePluviali for the shared headings,
 * formula text and two scaled pictures. It then adds the gutter formulas, a bulleted list of
 * symbol definitions and a four-column data table filled from the first row of m_rete. Both
 * methods append to m_document, so elements appear in the PDF in exactly the order of the Add
 * calls. The two Appendline overloads each add one four-cell row to tableStatica, and ImmagineJpeg
 * turns a System.Drawing image into JPEG bytes that iTextSharp can load.
 */
using System;
using System.Collections.Generic;

using System.Data.OleDb;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.html.simpleparser;
using System.Drawing;
using System.Drawing.Imaging;
namespace Norrivex.Classi
{
    public partial class clsToPDF
    {
        #region REPORT GRONDE E PLUVIALI
        //RELAZIONE GRONDE COMPLETA
        private void AggiungePluvialiGrondaie()
        {

            // The shared roof-area text and pictures are emitted first, so they come before the
            // gutter material; moving this call would move that block within the report.
            AggiungeParteComunePluviali();

            //aggiungo i dati di progetto
            PdfPCell pdfcell = null;
            Paragraph par = null;

            Phrase ph = null;
            Paragraph fi = new Paragraph("φ", m_FontSymbol);

            // Section title and introductory text for the gutter check, taken from localized
            // resources.
            m_document.Add(_tit(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__183));
            m_document.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__184));
            // The formula Q with L = 0.9 Q with N is assembled as one Phrase, so the plain runs
            // from _par and the "L" and "N" runs from _ped are added to the document as a single
            // element.
            ph = new Phrase();
            ph.Add(_par(" Q"));
            ph.Add(_ped("L"));
            ph.Add(_par(" = 0.9Q "));
            ph.Add(_ped("N"));

            // The Phrase is added on its own; the blank paragraph after it provides the vertical
            // spacing before the symbol explanations.
            m_document.Add(ph);
            m_document.Add(_par(" "));
            m_document.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__33));

            // iTextSharp List(false, 20) creates an unnumbered list whose items are indented by 20
            // points.
            List list = new List(false, 20);
            ph = new Phrase();
            ph.Add(_par("Q"));
            ph.Add(_ped("L"));
            ph.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__185));
            list.Add(new ListItem(ph));
            list.Add(new ListItem(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__186));
            ph = new Phrase();
            ph.Add(_par("Q"));
            ph.Add(_ped("N"));
            ph.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__187));
            // The second part of this item restates Q with N as a formula; in the runs added to
            // the Phrase, "1.25" follows the E run and "-5" follows "10", both passed through
            // _api.
            ph.Add(_par("Q"));
            ph.Add(_ped("N"));
            ph.Add(_par(" = 2.78A"));
            ph.Add(_ped("E"));
            ph.Add(_api("1.25"));
            ph.Add(_par("10"));
            ph.Add(_api("-5"));
            ph.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__188));
            // This list item holds the whole Q with N explanation together with its formula, so it
            // appears as one bullet.
            list.Add(new ListItem(ph));

            m_document.Add(list);

            // States the design condition; the Phrase below places the "L" runs from _ped after
            // each resource text, followed by the literal ">Q.".
            m_document.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__189));
            ph = new Phrase();
            ph.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__190));
            ph.Add(_ped("L"));
            ph.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__191));
            ph.Add(_ped("L"));
            ph.Add(_par(">Q."));
            m_document.Add(ph);
            // Two blank paragraphs separate the condition text from the table.
            m_document.Add(_par(" "));
            m_document.Add(_par(" "));

            // Widths are relative: 60+20+20+20 = 120, so the first column gets 60/120 = 50% of the
            // table and each of the others about 16.7%; the table spans 80% of the page text
            // width.
            PdfPTable tab = new PdfPTable(4);
            tab.WidthPercentage = 80;
            tab.SetWidths(new float[] { 60, 20, 20, 20 });
            par = new Paragraph(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__192, m_FontGrassetto);
            pdfcell = new PdfPCell(par);
            pdfcell.Padding = 5;
            // The title cell spans all four columns, so it fills a whole row; every later cell
            // fills rows of four from left to right.
            pdfcell.Colspan = 4;
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            // Bold header row: parameter, symbol, unit and value, in the same order as the data
            // rows below.
            par = new Paragraph(Norrivex.Resources.AlgoResource.parametro, m_FontGrassetto);
            pdfcell = new PdfPCell(par);
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_LEFT;
            tab.AddCell(pdfcell);
            par = new Paragraph(Norrivex.Resources.AlgoResource.sigla, m_FontGrassetto);
            pdfcell = new PdfPCell(par);
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            par = new Paragraph(Norrivex.Resources.AlgoResource.unita, m_FontGrassetto);
            pdfcell = new PdfPCell(par);
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            par = new Paragraph(Norrivex.Resources.AlgoResource.valore, m_FontGrassetto);
            pdfcell = new PdfPCell(par);
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            // Each data row is four AddCell calls in a fixed order; adding or removing a single
            // cell would shift every following cell into the wrong column.
            pdfcell = new PdfPCell(_nor(Norrivex.Resources.AlgoResource.area_tetto));
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_LEFT;
            tab.AddCell(pdfcell);
            pdfcell.Padding = 5;
            pdfcell = new PdfPCell(_nor(Norrivex.Resources.AlgoResource.area_tetto_simbolo));
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            pdfcell = new PdfPCell(_nor(Norrivex.Resources.AlgoResource.unita_mq));
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            // Values are read from the first row of m_rete, so the table must contain at least one
            // row and the named columns, otherwise the indexers throw; a DBNull value prints as an
            // empty string.
            par = new Paragraph(m_rete.Rows[0]["AreaTetto"].ToString(), m_FontNormale);
            pdfcell = new PdfPCell(par);
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            pdfcell = new PdfPCell(_nor(Norrivex.Resources.AlgoResource.coefficente_udometrico));
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_LEFT;
            tab.AddCell(pdfcell);
            pdfcell = new PdfPCell(_nor(Norrivex.Resources.AlgoResource.coefficente_udometrico_simbolo));
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            pdfcell = new PdfPCell(_nor(Norrivex.Resources.AlgoResource.unita_lsha));
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            // Udometric coefficient value, printed as stored, without rounding.
            par = new Paragraph(m_rete.Rows[0]["CoefficienteUdometrico"].ToString(), m_FontNormale);
            pdfcell = new PdfPCell(par);
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            pdfcell = new PdfPCell(_nor(Norrivex.Resources.AlgoResource.portata_progetto));
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_LEFT;
            tab.AddCell(pdfcell);
            // The design flow symbol is plain "Q" with no subscript, unlike Q with L in the last
            // row.
            par = new Paragraph("Q", m_FontNormale);
            pdfcell = new PdfPCell(par);
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            pdfcell = new PdfPCell(_nor(Norrivex.Resources.AlgoResource.unita_ls));
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            // Design flow, again read straight from the first data row.
            par = new Paragraph(m_rete.Rows[0]["PortataProgetto"].ToString(), m_FontNormale);
            pdfcell = new PdfPCell(par);
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            // The label cell appends the "producer" column to the gutter-diameter text, so the
            // manufacturer name appears in the parameter column.
            pdfcell = new PdfPCell(_nor(Norrivex.Resources.AlgoResource.diametro_gronda + " " + m_rete.Rows[0]["producer"].ToString()));
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_LEFT;
            tab.AddCell(pdfcell);
            pdfcell = new PdfPCell(_nor(Norrivex.Resources.AlgoResource.diametro_gronda_simbolo));
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            pdfcell = new PdfPCell(_nor(Norrivex.Resources.AlgoResource.unita_mm));
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            par = new Paragraph(m_rete.Rows[0]["DiametroGronda"].ToString(), m_FontNormale);
            pdfcell = new PdfPCell(par);
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            pdfcell = new PdfPCell(_nor(Norrivex.Resources.AlgoResource.Portata_gronda_progetto));
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_LEFT;
            tab.AddCell(pdfcell);
            // Subscripted symbol built directly from two Paragraphs, with "L" in m_FontPedice,
            // then wrapped in a single cell.
            ph = new Phrase();
            ph.Add(new Paragraph("Q", m_FontNormale));
            ph.Add(new Paragraph("L", m_FontPedice));
            pdfcell = new PdfPCell(ph);
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            pdfcell = new PdfPCell(_nor(Norrivex.Resources.AlgoResource.unita_ls));
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            // Gutter capacity value, which the condition stated above compares with the design
            // flow.
            par = new Paragraph(m_rete.Rows[0]["PortataGrondaCapacitaProgetto"].ToString(), m_FontNormale);
            pdfcell = new PdfPCell(par);
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tab.AddCell(pdfcell);
            // The table is added only after all of its cells have been queued, as the last element
            // of the section.
            m_document.Add(tab);
        }
        //AREA TETTO COMUNE PLUVIALI E GRONDAIE
        private void AggiungeParteComunePluviali()
        {
            Phrase ph = null;
            Paragraph fi = new Paragraph("φ", m_FontSymbol);
            // Three titled subsections follow, each closed by two blank paragraphs used as
            // spacing.
            m_document.Add(_tit(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__164));
            m_document.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__165));
            m_document.Add(_par(" "));
            m_document.Add(_par(" "));
            m_document.Add(_tit(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__166));
            m_document.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__167));
            // The runoff formula is written as literal text rather than built from separate runs.
            m_document.Add(_par(" Q = uAC"));
            m_document.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__168));
            m_document.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__169));
            m_document.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__170));
            m_document.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__171));
            m_document.Add(_par(" "));
            m_document.Add(_par(" "));
            m_document.Add(_tit(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__172));
            m_document.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__173));
            m_document.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__174));
            m_document.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__175));
            m_document.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__176));
            m_document.Add(_par(" "));
            m_document.Add(_par(" "));
            // The "2.2 " prefix is hard-coded, so this heading number does not follow any
            // automatic numbering.
            m_document.Add(_tit("2.2 " + Norrivex.Resources.AlgoResource.ALG_RES_STR__26));
            m_document.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__177));
            m_document.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__178));
            m_document.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__179));
            m_document.Add(_par(" "));
            m_document.Add(_par(" "));

            // The resource image is encoded to JPEG bytes and loaded by iTextSharp, then scaled to
            // 60% of its natural size before being placed inline.
            iTextSharp.text.Image pic = iTextSharp.text.Image.GetInstance(ImmagineJpeg(Norrivex.Resources.AlgoResource.pluviali_1));
            pic.ScalePercent(60F);
            m_document.Add(pic);
            m_document.Add(_par(" "));
            m_document.Add(_par(" "));
            m_document.Add(_tit(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__180));
            // Heading text with the "tot" run from _ped placed between two resource strings.
            ph = new Phrase();
            ph.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__181));
            ph.Add(_ped("tot"));
            ph.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__182));
            m_document.Add(ph);
            // The second picture is reused through the same variable and scaled slightly smaller,
            // to 55%.
            pic = iTextSharp.text.Image.GetInstance(ImmagineJpeg(Norrivex.Resources.AlgoResource.pluviali_2));
            pic.ScalePercent(55F);
            m_document.Add(pic);
            m_document.Add(_par(" "));
            m_document.Add(_par(" "));
        }
        /// <summary>
        /// Adds one row to tableStatica with the value printed exactly as given; each call adds all
        /// four cells, so rows stay aligned only when tableStatica has four columns.
        /// </summary>
        private void Appendline(string parametro, string simbolo, string unità, string valore)
        {
            Paragraph par = null;
            PdfPCell pdfcell = null;
            // The parameter name is left aligned; the symbol, unit and value cells are centered,
            // as in the table above.
            pdfcell = new PdfPCell(_nor(parametro));
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_LEFT;
            tableStatica.AddCell(pdfcell);
            pdfcell.Padding = 5;
            pdfcell = new PdfPCell(_nor(simbolo));
            // Set the horizontal alignment to centered.
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tableStatica.AddCell(pdfcell);
            pdfcell = new PdfPCell(_nor(unità));
            // Set the padding to 5.
            pdfcell.Padding = 5;
            // Set the horizontal alignment to centered.
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tableStatica.AddCell(pdfcell);
            // The value cell uses m_FontNormale directly rather than going through _nor.
            par = new Paragraph(valore, m_FontNormale);
            pdfcell = new PdfPCell(par);
            // Set the padding to 5.
            pdfcell.Padding = 5;
            // Set the horizontal alignment to centered.
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tableStatica.AddCell(pdfcell);
        }
        //TABELLA RIASSUNTIVA PARAMETRI IN INGRESSO
        private void Appendline(string parametro, string simbolo, string unità, double valore)
        {
            Paragraph par = null;
            PdfPCell pdfcell = null;
            pdfcell = new PdfPCell(_nor(parametro));
            pdfcell.Padding = 5;
            pdfcell.HorizontalAlignment = Element.ALIGN_LEFT;
            tableStatica.AddCell(pdfcell);
            pdfcell.Padding = 5;
            pdfcell = new PdfPCell(_nor(simbolo));
            // Set the horizontal alignment to centered.
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tableStatica.AddCell(pdfcell);
            pdfcell = new PdfPCell(_nor(unità));
            // Set the padding to 5.
            pdfcell.Padding = 5;
            // Set the horizontal alignment to centered.
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tableStatica.AddCell(pdfcell);
            // Math.Round to three decimals uses banker's rounding at exact midpoints, and ToString
            // follows the current culture, so 1.23456 prints as 1.235 and may use a comma as the
            // decimal separator.
            par = new Paragraph((Math.Round(valore, 3)).ToString(), m_FontNormale);
            pdfcell = new PdfPCell(par);
            // Set the padding to 5.
            pdfcell.Padding = 5;
            // Set the horizontal alignment to centered.
            pdfcell.HorizontalAlignment = Element.ALIGN_CENTER;
            tableStatica.AddCell(pdfcell);
        }

        /// <summary>
        /// Encodes the image into an in-memory JPEG and returns its bytes; a null argument throws
        /// when Save is called.
        /// </summary>
        private static byte[] ImmagineJpeg(System.Drawing.Image immagine)
        {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                // JPEG is lossy, so the bytes returned are a recompressed copy of the image, not
                // its original encoding.
                immagine.Save(ms, ImageFormat.Jpeg);
                // ToArray copies the stream contents before the using block disposes the stream,
                // so the returned array stays valid.
                return ms.ToArray();
            }
        }
        #endregion
    }
}
