// Stand-in for the Jet 4.0 SQL dialect over SQLite: translates at run time what SQLite does not take
// (+ joining text, Format, CStr, Left, DateDiff, Now, TOP n, DISTINCTROW, Yes, "text" literals, an
// alias used again in the same SELECT list) and registers the Jet functions with Mono.Data.Sqlite,
// LIKE among them (case-insensitive beyond ASCII, with [ ] classes).
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        private static readonly Regex token = new Regex(@"\G(?:(?<s>'(?:[^']|'')*')|(?<q>""(?:[^""]|"""")*"")|(?<i>\[[^\]]*\]|`[^`]*`|[\p{L}_][\p{L}\p{N}_$]*)|(?<n>\d+(?:\.\d+)?)|(?<w>\s+)|(?<p>.))", RegexOptions.Singleline);
        private static bool registrate;

        internal static void RegistraFunzioni()
        {
            if (registrate)
                return;
            SqliteFunction.RegisterFunction(typeof(JetFormat));
            SqliteFunction.RegisterFunction(typeof(CStr));
            SqliteFunction.RegisterFunction(typeof(JetLeft));
            SqliteFunction.RegisterFunction(typeof(Now));
            SqliteFunction.RegisterFunction(typeof(DateDiff));
            SqliteFunction.RegisterFunction(typeof(JetLike));
            registrate = true;
        }

        internal static string Traduci(string sql)
        {
            List<string> t = new List<string>();
            List<int> prof = new List<int>();
            string limite = null;
            int d = 0;
            foreach (Match m in token.Matches(sql ?? ""))
            {
                string x = m.Value;
                string u = x.ToUpperInvariant();
                // Jet's Yes is True, which is -1, but here it becomes 1. Every + also becomes ||,
                // so 2 + 3 gives '23' here where Jet gives 5.
                if (m.Groups["q"].Success)
                    x = "'" + x.Substring(1, x.Length - 2).Replace("\"\"", "\"").Replace("'", "''") + "'";
                else if (u == "DISTINCTROW")
                    continue;
                else if (u == "YES")
                    x = "1";
                else if (x == "+")
                    x = "||";
                else if (m.Groups["n"].Success && t.Count > 1 && t[t.Count - 2].ToUpperInvariant() == "TOP")
                {
                    // TOP n becomes LIMIT n, which stops at exactly n rows, whereas Jet's TOP also
                    // returns rows that tie with the last one on the ORDER BY columns.
                    limite = x;
                    t.RemoveRange(t.Count - 2, 2);
                    prof.RemoveRange(prof.Count - 2, 2);
                    continue;
                }
                else if (x == ")")
                    d--;
                t.Add(x);
                prof.Add(d);
                if (x == "(")
                {
                    d++;
                    int k = Precedente(t, t.Count - 2);
                    if (k >= 0 && (t[k].ToUpperInvariant() == "LEFT" || t[k].ToUpperInvariant() == "FORMAT"))
                        t[k] = "Jet" + t[k];
                }
            }
            for (int k = t.Count - 1; k >= 0; k--)
                if (t[k].ToUpperInvariant() == "SELECT")
                    InserisciAlias(t, prof, k);
            string res = String.Concat(t.ToArray()).TrimEnd();
            if (limite != null)
                res = res.TrimEnd(';') + " LIMIT " + limite;
            return res;
        }

        private static int Precedente(List<string> t, int k)
        {
            while (k >= 0 && t[k].Trim().Length == 0)
                k--;
            return k;
        }

        private static string Nome(string x)
        {
            return (x.StartsWith("[") || x.StartsWith("`")) ? x.Substring(1, x.Length - 2) : x;
        }

        private static void InserisciAlias(List<string> t, List<int> prof, int k)
        {
            int d = prof[k];
            Dictionary<string, string> alias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            int inizio = k + 1;
            for (int j = k + 1; j <= t.Count; j++)
            {
                bool fine = j == t.Count || prof[j] < d || (prof[j] == d && (t[j].ToUpperInvariant() == "FROM" || t[j].ToUpperInvariant() == "UNION"));
                if (!fine && !(prof[j] == d && t[j] == ","))
                    continue;
                int ult = Precedente(t, j - 1);
                int asK = Precedente(t, ult - 1);
                int fineExpr = j;
                if (asK > inizio && t[asK].ToUpperInvariant() == "AS")
                    fineExpr = asK;
                StringBuilder expr = new StringBuilder();
                for (int i = inizio; i < fineExpr; i++)
                {
                    string s;
                    int prima = Precedente(t, i - 1);
                    int dopo = i + 1;
                    while (dopo < t.Count && t[dopo].Trim().Length == 0)
                        dopo++;
                    if (alias.TryGetValue(Nome(t[i]), out s) && (prima < 0 || t[prima] != ".") && (dopo == t.Count || (t[dopo] != "." && t[dopo] != "(")))
                        t[i] = "(" + s + ")";
                    expr.Append(t[i]);
                }
                if (fineExpr != j)
                    alias[Nome(t[ult])] = expr.ToString();
                inizio = j + 1;
                if (fine)
                    break;
            }
        }

        internal static string Testo(object x)
        {
            if (x == null || x is DBNull)
                return null;
            if (x is double || x is float || x is long)
                return Convert.ToDouble(x).ToString(CultureInfo.CurrentCulture);
            return Convert.ToString(x, CultureInfo.CurrentCulture);
        }

        internal static DateTime Data(object x)
        {
            return x is string ? DateTime.Parse((string)x, CultureInfo.InvariantCulture) : Convert.ToDateTime(x);
        }
    }

    [SqliteFunction(Name = "JetFormat", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class JetFormat : SqliteFunction
    {
        /// <summary>
        /// The format argument is ignored, so Format(x, "0.00") gives x as plain text, while Jet's
        /// Format applies the format.
        /// </summary>
        public override object Invoke(object[] args)
        {
            return JetSql.Testo(args[0]);
        }
    }

    [SqliteFunction(Name = "CStr", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class CStr : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return JetSql.Testo(args[0]);
        }
    }

    [SqliteFunction(Name = "JetLeft", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class JetLeft : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            string s = JetSql.Testo(args[0]);
            int n = Convert.ToInt32(args[1]);
            return s == null ? null : s.Substring(0, Math.Min(n, s.Length));
        }
    }

    [SqliteFunction(Name = "Now", Arguments = 0, FuncType = FunctionType.Scalar)]
    internal class Now : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            // Gives the time as text, where Jet's Now gives a Date/Time value.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }

    [SqliteFunction(Name = "DateDiff", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal class DateDiff : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[1] is DBNull || args[2] is DBNull)
                return null;
            // Only the "d" interval works here. Other intervals that Jet's DateDiff accepts, such
            // as "yyyy", "m" or "ww", throw NotSupportedException.
            if (!"d".Equals(args[0] as string, StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("DateDiff interval " + args[0]);
            return (long)(JetSql.Data(args[2]).Date - JetSql.Data(args[1]).Date).TotalDays;
        }
    }

    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class JetLike : SqliteFunction
    {
        private static readonly Regex parte = new Regex(@"\[[^\]]*\]|[%_]|\[|[^%_\[]+");

        public override object Invoke(object[] args)
        {
            string modello = JetSql.Testo(args[0]);
            string testo = JetSql.Testo(args[1]);
            if (modello == null || testo == null)
                return null;
            string re = parte.Replace(modello, m => m.Value == "%" ? ".*" : m.Value == "_" ? "." : m.Value.Length > 2 && m.Value[0] == '[' ? m.Value.Replace("[!", "[^") : Regex.Escape(m.Value));
            return Regex.IsMatch(testo, "^" + re + "$", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline) ? 1 : 0;
        }
    }
}
