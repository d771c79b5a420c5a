/*
 * Maximized results window whose constructor only runs the designer layout.
 */
using System.Windows.Forms;

namespace Norrivex.Forms
{
    public partial class RisultatiSewer : Form
    {
        public RisultatiSewer()
        {
            InitializeComponent();
        }
    }
}
