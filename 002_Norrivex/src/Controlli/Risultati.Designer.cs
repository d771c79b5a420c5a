namespace Norrivex.Controlli
{
    partial class Risultati
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripRisultati = new System.Windows.Forms.ToolStrip();
            this.tsbPdf = new System.Windows.Forms.ToolStripButton();
            this.tsbExcel = new System.Windows.Forms.ToolStripButton();
            this.tsbStampa = new System.Windows.Forms.ToolStripButton();
            this.webBrowserRisultati = new System.Windows.Forms.WebBrowser();
            this.toolStripRisultati.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripRisultati
            // 
            this.toolStripRisultati.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripRisultati.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPdf,
            this.tsbExcel,
            this.tsbStampa});
            this.toolStripRisultati.Location = new System.Drawing.Point(0, 0);
            this.toolStripRisultati.Name = "toolStripRisultati";
            this.toolStripRisultati.Size = new System.Drawing.Size(800, 39);
            this.toolStripRisultati.TabIndex = 0;
            // 
            // tsbPdf
            // 
            this.tsbPdf.Image = global::Norrivex.Resources.AlgoResource.pdf_icon;
            this.tsbPdf.Name = "tsbPdf";
            this.tsbPdf.Size = new System.Drawing.Size(64, 36);
            this.tsbPdf.Text = "PDF";
            // 
            // tsbExcel
            // 
            this.tsbExcel.Image = global::Norrivex.Resources.AlgoResource.excel_icon;
            this.tsbExcel.Name = "tsbExcel";
            this.tsbExcel.Size = new System.Drawing.Size(70, 36);
            this.tsbExcel.Text = "Excel";
            // 
            // tsbStampa
            // 
            this.tsbStampa.Image = global::Norrivex.Resources.AlgoResource.print_32;
            this.tsbStampa.Name = "tsbStampa";
            this.tsbStampa.Size = new System.Drawing.Size(76, 36);
            this.tsbStampa.Text = "Stampa";
            // 
            // webBrowserRisultati
            // 
            this.webBrowserRisultati.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowserRisultati.Location = new System.Drawing.Point(0, 39);
            this.webBrowserRisultati.Name = "webBrowserRisultati";
            this.webBrowserRisultati.Size = new System.Drawing.Size(800, 561);
            this.webBrowserRisultati.TabIndex = 1;
            // 
            // Risultati
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowserRisultati);
            this.Controls.Add(this.toolStripRisultati);
            this.Name = "Risultati";
            this.Size = new System.Drawing.Size(800, 600);
            this.toolStripRisultati.ResumeLayout(false);
            this.toolStripRisultati.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripRisultati;
        private System.Windows.Forms.ToolStripButton tsbPdf;
        private System.Windows.Forms.ToolStripButton tsbExcel;
        private System.Windows.Forms.ToolStripButton tsbStampa;
        private System.Windows.Forms.WebBrowser webBrowserRisultati;
    }
}
