/*
 * Dialog that downloads one module DLL as soon as it is shown. The file name is the module tag
 * plus ".dll"; it is fetched from Settings.Default.IndirizzoDownload into a ".tmp" file in the
 * working directory. WebClient events reach the form through BeginInvoke. On success the temporary
 * file replaces the DLL. The window has no control box, so it closes only through OK, which is
 * enabled at the end.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Norrivex.Properties;

namespace Norrivex
{
    /// <summary>
    /// Scarica la dll del modulo dall'indirizzo di download nella cartella del programma, mostrando avanzamento ed esito
    /// </summary>
    class MaskDownload : Form
    {
        private string file;
        private Label lblModulo;
        private ProgressBar progress;
        private PictureBox esito;
        private Label lblEsito;
        private Button btnChiudi;

        public MaskDownload(string dllToDownload)
        {
            // Relative name, resolved against the process's current directory both when
            // downloading and when copying.
            file = dllToDownload + ".dll";
            InitializeComponent();
            this.Icon = Resources.norrivex_ico;
            lblModulo.Text = file;
        }

        private void MaskDownload_Shown(object sender, EventArgs e)
        {
            WebClient client = new WebClient();
            client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
            client.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);
            // Sotto Mono il contesto di Windows Forms può consegnare gli eventi a un altro thread dell'interfaccia, che
            // non c'è più: gli eventi del download arrivano dal pool e passano a questa finestra con BeginInvoke
            SynchronizationContext ui = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            // new Uri(base, file) resolves relatively: if the base path does not end with a slash,
            // its last segment is replaced by the file name. The context is restored right after
            // the call, so the form keeps its own.
            client.DownloadFileAsync(new Uri(new Uri(Settings.Default.IndirizzoDownload), file), file + ".tmp");
            SynchronizationContext.SetSynchronizationContext(ui);
        }

        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // The percentage is clamped to 0..100 for the ProgressBar, so for example 105 is shown
            // as 100.
            BeginInvoke(new MethodInvoker(() => progress.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage))));
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            BeginInvoke(new MethodInvoker(() => DownloadConcluso(e)));
        }

        private void DownloadConcluso(AsyncCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // The DLL is overwritten only after a complete download; on error the existing
                // file stays untouched.
                File.Copy(file + ".tmp", file, true);
                progress.Value = 100;
                esito.Image = Resources.ok16;
                lblEsito.Text = Resources.ok_download;
                Text = Resources.completato;
            }
            else
            {
                esito.Image = Resources.error16;
                lblEsito.Text = Resources.module_not_download;
                Text = Resources.error_download;
            }
            // The temporary file is removed on both outcomes.
            if (File.Exists(file + ".tmp"))
                File.Delete(file + ".tmp");
            btnChiudi.Enabled = true;
        }

        private void InitializeComponent()
        {
            this.lblModulo = new Label();
            this.progress = new ProgressBar();
            this.esito = new PictureBox();
            this.lblEsito = new Label();
            this.btnChiudi = new Button();
            ((ISupportInitialize)(this.esito)).BeginInit();
            this.SuspendLayout();
            // 
            // lblModulo
            // 
            this.lblModulo.Location = new Point(12, 12);
            this.lblModulo.Name = "lblModulo";
            this.lblModulo.Size = new Size(360, 20);
            this.lblModulo.TabIndex = 0;
            // 
            // progress
            // 
            this.progress.Location = new Point(12, 36);
            this.progress.Name = "progress";
            this.progress.Size = new Size(360, 20);
            this.progress.TabIndex = 1;
            // 
            // esito
            // 
            this.esito.Location = new Point(12, 66);
            this.esito.Name = "esito";
            this.esito.Size = new Size(16, 16);
            this.esito.TabStop = false;
            // 
            // lblEsito
            // 
            this.lblEsito.Location = new Point(34, 66);
            this.lblEsito.Name = "lblEsito";
            this.lblEsito.Size = new Size(338, 40);
            this.lblEsito.TabIndex = 2;
            // 
            // btnChiudi
            // 
            this.btnChiudi.DialogResult = DialogResult.OK;
            this.btnChiudi.Enabled = false;
            this.btnChiudi.Image = Resources.close_16;
            this.btnChiudi.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnChiudi.Location = new Point(297, 112);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new Size(75, 23);
            this.btnChiudi.TabIndex = 3;
            this.btnChiudi.Text = "OK";
            // 
            // MaskDownload
            // 
            this.ClientSize = new Size(384, 147);
            this.ControlBox = false;
            this.Controls.Add(this.lblModulo);
            this.Controls.Add(this.progress);
            this.Controls.Add(this.esito);
            this.Controls.Add(this.lblEsito);
            this.Controls.Add(this.btnChiudi);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "MaskDownload";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Resources.update_module;
            this.Shown += new EventHandler(this.MaskDownload_Shown);
            ((ISupportInitialize)(this.esito)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
