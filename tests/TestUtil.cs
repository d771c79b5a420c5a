using System;
using System.IO;
using System.Reflection;
using System.Threading;

namespace Norrivex.Tests
{
    /// <summary>
    /// Aiuti comuni ai test: la cartella del programma e una copia nuova di model.alg.
    /// </summary>
    internal static class TestUtil
    {
        /// <summary>
        /// Cartella del programma (Fognature.dll, model.alg).
        /// </summary>
        internal static string Programma
        {
            get { return Path.GetDirectoryName(new Uri(typeof(DataLayer).Assembly.CodeBase).LocalPath); }
        }

        /// <summary>
        /// Copia model.alg in una cartella temporanea nuova e ne restituisce il percorso.
        /// </summary>
        internal static string CopiaModello()
        {
            string cartella = Path.Combine(Path.GetTempPath(), "nrx-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            string file = Path.Combine(cartella, "progetto.alg");
            File.Copy(Path.Combine(Programma, "model.alg"), file);
            return file;
        }

        /// <summary>
        /// Esegue corpo su un thread STA nuovo, come l'interfaccia, e ne rilancia l'errore.
        /// </summary>
        internal static void Sta(Action corpo)
        {
            Exception errore = null;
            Thread t = new Thread(() => { try { corpo(); } catch (Exception e) { errore = e; } });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            t.Join();
            if (errore != null)
                throw new Exception(errore.Message, errore);
        }

        /// <summary>
        /// Fa consegnare da xdg-open ogni documento o indirizzo ($BROWSER) a uno script che ne scrive il nome
        /// in un file nuovo, di cui restituisce il percorso: nessun visualizzatore resta aperto.
        /// </summary>
        internal static string Consegne()
        {
            string cartella = Path.Combine(Path.GetTempPath(), "nrx-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            File.WriteAllText(Path.Combine(cartella, "browser.sh"), "echo \"$1\" >> \"$(dirname \"$0\")/consegne.txt\"\n");
            Environment.SetEnvironmentVariable("BROWSER", "sh " + Path.Combine(cartella, "browser.sh"));
            return Path.Combine(cartella, "consegne.txt");
        }

        /// <summary>
        /// Le righe del file, attese finché ce ne sono almeno n (al più 20 s).
        /// </summary>
        internal static string[] Righe(string file, int n)
        {
            for (int i = 0; i < 200 && (!File.Exists(file) || File.ReadAllLines(file).Length < n); i++)
                Thread.Sleep(100);
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        /// <summary>
        /// Il testo di AlgoResource con questo nome.
        /// </summary>
        internal static string Testo(string nome)
        {
            return (string)typeof(DataLayer).Assembly.GetType("Norrivex.Resources.AlgoResource")
                .GetProperty(nome, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }
    }
}
