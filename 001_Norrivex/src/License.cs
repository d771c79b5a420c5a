/*
 * Shows the license text and reports acceptance either by ticking a caller's check box or by
 * setting a shared return flag. Every close goes through a confirmation that asks only in flag
 * mode while acceptance is still false. Answering no cancels the close.
 */
using System;
using System.Windows.Forms;
using Norrivex.Properties;

namespace Norrivex {
    public partial class License : Form {
        public License(CheckBox check = null) {
            InitializeComponent();
            txtLicense.Text = Resources.testoLicenza;
            this.check = check;
        }

        /// <summary>
        /// The flag starts at false, so the caller sees acceptance only after the accept button is
        /// pressed.
        /// </summary>
        public License(FormReturnValue retVal) {
            InitializeComponent();
            this.retVal = retVal;
            this.retVal.value = false;
            txtLicense.Text = Resources.testoLicenza;
            licenseUpdated = true;
            this.check = null;
        }

        private void btnClose_Click(object sender, EventArgs e) {
            Close();
        }

        private void btnAccept_Click(object sender, EventArgs e) {
            // A supplied check box comes first, and the flag is set only when the form was built
            // with a return value.
            if (check is CheckBox)
                check.Checked = true;
            else if (licenseUpdated)
                retVal.value = true;
			this.Close();
        }

        private void License_FormClosing(object sender, FormClosingEventArgs e) {
            if (DoYouClose())
                this.Dispose();
            else
                e.Cancel = true;
        }

        private bool DoYouClose() {
            DialogResult result = DialogResult.Yes;
            if (licenseUpdated && !retVal.value) {
                result = MessageBox.Show(Resources.EsciNoLicenza, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            if (result == DialogResult.Yes)
                return true;
            else
                return false;
        }
    }
}
