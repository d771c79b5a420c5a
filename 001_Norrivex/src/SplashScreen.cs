using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace Norrivex
{
	/// <summary>
	/// Summary description: SplashScreen
    /// 
    /// Form displayed at startup of the application
	/// </summary>
	public class SplashScreen : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        // Immagine caricamento
        private System.Windows.Forms.PictureBox pictureBox1;

		/// <summary>
        /// Costruttore che configura il colore di sfondo
        /// e disegna i controlli della form
		/// </summary>
		public SplashScreen()
		{
            InitializeComponent();
            // Needed for the picture box to use Color.Transparent as its back colour.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Pixels in the default Control colour become see-through, so only the background
            // image and the progress picture remain visible.
            this.TransparencyKey = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
            // Paints at once, before the caller starts its startup work.
            this.Update();
        }

        /// <summary>
        /// Perform a thread safe increment of s_shown
        /// </summary>
        /// <param name="sender">Oggetto proprietario dell'eventhandler</param>
        /// <param name="e">Proprietà specifiche dell'evento</param>
        private void SplashScreen_Shown(object sender, System.EventArgs e)
        {
            // Shown fires only on first display. Interlocked keeps the increment atomic, since
            // Program.S_Shown may be read from another thread.
            System.Threading.Interlocked.Increment(ref Program.S_Shown);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Norrivex.Properties.Resources.progressbar;
            this.pictureBox1.Location = new System.Drawing.Point(512, 378);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(81, 44);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // SplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Norrivex.Properties.Resources.splash_screen1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(605, 443);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.SplashScreen_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
