// Stand-in for System.Data.OleDb's OleDbCommand, OleDbParameter and OleDbParameterCollection
// (Jet 4.0 provider): the Jet SQL text is translated (JetSql) and run by Mono.Data.Sqlite; "?"
// placeholders bind the parameters by position, "@name" placeholders by name.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Empty = 0, SmallInt = 2, Integer = 3, Single = 4, Double = 5, Currency = 6, Date = 7, BSTR = 8,
        Boolean = 11, Variant = 12, Decimal = 14, TinyInt = 16, BigInt = 20, Guid = 72, Binary = 128,
        Char = 129, WChar = 130, Numeric = 131, VarChar = 200, LongVarChar = 201, VarWChar = 202,
        LongVarWChar = 203, VarBinary = 204, LongVarBinary = 205
    }

    public sealed class OleDbCommand : DbCommand
    {
        private OleDbConnection connection;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText)
        {
            CommandText = cmdText;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            this.connection = connection;
        }

        public override string CommandText { get; set; }

        /// <summary>
        /// Defaults to 0 and is never applied to the SQLite command, whereas OleDbCommand defaults
        /// to 30 seconds.
        /// </summary>
        public override int CommandTimeout { get; set; }

        /// <summary>
        /// Defaults to 0, which is no CommandType member, whereas OleDbCommand defaults to Text;
        /// nothing here reads the value.
        /// </summary>
        public override CommandType CommandType { get; set; }

        /// <summary>
        /// Defaults to false here; OleDbCommand defaults to true.
        /// </summary>
        public override bool DesignTimeVisible { get; set; }

        /// <summary>
        /// Defaults to None here, whereas OleDbCommand defaults to Both; nothing here reads it.
        /// </summary>
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new OleDbConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (OleDbConnection)value; }
        }

        public new OleDbParameterCollection Parameters { get { return parameters; } }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        protected override DbTransaction DbTransaction { get; set; }

        /// <summary>
        /// Does nothing, whereas OleDbCommand.Cancel tries to stop a running command.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// Does nothing, whereas OleDbCommand.Prepare creates a prepared version of the command at
        /// the data source.
        /// </summary>
        public override void Prepare()
        {
        }

        public new OleDbParameter CreateParameter()
        {
            return new OleDbParameter();
        }

        protected override DbParameter CreateDbParameter()
        {
            return CreateParameter();
        }

        private SqliteCommand Prepara()
        {
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            SqliteCommand cmd = connection.sqlite.CreateCommand();
            cmd.CommandText = JetSql.Traduci(CommandText);
            if (DbTransaction is SqliteTransaction)
                cmd.Transaction = (SqliteTransaction)DbTransaction;
            bool posizionali = cmd.CommandText.IndexOf('?') >= 0;
            foreach (OleDbParameter p in parameters)
            {
                object v = p.Value ?? DBNull.Value;
                if (v is float)
                    v = Convert.ToDouble((float)v);
                // When the translated text has no ?, parameters bind by name to @name
                // placeholders. OleDbCommand with the Jet provider binds by position only and
                // ignores the names.
                cmd.Parameters.Add(posizionali ? new SqliteParameter { Value = v } : new SqliteParameter(p.ParameterName, v));
            }
            return cmd;
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Prepara())
                return cmd.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader r = ExecuteDbDataReader(CommandBehavior.Default))
                return r.Read() && r.FieldCount > 0 ? r.GetValue(0) : null;
        }

        public new OleDbDataReader ExecuteReader()
        {
            return (OleDbDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            SqliteCommand cmd = Prepara();
            return new OleDbDataReader(cmd, behavior, connection);
        }
    }

    public sealed class OleDbParameter : DbParameter
    {
        private object valore;
        private string sourceColumn = "";
        private string nome = "";

        public OleDbParameter()
        {
            SourceVersion = DataRowVersion.Current;
            Direction = ParameterDirection.Input;
            DbType = DbType.String;
        }

        public OleDbParameter(string name, object value) : this()
        {
            nome = name;
            valore = value;
        }

        public OleDbParameter(string name, OleDbType dataType) : this()
        {
            nome = name;
            OleDbType = dataType;
        }

        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value) : this(parameterName, dbType)
        {
            Size = size;
            Direction = direction;
            Precision = precision;
            Scale = scale;
            SourceColumn = sourceColumn;
            SourceVersion = sourceVersion;
            SourceColumnNullMapping = sourceColumnNullMapping;
            valore = value;
        }

        /// <summary>
        /// Defaults to Empty and is not kept in step with DbType. OleDbParameter defaults to
        /// VarWChar, and setting either of its type properties updates the other.
        /// </summary>
        public OleDbType OleDbType { get; set; }

        public override DbType DbType { get; set; }

        public override ParameterDirection Direction { get; set; }

        public override bool IsNullable { get; set; }

        public override string ParameterName
        {
            get { return nome; }
            set { nome = value ?? ""; }
        }

        public new byte Precision { get; set; }

        public new byte Scale { get; set; }

        public override int Size { get; set; }

        public override string SourceColumn
        {
            get { return sourceColumn; }
            set { sourceColumn = value ?? ""; }
        }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; }

        public override object Value
        {
            get { return valore; }
            set { valore = value; }
        }

        public override void ResetDbType()
        {
            DbType = DbType.String;
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> lista = new List<OleDbParameter>();

        public new OleDbParameter this[int index]
        {
            get { return lista[index]; }
            set { lista[index] = value; }
        }

        public new OleDbParameter this[string parameterName]
        {
            get { return lista[IndexOf(parameterName)]; }
            set { lista[IndexOf(parameterName)] = value; }
        }

        public override int Count { get { return lista.Count; } }

        public override object SyncRoot { get { return lista; } }

        public OleDbParameter Add(OleDbParameter value)
        {
            lista.Add(value);
            return value;
        }

        public override int Add(object value)
        {
            lista.Add((OleDbParameter)value);
            return lista.Count - 1;
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            return Add(new OleDbParameter(parameterName, value));
        }

        public override void AddRange(Array values)
        {
            foreach (object v in values)
                Add(v);
        }

        public override void Clear()
        {
            lista.Clear();
        }

        public override bool Contains(object value)
        {
            return lista.Contains(value as OleDbParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)lista).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return lista.GetEnumerator();
        }

        protected override DbParameter GetParameter(int index)
        {
            return lista[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return lista[IndexOf(parameterName)];
        }

        public override int IndexOf(object value)
        {
            return lista.IndexOf(value as OleDbParameter);
        }

        public override int IndexOf(string parameterName)
        {
            return lista.FindIndex(p => String.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value)
        {
            lista.Insert(index, (OleDbParameter)value);
        }

        public override void Remove(object value)
        {
            lista.Remove(value as OleDbParameter);
        }

        public override void RemoveAt(int index)
        {
            lista.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            lista.RemoveAt(IndexOf(parameterName));
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            lista[index] = (OleDbParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            lista[IndexOf(parameterName)] = (OleDbParameter)value;
        }
    }
}
