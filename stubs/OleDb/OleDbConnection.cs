// Stand-in for System.Data.OleDb's OleDbConnection with the Jet 4.0 provider: a Jet file (.alg, .mdb)
// is opened as an SQLite database; an "Extended Properties=Excel" workbook is loaded into an
// in-memory SQLite database (one table "<sheet>$" per sheet) and the rows inserted are appended on Close.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        private string connectionString = "";
        internal SqliteConnection sqlite;
        private FoglioExcel excel;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                if (sqlite != null)
                    throw new InvalidOperationException("The connection is open.");
                connectionString = value ?? "";
            }
        }

        public override string Database { get { return ""; } }

        public override string DataSource { get { return Valore("Data Source"); } }

        /// <summary>
        /// Fixed text that is given even while the connection is closed, whereas the real
        /// OleDbConnection throws InvalidOperationException when ServerVersion is read on a closed
        /// connection.
        /// </summary>
        public override string ServerVersion { get { return "04.00.0000"; } }

        public override ConnectionState State { get { return sqlite == null ? ConnectionState.Closed : ConnectionState.Open; } }

        private string Valore(string chiave)
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = connectionString;
            object v;
            return b.TryGetValue(chiave, out v) ? Convert.ToString(v) : "";
        }

        /// <summary>
        /// Only Data Source and Extended Properties are read. Provider and every other keyword are
        /// ignored, whereas the real class rejects a connection string that has no Provider
        /// keyword.
        /// </summary>
        public override void Open()
        {
            if (sqlite != null)
                throw new InvalidOperationException("The connection is already open.");
            string file = DataSource;
            if (!File.Exists(file))
                throw new OleDbException("Could not find file '" + Path.GetFullPath(file) + "'.");
            JetSql.RegistraFunzioni();
            if (Valore("Extended Properties").IndexOf("Excel", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                SqliteConnection c = new SqliteConnection("Data Source=:memory:");
                c.Open();
                excel = new FoglioExcel(file, c);
                sqlite = c;
            }
            else
            {
                SqliteConnection c = new SqliteConnection("Data Source=" + file + ";FailIfMissing=True");
                c.Open();
                sqlite = c;
            }
        }

        public override void Close()
        {
            if (sqlite == null)
                return;
            try
            {
                if (excel != null)
                    excel.Salva();
            }
            finally
            {
                excel = null;
                sqlite.Dispose();
                sqlite = null;
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        public new OleDbCommand CreateCommand()
        {
            return new OleDbCommand(null, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // Returns a SqliteTransaction rather than an OleDbTransaction. On a closed connection
            // the null field makes this fail with NullReferenceException, where the real class
            // throws InvalidOperationException.
            return sqlite.BeginTransaction(isolationLevel);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbException : DbException
    {
        /// <summary>
        /// Public here, whereas the real OleDbException has no public constructor and carries an
        /// Errors collection of provider errors.
        /// </summary>
        public OleDbException(string message) : base(message)
        {
        }
    }
}
