/*
 * Builds the panel shown in a module's tab when its DLL is missing or outdated. The panel holds an
 * icon, a message and a download button. The click does not download anything itself: it checks
 * the online connection, stores the module tag in Settings.Default.DllToDownload, saves and
 * restarts, so the download happens on the next start. Dispose releases the panel together with
 * its child controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Norrivex.Properties;

namespace Norrivex
{
    /// <summary>
    /// Pannello mostrato nella tab di un modulo assente o da aggiornare: propone lo scaricamento, che avviene al riavvio
    /// </summary>
    class DLL_Download : IDisposable
    {
        public Panel panel;
        private string moduleTag;
        /// <summary>
        /// Restart action as a static delegate; it defaults to Application.Restart and can be
        /// replaced with another action.
        /// </summary>
        internal static Action Riavvia = Application.Restart;

        public DLL_Download(string moduleTag, bool update, Form1 owner, bool beta)
        {
            this.moduleTag = moduleTag;

            PictureBox immagine = new PictureBox();
            immagine.Image = Resources.w_module;
            immagine.Location = new Point(20, 20);
            immagine.Size = new Size(64, 64);
            immagine.SizeMode = PictureBoxSizeMode.Zoom;

            Label messaggio = new Label();
            messaggio.AutoSize = true;
            messaggio.Location = new Point(100, 30);
            messaggio.Name = "messaggio";
            // With update true the text is only the update message, without the tag; otherwise it
            // reads as tag, ": " and the missing-module text. A beta module gets " (beta)"
            // appended in both cases.
            messaggio.Text = (update ? Resources.update_module : moduleTag + ": " + Resources.no_present) + (beta ? " (beta)" : "");

            Button2State download = new Button2State();
            download.SetImages(Resources.download, Resources.download_SEL);
            download.Location = new Point(100, 60);
            download.Name = "download";
            download.Size = new Size(120, 32);
            download.Text = "Download";
            download.Click += new EventHandler(download_Click);

            panel = new Panel();
            panel.Dock = DockStyle.Fill;
            panel.Controls.Add(immagine);
            panel.Controls.Add(messaggio);
            panel.Controls.Add(download);
        }

        private void download_Click(object sender, EventArgs e)
        {
            // Both the saved online setting and a real connection attempt must succeed; otherwise
            // nothing is stored and no restart happens.
            if (!Settings.Default.DbOnline || !DataLayer.IsOnlineConnected())
            {
                MessageBox.Show(Resources.connectToOnlineFirst, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // La dll in uso non si può sostituire: si scarica al prossimo avvio (Form1.CheckModuleToDownload)
            Settings.Default.DllToDownload = moduleTag;
            // Saving before the restart is needed, otherwise the new process would not see the
            // tag.
            Settings.Default.Save();
            Riavvia();
        }

        public void Dispose()
        {
            panel.Dispose();
        }
    }
}
