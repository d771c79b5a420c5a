/*
 * A search text box that shows a light grey hint (AlgoResource.ricerca_prodotto) whenever it is
 * empty and unfocused. The hint is removed on enter. While the hint is shown, Text returns the
 * hint string, not empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Norrivex.Resources;

namespace Norrivex.Classi
{
    class myTextBox : TextBox
    {
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Shows the hint when the control is first created, if no text was set.
            MostraSuggerimento();
        }

        protected override void OnEnter(EventArgs e)
        {
            if (!this.ReadOnly)
                this.BackColor = Color.FromArgb(255, 255, 149);
            base.OnEnter(e);
            // The hint is cleared only when the text equals the hint exactly, so text the user
            // typed is kept.
            NascondiSuggerimento();
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!this.ReadOnly)
                this.BackColor = SystemColors.Window;
            base.OnLeave(e);
            MostraSuggerimento();
        }

        private void MostraSuggerimento()
        {
            if (this.Text == String.Empty)
            {
                this.Text = AlgoResource.ricerca_prodotto;
                // The grey colour marks the hint. NascondiSuggerimento restores the normal text
                // colour.
                this.ForeColor = Color.LightGray;
            }
        }

        private void NascondiSuggerimento()
        {
            // Typed text that matches the hint string exactly is also treated as the hint and
            // cleared.
            if (this.Text == AlgoResource.ricerca_prodotto)
            {
                this.Text = String.Empty;
                this.ForeColor = SystemColors.WindowText;
            }
        }
        
    }
}
