/*
 * Collects name, surname, activity, email, country and city for a registration and stores them as
 * a new row of the registration table in the project file. The constructor builds every control in
 * code. It uses AggiungiRiga to place each caption and field on one row of a two-column table,
 * then binds both drop-down lists to lookup tables read through DataLayer. btOk_Click checks the
 * required fields, appends the row with inviato set to false, and closes with DialogResult.OK only
 * when the save reports success.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Norrivex.Classi;
using Norrivex.Resources;

namespace Norrivex.Forms
{
    public class FormRegistrazione : Form
    {
        private string fileName;
        private TableLayoutPanel tlpDati;
        private TextBox tbNome;
        private TextBox tbCognome;
        private ComboBox cbAttivita;
        private TextBox tbEmail;
        private ComboBox cbNazione;
        private TextBox tbCitta;
        private Button btOk;
        private Button btAnnulla;

        public FormRegistrazione(string fileName)
        {
            this.fileName = fileName;
            this.tlpDati = new TableLayoutPanel();
            this.tbNome = new TextBox();
            this.tbCognome = new TextBox();
            this.cbAttivita = new ComboBox();
            this.tbEmail = new TextBox();
            this.cbNazione = new ComboBox();
            this.tbCitta = new TextBox();
            this.btOk = new Button();
            this.btAnnulla = new Button();
            // Layout is suspended while the controls are added and is resumed without forcing a
            // layout pass at the end of this block.
            this.SuspendLayout();
            // 
            // tlpDati
            // 
            this.tlpDati.ColumnCount = 2;
            this.tlpDati.Location = new Point(12, 12);
            this.tlpDati.Name = "tlpDati";
            this.tlpDati.Size = new Size(336, 174);
            // The order of these calls fixes the row order: each call takes the next free row, so
            // Nome lands in row 0 and Città in row 5.
            this.AggiungiRiga("Nome", this.tbNome);
            this.AggiungiRiga("Cognome", this.tbCognome);
            this.AggiungiRiga("Attività", this.cbAttivita);
            this.AggiungiRiga("Email", this.tbEmail);
            this.AggiungiRiga("Nazione", this.cbNazione);
            this.AggiungiRiga("Città", this.tbCitta);
            // DropDownList stops the user from typing free text, so only bound items can be
            // chosen.
            this.cbAttivita.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbNazione.DropDownStyle = ComboBoxStyle.DropDownList;
            // 
            // btOk
            // 
            this.btOk.Location = new Point(192, 196);
            this.btOk.Name = "btOk";
            this.btOk.Size = new Size(75, 23);
            this.btOk.Text = "OK";
            this.btOk.Click += new EventHandler(btOk_Click);
            // 
            // btAnnulla
            // 
            this.btAnnulla.DialogResult = DialogResult.Cancel;
            this.btAnnulla.Location = new Point(273, 196);
            this.btAnnulla.Name = "btAnnulla";
            this.btAnnulla.Size = new Size(75, 23);
            this.btAnnulla.Text = "Annulla";
            // 
            // FormRegistrazione
            // 
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btAnnulla;
            this.ClientSize = new Size(360, 231);
            this.Controls.Add(this.btAnnulla);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.tlpDati);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRegistrazione";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Registrazione NORRIVEX 3.0";
            this.ResumeLayout(false);

            // Binding happens after the layout and reads the lookups in the current language. A
            // new DataLayer is opened on the same file each time one is needed.
            DataLayer dl = new DataLayer(fileName);
            this.cbAttivita.DisplayMember = "descrizione";
            this.cbAttivita.ValueMember = "codice";
            this.cbAttivita.DataSource = dl.GetTipoAttivita(Definizioni.linguaCorrente);
            this.cbNazione.DisplayMember = "Descrizione";
            // Value and display are both the Descrizione column, so the saved nazione is the
            // country's text rather than a code.
            this.cbNazione.ValueMember = "Descrizione";
            this.cbNazione.DataSource = dl.GetNazioni(Definizioni.linguaCorrente);
        }

        private void AggiungiRiga(string etichetta, Control controllo)
        {
            // Fill makes the field take the whole width of the second column.
            controllo.Dock = DockStyle.Fill;
            // RowCount, read before the increment, is the index of the row being filled: the label
            // goes in column 0 and the field in column 1.
            this.tlpDati.Controls.Add(new Label() { Text = etichetta, AutoSize = true, Anchor = AnchorStyles.Left }, 0, this.tlpDati.RowCount);
            this.tlpDati.Controls.Add(controllo, 1, this.tlpDati.RowCount);
            this.tlpDati.RowCount++;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Only empty strings are rejected, so a field holding just spaces passes. City,
            // activity and country are not checked here.
            if (string.IsNullOrEmpty(tbNome.Text) || string.IsNullOrEmpty(tbCognome.Text) || string.IsNullOrEmpty(tbEmail.Text))
            {
                MessageBox.Show("Inserire nome, cognome e email", AlgoResource.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DataLayer dl = new DataLayer(this.fileName);
            // GetRegistrazione supplies a table with the registration columns. The new row is
            // added to it and the table is written back.
            DataTable dt = dl.GetRegistrazione();
            DataRow dr = dt.NewRow();
            dr["nome"] = tbNome.Text;
            dr["cognome"] = tbCognome.Text;
            dr["attività"] = cbAttivita.SelectedValue;
            dr["email"] = tbEmail.Text;
            dr["nazione"] = cbNazione.SelectedValue;
            dr["citta"] = tbCitta.Text;
            // A new registration always starts as not yet sent.
            dr["inviato"] = false;
            dt.Rows.Add(dr);
            // UpdateTableData signals success by returning null. For any other result the form
            // stays open and keeps the user's input.
            if (dl.UpdateTableData(dt) == null)
                this.DialogResult = DialogResult.OK;
        }
    }
}
