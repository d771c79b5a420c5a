using System.Windows.Forms;
using Norrivex.Properties;

namespace Norrivex
{
    /// <summary>
    /// Catalogo prodotti online: aperto solo da catalog_sewer_Click, che nessun controllo richiama
    /// </summary>
    public class Products : Form
    {
        public Products()
        {
            Text = Resources.search_product;
            Icon = Resources.norrivex_ico;
        }
    }
}
