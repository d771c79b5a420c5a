/*
 * Renders the hydraulic-calculation chapter of a PDF report by appending text, formula phrases and
 * tables to m_document. The first row of m_generale supplies tipoRete, which decides which
 * sections and table columns appear. m_rete holds node rows (Tipo 'N') and branch rows (Tipo 'R'),
 * m_rami maps a node GUID (codnodo) to the GUID of an m_rete row, and m_distintaBase feeds the
 * closing parts list. Formulas are printed as text only. The document must already be open. The
 * wide branch table goes on a landscape A4 page, and portrait A4 is restored before the parts
 * list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Norrivex.Resources;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Norrivex.Classi
{
    /// <summary>
    /// Classe per la generazione dei PDF.
    /// </summary>
    public partial class clsToPDF
    {

        /// <summary>
        /// Takes no input and returns nothing; everything it produces goes straight into
        /// m_document, in code order. It reads m_generale.Rows[0] many times, so that row must
        /// exist: the DataRowCollection indexer throws on an empty table. tipoRete is lower-cased
        /// before each comparison, which makes the match case-insensitive. Each element is added as
        /// soon as it is built, so an exception part-way through leaves the earlier content already
        /// in the document.
        /// </summary>
        private void AggiungeDatiCalcoloIdraulico()
        {
            // Scratch variables shared by every block below. Each block assigns a fresh PdfPCell,
            // Paragraph, Phrase, PdfPTable or List before configuring it, so nothing already
            // handed to m_document is changed later.
            PdfPCell cell = null;
            Paragraph par = null;
            Phrase phrase = null;
            PdfPTable table = null;
            List list = null;
            // The four symbol paragraphs use m_FontSymbol and are built once. The same instances
            // are then inserted into many phrases and table headers below, so changing one of them
            // changes every formula that uses it.
            Paragraph greco_phi = new Paragraph("φ", m_FontSymbol);
            Paragraph greco_radice = new Paragraph("√", m_FontSymbol);
            Paragraph greco_sigma = new Paragraph("∑", m_FontSymbol);
            Paragraph greco_chi = new Paragraph("χ", m_FontSymbol);

            // The opening title, subtitle and paragraphs come from AlgoResource, so their wording
            // follows that resource set. The " " paragraphs that recur throughout only add
            // vertical space between blocks.
            m_document.Add(_tit(AlgoResource.ALG_RES_STR_REP_HYD__1));
            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__2));
            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__3));

            m_document.Add(_par(" "));
            m_document.Add(_par(" "));

            m_document.Add(_sub(AlgoResource.ALG_RES_STR_REP_HYD__4));
            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__5));
            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__6));

            // Formula phrases are assembled fragment by fragment and read left to right in Add
            // order, with the _ped and _api pieces placed right after the letter they follow. The
            // text is printed only, and no value is computed from it, so the copies of this
            // formula repeated further down must be kept in step with it by hand.
            phrase = new Phrase();
            phrase.Add(_par("     Q"));
            phrase.Add(_ped("c"));
            phrase.Add(_par(" = 2.78S"));
            phrase.Add(greco_phi);
            phrase.Add(_par("ad"));
            phrase.Add(_api("n"));
            phrase.Add(_ped("c"));
            m_document.Add(phrase);

            m_document.Add(_par(" "));
            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__7));
            m_document.Add(_par(" "));

            // A List(false, 20) with an empty ListSymbol chunk gives unnumbered items indented by
            // 20 with no visible bullet. The same pattern is reused for the later symbol-by-symbol
            // lists.
            list = new List(false, 20);
            list.ListSymbol = new Chunk("");
            list.Add(new ListItem(_par(AlgoResource.ALG_RES_STR_REP_HYD__8)));

            // φ comes first in its own font, then the resource sentence, so the symbol and its
            // explanation share one list item.
            phrase = new Phrase();
            phrase.Add(greco_phi);
            phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__9));
            list.Add(new ListItem(phrase));

            list.Add(new ListItem(_par(AlgoResource.ALG_RES_STR_REP_HYD__10)));
            list.Add(new ListItem(_par(AlgoResource.ALG_RES_STR_REP_HYD__11)));

            phrase = new Phrase();
            phrase.Add(_par("d"));
            phrase.Add(_ped("c"));
            phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__12));
            list.Add(new ListItem(phrase));

            m_document.Add(list);

            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__13));

            // Built like the flow formula: resource text first, then base letters and _ped pieces
            // interleaved. Putting a fragment in the wrong place changes what the reader sees
            // without raising any error.
            phrase = new Phrase();
            phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__14));
            phrase.Add(_ped("c"));
            phrase.Add(_par("=T"));
            phrase.Add(_ped("e"));
            phrase.Add(_par("+T"));
            phrase.Add(_ped("r"));
            phrase.Add(_par("/1.5 " + AlgoResource.ALG_RES_STR_REP_HYD__15));
            m_document.Add(phrase);

            // The T r expression follows the same fragment pattern, with resource sentences before
            // and after the formula text.
            phrase = new Phrase();
            phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__16));
            phrase.Add(_ped("r"));
            phrase.Add(_par(" = L/v"));
            phrase.Add(_ped("r"));
            phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__17));
            m_document.Add(phrase);

            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__18));
            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__19));

            // Restates the flow formula inline between two resource sentences. It is a separate
            // copy of the fragments used above, so an edit to one does not carry over to the
            // other.
            phrase = new Phrase();
            phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__20));

            phrase.Add(_par("Q"));
            phrase.Add(_ped("c"));
            phrase.Add(_par(" = 2.78S"));
            phrase.Add(greco_phi);
            phrase.Add(_par("ad"));
            phrase.Add(_api("n"));
            phrase.Add(_ped("c"));
            phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__21));
            m_document.Add(phrase);

            // Four stand-alone resource paragraphs close the first chapter before two spacer lines
            // and the next title.
            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__22));

            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__23));

            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__24));

            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__25));

            m_document.Add(_par(" "));
            m_document.Add(_par(" "));

            // Second chapter title. Everything from here on depends on tipoRete, which is read
            // again from the first row of m_generale each time it is needed rather than stored
            // once.
            m_document.Add(_tit(AlgoResource.ALG_RES_STR_REP_HYD__26));

            // Runs for every tipoRete other than "bianca" after lower-casing, so both "nera" and
            // "mista" get this block. The block covers the explanatory text, the three fixed
            // coefficient tables and the two per-node sections gated by
            // nodo_portataAbitantiEquivalenti and nodo_portataUnitaScarico.
            if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() != "bianca")
            {
                m_document.Add(_par(" "));
                m_document.Add(_sub(AlgoResource.ALG_RES_STR_REP_HYD__27));
                m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__28));
                m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__29));
                m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__30));
                m_document.Add(_par(" "));
                m_document.Add(_sub(AlgoResource.ALG_RES_STR_REP_HYD__31));

                m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__32));
                m_document.Add(_par(" "));
                // Two forms of the node flow formula are printed, the second adding the P g and P
                // o factors. They are text only: the node values shown later come from m_rete, not
                // from evaluating these expressions.
                phrase = new Phrase();
                phrase.Add(_par("     Q"));
                phrase.Add(_ped("n"));
                phrase.Add(_par(" = "));
                phrase.Add(greco_phi);
                phrase.Add(_par("*D*N"));
                phrase.Add(_ped("ab"));
                phrase.Add(_par(" / 86400"));
                m_document.Add(phrase);
                m_document.Add(_par(" "));

                m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__33));
                m_document.Add(_par(" "));
                list = new List(false, 20);
                list.ListSymbol = new Chunk("");
                phrase = new Phrase();
                phrase.Add(greco_phi);
                phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__34));
                list.Add(new ListItem(phrase));
                list.Add(new ListItem(_par(AlgoResource.ALG_RES_STR_REP_HYD__35)));
                list.Add(new ListItem(_par(AlgoResource.ALG_RES_STR_REP_HYD__36)));
                m_document.Add(list);
                m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__37));
                m_document.Add(_par(" "));

                phrase = new Phrase();
                phrase.Add(_par("     Q"));
                phrase.Add(_ped("n"));
                phrase.Add(_par(" = "));
                phrase.Add(_par(" ( P"));
                phrase.Add(_ped("g"));
                phrase.Add(_par(" * P"));
                phrase.Add(_ped("o"));
                phrase.Add(_par(" * "));
                phrase.Add(greco_phi);
                phrase.Add(_par(" * D * N"));
                phrase.Add(_ped("ab"));
                phrase.Add(_par(" ) / 86400"));
                m_document.Add(phrase);
                m_document.Add(_par(" "));

                // The sentence explaining P g and P O is split around two _ped pieces, so the
                // resource strings HYD__38 and HYD__39 hold only the text before and after those
                // symbols.
                phrase = new Phrase();
                phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__38));
                phrase.Add(_ped("g"));
                phrase.Add(_par(" e P"));
                phrase.Add(_ped("O"));
                phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__39));
                m_document.Add(phrase);

                m_document.Add(_par(" "));
                m_document.Add(_par(" "));

                // Two equal-width columns ({25, 25} are relative weights) span half the available
                // width. After the bold header pair, each row pairs one label from HYD__42 to
                // HYD__50 with the matching entry from HYD__51 to HYD__59. Row one is HYD__42 with
                // HYD__51, and row nine is HYD__50 with HYD__59.
                table = new PdfPTable(2);
                table.WidthPercentage = 50;
                table.SetWidths(new float[] { 25, 25 });
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__40, m_FontGrassetto);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__41, m_FontGrassetto);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                // PdfPTable fills cells left to right and starts a new row every two cells, so
                // these resources must stay added in pairs. Dropping one cell would shift every
                // later value into the wrong column.
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__42, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__51, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__43, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__52, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__44, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__53, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__45, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__54, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__46, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__55, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__47, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__56, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__48, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__57, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__49, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__58, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__50, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__59, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                // Nine data rows of two cells plus the header make a complete grid, so every cell
                // is rendered.
                m_document.Add(table);

                m_document.Add(_par(" "));

                m_document.Add(_sub(AlgoResource.ALG_RES_STR_REP_HYD__60));
                m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__61));
                phrase = new Phrase();
                phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__62));
                phrase.Add(_ped("p"));
                phrase.Add(_par(" = K"));
                phrase.Add(_ped("r"));
                phrase.Add(_par("*"));
                phrase.Add(greco_radice);
                phrase.Add(_par("Qt"));
                phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__63));
                m_document.Add(phrase);
                m_document.Add(_par(" "));

                m_document.Add(_par(" "));

                // Three columns weighted 10:30:20 inside a table 60% wide, so they take 10%, 30%
                // and 20% of the available width. The header is HYD__64 to HYD__66 in bold.
                table = new PdfPTable(3);
                table.WidthPercentage = 60;
                table.SetWidths(new float[] { 10, 30, 20 });
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__64, m_FontGrassetto);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__65, m_FontGrassetto);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__66, m_FontGrassetto);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                // Each row is a category label, a description and a literal coefficient. The first
                // 26 rows share the category HYD__68, with descriptions HYD__67 and HYD__69 to
                // HYD__93. Their coefficients are 0.25 twice, 0.50 five times, 1.00 nine times,
                // 1.50 five times, 2.00 once and 2.50 four times.
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__67, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                // Coefficients are literal strings, so they print exactly as written whatever the
                // thread culture. The values read from m_rete further down go through ToString
                // instead.
                par = new Paragraph("0.25", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__69, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("0.25", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__70, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("0.50", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__71, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("0.50", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__72, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("0.50", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__73, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("0.50", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__74, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("0.50", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__75, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("1.00", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__76, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("1.00", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__77, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("1.00", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__78, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("1.00", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__79, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("1.00", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__80, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("1.00", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__81, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("1.00", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__82, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("1.00", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__83, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("1.00", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__84, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("1.50", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__85, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("1.50", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__86, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("1.50", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__87, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("1.50", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__88, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("1.50", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__89, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("2.00", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__90, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("2.50", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__91, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("2.50", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__92, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("2.50", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__68, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__93, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("2.50", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                // The last four rows switch the category to HYD__94, with descriptions HYD__95 to
                // HYD__98 and coefficients 0.30, 0.40, 1.00 and 1.50. The result is 30 data rows
                // of three cells, a whole multiple of the column count.
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__94, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__95, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("0.30", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__94, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__96, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("0.40", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__94, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__97, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("1.00", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__94, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__98, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("1.50", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                m_document.Add(table);

                // The centred bold caption follows the table it describes, and the blank paragraph
                // after it separates it from the next table.
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__99, m_FontGrassetto);
                par.Alignment = Element.ALIGN_CENTER;
                m_document.Add(par);

                par = new Paragraph(" ", m_FontParagrafo);
                m_document.Add(par);

                // A second two-column lookup table with three fixed rows: HYD__102 to HYD__104
                // against 0.5, 0.7 and 1, printed as literal text.
                table = new PdfPTable(2);
                table.WidthPercentage = 50;
                table.SetWidths(new float[] { 25, 25 });
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__100, m_FontGrassetto);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__101, m_FontGrassetto);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__102, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("0.5", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__103, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("0.7", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__104, m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("1", m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                m_document.Add(table);

                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__105, m_FontGrassetto);
                par.Alignment = Element.ALIGN_CENTER;
                m_document.Add(par);

                par = new Paragraph(" ", m_FontParagrafo);
                m_document.Add(par);
                // Subtitle HYD__106 and paragraph STR__1 are added even when neither of the two
                // filtered per-node sections below produces a table.
                par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__106, m_FontSottoTitoloParagrafo);
                m_document.Add(par);
                par = new Paragraph(AlgoResource.ALG_RES_STR__1, m_FontParagrafo);
                m_document.Add(par);
                par = new Paragraph(" ", m_FontParagrafo);
                m_document.Add(par);

                //ABITANTI EQUIVALENTI
                DataRow[] PQ_nodi_ab_equi = m_rete.Select("nodo_portataAbitantiEquivalenti > 0");
                // The filter only decides whether this section appears. It is shown when at least
                // one m_rete row has nodo_portataAbitantiEquivalenti greater than 0, and
                // DataTable.Select does not return rows where that column is null.
                if (PQ_nodi_ab_equi.Length > 0)
                {
                    // KeepTogether asks iText to move the whole table to the next page rather than
                    // split it across a page break.
                    table = new PdfPTable(3);
                    table.KeepTogether = true;
                    table.WidthPercentage = 60;
                    table.SetWidths(new float[] { 15, 25, 20 });

                    par = new Paragraph(AlgoResource.ALG_RES_STR__2, m_FontGrassetto);
                    cell = new PdfPCell(par);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);

                    par = new Paragraph(AlgoResource.ALG_RES_STR__3, m_FontGrassetto);
                    cell = new PdfPCell(par);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);

                    par = new Paragraph(AlgoResource.ALG_RES_STR__4, m_FontGrassetto);
                    cell = new PdfPCell(par);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);

                    // The array is then replaced by every node row (Tipo = 'N'), so all three
                    // tables list every node, including nodes whose value is 0, in the order
                    // Select returns. The same array drives all three loops, which keeps their
                    // rows aligned node by node.
                    PQ_nodi_ab_equi = m_rete.Select("Tipo = 'N'");
                    for (int i = 0; i < PQ_nodi_ab_equi.Length; i++)
                    {
                        DataRow dr = PQ_nodi_ab_equi[i];

                        par = new Paragraph(dr["nome"].ToString(), m_FontNormale);
                        cell = new PdfPCell(par);
                        cell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell);

                        // Values go through ToString, so a DBNull prints as an empty cell. The
                        // cell is still added, which keeps every row at exactly three cells.
                        par = new Paragraph(dr["nodo_numeroAbitantiEquivalenti"].ToString(), m_FontNormale);
                        cell = new PdfPCell(par);
                        cell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell);

                        par = new Paragraph(dr["nodo_DotazioneIdrica"].ToString(), m_FontNormale);
                        cell = new PdfPCell(par);
                        cell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell);
                    }
                    // The table is added only after all node rows are in, so KeepTogether can
                    // judge its full height.
                    m_document.Add(table);
                    par = new Paragraph(" ", m_FontParagrafo);
                    m_document.Add(par);

                    // Four columns weighted 15:25:20:20 in a table 80% wide, giving 15%, 25%, 20%
                    // and 20% of the available width. The header cells combine a bold label with φ
                    // or a small-font suffix.
                    table = new PdfPTable(4);
                    table.KeepTogether = true;
                    table.WidthPercentage = 80;
                    table.SetWidths(new float[] { 15, 25, 20, 20 });

                    par = new Paragraph(AlgoResource.ALG_RES_STR__2, m_FontGrassetto);
                    cell = new PdfPCell(par);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);

                    phrase = new Phrase();
                    // AddRange puts the bold label and the shared φ paragraph into one Phrase, so
                    // both sit in a single header cell.
                    phrase.AddRange(new IElement[] { new Paragraph(AlgoResource.ALG_RES_STR__5, m_FontGrassetto), greco_phi });
                    cell = new PdfPCell(phrase);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);

                    phrase = new Phrase();
                    // The bold label and the m_FontPedice "g " fragment share one cell. The next
                    // header does the same with STR__7 plus " P " and "O ", and each fragment
                    // carries its own trailing space.
                    phrase.AddRange(new IElement[] { new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__107, m_FontGrassetto), new Paragraph("g ", m_FontPedice) });
                    cell = new PdfPCell(phrase);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);

                    phrase = new Phrase();
                    phrase.AddRange(new IElement[] { new Paragraph(AlgoResource.ALG_RES_STR__7 + " P ", m_FontGrassetto), new Paragraph("O ", m_FontPedice) });
                    cell = new PdfPCell(phrase);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);

                    // Reuses the all-node array, so this table has one row per node in the same
                    // order as the table above.
                    for (int i = 0; i < PQ_nodi_ab_equi.Length; i++)
                    {
                        DataRow dr = PQ_nodi_ab_equi[i];

                        par = new Paragraph(dr["nome"].ToString(), m_FontNormale);
                        cell = new PdfPCell(par);
                        cell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell);

                        par = new Paragraph(dr["nodo_CoefficenteAfflussoRete"].ToString(), m_FontNormale);
                        cell = new PdfPCell(par);
                        cell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell);

                        par = new Paragraph(dr["nodo_CoefficentePuntaGiornaliero"].ToString(), m_FontNormale);
                        cell = new PdfPCell(par);
                        cell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell);

                        par = new Paragraph(dr["nodo_CoefficentePuntaOrario"].ToString(), m_FontNormale);
                        cell = new PdfPCell(par);
                        cell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell);
                    }
                    m_document.Add(table);
                    par = new Paragraph(" ", m_FontParagrafo);
                    m_document.Add(par);

                    // Third table, with the same 15:25:20 layout at 60% width. It pairs each
                    // node's nodo_PortataNeraMedia with its nodo_portataAbitantiEquivalenti, the
                    // column whose positive value made this section appear.
                    table = new PdfPTable(3);
                    table.KeepTogether = true;
                    table.WidthPercentage = 60;
                    table.SetWidths(new float[] { 15, 25, 20 });

                    par = new Paragraph(AlgoResource.ALG_RES_STR__2, m_FontGrassetto);
                    cell = new PdfPCell(par);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);

                    phrase = new Phrase();
                    phrase.AddRange(new IElement[] { new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__108, m_FontGrassetto), new Paragraph("nm ", m_FontPedice) });
                    cell = new PdfPCell(phrase);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);

                    phrase = new Phrase();
                    phrase.AddRange(new IElement[] { new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__109, m_FontGrassetto), new Paragraph("np ", m_FontPedice) });
                    cell = new PdfPCell(phrase);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);

                    for (int i = 0; i < PQ_nodi_ab_equi.Length; i++)
                    {
                        DataRow dr = PQ_nodi_ab_equi[i];

                        par = new Paragraph(dr["nome"].ToString(), m_FontNormale);
                        cell = new PdfPCell(par);
                        cell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell);

                        par = new Paragraph(dr["nodo_PortataNeraMedia"].ToString(), m_FontNormale);
                        cell = new PdfPCell(par);
                        cell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell);

                        par = new Paragraph(dr["nodo_portataAbitantiEquivalenti"].ToString(), m_FontNormale);
                        cell = new PdfPCell(par);
                        cell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell);
                    }
                    m_document.Add(table);
                    par = new Paragraph(" ", m_FontParagrafo);
                    m_document.Add(par);

                    // Caption HYD__110 closes the section and is only added when the section
                    // itself is.
                    par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__110, m_FontGrassetto);
                    par.Alignment = Element.ALIGN_CENTER;
                    m_document.Add(par);

                    par = new Paragraph(" ", m_FontParagrafo);
                    m_document.Add(par);
                }

                //UNITA SCARICO
                DataRow[] PQ_nodi_unita_scarico = m_rete.Select("nodo_portataUnitaScarico > 0");
                // Same pattern as the previous section. The nodo_portataUnitaScarico > 0 filter
                // only decides whether the table is shown; the rows are then replaced by all Tipo
                // = 'N' nodes, so nodes with 0 or null there are listed too.
                if (PQ_nodi_unita_scarico.Length > 0)
                {
                    // Four columns at 80% width, weighted 15:25:20:20. Each row has the node name,
                    // nodo_portataTotaleApparecchiIdrosnitari, nodo_CoefficenteFrequenza and
                    // nodo_portataUnitaScarico, always four cells per node.
                    table = new PdfPTable(4);
                    table.KeepTogether = true;
                    table.WidthPercentage = 80;
                    table.SetWidths(new float[] { 15, 25, 20, 20 });

                    par = new Paragraph(AlgoResource.ALG_RES_STR__2, m_FontGrassetto);
                    cell = new PdfPCell(par);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);

                    par = new Paragraph(AlgoResource.ALG_RES_STR__9, m_FontGrassetto);
                    cell = new PdfPCell(par);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);

                    par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__111, m_FontGrassetto);
                    cell = new PdfPCell(par);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);

                    phrase = new Phrase();
                    // STR__28 and " Q" are joined into one bold paragraph and followed by the
                    // small-font "np ", all inside one header cell.
                    phrase.AddRange(new IElement[] { new Paragraph(AlgoResource.ALG_RES_STR__28 + " Q", m_FontGrassetto), new Paragraph("np ", m_FontPedice) });
                    cell = new PdfPCell(phrase);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);

                    PQ_nodi_unita_scarico = m_rete.Select("Tipo = 'N'");
                    for (int i = 0; i < PQ_nodi_unita_scarico.Length; i++)
                    {
                        DataRow dr = PQ_nodi_unita_scarico[i];

                        par = new Paragraph(dr["nome"].ToString(), m_FontNormale);
                        cell = new PdfPCell(par);
                        cell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell);

                        par = new Paragraph(dr["nodo_portataTotaleApparecchiIdrosnitari"].ToString(), m_FontNormale);
                        cell = new PdfPCell(par);
                        cell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell);

                        par = new Paragraph(dr["nodo_CoefficenteFrequenza"].ToString(), m_FontNormale);
                        cell = new PdfPCell(par);
                        cell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell);

                        par = new Paragraph(dr["nodo_portataUnitaScarico"].ToString(), m_FontNormale);
                        cell = new PdfPCell(par);
                        cell.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.AddCell(cell);
                    }
                    // Caption HYD__112 follows the table and, like the table, is only added when
                    // some node has a positive nodo_portataUnitaScarico.
                    m_document.Add(table);
                    par = new Paragraph(" ", m_FontParagrafo);
                    m_document.Add(par);

                    par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__112, m_FontGrassetto);
                    par.Alignment = Element.ALIGN_CENTER;
                    m_document.Add(par);

                    par = new Paragraph(" ", m_FontParagrafo);
                    m_document.Add(par);
                }
            }

            // Runs for every tipoRete other than "nera", so "bianca" and "mista" get it. For
            // "mista" both this block and the one above are emitted, in that order.
            if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() != "nera")
            {
                par = new Paragraph(" ", m_FontParagrafo);
                m_document.Add(par);
                // The headings and body here are Italian literals rather than AlgoResource
                // entries, so they do not follow the resource set. Their numbering, such as 3.2
                // and 3.2.1, is literal text and must be edited by hand if sections move.
                par = new Paragraph("3.2 Acque bianche", m_FontSottoTitoloParagrafo);
                m_document.Add(par);
                par = new Paragraph(" ", m_FontParagrafo);
                m_document.Add(par);
                par = new Paragraph("3.2.1 Eventi meteorici intensi", m_FontSottoTitoloParagrafo);
                m_document.Add(par);
                par = new Paragraph(" ", m_FontParagrafo);
                m_document.Add(par);
                // The rainfall relation is written as text with an _api piece after "ad", then
                // continues with " in cui:" and the four indented definition paragraphs below.
                phrase = new Phrase();
                phrase.Add(_par("Lo studio idrologico ha riguardato l’analisi delle precipitazioni di breve durata e forte intensità della zona oggetto di intervento per caratterizzarne l’intensità, la durata e la frequenza. Tramite l’elaborazione  dei dati pluviometrici si definiscono i parametri caratteristici della curva segnalatrice di possibilità pluviometrica esprimibile dalla seguente relazione h=ad"));
                phrase.Add(_api("n"));
                phrase.Add(_par(" in cui:"));
                m_document.Add(phrase);
                par = new Paragraph("    a rappresenta il coefficiente pluviometrico orario espresso in mm/h;", m_FontParagrafo);
                m_document.Add(par);
                par = new Paragraph("    n il coefficiente esponenziale adimensionale funzione del tempo di ritorno Tr;", m_FontParagrafo);
                m_document.Add(par);
                par = new Paragraph("    d la durata dell’evento meteorico;", m_FontParagrafo);
                m_document.Add(par);
                par = new Paragraph("    h indica l’altezza della precipitazione espressa in mm che ricade sul bacino di riferimento.", m_FontParagrafo);
                m_document.Add(par);
                par = new Paragraph("Nel caso in oggetto si sono assunti i seguenti dati:", m_FontParagrafo);
                m_document.Add(par);
                // Values are concatenated straight from the first row of m_generale, which calls
                // ToString on them. A DBNull prints as nothing, giving for example "Tr  anni", and
                // a number prints in the current culture's format.
                par = new Paragraph("    tempo di ritorno di progetto Tr " + m_generale.Rows[0]["TempoRitorno"] + " anni;", m_FontParagrafo);
                m_document.Add(par);
                par = new Paragraph("    coefficiente a: " + m_generale.Rows[0]["CoefficentePluviometricoOrario"] + " mm/h", m_FontParagrafo);
                m_document.Add(par);
                par = new Paragraph("    coefficiente n: " + m_generale.Rows[0]["CoefficenteN"], m_FontParagrafo);
                m_document.Add(par);
                par = new Paragraph(" ", m_FontParagrafo);
                m_document.Add(par);

                par = new Paragraph("3.2.2 Determinazione della pioggia netta o efficace", m_FontSottoTitoloParagrafo);
                m_document.Add(par);
                par = new Paragraph(" ", m_FontParagrafo);
                m_document.Add(par);
                par = new Paragraph("Tramite la curva segnalatrice di pioggia si determina la quantità di pioggia in ingresso al bacino. " +
                            "Una quota parte di tale pioggia si perde per una serie di fenomeni idrologici (evaporazione, infiltrazione nella coltre " +
                            "superficiale dei terreni, immagazzinamento negli avvallamenti superficiali, formazione del velo idrico superficiale) e " +
                            "non contribuisce alla formazione del deflusso che arriva alla rete di drenaggio.", m_FontParagrafo);
                m_document.Add(par);
                // φ sits between two Paragraphs in one Phrase, so the symbol font applies only to
                // the symbol while the surrounding sentence keeps m_FontParagrafo.
                phrase = new Phrase();
                phrase.Add(new Paragraph("Il calcolo della pioggia netta o efficace cioè della quota parte che genera deflusso "
                                        + "superficiale drenato dalla rete fognaria viene calcolato mediante la definizione del coefficiente di "
                                        + "afflusso ", m_FontParagrafo));
                phrase.Add(greco_phi);
                phrase.Add(new Paragraph(" che rappresenta il rapporto tra il volume della pioggia netta ed il volume della pioggia totale. ", m_FontParagrafo));
                m_document.Add(phrase);

                // The weighted-average relation φ = Σ S i φ i / Σ S i is spelled out fragment by
                // fragment, with Σ and φ taken from the shared symbol paragraphs. Nothing is
                // computed: the per-node coefficient shown later is read from
                // nodo_CoefficenteDeflusso.
                phrase = new Phrase();
                phrase.Add(_par("Dato che un bacino è composto da zone con tipologie di utilizzo del suolo diverse il coefficiente di afflusso complessivo si determina come media pesata in funzione delle aree e "
                         + "dei relativi coefficienti di afflusso cioè utilizzando la relazione  "));
                phrase.Add(greco_phi);
                phrase.Add(_par(" = "));
                phrase.Add(greco_sigma);
                phrase.Add(_ped("i"));
                phrase.Add(_par("S"));
                phrase.Add(_ped("i"));
                phrase.Add(greco_phi);
                phrase.Add(_ped("i"));
                phrase.Add(_par(" / "));
                phrase.Add(greco_sigma);
                phrase.Add(_ped("i"));
                phrase.Add(_par("S"));
                phrase.Add(_ped("i"));
                phrase.Add(_par(" in cui Si indica l’estensione del sottobacino i-esimo omogeneo in termini di superficie e "));
                phrase.Add(greco_phi);
                phrase.Add(_ped("i"));
                phrase.Add(new Paragraph(" il coefficiente di afflusso relativo al sottobacino i-esimo.", m_FontParagrafo));
                m_document.Add(phrase);

                par = new Paragraph("Si rimanda a quanto contenuto nella tabella in cui sono riportati per i diversi nodi afferenti i valori del coefficiente di afflusso stimato secondo la metodologia sopraesposta.", m_FontParagrafo);
                m_document.Add(par);
            }

            // From here on the content is produced for every tipoRete. Subtitle HYD__113 and text
            // HYD__114 introduce the per-node summary table.
            par = new Paragraph(" ", m_FontParagrafo);
            m_document.Add(par);
            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__113, m_FontSottoTitoloParagrafo);
            m_document.Add(par);
            par = new Paragraph(" ", m_FontParagrafo);
            m_document.Add(par);
            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__114, m_FontParagrafo);
            m_document.Add(par);
            par = new Paragraph(" ", m_FontParagrafo);
            m_document.Add(par);

            // The column count must match the cells each row adds below: the name, then
            // nodo_AreaSottesa and nodo_CoefficenteDeflusso unless "nera", a flow cell unless
            // "bianca", then the nodo_portataAltriIngressi cell. That gives 5 for "mista"
            // (1+2+1+1), 3 for "nera" (1+1+1) and 4 for "bianca" (1+2+1).
            if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() == "mista")
            {
                table = new PdfPTable(5);
                table.KeepTogether = true;
                table.WidthPercentage = 100;
                table.SetWidths(new float[] { 20, 20, 20, 20, 20 });
            }
            else if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() == "nera")
            {
                table = new PdfPTable(3);
                table.KeepTogether = true;
                table.WidthPercentage = 100;
                table.SetWidths(new float[] { 20, 20, 20 });
            }
            else
            {
                table = new PdfPTable(4);
                table.KeepTogether = true;
                table.WidthPercentage = 100;
                table.SetWidths(new float[] { 20, 20, 20, 20 });
            }
            // Header cells follow the same conditions and order as the data cells in the loop, so
            // the two must always be edited together.
            par = new Paragraph(AlgoResource.ALG_RES_STR__2, m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);
            if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() != "nera")
            {
                par = new Paragraph(AlgoResource.ALG_RES_STR__14, m_FontGrassetto);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(AlgoResource.ALG_RES_STR__15 + " [-]", m_FontGrassetto);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
            }
            if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() != "bianca")
            {
                par = new Paragraph(AlgoResource.ALG_RES_STR__28 + " [l/s]", m_FontGrassetto);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
            }
            par = new Paragraph(AlgoResource.ALG_RES_STR__13, m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            // One row per node, in the order DataTable.Select returns them.
            foreach (DataRow dr in m_rete.Select("Tipo = 'N'"))
            {
                par = new Paragraph(dr["nome"].ToString(), m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() != "nera")
                {

                    // These two cells are added only when tipoRete is not "nera", matching the two
                    // header cells added under the same condition.
                    par = new Paragraph(dr["nodo_AreaSottesa"].ToString(), m_FontNormale);
                    cell = new PdfPCell(par);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);
                    par = new Paragraph(dr["nodo_CoefficenteDeflusso"].ToString(), m_FontNormale);
                    cell = new PdfPCell(par);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);
                }
                // Finds the node's link in m_rami by matching codnodo to the node's GUID, and uses
                // only the first match. The filter is built by string concatenation inside single
                // quotes, so it relies on the GUID text being a plain value.
                DataRow[] drr = m_rami.Select("codnodo = '" + dr["GUID"].ToString() + "'");
                if (drr.Length > 0)
                {
                    // The link's GUID is looked up in m_rete to reach the row whose C_C supplies
                    // the flow figure for this node.
                    DataRow[] drr2 = m_rete.Select("guid = '" + drr[0]["GUID"].ToString() + "'");
                    double d1;
                    try
                    { d1 = System.Convert.ToDouble(dr["nodo_portataAltriIngressi"]); }
                    catch
                    { d1 = 0; }
                    double d2;
                    try
                    { d2 = System.Convert.ToDouble(drr2[0]["C_C"]); }
                    catch
                    { d2 = 0; }
                    // The printed value is the linked row's C_C minus the node's own
                    // nodo_portataAltriIngressi. For example, C_C 12.345678 and an inflow of 2.1
                    // give 10.245678. If either read failed it counts as 0, so a failed C_C read
                    // with an inflow of 2.1 gives -2.1.
                    double d3 = d2 - d1;
                    // Math.Round to four decimals turns 10.245678 into 10.2457, and midpoints go
                    // to the even digit. ToString then formats with the current culture, so the
                    // decimal separator follows the machine settings.
                    double d4 = Math.Round(d3, 4);
                    par = new Paragraph(d4.ToString(), m_FontNormale);
                    cell = new PdfPCell(par);
                }
                else
                {
                    // A node with no m_rami link gets an empty cell instead, so the row still has
                    // its flow slot.
                    cell = new PdfPCell();
                }

                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                // The flow cell is built for every node but only added when tipoRete is not
                // "bianca". This matches the header, which has no flow column in that case.
                if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() != "bianca")
                    table.AddCell(cell);

                // The last cell is the raw nodo_portataAltriIngressi text, printed for every
                // tipoRete. A non-numeric entry counts as 0 in the subtraction above but is still
                // shown here as stored.
                par = new Paragraph(dr["nodo_portataAltriIngressi"].ToString(), m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
            }

            // For "nera", "bianca" and "mista" every node row adds exactly as many cells as the
            // column count chosen above, so the grid closes cleanly.
            m_document.Add(table);
            par = new Paragraph(" ", m_FontParagrafo);
            m_document.Add(par);

            // Branch summary table: five equal columns at full width, with one row per Tipo = 'R'
            // row of m_rete showing name, C_K, C_M, C_N and C_Q. Its column count does not depend
            // on tipoRete.
            table = new PdfPTable(5);
            table.KeepTogether = true;
            table.WidthPercentage = 100;
            table.SetWidths(new float[] { 20, 20, 20, 20, 20 });
            par = new Paragraph(AlgoResource.ALG_RES_STR__18, m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            par = new Paragraph(AlgoResource.ALG_RES_STR__19, m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            par = new Paragraph(AlgoResource.ALG_RES_STR__20 + " [%]", m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            // The two unit exponents are separate m_FontPedice chunks raised 4 points with
            // SetTextRise. The header therefore reads as the resource label followed by m with a
            // raised 1/3 and s with a raised -1 inside square brackets.
            Chunk exp = new Chunk("1/3", m_FontPedice);
            Chunk exp2 = new Chunk("-1", m_FontPedice);
            exp.SetTextRise(4);
            exp2.SetTextRise(4);
            phrase = new Phrase();
            phrase.Add(new Paragraph(AlgoResource.ALG_RES_STR__21 + " [m", m_FontGrassetto));
            phrase.Add(exp);
            phrase.Add(new Paragraph("s", m_FontGrassetto));
            phrase.Add(exp2);
            phrase.Add(new Paragraph("]", m_FontGrassetto));
            cell = new PdfPCell(phrase);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            // The last header cell, the grado_riempimento_progetto label with [%], is built
            // through _gra rather than a Paragraph in m_FontGrassetto like its neighbours.
            cell = new PdfPCell(_gra(AlgoResource.grado_riempimento_progetto + " [%]"));
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            // Every branch row adds exactly five cells, matching the five headers. Values are
            // printed as stored through ToString.
            foreach (DataRow dr in m_rete.Select("Tipo = 'R'"))
            {
                par = new Paragraph(dr["nome"].ToString(), m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(dr["C_K"].ToString(), m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(dr["C_M"].ToString(), m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(dr["C_N"].ToString(), m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(dr["C_Q"].ToString(), m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
            }

            m_document.Add(table);
            par = new Paragraph(" ", m_FontParagrafo);
            m_document.Add(par);

            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__115, m_FontSottoTitoloParagrafo);
            m_document.Add(par);
            par = new Paragraph(" ", m_FontParagrafo);
            m_document.Add(par);
            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__116, m_FontParagrafo);
            m_document.Add(par);
            par = new Paragraph(" ", m_FontParagrafo);
            m_document.Add(par);
            // Two-column reference table: header HYD__117 and Te [min], then the literal ranges "5
            // - 7", "7-10" and "10-15" against labels HYD__118 to HYD__120.
            table = new PdfPTable(2);
            table.WidthPercentage = 50;
            table.SetWidths(new float[] { 25, 25 });
            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__117, m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            par = new Paragraph("Te [min]", m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__118, m_FontNormale);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);
            par = new Paragraph("5 - 7", m_FontNormale);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__119, m_FontNormale);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);
            par = new Paragraph("7-10", m_FontNormale);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__120, m_FontNormale);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);
            par = new Paragraph("10-15", m_FontNormale);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            m_document.Add(table);

            par = new Paragraph(" ", m_FontParagrafo);
            m_document.Add(par);

            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__121, m_FontParagrafo);
            m_document.Add(par);

            par = new Paragraph(" ", m_FontParagrafo);
            m_document.Add(par);

            // Per-node table of C_J values, with a name and STR__17 [min] header and one row per
            // Tipo = 'N' node.
            table = new PdfPTable(2);
            table.WidthPercentage = 50;
            table.SetWidths(new float[] { 25, 25 });
            par = new Paragraph(AlgoResource.ALG_RES_STR__2, m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);
            par = new Paragraph(AlgoResource.ALG_RES_STR__17 + " [min]", m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            foreach (DataRow dr in m_rete.Select("Tipo = 'N'"))
            {
                par = new Paragraph(dr["nome"].ToString(), m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                // Uses the same node-to-row route as the flow table: the first m_rami row whose
                // codnodo equals the node GUID, then the m_rete row with that link's GUID.
                DataRow[] drr = m_rami.Select("codnodo = '" + dr["GUID"].ToString() + "'");
                if (drr.Length > 0)
                {
                    DataRow[] drr2 = m_rete.Select("guid = '" + drr[0]["GUID"].ToString() + "'");

                    double d2;
                    // C_J is turned into text and parsed with the current culture. DBNull (empty
                    // text), a non-numeric value or a missing m_rete match all raise and end up as
                    // 0.
                    try
                    { d2 = System.Convert.ToDouble(drr2[0]["C_J"].ToString()); }
                    catch
                    { d2 = 0; }
                    // Only a value greater than 0 is printed, and then as the original text rather
                    // than the parsed number. A positive C_J such as 12.5 is shown as stored,
                    // while 0, a negative or an unparsable value gives an empty cell, as does a
                    // node with no link. Every node still gets exactly two cells.
                    if (d2 > 0)
                    {
                        par = new Paragraph(drr2[0]["C_J"].ToString(), m_FontNormale);
                    }
                    else
                    {
                        par = new Paragraph("", m_FontNormale);
                    }
                    cell = new PdfPCell(par);
                }
                else
                {
                    cell = new PdfPCell();
                }
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
            }

            m_document.Add(table);
            par = new Paragraph(" ", m_FontParagrafo);
            m_document.Add(par);

            // The subsection number "3.3.2" is a literal prefix joined to STR__16, so it does not
            // renumber itself if sections are reordered.
            par = new Paragraph("3.3.2 " + AlgoResource.ALG_RES_STR__16, m_FontSottoTitoloParagrafo);
            m_document.Add(par);

            par = new Paragraph(" ", m_FontParagrafo);
            m_document.Add(par);

            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__122, m_FontParagrafo);
            m_document.Add(par);
            par = new Paragraph(" ", m_FontParagrafo);
            m_document.Add(par);
            // Two columns of equal weight at half width. Each node contributes its name and its
            // stored nodo_portataAltriIngressi text, the same value shown in the summary table
            // above.
            table = new PdfPTable(2);
            table.WidthPercentage = 50;
            table.SetWidths(new float[] { 25, 25 });
            par = new Paragraph(AlgoResource.ALG_RES_STR__2, m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);
            par = new Paragraph(AlgoResource.ALG_RES_STR__13, m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            foreach (DataRow dr in m_rete.Select("Tipo = 'N'"))
            {
                par = new Paragraph(dr["nome"].ToString(), m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph(dr["nodo_portataAltriIngressi"].ToString(), m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
            }

            m_document.Add(table);
            par = new Paragraph(" ", m_FontParagrafo);
            m_document.Add(par);



            // A subtitle and an introductory paragraph come before a numbered list whose items mix
            // resource text with φ, χ, √ and small-font fragments.
            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__129, m_FontSottoTitoloParagrafo);
            m_document.Add(par);
            par = new Paragraph(" ", m_FontParagrafo);
            m_document.Add(par);
            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__130, m_FontParagrafo);
            m_document.Add(par);
            // List(true, 20) numbers its items automatically in Add order, so inserting an item
            // renumbers every later step.
            list = new List(true, 20);
            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__131, m_FontParagrafo);
            list.Add(new ListItem(par));
            phrase = new Phrase();
            phrase.Add(new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__132, m_FontParagrafo));
            phrase.Add(greco_phi);
            phrase.Add(new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__133, m_FontParagrafo));
            list.Add(new ListItem(phrase));
            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__134, m_FontParagrafo);
            list.Add(new ListItem(par));
            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__135, m_FontParagrafo);
            list.Add(new ListItem(par));
            phrase = new Phrase();
            phrase.Add(new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__136, m_FontParagrafo));
            phrase.Add(new Paragraph("e", m_FontPedice));
            phrase.Add(new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__137, m_FontParagrafo));
            list.Add(new ListItem(phrase));
            // This item prints χ√ and resource text, then χ = k s R with "1/6" in an _api piece.
            // As elsewhere, the formula is text only.
            phrase = new Phrase();
            phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__138));
            phrase.Add(_ped("r"));
            phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__139));
            phrase.Add(_ped("r"));
            phrase.Add(_par("="));
            phrase.Add(greco_chi);
            phrase.Add(greco_radice);
            phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__140));
            phrase.Add(greco_chi);
            phrase.Add(_par(" = k"));
            phrase.Add(_ped("s"));
            phrase.Add(_par("R"));
            phrase.Add(_api("1/6"));
            phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__141));
            list.Add(new ListItem(phrase));
            phrase = new Phrase();
            phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__142));
            phrase.Add(_ped("r"));
            phrase.Add(_par(" - T"));
            phrase.Add(_ped("r"));
            phrase.Add(_par(" = L/V"));
            phrase.Add(_ped("r"));
            list.Add(new ListItem(phrase));
            // Environment.NewLine inside the Phrase breaks the list item onto a second line, so
            // the d c formula sits under its resource sentence.
            phrase = new Phrase();
            phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__143));
            phrase.Add(_par(Environment.NewLine));
            phrase.Add(_par("d"));
            phrase.Add(_ped("c"));
            phrase.Add(_par(" = T"));
            phrase.Add(_ped("e"));
            phrase.Add(_par(" + T"));
            phrase.Add(_ped("r"));
            phrase.Add(_par("/1.5"));
            list.Add(new ListItem(phrase));
            // This item repeats the flow formula with the factors reordered as S2.78. It is
            // another independent copy of the text printed in the first chapter.
            phrase = new Phrase();
            phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__144));
            phrase.Add(_ped("c"));
            phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__145));
            phrase.Add(_ped("c"));
            phrase.Add(_par(" = S2.78"));
            phrase.Add(greco_phi);
            phrase.Add(_par("ad"));
            phrase.Add(_api("n"));
            phrase.Add(_ped("c"));
            phrase.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__146));
            list.Add(new ListItem(phrase));

            // An unnumbered list with an empty symbol, holding five definitions from HYD__147 to
            // HYD__151, including φ and d c.
            List lista = new List(false, 20);
            lista.ListSymbol = new Chunk("");
            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__147, m_FontParagrafo);
            lista.Add(new ListItem(par));
            phrase = new Phrase();
            phrase.Add(greco_phi);
            phrase.Add(new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__148, m_FontParagrafo));
            lista.Add(new ListItem(phrase));
            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__149, m_FontParagrafo);
            lista.Add(new ListItem(par));
            phrase = new Phrase();
            phrase.Add(new Paragraph("d", m_FontParagrafo));
            phrase.Add(new Paragraph("c", m_FontPedice));
            phrase.Add(new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__150, m_FontParagrafo));
            lista.Add(new ListItem(phrase));
            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__151, m_FontParagrafo);
            lista.Add(new ListItem(par));

            // Adding one List into another nests it. The definitions land between the ninth
            // numbered item, the flow formula they explain, and the next step.
            list.Add(lista);

            // The numbered steps continue after the nested list with HYD__152 and HYD__153 around
            // a small-font c, then HYD__154 and HYD__155.
            phrase = new Phrase();
            phrase.Add(new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__152, m_FontParagrafo));
            phrase.Add(new Paragraph("c", m_FontPedice));
            phrase.Add(new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__153, m_FontParagrafo));
            list.Add(new ListItem(phrase));
            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__154, m_FontParagrafo);
            list.Add(new ListItem(par));
            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__155, m_FontParagrafo);
            list.Add(new ListItem(par));

            m_document.Add(list);

            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__156, m_FontParagrafo);
            m_document.Add(par);

            // A second numbered list starts again from 1 because it is a new List object. Its last
            // item names Q c and Q np together in one expression.
            list = new List(true, 20);
            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__157, m_FontParagrafo);
            list.Add(new ListItem(par));
            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__158, m_FontParagrafo);
            list.Add(new ListItem(par));
            phrase = new Phrase();
            phrase.Add(new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__159, m_FontParagrafo));
            phrase.Add(new Paragraph("np", m_FontPedice));
            phrase.Add(new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__160, m_FontParagrafo));
            list.Add(new ListItem(phrase));
            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__161, m_FontParagrafo);
            list.Add(new ListItem(par));
            phrase = new Phrase();
            phrase.Add(new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__162, m_FontParagrafo));
            phrase.Add(new Paragraph("c", m_FontPedice));
            phrase.Add(new Paragraph(" + Q", m_FontParagrafo));
            phrase.Add(new Paragraph("np", m_FontPedice));
            phrase.Add(new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__163, m_FontParagrafo));
            list.Add(new ListItem(phrase));

            m_document.Add(list);
            // NewPage ends the current page, so the next subtitle starts on a fresh portrait page.
            m_document.NewPage();

            par = new Paragraph(" ", m_FontParagrafo);
            m_document.Add(par);
            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__123, m_FontSottoTitoloParagrafo);
            m_document.Add(par);
            par = new Paragraph(" ", m_FontParagrafo);
            m_document.Add(par);
            par = new Paragraph(AlgoResource.ALG_RES_STR__22, m_FontParagrafo);
            m_document.Add(par);
            par = new Paragraph(" ", m_FontParagrafo);
            m_document.Add(par);

            // SetPageSize only affects pages started after the call, so it must come before
            // NewPage. Together the two calls give a landscape A4 page for the wide branch table;
            // swapping them would leave that table on a portrait page.
            m_document.SetPageSize(PageSize.A4.Rotate());
            m_document.NewPage();

            if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() != "nera")
            {
                // The column count again matches the per-row cells: 12 when tipoRete is not "nera"
                // and 7 when it is. Five columns (STR__24, STR__145, STR__26, STR__27, STR__28 and
                // their data) are left out for "nera". Weights of 8 for most columns and 10 for
                // the last two make those two slightly wider.
                table = new PdfPTable(12);
                table.WidthPercentage = 100;
                table.SetWidths(new float[] { 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 10, 10 });
            }
            else
            {
                table = new PdfPTable(7);
                table.WidthPercentage = 100;
                table.SetWidths(new float[] { 8, 8, 8, 8, 8, 10, 10 });
            }

            // The first header row holds the column labels and the second holds the units, in the
            // same column order and under the same "nera" conditions, so each unit lands under its
            // label.
            par = new Paragraph(AlgoResource.ALG_RES_STR__23, m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() != "nera")
            {
                par = new Paragraph(AlgoResource.ALG_RES_STR__24, m_FontGrassetto);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR__145, m_FontGrassetto);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
            }

            // The pendenza label goes through _gra, and its unit below is [%]; it heads the C_M
            // column.
            cell = new PdfPCell(_gra(AlgoResource.pendenza));
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            par = new Paragraph("DN-De", m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            par = new Paragraph(AlgoResource.ALG_RES_STR__25, m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() != "nera")
            {
                par = new Paragraph(AlgoResource.ALG_RES_STR__26, m_FontGrassetto);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR__27, m_FontGrassetto);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(AlgoResource.ALG_RES_STR__28, m_FontGrassetto);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
            }

            par = new Paragraph(AlgoResource.ALG_RES_STR__29, m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            par = new Paragraph(AlgoResource.ALG_RES_STR__147, m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            par = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__124, m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            // The units row starts with an empty cell under the name column. Following the order,
            // DN-De sits over [mm] and ramo_DiametroEsterno, STR__25 over [min] and C_AG, and
            // STR__124 over the unita_ms label and ramo_VelocitaCritica.
            par = new Paragraph("", m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);
            if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() != "nera")
            {
                par = new Paragraph("[ha]", m_FontGrassetto);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
                par = new Paragraph("[-]", m_FontGrassetto);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
            }
            par = new Paragraph("[%]", m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            cell = new PdfPCell(_gra("[" + AlgoResource.unita_mm + "]"));
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            par = new Paragraph("[min]", m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            // The three unit cells inside this condition pair with STR__26, STR__27 and STR__28,
            // so the cell count still matches the label row for both column counts.
            if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() != "nera")
            {
                cell = new PdfPCell(_gra("[" + AlgoResource.unita_lsha + "]"));
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                cell = new PdfPCell(_gra("[" + AlgoResource.unita_ls + "]"));
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                cell = new PdfPCell(_gra("[" + AlgoResource.unita_ls + "]"));
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
            }
            cell = new PdfPCell(_gra("[" + AlgoResource.unita_ls + "]"));
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            par = new Paragraph("[-]", m_FontGrassetto);
            cell = new PdfPCell(par);
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            cell = new PdfPCell(_gra("[" + AlgoResource.unita_ms + "]"));
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            // One data row per branch (Tipo = 'R'), with cells in the same order as the two header
            // rows: name; C_E and C_I unless "nera"; C_M, ramo_DiametroEsterno and C_AG; then
            // C_AN, the C_AO minus C_C difference and C_C unless "nera"; then C_AO,
            // C_GradoRiempimento and ramo_VelocitaCritica.
            foreach (DataRow dr in m_rete.Select("Tipo = 'R'"))
            {
                par = new Paragraph(dr["nome"].ToString(), m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() != "nera")
                {
                    par = new Paragraph(dr["C_E"].ToString(), m_FontNormale);
                    cell = new PdfPCell(par);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);

                    par = new Paragraph(dr["C_I"].ToString(), m_FontNormale);
                    cell = new PdfPCell(par);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);
                }
                par = new Paragraph(dr["C_M"].ToString(), m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(dr["ramo_DiametroEsterno"].ToString(), m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(dr["C_AG"].ToString(), m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() != "nera")
                {
                    par = new Paragraph(dr["C_AN"].ToString(), m_FontNormale);
                    cell = new PdfPCell(par);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);

                    // The difference column sits under STR__27 and is C_AO minus C_C in single
                    // precision; for example, C_AO 15.5 and C_C 12 give "3.5". If either value is
                    // DBNull or not numeric, the conversion throws and the cell is left empty
                    // rather than 0, so the row keeps its 12 cells.
                    string sDeltaZ = "";
                    try
                    {
                        sDeltaZ = ((float)(System.Convert.ToSingle(dr["C_AO"]) - System.Convert.ToSingle(dr["C_C"]))).ToString();
                    }
                    catch
                    {
                        sDeltaZ = "";
                    }

                    par = new Paragraph(sDeltaZ, m_FontNormale);
                    cell = new PdfPCell(par);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);

                    par = new Paragraph(dr["C_C"].ToString(), m_FontNormale);
                    cell = new PdfPCell(par);
                    cell.HorizontalAlignment = Element.ALIGN_CENTER;
                    table.AddCell(cell);
                }
                // C_AO is printed for every tipoRete, so for "nera" the table shows C_AO without
                // the C_C it is compared with above.
                par = new Paragraph(dr["C_AO"].ToString(), m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(dr["C_GradoRiempimento"].ToString(), m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);

                par = new Paragraph(dr["ramo_VelocitaCritica"].ToString(), m_FontNormale);
                cell = new PdfPCell(par);
                cell.HorizontalAlignment = Element.ALIGN_CENTER;
                table.AddCell(cell);
            }

            // The landscape table is added whole; with no KeepTogether set, iText may split it
            // across several landscape pages.
            m_document.Add(table);
            // FINE DELLA TABELLA CON TUTTI I DATI DELLA RETE
            m_document.SetPageSize(PageSize.A4);
            // SetPageSize(PageSize.A4) just above only takes effect on the next page, so this
            // NewPage is what brings back portrait A4 for the parts list and for anything the
            // caller adds afterwards.
            m_document.NewPage();


            // Closing parts list: title HYD__125, then a full-width three-column table, with all
            // cells left-aligned unlike the centred tables above.
            m_document.Add(_tit(AlgoResource.ALG_RES_STR_REP_HYD__125));
            m_document.Add(_par(" "));
            table = new PdfPTable(3);
            table.WidthPercentage = 100;
            // Weights 5:35:10 out of 50 give the columns 10%, 70% and 20% of the page width,
            // leaving the widest column for the description.
            table.SetWidths(new float[] { 5, 35, 10 });
            cell = new PdfPCell(_gra(AlgoResource.ALG_RES_STR_REP_HYD__126));
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);
            cell = new PdfPCell(_gra(AlgoResource.ALG_RES_STR_REP_HYD__127));
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);
            cell = new PdfPCell(_gra(AlgoResource.ALG_RES_STR_REP_HYD__128));
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);
            // Iterates every row of m_distintaBase in collection order, reading numero,
            // description and codice. An empty table leaves just the header row, and each value
            // passes through ToString, so a DBNull prints as empty.
            foreach (DataRow dr in m_distintaBase.Rows)
            {
                cell = new PdfPCell(_nor(dr["numero"].ToString()));
                cell.HorizontalAlignment = Element.ALIGN_LEFT;
                table.AddCell(cell);
                cell = new PdfPCell(_nor(dr["description"].ToString()));
                cell.HorizontalAlignment = Element.ALIGN_LEFT;
                table.AddCell(cell);
                cell = new PdfPCell(_nor(dr["codice"].ToString()));
                cell.HorizontalAlignment = Element.ALIGN_LEFT;
                table.AddCell(cell);
            }
            m_document.Add(table);
        }
    }
}
