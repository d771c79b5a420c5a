/*
 * Writes two calculation sections of a PDF report with iTextSharp, each appended to the shared
 * m_document: a formula section and table for AggiungePluvialiVerticali, and a longer one for
 * AggiungePluvialiScarico. Both methods take the same path. They call AggiungeParteComunePluviali
 * first, then add a title, explanatory paragraphs, a formula assembled piece by piece and a legend
 * list. Last comes a four-column PdfPTable whose value column is read from the first row of
 * m_rete. The PDF shows content in exactly the order of the m_document.Add calls, so each table
 * always follows its text. Both tables depend on cells being added in groups of four, one group
 * per row.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using Norrivex.Resources;

namespace Norrivex.Classi
{
    public partial class clsToPDF
    {
        /// <summary>
        /// Appends the first section: the common part, the Q PL formula with its legend, then a
        /// table with a spanning title, a header row and five data rows. Values are printed with
        /// ToString exactly as they are held in m_rete, so any rounding or unit conversion has to
        /// happen before this method runs.
        /// </summary>
        private void AggiungePluvialiVerticali()
        {
            // Called before anything else, so whatever it adds to m_document appears above this
            // section's title; moving the call would change the page order.
            AggiungeParteComunePluviali();

            // crea una tabella di 4 colonne
            PdfPTable table = new PdfPTable(4);
            PdfPCell cell;
            Paragraph TestTable;
            Phrase pTestTable;

            //dati della tabella
            table.WidthPercentage = 80;

            // assegno le larghezze
            float[] widths = new float[] { 60f, 20f, 20f, 20f };
            // Widths are relative. The total is 60+20+20+20 = 120, so the label column gets
            // 60/120, half of the table. The table spans 80% of the usable page width, so that
            // column is about 40% of the page and each other column about 13.3%. The array needs
            // exactly one entry per column given to the constructor.
            table.SetWidths(widths);

            // testo introduttivo
            m_document.Add(_tit(AlgoResource.ALG_RES_STR_REP_HYD__209));
            // Both intro paragraphs come from resources and print in the order they are added.
            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__210));
            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__211));

            // The formula is one Phrase, so its pieces run on together as a single line of text.
            // Each base is followed by the piece carrying its exponent: "d" is followed by "i"
            // through _ped and then "2.667" through _api. Likewise the closing "10" is followed by
            // "-4".
            pTestTable = new Phrase();
            pTestTable.Add(_par("Q"));
            pTestTable.Add(_ped("PL"));
            pTestTable.Add(_par(" = 2.5k "));
            pTestTable.Add(_ped("b"));
            pTestTable.Add(_api("-0.167"));
            pTestTable.Add(_par("d"));
            pTestTable.Add(_ped("i"));
            pTestTable.Add(_api("2.667"));
            pTestTable.Add(_par("f"));
            pTestTable.Add(_api("1.667"));
            pTestTable.Add(_par("10"));
            pTestTable.Add(_api("-4"));
            m_document.Add(pTestTable);

            // A paragraph holding a single space acts as a blank line here and in the other places
            // it appears.
            m_document.Add(_par(" "));
            m_document.Add(_par("In cui:"));

            // Unnumbered list (first argument false) with a 20-point symbol indent. It gathers the
            // four legend entries and is added to the document only after the last one.
            List lista = new List(false, 20f);

            // Legend entries that start with a symbol are built as a Phrase, so the symbol and its
            // suffix keep their own styling before the resource text. Plain-text entries go
            // straight into a ListItem.
            pTestTable = new Phrase();
            pTestTable.Add(_par("Q"));
            pTestTable.Add(_ped("pl"));
            pTestTable.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__212));
            lista.Add(new ListItem(pTestTable));

            pTestTable = new Phrase();
            pTestTable.Add(_par("K"));
            pTestTable.Add(_ped("b"));
            pTestTable.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__213));
            lista.Add(new ListItem(pTestTable));

            lista.Add(new ListItem(AlgoResource.ALG_RES_STR_REP_HYD__214));
            lista.Add(new ListItem(AlgoResource.ALG_RES_STR_REP_HYD__215));
            m_document.Add(lista);

            // Resource text is interleaved with the "pl" suffix twice and closes with the literal
            // ">Q."; the order of Add calls is the reading order.
            pTestTable = new Phrase();
            pTestTable.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__216));
            pTestTable.Add(_ped("pl"));
            pTestTable.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__217));
            pTestTable.Add(_ped("pl"));
            pTestTable.Add(_par(">Q."));
            m_document.Add(pTestTable);

            // Two blank paragraphs separate the explanatory text from the table.
            m_document.Add(_par(" "));
            m_document.Add(_par(" "));

            // prima cella
            TestTable = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__218, m_FontGrassetto);
            // Title row: Colspan 4 makes this single cell fill the whole first row, so the next
            // cell starts row two. A smaller colspan would pull header cells up into this row and
            // shift everything after it.
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.Colspan = 4;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            // Header row of four bold cells, one per column. The label header is left-aligned and
            // the other three are centered, matching the data cells below them.
            TestTable = new Paragraph(AlgoResource.parametro, m_FontGrassetto);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);

            TestTable = new Paragraph(AlgoResource.sigla, m_FontGrassetto);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph(AlgoResource.unita, m_FontGrassetto);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph(AlgoResource.valore, m_FontGrassetto);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            //----------------------------------------------------------
            cell = new PdfPCell((Phrase)_nor(AlgoResource.area_tetto));
            // Each data row is exactly four cells in column order: label, symbol, unit, value.
            // PdfPTable places cells left to right and wraps after the fourth, so adding or
            // dropping a single cell pushes every later cell into the wrong column.
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);
            cell.Padding = 5;

            cell = new PdfPCell((Phrase)_nor(AlgoResource.area_tetto_simbolo));
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            cell = new PdfPCell((Phrase)_nor(AlgoResource.unita_mq));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            // Only the first row of m_rete is ever read. It must exist and hold every column named
            // in this method, such as "AreaTetto".
            TestTable = new Paragraph(m_rete.Rows[0]["AreaTetto"].ToString(), m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            //----------------------------------------------------------
            cell = new PdfPCell((Phrase)_nor(AlgoResource.coefficente_udometrico));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);

            cell = new PdfPCell((Phrase)_nor(AlgoResource.coefficente_udometrico_simbolo));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            cell = new PdfPCell((Phrase)_nor(AlgoResource.unita_lsha));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            // Column names are string literals, so a renamed column is only noticed when the
            // report is generated.
            TestTable = new Paragraph(m_rete.Rows[0]["CoefficienteUdometrico"].ToString(), m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);


            //----------------------------------------------------------
            cell = new PdfPCell((Phrase)_nor(AlgoResource.portata_progetto));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);

            // The symbol is a literal "Q" in the normal font rather than a resource string.
            TestTable = new Paragraph("Q", m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            cell = new PdfPCell((Phrase)_nor(AlgoResource.unita_ls));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            // Design flow value, shown in the same l/s unit resource used by the last row.
            TestTable = new Paragraph(m_rete.Rows[0]["PortataProgetto"].ToString(), m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            //----------------------------------------------------------
            cell = new PdfPCell((Phrase)_nor(AlgoResource.diametro_pluviale));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);

            // The diameter symbol is a literal "D" wrapped in its own Phrase; its value comes from
            // column "DiametroGronda".
            Phrase p1Header = new Phrase();
            p1Header.Add(new Paragraph("D", m_FontNormale));
        

            cell = new PdfPCell((Phrase)p1Header);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            cell = new PdfPCell((Phrase)_nor(AlgoResource.unita_mm));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph(m_rete.Rows[0]["DiametroGronda"].ToString(), m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);


            //----------------------------------------------------------
            cell = new PdfPCell((Phrase)_nor(AlgoResource.portata_pluviale));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);

            // Here "pl" is styled directly with m_FontPedice instead of going through _ped, so
            // this suffix follows that font field alone.
            pTestTable = new Phrase();
            pTestTable.Add(new Paragraph("Q", m_FontNormale));
            pTestTable.Add(new Paragraph("pl", m_FontPedice));

            cell = new PdfPCell(pTestTable);
       
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            cell = new PdfPCell((Phrase)_nor(AlgoResource.unita_ls));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            // The last value comes from column "PortataGrondaCapacitaProgetto" and completes the
            // fifth data row.
            TestTable = new Paragraph(m_rete.Rows[0]["PortataGrondaCapacitaProgetto"].ToString(), m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            // The table reaches the document only here, after 25 AddCell calls. That is 1 spanning
            // title cell, 4 header cells and 5 rows of 4 cells, giving 7 rows in all.
            m_document.Add(table);
        }

        /// <summary>
        /// Appends the second section with the same structure as the first, but with a longer text,
        /// eleven data rows and a wider value column. Here the value header and values are
        /// right-aligned instead of centered.
        /// </summary>
        private void AggiungePluvialiScarico()
        {
            // Same ordering reason as in the first section: the common part must precede this
            // section's title.
            AggiungeParteComunePluviali();

            // crea una tabella di 4 colonne
            PdfPTable table = new PdfPTable(4);
            PdfPCell cell;
            Paragraph TestTable;
            Phrase pTestTable;

            //dati della tabella
            table.WidthPercentage = 80;

            // assegno le larghezze
            float[] widths = new float[] { 60f, 20f, 20f, 40f };
            // The total is 60+20+20+40 = 140. The label column gets 60/140 ≈ 42.9% of the table (≈
            // 34.3% of the page at 80%), each middle column ≈ 14.3% (≈ 11.4%) and the value column
            // ≈ 28.6% (≈ 22.9%).
            table.SetWidths(widths);

            // simboli
            Paragraph pChiC = new Paragraph("χ", m_FontSymbol);
            Paragraph pGammaC = new Paragraph("γ", m_FontSymbol);
            Paragraph pRadiceC = new Paragraph("√", m_FontSymbol);
            Paragraph pTauC = new Paragraph("τ", m_FontSymbol);

            // testo introduttivo
            m_document.Add(_tit(AlgoResource.ALG_RES_STR_REP_HYD__193));
            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__194));
            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__195));
            m_document.Add(_par(" "));

            // The formula Q sc = χ A √Ri is assembled left to right; the leading space in " Q" is
            // part of the printed text.
            pTestTable = new Phrase();
            pTestTable.Add(_par(" Q"));
            pTestTable.Add(_ped("sc"));
            pTestTable.Add(_par(" = "));
            pTestTable.Add(pChiC);
            pTestTable.Add(_par("A"));
            pTestTable.Add(pRadiceC);
            pTestTable.Add(_par("Ri"));
            m_document.Add(pTestTable);

            m_document.Add(_par(" "));
            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__196));

            // Legend list with the same unnumbered style and 20-point indent as in the first
            // section.
            List lista = new List(false, 20f);

            pTestTable = new Phrase();
            pTestTable.Add(_par("Q"));
            pTestTable.Add(_ped("sc"));
            pTestTable.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__197));
            lista.Add(new ListItem(pTestTable));

            lista.Add(new ListItem(AlgoResource.ALG_RES_STR_REP_HYD__198));
            lista.Add(new ListItem(AlgoResource.ALG_RES_STR_REP_HYD__199));

            // The χ entry prints the symbol, resource text, the symbol again, then "= k" with the
            // "s" suffix and R with the "1/6" exponent, followed by more resource text.
            pTestTable = new Phrase();
            pTestTable.Add(pChiC);
            pTestTable.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__200));
            pTestTable.Add(pChiC);
            pTestTable.Add(_par(" = k"));
            pTestTable.Add(_ped("s"));
            pTestTable.Add(_par("R"));
            pTestTable.Add(_api("1/6"));
            pTestTable.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__201));
            lista.Add(new ListItem(pTestTable));

            m_document.Add(lista);

            // Further explanatory paragraphs, separated by blank lines.
            m_document.Add(_par(" "));
            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__202));
            m_document.Add(_par(" "));
            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__203));

            // A second formula, τ0 = γw Ri, with "0" and "w" added through _ped after their base
            // symbols.
            pTestTable = new Phrase();
            pTestTable.Add(pTauC);
            pTestTable.Add(_ped("0"));
            pTestTable.Add(_par(" = "));
            pTestTable.Add(pGammaC);
            pTestTable.Add(_ped("w"));
            pTestTable.Add(_par("Ri"));
            m_document.Add(pTestTable);

            // A sentence that places γ with the "w" suffix inside resource text, followed by an
            // exponent "3" and a period before the last resource string.
            pTestTable = new Phrase();
            pTestTable.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__204));
            pTestTable.Add(pGammaC);
            pTestTable.Add(_ped("w"));
            pTestTable.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__205));
            pTestTable.Add(_api("3"));
            pTestTable.Add(_par("."));
            pTestTable.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__206));
            m_document.Add(pTestTable);

            m_document.Add(_par(" "));
            m_document.Add(_par(AlgoResource.ALG_RES_STR_REP_HYD__207));
            m_document.Add(_par(" "));


            // prima cella
            TestTable = new Paragraph(AlgoResource.ALG_RES_STR_REP_HYD__208, m_FontGrassetto);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.Colspan = 4;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph(AlgoResource.parametro, m_FontGrassetto);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);

            TestTable = new Paragraph(AlgoResource.sigla, m_FontGrassetto);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph(AlgoResource.unita, m_FontGrassetto);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            // The value header is right-aligned to line up with the right-aligned values in every
            // data row below.
            TestTable = new Paragraph(AlgoResource.valore, m_FontGrassetto);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(cell);

            //----------------------------------------------------------
            cell = new PdfPCell((Phrase)_nor(AlgoResource.area_tetto));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);
            cell.Padding = 5;

            cell = new PdfPCell((Phrase)_nor(AlgoResource.area_tetto_simbolo));
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            cell = new PdfPCell((Phrase)_nor(AlgoResource.unita_mq));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph(m_rete.Rows[0]["AreaTetto"].ToString(), m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(cell);

            //----------------------------------------------------------
            cell = new PdfPCell((Phrase)_nor(AlgoResource.coefficente_udometrico));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);

            cell = new PdfPCell((Phrase)_nor(AlgoResource.coefficente_udometrico_simbolo));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            cell = new PdfPCell((Phrase)_nor(AlgoResource.unita_lsha));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph(m_rete.Rows[0]["CoefficienteUdometrico"].ToString(), m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(cell);

            //----------------------------------------------------------
            cell = new PdfPCell((Phrase)_nor(AlgoResource.portata_progetto));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);

            TestTable = new Paragraph("Q", m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            cell = new PdfPCell((Phrase)_nor(AlgoResource.unita_ls));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph(m_rete.Rows[0]["PortataProgetto"].ToString(), m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(cell);

            //----------------------------------------------------------
            cell = new PdfPCell((Phrase)_nor(AlgoResource.tubazione));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);

            TestTable = new Paragraph("-", m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph("-", m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph(m_rete.Rows[0]["Tubazione"].ToString(), m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(cell);

            //----------------------------------------------------------
            cell = new PdfPCell((Phrase)_nor(AlgoResource.classe_SN));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);

            cell = new PdfPCell((Phrase)_nor(AlgoResource.classe_SN_simbolo));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            // The unit is assembled as "kN/m" followed by "2" through _api.
            pTestTable = new Phrase();
            pTestTable.Add(new Paragraph("kN/m", m_FontNormale));
            pTestTable.Add(_api("2"));

            cell = new PdfPCell((Phrase)pTestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph(m_rete.Rows[0]["ClasseRigidezzaSN"].ToString(), m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(cell);

            //----------------------------------------------------------
            cell = new PdfPCell((Phrase)_nor(AlgoResource.pendenza));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);

            cell = new PdfPCell((Phrase)_nor(AlgoResource.pendenza_simbolo));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            // The slope unit is the literal "%", not a resource string.
            TestTable = new Paragraph("%", m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph(m_rete.Rows[0]["Pendenza"].ToString(), m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(cell);

            //----------------------------------------------------------
            cell = new PdfPCell((Phrase)_nor(AlgoResource.scabrezza));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);

            TestTable = new Paragraph("Ks", m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            // The roughness unit is assembled as m, "1/3", s, "-1", each exponent following its
            // base.
            pTestTable = new Phrase();
            pTestTable.Add(new Paragraph("m", m_FontNormale));
            pTestTable.Add(_api("1/3"));
            pTestTable.Add(new Paragraph("s", m_FontNormale));
            pTestTable.Add(_api("-1"));

            cell = new PdfPCell((Phrase)pTestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph(m_rete.Rows[0]["Scabrezza"].ToString(), m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(cell);

            //----------------------------------------------------------
            cell = new PdfPCell((Phrase)_nor(AlgoResource.diametro_collettore));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);

            // The symbol comes from the diametro_gronda_simbolo resource, the unit is the literal
            // "mm" and the value is read from column "DiametroScarico".
            Phrase p1Header = new Phrase();
            p1Header.Add(_nor(AlgoResource.diametro_gronda_simbolo));

            cell = new PdfPCell((Phrase)p1Header);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph("mm", m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph(m_rete.Rows[0]["DiametroScarico"].ToString(), m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(cell);

            //----------------------------------------------------------
            cell = new PdfPCell((Phrase)_nor(AlgoResource.grado_riempimento_progetto));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);

            // The design filling row adds the "pr" suffix to the symbol. The calculated filling
            // row below uses the same symbol resource without it, which is what tells the two rows
            // apart.
            p1Header = new Phrase();
            p1Header.Add(_nor(AlgoResource.grado_riempimento_simbolo));
            p1Header.Add(_ped("pr"));

            cell = new PdfPCell((Phrase)p1Header);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph("%", m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph(m_rete.Rows[0]["GradoRiempimentoProgetto"].ToString(), m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(cell);

            //----------------------------------------------------------
            cell = new PdfPCell((Phrase)_nor(AlgoResource.grado_riempimento_calcolato));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);

            cell = new PdfPCell((Phrase)_nor(AlgoResource.grado_riempimento_simbolo));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph("%", m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            // The calculated filling degree shares the "%" unit with the design row above, so the
            // two values can be compared directly in the printed table.
            TestTable = new Paragraph(m_rete.Rows[0]["GradoRiempimentoCalcolato"].ToString(), m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(cell);

            //----------------------------------------------------------
            cell = new PdfPCell((Phrase)_nor(AlgoResource.velocita_calcolata));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_LEFT;
            table.AddCell(cell);

            cell = new PdfPCell((Phrase)_nor(AlgoResource.velocta_simbolo));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            cell = new PdfPCell((Phrase)_nor(AlgoResource.unita_ms));
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_CENTER;
            table.AddCell(cell);

            TestTable = new Paragraph(m_rete.Rows[0]["VelocitaCalcolata"].ToString(), m_FontNormale);
            cell = new PdfPCell((Phrase)TestTable);
            cell.Padding = 5;
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            table.AddCell(cell);

            // Added after 49 AddCell calls, which is 1 title cell, 4 header cells and 11 rows of
            // 4, giving 13 rows.
            m_document.Add(table);
        }
    }
}
