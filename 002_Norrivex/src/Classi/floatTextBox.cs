/*
 * A text box for decimal numbers. It rejects unparsable text when focus leaves and highlights
 * itself while focused. Valore never throws: empty or unparsable text reads as 0.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Norrivex.Resources;
using System.Drawing;

namespace Norrivex.Classi
{
    /// <summary>
    /// Textbox solo reale positivo
    /// </summary>
    class floatTextBox : TextBox
    {
        private float _valore;

        public float Valore
        {
            get 
            {
                try
                {
                    // Dots become commas before parsing with the current culture. Under a
                    // comma-decimal culture, "2.5" becomes "2,5" and reads as 2.5.
                    _valore = 0;
                    // convertiamo il punto in virgola...
                    _valore = float.Parse(this.Text.Replace('.',','));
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
            // su questo evento verifico che il testo sia un numero reale
            try
            {
                // Validation parses the text as typed, without the dot-to-comma replacement that
                // Valore applies. Empty text passes.
                if (this.Text != String.Empty)
                    Single.Parse(this.Text);
            }
            catch
            {
                MessageBox.Show(AlgoResource.relaeRichiesto, AlgoResource.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Cancelling keeps focus in the box until the text parses.
                e.Cancel = true;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            // Only editable boxes are highlighted. The colour is set back to the system window
            // colour on leave.
            if (!this.ReadOnly)
                this.BackColor = Color.FromArgb(255,255,149);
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
