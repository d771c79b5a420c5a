/*
 * Builds a spreadsheet report: it copies a workbook template out of the embedded resources into
 * the data folder, fills the template's first sheet through OLE DB, and opens the result with the
 * shell. The constructor does all of this. It stores the input tables and the static-results
 * object, picks the template from the output kind, the current language and, for hydraulic
 * reports, the network type, and then calls one generator. Each generator reads the sheet's
 * columns and existing rows with GetTableData, adds rows keyed by header names, and passes the
 * table to UpdateTableData, which inserts the added rows. The static report adds its rows through
 * two Appendline overloads that write into the shared report_sta field.
 */
using System;
using System.Linq;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.OleDb;

namespace Norrivex.Classi
{
    /// <summary>
    /// Classe per la generazione dei report excel (sostituisce le cartelle Excel di Fognature per eliminare ogni dipendenza da Excel)
    /// </summary>
    public class clsToXLS
    {
        #region Oggetti

        /// <summary>
        /// Node table supplied by the caller. GeneraXlsGenerale filters it on tipo = 'R', while the
        /// three rainwater generators read only its first row. An empty table therefore makes those
        /// rainwater reports throw IndexOutOfRangeException, and that exception leaves the
        /// constructor.
        /// </summary>
        DataTable m_rete;
        DataTable m_rami;
        /// <summary>
        /// General project data, of which only row 0 is read. Its tipoRete column is lowercased and
        /// compared with "nera", "bianca" and "mista" both in the constructor and in
        /// GeneraXlsGenerale.
        /// </summary>
        DataTable m_generale;
        /// <summary>
        /// Target table for both Appendline overloads. It stays null until GeneraXlsSatica assigns
        /// it from GetTableData, so Appendline must only run after that assignment.
        /// </summary>
        DataTable report_sta;
        /// <summary>
        /// OLE DB connection string for the output workbook, built once in the constructor.
        /// GetTableData and UpdateTableData each open their own adapter with it, so both always
        /// address the same file.
        /// </summary>
        string myConnectionString;
        /// <summary>
        /// Output kind chosen by the caller; it selects both the template family written to disk
        /// and the generator that fills it.
        /// </summary>
        TipoOutput m_TipoXls;
        /// <summary>
        /// Results of the static calculation; in the shown code only GeneraXlsSatica reads it, so
        /// the other output kinds do not depend on its contents.
        /// </summary>
        rep_sta m_rep_sta;
        #endregion

