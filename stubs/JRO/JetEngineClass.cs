// Stand-in for the JRO COM library (Microsoft Jet and Replication Objects), JetEngineClass:
// CompactDatabase writes a compacted copy of the SQLite database behind a Jet connection string
// (VACUUM INTO); the destination must not exist yet, as with Jet.
using System;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace JRO
{
    public class JetEngineClass
    {
        public virtual void CompactDatabase(string SourceConnection, string Destconnection)
        {
            string origine = File(SourceConnection);
            string destinazione = File(Destconnection);
            if (!System.IO.File.Exists(origine))
                throw new FileNotFoundException("Could not find file '" + origine + "'.");
            if (System.IO.File.Exists(destinazione))
                throw new IOException("Database already exists.");
            using (SqliteConnection c = new SqliteConnection("Data Source=" + origine + ";FailIfMissing=True"))
            {
                c.Open();
                using (SqliteCommand cmd = c.CreateCommand())
                {
                    cmd.CommandText = "VACUUM INTO ?";
                    cmd.Parameters.Add(new SqliteParameter { Value = destinazione });
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private static string File(string connessione)
        {
            DbConnectionStringBuilder b = new DbConnectionStringBuilder();
            b.ConnectionString = connessione;
            return Convert.ToString(b["Data Source"]);
        }
    }
}
