using System.Windows.Forms;

namespace Renderers
{
    /// <summary>
    /// Renderer della toolbar in stile Vista: bordi squadrati
    /// </summary>
    public class WindowsVistaRenderer : ToolStripProfessionalRenderer
    {
        public WindowsVistaRenderer()
        {
            RoundedEdges = false;
        }
    }
}