        #region Costruttore
        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="_reportName">Nome del report</param>
        /// <param name="_tipoXls">Tipo di report da generare</param>
        /// <param name="_rete">Tabella relativa ai nodi</param>
        /// <param name="_rami">Tabella relativa ai rami</param>
        /// <param name="_generale">Tabella relativa ai dati generali di progetto</param>
        /// <param name="dati">Risultati della statica</param>
        public clsToXLS(string _reportName, TipoOutput _tipoXls, DataTable _rete, DataTable _rami, DataTable _generale, rep_sta dati)
        {
            // The fields are assigned before the switch because the generator methods called
            // inside it read them instead of taking parameters. Construction alone produces and
            // opens the report; no further call on the object is needed.
            m_rete = _rete;
            m_rami = _rami;
            m_generale = _generale;
            m_TipoXls = _tipoXls;
            m_rep_sta = dati;

            // Path.Combine returns _reportName unchanged when it is already a rooted path, so an
            // absolute report name bypasses Definizioni.pathDati entirely.
            string pathOutputXls = Path.Combine(Definizioni.pathDati, _reportName);
            // Deleting first matters because File.OpenWrite below neither truncates nor replaces
            // an existing file. Writing a shorter template over a longer earlier report would
            // leave the old trailing bytes in place and produce a damaged workbook. File.Delete
            // raises no error when the file does not exist yet.
            File.Delete(pathOutputXls);
            // Data Source is appended after the shared part, so OLE DB opens exactly the path the
            // template is about to be written to. Provider and extended properties come from
            // Definizioni.connectionExcel.
            myConnectionString = Definizioni.connectionExcel + ";Data Source=" + pathOutputXls;

            // The template has to be on disk and closed before the generator runs, because each
            // generator takes its column names from that file. The switch has no default: an
            // unlisted TipoOutput writes no template and runs no generator, and only the attempt
            // to open the deleted path below follows.
            switch (m_TipoXls)
            {
                // Hydraulic reports pick one of three templates per language by network type: the
                // nera template, the bianca template, or the mista template for every other value.
                case TipoOutput.CalcoloIdraulico:
                    // A language code other than ITA, ENG, DEU, SPA or FRA matches no case. No
                    // template is then written, yet GeneraXlsGenerale still runs against a file
                    // that does not exist.
                    switch (Definizioni.linguaCorrente)
                    {
                        case "ITA":
                            // tipoRete is lowercased before the comparison, so "Nera" and "NERA"
                            // select the same template. A DBNull value converts to an empty string
                            // and falls through to the mista branch.
                            if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() == "nera")
                            {
                                //Provo a scrivere il file per controllare se è in grado di scrivere
                                BinaryWriter writer_nera = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                // The finally block disposes the writer, which also closes the
                                // underlying FileStream. This releases the file before OLE DB
                                // opens it; if the write throws, the file is still closed and the
                                // exception propagates out of the constructor.
                                try
                                {
                                    // The template resource is written from the start of the
                                    // freshly created file; the result is the workbook that the
                                    // generator then fills.
                                    writer_nera.Write(Norrivex.Resources.AlgoResource.excel_template_nera);
                                }
                                finally
                                {
                                    if (writer_nera != null)
                                        ((IDisposable)writer_nera).Dispose();
                                }
                            }
                            else if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() == "bianca")
                            {
                                //Provo a scrivere il file per controllare se è in grado di scrivere
                                BinaryWriter writer = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer.Write(Norrivex.Resources.AlgoResource.excel_template_bianca);
                                }
                                finally
                                {
                                    if (writer != null)
                                        ((IDisposable)writer).Dispose();
                                }
                            }
                            else
                            {
                                // This branch is taken for any tipoRete other than nera and
                                // bianca, including empty or unexpected values, not only for
                                // "mista".
                                BinaryWriter writer = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer.Write(Norrivex.Resources.AlgoResource.excel_template_mista);
                                }
                                finally
                                {
                                    if (writer != null)
                                        ((IDisposable)writer).Dispose();
                                }
                            }
                            // Without this break the ITA case would not compile; each language
                            // case ends after writing exactly one template.
                            break;
                        // Same three-way choice as ITA, using the _en template resources.
                        case "ENG":
                            if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() == "nera")
                            {
                                //Provo a scrivere il file per controllare se è in grado di scrivere
                                BinaryWriter writer_nera = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer_nera.Write(Norrivex.Resources.AlgoResource.excel_template_nera_en);
                                }
                                finally
                                {
                                    if (writer_nera != null)
                                        ((IDisposable)writer_nera).Dispose();
                                }
                            }
                            else if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() == "bianca")
                            {
                                //Provo a scrivere il file per controllare se è in grado di scrivere
                                BinaryWriter writer = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer.Write(Norrivex.Resources.AlgoResource.excel_template_bianca_en);
                                }
                                finally
                                {
                                    if (writer != null)
                                        ((IDisposable)writer).Dispose();
                                }
                            }
                            else
                            {
                                BinaryWriter writer = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer.Write(Norrivex.Resources.AlgoResource.excel_template_mista_en);
                                }
                                finally
                                {
                                    if (writer != null)
                                        ((IDisposable)writer).Dispose();
                                }
                            }
                            break;
                        // Same three-way choice as ITA, using the _de template resources.
                        case "DEU":
                            if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() == "nera")
                            {
                                //Provo a scrivere il file per controllare se è in grado di scrivere
                                BinaryWriter writer_nera = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer_nera.Write(Norrivex.Resources.AlgoResource.excel_template_nera_de);
                                }
                                finally
                                {
                                    if (writer_nera != null)
                                        ((IDisposable)writer_nera).Dispose();
                                }
                            }
                            else if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() == "bianca")
                            {
                                //Provo a scrivere il file per controllare se è in grado di scrivere
                                BinaryWriter writer = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer.Write(Norrivex.Resources.AlgoResource.excel_template_bianca_de);
                                }
                                finally
                                {
                                    if (writer != null)
                                        ((IDisposable)writer).Dispose();
                                }
                            }
                            else
                            {
                                BinaryWriter writer = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer.Write(Norrivex.Resources.AlgoResource.excel_template_mista_de);
                                }
                                finally
                                {
                                    if (writer != null)
                                        ((IDisposable)writer).Dispose();
                                }
                            }
                            break;
                        // Same three-way choice as ITA, using the _es template resources.
                        case "SPA":
                            if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() == "nera")
                            {
                                //Provo a scrivere il file per controllare se è in grado di scrivere
                                BinaryWriter writer_nera = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer_nera.Write(Norrivex.Resources.AlgoResource.excel_template_nera_es);
                                }
                                finally
                                {
                                    if (writer_nera != null)
                                        ((IDisposable)writer_nera).Dispose();
                                }
                            }
                            else if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() == "bianca")
                            {
                                //Provo a scrivere il file per controllare se è in grado di scrivere
                                BinaryWriter writer = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer.Write(Norrivex.Resources.AlgoResource.excel_template_bianca_es);
                                }
                                finally
                                {
                                    if (writer != null)
                                        ((IDisposable)writer).Dispose();
                                }
                            }
                            else
                            {
                                BinaryWriter writer = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer.Write(Norrivex.Resources.AlgoResource.excel_template_mista_es);
                                }
                                finally
                                {
                                    if (writer != null)
                                        ((IDisposable)writer).Dispose();
                                }
                            }
                            break;
                        // Same three-way choice as ITA, using the _fr template resources.
                        case "FRA":
                            if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() == "nera")
                            {
                                //Provo a scrivere il file per controllare se è in grado di scrivere
                                BinaryWriter writer_nera = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer_nera.Write(Norrivex.Resources.AlgoResource.excel_template_nera_fr);
                                }
                                finally
                                {
                                    if (writer_nera != null)
                                        ((IDisposable)writer_nera).Dispose();
                                }
                            }
                            else if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() == "bianca")
                            {
                                //Provo a scrivere il file per controllare se è in grado di scrivere
                                BinaryWriter writer = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer.Write(Norrivex.Resources.AlgoResource.excel_template_bianca_fr);
                                }
                                finally
                                {
                                    if (writer != null)
                                        ((IDisposable)writer).Dispose();
                                }
                            }
                            else
                            {
                                BinaryWriter writer = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer.Write(Norrivex.Resources.AlgoResource.excel_template_mista_fr);
                                }
                                finally
                                {
                                    if (writer != null)
                                        ((IDisposable)writer).Dispose();
                                }
                            }
                            break;
                    }
                    // Runs after the language switch, when the template file exists and its writer
                    // is closed, so OLE DB can open it.
                    GeneraXlsGenerale();
                    break;
                // Static reports have a single template per language, and the choice does not
                // depend on tipoRete.
                case TipoOutput.CalcoloStatico:
                    switch (Definizioni.linguaCorrente)
                    {
                        case "ITA":
                            //Provo a scrivere il file per controllare se è in grado di scrivere
                            BinaryWriter writer_sta_ita = new BinaryWriter(File.OpenWrite(pathOutputXls));
                            try
                            {
                                // The Italian static template has no language suffix, as do the
                                // Italian rainwater templates below.
                                writer_sta_ita.Write(Norrivex.Resources.AlgoResource.excel_statica);
                            }
                            finally
                            {
                                if (writer_sta_ita != null)
                                    ((IDisposable)writer_sta_ita).Dispose();
                            }
                            break;
                        case "ENG":
                            //Provo a scrivere il file per controllare se è in grado di scrivere
                            BinaryWriter writer_sta_en = new BinaryWriter(File.OpenWrite(pathOutputXls));
                            try
                            {
                                writer_sta_en.Write(Norrivex.Resources.AlgoResource.excel_statica_en);
                            }
                            finally
                            {
                                if (writer_sta_en != null)
                                    ((IDisposable)writer_sta_en).Dispose();
                            }
                            break;
                        case "DEU":
                            //Provo a scrivere il file per controllare se è in grado di scrivere
                            BinaryWriter writer_sta_de = new BinaryWriter(File.OpenWrite(pathOutputXls));
                            try
                            {
                                writer_sta_de.Write(Norrivex.Resources.AlgoResource.excel_statica_de);
                            }
                            finally
                            {
                                if (writer_sta_de != null)
                                    ((IDisposable)writer_sta_de).Dispose();
                            }
                            break;
                        case "SPA":
                            //Provo a scrivere il file per controllare se è in grado di scrivere
                            BinaryWriter writer_sta_es = new BinaryWriter(File.OpenWrite(pathOutputXls));
                            try
                            {
                                writer_sta_es.Write(Norrivex.Resources.AlgoResource.excel_statica_es);
                            }
                            finally
                            {
                                if (writer_sta_es != null)
                                    ((IDisposable)writer_sta_es).Dispose();
                            }
                            break;
                        case "FRA":
                            //Provo a scrivere il file per controllare se è in grado di scrivere
                            BinaryWriter writer_sta_fr = new BinaryWriter(File.OpenWrite(pathOutputXls));
                            try
                            {
                                writer_sta_fr.Write(Norrivex.Resources.AlgoResource.excel_statica_fr);
                            }
                            finally
                            {
                                if (writer_sta_fr != null)
                                    ((IDisposable)writer_sta_fr).Dispose();
                            }
                            break;
                    }
                    // The static generator takes its values from m_rep_sta rather than from the
                    // DataTables passed to the constructor.
                    GeneraXlsSatica();
                    break;
                // The three rainwater output kinds share the same excel_pluviali template for each
                // language; only the generator called after the switch differs. The sheet's
                // parametro, sigla, unita and valore headers must therefore suit all three
                // reports.
                case TipoOutput.PluvialiGrondaie:
                    switch (Definizioni.linguaCorrente)
                    {
                        case "ITA":
                            //Provo a scrivere il file per controllare se è in grado di scrivere
                            BinaryWriter writer_pluv = new BinaryWriter(File.OpenWrite(pathOutputXls));
                            try
                            {
                                writer_pluv.Write(Norrivex.Resources.AlgoResource.excel_pluviali);
                            }
                            finally
                            {
                                if (writer_pluv != null)
                                    ((IDisposable)writer_pluv).Dispose();
                            }
                            break;
                        case "ENG":
                            //Provo a scrivere il file per controllare se è in grado di scrivere
                            BinaryWriter writer_pluv_en = new BinaryWriter(File.OpenWrite(pathOutputXls));
                            try
                            {
                                writer_pluv_en.Write(Norrivex.Resources.AlgoResource.excel_pluviali_en);
                            }
                            finally
                            {
                                if (writer_pluv_en != null)
                                    ((IDisposable)writer_pluv_en).Dispose();
                            }
                            break;
                        case "DEU":
                            //Provo a scrivere il file per controllare se è in grado di scrivere
                            BinaryWriter writer_pluv_de = new BinaryWriter(File.OpenWrite(pathOutputXls));
                            try
                            {
                                writer_pluv_de.Write(Norrivex.Resources.AlgoResource.excel_pluviali_de);
                            }
                            finally
                            {
                                if (writer_pluv_de != null)
                                    ((IDisposable)writer_pluv_de).Dispose();
                            }
                            break;
                        case "SPA":
                            //Provo a scrivere il file per controllare se è in grado di scrivere
                            BinaryWriter writer_pluv_es = new BinaryWriter(File.OpenWrite(pathOutputXls));
                            try
                            {
                                writer_pluv_es.Write(Norrivex.Resources.AlgoResource.excel_pluviali_es);
                            }
                            finally
                            {
                                if (writer_pluv_es != null)
                                    ((IDisposable)writer_pluv_es).Dispose();
                            }
                            break;
                        case "FRA":
                            //Provo a scrivere il file per controllare se è in grado di scrivere
                            BinaryWriter writer_pluv_fr = new BinaryWriter(File.OpenWrite(pathOutputXls));
                            try
                            {
                                writer_pluv_fr.Write(Norrivex.Resources.AlgoResource.excel_pluviali_fr);
                            }
                            finally
                            {
                                if (writer_pluv_fr != null)
                                    ((IDisposable)writer_pluv_fr).Dispose();
                            }
                            break;
                    }
                    // Fills the gutter report: five rows read from row 0 of m_rete.
                    GeneraXlsPluvialiGrondaie();
                    break;
                // Same template per language as PluvialiGrondaie; only the generator that follows
                // differs.
                case TipoOutput.PluvialiVerticali:
                    switch (Definizioni.linguaCorrente)
                    {
                        case "ITA":
                            //Provo a scrivere il file per controllare se è in grado di scrivere
                            BinaryWriter writer_pluv = new BinaryWriter(File.OpenWrite(pathOutputXls));
                            try
                            {
                                writer_pluv.Write(Norrivex.Resources.AlgoResource.excel_pluviali);
                            }
                            finally
                            {
                                if (writer_pluv != null)
                                    ((IDisposable)writer_pluv).Dispose();
                            }
                            break;
                        case "ENG":
                            //Provo a scrivere il file per controllare se è in grado di scrivere
                            BinaryWriter writer_pluv_en = new BinaryWriter(File.OpenWrite(pathOutputXls));
                            try
                            {
                                writer_pluv_en.Write(Norrivex.Resources.AlgoResource.excel_pluviali_en);
                            }
                            finally
                            {
                                if (writer_pluv_en != null)
                                    ((IDisposable)writer_pluv_en).Dispose();
                            }
                            break;
                        case "DEU":
                            //Provo a scrivere il file per controllare se è in grado di scrivere
                            BinaryWriter writer_pluv_de = new BinaryWriter(File.OpenWrite(pathOutputXls));
                            try
                            {
                                writer_pluv_de.Write(Norrivex.Resources.AlgoResource.excel_pluviali_de);
                            }
                            finally
                            {
                                if (writer_pluv_de != null)
                                    ((IDisposable)writer_pluv_de).Dispose();
                            }
                            break;
                        case "SPA":
                            //Provo a scrivere il file per controllare se è in grado di scrivere
                            BinaryWriter writer_pluv_es = new BinaryWriter(File.OpenWrite(pathOutputXls));
                            try
                            {
                                writer_pluv_es.Write(Norrivex.Resources.AlgoResource.excel_pluviali_es);
                            }
                            finally
                            {
                                if (writer_pluv_es != null)
                                    ((IDisposable)writer_pluv_es).Dispose();
                            }
                            break;
                        case "FRA":
                            //Provo a scrivere il file per controllare se è in grado di scrivere
                            BinaryWriter writer_pluv_fr = new BinaryWriter(File.OpenWrite(pathOutputXls));
                            try
                            {
                                writer_pluv_fr.Write(Norrivex.Resources.AlgoResource.excel_pluviali_fr);
                            }
                            finally
                            {
                                if (writer_pluv_fr != null)
                                    ((IDisposable)writer_pluv_fr).Dispose();
                            }
                            break;
                    }
                    // Fills the downpipe report: five rows read from row 0 of m_rete.
                    GeneraXlsPluvialiVerticali();
                    break;
                // Same template per language as the other two rainwater kinds.
                case TipoOutput.PluvialiScarico:
                        switch (Definizioni.linguaCorrente)
                        {
                            case "ITA":
                                //Provo a scrivere il file per controllare se è in grado di scrivere
                                BinaryWriter writer_pluv = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer_pluv.Write(Norrivex.Resources.AlgoResource.excel_pluviali);
                                }
                                finally
                                {
                                    if (writer_pluv != null)
                                        ((IDisposable)writer_pluv).Dispose();
                                }
                                break;
                            case "ENG":
                                //Provo a scrivere il file per controllare se è in grado di scrivere
                                BinaryWriter writer_pluv_en = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer_pluv_en.Write(Norrivex.Resources.AlgoResource.excel_pluviali_en);
                                }
                                finally
                                {
                                    if (writer_pluv_en != null)
                                        ((IDisposable)writer_pluv_en).Dispose();
                                }
                                break;
                            case "DEU":
                                //Provo a scrivere il file per controllare se è in grado di scrivere
                                BinaryWriter writer_pluv_de = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer_pluv_de.Write(Norrivex.Resources.AlgoResource.excel_pluviali_de);
                                }
                                finally
                                {
                                    if (writer_pluv_de != null)
                                        ((IDisposable)writer_pluv_de).Dispose();
                                }
                                break;
                            case "SPA":
                                //Provo a scrivere il file per controllare se è in grado di scrivere
                                BinaryWriter writer_pluv_es = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer_pluv_es.Write(Norrivex.Resources.AlgoResource.excel_pluviali_es);
                                }
                                finally
                                {
                                    if (writer_pluv_es != null)
                                        ((IDisposable)writer_pluv_es).Dispose();
                                }
                                break;
                            case "FRA":
                                //Provo a scrivere il file per controllare se è in grado di scrivere
                                BinaryWriter writer_pluv_fr = new BinaryWriter(File.OpenWrite(pathOutputXls));
                                try
                                {
                                    writer_pluv_fr.Write(Norrivex.Resources.AlgoResource.excel_pluviali_fr);
                                }
                                finally
                                {
                                    if (writer_pluv_fr != null)
                                        ((IDisposable)writer_pluv_fr).Dispose();
                                }
                                break;
                        }
                    // Fills the drain-connection report: eleven rows read from row 0 of m_rete.
                    GeneraXlsPluvialiConnessioneScarico();
                    break;
            }

            #region Avvio
            // The file is opened through the shell, so it opens in whatever application is
            // registered for its extension. This runs for every output kind, including cases where
            // no template or no rows were written.
            Process myProcess = new Process();
            myProcess.StartInfo.FileName = pathOutputXls;
            myProcess.StartInfo.UseShellExecute = true;
            try
            {
                // Process.Start throws when no application is associated with the extension or
                // when the file is missing. The catch turns any such failure into a localized
                // message box instead of an exception from the constructor. Exceptions from the
                // earlier template and generator steps are not caught here.
                myProcess.Start();
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Norrivex.Resources.AlgoResource.ALG_RES_STR__165);
            }
            #endregion
        }
        #endregion

        #region Generazione report idraulico

        #region Generale
        /// <summary>
        /// Generazione report RETE CANALIZZATA
        /// </summary>
        private void GeneraXlsGenerale()
        {
            // The returned table carries the sheet's header names as its columns, along with any
            // rows already in the sheet. If reading failed, the table has no columns, and the
            // first column assignment below throws ArgumentException.
            DataTable excel = GetTableData();
            

            // Only m_rete rows whose tipo equals 'R' become report lines; an empty selection
            // leaves the sheet with just its template content and an update with nothing to
            // insert.
            DataRow[] rows = m_rete.Select("tipo = 'R'");
            for (int i = 0; i < rows.Length; i++)
            {
                //RETE NERA
                if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() == "nera")
                {
                    // The network type is re-read from m_generale on every iteration. Black-water
                    // lines write ten columns and leave out the catchment, time and rainfall
                    // columns that the other two network types fill.
                    DataRow row = rows[i];
                    DataRow excelRow = excel.NewRow();
                    // Localized column keys come from the resource file, so they must match the
                    // header text of the current language's template. Literal keys such as
                    // "DN-De", "Vr" and "h/D" must appear in every language's template. Any
                    // mismatch makes the DataRow indexer throw ArgumentException.
                    excelRow[Norrivex.Resources.AlgoResource.ALG_RES_STR__23] = row["nome"];
                    // Source columns of m_rete mix letter codes such as C_M and C_AB with
                    // descriptive names such as ramo_DiametroEsterno; each must exist in m_rete or
                    // the indexer throws.
                    excelRow[Norrivex.Resources.AlgoResource.ALG_RES_STR__20] = row["C_M"];
                    excelRow[Norrivex.Resources.AlgoResource.ALG_RES_STR__21] = row["C_N"];
                    excelRow["DN-De"] = row["ramo_DiametroEsterno"];
                    excelRow["Vr"] = row["C_AB"];
                    excelRow["Qr"] = row["C_AA"];
                    excelRow[Norrivex.Resources.AlgoResource.ALG_RES_STR__143] = row["C_C"];
                    excelRow[Norrivex.Resources.AlgoResource.ALG_RES_STR__144] = row["C_AO"];
                    excelRow["h/D"] = row["C_GradoRiempimento"];
                    excelRow["vc"] = row["ramo_VelocitaCritica"];
                    // Rows.Add leaves the new row in the Added state, which is what later makes
                    // UpdateTableData insert it into the sheet.
                    excel.Rows.Add(excelRow);
                }
                //RETE BINACA E MISTA
                else
                {
                    //RETE BIANCA
                    if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() == "bianca")
                    {
                        // White-water lines add catchment, time, rainfall and computed-flow
                        // columns. Unlike the mista branch, they do not write the ALG_RES_STR__143
                        // column, although C_C is still read to derive Qc.
                        DataRow row = rows[i];
                        DataRow excelRow = excel.NewRow();
                        excelRow[Norrivex.Resources.AlgoResource.ALG_RES_STR__23] = row["nome"];
                        excelRow[Norrivex.Resources.AlgoResource.ALG_RES_STR__24] = row["C_E"];
                        excelRow[Norrivex.Resources.AlgoResource.ALG_RES_STR__15] = row["C_I"];
                        excelRow[Norrivex.Resources.AlgoResource.ALG_RES_STR__20] = row["C_M"];
                        excelRow[Norrivex.Resources.AlgoResource.ALG_RES_STR__21] = row["C_N"];
                        excelRow["DN-De"] = row["ramo_DiametroEsterno"];
                        excelRow["Vr"] = row["C_AB"];
                        excelRow["Qr"] = row["C_AA"];
                        excelRow["te"] = row["C_J"];
                        excelRow["tr"] = row["C_AF"];
                        excelRow["dc"] = row["C_AG"];
                        excelRow["h"] = row["C_AL"];
                        excelRow["ic"] = row["C_AM"];
                        excelRow["uc"] = row["C_AN"];
                        // Qc is C_AO minus C_C, computed in single precision and stored as text in
                        // the current culture's format. For example, C_AO 12.5 and C_C 2 give
                        // "10.5", or "10,5" under an Italian culture. Convert.ToSingle throws on
                        // DBNull, so both source columns must hold values for every selected row.
                        excelRow["Qc"] = (Convert.ToSingle(row["C_AO"]) - Convert.ToSingle(row["C_C"])).ToString();
                        excelRow[Norrivex.Resources.AlgoResource.ALG_RES_STR__144] = row["C_AO"];
                        excelRow["h/D"] = row["C_GradoRiempimento"];
                        excelRow["vc"] = row["ramo_VelocitaCritica"];


                        excel.Rows.Add(excelRow);
                    }
                    //RETE MISTA
                    else if (m_generale.Rows[0]["tipoRete"].ToString().ToLower() == "mista")
                    {
                        // Mixed-network lines combine both layouts: every bianca column plus the
                        // ALG_RES_STR__143 column taken from C_C. A tipoRete outside nera, bianca
                        // and mista adds no line at all, whereas the constructor gave such values
                        // the mista template.
                        DataRow row = rows[i];
                        DataRow excelRow = excel.NewRow();
                        excelRow[Norrivex.Resources.AlgoResource.ALG_RES_STR__23] = row["nome"];
                        excelRow[Norrivex.Resources.AlgoResource.ALG_RES_STR__24] = row["C_E"];
                        excelRow[Norrivex.Resources.AlgoResource.ALG_RES_STR__15] = row["C_I"];
                        excelRow[Norrivex.Resources.AlgoResource.ALG_RES_STR__20] = row["C_M"];
                        excelRow[Norrivex.Resources.AlgoResource.ALG_RES_STR__21] = row["C_N"];
                        excelRow["DN-De"] = row["ramo_DiametroEsterno"];
                        excelRow["Vr"] = row["C_AB"];
                        excelRow["Qr"] = row["C_AA"];
                        excelRow["te"] = row["C_J"];
                        excelRow["tr"] = row["C_AF"];
                        excelRow["dc"] = row["C_AG"];
                        excelRow["h"] = row["C_AL"];
                        excelRow["ic"] = row["C_AM"];
                        excelRow["uc"] = row["C_AN"];
                        // Same derivation as the bianca branch: C_AO minus C_C as single-precision
                        // text.
                        excelRow["Qc"] = (Convert.ToSingle(row["C_AO"]) - Convert.ToSingle(row["C_C"])).ToString();
                        excelRow[Norrivex.Resources.AlgoResource.ALG_RES_STR__143] = row["C_C"];
                        excelRow[Norrivex.Resources.AlgoResource.ALG_RES_STR__144] = row["C_AO"];
                        excelRow["h/D"] = row["C_GradoRiempimento"];
                        excelRow["vc"] = row["ramo_VelocitaCritica"];

                        excel.Rows.Add(excelRow);
                    }
                }
            }
            // All lines are sent in one update after the loop, so a failure there reports once and
            // inserts none of the generated rows through this call.
            UpdateTableData(excel);

        }
        #endregion

        #region Pluviali
        /// <summary>
        /// Generazione report PLUVIALI
        /// </summary>
        private void GeneraXlsPluvialiConnessioneScarico()
        {
            // The drain-connection report writes eleven parameter rows, each with a label, symbol,
            // unit and value. Every value comes from row 0 of m_rete, so only the first record of
            // that table is ever reported.
            DataTable excel = GetTableData();

            // The four column keys parametro, sigla, unita and valore are resource strings and
            // must equal the rainwater template's header text in the current language. Rows reach
            // the sheet in the order they are added here.
            DataRow excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.area_tetto;
            excelRow[Norrivex.Resources.AlgoResource.sigla] = Norrivex.Resources.AlgoResource.area_tetto_simbolo;
            excelRow[Norrivex.Resources.AlgoResource.unita] = Norrivex.Resources.AlgoResource.unita_mq;
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["AreaTetto"];
            excel.Rows.Add(excelRow);

            excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.coefficente_udometrico;
            excelRow[Norrivex.Resources.AlgoResource.sigla] = Norrivex.Resources.AlgoResource.coefficente_udometrico_simbolo;
            excelRow[Norrivex.Resources.AlgoResource.unita] = Norrivex.Resources.AlgoResource.unita_lsha;
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["CoefficienteUdometrico"];
            excel.Rows.Add(excelRow);

            excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.portata_progetto;
            // Literal symbols such as "Q", "Ks" and "-" stay the same in every language, while the
            // other symbols and all labels come from the resources.
            excelRow[Norrivex.Resources.AlgoResource.sigla] = "Q";
            excelRow[Norrivex.Resources.AlgoResource.unita] = Norrivex.Resources.AlgoResource.unita_ls;
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["PortataProgetto"];
            excel.Rows.Add(excelRow);

            excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.tubazione;
            excelRow[Norrivex.Resources.AlgoResource.sigla] = "-";
            excelRow[Norrivex.Resources.AlgoResource.unita] = "-";
            // The pipe row writes "-" for both symbol and unit and copies the Tubazione value as
            // stored in m_rete.
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["Tubazione"];
            excel.Rows.Add(excelRow);

            excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.classe_SN;
            excelRow[Norrivex.Resources.AlgoResource.sigla] = Norrivex.Resources.AlgoResource.classe_SN_simbolo;
            excelRow[Norrivex.Resources.AlgoResource.unita] = "kN/m2";
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["ClasseRigidezzaSN"];
            excel.Rows.Add(excelRow);

            excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.pendenza;
            excelRow[Norrivex.Resources.AlgoResource.sigla] = Norrivex.Resources.AlgoResource.pendenza_simbolo;
            excelRow[Norrivex.Resources.AlgoResource.unita] = "%";
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["Pendenza"];
            excel.Rows.Add(excelRow);

            excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.scabrezza;
            excelRow[Norrivex.Resources.AlgoResource.sigla] = "Ks";
            excelRow[Norrivex.Resources.AlgoResource.unita] = "m1/3s-1";
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["Scabrezza"];
            excel.Rows.Add(excelRow);

            excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.diametro_collettore;
            // This row's label names the collector diameter, its value comes from DiametroScarico,
            // and it reuses the gutter-diameter symbol.
            excelRow[Norrivex.Resources.AlgoResource.sigla] =  Norrivex.Resources.AlgoResource.diametro_gronda_simbolo;
            excelRow[Norrivex.Resources.AlgoResource.unita] = "mm";
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["DiametroScarico"];
            excel.Rows.Add(excelRow);

            excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.grado_riempimento_progetto;
            // The design fill ratio is told apart from the computed one only by " pr" appended to
            // the shared fill-ratio symbol.
            excelRow[Norrivex.Resources.AlgoResource.sigla] = Norrivex.Resources.AlgoResource.grado_riempimento_simbolo + " pr";
            excelRow[Norrivex.Resources.AlgoResource.unita] = "%";
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["GradoRiempimentoProgetto"];
            excel.Rows.Add(excelRow);

            excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.grado_riempimento_calcolato;
            excelRow[Norrivex.Resources.AlgoResource.sigla] = Norrivex.Resources.AlgoResource.grado_riempimento_simbolo;
            excelRow[Norrivex.Resources.AlgoResource.unita] = "%";
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["GradoRiempimentoCalcolato"];
            excel.Rows.Add(excelRow);

            excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.velocita_calcolata;
            excelRow[Norrivex.Resources.AlgoResource.sigla] = Norrivex.Resources.AlgoResource.velocta_simbolo;
            excelRow[Norrivex.Resources.AlgoResource.unita] = Norrivex.Resources.AlgoResource.unita_ms;
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["VelocitaCalcolata"];
            excel.Rows.Add(excelRow);

            // A single update inserts all eleven rows.
            UpdateTableData(excel);
        }
        #endregion

        #region Pluviali
        /// <summary>
        /// Generazione report PLUVIALI
        /// </summary>
        private void GeneraXlsPluvialiGrondaie()
        {
            // The gutter report writes five rows, all taken from row 0 of m_rete.
            DataTable excel = GetTableData();

            DataRow excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.area_tetto;
            excelRow[Norrivex.Resources.AlgoResource.sigla] = Norrivex.Resources.AlgoResource.area_tetto_simbolo;
            excelRow[Norrivex.Resources.AlgoResource.unita] = Norrivex.Resources.AlgoResource.unita_mq;
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["AreaTetto"];
            excel.Rows.Add(excelRow);

            excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.coefficente_udometrico;
            excelRow[Norrivex.Resources.AlgoResource.sigla] = Norrivex.Resources.AlgoResource.coefficente_udometrico_simbolo;
            excelRow[Norrivex.Resources.AlgoResource.unita] = Norrivex.Resources.AlgoResource.unita_lsha;
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["CoefficienteUdometrico"];
            excel.Rows.Add(excelRow);

            excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.portata_progetto;
            excelRow[Norrivex.Resources.AlgoResource.sigla] = Norrivex.Resources.AlgoResource.portata_progetto_simbolo;
            excelRow[Norrivex.Resources.AlgoResource.unita] = Norrivex.Resources.AlgoResource.unita_ls;
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["PortataProgetto"];
            excel.Rows.Add(excelRow);

            excelRow = excel.NewRow();
            // The label joins the localized gutter-diameter text, a space and the producer
            // column's text; a DBNull producer leaves the label with a trailing space.
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.diametro_gronda + " " + m_rete.Rows[0]["producer"].ToString();
            excelRow[Norrivex.Resources.AlgoResource.sigla] = Norrivex.Resources.AlgoResource.diametro_gronda_simbolo;
            excelRow[Norrivex.Resources.AlgoResource.unita] = Norrivex.Resources.AlgoResource.unita_mm;
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["DiametroGronda"];
            excel.Rows.Add(excelRow);

            excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.Portata_gronda_progetto;
            // The QL row reports the PortataGrondaCapacitaProgetto value, the same column the
            // downpipe report uses for its Qpl row.
            excelRow[Norrivex.Resources.AlgoResource.sigla] = "QL";
            excelRow[Norrivex.Resources.AlgoResource.unita] = Norrivex.Resources.AlgoResource.unita_ls;
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["PortataGrondaCapacitaProgetto"];
            excel.Rows.Add(excelRow);

            UpdateTableData(excel);
        }
        #endregion

        /// <summary>
        /// Numeric overload: the value is rounded to three decimals with Math.Round's default
        /// midpoint-to-even rule before it is stored. For example, 2.71828 becomes 2.718 and
        /// 0.00049 becomes 0.
        /// </summary>
        void Appendline(string parametro, string sigla, string unità, double valore)
        {
            DataRow excelRow = report_sta.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = parametro;
            excelRow[Norrivex.Resources.AlgoResource.sigla] = sigla;
            excelRow[Norrivex.Resources.AlgoResource.unita] = unità;
            excelRow[Norrivex.Resources.AlgoResource.valore] = Math.Round(valore,3);
            report_sta.Rows.Add(excelRow);
        }
        /// <summary>
        /// Text overload: the value is stored unchanged. Calls with "" as the value produce heading
        /// rows whose symbol, unit and value cells are empty. Which overload a rep_sta member
        /// reaches depends on that member's declared type.
        /// </summary>
        void Appendline(string parametro, string sigla, string unità, string valore)
        {
            DataRow excelRow = report_sta.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = parametro;
            excelRow[Norrivex.Resources.AlgoResource.sigla] = sigla;
            excelRow[Norrivex.Resources.AlgoResource.unita] = unità;
            excelRow[Norrivex.Resources.AlgoResource.valore] = valore;
            report_sta.Rows.Add(excelRow);
        }
        /// <summary>
        /// Generazione report statica
        /// </summary>
        private void GeneraXlsSatica()
        {
            // report_sta must be assigned before the first Appendline call, since both overloads
            // add to it. GetTableData supplies the template's columns and any existing rows.
            report_sta = new DataTable();
            report_sta = GetTableData();

            // Rows reach the sheet in the order of the calls below. Calls with empty symbol, unit
            // and value act as section headings between groups of results.
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__31, "", "", m_rep_sta.nome);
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
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__50, "", "", "");
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__51, "Ka", "-", m_rep_sta.F36);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__52, "Ct", "-", m_rep_sta.F37);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__53, "Qst", "kN/m", m_rep_sta.F40);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__54, "qst", "kN/m2", m_rep_sta.F41);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__55, "Qa", "kN/m", m_rep_sta.F45);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__56, "Qidr", "kN/m", m_rep_sta.F38);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__57, "qidr", "kN/m2", m_rep_sta.F39);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__58, "", "", "");
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__59, "-", "-", m_rep_sta.F48);
            // The label gets a trailing space appended here, as do ALG_RES_STR__81,
            // ALG_RES_STR__88 and ALG_RES_STR__98 further down.
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__60 + " ", "P", "kN", m_rep_sta.F49);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__61, "F", "-", m_rep_sta.F50);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__62, "Sz", "kN/m2", m_rep_sta.F51);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__63, "Qdin", "kN/m", m_rep_sta.F52);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__64, "", "", "");
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__65, "Pn", "kN", m_rep_sta.F55);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__66, "u1", "m", m_rep_sta.F56);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__67, "u2", "m", m_rep_sta.F57);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__68, "b", "-", m_rep_sta.F58);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__69, "Qs", "kN/m", m_rep_sta.F59);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__70, "P", "kN", m_rep_sta.F61);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__71, "", "", "");
            // This summary group repeats F40, F38, F45, F52 and F61 from earlier rows, so each of
            // those values appears twice in the sheet.
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__72, "Qst", "kN/m", m_rep_sta.F40);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__73, "Qidr", "kN/m", m_rep_sta.F38);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__74, "Qa", "kN/m", m_rep_sta.F45);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__75, "Qdin", "kN/m", m_rep_sta.F52);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__76, "P", "kN/m", m_rep_sta.F61);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__77, "Qtot", "kN/m", m_rep_sta.F70);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__78, "", "", "");
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__79, "K", "-", m_rep_sta.F73);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__80, "F", "-", m_rep_sta.F74);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__81 + " ", "d", "mm", m_rep_sta.F75);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__82, "S", "%", m_rep_sta.F76);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__83, "Smax", "%", m_rep_sta.F77);
            // The ALG_RES_STR__84 label is used for three rows, fed by F78, F86 and F109.
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__84, "", "", m_rep_sta.F78);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__85, "", "", "");
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__86, "K", "-", m_rep_sta.F81);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__87, "F", "-", m_rep_sta.F82);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__88 + " ", "d", "mm", m_rep_sta.F83);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__89, "S", "%", m_rep_sta.F84);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__90, "Smax", "%", m_rep_sta.F85);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__84, "", "", m_rep_sta.F86);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__91, "", "", "");
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__92, "Fs", "-", m_rep_sta.F89);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__93, "Rw", "-", m_rep_sta.F90);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__94, "B", "-", m_rep_sta.F91);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__95, "v", "-", m_rep_sta.F92);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__96, "Qa", "kN/m2", m_rep_sta.F93);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__97, "Qa", "kN/m2", m_rep_sta.F94);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__98 + " ", "Pest", "kN/m2", m_rep_sta.F97);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__99, "", "", m_rep_sta.F98);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__100, "", "", m_rep_sta.F99);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__101, "", "", "");
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__102, "Ho", "kN", m_rep_sta.F103);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__103, "Ht", "kN", m_rep_sta.F104);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__104, "St", "Mpa", m_rep_sta.F106);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__105, "", "", m_rep_sta.F107);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__106, "Samm", "Mpa", m_rep_sta.F108);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__84, "", "", m_rep_sta.F109);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__107, "", "", "");
            // The last group again reuses F39, F51 and F59 from earlier sections, alongside F112
            // and F116 to F121.
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__108, "qst", "kN/m2", m_rep_sta.F112);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__109, "qidr", "kN/m2", m_rep_sta.F39);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__110, "sz ", "kN/m2", m_rep_sta.F51);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__111, "qs", "kN/m2", m_rep_sta.F59);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__112, "cr", "N/cm3", m_rep_sta.F116);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__113, "fc", "-", m_rep_sta.F117);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__114, "rt", "kN", m_rep_sta.F118);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__115, "Rt", "kN", m_rep_sta.F119);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__116, "rt", "kN", m_rep_sta.F120);
            Appendline(Norrivex.Resources.AlgoResource.ALG_RES_STR__117, "Rt", "kN", m_rep_sta.F121);

            // A single update inserts every row appended above.
            UpdateTableData(report_sta);
        }


        /// <summary>
        /// Generazione report pluviali verticali
        /// </summary>
        private void GeneraXlsPluvialiVerticali()
        {
            // Downpipe report, also read from row 0 of m_rete.
            DataTable excel = GetTableData();

            // The first three rows match the other rainwater reports. The diameter and capacity
            // rows reuse the DiametroGronda and PortataGrondaCapacitaProgetto columns under
            // downpipe labels.
            DataRow excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.area_tetto;
            excelRow[Norrivex.Resources.AlgoResource.sigla] = Norrivex.Resources.AlgoResource.area_tetto_simbolo;
            excelRow[Norrivex.Resources.AlgoResource.unita] = Norrivex.Resources.AlgoResource.unita_mq;
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["AreaTetto"];
            excel.Rows.Add(excelRow);

            excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.coefficente_udometrico;
            excelRow[Norrivex.Resources.AlgoResource.sigla] = Norrivex.Resources.AlgoResource.coefficente_udometrico_simbolo;
            excelRow[Norrivex.Resources.AlgoResource.unita] = Norrivex.Resources.AlgoResource.unita_lsha;
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["CoefficienteUdometrico"];
            excel.Rows.Add(excelRow);

            excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.portata_progetto;
            excelRow[Norrivex.Resources.AlgoResource.sigla] = "Q";
            excelRow[Norrivex.Resources.AlgoResource.unita] = Norrivex.Resources.AlgoResource.unita_ls;
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["PortataProgetto"];
            excel.Rows.Add(excelRow);

            excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.diametro_pluviale;
            excelRow[Norrivex.Resources.AlgoResource.sigla] = Norrivex.Resources.AlgoResource.diametro_gronda_simbolo;
            excelRow[Norrivex.Resources.AlgoResource.unita] = Norrivex.Resources.AlgoResource.unita_mm;
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["DiametroGronda"];
            excel.Rows.Add(excelRow);

            excelRow = excel.NewRow();
            excelRow[Norrivex.Resources.AlgoResource.parametro] = Norrivex.Resources.AlgoResource.portata_pluviale;
            excelRow[Norrivex.Resources.AlgoResource.sigla] = "Qpl";
            excelRow[Norrivex.Resources.AlgoResource.unita] = Norrivex.Resources.AlgoResource.unita_ls;
            excelRow[Norrivex.Resources.AlgoResource.valore] = m_rete.Rows[0]["PortataGrondaCapacitaProgetto"];
            excel.Rows.Add(excelRow);
            // A single update inserts the five rows.
            UpdateTableData(excel);
        }
        #endregion

        #region Utility

        /// <summary>
        /// Recupera i dati da Excel, in caso di eccezioni restituisce un nuovo DataTable
        /// </summary>
        /// <returns>DataTable con valori immessi su Excel</returns>
        private DataTable GetTableData()
        {
            // The Excel OLE DB providers expose a worksheet as a table named after the sheet with
            // a trailing $, so every template is read from its sheet named Sheet1. The DataTable
            // keeps this name because UpdateTableData builds its SELECT from tab.TableName.
            string tableName = "Sheet1$";
            DataTable dt = new DataTable(tableName);

            try
            {
                using (OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM [" + tableName + "]", myConnectionString))
                {
                    // FillSchema loads column names and types from the source before Fill loads
                    // the rows, so the table has the sheet's columns even when the sheet holds no
                    // data rows.
                    da.FillSchema(dt, SchemaType.Source);
                    da.Fill(dt);
                }
            }
            catch (Exception)
            {
                // Any failure, such as a missing file or sheet or an unusable connection string,
                // yields an empty table with no columns and no message. The error then surfaces in
                // the caller at its first column assignment.
                dt = new DataTable(tableName);
            }
            return dt;
        }

        /// <summary>
        /// Aggiorna i dati presenti su Excel
        /// </summary>
        /// <param name="tab">DataTable da utilizzare per l'aggiornamento del foglio Excel</param>
        /// <returns>null se non ci sono stati aggiornamenti o errori</returns>
        private string UpdateTableData(DataTable tab)
        {
            // Returns null on success or the exception message on failure. The message is also
            // shown in a box titled with AppTitle, so callers need not display it themselves.
            string err = null;
            try
            {
                // OleDbCommandBuilder derives its INSERT command from this adapter's SELECT, so
                // the SELECT must name the same sheet the rows were read from.
                using (OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM [" + tab.TableName + "]", myConnectionString))
                {
                    DataTable localTab = new DataTable(tab.TableName);
                    OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
                    // Bracket quoting keeps generated SQL valid for header names containing spaces
                    // or characters such as "/" and "-", as in "h/D" and "DN-De".
                    cb.QuotePrefix = "[";
                    cb.QuoteSuffix = "]";
                    // OverwriteChanges makes any generated UPDATE or DELETE match rows by key only
                    // rather than by all original values. The rows this class adds are all in the
                    // Added state, so the update issues INSERT commands for them.
                    cb.ConflictOption = ConflictOption.OverwriteChanges;

                    // The sheet is read afresh into localTab, so the adapter works with a table
                    // whose schema it loaded itself.
                    da.FillSchema(localTab, SchemaType.Source);
                    da.Fill(localTab);

                    // Merge copies tab's rows together with their row states. The rows added by
                    // the generators stay Added and are the ones the update inserts, while rows
                    // that came from the file stay Unchanged and are not written back.
                    localTab.Merge(tab);

                    // Update sends one INSERT per Added row through the builder's generated
                    // command. A provider error on any row raises an exception that the catch
                    // below reports.
                    da.Update(localTab);
                }
                err = null;
            }
            catch (Exception ex)
            {
                err = ex.Message;
                // The box shows the provider's message text as it is, under the application title.
                MessageBox.Show(err, Norrivex.Resources.AlgoResource.AppTitle);
            }
            return err;
        }

        #endregion
    }
}
