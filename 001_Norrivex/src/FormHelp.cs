/*
 * Shows a window whose docked browser opens the given address as soon as it is built.
 */
using System;
using System.Windows.Forms;

namespace Norrivex
{
    public partial class FormHelp : Form
    {
        public FormHelp(string url)
        {
            InitializeComponent();
            this.Icon = Norrivex.Properties.Resources.norrivex_ico;
            HelpBrowser.Navigate(new Uri(url));
		}
    }
}
