/*
 * A panel that fills its client area with a linear gradient between two colours. When RaggioBordo
 * is positive, it also draws a rounded border inset 10 pixels from the edges. Both are drawn in
 * OnPaint from the current property values. The properties only store values and do not trigger a
 * repaint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Norrivex.Classi
{
    /// <summary>
    /// Nuovo panel per consentire il disegno più accurato delle sfumature
    /// </summary>
    public class PanelEsteso : Panel
    {
        Color coloreFinale = Color.White;
        Color coloreIniziale = Color.White;
        Int32 raggioBordo = 0;
        LinearGradientMode direzione = LinearGradientMode.Vertical;
        //Colore Bordo
        Color borderColor = Color.Gray;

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

        //Colore Bordo
        public Color ColoreBordo
        {
            set { borderColor = value; }
            get { return borderColor; }
        }

        public Int32 RaggioBordo
        {
            set { raggioBordo = value; }
            get { return raggioBordo; }
        }
        #endregion public property

        #region protected methods
        protected override void OnPaint(PaintEventArgs e)
        {
            // Both colours default to white. With equal colours no gradient is drawn and the
            // background painted by the base class shows.
            if (ColoreIniziale != ColoreFinale)
            {
                // Creo il pennello per il rettangolo
                if (ClientRectangle.Width != 0 && this.ClientRectangle.Height != 0)
                {
                    LinearGradientBrush b = new LinearGradientBrush(
                    this.ClientRectangle,
                    ColoreIniziale,
                    ColoreFinale,
                    Direzione);
                    // Riempio
                    e.Graphics.FillRectangle(b, this.ClientRectangle);
                    b.Dispose();
                    b = null;
                }
            }

            //Disegna il bordo arrotondato se e visibile il bordo
            if (RaggioBordo > 0)
            {
                Graphics g = e.Graphics;
                Rectangle r = ClientRectangle;
                // Shrinks the rectangle by 10 pixels on each side. For example, a 200x100 client
                // area becomes a rectangle at (10,10) of size 180x80.
                r.Inflate(-10, -10);
                // The radius is used as the width and height of each corner arc's box, and the
                // straight lines start radius/2 from each corner with integer division. With
                // radius 20 and the rectangle above, the top line runs from x=20 to x=180 at y=10.
                int radius = RaggioBordo;
                Pen p = new Pen(ColoreBordo);
                // Angles go clockwise from the x axis, so a 90 degree sweep from 180 is the
                // top-left corner. The top-right corner starts at 270, the bottom-left at 90 and
                // the bottom-right at 0.
                g.DrawArc(p, r.X, r.Y, radius, radius, 180, 90);
                g.DrawLine(p, Convert.ToInt32(r.X + (radius / 2)), r.Y, Convert.ToInt32((r.X + r.Width) - (radius / 2)), r.Y);
                g.DrawArc(p, (r.X + r.Width) - radius, r.Y, radius, radius, 270, 90);
                g.DrawLine(p, r.X, Convert.ToInt32(r.Y + (radius / 2)), r.X, Convert.ToInt32((r.Y + r.Height) - (radius / 2)));
                g.DrawLine(p, Convert.ToInt32(r.X + r.Width), Convert.ToInt32(r.Y + (radius / 2)), Convert.ToInt32(r.X + r.Width), Convert.ToInt32((r.Y + r.Height) - (radius / 2)));
                g.DrawLine(p, Convert.ToInt32(r.X + (radius / 2)), Convert.ToInt32(r.Y + r.Height), Convert.ToInt32((r.X + r.Width) - (radius / 2)), Convert.ToInt32(r.Y + r.Height));
                g.DrawArc(p, r.X, (r.Y + r.Height) - radius, radius, radius, 90, 90);
                g.DrawArc(p, (r.X + r.Width) - radius, (r.Y + r.Height) - radius, radius, radius, 0, 90);
                // The pen is disposed here. The Graphics comes from the paint event and is not
                // disposed.
                p.Dispose();
            }
        }
        #endregion protected methods
    }

}
