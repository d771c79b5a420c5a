/*
 * Builds a fixed 300×60 control showing an image on the left, a bold link title across the top and
 * a description filling the rest. The three child controls are public fields, so the code that
 * creates the control sets their text and image.
 */
using System.Drawing;
using System.Windows.Forms;
using Norrivex.Classi;

namespace Norrivex.Controlli
{
    public class Normative : UserControl
    {
        public LinkLabelEsteso linkTitolo;
        public Label lbDescrzione;
        public PictureBox pbImmagine;

        public Normative()
        {
            this.linkTitolo = new LinkLabelEsteso();
            this.lbDescrzione = new Label();
            this.pbImmagine = new PictureBox();
            this.SuspendLayout();
            // 
            // pbImmagine
            // 
            this.pbImmagine.Dock = DockStyle.Left;
            this.pbImmagine.Name = "pbImmagine";
            this.pbImmagine.Size = new Size(48, 48);
            this.pbImmagine.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // linkTitolo
            // 
            this.linkTitolo.AutoSize = true;
            this.linkTitolo.Dock = DockStyle.Top;
            this.linkTitolo.Font = new Font(this.Font, FontStyle.Bold);
            this.linkTitolo.Name = "linkTitolo";
            // 
            // lbDescrzione
            // 
            this.lbDescrzione.Dock = DockStyle.Fill;
            this.lbDescrzione.Name = "lbDescrzione";
            // 
            // Normative
            // 
            this.Controls.Add(this.lbDescrzione);
            this.Controls.Add(this.linkTitolo);
            this.Controls.Add(this.pbImmagine);
            this.Name = "Normative";
            this.Size = new Size(300, 60);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
