// Stand-in for System.Data.SqlClient.SqlCommand (SQL Server): runs the text on the SQLite file of
// SqlConnection. A stored procedure is the SQL kept under its name in the table Procedure of that file,
// run with the caller's parameters.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand : DbCommand
    {
        private SqlConnection connection;
        private readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand() : this(String.Empty, null)
        {
        }

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            this.connection = connection;
            CommandType = CommandType.Text;
            // Set to None here; the real SqlCommand defaults UpdatedRowSource to Both.
            UpdatedRowSource = UpdateRowSource.None;
        }

        public override string CommandText { get; set; }
        /// <summary>
        /// Defaults to 0 and is never passed to SQLite, whereas the real SqlCommand defaults to 30
        /// seconds and enforces it.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new SqlConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlConnection)value; }
        }

        public new SqlParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }

        private SqliteCommand Build()
        {
            SqliteCommand cmd = new SqliteCommand(CommandText, connection.Sqlite);
            if (CommandType == CommandType.StoredProcedure)
            {
                cmd.CommandText = "select Testo from Procedure where Nome = @nome";
                cmd.Parameters.AddWithValue("@nome", CommandText);
                object testo = cmd.ExecuteScalar();
                if (testo == null)
                    throw new InvalidOperationException("Procedura " + CommandText + " non trovata");
                cmd = new SqliteCommand((string)testo, connection.Sqlite);
            }
            foreach (SqlParameter p in parameters)
                cmd.Parameters.AddWithValue(p.ParameterName, p.Value ?? DBNull.Value);
            return cmd;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Build().ExecuteReader(behavior);
        }

        public override int ExecuteNonQuery()
        {
            return Build().ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return Build().ExecuteScalar();
        }

        public override void Prepare()
        {
        }

        public override void Cancel()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlParameter();
        }
    }
}
