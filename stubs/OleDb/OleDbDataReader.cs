// Stand-in for System.Data.OleDb's OleDbDataReader (Jet 4.0 provider): reads the SQLite result into
// memory so that each column gets one type the way Jet gives it (an expression column is typed from all
// its values, text when it has none), and names a table column that repeats an alias "<table>.<column>".
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : DbDataReader
    {
        private SqliteCommand cmd;
        private SqliteDataReader r;
        private readonly CommandBehavior behavior;
        private readonly OleDbConnection connection;
        private List<object[]> righe;
        private string[] nomi;
        private Type[] tipi;
        private DataTable schema;
        private int pos;
        private int affected;

        internal OleDbDataReader(SqliteCommand cmd, CommandBehavior behavior, OleDbConnection connection)
        {
            this.cmd = cmd;
            this.behavior = behavior;
            this.connection = connection;
            bool soloSchema = (behavior & CommandBehavior.SchemaOnly) != 0;
            r = cmd.ExecuteReader(behavior & ~(CommandBehavior.SchemaOnly | CommandBehavior.CloseConnection));
            Carica(soloSchema);
        }

        private void Carica(bool soloSchema)
        {
            affected = r.RecordsAffected;
            int n = r.VisibleFieldCount;
            righe = new List<object[]>();
            nomi = new string[n];
            tipi = new Type[n];
            pos = -1;
            schema = n > 0 ? r.GetSchemaTable() : null;
            while (schema != null && schema.Rows.Count > n)
                schema.Rows.RemoveAt(n);
            for (int i = 0; i < n; i++)
            {
                nomi[i] = r.GetName(i);
                tipi[i] = String.IsNullOrEmpty(r.GetDataTypeName(i)) ? null : r.GetFieldType(i);
            }
            while (r.Read())
            {
                object[] v = new object[n];
                for (int i = 0; i < n; i++)
                    v[i] = r.GetValue(i);
                righe.Add(v);
            }
            for (int i = 0; i < n; i++)
            {
                if (tipi[i] == null)
                    tipi[i] = TipoComune(i);
                foreach (object[] v in righe)
                    v[i] = Converti(v[i], tipi[i]);
                for (int j = 0; j < n; j++)
                    if (j != i && String.Equals(nomi[i], nomi[j], StringComparison.OrdinalIgnoreCase) && !Alias(i) && Alias(j))
                        nomi[i] = schema.Rows[i]["BaseTableName"] + "." + nomi[i];
            }
            if (schema != null)
                for (int i = 0; i < n; i++)
                {
                    schema.Rows[i]["ColumnName"] = nomi[i];
                    schema.Rows[i]["DataType"] = tipi[i];
                }
            if (soloSchema)
                righe.Clear();
        }

        private bool Alias(int i)
        {
            return !String.Equals(Convert.ToString(schema.Rows[i]["BaseColumnName"]), r.GetName(i), StringComparison.OrdinalIgnoreCase);
        }

        private Type TipoComune(int i)
        {
            Type t = null;
            foreach (object[] v in righe)
            {
                object x = v[i];
                if (x == null || x is DBNull)
                    continue;
                Type tx = x.GetType();
                if (t == null || t == tx)
                    t = tx;
                else if (Numero(t) && Numero(tx))
                    t = typeof(double);
                else
                    return typeof(string);
            }
            return t ?? typeof(string);
        }

        private static bool Numero(Type t)
        {
            return t == typeof(long) || t == typeof(int) || t == typeof(double) || t == typeof(float) || t == typeof(decimal);
        }

        private static object Converti(object x, Type t)
        {
            if (x == null || x is DBNull || x.GetType() == t || t == typeof(object))
                return x;
            if (t == typeof(string))
                return Convert.ToString(x, CultureInfo.CurrentCulture);
            try
            {
                return Convert.ChangeType(x, t, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return x;
            }
        }

        public override bool NextResult()
        {
            if (r == null || !r.NextResult())
                return false;
            Carica(false);
            return true;
        }

        public override bool Read()
        {
            if (pos + 1 >= righe.Count)
            {
                pos = righe.Count;
                return false;
            }
            pos++;
            return true;
        }

        public override void Close()
        {
            if (r == null)
                return;
            r.Dispose();
            cmd.Dispose();
            r = null;
            cmd = null;
            if ((behavior & CommandBehavior.CloseConnection) != 0)
                connection.Close();
        }

        public override DataTable GetSchemaTable()
        {
            return schema;
        }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return nomi.Length; } }
        public override bool HasRows { get { return righe.Count > 0; } }
        public override bool IsClosed { get { return r == null; } }
        public override int RecordsAffected { get { return affected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override string GetName(int ordinal) { return nomi[ordinal]; }
        public override Type GetFieldType(int ordinal) { return tipi[ordinal]; }
        /// <summary>
        /// Gives the .NET type name, such as "Int64", whereas the real reader gives OLE DB names
        /// such as "DBTYPE_I4".
        /// </summary>
        public override string GetDataTypeName(int ordinal) { return tipi[ordinal].Name; }
        /// <summary>
        /// An unknown name gives -1 here, whereas the real reader throws IndexOutOfRangeException.
        /// </summary>
        public override int GetOrdinal(string name) { return Array.FindIndex(nomi, x => String.Equals(x, name, StringComparison.OrdinalIgnoreCase)); }
        /// <summary>
        /// Before the first Read, pos is -1, so the list access throws ArgumentOutOfRangeException.
        /// The real reader throws InvalidOperationException ("No data exists for the row/column").
        /// </summary>
        public override object GetValue(int ordinal) { return righe[pos][ordinal]; }
        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }
        /// <summary>
        /// These getters convert with Convert, so GetInt32 on the text "5" succeeds, whereas the
        /// real reader throws InvalidCastException when the stored type differs.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        /// <summary>
        /// Parses the value's text, so any string in Guid format works, whereas the real reader
        /// needs a GUID column.
        /// </summary>
        public override Guid GetGuid(int ordinal) { return new Guid(GetString(ordinal)); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, nomi.Length);
            Array.Copy(righe[pos], values, n);
            return n;
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            byte[] b = (byte[])GetValue(ordinal);
            if (buffer == null)
                return b.Length;
            int n = (int)Math.Min(length, b.Length - dataOffset);
            Array.Copy(b, dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string s = GetString(ordinal);
            if (buffer == null)
                return s.Length;
            int n = (int)Math.Min(length, s.Length - dataOffset);
            s.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this, (behavior & CommandBehavior.CloseConnection) != 0);
        }
    }
}
