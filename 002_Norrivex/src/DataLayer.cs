/*
 * Reads and writes an Access database file through Jet OLE DB, and sends queries and stored
 * procedures to a SQL Server catalogue through a second connection string. Both strings are fixed
 * when the object is built, and each method that touches a database creates its own connection,
 * adapter or engine from them, so nothing stays open between calls. The generic row methods build
 * SQL from a DataTable's columns and primary key through the private Get...Command builders. They
 * then add one parameter per placeholder in the same column order, because OLE DB binds parameters
 * by position and not by name. Most readers turn any error into an empty DataTable with the
 * expected name, and the search and bill-of-materials readers also write the error to the Errori
 * table through LoggaErrore. Localised lookups join the traduzioni table and bind the same
 * language code to every CodiceLingua placeholder.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Common;
using System.Collections.Generic;
using System.Text;

using System.Windows.Forms;
using Norrivex.Resources;
using Norrivex.Classi;
using System.Runtime.InteropServices;
using System.IO;

//*----------------------------------------*//
// Interfacce di accesso ai dati del programma.
//*----------------------------------------*//
public class DataLayer
{
    /// <summary>
    /// Jet OLE DB connection string built from the constructor path. Every Access query, adapter,
    /// write and the compaction step read it, so the file has to exist before any of them run.
    /// </summary>
    private string myConnectionString;
    /// <summary>
    /// Connection string for the SQL Server catalogue. Within this class only
    /// ONLINE_GetTableDataFromCmd and ExStoreProcedure use it.
    /// </summary>
    private string ONLINEConnectionString;
    /// <summary>
    /// Path of the Access file as passed to the constructor. CreaDBTemporaneo overwrites the file
    /// at this path with a copy of the model database.
    /// </summary>
    private string myPath;

