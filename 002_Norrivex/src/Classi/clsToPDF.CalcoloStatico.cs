/*
 * Adds one section to the PDF held in m_document: a title, an introductory paragraph and two blank
 * lines, then a four-column table built in the field tableStatica. The table opens with a bold
 * full-width row carrying m_rep_sta.nome. It is then filled by a fixed sequence of Appendline
 * calls, each passing a label resource, a symbol, a unit and a value from m_rep_sta, with bold
 * full-width group headings between them. The table is handed to the document only at the very
 * end, so every row has to be created before that call.
 */
using Norrivex.GestioneFile;
using iTextSharp;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Norrivex.Classi
{
	public partial class clsToPDF
	{
		/// <summary>
		/// Row order in the PDF follows statement order exactly, so a new quantity goes in by
		/// placing its Appendline call between the right group headings; m_document and m_rep_sta
		/// must already be set up when this runs.
		/// </summary>
		private void AggiungeDatiCalcoloStatico()
		{
			// Both variables are reused for every bold heading below, but each heading gets a
			// freshly built Paragraph and PdfPCell, so padding, span and alignment are set again
			// each time.
			Paragraph par = null; PdfPCell cell = null;

			Paragraph p = new Paragraph("φ", m_FontSymbol);
			// The two paragraphs holding a single space act as blank lines that separate the
			// introductory text from the table.
			m_document.Add(_tit(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__2181));
			m_document.Add(_par(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__219));
			m_document.Add(_par(" "));
			m_document.Add(_par(" "));

			// tableStatica is a field, not a local, and is reassigned on each call, so a second
			// call starts a new table instead of adding to the previous one.
			tableStatica = new PdfPTable(4);
			tableStatica.WidthPercentage = 95f;
			// Widths are relative: they sum to 150, so the label column gets 70/150 ≈ 46.7% of the
			// table, the two narrow columns 13.3% each and the value column 26.7%, all within the
			// 95% of the page width set above.
			tableStatica.SetWidths(new float[] { 70f, 20f, 20f, 40f });

			// The heading resource and m_rep_sta.nome are joined as they are, with no separator,
			// so any spacing has to come from the resource text itself.
			par = new Paragraph(Norrivex.Resources.AlgoResource.ALG_RES_STR_REP_HYD__220 + m_rep_sta.nome, m_FontGrassetto);
			// Colspan 4 makes this cell fill the whole row, HorizontalAlignment 0 is left
			// alignment in iTextSharp, and Padding 5 adds five points of space on each side.
			cell = new PdfPCell(par); cell.Padding = 5; cell.Colspan = 4; cell.HorizontalAlignment = 0;
			tableStatica.AddCell(cell);

			
			// Arguments are label, symbol, unit and value in that order; a dash marks a symbol or
			// unit that does not apply, while the empty strings used further down leave those
			// cells blank.
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__151, "-", "-", m_rep_sta.mat);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__152, "DN/De", "mm", m_rep_sta.F6);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__34, "SN", "kN/m2", m_rep_sta.F12);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__35, "Embp", "KN/m2", m_rep_sta.F13);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__36, "Embp", "KN/m2", m_rep_sta.F14);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__37, "B", "m", m_rep_sta.F21);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__38, "H", "m", m_rep_sta.F22);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__39, "", "", m_rep_sta.F23);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__40, "", "", m_rep_sta.F24);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__41, "gt", "kN/m3", m_rep_sta.F25);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__42, "j", "°", m_rep_sta.F26);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__43, "m", "-", m_rep_sta.F27);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__44, "a", "°", m_rep_sta.F28);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__45, "", "", m_rep_sta.F29);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__46, "Et", "kN/m2", m_rep_sta.F30);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__47, "h", "m", m_rep_sta.F31);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__48, "g'", "m", m_rep_sta.F32);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__49, "", "", m_rep_sta.F33);
			// Each group heading is built exactly like the name row, as a bold cell spanning all
			// four columns, so it closes the group above and opens the next one.
			par = new Paragraph(Norrivex.Resources.AlgoResource.ALG_RES_STR__50, m_FontGrassetto);
			cell = new PdfPCell(par); cell.Padding = 5; cell.Colspan = 4; cell.HorizontalAlignment = 0;
			tableStatica.AddCell(cell);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__51, "Ka", "-", m_rep_sta.F36);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__52, "Ct", "-", m_rep_sta.F37);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__53, "Qst", "kN/m", m_rep_sta.F40);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__54, "qst", "kN/m2", m_rep_sta.F41);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__55, "Qa", "kN/m", m_rep_sta.F45);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__56, "Qidr", "kN/m", m_rep_sta.F38);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__57, "qidr", "kN/m2", m_rep_sta.F39);
			par = new Paragraph(Norrivex.Resources.AlgoResource.ALG_RES_STR__58, m_FontGrassetto);
			cell = new PdfPCell(par); cell.Padding = 5; cell.Colspan = 4; cell.HorizontalAlignment = 0;
			tableStatica.AddCell(cell);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__59, "-", "-", m_rep_sta.F48);
			// The trailing space becomes part of the label text passed to Appendline, and the same
			// is done for two later labels.
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__60 + " " , "P", "kN", m_rep_sta.F49);

			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__61, "F", "-", m_rep_sta.F50);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__62, "Sz", "kN/m2", m_rep_sta.F51);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__63, "Qdin", "kN/m", m_rep_sta.F52);
			par = new Paragraph(Norrivex.Resources.AlgoResource.ALG_RES_STR__64, m_FontGrassetto);
			cell = new PdfPCell(par); cell.Padding = 5; cell.Colspan = 4; cell.HorizontalAlignment = 0;
			tableStatica.AddCell(cell);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__65, "Pn", "kN", m_rep_sta.F55);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__66, "u1", "m", m_rep_sta.F56);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__67, "u2", "m", m_rep_sta.F57);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__68, "b", "-", m_rep_sta.F58);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__69, "Qs", "kN/m", m_rep_sta.F59);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__70, "P", "kN", m_rep_sta.F61);
			par = new Paragraph(Norrivex.Resources.AlgoResource.ALG_RES_STR__71, m_FontGrassetto);
			cell = new PdfPCell(par); cell.Padding = 5; cell.Colspan = 4; cell.HorizontalAlignment = 0;
			tableStatica.AddCell(cell);
			// This group lists F40, F38, F45, F52 and F61 again, the same fields shown earlier, so
			// both places always print identical values, followed by F70.
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__72, "Qst", "kN/m", m_rep_sta.F40);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__73, "Qidr", "kN/m", m_rep_sta.F38);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__74, "Qa", "kN/m", m_rep_sta.F45);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__75, "Qdin", "kN/m", m_rep_sta.F52);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__76, "P", "kN/m", m_rep_sta.F61);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__77, "Qtot", "kN/m", m_rep_sta.F70);
			par = new Paragraph(Norrivex.Resources.AlgoResource.ALG_RES_STR__78, m_FontGrassetto);
			cell = new PdfPCell(par); cell.Padding = 5; cell.Colspan = 4; cell.HorizontalAlignment = 0;
			tableStatica.AddCell(cell);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__79, "K", "-", m_rep_sta.F73);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__80, "F", "-", m_rep_sta.F74);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__81 + " ", "d", "mm", m_rep_sta.F75);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__82, "S", "%", m_rep_sta.F76);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__83, "Smax", "%", m_rep_sta.F77);
			// The same label resource, with an empty symbol and unit, closes three groups, paired
			// here with F78 and below with F86 and F109.
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__84, "", "", m_rep_sta.F78);
			par = new Paragraph(Norrivex.Resources.AlgoResource.ALG_RES_STR__85, m_FontGrassetto);
			cell = new PdfPCell(par); cell.Padding = 5; cell.Colspan = 4; cell.HorizontalAlignment = 0;
			tableStatica.AddCell(cell);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__86, "K", "-", m_rep_sta.F81);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__87, "F", "-", m_rep_sta.F82);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__88 + " ", "d", "mm", m_rep_sta.F83);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__89, "S", "%", m_rep_sta.F84);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__90, "Smax", "%", m_rep_sta.F85);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__84, "", "", m_rep_sta.F86);
			par = new Paragraph(Norrivex.Resources.AlgoResource.ALG_RES_STR__91, m_FontGrassetto);
			cell = new PdfPCell(par); cell.Padding = 5; cell.Colspan = 4; cell.HorizontalAlignment = 0;
			tableStatica.AddCell(cell);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__92, "Fs", "-", m_rep_sta.F89);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__93, "Rw", "-", m_rep_sta.F90);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__94, "B", "-", m_rep_sta.F91);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__95, "v", "-", m_rep_sta.F92);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__96, "Qa", "kN/m2", m_rep_sta.F93);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__97, "Qa", "kN/m2", m_rep_sta.F94);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__98, "Pest", "kN/m2", m_rep_sta.F97);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__99, "", "", m_rep_sta.F98);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__100, "", "", m_rep_sta.F99);
			par = new Paragraph(Norrivex.Resources.AlgoResource.ALG_RES_STR__101, m_FontGrassetto);
			cell = new PdfPCell(par); cell.Padding = 5; cell.Colspan = 4; cell.HorizontalAlignment = 0;
			tableStatica.AddCell(cell);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__102, "Ho", "kN", m_rep_sta.F103);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__103, "Ht", "kN", m_rep_sta.F104);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__104, "St", "Mpa", m_rep_sta.F106);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__105, "", "", m_rep_sta.F107);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__106, "Samm", "Mpa", m_rep_sta.F108);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__84, "", "", m_rep_sta.F109);
			par = new Paragraph(Norrivex.Resources.AlgoResource.ALG_RES_STR__107, m_FontGrassetto);
			cell = new PdfPCell(par); cell.Padding = 5; cell.Colspan = 4; cell.HorizontalAlignment = 0;
			tableStatica.AddCell(cell);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__108, "qst", "kN/m2", m_rep_sta.F112);
			// F39, F51 and F59 already appear in earlier groups and are printed again here next to
			// the new values F112 and F116 to F121.
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__109, "qidr", "kN/m2", m_rep_sta.F39);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__110, "sz ", "kN/m2", m_rep_sta.F51);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__111, "qs", "kN/m2", m_rep_sta.F59);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__112, "cr", "N/cm3", m_rep_sta.F116);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__113, "fc", "-", m_rep_sta.F117);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__114, "rt", "kN", m_rep_sta.F118);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__115, "Rt", "kN", m_rep_sta.F119);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__116, "rt", "kN", m_rep_sta.F120);
			Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__117, "Rt", "kN", m_rep_sta.F121);

			// iTextSharp lays out a PdfPTable when it is added, so rows appended to tableStatica
			// after this point would not reach the page.
			m_document.Add(tableStatica);
		} 

      }
}
