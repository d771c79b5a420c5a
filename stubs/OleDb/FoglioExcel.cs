// Stand-in for the Jet 4.0 Excel driver ("Extended Properties=Excel 8.0;HDR=Yes"): through NPOI, every
// sheet of the workbook becomes a table "<sheet>$" of an in-memory SQLite database (first row = column
// names); on Close the rows inserted there are appended below the sheet's last row (text that reads as a
// number as a number cell) and the file is saved.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    internal class FoglioExcel
    {
        private readonly string file;
        private readonly SqliteConnection db;
        private readonly Dictionary<string, long> righeLette = new Dictionary<string, long>();

        internal FoglioExcel(string file, SqliteConnection db)
        {
            this.file = file;
            this.db = db;
            IWorkbook wb;
            using (FileStream fs = File.OpenRead(file))
                wb = WorkbookFactory.Create(fs);
            for (int s = 0; s < wb.NumberOfSheets; s++)
            {
                ISheet sh = wb.GetSheetAt(s);
                IRow testa = sh.GetRow(sh.FirstRowNum);
                if (testa == null)
                    continue;
                List<string> colonne = new List<string>();
                for (int c = 0; c < testa.LastCellNum; c++)
                {
                    ICell cella = testa.GetCell(c);
                    string nome = cella == null ? "" : cella.ToString();
                    colonne.Add("[" + (nome.Length == 0 ? "F" + (c + 1) : nome) + "]");
                }
                string tabella = "[" + sh.SheetName + "$]";
                Esegui("CREATE TABLE " + tabella + " (" + String.Join(", ", colonne) + ")");
                long n = 0;
                for (int r = sh.FirstRowNum + 1; r <= sh.LastRowNum; r++)
                {
                    IRow riga = sh.GetRow(r);
                    if (riga == null)
                        continue;
                    object[] valori = new object[colonne.Count];
                    for (int c = 0; c < colonne.Count; c++)
                        valori[c] = Valore(riga.GetCell(c));
                    Esegui("INSERT INTO " + tabella + " VALUES (" + String.Join(", ", colonne.ConvertAll(x => "?")) + ")", valori);
                    n++;
                }
                righeLette[sh.SheetName] = n;
            }
        }

        private static object Valore(ICell c)
        {
            if (c == null)
                return DBNull.Value;
            CellType t = c.CellType == CellType.Formula ? c.CachedFormulaResultType : c.CellType;
            switch (t)
            {
                case CellType.Numeric:
                    return DateUtil.IsCellDateFormatted(c) ? (object)c.DateCellValue : c.NumericCellValue;
                case CellType.Boolean:
                    return c.BooleanCellValue;
                case CellType.String:
                    return c.StringCellValue;
                default:
                    return DBNull.Value;
            }
        }

        private void Esegui(string sql, params object[] valori)
        {
            using (SqliteCommand cmd = db.CreateCommand())
            {
                cmd.CommandText = sql;
                foreach (object v in valori)
                    cmd.Parameters.Add(new SqliteParameter { Value = v });
                cmd.ExecuteNonQuery();
            }
        }

        internal void Salva()
        {
            IWorkbook wb;
            using (FileStream fs = File.OpenRead(file))
                wb = WorkbookFactory.Create(fs);
            bool cambiato = false;
            foreach (KeyValuePair<string, long> foglio in righeLette)
            {
                ISheet sh = wb.GetSheet(foglio.Key);
                using (SqliteCommand cmd = db.CreateCommand())
                {
                    // Only rows whose rowid is above the count read at load reach the file. UPDATE
                    // or DELETE on rows loaded from the sheet changes only the in-memory table,
                    // whereas Jet's Excel driver writes updated cells back to the workbook.
                    cmd.CommandText = "SELECT * FROM [" + foglio.Key + "$] WHERE rowid > @riga ORDER BY rowid";
                    cmd.Parameters.AddWithValue("@riga", foglio.Value);
                    using (SqliteDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            IRow riga = sh.CreateRow(sh.LastRowNum + 1);
                            for (int c = 0; c < r.FieldCount; c++)
                            {
                                object v = r.GetValue(c);
                                double d;
                                if (v is string && Double.TryParse((string)v, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                                    riga.CreateCell(c).SetCellValue(d);
                                else if (v is string)
                                    riga.CreateCell(c).SetCellValue((string)v);
                                else if (v is bool)
                                    riga.CreateCell(c).SetCellValue((bool)v);
                                else if (v is DateTime)
                                    riga.CreateCell(c).SetCellValue((DateTime)v);
                                else if (!(v is DBNull))
                                    riga.CreateCell(c).SetCellValue(Convert.ToDouble(v));
                            }
                            cambiato = true;
                        }
                }
            }
            if (cambiato)
                using (FileStream fs = new FileStream(file, FileMode.Create, FileAccess.Write))
                    wb.Write(fs);
        }
    }
}
