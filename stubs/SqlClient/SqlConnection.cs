// Stand-in for System.Data.SqlClient.SqlConnection (SQL Server): opens the local SQLite file named by the
// appSettings key "OnlineDb" of the running program's .config (path relative to the program folder).
// The connection string the code passes is kept but never contacted.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : DbConnection
    {
        private string connectionString;
        internal readonly SqliteConnection Sqlite;

        public SqlConnection() : this(String.Empty)
        {
        }

        public SqlConnection(string connectionString)
        {
            this.connectionString = connectionString;
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["OnlineDb"] ?? "online.db");
            Sqlite = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            // Can be changed while the connection is open and has no effect, whereas the real
            // class then throws InvalidOperationException.
            set { connectionString = value; }
        }

        public override string Database { get { return Sqlite.Database; } }
        public override string DataSource { get { return Sqlite.DataSource; } }
        public override string ServerVersion { get { return Sqlite.ServerVersion; } }
        public override ConnectionState State { get { return Sqlite.State; } }

        public override void Open()
        {
            Sqlite.Open();
        }

        public override void Close()
        {
            Sqlite.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            // The real class switches to the named database instead.
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return Sqlite.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCommand(String.Empty, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Sqlite.Dispose();
            base.Dispose(disposing);
        }
    }
}
