using System.Windows.Forms;

namespace Norrivex.Classi
{
    /// <summary>
    /// Panel per calcolo che è gestito l'autoscroll a visualizza un punto preciso
    /// </summary>
    class myScrollPanel : Panel
    {
        /// <summary>
        /// Autoscroll is on from construction, so content larger than the panel gets scrollbars.
        /// </summary>
        public myScrollPanel() : base()
        {
            this.AutoScroll = true;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
        }
    }
}
