/*
 * Shows a read-only product sheet. The constructor stores a data file name and a product GUID.
 * OnLoad asks DataLayer for that product's detail table in the current language, and BindDati
 * binds its columns to the designer's text boxes. Dimension fields whose bound text is empty get a
 * disabled label and a borderless box. The CAD link carries the row's CAD value and opens it only
 * for web-style targets. Help opens FormHelp from either F1 or the help picture, and the close
 * link ends the dialog with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Norrivex.Classi;

namespace Norrivex.Forms
{
public partial class FormSchedaProdotto : Form
{
/// <summary>
/// Detail table for one product, filled in OnLoad; BindDati reads row 0 directly for CAD and foto,
/// and binds the other controls to the table's current row.
/// </summary>
private DataTable prodotti;
private string m_fileName;
private string m_guidProdotto;

/// <summary>
/// Only stores the arguments; nothing is read until OnLoad, so both values must be valid by the
/// time the form is shown.
/// </summary>
public FormSchedaProdotto(string fileName, string guidProdotto)
{
InitializeComponent();
m_fileName       = fileName;
m_guidProdotto   = guidProdotto;
}

protected override void OnPaintBackground(PaintEventArgs e)
{
//impedisce il disegno dello sfondo della form.
}

/// <summary>
/// base.OnLoad runs first, so Load subscribers fire before the data is fetched and bound; the
/// close, help and picture handlers are attached here, not in the designer.
/// </summary>
protected override void OnLoad(EventArgs e)
{
base.OnLoad(e);
// The query is filtered by the GUID given to the constructor and by Definizioni.linguaCorrente.
DataLayer dataLayer = new DataLayer(m_fileName);
prodotti = dataLayer.GetDettaglioProdotto(m_guidProdotto, Definizioni.linguaCorrente);
BindDati();

//Click sul link LLChiudi
llChiudi.Click += new EventHandler(llChiudi_Click);

this.HelpRequested += new HelpEventHandler(Form_HelpRequested);
pbHelp.Click       += new EventHandler(pbHelp_Click);
}
/// <summary>
/// Reuses the F1 path, passing the current mouse position as the help point.
/// </summary>
private void pbHelp_Click(object sender, EventArgs e)
{
Form_HelpRequested(sender, new HelpEventArgs(Control.MousePosition));
}
private void Form_HelpRequested(object sender, HelpEventArgs hlpevent)
{
// The whole path is lowercased, then the exe name is swapped for the help page; only an executable
// named norrivex.exe, in any case, gives a help path. Example: C:\App\Norrivex.exe becomes
// c:\app\Manuale\<lingua>\SchedaProdotto.htm.
string htmlName = Application.ExecutablePath.ToLower().Replace("norrivex.exe", "Manuale\\" + Definizioni.linguaCorrente + "\\SchedaProdotto.htm");
FormHelp formHelp = new FormHelp(htmlName);
formHelp.ShowDialog();
}
#region MANAGEDATORI EVENTI IMPLEMENTATI SULLA FORM

protected override void OnShown(EventArgs e)
{
base.OnShown(e);
// Focus is put on the close link once the form is visible, so no read-only text box starts with
// the caret.
llChiudi.Focus();
}

#endregion
#region ------------------------- ALTRE ROUTINES ---------------------------

private void llChiudi_Click(object sender, EventArgs e)
{
// Setting DialogResult closes the modal form with OK; the designer also makes this link the
// CancelButton, so Esc ends up here too.
DialogResult = DialogResult.OK;
}

private void BindDati()
{
// With no table or no rows the method returns before any binding, leaving every field as the
// designer set it.
if (prodotti == null || prodotti.Rows.Count < 1) return;

tbDescrizione.DataBindings.Clear();
tbDescrizione.DataBindings.Add(new Binding("Text", prodotti, "Description", true));

// These three are cleared here but only bound at the end of the method.
tbDN.DataBindings.Clear();
tbDN2.DataBindings.Clear();
tbAngoloAlfa.DataBindings.Clear();
tbTipoConnessione.DataBindings.Clear();
tbTipoConnessione.DataBindings.Add(new Binding("Text", prodotti, "Joint", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));

tbColore.DataBindings.Clear();
tbColore.DataBindings.Add(new Binding("Text", prodotti, "Color", true));

tbD1.DataBindings.Clear();
// Formatting is on and the null value is string.Empty, so a DBNull column shows as "". The check
// below relies on that: for example, D1 = DBNull gives tbD1.Text == "", so lbD1 is disabled and
// the box loses its border. The same pattern repeats for each dimension field.
tbD1.DataBindings.Add(new Binding("Text", prodotti, "D1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbD1.Text == "")
{
lbD1.Enabled     = false;
tbD1.BorderStyle = BorderStyle.None;
}

tbH.DataBindings.Clear();
tbH.DataBindings.Add(new Binding("Text", prodotti, "H", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbH.Text == "")
{
lbH.Enabled     = false;
tbH.BorderStyle = BorderStyle.None;
}
tbS.DataBindings.Clear();
tbS.DataBindings.Add(new Binding("Text", prodotti, "S", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbS.Text == "")
{
lbS.Enabled     = false;
tbS.BorderStyle = BorderStyle.None;
}
tbS1.DataBindings.Clear();
tbS1.DataBindings.Add(new Binding("Text", prodotti, "S1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbS1.Text == "")
{
lbS1.Enabled     = false;
tbS1.BorderStyle = BorderStyle.None;
}
tbZ.DataBindings.Clear();
tbZ.DataBindings.Add(new Binding("Text", prodotti, "Z", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbZ.Text == "")
{
lbZ.Enabled     = false;
tbZ.BorderStyle = BorderStyle.None;
}
tbZ1.DataBindings.Clear();
tbZ1.DataBindings.Add(new Binding("Text", prodotti, "Z1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbZ1.Text == "")
{
lbZ1.Enabled     = false;
tbZ1.BorderStyle = BorderStyle.None;
}
tbZ2.DataBindings.Clear();
tbZ2.DataBindings.Add(new Binding("Text", prodotti, "Z2", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbZ2.Text == "")
{
lbZ2.Enabled     = false;
tbZ2.BorderStyle = BorderStyle.None;
}
tbZ3.DataBindings.Clear();
tbZ3.DataBindings.Add(new Binding("Text", prodotti, "Z3", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbZ3.Text == "")
{
lbZ3.Enabled     = false;
tbZ3.BorderStyle = BorderStyle.None;
}
tbL.DataBindings.Clear();
tbL.DataBindings.Add(new Binding("Text", prodotti, "L", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbL.Text == "")
{
lbL.Enabled     = false;
tbL.BorderStyle = BorderStyle.None;
}
tbL1.DataBindings.Clear();
tbL1.DataBindings.Add(new Binding("Text", prodotti, "L1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbL1.Text == "")
{
lbL1.Enabled     = false;
tbL1.BorderStyle = BorderStyle.None;
}
tbL2.DataBindings.Clear();
tbL2.DataBindings.Add(new Binding("Text", prodotti, "L2", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbL2.Text == "")
{
lbL2.Enabled     = false;
tbL2.BorderStyle = BorderStyle.None;
}
tbL3.DataBindings.Clear();
tbL3.DataBindings.Add(new Binding("Text", prodotti, "L3", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbL3.Text == "")
{
lbL3.Enabled     = false;
tbL3.BorderStyle = BorderStyle.None;
}
tbL4.DataBindings.Clear();
tbL4.DataBindings.Add(new Binding("Text", prodotti, "L4", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbL4.Text == "")
{
lbL4.Enabled     = false;
tbL4.BorderStyle = BorderStyle.None;
}
tbL5.DataBindings.Clear();
tbL5.DataBindings.Add(new Binding("Text", prodotti, "L5", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbL5.Text == "")
{
lbL5.Enabled     = false;
tbL5.BorderStyle = BorderStyle.None;
}
tbL6.DataBindings.Clear();
tbL6.DataBindings.Add(new Binding("Text", prodotti, "L6", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbL6.Text == "")
{
lbL6.Enabled     = false;
tbL6.BorderStyle = BorderStyle.None;
}
tbSN.DataBindings.Clear();
tbSN.DataBindings.Add(new Binding("Text", prodotti, "SN", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbSN.Text == "")
{
lbSN.Enabled     = false;
tbSN.BorderStyle = BorderStyle.None;
}
tbOffset.DataBindings.Clear();
tbOffset.DataBindings.Add(new Binding("Text", prodotti, "OFFSET", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbOffset.Text == "")
{
lbOffset.Enabled     = false;
tbOffset.BorderStyle = BorderStyle.None;
}
tbFlaps.DataBindings.Clear();
// Column "Piattello" feeds tbFlaps, and its emptiness disables lbPiattello rather than a label
// named after the box.
tbFlaps.DataBindings.Add(new Binding("Text", prodotti, "Piattello", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbFlaps.Text == "")
{
lbPiattello.Enabled     = false;
tbFlaps.BorderStyle = BorderStyle.None;
}
tbInox.DataBindings.Clear();
tbInox.DataBindings.Add(new Binding("Text", prodotti, "Inox", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
if (tbInox.Text == "")
{
lbInox.Enabled     = false;
tbInox.BorderStyle = BorderStyle.None;
}
LkCAD.DataBindings.Clear();
LkCAD.Text = Resources.AlgoResource.ALG_RES_STR__119;
// LinkData keeps the raw column value; LkCAD_LinkClicked acts on it only when it is a string.
LkCAD.Links[0].LinkData = prodotti.Rows[0]["CAD"];
// DBNull also gives "" from ToString, so a missing CAD value switches to the other resource text
// and disables the link.
if (prodotti.Rows[0]["CAD"].ToString() == "")
{
LkCAD.Text        = Resources.AlgoResource.ALG_RES_STR__118;
LkCAD.Enabled     = false;
LkCAD.BorderStyle = BorderStyle.None;
}

tbCodiceDRALENOR.DataBindings.Clear();
tbCodiceDRALENOR.DataBindings.Add(new Binding("Text", prodotti, "CODICE", true));


// A DBNull photo shows the built-in placeholder. A name whose file does not exist under
// Definizioni.pathFoto leaves pbFoto with no image. Image.FromFile keeps the file open while the
// image is in use.
if (!(prodotti.Rows[0]["foto"] is System.DBNull))
{
var fileName = Path.Combine(Definizioni.pathFoto, prodotti.Rows[0]["foto"].ToString());
if (File.Exists(fileName))
{
pbFoto.Image = Image.FromFile(fileName);
}
}
else
{
pbFoto.Image = Norrivex.Resources.AlgoResource.noimage_ENG;    
}
// The DN2 and angle rows are always made visible. tbDN is bound to column "DN", and tbDN2 to
// column "DN1" under the "DN2" label.
lbAngoloAlfa.Visible = tbAngoloAlfa.Visible = true;
lbDN2.Visible = tbDN2.Visible = true;
lbDN.Text = "DN1";
lbDN2.Text = "DN2";
tbDN.DataBindings.Add(new Binding("Text", prodotti, "DN", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
tbDN2.DataBindings.Add(new Binding("Text", prodotti, "DN1", true, DataSourceUpdateMode.OnPropertyChanged, string.Empty));
tbAngoloAlfa.DataBindings.Add(new Binding("Text", prodotti, "AngoloAlfa", true));
}
#endregion

private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
{

}

private void tableLayoutPanel2_Paint(object sender, PaintEventArgs e)
{

}

private void textBox4_TextChanged(object sender, EventArgs e)
{

}

private void textBox8_TextChanged(object sender, EventArgs e)
{

}

private void textBox18_TextChanged(object sender, EventArgs e)
{

}

private void LkCAD_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
{
// The link is marked visited before the target is checked, so it changes colour even when nothing
// is opened.
LkCAD.Links[0].Visited = true;
//quando è cliccato lancio il file di disegno CAD.
string target = e.Link.LinkData as string;
// The as cast yields null for DBNull or any non-string value, and nothing is started then.
if (target != null)
{
// The match is case-sensitive, so only text beginning with lowercase "www" or "http" (including
// https) is passed to Process.Start, which hands it to the shell's default handler.
if (target.StartsWith("www") || target.StartsWith("http"))
{
System.Diagnostics.Process.Start(target);
}
}
}
}
}
