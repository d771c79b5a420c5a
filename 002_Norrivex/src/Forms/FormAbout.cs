/*
 * Builds an About dialog in code, with no designer file. A logo is docked at the top, a label
 * shows the executing assembly's version and Definizioni.versioneDB, and an OK button closes the
 * form. The button is also the AcceptButton, so Enter closes the dialog too.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Norrivex.Classi;
using Norrivex.Resources;

namespace Norrivex.Forms
{
    public class FormAbout : Form
    {
        private PictureBox pbLogo;
        private Label lbVersione;
        private Button btChiudi;

        public FormAbout()
        {
            this.pbLogo = new PictureBox();
            this.lbVersione = new Label();
            this.btChiudi = new Button();
            // Pairs with ResumeLayout(false) at the end, so layout is not recalculated after each
            // property below.
            this.SuspendLayout();
            // 
            // pbLogo
            // 
            this.pbLogo.Dock = DockStyle.Top;
            this.pbLogo.Image = AlgoResource.logo_dralenor;
            this.pbLogo.Name = "pbLogo";
            // Only the height counts while docked to the top: the label is placed at y 110, just
            // below these 100 pixels.
            this.pbLogo.Size = new Size(320, 100);
            this.pbLogo.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // lbVersione
            // 
            this.lbVersione.Location = new Point(12, 110);
            this.lbVersione.Name = "lbVersione";
            this.lbVersione.Size = new Size(296, 40);
            // Read at run time from the assembly metadata, so the label changes with each build
            // version, not with a literal.
            this.lbVersione.Text = "Norrivex 3.0 - versione " + Assembly.GetExecutingAssembly().GetName().Version
                + Environment.NewLine + "Database " + Definizioni.versioneDB;
            // 
            // btChiudi
            // 
            this.btChiudi.DialogResult = DialogResult.OK;
            this.btChiudi.Location = new Point(233, 158);
            this.btChiudi.Name = "btChiudi";
            this.btChiudi.Size = new Size(75, 23);
            this.btChiudi.Text = "OK";
            // With ShowDialog, DialogResult.OK already closes the form; Close is needed when the
            // form is shown without ShowDialog.
            this.btChiudi.Click += new EventHandler(btChiudi_Click);
            // 
            // FormAbout
            // 
            this.AcceptButton = this.btChiudi;
            // The size must fit the button at y 158 with height 23, which ends at 181.
            this.ClientSize = new Size(320, 193);
            this.Controls.Add(this.btChiudi);
            this.Controls.Add(this.lbVersione);
            this.Controls.Add(this.pbLogo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = AlgoResource.algo_type;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = AlgoResource.AppTitle;
            this.ResumeLayout(false);
        }

        private void btChiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
