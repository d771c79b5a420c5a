/*
 * A text box for whole numbers. It rejects non-integer text when focus leaves and highlights
 * itself while focused. Valore never throws: empty or unparsable text reads as 0, for example
 * "12a" gives 0.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Norrivex.Resources;
using System.Drawing;

namespace Norrivex.Classi
{
    /// <summary>
    /// Textbox solo intero positivo
    /// </summary>
    class intTextBox : TextBox
    {
        private int _valore;

        public int Valore
        {
            get 
            {
                try
                {
                    // Reset first, so the field holds 0 if the parse throws.
                    _valore = 0;
                    _valore = int.Parse(this.Text);
                }
                catch 
                {
                    _valore = 0;
                }
                return _valore;
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            // su questo evento verifico che il testo sia un numero intero
            try
            {
                // Empty text passes, so the user can leave the box blank. Valore then reports 0.
                if (this.Text != String.Empty)
                    Int32.Parse(this.Text);
            }
            catch
            {
                MessageBox.Show(AlgoResource.interoRichiesto, AlgoResource.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Cancelling the validation keeps focus in the box until the text parses.
                e.Cancel = true;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            // Read-only boxes are not highlighted, which keeps their background unchanged.
            if (!this.ReadOnly)
                this.BackColor = Color.FromArgb(255, 255, 149);
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!this.ReadOnly)
                this.BackColor = SystemColors.Window;
            base.OnLeave(e);
        }
    }
}
