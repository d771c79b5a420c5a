/*
 * Dialog that shows the logged-in user's profile, read from the online database for
 * Settings.Default.ID_user when the form is built. When no connection opens, the label shows the
 * unreachable message instead. The title is set in InitializeComponent from
 * Settings.Default.UserName.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Norrivex.Properties;

namespace Norrivex
{
    /// <summary>
    /// Dati dell'utente collegato, letti dal database online
    /// </summary>
    public class DataUser : Form
    {
        private Label dati;
        private Button ok;

        public DataUser()
        {
            InitializeComponent();
            this.Icon = Resources.norrivex_ico;

            if (!DataLayer.IsOnlineConnected())
            {
                dati.Text = Resources.imposs_online;
                return;
            }
            DataTable utente = new DataLayer().GetUser(Settings.Default.ID_user);
            // An empty table means either no such user or a failed query, since Esegui swallows
            // errors; both leave the label blank.
            if (utente.Rows.Count == 0)
                return;
            DataRow r = utente.Rows[0];
            // Paese stores a flag: true shows the Italy text, while false or NULL shows the
            // other-countries text.
            string paese = r["Paese"] != DBNull.Value && Convert.ToBoolean(r["Paese"]) ? Resources.italy : Resources.otherCountries;
            dati.Text = "Nome: " + r["Nome"] + Environment.NewLine + "Cognome: " + r["Cognome"] + Environment.NewLine
                + "E-mail: " + r["Email"] + Environment.NewLine + "Telefono: " + r["Telefono"] + Environment.NewLine
                + "Paese: " + paese + Environment.NewLine + "Regione: " + r["Regione"] + Environment.NewLine
                + "Provincia: " + r["Provincia"] + Environment.NewLine + "Attività: " + r["Attivita"] + Environment.NewLine
                + "Tipo utente: " + Modules.GetUserTypeActualLang(r["Tipo"].ToString());
        }

        private void InitializeComponent()
        {
            this.dati = new Label();
            this.ok = new Button();
            this.SuspendLayout();
            // 
            // dati
            // 
            this.dati.Location = new Point(12, 12);
            this.dati.Name = "dati";
            this.dati.Size = new Size(360, 150);
            this.dati.TabIndex = 0;
            // 
            // ok
            // 
            this.ok.DialogResult = DialogResult.OK;
            this.ok.Location = new Point(297, 170);
            this.ok.Name = "ok";
            this.ok.Size = new Size(75, 23);
            this.ok.TabIndex = 1;
            this.ok.Text = "OK";
            // 
            // DataUser
            // 
            this.AcceptButton = this.ok;
            this.ClientSize = new Size(384, 205);
            this.Controls.Add(this.dati);
            this.Controls.Add(this.ok);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataUser";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Resources.user + " " + Settings.Default.UserName;
            this.ResumeLayout(false);
        }
    }
}
