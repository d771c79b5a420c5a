/*
 * Image button that swaps between two pictures. SetImages stores both and shows the normal one at
 * once; the mouse entering switches to the selected picture and leaving switches back. Each swap
 * is skipped while its image is still null, so the current picture stays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Norrivex
{
    /// <summary>
    /// Pulsante a immagine con due stati: normale e selezionato (mouse sopra o premuto)
    /// </summary>
    public class Button2State : Button
    {
        private Image normal;
        private Image selected;

        public Button2State()
        {
            FlatStyle = FlatStyle.Flat;
        }

        public void SetImages(Image normal, Image selected)
        {
            this.normal = normal;
            this.selected = selected;
            Image = normal;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (selected != null)
                Image = selected;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (normal != null)
                Image = normal;
            base.OnMouseLeave(e);
        }
    }
}