    /// <summary>
    /// Imports the WinINet function that reports whether the machine has an Internet connection.
    /// The out argument receives connection-type flags, and the second argument is passed as zero.
    /// </summary>
    [DllImport("wininet.dll")]
    private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);
    /// <summary>
    /// Returns the WinINet answer as it comes and discards the flags in i, so callers only learn
    /// yes or no. The check is about the local connection state and does not contact the SQL Server
    /// catalogue.
    /// </summary>
    public bool IsOnlineConnected()
    {
        int i;
        return InternetGetConnectedState(out i, 0);
    }

    /// <summary>
    /// Stores the path and derives both connection strings once. No other member assigns these
    /// fields, so an instance always works against the same file and the same server.
    /// </summary>
    public DataLayer(string path)
    {
        myPath = path;
        myConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path;
        ONLINEConnectionString =
        "Data Source=sqlserver.example;Initial Catalog=PipeCatalog;User ID=<USER_ID>;Password=<PASSWORD>";
    }

    private static void AddParameters(OleDbCommand comm, params object[] values)
    {
        for (int i = 0; i < values.Length; i++)
        {
            // A null value is sent as an empty string rather than DBNull. For example,
            // AddParameters(cmd, "it", null) binds "it" and "".
            comm.Parameters.AddWithValue("@p" + i, values[i] ?? string.Empty);
        }
    }

    /// <summary>
    /// Returns an array holding the same value count times, used by queries that repeat one
    /// placeholder many times. Repeat("it", 3) gives {"it","it","it"}, and a count of zero gives an
    /// empty array.
    /// </summary>
    private static object[] Repeat(object value, int count)
    {
        object[] values = new object[count];
        for (int i = 0; i < count; i++)
        {
            values[i] = value;
        }
        return values;
    }

    /// <summary>
    /// Loads a whole Access table, schema first. The table name goes into the SQL exactly as given,
    /// without brackets. Any failure, such as an unknown table, returns a table with the requested
    /// name, no columns and no rows, so callers cannot tell an error from a missing table by the
    /// return value alone.
    /// </summary>
    public DataTable GetTableData(String nomeTabella)
    {
        DataTable dt = new DataTable(nomeTabella);

        try
        {
            using (OleDbDataAdapter adapt =
             new OleDbDataAdapter("SELECT * FROM " + nomeTabella, myConnectionString))
            {
                // FillSchema copies column types and the primary key from the database before Fill
                // runs. Fill alone would add the columns but no key, and the key is what
                // UpdateTableData, DeleteRows and PutRows need when this table is passed back to
                // them.
                adapt.FillSchema(dt, SchemaType.Source);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable(nomeTabella);
        }
        return dt;

    }

    /// <summary>
    /// Runs any SELECT text against the Access file and returns the rows with the source's column
    /// types and keys. The result has no table name. On error an empty, unnamed table comes back.
    /// </summary>
    public DataTable GetTableDataFromCmd(String cmd)
    {
        DataTable dt = new DataTable();

        try
        {
            using (OleDbDataAdapter adapt =
             new OleDbDataAdapter(cmd, myConnectionString))
            {
                adapt.FillSchema(dt, SchemaType.Source);
                adapt.Fill(dt);
            }
        }
        catch
        {
            dt = new DataTable();
        }
        return dt;
    }

    /// <summary>
    /// Same as GetTableDataFromCmd, but against the SQL Server catalogue through SqlClient. Any
    /// failure, including an unreachable server, returns an empty table instead of throwing.
    /// </summary>
    public DataTable ONLINE_GetTableDataFromCmd(String cmd)
    {
        DataTable dt = new DataTable();

        try
        {
            using (SqlDataAdapter adapt =
             new SqlDataAdapter(cmd, ONLINEConnectionString))
            {
                adapt.FillSchema(dt, SchemaType.Source);
                adapt.Fill(dt);
            }
        }
        catch
        {
            dt = new DataTable();
        }
        return dt;
    }

    /// <summary>
    /// Calls a SQL Server stored procedure and returns its result as a table. name_param and
    /// value_param are parallel arrays: entry n of each forms one parameter. A null array or a
    /// value_param shorter than name_param throws inside the try, and the caller then receives an
    /// empty table.
    /// </summary>
    public DataTable ExStoreProcedure(String proced_name, String[] name_param, Object[] value_param)
    {
        DataTable dt = new DataTable();

        // The connection is never opened explicitly. SqlDataAdapter.Fill opens a closed connection
        // itself and closes it again when done, and the Close after the try releases it in every
        // case.
        SqlConnection connection = new SqlConnection(ONLINEConnectionString);
        try
        {
            SqlCommand cmd = new SqlCommand(proced_name, connection);
            cmd.CommandType = CommandType.StoredProcedure;

            for (int n = 0; n < name_param.Length; n++)
            {
                // Stored procedure parameters are matched by name, not position, so each
                // name_param entry has to match a parameter name of the procedure.
                cmd.Parameters.Add(new SqlParameter(name_param[n], value_param[n]));
            }

            SqlDataAdapter myData = new SqlDataAdapter(cmd);
            // Fill on a DataTable loads the first result set the procedure returns.
            myData.Fill(dt);
        }
        catch
        {
            dt = new DataTable();
        }
        connection.Close();
        return dt;
    }



    /// <summary>
    /// Writes the changes carried by tab to the Access table of the same name. It reads the stored
    /// table, merges tab into it, and lets a command builder generate the INSERT, UPDATE and DELETE
    /// statements. It returns null on success, or the exception message after showing it in a
    /// message box. Statements already sent before a failing row stay in effect.
    /// </summary>
    public string UpdateTableData(DataTable tab)
    {
        string ret = null;
        try
        {
            using (OleDbDataAdapter adapt =
             new OleDbDataAdapter("SELECT * FROM [" + tab.TableName + "]", myConnectionString))
            {
                DataTable dt = new DataTable(tab.TableName);
                // The command builder derives UPDATE and DELETE statements from the SELECT and the
                // loaded schema, so the stored table needs a primary key. The bracket quotes keep
                // names that contain spaces or hyphens valid.
                OleDbCommandBuilder bld = new OleDbCommandBuilder(adapt);
                bld.QuotePrefix = "[";
                bld.QuoteSuffix = "]";
                // OverwriteChanges makes the generated UPDATE and DELETE statements find rows by
                // primary key only. Values changed in the file since the read therefore do not
                // cause concurrency failures.
                bld.ConflictOption = System.Data.ConflictOption.OverwriteChanges;
                adapt.FillSchema(dt, SchemaType.Source);
                adapt.Fill(dt);
                // Merge with preserveChanges set to false matches rows by primary key and takes
                // both values and row states from tab. Added rows stay Added, edited rows arrive
                // as Modified, and rows deleted in tab are deleted here. Stored rows with no
                // counterpart in tab are left untouched.
                dt.Merge(tab, false);
                // Update sends one statement per row that is Added, Modified or Deleted after the
                // merge. Rows that are still Unchanged produce no statement.
                adapt.Update(dt);
            }
            ret = null;
        }
        catch (Exception exc)
        {
            ret = exc.Message;
            MessageBox.Show(ret, AlgoResource.AppTitle);
        }

        return ret;
    }



    /// <summary>
    /// Replaces the whole content of an Access table with the rows of tab. Every stored row is
    /// marked deleted, a copy of each tab row is added, and a single Update writes both sets. Only
    /// the Update is inside the try, so errors while reading or copying reach the caller. An Update
    /// failure is returned as its message, and null means success.
    /// </summary>
    public string ReplaceTableData(DataTable tab)
    {
        string ret = null;
        using (OleDbDataAdapter adapt =
         new OleDbDataAdapter("SELECT * FROM " + tab.TableName, myConnectionString))
        {
            DataTable dt = new DataTable(tab.TableName);
            OleDbCommandBuilder bld = new OleDbCommandBuilder(adapt);
            bld.QuotePrefix = "[";
            bld.QuoteSuffix = "]";
            adapt.FillSchema(dt, SchemaType.Source);
            adapt.Fill(dt);

            // Delete only marks each row as deleted. The row stays in the collection until changes
            // are accepted, so the foreach is not disturbed and Update still sees the row and
            // issues a DELETE for it.
            foreach (DataRow rw in dt.Rows)
            {
                rw.Delete();
            }
            foreach (DataRow rw in tab.Rows)
            {
                DataRow nrw = dt.NewRow();
                // Values are copied by the column names of the stored schema. tab must therefore
                // contain every stored column: an extra column in tab is ignored, and a missing
                // one throws before anything is written.
                foreach (DataColumn cl in dt.Columns)
                {
                    nrw[cl.ColumnName] = rw[cl.ColumnName];
                }
                dt.Rows.Add(nrw);
            }
            try
            {
                adapt.Update(dt);
            }
            catch (Exception exc)
            {
                ret = exc.Message;
            }
        }
        return ret;
    }

    /// <summary>
    /// Reads only the shape of a table (columns, types and primary key) with no rows. On failure it
    /// returns a table with the name and no columns.
    /// </summary>
    public DataTable GetTableSchema(String nomeTabella)
    {
        DataTable dt = new DataTable(nomeTabella);

        try
        {
            using (OleDbDataAdapter adapt =
             new OleDbDataAdapter("SELECT * FROM " + nomeTabella, myConnectionString))
            {
                adapt.FillSchema(dt, SchemaType.Source);
            }
        }
        catch
        {
            dt = new DataTable(nomeTabella);
        }
        return dt;
    }

    /// <summary>
    /// Inserts every row of tab into the Access table named like tab, with one INSERT per row over
    /// a single open connection. Parameters are added in column order, which is the placeholder
    /// order GetInsertCommand writes. Nothing is caught: a failing row throws to the caller, and
    /// the rows inserted before it remain.
    /// </summary>
    public void InsertRows(DataTable tab)
    {
        String command = GetInsertCommand(tab);

        using (OleDbConnection conn = new OleDbConnection(myConnectionString))
        {
            conn.Open();
            foreach (DataRow rw in tab.Rows)
            {
                OleDbCommand comm = new OleDbCommand(command, conn);
                foreach (DataColumn clm in tab.Columns)
                {
                    // Parameter names use the same '-' to '_' replacement as the placeholders.
                    // Empty cells pass through as DBNull and are stored as NULL.
                    OleDbParameter prm = new OleDbParameter("@" + clm.ColumnName.Replace('-', '_'), rw[clm]);
                    comm.Parameters.Add(prm);
                }
                comm.ExecuteNonQuery();
            }

        }
    }

    /// <summary>
    /// Deletes, for each row of tab, the stored row whose key values match it. Only key columns are
    /// bound, walked in column order just as GetDeleteCommand writes them, because positional
    /// binding would otherwise pair values with the wrong keys. tab must carry a primary key:
    /// without one, the WHERE clause is empty and execution throws.
    /// </summary>
    public void DeleteRows(DataTable tab)
    {
        String command = GetDeleteCommand(tab);
        List<DataColumn> pkeys = new List<DataColumn>(tab.PrimaryKey);

        using (OleDbConnection conn = new OleDbConnection(myConnectionString))
        {
            conn.Open();
            foreach (DataRow rw in tab.Rows)
            {
                OleDbCommand comm = new OleDbCommand(command, conn);
                comm.Parameters.Clear();

                //vado ad usare solo le primary key
                for (int i = 0; i < tab.Columns.Count; i++)
                {
                    DataColumn clm = tab.Columns[i];

                    // The key test uses the column objects of tab itself, so PrimaryKey has to be
                    // set on this same table instance.
                    if (pkeys.Contains(clm))
                    {
                        OleDbParameter prm = new OleDbParameter("@" + clm.ColumnName.Replace('-', '_'), rw[clm]);
                        comm.Parameters.Add(prm);
                    }
                }
                comm.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Returns the stored rows whose key equals the key of the single row in tab. With zero or
    /// several rows in tab, no query runs and an empty table with no columns is returned. On
    /// success the result carries the database schema, including the primary key.
    /// </summary>
    public DataTable SelectRowsByPK(DataTable tab)
    {
        DataTable result = new DataTable(tab.TableName);

        String command = GetSelectCommandByPK(tab);

        // Key values are read from Rows[0], so only a one-row table is accepted.
        if (tab.Rows.Count == 1)
        {
            try
            {
                using (OleDbConnection conn = new OleDbConnection(myConnectionString))
                {
                    conn.Open();

                    OleDbCommand comm = new OleDbCommand(command, conn);

                    // Only key cells are bound, and null cells are skipped. A null key value
                    // therefore leaves a placeholder without a value, and the query fails into the
                    // empty result.
                    foreach (DataColumn clm in tab.Columns)
                    {
                        if (tab.Rows[0][clm] != DBNull.Value && Array.IndexOf(tab.PrimaryKey, clm) >= 0)
                        {
                            OleDbParameter prm = new OleDbParameter("@" + clm.ColumnName.Replace('-', '_'), tab.Rows[0][clm]);
                            comm.Parameters.Add(prm);
                        }
                    }

                    // A condition that can never be true loads the table's columns and key without
                    // any rows, before the real query fills them.
                    OleDbDataAdapter da = new OleDbDataAdapter("select * from " + tab.TableName + " where 1 = 0", conn);
                    da.FillSchema(result, SchemaType.Source);

                    da = new OleDbDataAdapter(comm);
                    // Fill adds the matching rows into the columns and key already loaded, so the
                    // result can be passed to the key-based writers.
                    da.Fill(result);
                }
            }
            catch
            {
                result = new DataTable(tab.TableName);
            }
        }

        return result;
    }


    /// <summary>
    /// Query by example: the non-null cells of the single row in tab become equality conditions
    /// joined by AND. A row with only Tipo set to 'N' returns every stored row of that Tipo. With
    /// every cell null there is no WHERE and the whole table is returned. With any other row count,
    /// nothing is queried and an empty table comes back.
    /// </summary>
    public DataTable SelectRows(DataTable tab)
    {
        DataTable result = new DataTable(tab.TableName);

        String command = GetSelectCommand(tab);

        if (tab.Rows.Count == 1)
        {
            try
            {
                using (OleDbConnection conn = new OleDbConnection(myConnectionString))
                {
                    conn.Open();

                    OleDbCommand comm = new OleDbCommand(command, conn);

                    foreach (DataColumn clm in tab.Columns)
                    {
                        // Null cells are skipped exactly as GetSelectCommand skips them, which
                        // keeps the parameters aligned with the placeholders it wrote.
                        if (tab.Rows[0][clm] != DBNull.Value)
                        {
                            OleDbParameter prm = new OleDbParameter("@" + clm.ColumnName.Replace('-', '_'), tab.Rows[0][clm]);
                            comm.Parameters.Add(prm);
                        }
                    }

                    OleDbDataAdapter da = new OleDbDataAdapter(comm);
                    // FillSchema runs the filtered command for its shape only, then Fill loads the
                    // matching rows into those columns.
                    da.FillSchema(result, SchemaType.Source);
                    da.Fill(result);
                }
            }
            catch
            {
                result = new DataTable(tab.TableName);
            }
        }

        return result;
    }

    /// <summary>
    /// Upsert: for each row, GetPutCommand picks UPDATE or INSERT depending on whether the key
    /// already exists. Parameters are then bound in the placeholder order of that statement.
    /// </summary>
    public void PutRows(System.Data.DataTable tab)
    {
        // One connection carries all the writes and closes when the using block ends, even when a
        // row throws.
        using (OleDbConnection conn = new OleDbConnection(myConnectionString))
        {
            conn.Open();
            foreach (DataRow rw in tab.Rows)
            {
                // GetPutCommand opens its own second connection to count existing keys. Each row
                // therefore costs a lookup plus a write, and UPDATE or INSERT is chosen separately
                // for every row.
                string command = GetPutCommand(tab, rw);
                OleDbCommand comm = new OleDbCommand(command, conn);
                // An UPDATE lists the SET columns before the key columns of its WHERE clause.
                bool aggiorna = command.StartsWith("UPDATE");
                foreach (DataColumn clm in tab.Columns)
                {
                    if (aggiorna && Array.IndexOf(tab.PrimaryKey, clm) >= 0)
                    {
                        continue;
                    }
                    // For an INSERT every column is bound in column order. For an UPDATE only
                    // non-key columns reach this point, filling the SET list in the order
                    // GetUpdateCommand wrote it.
                    OleDbParameter prm = new OleDbParameter("@" + clm.ColumnName.Replace('-', '_'), rw[clm]);
                    comm.Parameters.Add(prm);
                }
                if (aggiorna)
                {
                    // Key values follow in column order, the same order GetUpdateCommand used for
                    // its WHERE conditions.
                    foreach (DataColumn clm in tab.Columns)
                    {
                        if (Array.IndexOf(tab.PrimaryKey, clm) >= 0)
                        {
                            OleDbParameter prm = new OleDbParameter("@" + clm.ColumnName.Replace('-', '_'), rw[clm]);
                            comm.Parameters.Add(prm);
                        }
                    }
                }
                // Nothing is caught here, so a failing row stops the loop and the rows written
                // before it remain.
                comm.ExecuteNonQuery();
            }

        }
    }

    /// <summary>
    /// Chooses between UPDATE and INSERT for one row by counting stored rows that have the same key
    /// values. Only a count above zero returns GetUpdateCommand. tab needs at least one key column,
    /// because PrimaryKey[0] is read outside any try.
    /// </summary>
    private string GetPutCommand(DataTable tab, DataRow rw)
    {
        StringBuilder sb = new StringBuilder();

        // Conditions here follow PrimaryKey order, not column order. The parameters are added
        // below in that same PrimaryKey order, so the two loops must stay alike. Column names are
        // not bracketed in this query.
        foreach (DataColumn col in tab.PrimaryKey)
        {
            sb.Append(String.Format(" {0} = @{1} AND",
            col.ColumnName, col.ColumnName.Replace('-', '_')));
        }

        // For a single key GUID on RT_nodi, the text becomes "Select count(GUID) from RT_nodi
        // WHERE  GUID = @GUID ". TrimEnd removes trailing A, N and D characters one at a time, not
        // the word, and stops at the space before the last AND. That space is what protects a
        // placeholder whose name ends in one of those letters.
        string cmd = String.Format("Select count({0}) from {1} WHERE {2}",
        tab.PrimaryKey[0].ColumnName, tab.TableName, sb.ToString().TrimEnd("AND".ToCharArray()));

        // -1 means the count never ran and -2 means it failed. Both are below 1, so both lead to
        // an INSERT.
        int num_righe = -1;

        using (OleDbConnection conn = new OleDbConnection(myConnectionString))
        {
            try
            {
                conn.Open();
                try
                {
                    OleDbCommand comm = new OleDbCommand(cmd, conn);
                    foreach (DataColumn col in tab.PrimaryKey)
                    {
                        OleDbParameter param = new OleDbParameter("@" + col.ColumnName.Replace('-', '_'),
                         rw[col]);
                        comm.Parameters.Add(param);
                    }
                    // ExecuteScalar returns the count as an object, which is converted through its
                    // text with Int32.Parse. A null result or any other failure lands in the catch
                    // as -2.
                    num_righe = Int32.Parse(comm.ExecuteScalar().ToString());
                }
                catch
                {
                    num_righe = -2;
                }
            }
            finally
            {
                conn.Dispose();
            }
        }

        if (num_righe > 0)
        {
            return GetUpdateCommand(tab);
        }
        else
        {
            return GetInsertCommand(tab);
        }
    }

    private string GetInsertCommand(DataTable tab)
    {
        StringBuilder cols = new StringBuilder(); StringBuilder vals = new StringBuilder();

        foreach (DataColumn col in tab.Columns)
        {
            cols.Append(String.Format("[{0}],", col.ColumnName));
            vals.Append(String.Format("@{0},", col.ColumnName.Replace('-', '_')));
        }
        return String.Format("INSERT INTO [{0}] ( {1} ) VALUES ( {2} )",
        tab.TableName, cols.ToString().TrimEnd(','), vals.ToString().TrimEnd(','));
    }

    private string GetUpdateCommand(DataTable tab)
    {
        StringBuilder cols = new StringBuilder();
        StringBuilder pkeys = new StringBuilder();

        List<DataColumn> codici = new List<DataColumn>(tab.PrimaryKey);

        foreach (DataColumn col in tab.Columns)
        {
            if (codici.Contains(col))
            {
                pkeys.Append(string.Format(" [{0}] = @{1} AND",
                col.ColumnName, col.ColumnName.Replace('-', '_')));
            }
            else
            {
                cols.Append(string.Format("[{0}] = @{1} ,",
                col.ColumnName, col.ColumnName.Replace('-', '_')));
            }
        }


        // The SET list loses its final comma through TrimEnd(','). The WHERE list loses its final
        // AND through the character trim, which stops at the space in front of it.
        return String.Format("UPDATE [{0}] SET  {1}  WHERE  {2} ",
        tab.TableName, cols.ToString().TrimEnd(','), pkeys.ToString().TrimEnd("AND".ToCharArray()));

    }

    private string GetDeleteCommand(DataTable tab)
    {
        StringBuilder pkeys = new StringBuilder();

        List<DataColumn> codici = new List<DataColumn>(tab.PrimaryKey);

        foreach (DataColumn col in tab.Columns)
        {
            if (codici.Contains(col))
            {
                pkeys.Append(String.Format(" [{0}] = @{1} AND",
                col.ColumnName, col.ColumnName.Replace('-', '_')));
            }
        }


        return String.Format("DELETE FROM [{0}] WHERE {1}",
        tab.TableName, pkeys.ToString().TrimEnd("AND".ToCharArray()));
    }

    private string GetSelectCommand(DataTable tab)
    {
        StringBuilder cols = new StringBuilder();

        String sql = String.Format("SELECT * FROM [{0}] ", tab.TableName);

        if (tab.Rows.Count == 1)
        {
            foreach (DataColumn col in tab.Columns)
            {
                if (tab.Rows[0][col] != DBNull.Value)
                {
                    cols.Append(String.Format(" [{0}] = @{1} AND",
                    col.ColumnName, col.ColumnName.Replace('-', '_')));
                }
            }
            String str_cols = cols.ToString();
            if (!String.IsNullOrEmpty(str_cols))
            {

                sql = String.Format("SELECT * FROM [{0}] WHERE  {1} ", tab.TableName, str_cols.TrimEnd("AND".ToCharArray()));
            }
        }

        return sql;
    }

    /// <summary>
    /// Same shape as GetSelectCommand, but the conditions come from the key columns whatever their
    /// cell values and whatever the row count. Without a primary key, the plain SELECT of the whole
    /// table is returned.
    /// </summary>
    private string GetSelectCommandByPK(DataTable tab)
    {
        StringBuilder cols = new StringBuilder();
        List<DataColumn> pkeys = new List<DataColumn>(tab.PrimaryKey);

        String sql = String.Format("SELECT * FROM [{0}] ", tab.TableName);

        foreach (DataColumn col in tab.Columns)
        {
            if (pkeys.Contains(col))
            {
                cols.Append(String.Format(" [{0}] = @{1} AND",
                col.ColumnName, col.ColumnName.Replace('-', '_')));
            }
        }
        String str_cols = cols.ToString();
        if (!String.IsNullOrEmpty(str_cols))
        {
            sql = String.Format("SELECT * FROM [{0}] WHERE  {1} ", tab.TableName, str_cols.TrimEnd("AND".ToCharArray()));
        }

        return sql;
    }

    /// <summary>
    /// Compacts the Access database into destinationPath through the JRO COM engine. The file named
    /// by myConnectionString is written, compacted, to a temporary .mdb, then the destination is
    /// deleted and the temporary file moved into its place. Jet needs exclusive access to compact a
    /// file, so no connection to it may be open at this time. Failures go to LoggaErrore and a
    /// message box, and the finally block releases the COM object either way.
    /// </summary>
    internal void CompactAccessDB(string destinationPath)
    {
        JRO.JetEngineClass jro = null;


        try
        {
            jro = new JRO.JetEngineClass();


            // GetTempFileName creates an empty .tmp file. Changing the extension in the string
            // gives a path that does not exist yet, which CompactDatabase needs because it will
            // not write over an existing file.
            string tmpfilename = Path.GetTempFileName().Replace(".tmp", ".mdb");
            string temporaryMDB = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
            tmpfilename + ";Jet OLEDB:Engine Type=5";


            // The source is the full Jet connection string, and the target is a new string naming
            // the temporary file; the Engine Type setting fixes the format of the compacted copy.
            jro.CompactDatabase(myConnectionString, temporaryMDB);

            //Rinomino il file compattato sovrascrivendo quello vecchio
            File.Delete(destinationPath);
            // File.Move throws when the target already exists, which is why the destination is
            // deleted first. File.Delete does nothing when that file is absent.
            File.Move(tmpfilename, destinationPath);

        }
        catch (Exception ex)
        {
            LoggaErrore(ex);
            MessageBox.Show(ex.Message);
        }
        finally
        {
            // ReleaseComObject frees the engine at once instead of waiting for garbage collection.
            // The null and IsComObject checks cover the case where creating the engine itself
            // failed.
            if (jro != null && Marshal.IsComObject(jro))
                Marshal.ReleaseComObject(jro);
            jro = null;
        }


    }

    /// <summary>
    /// News rows for one language code, newest Data first. On failure an empty "news" table is
    /// returned.
    /// </summary>
    internal DataTable GetNews(string lingua)
    {
        DataTable dt = new DataTable("news");

        try
        {
            // Jet OLE DB uses '?' as the placeholder, and AddParameters fills each one in order.
            string sql = "SELECT * FROM NEWS WHERE CodiceLingua = ? ORDER BY Data desc";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, lingua);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("news");
        }
        return dt;
    }

    /// <summary>
    /// Returns events in one language whose Data lies fewer than ggIndietro days before now.
    /// DateDiff("d", Data, now()) counts days from Data to the present, so with ggIndietro "30" an
    /// event 10 days old is kept (10 &lt; 30) and one 30 days old is not. Future dates give a
    /// negative count and are always kept.
    /// </summary>
    internal DataTable GetEventi(string lingua, string ggIndietro)
    {
        DataTable dt = new DataTable("eventi");

        try
        {
            string sql = @"
SELECT 
    * 
FROM 
    EVENTI 
WHERE 
    CodiceLingua = ? 
AND 
    DateDiff(""d"",Data,now()) < ? 
ORDER BY 
    Data desc
";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                // ggIndietro is parsed to an int so DateDiff compares numbers. Text that is not an
                // integer makes Int32.Parse throw, and an empty "eventi" table is returned.
                AddParameters(adapt.SelectCommand, lingua, Int32.Parse(ggIndietro));
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("eventi");
        }
        return dt;
    }

    /// <summary>
    /// Reads ramo_lunghezza and ramo_pendenza of RT_nodi rows with Tipo 'R' whose NOME starts with
    /// nome. Left([NOME],2) keeps two characters, so nome "A1" matches NOME "A1-3", and an argument
    /// longer than two characters never matches.
    /// </summary>
    internal DataTable GetLunghPendNext(string nome)
    {
        DataTable dt = new DataTable("LunghPendNext");

        try
        {
            string sql = @"

SELECT RT_nodi.ramo_lunghezza, RT_nodi.ramo_pendenza
FROM RT_nodi
WHERE (((Left([NOME],2))=?) AND ((RT_nodi.Tipo)='R'))";

            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, nome);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("LunghPendNext");
        }
        return dt;
    }

    /// <summary>
    /// Rows of NORMATIVE for one CodicePaese, newest Data first. On failure an empty "normative"
    /// table is returned.
    /// </summary>
    internal DataTable GetNormative(string paese)
    {
        DataTable dt = new DataTable("normative");

        try
        {
            string sql = "SELECT * FROM NORMATIVE WHERE CodicePaese = ? ORDER BY Data desc";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, paese);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("normative");
        }
        return dt;
    }

    /// <summary>
    /// Whole RT_Pluviali table through GetTableData, so its primary key comes with it.
    /// </summary>
    internal DataTable GetPluviali()
    {
        return GetTableData("RT_Pluviali");
    }

    /// <summary>
    /// Builds the product catalogue in one language from ten product tables combined with UNION.
    /// Each branch joins traduzioni three times (for item, JOINT and COLOR) and requires all three
    /// translations in the language, so a product missing any of them is left out. UNION pairs
    /// columns by position and takes names from the first branch, so every branch must keep the
    /// same twelve columns in the same order. Jet's '+' yields Null when any operand is Null, so a
    /// Null tassello empties Description.
    /// </summary>
    internal DataTable GetCatalogo(string linguaCorrente)
    {
        DataTable dt = new DataTable("catalogo");

        try
        {
            string sql = @"
SELECT 
    P1.guid,
    P1.item,
    'curve' AS tipo,

    T1.descrizione AS Gruppo1,
    P1.angoloalfa as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(P1.DN,'General Number')+' mm' as Gruppo4,
    T1.descrizione as item,
    traduzioni.Descrizione as joint1,
    traduzioni_1.Descrizione as colore,
 
    'Angolo: '+Format(P1.AngoloAlfa,'General Number')+ ' Tassello: ' + p1.tassello AS Description,
    Gruppo1+'-'+Gruppo4+'-'+joint1+'-'+ gruppo3 AS DescriptionL
FROM 
    ((T_CURVA AS P1 INNER JOIN traduzioni AS T1 ON P1.item = T1.CodiceOggetto)
INNER JOIN 
    traduzioni 
    ON P1.JOINT = traduzioni.CodiceOggetto)
INNER JOIN 
    traduzioni AS traduzioni_1 
    ON P1.COLOR = traduzioni_1.CodiceOggetto
WHERE
    ( ((T1.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

UNION

SELECT P1.guid,
P1.item,
'derivazioni' AS tipo,
   T1.descrizione AS Gruppo1,
    P1.AngoloAlfa as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(P1.DN,'General Number')+ 'x'+ Format(P1.DN1,'General Number')+' mm' as Gruppo4,
T1.descrizione as item,
traduzioni.Descrizione as joint1,
traduzioni_1.Descrizione as colore,
'Angolo: '+Format(P1.AngoloAlfa,'General Number')+ ' Tassello: ' + p1.tassello AS Description,
Gruppo1+'-'+Gruppo4+'-' + joint1+ '-' + Gruppo3 AS DescriptionL

FROM ((T_DERIVAZIONE AS P1 INNER JOIN traduzioni AS T1 ON P1.item = T1.CodiceOggetto)
INNER JOIN traduzioni ON P1.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON P1.COLOR = traduzioni_1.CodiceOggetto
WHERE

    ( ((T1.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

UNION

SELECT P1.guid,
P1.item,
'ispezioni' AS tipo,
    T1.descrizione AS Gruppo1,
    traduzioni_1.Descrizione as Gruppo2,
    'DN: '+ Format(P1.DN,'General Number')+' mm' as Gruppo3,
    null as Gruppo4,
    
T1.descrizione as item,
traduzioni.Descrizione as joint1,
traduzioni_1.Descrizione as colore,
'Tassello: ' + p1.tassello AS Description,
Gruppo1+'-'+Gruppo3+'-'+joint1+'-'+Gruppo2 AS DescriptionL
FROM ((T_ISPEZIONE AS P1 INNER JOIN traduzioni AS T1 ON P1.item = T1.CodiceOggetto)
INNER JOIN traduzioni ON P1.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON P1.COLOR = traduzioni_1.CodiceOggetto
WHERE

    ( ((T1.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

UNION

SELECT P1.guid,
P1.item,
'tappi' AS tipo,
    T1.descrizione AS Gruppo1,
     traduzioni_1.descrizione as Gruppo2,
    'DN: '+ Format(P1.DN,'General Number')+' mm' as Gruppo3,
    null as Gruppo4,


T1.descrizione as item,
traduzioni.Descrizione as joint1,
traduzioni_1.Descrizione as colore,
'Tassello: ' + p1.tassello AS Description,
Gruppo1+'-'+Gruppo3+'-'+joint1+'-'+Gruppo2 AS DescriptionL
FROM ((T_TAPPO AS P1 INNER JOIN traduzioni AS T1 ON P1.item = T1.CodiceOggetto)
INNER JOIN traduzioni ON P1.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON P1.COLOR = traduzioni_1.CodiceOggetto
WHERE

    ( ((T1.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

UNION

SELECT P1.guid,
P1.item,
'aumenti' AS tipo,
   T1.descrizione AS Gruppo1,
   traduzioni_1.Descrizione as Gruppo2,
   'DNxDN1: '+ Format(P1.DN,'General Number')+ 'x'+ Format(P1.DN1,'General Number')+' mm' as Gruppo3,
    null as Gruppo4,
 
T1.descrizione as item,
traduzioni.Descrizione as joint1,
traduzioni_1.Descrizione as colore,
'Tassello: ' + p1.tassello AS Description,
Gruppo1+'-'+Gruppo3+'-'+joint1+'-'+Gruppo2 AS DescriptionL
FROM ((T_AUMENTO AS P1 INNER JOIN traduzioni AS T1 ON P1.item = T1.CodiceOggetto)
INNER JOIN traduzioni ON P1.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON P1.COLOR = traduzioni_1.CodiceOggetto
WHERE

    ( ((T1.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

UNION

SELECT P1.guid,
P1.item,
'manicotti' AS tipo,
    T1.descrizione AS Gruppo1,
    traduzioni_1.Descrizione as Gruppo2,
    'DN: '+ Format(P1.DN,'General Number')+' mm' as Gruppo3,
    null as Gruppo4,

T1.descrizione as item,
traduzioni.Descrizione as joint1,
traduzioni_1.Descrizione as colore,
'Tassello: ' + p1.tassello AS Description,
Gruppo1+'-'+Gruppo3+'-'+joint1+'-'+Gruppo2 AS DescriptionL
FROM ((T_MANICOTTO AS P1 INNER JOIN traduzioni AS T1 ON P1.item = T1.CodiceOggetto)
INNER JOIN traduzioni ON P1.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON P1.COLOR = traduzioni_1.CodiceOggetto
WHERE

    ( ((T1.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

UNION

SELECT P1.guid,
P1.item,
'sifoni' AS tipo,
  T1.descrizione AS Gruppo1,
    traduzioni_1.Descrizione  as Gruppo2,
    'DN: '+ Format(P1.DN,'General Number')+' mm' as Gruppo3,
    null as Gruppo4,

T1.descrizione as item,
traduzioni.Descrizione as joint1,
traduzioni_1.Descrizione as colore,
'Tassello: ' + p1.tassello AS Description,
Gruppo1+'-'+Gruppo3+'-'+joint1+'-'+Gruppo2 AS DescriptionL

FROM ((T_SIFONE AS P1 INNER JOIN traduzioni AS T1 ON P1.item = T1.CodiceOggetto)
INNER JOIN traduzioni ON P1.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON P1.COLOR = traduzioni_1.CodiceOggetto
WHERE

    ( ((T1.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

UNION

SELECT P1.guid,
P1.item,
'valvole di non ritorno' AS tipo,
  T1.descrizione AS Gruppo1,
    traduzioni_1.Descrizione as Gruppo2,
    'DN: '+ Format(P1.DN,'General Number')+' mm' as Gruppo3,
    null as Gruppo4,
    
    
T1.descrizione as item,
traduzioni.Descrizione as joint1,
traduzioni_1.Descrizione as colore,
'Angolo: '+Format(P1.AngoloAlfa,'General Number')+ ' Piattelli:'+ p1.piattello+' Tassello: ' + p1.tassello AS Description,
Gruppo1+'-'+Gruppo3+'-'+joint1+'-'+Gruppo2 AS DescriptionL
FROM ((T_VALVOLA AS P1 INNER JOIN traduzioni AS T1 ON P1.item = T1.CodiceOggetto)
INNER JOIN traduzioni ON P1.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON P1.COLOR = traduzioni_1.CodiceOggetto
WHERE

    ( ((T1.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

UNION

SELECT P1.guid,
P1.item,
'pozzetti' AS tipo,
  T1.descrizione AS Gruppo1,
   
    traduzioni_1.Descrizione as Gruppo2,
    'DNxDN1: '+ Format(P1.DN,'General Number')+ 'x'+ Format(P1.DN1,'General Number')+' mm' as Gruppo3,
    null as Gruppo4,
T1.descrizione as item,
traduzioni.Descrizione as joint1,
traduzioni_1.Descrizione as colore,
'Angolo: '+Format(P1.AngoloAlfa,'General Number')+ ' Tassello: ' + p1.tassello AS Description,
Gruppo1+'-'+Gruppo3+'-'+joint1+'-'+Gruppo2 AS DescriptionL
FROM ((T_POZZETTO AS P1 INNER JOIN traduzioni AS T1 ON P1.item = T1.CodiceOggetto)
INNER JOIN traduzioni ON P1.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON P1.COLOR = traduzioni_1.CodiceOggetto
WHERE

    ( ((T1.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

UNION

SELECT P1.guid,
P1.item,
'connessioni speciali' AS tipo,
 T1.descrizione AS Gruppo1,

    traduzioni_1.Descrizione as Gruppo2,
    'DNxDN1: '+ Format(P1.DN,'General Number')+ 'x'+ Format(P1.DN1,'General Number')+' mm' as Gruppo3,
    null as Gruppo4,
T1.descrizione as item,
traduzioni.Descrizione as joint1,
traduzioni_1.Descrizione as colore,
'Angolo: '+Format(P1.AngoloAlfa,'General Number')+ ' Tassello: ' + p1.tassello AS Description,

Gruppo1+'-'+Gruppo3+'-'+joint1+'-'+Gruppo2 AS DescriptionL
FROM ((T_CONNESSIONE AS P1 INNER JOIN traduzioni AS T1 ON P1.item = T1.CodiceOggetto)
INNER JOIN traduzioni ON P1.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON P1.COLOR = traduzioni_1.CodiceOggetto
WHERE

    ( ((T1.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)


ORDER BY tipo, gruppo1, gruppo2, gruppo3, gruppo4
    
";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                // The same language code fills all 30 placeholders: ten UNION branches, each with
                // three CodiceLingua tests. Adding or removing a branch means changing this count.
                AddParameters(adapt.SelectCommand, Repeat(linguaCorrente, 30));
                // Rows are sorted by tipo, then the four Gruppo columns. Curves and derivations
                // carry AngoloAlfa in Gruppo2, the colour in Gruppo3 and the size in Gruppo4. The
                // other eight types carry the colour in Gruppo2, the size in Gruppo3 and Null in
                // Gruppo4, so what each Gruppo column means depends on tipo.
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("catalogo");
        }
        return dt;
    }

    /// <summary>
    /// Two-step lookup. The first query tags the guid with the name of whichever of the ten product
    /// tables holds it. The second reads that row from that table together with its translated
    /// joint and colour. If no table holds the guid, Rows[0] throws and the empty "catalogo" table
    /// is returned.
    /// </summary>
    internal DataTable GetDettaglioProdotto(string guid, string linguaCorrente)
    {
        DataTable dt = new DataTable("catalogo");

        try
        {
            string sql = @"
SELECT 
    guid,
    'T_CURVA' as tipo
FROM 
    T_CURVA
WHERE
    guid = ?
UNION

SELECT 
    guid,
    'T_DERIVAZIONE' as tipo
FROM 
    T_DERIVAZIONE
WHERE
    guid = ?
UNION

SELECT 
    guid,
    'T_ISPEZIONE' as tipo
FROM 
    T_ISPEZIONE
WHERE
    guid = ?
UNION

SELECT 
    guid,
    'T_TAPPO' as tipo
FROM 
    T_TAPPO
WHERE
    guid = ?
UNION

SELECT 
    guid,
    'T_AUMENTO' as tipo
FROM 
    T_AUMENTO
WHERE
    guid = ?
UNION

SELECT 
    guid,
    'T_MANICOTTO' as tipo
FROM 
    T_MANICOTTO
WHERE
    guid = ?
UNION

SELECT 
    guid,
    'T_SIFONE' as tipo
FROM 
    T_SIFONE
WHERE
    guid = ?
UNION

SELECT 
    guid,
    'T_VALVOLA' as tipo
FROM 
    T_VALVOLA
WHERE
    guid = ?

UNION

SELECT 
    guid,
    'T_POZZETTO' as tipo
FROM 
    T_POZZETTO
WHERE
    guid = ?

UNION

SELECT 
    guid,
    'T_CONNESSIONE' as tipo
FROM 
    T_CONNESSIONE
WHERE
    guid = ?


";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                // Each of the ten UNION branches tests guid once, hence ten copies.
                AddParameters(adapt.SelectCommand, Repeat(guid, 10));
                adapt.Fill(dt);
                // tipo can only be one of the ten table names written as literals in the first
                // query. It is spliced into the second query's FROM clause because a table name
                // cannot be a parameter. When the guid sits in more than one table, only the first
                // returned row decides.
                string tipo = dt.Rows[0]["tipo"].ToString();

                sql = @"
SELECT 
    P1.*,
    traduzioni.descrizione as joint,
    traduzioni_1.descrizione as color,


    T1.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(P1.DN,'General Number')+' mm' as Gruppo4,
    Gruppo1+' - '+Gruppo2+' - '+Gruppo3 AS Description

FROM ((" + tipo + @" AS P1 INNER JOIN traduzioni AS T1 ON P1.item = T1.CodiceOggetto)
INNER JOIN traduzioni ON P1.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON P1.COLOR = traduzioni_1.CodiceOggetto

 WHERE   ( ((T1.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

AND
    guid = ?";

                using (OleDbDataAdapter adapt2 = new OleDbDataAdapter(sql, myConnectionString))
                {
                    // Values follow the placeholder order: the three language tests in the WHERE,
                    // then the guid.
                    AddParameters(adapt2.SelectCommand, linguaCorrente, linguaCorrente, linguaCorrente, guid);
                    // The returned table is named after the product table, for example T_VALVOLA,
                    // so callers can tell which family the row came from.
                    dt = new DataTable(tipo);
                    adapt2.Fill(dt);
                }
            }

        }
        catch (Exception)
        {
            dt = new DataTable("catalogo");
        }
        return dt;
    }

    /// <summary>
    /// Whole RT_generale table through GetTableData, with its primary key.
    /// </summary>
    internal DataTable GetDatiGenerali()
    {
        return GetTableData("RT_generale");
    }

    /// <summary>
    /// Whole RT_nodi table through GetTableData, with its primary key.
    /// </summary>
    internal DataTable GetRete()
    {
        return GetTableData("RT_nodi");
    }

    /// <summary>
    /// Whole RT_nodidopo table through GetTableData, with its primary key.
    /// </summary>
    internal DataTable GetRami()
    {
        return GetTableData("RT_nodidopo");
    }




    /// <summary>
    /// Resolves each RT_nodidopo row to the grid positions of its two ends. codnodo joins to the
    /// start node and coddopo to the end node, giving riga and colonna for each. Links whose start
    /// or end node is not in RT_nodi are dropped by the inner joins.
    /// </summary>
    internal DataTable GetCollegamenti()
    {
        DataTable dt = new DataTable("collegamenti");

        try
        {
            string sql = @"
SELECT
    RT_nodidopo.GUID, 
    inizio.riga as riga_start , 
    inizio.colonna as colonna_start,
    fine.riga as riga_end , 
    fine.colonna as colonna_end
FROM 
 (   RT_nodidopo 
INNER JOIN 
     RT_nodi inizio
     ON inizio.GUID = RT_nodidopo.codnodo )
INNER JOIN 
     RT_nodi fine 
     ON fine.GUID = RT_nodidopo.coddopo
";

            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("collegamenti");
        }
        return dt;
    }

    /// <summary>
    /// Country list in the language code p, with each GUID as Codice paired with its translated
    /// name and sorted by Ordine. Countries without a translation in that language are not listed.
    /// </summary>
    internal DataTable GetNazioni(string p)
    {
        DataTable dt = new DataTable("Nazioni");

        try
        {
            string sql = @"
SELECT
    N.GUID as Codice,
    T.DESCRIZIONE
FROM
(   Nazioni N
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = N.GUID )
WHERE
    T.CodiceLingua = ?
ORDER BY
    N.Ordine
";

            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, p);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("Nazioni");
        }
        return dt;
    }

    /// <summary>
    /// Nodes of Tipo 'N' that never appear as codnodo in RT_nodidopo. The LEFT JOIN keeps every
    /// node, and the IS NULL test keeps only those without an outgoing link row. Each such node
    /// appears once, with all RT_nodi columns.
    /// </summary>
    internal DataTable GetRecapiti()
    {
        DataTable dt = new DataTable("RT_nodi");

        try
        {
            string sql = @"
SELECT 
    RT_nodi.*
FROM 
    RT_nodi 
LEFT JOIN 
   RT_nodidopo DOPO
   ON RT_nodi.GUID = DOPO.codnodo
WHERE
    RT_NODI.TIPO = 'N'
AND
    DOPO.codnodo is null
";

            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("RT_nodi");
        }
        return dt;
    }

    /// <summary>
    /// Overwrites the file at myPath with the file named "model" plus Definizioni.defaultExtension
    /// in Definizioni.pathEseguibile. Errors from File.Copy are not caught and reach the caller.
    /// </summary>
    internal void CreaDBTemporaneo()
    {
        string originalfilename = Path.Combine(Definizioni.pathEseguibile, "model" + Definizioni.defaultExtension);

        File.Copy(originalfilename, myPath, true);
    }

    /// <summary>
    /// Pairs valore with a label made of the translation, the value and a unit suffix, sorted by
    /// ordine. A valore of 250 shows as "&lt;translation&gt; : 250 [l/ab d] ". CStr formats the
    /// number with the system's regional settings.
    /// </summary>
    internal DataTable GetDotazioneIdrica(string linguaCorrente)
    {
        DataTable dt = new DataTable("T_DotazioneIdrica");

        try
        {
            string sql = @"
SELECT 
    DI.valore as codice,
    T.descrizione + ' : ' + CStr(DI.valore) + ' [l/ab d] '  as descrizione
FROM
    T_DotazioneIdrica DI
INNER JOIN
    traduzioni t
    ON t.CodiceOggetto = DI.GUID
WHERE
    t.CodiceLingua = ?
ORDER BY 
    DI.ordine

";

            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, linguaCorrente);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_DotazioneIdrica");
        }
        return dt;
    }

    /// <summary>
    /// Pairs valore with its translated description from T_CoefficenteDestinazioneUso, sorted by
    /// ordine. Entries without a translation in the language are dropped by the inner join.
    /// </summary>
    internal DataTable GetCoefficenteDestinazioneUso(string linguaCorrente)
    {
        DataTable dt = new DataTable("T_CoefficenteDestinazioneUso");

        try
        {
            string sql = @"
SELECT 
    DI.valore as codice,
    T.descrizione as descrizione
FROM
    T_CoefficenteDestinazioneUso DI
INNER JOIN
    traduzioni t
    ON t.CodiceOggetto = DI.GUID
WHERE
    t.CodiceLingua = ?
ORDER BY 
    DI.ordine

";

            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, linguaCorrente);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_CoefficenteDestinazioneUso");
        }
        return dt;
    }

    /// <summary>
    /// Same pattern for T_TempoIngressoRete: valore as codice, translated description, sorted by
    /// ordine.
    /// </summary>
    internal DataTable GetTempoIngressoRete(string linguaCorrente)
    {
        DataTable dt = new DataTable("T_TempoIngressoRete");

        try
        {
            string sql = @"
SELECT 
    DI.valore as codice,
    T.descrizione as descrizione
FROM
    T_TempoIngressoRete DI
INNER JOIN
    traduzioni t
    ON t.CodiceOggetto = DI.GUID
WHERE
    t.CodiceLingua = ?
ORDER BY 
    DI.ordine

";

            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, linguaCorrente);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_TempoIngressoRete");
        }
        return dt;
    }

    /// <summary>
    /// Same pattern for T_CoefficenteUdometrico: valore as codice, translated description, sorted
    /// by ordine.
    /// </summary>
    internal DataTable GetCoefficentiUdometrici(string linguaCorrente)
    {
        DataTable dt = new DataTable("T_CoefficenteUdometrico");

        try
        {
            string sql = @"
SELECT 
    DI.valore as codice,
    T.descrizione as descrizione
FROM
    T_CoefficenteUdometrico DI
INNER JOIN
    traduzioni t
    ON t.CodiceOggetto = DI.GUID
WHERE
    t.CodiceLingua = ?
ORDER BY 
    DI.ordine

";

            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, linguaCorrente);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_CoefficenteUdometrico");
        }
        return dt;
    }

    /// <summary>
    /// Materials in one language with their mechanical columns, where codice is the material GUID.
    /// Materials without a translation in that language are not listed, and any failure returns an
    /// empty table.
    /// </summary>
    internal DataTable GetMateriali(string linguaCorrente)
    {
        DataTable dt = new DataTable("T_MATERIALE");

        try
        {
            string sql = @"
SELECT 
    DI.GUID as codice,
    T.descrizione as descrizione,
    DI.ModuloElasticoBreve,
    DI.ModuloElasticoLungo,
    DI.pesospecifico,
    DI.poisson,
    DI.ResistenzaTrazione
    
FROM
    T_MATERIALE DI
INNER JOIN
    traduzioni t
    ON t.CodiceOggetto = DI.GUID
WHERE
    t.CodiceLingua = ?
ORDER BY 
    DI.ordine

";

            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, linguaCorrente);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_SN");
        }
        return dt;
    }
    /// <summary>
    /// Same columns as GetMateriali, restricted to rows whose ModuloElasticoBreve is above zero.
    /// Rows with zero or Null in that column are left out.
    /// </summary>
    internal DataTable GetMaterialiXStat(string linguaCorrente)
    {
        DataTable dt = new DataTable("T_MATERIALE");

        try
        {
            string sql = @"
SELECT 
    DI.GUID as codice,
    T.descrizione as descrizione,
    DI.ModuloElasticoBreve,
    DI.ModuloElasticoLungo,
    DI.pesospecifico,
    DI.poisson,
    DI.resistenzatrazione
FROM
    T_MATERIALE DI
INNER JOIN
    traduzioni t
    ON t.CodiceOggetto = DI.GUID
WHERE
    t.CodiceLingua = ?
and DI.ModuloElasticoBreve > 0

ORDER BY 
    DI.ordine

";

            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, linguaCorrente);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_SN");
        }
        return dt;
    }
    /// <summary>
    /// Materials with XScarichi set to yes, which is Jet's True. The ResistenzaTrazione column is
    /// not returned here.
    /// </summary>
    internal DataTable GetMaterialiXScarichi(string linguaCorrente)
    {
        DataTable dt = new DataTable("T_MATERIALE");

        try
        {
            string sql = @"
SELECT 
    DI.GUID as codice,
    T.descrizione as descrizione,
    DI.ModuloElasticoBreve,
    DI.ModuloElasticoLungo,
    DI.pesospecifico,
    DI.poisson
FROM
    T_MATERIALE DI
INNER JOIN
    traduzioni t
    ON t.CodiceOggetto = DI.GUID
WHERE
    t.CodiceLingua = ?
    and XScarichi = yes
ORDER BY 
    DI.ordine

";

            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, linguaCorrente);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_SN");
        }
        return dt;
    }

    /// <summary>
    /// External diameters for one material GUID and one SN, skipping rows with no spessore and
    /// sorted ascending. The same value fills codice and descrizione. Material is bound before SN,
    /// matching the WHERE.
    /// </summary>
    internal DataTable GetDiametroEsternoDaMateriale_SN(string materiale, string SN)
    {
        DataTable dt = new DataTable("T_Materiali_SN_Diametri");

        try
        {
            string sql = @"
SELECT 
    DiametroEsterno as codice,
    DiametroEsterno as descrizione
FROM
   T_Materiali_SN_Diametri 
WHERE
    guidMateriale = ?
AND
   SN  = ?
AND
   spessore is NOT NULL
ORDER BY 
    DiametroEsterno
";

            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, materiale, SN);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_Materiali_SN_Diametri");
        }
        return dt;
    }
    /// <summary>
    /// At most one T_ScabrezzaMateriale row for the material GUID. With no ORDER BY, TOP 1 returns
    /// whichever matching row Jet yields first.
    /// </summary>
    internal DataTable GetScabrezzeCondottoPerMateriale(string materiale)
    {
        DataTable dt = new DataTable("T_ScabrezzaMateriale");

        try
        {
            string sql = @"
SELECT 
    top 1 *
FROM
    T_ScabrezzaMateriale
WHERE
    guidMateriale = ?
";

            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, materiale);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_ScabrezzaMateriale");
        }
        return dt;
    }

    /// <summary>
    /// Appends the text of the innermost exception to the Errori table, capped at 255 characters. A
    /// 400-character text keeps its first 255, and a shorter one is stored whole. Nothing here is
    /// caught, so a failure while logging propagates, including out of the catch blocks that call
    /// this method.
    /// </summary>
    internal void LoggaErrore(Exception ex)
    {
        using (OleDbConnection conn = new OleDbConnection(myConnectionString))
        {
            // GetBaseException follows InnerException down to the innermost exception, and
            // ToString adds its type, message and stack trace.
            string s = ex.GetBaseException().ToString();
            // Math.Min keeps Substring in range for texts shorter than 255 characters.
            s = s.Substring(0, Math.Min(255, s.Length));
            OleDbCommand comm = new OleDbCommand();

            conn.Open();
            comm.Connection = conn;
            comm.CommandText = "INSERT INTO [Errori] ( Descrizione ) VALUES ( ? )";
            AddParameters(comm, s);
            comm.ExecuteNonQuery();
        }
    }




    /// <summary>
    /// Same pattern for T_ScabrezzaCondotto: valore as codice, translated description, sorted by
    /// ordine.
    /// </summary>
    internal DataTable GetScabrezzeCondottoPluviali(string linguaCorrente)
    {
        DataTable dt = new DataTable("T_ScabrezzaCondotto");

        try
        {
            string sql = @"
SELECT 
    DI.valore as codice,
    T.descrizione as descrizione
FROM
    T_ScabrezzaCondotto DI
INNER JOIN
    traduzioni t
    ON t.CodiceOggetto = DI.GUID
WHERE
    t.CodiceLingua = ?
ORDER BY 
    DI.ordine

";

            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, linguaCorrente);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_ScabrezzaCondotto");
        }
        return dt;
    }

    /// <summary>
    /// SN entries allowed for one material, through the link table REL_SN_Materiale, with the
    /// numeric valore as codice. Language is bound first and material second, following the WHERE.
    /// </summary>
    internal DataTable GetSN_MasrstonSpangler(string materiale, string linguaCorrente)
    {
        DataTable dt = new DataTable("T_SN");

        try
        {
            string sql = @"
SELECT 
    DI.valore as codice,
    T.descrizione as descrizione
FROM
((    T_SN DI
INNER JOIN
    traduzioni t
    ON t.CodiceOggetto = DI.GUID )
INNER JOIN
    REL_SN_Materiale REL
    ON REL.GUID_SN = DI.GUID )
WHERE
    t.CodiceLingua = ?
AND
    REL.GUID_MATERIALE = ?
ORDER BY 
    DI.ordine

";

            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, linguaCorrente, materiale);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_SN");
        }
        return dt;
    }

    /// <summary>
    /// Same selection as GetSN_MasrstonSpangler, except that codice is the SN GUID instead of its
    /// valore.
    /// </summary>
    internal DataTable GetSN(string materiale, string linguaCorrente)
    {
        DataTable dt = new DataTable("T_SN");

        try
        {
            string sql = @"
SELECT 
    DI.guid as codice,
    T.descrizione as descrizione
FROM
((    T_SN DI
INNER JOIN
    traduzioni t
    ON t.CodiceOggetto = DI.GUID )
INNER JOIN
    REL_SN_Materiale REL
    ON REL.GUID_SN = DI.GUID )
WHERE
    t.CodiceLingua = ?
AND
    REL.GUID_MATERIALE = ?
ORDER BY 
    DI.ordine

";

            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, linguaCorrente, materiale);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_SN");
        }
        return dt;
    }
    /// <summary>
    /// Every T_Materiali_SN_Diametri row that has a spessore, sorted by material, then SN, then
    /// diameter.
    /// </summary>
    internal DataTable GetDiametri()
    {
        DataTable dt = new DataTable("T_Materiali_SN_Diametri");

        try
        {
            string sql = @"
SELECT
   *
from
   T_Materiali_SN_Diametri
 where
   spessore is not null 
ORDER by  
   guidMateriale, SN, DiametroEsterno
";


            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_Materiali_SN_Diametri");
        }
        return dt;
    }

    /// <summary>
    /// Every T_SN row with a valore, sorted by guid.
    /// </summary>
    internal DataTable GetValoriSN()
    {
        DataTable dt = new DataTable("T_SN");

        try
        {
            string sql = @"
SELECT
   *
from
   T_SN
 where
   valore is not null 
ORDER by  
   guid
";


            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_SN");
        }
        return dt;
    }

    /// <summary>
    /// For each RT_nodidopo link whose codnodo node has Tipo 'N', returns the link GUID and that
    /// node as padre. Rows are sorted by the node's riga, lowest first. Links leaving nodes of any
    /// other Tipo are excluded.
    /// </summary>
    internal DataTable OttieneOrdineDiCalcolo()
    {
        DataTable dt = new DataTable("ordine_calcolo");

        try
        {
            string sql = @"
SELECT
   N.[GUID],
   N.[codnodo] as padre
from
   RT_nodi R_padre
 INNER JOIN 
  RT_nodidopo N
   ON R_padre.[GUID] = N.[codnodo]
where
   R_padre.Tipo = 'N' 
ORDER by 
   R_padre.riga
";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("ordine_calcolo");
        }
        return dt;
    }

    /// <summary>
    /// Distinct pairs of DiametroEsterno and producer from T_Diametri_Pluviali, sorted by diameter.
    /// A diameter offered by two producers appears twice.
    /// </summary>
    internal DataTable GetDiametriPerGrondaie()
    {
        DataTable dt = new DataTable("T_Diametri_Pluviali");

        try
        {
            string sql = @"
SELECT
   DISTINCT DiametroEsterno, producer
from
   T_Diametri_Pluviali
 ORDER by  
   DiametroEsterno
";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_Diametri_Pluviali");
        }
        return dt;
    }

    /// <summary>
    /// Same as GetDiametriPerGrondaie, but read from T_Diametri_PluvialiVerticali.
    /// </summary>
    internal DataTable GetDiametriPerVerticali()
    {
        DataTable dt = new DataTable("T_Diametri_PluvialiVerticali");

        try
        {
            string sql = @"
SELECT
   DISTINCT DiametroEsterno, producer
from
   T_Diametri_PluvialiVerticali
 ORDER by  
   DiametroEsterno
";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_Diametri_PluvialiVerticali");
        }
        return dt;
    }

    /// <summary>
    /// Soil types in one language, sorted by translated description. DI.* repeats every column,
    /// GUID included, after codice and descrizione.
    /// </summary>
    internal DataTable GetTerrenoIndisturbato(string linguaCorrente)
    {
        DataTable dt = new DataTable("T_TipoTerrenoIndisturbato");

        try
        {
            string sql = @"
SELECT 
    DI.GUID as codice,
    T.descrizione as descrizione,
    DI.*
FROM
    T_TipoTerrenoIndisturbato DI
INNER JOIN
    traduzioni t
    ON t.CodiceOggetto = DI.GUID
WHERE
    t.CodiceLingua = ?
ORDER BY 
    T.descrizione

";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, linguaCorrente);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_TipoTerrenoIndisturbato");
        }
        return dt;
    }

    /// <summary>
    /// Support angles in Ordine order, each labelled as angle, degree sign and coefficient.
    /// AngoloSupporto 90 with Coefficente 1.5 becomes "90° - 1.5". CStr uses the regional decimal
    /// separator.
    /// </summary>
    internal DataTable GetAngoloSupporto()
    {
        DataTable dt = new DataTable("T_TipoAngoloSupporto");

        try
        {
            string sql = @"
SELECT
   AngoloSupporto as codice,
   CStr(AngoloSupporto) + '° - ' +CStr(Coefficente) as descrizione
from
   T_TipoAngoloSupporto
 ORDER by  
   Ordine
";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_TipoAngoloSupporto");
        }
        return dt;
    }

    /// <summary>
    /// Only angles above 60, labelled without the coefficient.
    /// </summary>
    internal DataTable GetAngoloSupportoTra()
    {
        DataTable dt = new DataTable("T_TipoAngoloSupporto");

        try
        {
            string sql = @"
SELECT
   AngoloSupporto as codice,
   CStr(AngoloSupporto) + '°' as descrizione
from
   T_TipoAngoloSupporto
where AngoloSupporto >60
 ORDER by  
   Ordine
";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_TipoAngoloSupporto");
        }
        return dt;
    }

    /// <summary>
    /// Whole REL_Terreno_Compattazione table through GetTableData.
    /// </summary>
    internal DataTable GetModuloElasticitaTerreno()
    {
        return GetTableData("REL_Terreno_Compattazione");
    }

    /// <summary>
    /// Carico and classe pairs from T_TipoTipologiaTraffico, sorted by Ordine.
    /// </summary>
    internal DataTable GetTipologiaTraffico()
    {
        DataTable dt = new DataTable("T_TipoTipologiaTraffico");

        try
        {
            string sql = @"
SELECT
   Carico as codice,
   classe as descrizione
from
   T_TipoTipologiaTraffico


 ORDER by  
   Ordine
";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_TipoTipologiaTraffico");
        }
        return dt;
    }

    /// <summary>
    /// Compaction types in one language. IIf appends " - " and DensitaRelativa only when that
    /// column is not Null, so a row with DensitaRelativa X reads "&lt;translation&gt; - X" and a
    /// Null one reads just "&lt;translation&gt;".
    /// </summary>
    internal DataTable GetTipologiaCompattazione(string linguaCorrente)
    {
        DataTable dt = new DataTable("T_TipoCompattazione");

        try
        {
            string sql = @"
SELECT
   GUID as codice,
   t.descrizione  +IIf([DensitaRelativa] Is Null,'',' - ' + [DensitaRelativa])  as descrizione
from
   T_TipoCompattazione

INNER JOIN
    traduzioni t
    ON t.CodiceOggetto = T_TipoCompattazione.GUID
WHERE
    t.CodiceLingua = ?

 ORDER by  
   Ordine
";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, linguaCorrente);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_TipoCompattazione");
        }
        return dt;
    }

    /// <summary>
    /// All RT_prodotti_ramo rows whose guidRamo equals guid.
    /// </summary>
    internal DataTable GetProdottiAssociati(string guid, string lingua_corrente)
    {
        DataTable dt = new DataTable("RT_prodotti_ramo");

        try
        {
            string sql = "SELECT * from RT_prodotti_ramo where guidRamo = ?";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, guid);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("RT_prodotti_ramo");
        }
        return dt;
    }


    /// <summary>
    /// Product search across ten families. Each family search runs with the same text and language,
    /// and all results are merged into the first one. These tables have no primary key, so Merge
    /// appends rows instead of matching them. A column missing from a family, such as Gruppo4 in
    /// the tappo search, is Null in that family's rows.
    /// </summary>
    internal DataTable GetRicercaProdotto(string testo, string linguaCorrente)
    {
        // The curva result becomes the target table, so the merged table keeps its name "ricerca"
        // and its column set as the starting point.
        DataTable dt = GetRicercaCurva(testo, linguaCorrente);
        dt.Merge(GetRicercaDerivazione(testo, linguaCorrente));
        dt.Merge(GetRicercaIspezione(testo, linguaCorrente));
        dt.Merge(GetRicercaTappo(testo, linguaCorrente));
        dt.Merge(GetRicercaAumento(testo, linguaCorrente));
        dt.Merge(GetRicercaManicotto(testo, linguaCorrente));
        dt.Merge(GetRicercaSifone(testo, linguaCorrente));
        dt.Merge(GetRicercaValvola(testo, linguaCorrente));
        dt.Merge(GetRicercaPozzetto(testo, linguaCorrente));
        dt.Merge(GetRicercaConnessione(testo, linguaCorrente));
        return dt;
    }

    /// <summary>
    /// Searches T_BRAGA with one UNION branch per field: translated name, DN1, DN2, AngoloAlfa, the
    /// code columns, Normativa, Tassello, and the translated Colore and TipoConnessione. Each row
    /// holds the GUID, 'braga' and the matching value as DESCRIZIONE, so a product appears once per
    /// field that matches.
    /// </summary>
    private DataTable GetRicercaBraga(string testo, string linguaCorrente)
    {
        DataTable dt = new DataTable("ricerca");

        try
        {
            // The text is wrapped in % wildcards, which the Jet OLE DB provider uses with LIKE.
            // "110" becomes "%110%" and matches both 110 and 1100. An empty text gives "%%", which
            // matches every non-null value, and a % or _ inside the text also acts as a wildcard.
            string filtro = "%" + testo + "%";
            string sql = @"
SELECT
    B.GUID as Codice,
    'braga' as Tipo,
    T.DESCRIZIONE
FROM
(   T_BRAGA B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.GUID )
WHERE
    T.CodiceLingua = ?
AND
    T.DESCRIZIONE like ?

UNION

SELECT	
    B.GUID as Codice,
    'braga' as Tipo,
	CStr(B.DN1) as DESCRIZIONE
FROM
    T_BRAGA B
WHERE
    CStr(B.DN1) like ?
	
UNION

SELECT	
    B.GUID as Codice,
    'braga' as Tipo,
	CStr(B.DN2) as DESCRIZIONE
FROM
    T_BRAGA B
WHERE
    CStr(B.DN2) like ?


UNION

SELECT	
    B.GUID as Codice,
    'braga' as Tipo,
	B.AngoloAlfa as DESCRIZIONE
FROM
    T_BRAGA B
WHERE
    B.AngoloAlfa like ?

UNION

SELECT	
    B.GUID as Codice,
    'braga' as Tipo,
	B.CodiceEAN as DESCRIZIONE
FROM
    T_BRAGA B
WHERE
    B.CodiceEAN like ?

UNION

SELECT	
    B.GUID as Codice,
    'braga' as Tipo,
	B.CodiceDralenor as DESCRIZIONE
FROM
    T_BRAGA B
WHERE
    B.CodiceDralenor like ?

UNION

SELECT	
    B.GUID as Codice,
    'braga' as Tipo,
	B.Normativa as DESCRIZIONE
FROM
    T_BRAGA B
WHERE
    B.Normativa like ?

UNION

SELECT	
    B.GUID as Codice,
    'braga' as Tipo,
	B.Tassello as DESCRIZIONE
FROM
    T_BRAGA B
WHERE
    B.Tassello like ?

	
UNION

SELECT
    B.GUID as Codice,
    'braga' as Tipo,
    T.DESCRIZIONE
FROM
(   T_BRAGA B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.Colore )
WHERE
    T.CodiceLingua = ?
AND
    T.DESCRIZIONE like ?	

UNION

SELECT
    B.GUID as Codice,
    'braga' as Tipo,
    T.DESCRIZIONE
FROM
(   T_BRAGA B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.TipoConnessione )
WHERE
    T.CodiceLingua = ?
AND
    T.DESCRIZIONE like ?	
";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                // Thirteen values in placeholder order: language and pattern for the name branch,
                // the pattern alone for the seven single-field branches, then language and pattern
                // twice for the colour and connection-type branches.
                AddParameters(adapt.SelectCommand,
                    linguaCorrente, filtro,
                    filtro, filtro, filtro, filtro, filtro, filtro, filtro,
                    linguaCorrente, filtro,
                    linguaCorrente, filtro);
                adapt.Fill(dt);
            }
        }
        catch (Exception ex)
        {
            dt = new DataTable("ricerca");
            LoggaErrore(ex);
        }
        return dt;
    }

    /// <summary>
    /// Searches T_CURVA with five UNION branches, matching the pattern against the item name, DN as
    /// text, AngoloAlfa, the joint name and the colour name. The first branch builds Description
    /// differently from the other four. A curve that matches on its name and on another field
    /// therefore gives two rows, which UNION does not merge.
    /// </summary>
    private DataTable GetRicercaCurva(string testo, string linguaCorrente)
    {
        DataTable dt = new DataTable("ricerca");

        try
        {
            string filtro = "%" + testo + "%";
            string sql = @"
SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'curva' as Tipo,

 T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
  
    
    Gruppo1+'-'+Gruppo4+'-'+Gruppo2+'-'+Gruppo3 AS Description
    
FROM
((   T_CURVA B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (T.Descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'curva' as Tipo,
 T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
  
Gruppo1+' '+Gruppo2+' '+Gruppo3+' '+Gruppo4+' Angolo: '+Format(b.AngoloAlfa,'General Number')+ ' Tassello: ' + b.tassello AS Description
    
FROM
((   T_CURVA B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
  T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (CStr(B.DN) like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'curva' as Tipo,
 T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
  
Gruppo1+' '+Gruppo2+' '+Gruppo3+' '+Gruppo4+' Angolo: '+Format(b.AngoloAlfa,'General Number')+ ' Tassello: ' + b.tassello AS Description
    
FROM
((   T_CURVA B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (B.AngoloAlfa like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'curva' as Tipo,
 T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
  
Gruppo1+' '+Gruppo2+' '+Gruppo3+' '+Gruppo4+' Angolo: '+Format(b.AngoloAlfa,'General Number')+ ' Tassello: ' + b.tassello AS Description
    
FROM
((   T_CURVA B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
 T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni.descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'curva' as Tipo,
 T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
  
Gruppo1+' '+Gruppo2+' '+Gruppo3+' '+Gruppo4+' Angolo: '+Format(b.AngoloAlfa,'General Number')+ ' Tassello: ' + b.tassello AS Description
    
FROM
((   T_CURVA B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
    T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni_1.descrizione like ?) 


";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                // Five groups of three language codes plus one pattern, one group per branch, in
                // branch order.
                AddParameters(adapt.SelectCommand,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro);
                adapt.Fill(dt);
            }
        }
        catch (Exception ex)
        {
            dt = new DataTable("ricerca");
            // Failures are written to Errori before the empty table is returned, so one failing
            // family does not stop GetRicercaProdotto from merging the others.
            LoggaErrore(ex);
        }
        return dt;
    }
    /// <summary>
    /// Same five-branch search over T_DERIVAZIONE, with sizes shown as DN x DN1. The AngoloAlfa
    /// branch tests only T.CodiceLingua, so its joint and colour joins accept translations in any
    /// language. That branch can return one row per translation language, labelled in each of them.
    /// </summary>
    private DataTable GetRicercaDerivazione(string testo, string linguaCorrente)
    {
        DataTable dt = new DataTable("ricerca");

        try
        {
            string filtro = "%" + testo + "%";
            string sql = @"
SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'derivazione' as Tipo,
   T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo4+'-'+Gruppo2+'-'+Gruppo3 AS Description

    
FROM
((   T_DERIVAZIONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
   T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (T.Descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'derivazione' as Tipo,
   T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+'-Angolo: '+Format(b.AngoloAlfa,'General Number')+ '-Tassello: ' + b.tassello AS Description
    
FROM
((   T_DERIVAZIONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
    T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (CStr(B.DN) like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'derivazione' as Tipo,
   T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+'-Angolo: '+Format(b.AngoloAlfa,'General Number')+ '-Tassello: ' + b.tassello AS Description
    
FROM
((   T_DERIVAZIONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
    T.CodiceLingua = ?
AND
    (B.AngoloAlfa like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'derivazione' as Tipo,
   T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+'-Angolo: '+Format(b.AngoloAlfa,'General Number')+ '-Tassello: ' + b.tassello AS Description
    
FROM
((   T_DERIVAZIONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
   T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni.descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'derivazione' as Tipo,
   T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+'-Angolo: '+Format(b.AngoloAlfa,'General Number')+ '-Tassello: ' + b.tassello AS Description
    
FROM
((   T_DERIVAZIONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
   T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni_1.descrizione like ?) 


";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                // 4 + 4 + 2 + 4 + 4 = 18 values. The two-value group belongs to the AngoloAlfa
                // branch, which has only one language test.
                AddParameters(adapt.SelectCommand,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro);
                adapt.Fill(dt);
            }
        }
        catch (Exception ex)
        {
            dt = new DataTable("ricerca");
            LoggaErrore(ex);
        }
        return dt;
    }

    /// <summary>
    /// Same five-branch search over T_ISPEZIONE. Only the first branch's Description differs from
    /// the rest, so a product matching there and in another branch yields two rows.
    /// </summary>
    private DataTable GetRicercaIspezione(string testo, string linguaCorrente)
    {
        DataTable dt = new DataTable("ricerca");

        try
        {
            string filtro = "%" + testo + "%";
            string sql = @"
SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'ispezione' as Tipo,

    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(B.DN,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo4+'-'+Gruppo2+'-'+Gruppo3 AS Description
    
FROM
((   T_ISPEZIONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
   T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (T.Descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'ispezione' as Tipo,
    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(B.DN,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+'-Tassello: ' + b.tassello AS Description
    
FROM
((   T_ISPEZIONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (CStr(B.DN) like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'ispezione' as Tipo,
    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(B.DN,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+'-Tassello: ' + b.tassello AS Description
    
FROM
((   T_ISPEZIONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
  T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (B.AngoloAlfa like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'ispezione' as Tipo,
    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(B.DN,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+'-Tassello: ' + b.tassello AS Description
    
FROM
((   T_ISPEZIONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
    T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni.descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'ispezione' as Tipo,
    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(B.DN,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+'-Tassello: ' + b.tassello AS Description
    
FROM
((   T_ISPEZIONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
   T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni_1.descrizione like ?) 


";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                // Twenty values: each of the five branches takes three language codes and the
                // pattern.
                AddParameters(adapt.SelectCommand,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro);
                adapt.Fill(dt);
            }
        }
        catch (Exception ex)
        {
            dt = new DataTable("ricerca");
            LoggaErrore(ex);
        }
        return dt;
    }

    /// <summary>
    /// Search over T_TAPPO that returns colour in Gruppo2, size in Gruppo3 and no Gruppo4. The
    /// joint is not shown, but its translation in the language must still exist for a row to
    /// appear.
    /// </summary>
    private DataTable GetRicercaTappo(string testo, string linguaCorrente)
    {
        DataTable dt = new DataTable("ricerca");

        try
        {
            string filtro = "%" + testo + "%";
            string sql = @"
SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'tappo' as Tipo,
     T.descrizione AS Gruppo1,
    traduzioni_1.descrizione as Gruppo2,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo3,

    Gruppo1+'-'+Gruppo3+'-'+Gruppo2 AS Description
    
FROM
((   T_TAPPO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (T.Descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'tappo' as Tipo,
     t.descrizione AS Gruppo1,
    traduzioni_1.descrizione as Gruppo2,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo3,

    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-Tassello: ' + b.tassello AS Description
    
FROM
((   T_TAPPO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
  T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (CStr(B.DN) like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'tappo' as Tipo,
     t.descrizione AS Gruppo1,
    traduzioni_1.descrizione as Gruppo2,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo3,

    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-Tassello: ' + b.tassello AS Description
    
FROM
((   T_TAPPO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
    T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (B.AngoloAlfa like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'tappo' as Tipo,
   t.descrizione AS Gruppo1,
    traduzioni_1.descrizione as Gruppo2,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo3,

    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-Tassello: ' + b.tassello AS Description
      
FROM
((   T_TAPPO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
  T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni.descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'tappo' as Tipo,
     t.descrizione AS Gruppo1,
    traduzioni_1.descrizione as Gruppo2,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo3,

    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-Tassello: ' + b.tassello AS Description
    
FROM
((   T_TAPPO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni_1.descrizione like ?) 


";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                // Twenty values, four per branch, in branch order.
                AddParameters(adapt.SelectCommand,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro);
                adapt.Fill(dt);
            }
        }
        catch (Exception ex)
        {
            dt = new DataTable("ricerca");
            LoggaErrore(ex);
        }
        return dt;
    }

    /// <summary>
    /// Search over T_VALVOLA. After the first branch, Description adds AngoloAlfa, piattello and
    /// tassello. Jet's '+' yields Null when any operand is Null, so a valve without piattello or
    /// tassello gets a Null Description in those branches.
    /// </summary>
    private DataTable GetRicercaValvola(string testo, string linguaCorrente)
    {
        DataTable dt = new DataTable("ricerca");

        try
        {
            string filtro = "%" + testo + "%";
            string sql = @"
SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'valvola' as Tipo,
    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
   Gruppo1+'-'+Gruppo4+'-'+Gruppo2+'-'+Gruppo3 AS Description

    
FROM
((   T_VALVOLA B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
   T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (T.Descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'valvola' as Tipo,
   T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
   Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+'- Angolo: '+Format(b.AngoloAlfa,'General Number')+ '-Piattelli:'+ b.piattello+'-Tassello: ' + b.tassello AS Description
   
FROM
((   T_VALVOLA B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (CStr(B.DN) like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'valvola' as Tipo,
   T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
   Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+'- Angolo: '+Format(b.AngoloAlfa,'General Number')+ '-Piattelli:'+ b.piattello+'-Tassello: ' + b.tassello AS Description
  
FROM
((   T_VALVOLA B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (B.AngoloAlfa like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'valvola' as Tipo,
   T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
   Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+'- Angolo: '+Format(b.AngoloAlfa,'General Number')+ '-Piattelli:'+ b.piattello+'-Tassello: ' + b.tassello AS Description
    
FROM
((   T_VALVOLA B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
  T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni.descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'valvola' as Tipo,
   T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
   Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+'- Angolo: '+Format(b.AngoloAlfa,'General Number')+ '-Piattelli:'+ b.piattello+'-Tassello: ' + b.tassello AS Description
   
FROM
((   T_VALVOLA B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
  T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni_1.descrizione like ?) 


";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                // Twenty values, four per branch, in branch order.
                AddParameters(adapt.SelectCommand,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro);
                adapt.Fill(dt);
            }
        }
        catch (Exception ex)
        {
            dt = new DataTable("ricerca");
            LoggaErrore(ex);
        }
        return dt;
    }

    /// <summary>
    /// Search over T_SIFONE. Only the first branch's Description differs, so a siphon matching on
    /// its name and on another field gives two rows.
    /// </summary>
    private DataTable GetRicercaSifone(string testo, string linguaCorrente)
    {
        DataTable dt = new DataTable("ricerca");

        try
        {
            string filtro = "%" + testo + "%";
            string sql = @"
SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'sifone' as Tipo,
  T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo4+'-'+Gruppo2+'-'+Gruppo3 AS Description
    
FROM
((   T_SIFONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
 T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (T.Descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'sifone' as Tipo,
  T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-Tassello: ' + b.tassello AS Description
    
FROM
((   T_SIFONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
  T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (CStr(B.DN) like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'sifone' as Tipo,
  T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-Tassello: ' + b.tassello AS Description
    
FROM
((   T_SIFONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
 T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (B.AngoloAlfa like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'sifone' as Tipo,
  T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-Tassello: ' + b.tassello AS Description
    
FROM
((   T_SIFONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
   T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni.descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'sifone' as Tipo,
  T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-Tassello: ' + b.tassello AS Description
    
FROM
((   T_SIFONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
   T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni_1.descrizione like ?) 


";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro);
                adapt.Fill(dt);
            }
        }
        catch (Exception ex)
        {
            dt = new DataTable("ricerca");
            LoggaErrore(ex);
        }
        return dt;
    }

    /// <summary>
    /// Search over T_AUMENTO. All five branches build identical columns, so UNION merges duplicates
    /// and a product matching in several fields appears once.
    /// </summary>
    private DataTable GetRicercaAumento(string testo, string linguaCorrente)
    {
        DataTable dt = new DataTable("ricerca");

        try
        {
            string filtro = "%" + testo + "%";
            string sql = @"
SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'aumento' as Tipo,
    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+ '-Tassello: ' + b.tassello AS Description    
FROM
((   T_AUMENTO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
 T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 

AND
    (T.Descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'aumento' as Tipo,
    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+ '-Tassello: ' + b.tassello AS Description    
    
FROM
((   T_AUMENTO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
 T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (CStr(B.DN) like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'aumento' as Tipo,
    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+ '-Tassello: ' + b.tassello AS Description    
    
FROM
((   T_AUMENTO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
 T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (B.AngoloAlfa like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'aumento' as Tipo,
    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+ '-Tassello: ' + b.tassello AS Description    
  
FROM
((   T_AUMENTO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
 T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni.descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'aumento' as Tipo,
    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+ '-Tassello: ' + b.tassello AS Description    
    
FROM
((   T_AUMENTO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
 T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni_1.descrizione like ?) 


";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro);
                adapt.Fill(dt);
            }
        }
        catch (Exception ex)
        {
            dt = new DataTable("ricerca");
            LoggaErrore(ex);
        }
        return dt;
    }

    /// <summary>
    /// Search over T_CONNESSIONE. All five branches build the same Description, appending
    /// angoloalfa as it is stored, without Format, so a product matching several fields appears
    /// once.
    /// </summary>
    private DataTable GetRicercaConnessione(string testo, string linguaCorrente)
    {
        DataTable dt = new DataTable("ricerca");

        try
        {
            string filtro = "%" + testo + "%";
            string sql = @"
SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'connessione' as Tipo,
 T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
   Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+ '-Angolo: ' + b.angoloalfa+ '-Tassello: ' + b.tassello AS Description     

    
FROM
((   T_CONNESSIONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
 T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (T.Descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'connessione' as Tipo,
 T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
   Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+ '-Angolo: ' + b.angoloalfa+ '-Tassello: ' + b.tassello AS Description     
    
FROM
((   T_CONNESSIONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (CStr(B.DN) like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'connessione' as Tipo,
 T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
   Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+ '-Angolo: ' + b.angoloalfa+ '-Tassello: ' + b.tassello AS Description     
    
FROM
((   T_CONNESSIONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
    T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (B.AngoloAlfa like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'connessione' as Tipo,
 T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
   Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+ '-Angolo: ' + b.angoloalfa+ '-Tassello: ' + b.tassello AS Description     
    
FROM
((   T_CONNESSIONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
    T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni.descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'connessione' as Tipo,
 T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
   Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+ '-Angolo: ' + b.angoloalfa+ '-Tassello: ' + b.tassello AS Description     
   
FROM
((   T_CONNESSIONE B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
 T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni_1.descrizione like ?) 


";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro);
                adapt.Fill(dt);
            }
        }
        catch (Exception ex)
        {
            dt = new DataTable("ricerca");
            LoggaErrore(ex);
        }
        return dt;
    }

    /// <summary>
    /// Search over T_MANICOTTO. Only the first branch's Description differs, so a match on the name
    /// plus another field gives two rows.
    /// </summary>
    private DataTable GetRicercaManicotto(string testo, string linguaCorrente)
    {
        DataTable dt = new DataTable("ricerca");

        try
        {
            string filtro = "%" + testo + "%";
            string sql = @"
SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'manicotto' as Tipo,
    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
Gruppo1+'-'+Gruppo4+'-'+Gruppo2+'-'+Gruppo3 AS Description
    
FROM
((   T_MANICOTTO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (T.Descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'manicotto' as Tipo,
    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
  Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+ '-Tassello: ' + b.tassello AS Description     
FROM
((   T_MANICOTTO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
   T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (CStr(B.DN) like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'manicotto' as Tipo,
    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
  Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+ '-Tassello: ' + b.tassello AS Description     
FROM
((   T_MANICOTTO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (B.AngoloAlfa like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'manicotto' as Tipo,
    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
  Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+ '-Tassello: ' + b.tassello AS Description     
 
FROM
((   T_MANICOTTO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
   T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni.descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'manicotto' as Tipo,
    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(b.DN,'General Number')+' mm' as Gruppo4,
  Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+ '-Tassello: ' + b.tassello AS Description     
    
FROM
((   T_MANICOTTO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
  T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni_1.descrizione like ?) 


";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro);
                adapt.Fill(dt);
            }
        }
        catch (Exception ex)
        {
            dt = new DataTable("ricerca");
            LoggaErrore(ex);
        }
        return dt;
    }

    /// <summary>
    /// Search over T_POZZETTO, with sizes shown as DN x DN1. Only the first branch's Description
    /// differs from the rest.
    /// </summary>
    private DataTable GetRicercaPozzetto(string testo, string linguaCorrente)
    {
        DataTable dt = new DataTable("ricerca");

        try
        {
            string filtro = "%" + testo + "%";
            string sql = @"
SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'pozzetto' as Tipo,
  T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
 Gruppo1+'-'+Gruppo4+'-'+Gruppo2+'-'+Gruppo3 AS Description     

    
FROM
((   T_POZZETTO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (T.Descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'pozzetto' as Tipo,
  T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
  Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+ '-Angolo: ' + b.angoloalfa+ '-Tassello: ' + b.tassello AS Description      
FROM
((   T_POZZETTO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (CStr(B.DN) like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'pozzetto' as Tipo,
  T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
  Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+ '-Angolo: ' + b.angoloalfa+ '-Tassello: ' + b.tassello AS Description      
FROM
((   T_POZZETTO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
   T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (B.AngoloAlfa like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'pozzetto' as Tipo,
  T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
  Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+ '-Angolo: ' + b.angoloalfa+ '-Tassello: ' + b.tassello AS Description      
FROM
((   T_POZZETTO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
 T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni.descrizione like ?) 

UNION

SELECT
    B.GUID as Codice,
    T.Descrizione as item,
    'pozzetto' as Tipo,
  T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(b.DN,'General Number')+ 'x'+ Format(b.DN1,'General Number')+' mm' as Gruppo4,
  Gruppo1+'-'+Gruppo2+'-'+Gruppo3+'-'+Gruppo4+ '-Angolo: ' + b.angoloalfa+ '-Tassello: ' + b.tassello AS Description      
FROM
((   T_POZZETTO B
INNER JOIN 
     traduzioni T
     ON T.CodiceOggetto = B.item )
INNER JOIN traduzioni ON B.JOINT = traduzioni.CodiceOggetto)
INNER JOIN traduzioni AS traduzioni_1 ON B.COLOR = traduzioni_1.CodiceOggetto
WHERE
 T.CodiceLingua = ?
and
traduzioni.CodiceLingua = ?
and 
traduzioni_1.CodiceLingua = ? 
AND
    (traduzioni_1.descrizione like ?) 


";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro,
                    linguaCorrente, linguaCorrente, linguaCorrente, filtro);
                adapt.Fill(dt);
            }
        }
        catch (Exception ex)
        {
            dt = new DataTable("ricerca");
            LoggaErrore(ex);
        }
        return dt;
    }

    /// <summary>
    /// Whole Registrazione table through GetTableData.
    /// </summary>
    internal DataTable GetRegistrazione()
    {
        return GetTableData("Registrazione");
    }

    /// <summary>
    /// Translated T_TipoAttività entries, sorted by ordine. Both codice and descrizione hold the
    /// translated text, so the code a caller stores depends on the language.
    /// </summary>
    internal DataTable GetTipoAttivita(string linguaCorrente)
    {
        DataTable dt = new DataTable("T_TipoAttività");

        try
        {
            string sql = @"
SELECT 
    T.descrizione as codice,
    T.descrizione as descrizione
FROM
    T_TipoAttività TA
INNER JOIN
    traduzioni t
    ON t.CodiceOggetto = TA.GUID
WHERE
    t.CodiceLingua = ?
ORDER BY 
    TA.ordine

";

            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                AddParameters(adapt.SelectCommand, linguaCorrente);
                adapt.Fill(dt);
            }
        }
        catch (Exception)
        {
            dt = new DataTable("T_TipoAttività");
        }
        return dt;
    }

    /// <summary>
    /// Bill of materials. The inner query sums quantita per GuidProdotto over all RT_prodotti_ramo
    /// rows, and each of ten UNION branches joins those totals to one product table and its three
    /// translations. A product used 4 times on one branch and 6 on another shows numero 10 once.
    /// GUIDs found in none of the ten tables are dropped.
    /// </summary>
    internal DataTable GetDistintaBase(string linguaCorrente)
    {
        DataTable dt = new DataTable("distinta");

        try
        {
            string sql = @"
SELECT B.quantita AS numero, T.DESCRIZIONE,

    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(p.DN,'General Number')+' mm' as Gruppo4,
    
    Gruppo1+'-'+Gruppo4+'-'+Gruppo2+'-'+Gruppo3 AS Description,
    P.CODICE as CODICE

 
FROM ((((SELECT DISTINCTROW 
	[RT_prodotti_ramo].[GuidProdotto], 
	Sum([RT_prodotti_ramo].[quantita]) AS [quantita]
FROM 
	RT_prodotti_ramo
GROUP BY 
	[RT_prodotti_ramo].[GuidProdotto] )  AS B INNER JOIN T_CURVA AS P ON B.GuidProdotto = P.GUID) INNER JOIN traduzioni AS T ON P.item = T.CodiceOggetto) INNER JOIN traduzioni ON P.JOINT = traduzioni.CodiceOggetto) INNER JOIN traduzioni AS traduzioni_1 ON P.COLOR = traduzioni_1.CodiceOggetto


WHERE
    ( ((T.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

UNION

SELECT B.quantita AS numero, T.DESCRIZIONE,

  T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(p.DN,'General Number')+ 'x'+ Format(p.DN1,'General Number')+' mm' as Gruppo4,

    Gruppo1+'-'+Gruppo4+'-'+Gruppo2+'-'+Gruppo3 AS Description,
    P.CODICE as CODICE

FROM ((((SELECT DISTINCTROW 
	[RT_prodotti_ramo].[GuidProdotto], 
	Sum([RT_prodotti_ramo].[quantita]) AS [quantita]
FROM 
	RT_prodotti_ramo
GROUP BY 
	[RT_prodotti_ramo].[GuidProdotto] )  AS B INNER JOIN T_DERIVAZIONE AS P ON B.GuidProdotto = P.GUID) INNER JOIN traduzioni AS T ON P.item = T.CodiceOggetto) INNER JOIN traduzioni ON P.JOINT = traduzioni.CodiceOggetto) INNER JOIN traduzioni AS traduzioni_1 ON P.COLOR = traduzioni_1.CodiceOggetto
WHERE
    ( ((T.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

UNION

SELECT B.quantita AS numero, T.DESCRIZIONE,

    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(P.DN,'General Number')+' mm' as Gruppo4,

    Gruppo1+'-'+Gruppo4+'-'+Gruppo2+'-'+Gruppo3 AS Description,
    P.CODICE as CODICE

FROM ((((SELECT DISTINCTROW 
	[RT_prodotti_ramo].[GuidProdotto], 
	Sum([RT_prodotti_ramo].[quantita]) AS [quantita]
FROM 
	RT_prodotti_ramo
GROUP BY 
	[RT_prodotti_ramo].[GuidProdotto] )  AS B INNER JOIN T_ISPEZIONE AS P ON B.GuidProdotto = P.GUID) INNER JOIN traduzioni AS T ON P.item = T.CodiceOggetto) INNER JOIN traduzioni ON P.JOINT = traduzioni.CodiceOggetto) INNER JOIN traduzioni AS traduzioni_1 ON P.COLOR = traduzioni_1.CodiceOggetto
WHERE
    ( ((T.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

UNION

SELECT B.quantita AS numero, T.DESCRIZIONE,

  T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(P.DN,'General Number')+ 'x'+ Format(P.DN1,'General Number')+' mm' as Gruppo4,

    Gruppo1+'-'+Gruppo4+'-'+Gruppo2+'-'+Gruppo3 AS Description,
    P.CODICE as CODICE

 
FROM ((((SELECT DISTINCTROW 
	[RT_prodotti_ramo].[GuidProdotto], 
	Sum([RT_prodotti_ramo].[quantita]) AS [quantita]
FROM 
	RT_prodotti_ramo
GROUP BY 
	[RT_prodotti_ramo].[GuidProdotto] )  AS B INNER JOIN T_TAPPO AS P ON B.GuidProdotto = P.GUID) INNER JOIN traduzioni AS T ON P.item = T.CodiceOggetto) INNER JOIN traduzioni ON P.JOINT = traduzioni.CodiceOggetto) INNER JOIN traduzioni AS traduzioni_1 ON P.COLOR = traduzioni_1.CodiceOggetto
WHERE
    ( ((T.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

UNION

SELECT B.quantita AS numero, T.DESCRIZIONE,

  T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(P.DN,'General Number')+ 'x'+ Format(P.DN1,'General Number')+' mm' as Gruppo4,

    Gruppo1+'-'+Gruppo4+'-'+Gruppo2+'-'+Gruppo3 AS Description,
    P.CODICE as CODICE

 
FROM ((((SELECT DISTINCTROW 
	[RT_prodotti_ramo].[GuidProdotto], 
	Sum([RT_prodotti_ramo].[quantita]) AS [quantita]
FROM 
	RT_prodotti_ramo
GROUP BY 
	[RT_prodotti_ramo].[GuidProdotto] )  AS B INNER JOIN T_AUMENTO AS P ON B.GuidProdotto = P.GUID) INNER JOIN traduzioni AS T ON P.item = T.CodiceOggetto) INNER JOIN traduzioni ON P.JOINT = traduzioni.CodiceOggetto) INNER JOIN traduzioni AS traduzioni_1 ON P.COLOR = traduzioni_1.CodiceOggetto
WHERE
    ( ((T.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

UNION

SELECT B.quantita AS numero, T.DESCRIZIONE,

    T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(P.DN,'General Number')+' mm' as Gruppo4,

    Gruppo1+'-'+Gruppo4+'-'+Gruppo2+'-'+Gruppo3 AS Description,
    P.CODICE as CODICE

FROM ((((SELECT DISTINCTROW 
	[RT_prodotti_ramo].[GuidProdotto], 
	Sum([RT_prodotti_ramo].[quantita]) AS [quantita]
FROM 
	RT_prodotti_ramo
GROUP BY 
	[RT_prodotti_ramo].[GuidProdotto] )  AS B INNER JOIN T_MANICOTTO AS P ON B.GuidProdotto = P.GUID) INNER JOIN traduzioni AS T ON P.item = T.CodiceOggetto) INNER JOIN traduzioni ON P.JOINT = traduzioni.CodiceOggetto) INNER JOIN traduzioni AS traduzioni_1 ON P.COLOR = traduzioni_1.CodiceOggetto
WHERE
    ( ((T.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

UNION

SELECT B.quantita AS numero, T.DESCRIZIONE,

 T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(P.DN,'General Number')+' mm' as Gruppo4,

    Gruppo1+'-'+Gruppo4+'-'+Gruppo2+'-'+Gruppo3 AS Description,
    P.CODICE as CODICE

FROM ((((SELECT DISTINCTROW 
	[RT_prodotti_ramo].[GuidProdotto], 
	Sum([RT_prodotti_ramo].[quantita]) AS [quantita]
FROM 
	RT_prodotti_ramo
GROUP BY 
	[RT_prodotti_ramo].[GuidProdotto] )  AS B INNER JOIN T_SIFONE AS P ON B.GuidProdotto = P.GUID) INNER JOIN traduzioni AS T ON P.item = T.CodiceOggetto) INNER JOIN traduzioni ON P.JOINT = traduzioni.CodiceOggetto) INNER JOIN traduzioni AS traduzioni_1 ON P.COLOR = traduzioni_1.CodiceOggetto
WHERE
    ( ((T.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

UNION

SELECT B.quantita AS numero, T.DESCRIZIONE,

  T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DN: '+ Format(P.DN,'General Number')+' mm' as Gruppo4,

    Gruppo1+'-'+Gruppo4+'-'+Gruppo2+'-'+Gruppo3 AS Description,
    P.CODICE as CODICE

FROM ((((SELECT DISTINCTROW 
	[RT_prodotti_ramo].[GuidProdotto], 
	Sum([RT_prodotti_ramo].[quantita]) AS [quantita]
FROM 
	RT_prodotti_ramo
GROUP BY 
	[RT_prodotti_ramo].[GuidProdotto] )  AS B INNER JOIN T_VALVOLA AS P ON B.GuidProdotto = P.GUID) INNER JOIN traduzioni AS T ON P.item = T.CodiceOggetto) INNER JOIN traduzioni ON P.JOINT = traduzioni.CodiceOggetto) INNER JOIN traduzioni AS traduzioni_1 ON P.COLOR = traduzioni_1.CodiceOggetto
WHERE
    ( ((T.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

UNION

SELECT B.quantita AS numero, T.DESCRIZIONE,

 T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(P.DN,'General Number')+ 'x'+ Format(P.DN1,'General Number')+' mm' as Gruppo4,

    Gruppo1+'-'+Gruppo4+'-'+Gruppo2+'-'+Gruppo3 AS Description,
    P.CODICE as CODICE


FROM ((((SELECT DISTINCTROW 
	[RT_prodotti_ramo].[GuidProdotto], 
	Sum([RT_prodotti_ramo].[quantita]) AS [quantita]
FROM 
	RT_prodotti_ramo
GROUP BY 
	[RT_prodotti_ramo].[GuidProdotto] )  AS B INNER JOIN T_POZZETTO AS P ON B.GuidProdotto = P.GUID) INNER JOIN traduzioni AS T ON P.item = T.CodiceOggetto) INNER JOIN traduzioni ON P.JOINT = traduzioni.CodiceOggetto) INNER JOIN traduzioni AS traduzioni_1 ON P.COLOR = traduzioni_1.CodiceOggetto
WHERE
    ( ((T.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)

UNION

SELECT B.quantita AS numero, T.DESCRIZIONE,


 T.descrizione AS Gruppo1,
    traduzioni.Descrizione as Gruppo2,
    traduzioni_1.Descrizione as Gruppo3,
    'DNxDN1: '+ Format(P.DN,'General Number')+ 'x'+ Format(P.DN1,'General Number')+' mm' as Gruppo4,
    Gruppo1+'-'+Gruppo4+'-'+Gruppo2+'-'+Gruppo3 AS Description,
    P.CODICE as CODICE

FROM ((((SELECT DISTINCTROW 
	[RT_prodotti_ramo].[GuidProdotto], 
	Sum([RT_prodotti_ramo].[quantita]) AS [quantita]
FROM 
	RT_prodotti_ramo
GROUP BY 
	[RT_prodotti_ramo].[GuidProdotto] )  AS B INNER JOIN T_CONNESSIONE AS P ON B.GuidProdotto = P.GUID) INNER JOIN traduzioni AS T ON P.item = T.CodiceOggetto) INNER JOIN traduzioni ON P.JOINT = traduzioni.CodiceOggetto) INNER JOIN traduzioni AS traduzioni_1 ON P.COLOR = traduzioni_1.CodiceOggetto
WHERE
    ( ((T.CodiceLingua)= ?) 
and 
((traduzioni.CodiceLingua)= ?) 
and 
((traduzioni_1.CodiceLingua)= ?) 

)
";
            using (OleDbDataAdapter adapt = new OleDbDataAdapter(sql, myConnectionString))
            {
                // Ten branches with three language tests each again give 30 placeholders.
                AddParameters(adapt.SelectCommand, Repeat(linguaCorrente, 30));
                adapt.Fill(dt);
            }
        }
        catch (Exception ex)
        {
            dt = new DataTable("distinta");
            LoggaErrore(ex);
        }
        return dt;
    }
}
