/*
 * A table layout panel that paints its client area with a linear gradient from ColoreIniziale to
 * ColoreFinale in the chosen direction. It does the same as the gradient part of PanelEsteso, with
 * no border.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Norrivex.Classi
{
    /// <summary>
    /// Nuovo panel per consentire il disegno più accurato delle sfumature
    /// </summary>
    public class TableLayoutEsteso : TableLayoutPanel
    {
        Color coloreFinale = Color.White;
        Color coloreIniziale = Color.White;
        LinearGradientMode direzione = LinearGradientMode.Vertical;
    
        #region publican property
        public Color ColoreFinale
        {
            set { coloreFinale = value; }
            get { return coloreFinale; }
        }

        public Color ColoreIniziale
        {
            set { coloreIniziale = value; }
            get { return coloreIniziale; }
        }
        
        public LinearGradientMode Direzione
        {
            set { direzione = value; }
            get { return direzione; }
        }
       
        #endregion public property

        #region protected methods
        protected override void OnPaint(PaintEventArgs e)
        {
            // With equal colours, which is the default of white for both, no gradient is drawn.
            if (ColoreIniziale != ColoreFinale)
            {
                // Creo il pennello per il rettangolo
                if (ClientRectangle.Width != 0 && this.ClientRectangle.Height != 0)
                {
                    // Building the brush on a zero-size rectangle throws, hence the size check
                    // above. The brush is rebuilt on every paint, so it follows resizing and
                    // property changes.
                    LinearGradientBrush b = new LinearGradientBrush(
                    this.ClientRectangle,
                    ColoreIniziale,
                    ColoreFinale,
                    Direzione);
                    // Riempio
                    e.Graphics.FillRectangle(b, this.ClientRectangle);
                    // Releases the GDI+ brush right away rather than waiting for finalization.
                    b.Dispose();
                    b = null;
                }
            }
        }
        #endregion protected methods
    }

}
