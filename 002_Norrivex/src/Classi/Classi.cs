/*
 * Two WinForms control subclasses that add visual feedback. The radio button shades its unchecked
 * text on hover, and the combo box highlights itself while focused, clears its selection on Delete
 * or Backspace, and turns its contents into a number through Valore.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Norrivex.Classi
{
    class myRadioButton : System.Windows.Forms.RadioButton
    {
        protected override void OnMouseEnter(EventArgs e)
        {
            // A checked button keeps its colour; only unchecked ones react to the pointer.
            if (!this.Checked) this.ForeColor = Color.Gray;
            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs eventargs)
        {
            if (!this.Checked) this.ForeColor = Color.LightGray;
            base.OnMouseLeave(eventargs);
        }
    }

    class myComboBox : System.Windows.Forms.ComboBox
    {
        double _dvalore = 0;
        public double Valore
        {
            get
            {
                try
                {
                    _dvalore = 0;
                    try
                    {
                        // With a comma-decimal culture, "2.5" becomes "2,5" and parses as 2.5;
                        // unparsable text yields 0.
                        _dvalore = double.Parse(this.Text.Replace('.', ','));
                    }
                    catch { _dvalore = 0; }

                    // Text that is empty, unparsable or zero falls back to the selected item's
                    // SelectedValue.
                    if (_dvalore == 0 && this.SelectedIndex != -1)
                        _dvalore = Convert.ToDouble(this.SelectedValue);
                }
                catch { _dvalore = 0; }

                return _dvalore;
            }

        }

        protected override void OnEnter(EventArgs e)
        {
            if (this.Enabled) this.BackColor = Color.FromArgb(255, 255, 149);
            base.OnEnter(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            if (this.Enabled) this.BackColor = System.Drawing.SystemColors.Window;
            base.OnLeave(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // This runs after the base handling and drops the selection, so Valore no longer falls
            // back to SelectedValue.
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                this.SelectedIndex = -1;
        }
    }
}
