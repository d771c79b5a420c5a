using System;
using System.IO;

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
    }
}
