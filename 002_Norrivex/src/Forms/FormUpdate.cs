/*
 * Downloads one named file from the address in Settings.Default.IndirizzoDownload into the
 * executable's folder and reports the outcome in nRet: 0 on success and 1 on a network error. The
 * constructor only builds a label and a progress bar. The caller then invokes Start_download,
 * which fetches into a ".part" file first and afterwards either extracts a zip archive or copies
 * the file to its final name.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Windows.Forms;
using Norrivex.Classi;
using Norrivex.Properties;
using Norrivex.Resources;

namespace Norrivex.Forms
{
    public class FormUpdate : Form
    {
        public int nRet;
        private string nomeFile;
        private ProgressBar pbDownload;
        private Label lbFile;

        public FormUpdate(string fileName)
        {
            this.nomeFile = fileName;
            this.lbFile = new Label();
            this.pbDownload = new ProgressBar();
            this.SuspendLayout();
            // 
            // lbFile
            // 
            this.lbFile.Location = new Point(12, 9);
            this.lbFile.Name = "lbFile";
            this.lbFile.Size = new Size(296, 20);
            this.lbFile.Text = "Download " + fileName;
            // 
            // pbDownload
            // 
            this.pbDownload.Location = new Point(12, 32);
            this.pbDownload.Name = "pbDownload";
            this.pbDownload.Size = new Size(296, 23);
            // 
            // FormUpdate
            // 
            this.ClientSize = new Size(320, 67);
            this.Controls.Add(this.pbDownload);
            this.Controls.Add(this.lbFile);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUpdate";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = AlgoResource.AppTitle;
            this.ResumeLayout(false);
        }

        public void Start_download()
        {
            string destinazione = Path.Combine(Definizioni.pathEseguibile, nomeFile);
            // Downloading to a temporary name means an interrupted transfer does not overwrite the
            // existing file.
            string tmpFile = destinazione + ".part";
            // Reset on each call so that the result of an earlier attempt does not carry over.
            nRet = 0;
            try
            {
                // The file name is resolved relative to the base address following System.Uri
                // rules, so a base without a trailing slash loses its last path segment.
                using (WebClient client = new WebClient())
                    client.DownloadFile(new Uri(new Uri(Settings.Default.IndirizzoDownload), nomeFile), tmpFile);
            }
            catch (WebException)
            {
                // Only WebException is handled here; any other exception reaches the caller.
                nRet = 1;
                File.Delete(tmpFile);
                return;
            }
            // DownloadFile is synchronous and reports no progress, so the bar just jumps to full
            // once it returns.
            pbDownload.Value = pbDownload.Maximum;

            // The extension is lowercased, so ".ZIP" is treated as an archive too.
            if (Path.GetExtension(nomeFile).ToLower() == ".zip")
            {
                // L'archivio contiene il database: diventa model.alg
                destinazione = Path.ChangeExtension(destinazione, Definizioni.defaultExtension);
                // Only the first entry of the archive is extracted, and it overwrites any file
                // already at the destination.
                using (ZipArchive zip = ZipFile.OpenRead(tmpFile))
                    zip.Entries[0].ExtractToFile(destinazione, true);
            }
            else
                File.Copy(tmpFile, destinazione, true);
            File.Delete(tmpFile);
        }
    }
}
