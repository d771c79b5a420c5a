/*
 * Holds application-wide settings in static fields: drawing sizes, connection strings, the
 * language and the working folders. Call CaricaConfigurazione before reading any of them. It
 * builds the folder paths from the executable folder and the user's temp folder, then copies the
 * saved user settings into the drawing, connection and language fields. Until that call the
 * drawing fields are zero, the strings are null and the paths are empty.
 */
using System;
using System.Windows.Forms;
using Norrivex.Properties;
using System.IO;

namespace Norrivex.Classi
{
    /// <summary>
    /// Definizioni applicative
    /// </summary>
    public static class Definizioni
    {
        // configurazione disegno
        public static Int32 altezza_riga;
        /// <summary>
        /// Drawing settings. Each one is filled from the user settings of the same name by
        /// CaricaConfigurazione and stays zero or null until then.
        /// </summary>
        public static Int32 larghezza_colonna;
        public static Int32 diametro_nodo;
        public static Int32 righe;
        public static Int32 colonne;
        public static Single larghezza_ramo;
        public static Single dimensione_nome;
        /// <summary>
        /// Kept as a string, exactly as it is stored in the settings.
        /// </summary>
        public static String giorniRitardoNews;
        public static String connectionAccess;
        public static String connectionExcel;
        public static String versioneDB;
        public static String lan;
        
        /// <summary>
        /// The paths are set before the try block, so they are filled even if reading the settings
        /// fails. An exception from creating the temp folder is not caught and reaches the caller.
        /// </summary>
        public static void CaricaConfigurazione()
        {
            // impostazione home cartella eseguibile
            Definizioni.pathEseguibile = Application.StartupPath;
            Definizioni.pathBackup = Path.Combine(Definizioni.pathEseguibile, "backup");
            // calcolo momentaneo cartella di lavoro
            String tempPath = Path.GetTempPath();
            // The working folder is a Norrivex subfolder of the temp folder, for example the temp
            // path followed by \Norrivex. It is created on first use.
            tempPath = Path.Combine(tempPath, "Norrivex");
            // se path non esiste la creo
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            Definizioni.pathDati = tempPath;
            // cartella foto
            Definizioni.pathFoto = Path.Combine(Definizioni.pathEseguibile, "foto");
            // cartella manuale
            Definizioni.pathManuale = Path.Combine(Definizioni.pathEseguibile, "manuale");

            // The empty catch hides any settings failure. Copying stops at the field that failed,
            // and every field after it keeps its earlier value.
            try
            {
                Definizioni.altezza_riga = Settings.Default.altezza_riga;
                Definizioni.larghezza_colonna = Settings.Default.larghezza_colonna;
                Definizioni.larghezza_ramo = Settings.Default.larghezza_ramo;
                Definizioni.diametro_nodo = Settings.Default.diametro_nodo;
                Definizioni.righe = Settings.Default.righe;
                Definizioni.colonne = Settings.Default.colonne;
                Definizioni.dimensione_nome = Settings.Default.dimensione_nome;
                // The setting is read under the name connectionAcces, spelled as it stands.
                Definizioni.connectionAccess = Settings.Default.connectionAcces;
                Definizioni.connectionExcel = Settings.Default.connectionExcel;
                Definizioni.giorniRitardoNews = Settings.Default.giorniRitardoNews;
                Definizioni.versioneDB = Settings.Default.versioneDB;
                Definizioni.lan = Settings.Default.lan;
                // A stored "-" means no language was chosen, so it falls back to ITA.
                // linguaCorrente is copied after this, so it gets the same fallback.
                if (Definizioni.lan == "-")
                    Definizioni.lan = "ITA";

                Definizioni.linguaCorrente = Definizioni.lan;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fixed name strings, but they are public and not readonly, so any code can reassign them.
        /// </summary>
        public static String home = "home";
        public static String calcolo = "calcolo";
        public static String impiantoREDI = "impiantoREDI";
        public static String impiantoDRALENOR = "impiantoDRALENOR";
        public static String proprietà = "proprietà";
        public static String treeViewRami = "treeViewRami";
        public static String risultati = "risultati";
        public static String pluviali = "pluviali";

        // lingua dell'utente
        public static String linguaCorrente = "ITA";
        // paese dell'utente
        public static String paeseCorrente = "EU";


        // roba che viene usata dai file (PDF, DB, BACKUP...)
        public static string pathEseguibile = string.Empty;
        /// <summary>
        /// These stay empty until CaricaConfigurazione runs.
        /// </summary>
        public static string pathBackup = string.Empty;
        public static string pathDati = string.Empty;
        public static string pathFoto = string.Empty;
        public static string pathManuale = string.Empty;

        // estensione default file progetto
        public static String defaultExtension = ".alg";
    }
}
