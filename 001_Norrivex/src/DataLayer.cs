/*
 * Static helpers and instance queries on the online SQL Server database. Every query goes through
 * Esegui, which opens a connection from ONLINEConnString, binds parameters by position and fills a
 * DataTable. Any failure there yields an empty table, so callers see errors as "no rows". The
 * online/offline choice is kept only in Settings.Default.DbOnline, which SetOnlineDB and
 * SetOfflineDB write and save; the queries themselves don't read it. UpdateUser and DisableUser
 * act on the user whose ID is in Settings.Default.ID_user.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Norrivex.Properties;

namespace Norrivex
{
    /// <summary>
    /// Accesso al database online (utenti, province, settori di attività, versioni delle dll)
    /// </summary>
    public class DataLayer
    {
        public static string ONLINEConnString =
        "Data Source=sqlserver.example;Initial Catalog=PipeCatalog;User ID=<USER_ID>;Password=<PASSWORD>";

        /// <summary>
        /// Succeeds only if a connection actually opens; the connection is disposed right away, and
        /// any exception reads as false.
        /// </summary>
        public static bool IsOnlineConnected()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ONLINEConnString))
                {
                    conn.Open();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool UserStillExists(long id)
        {
            DataTable dt = new DataLayer().Esegui("select count(*) from Utente where ID = @id", CommandType.Text, new string[] { "@id" }, new object[] { id });
            // When the query succeeds, count(*) returns one row; zero rows means it failed, which
            // also reads as false.
            return dt.Rows.Count > 0 && Convert.ToInt64(dt.Rows[0][0]) > 0;
        }

        public static bool IsUserDisabled(long id)
        {
            DataTable dt = new DataLayer().Esegui("select Disabilitato from Utente where ID = @id", CommandType.Text, new string[] { "@id" }, new object[] { id });
            // A missing user, a NULL Disabilitato or a failed query all read as not disabled.
            return dt.Rows.Count > 0 && dt.Rows[0]["Disabilitato"] != DBNull.Value && Convert.ToBoolean(dt.Rows[0]["Disabilitato"]);
        }

        public static void SetOnlineDB()
        {
            Settings.Default.DbOnline = true;
            Settings.Default.Save();
        }

        public static void SetOfflineDB()
        {
            Settings.Default.DbOnline = false;
            Settings.Default.Save();
        }

        public DataTable GetTableFromCmd(string cmd)
        {
            return Esegui(cmd, CommandType.Text, new string[0], new object[0]);
        }

        public DataTable ExStoreProcedure(string proced_name, string name_param, object value_param)
        {
            return ExStoreProcedure(proced_name, new string[] { name_param }, new object[] { value_param });
        }

        public DataTable ExStoreProcedure(string proced_name, string[] name_param, object[] value_param)
        {
            return Esegui(proced_name, CommandType.StoredProcedure, name_param, value_param);
        }

        public DataTable GetRecords(string table, string column, string value)
        {
            // Table and column names are written into the SQL text between brackets; only the
            // value travels as a parameter.
            return Esegui("select * from [" + table + "] where [" + column + "] = @value", CommandType.Text, new string[] { "@value" }, new object[] { value });
        }

        public DataTable GetUser(long id)
        {
            return Esegui("select * from Utente where ID = @id", CommandType.Text, new string[] { "@id" }, new object[] { id });
        }

        public void UpdateUser(string name, string surname, string phone, string country, string region, string province, string business)
        {
            string[] nomi = { "@nome", "@cognome", "@telefono", "@paese", "@regione", "@provincia", "@attivita", "@id" };
            // country goes through Convert.ToBoolean before the query runs, so it must be text
            // such as "True" or "False"; other text throws here, outside Esegui's catch.
            object[] valori = { name, surname, phone, Convert.ToBoolean(country), region, province, business, Settings.Default.ID_user };
            Esegui("update Utente set Nome = @nome, Cognome = @cognome, Telefono = @telefono, Paese = @paese, Regione = @regione, Provincia = @provincia, Attivita = @attivita where ID = @id",
                CommandType.Text, nomi, valori);
        }

        public void DisableUser()
        {
            Esegui("update Utente set Disabilitato = 1 where ID = @id", CommandType.Text, new string[] { "@id" }, new object[] { Settings.Default.ID_user });
        }

        /// <summary>
        /// Esegue il comando (testo o stored procedure) sul database online; in caso di errore restituisce una tabella vuota
        /// </summary>
        private DataTable Esegui(string testo, CommandType tipo, string[] name_param, object[] value_param)
        {
            DataTable dt = new DataTable();
            SqlConnection connection = new SqlConnection(ONLINEConnString);
            try
            {
                SqlCommand cmd = new SqlCommand(testo, connection);
                cmd.CommandType = tipo;
                // Names and values pair by index, so value_param must be at least as long as
                // name_param. A shorter array raises an index error that the catch turns into an
                // empty table.
                for (int n = 0; n < name_param.Length; n++)
                {
                    cmd.Parameters.Add(new SqlParameter(name_param[n], value_param[n]));
                }
                SqlDataAdapter myData = new SqlDataAdapter(cmd);
                myData.Fill(dt);
            }
            catch
            {
                // A fresh table is used so that rows partly filled before the error are not
                // returned.
                dt = new DataTable();
            }
            // Fill opens and closes the connection itself when it finds it closed. This Close sits
            // after the catch, so it runs on both paths.
            connection.Close();
            return dt;
        }
    }
}
