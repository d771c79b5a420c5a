/*
 * Builds an OleDbDataAdapter for any typed table. One pass over the columns sets up the mappings
 * and the quoted name lists. The four SQL statements are then assembled with '?' markers, and the
 * parameters are added afterwards in marker order, because OLE DB binds them by position, not by
 * name.
 */
namespace Norrivex.dbDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.OleDb;
    
    
    /// <summary>
    ///Builds the commands of a TableAdapter from the columns of its typed table, in the layout the
    ///designer gives them: the first column is the key; UpdateCommand holds the new values, then
    ///Original_ of the key, then IsNull_/Original_ of every other column; rows are matched on the key.
    ///</summary>
    internal static class ComandiTableAdapter {
        
        /// <summary>
        /// Maps float to Single, int to Integer, double to Double and DateTime to Date; string and
        /// any other type become WChar.
        /// </summary>
        private static OleDbType Tipo(Type t) {
            if ((t == typeof(float))) {
                return OleDbType.Single;
            }
            if ((t == typeof(int))) {
                return OleDbType.Integer;
            }
            if ((t == typeof(double))) {
                return OleDbType.Double;
            }
            if ((t == typeof(DateTime))) {
                return OleDbType.Date;
            }
            return OleDbType.WChar;
        }
        
        /// <summary>
        /// When nullMapping is true the parameter is an Integer with SourceColumnNullMapping set,
        /// so it carries a null flag for the original value rather than the value itself.
        /// </summary>
        private static OleDbParameter Parametro(string nome, DataColumn c, DataRowVersion versione, bool nullMapping) {
            return new OleDbParameter(nome, (nullMapping ? OleDbType.Integer : Tipo(c.DataType)), 0, ParameterDirection.Input, ((byte)(0)), ((byte)(0)), c.ColumnName, versione, nullMapping, null);
        }
        
        internal static OleDbDataAdapter Crea(DataTable tabella, OleDbConnection connessione) {
            OleDbDataAdapter adapter = new OleDbDataAdapter();
            // "Table" is the source name that Fill uses, so it is mapped to the typed table's
            // name, and each column is mapped to itself.
            System.Data.Common.DataTableMapping mapping = new System.Data.Common.DataTableMapping("Table", tabella.TableName);
            string[] colonne = new string[tabella.Columns.Count];
            string[] valori = new string[tabella.Columns.Count];
            string[] assegna = new string[tabella.Columns.Count];
            for (int i = 0; (i < colonne.Length); i = (i + 1)) {
                mapping.ColumnMappings.Add(tabella.Columns[i].ColumnName, tabella.Columns[i].ColumnName);
                // Backticks quote the names, so column names are used in the SQL exactly as they
                // appear in the typed table.
                colonne[i] = "`" + tabella.Columns[i].ColumnName + "`";
                valori[i] = "?";
                assegna[i] = colonne[i] + " = ?";
            }
            adapter.TableMappings.Add(mapping);
            // The WHERE clause is shared by UPDATE and DELETE and matches on column 0, the only
            // key column.
            string chiave = " WHERE (" + colonne[0] + " = ?)";
            adapter.SelectCommand = new OleDbCommand("SELECT " + string.Join(", ", colonne) + " FROM `" + tabella.TableName + "`", connessione);
            adapter.InsertCommand = new OleDbCommand("INSERT INTO `" + tabella.TableName + "` (" + string.Join(", ", colonne) + ") VALUES (" + string.Join(", ", valori) + ")", connessione);
            adapter.UpdateCommand = new OleDbCommand("UPDATE `" + tabella.TableName + "` SET " + string.Join(", ", assegna) + chiave, connessione);
            adapter.DeleteCommand = new OleDbCommand("DELETE FROM `" + tabella.TableName + "`" + chiave, connessione);
            // Insert and update take the current values in column order, which is the order of the
            // markers in the column list and the SET list.
            foreach (DataColumn c in tabella.Columns) {
                adapter.InsertCommand.Parameters.Add(Parametro(c.ColumnName, c, DataRowVersion.Current, false));
                adapter.UpdateCommand.Parameters.Add(Parametro(c.ColumnName, c, DataRowVersion.Current, false));
            }
            DataColumn k = tabella.Columns[0];
            // The key's Original version is used so that a row whose key was edited is still found
            // under its stored key.
            adapter.UpdateCommand.Parameters.Add(Parametro("Original_" + k.ColumnName, k, DataRowVersion.Original, false));
            adapter.DeleteCommand.Parameters.Add(Parametro("Original_" + k.ColumnName, k, DataRowVersion.Original, false));
            // Starts at 1 because the key was added above. For GUID, codnodo, coddopo the UPDATE
            // parameters run GUID, codnodo, coddopo, Original_GUID, IsNull_codnodo,
            // Original_codnodo, IsNull_coddopo, Original_coddopo.
            for (int i = 1; (i < colonne.Length); i = (i + 1)) {
                DataColumn c = tabella.Columns[i];
                adapter.UpdateCommand.Parameters.Add(Parametro("IsNull_" + c.ColumnName, c, DataRowVersion.Original, true));
                adapter.UpdateCommand.Parameters.Add(Parametro("Original_" + c.ColumnName, c, DataRowVersion.Original, false));
            }
            return adapter;
        }
    }
}
