/*
 * Shared static helpers: a file-existence check, a lookup from user type to a localized resource
 * string, and a version check against the InfoDLL table. The version check compares a loaded
 * assembly's version with the version stored for its file name. It queries the database only when
 * the online setting is on and DataLayer reports a connection, and passes otherwise.
 */
using System;
using System.IO;
using System.Reflection;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Norrivex
{
    public static class Modules
    {
        public static string tab2_name = "Fognature.dll"; public static string tab3_name = "Drenaggio_suolo.dll"; public static string tab4_name = "Pannelli_radianti.dll"; public static string tab5_name = "Pannelli_solari.dll"; public static string tab6_name = "Idrosanitario.dll";
        public static object tab2_object = null; public static object tab3_object = null; public static object tab4_object = null; public static object tab5_object = null; public static object tab6_object = null;
        public static Type class_dll = null;
        public static bool Exists(string name) {
            if (File.Exists(name))
                return true;
            else
                return false;
        }
        
        public static string GetUserTypeActualLang(string userType)
        {
            // Interno and Agente map to their own resources, and any other value falls back to the
            // generico resource. A null userType throws here, because Equals is called on it.
            if (userType.Equals(UserType.Interno))
            {
                return Norrivex.Properties.Resources.interno;
            }
            else if (userType.Equals(UserType.Agente))
            {
                return Norrivex.Properties.Resources.agente;
            }
            else
            {
                return Norrivex.Properties.Resources.generico;
            }
        }

        public static bool IsDLLVersionOk(Assembly assembly, string dllName)
        {
            // When the online database is off or not connected, no query runs and the check
            // passes.
            if (Norrivex.Properties.Settings.Default.DbOnline && DataLayer.IsOnlineConnected())
            {
                // Single quotes are doubled so the name stays inside the SQL string literal, and a
                // null name becomes an empty one.
                string safeName = (dllName ?? "").Replace("'", "''");
                string cmd = "select Versione from InfoDLL where NomeDll = '" + safeName + "'";
                DataLayer data = new DataLayer();
                DataTable _data = data.GetTableFromCmd(cmd);
                // A DLL with no row in InfoDLL is not checked and passes.
                if (_data.Rows.Count == 0)
                {
                    return true;
                }

                string DbVersion = _data.Rows[0]["Versione"].ToString();
                string DllVersion = assembly.GetName().Version.ToString();

                string[] vers = DbVersion.Split('.');

                string[] dllvers = DllVersion.Split('.');

                // Only a database version higher than the loaded assembly's fails the check; an
                // equal or lower one passes. Parts are compared one by one as numbers, a missing
                // part counting as zero. A non-numeric or too-long part makes Convert.ToInt32 throw.
                if (CompareVersionParts(vers, dllvers) > 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        private static int CompareVersionParts(string[] a, string[] b)
        {
            int n = Math.Max(a.Length, b.Length);
            for (int i = 0; i < n; i++)
            {
                int x = i < a.Length ? Convert.ToInt32(a[i]) : 0;
                int y = i < b.Length ? Convert.ToInt32(b[i]) : 0;
                if (x != y)
                    return x.CompareTo(y);
            }
            return 0;
        }
    }
}
