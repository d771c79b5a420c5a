namespace Norrivex.Forms
{
partial class FormSchedaProdotto
{
private System.ComponentModel.IContainer components = null;

protected override void Dispose(bool disposing)
{
if (disposing && (components != null))
{
components.Dispose();
}
base.Dispose(disposing);
}

#region Windows Form Designer generated code

private void InitializeComponent()
{
System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSchedaProdotto));
this.llChiudi = new System.Windows.Forms.LinkLabel();
this.panelEstesoBordo = new Norrivex.Classi.PanelEsteso();
this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
this.lbD1 = new System.Windows.Forms.Label();
this.lbS1 = new System.Windows.Forms.Label();
this.lbZ = new System.Windows.Forms.Label();
this.lbZ1 = new System.Windows.Forms.Label();
this.lbZ2 = new System.Windows.Forms.Label();
this.lbZ3 = new System.Windows.Forms.Label();
this.lbL = new System.Windows.Forms.Label();
this.lbL1 = new System.Windows.Forms.Label();
this.lbL2 = new System.Windows.Forms.Label();
this.lbL3 = new System.Windows.Forms.Label();
this.lbL4 = new System.Windows.Forms.Label();
this.lbL5 = new System.Windows.Forms.Label();
this.lbL6 = new System.Windows.Forms.Label();
this.lbSN = new System.Windows.Forms.Label();
this.lbOffset = new System.Windows.Forms.Label();
this.lbPiattello = new System.Windows.Forms.Label();
this.lbInox = new System.Windows.Forms.Label();
this.lbCAD = new System.Windows.Forms.Label();
this.tbD1 = new System.Windows.Forms.TextBox();
this.tbH = new System.Windows.Forms.TextBox();
this.tbS = new System.Windows.Forms.TextBox();
this.tbS1 = new System.Windows.Forms.TextBox();
this.tbZ = new System.Windows.Forms.TextBox();
this.tbZ1 = new System.Windows.Forms.TextBox();
this.tbZ2 = new System.Windows.Forms.TextBox();
this.tbZ3 = new System.Windows.Forms.TextBox();
this.tbL = new System.Windows.Forms.TextBox();
this.tbL1 = new System.Windows.Forms.TextBox();
this.tbL2 = new System.Windows.Forms.TextBox();
this.tbL3 = new System.Windows.Forms.TextBox();
this.tbL4 = new System.Windows.Forms.TextBox();
this.tbL5 = new System.Windows.Forms.TextBox();
this.tbL6 = new System.Windows.Forms.TextBox();
this.tbSN = new System.Windows.Forms.TextBox();
this.tbOffset = new System.Windows.Forms.TextBox();
this.tbFlaps = new System.Windows.Forms.TextBox();
this.tbInox = new System.Windows.Forms.TextBox();
this.lbH = new System.Windows.Forms.Label();
this.lbS = new System.Windows.Forms.Label();
this.LkCAD = new System.Windows.Forms.LinkLabel();
this.pbHelp = new System.Windows.Forms.PictureBox();
this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
this.panelEstesoFoto = new Norrivex.Classi.PanelEsteso();
this.pbFoto = new System.Windows.Forms.PictureBox();
this.lbProdotto = new System.Windows.Forms.Label();
this.lbDN = new System.Windows.Forms.Label();
this.label10 = new System.Windows.Forms.Label();
this.tbDescrizione = new System.Windows.Forms.TextBox();
this.tbDN = new System.Windows.Forms.TextBox();
this.tbCodiceDRALENOR = new System.Windows.Forms.TextBox();
this.tbTassello = new System.Windows.Forms.TextBox();
this.label8 = new System.Windows.Forms.Label();
this.tbNormativa = new System.Windows.Forms.TextBox();
this.tbColore = new System.Windows.Forms.TextBox();
this.tbTipoConnessione = new System.Windows.Forms.TextBox();
this.tbAngoloAlfa = new System.Windows.Forms.TextBox();
this.tbDN2 = new System.Windows.Forms.TextBox();
this.label7 = new System.Windows.Forms.Label();
this.label6 = new System.Windows.Forms.Label();
this.label5 = new System.Windows.Forms.Label();
this.lbAngoloAlfa = new System.Windows.Forms.Label();
this.lbDN2 = new System.Windows.Forms.Label();
this.tbDN1 = new System.Windows.Forms.TextBox();
this.label1 = new System.Windows.Forms.Label();
this.panelEstesoBordo.SuspendLayout();
this.tableLayoutPanel2.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.pbHelp)).BeginInit();
this.tableLayoutPanel1.SuspendLayout();
this.panelEstesoFoto.SuspendLayout();
((System.ComponentModel.ISupportInitialize)(this.pbFoto)).BeginInit();
this.SuspendLayout();
// 
// llChiudi
// 
this.llChiudi.AccessibleDescription = null;
this.llChiudi.AccessibleName = null;
resources.ApplyResources(this.llChiudi, "llChiudi");
this.llChiudi.Font = null;
this.llChiudi.Name = "llChiudi";
this.llChiudi.TabStop = true;
// 
// panelEstesoBordo
// 
this.panelEstesoBordo.AccessibleDescription = null;
this.panelEstesoBordo.AccessibleName = null;
resources.ApplyResources(this.panelEstesoBordo, "panelEstesoBordo");
this.panelEstesoBordo.BackgroundImage = null;
this.panelEstesoBordo.ColoreBordo = System.Drawing.Color.Gray;
this.panelEstesoBordo.ColoreFinale = System.Drawing.Color.White;
this.panelEstesoBordo.ColoreIniziale = System.Drawing.Color.White;
this.panelEstesoBordo.Controls.Add(this.tableLayoutPanel2);
this.panelEstesoBordo.Controls.Add(this.pbHelp);
this.panelEstesoBordo.Controls.Add(this.tableLayoutPanel1);
this.panelEstesoBordo.Direzione = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
this.panelEstesoBordo.Font = null;
this.panelEstesoBordo.Name = "panelEstesoBordo";
this.panelEstesoBordo.RaggioBordo = 20;
// 
// tableLayoutPanel2
// 
this.tableLayoutPanel2.AccessibleDescription = null;
this.tableLayoutPanel2.AccessibleName = null;
resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
this.tableLayoutPanel2.BackgroundImage = null;
this.tableLayoutPanel2.Controls.Add(this.lbD1, 0, 0);
this.tableLayoutPanel2.Controls.Add(this.lbS1, 0, 3);
this.tableLayoutPanel2.Controls.Add(this.lbZ, 0, 4);
this.tableLayoutPanel2.Controls.Add(this.lbZ1, 0, 5);
this.tableLayoutPanel2.Controls.Add(this.lbZ2, 0, 6);
this.tableLayoutPanel2.Controls.Add(this.lbZ3, 2, 0);
this.tableLayoutPanel2.Controls.Add(this.lbL, 2, 1);
this.tableLayoutPanel2.Controls.Add(this.lbL1, 2, 2);
this.tableLayoutPanel2.Controls.Add(this.lbL2, 2, 3);
this.tableLayoutPanel2.Controls.Add(this.lbL3, 2, 4);
this.tableLayoutPanel2.Controls.Add(this.lbL4, 2, 5);
this.tableLayoutPanel2.Controls.Add(this.lbL5, 2, 6);
this.tableLayoutPanel2.Controls.Add(this.lbL6, 4, 0);
this.tableLayoutPanel2.Controls.Add(this.lbSN, 4, 1);
this.tableLayoutPanel2.Controls.Add(this.lbOffset, 4, 2);
this.tableLayoutPanel2.Controls.Add(this.lbPiattello, 4, 3);
this.tableLayoutPanel2.Controls.Add(this.lbInox, 4, 4);
this.tableLayoutPanel2.Controls.Add(this.lbCAD, 4, 5);
this.tableLayoutPanel2.Controls.Add(this.tbD1, 1, 0);
this.tableLayoutPanel2.Controls.Add(this.tbH, 1, 1);
this.tableLayoutPanel2.Controls.Add(this.tbS, 1, 2);
this.tableLayoutPanel2.Controls.Add(this.tbS1, 1, 3);
this.tableLayoutPanel2.Controls.Add(this.tbZ, 1, 4);
this.tableLayoutPanel2.Controls.Add(this.tbZ1, 1, 5);
this.tableLayoutPanel2.Controls.Add(this.tbZ2, 1, 6);
this.tableLayoutPanel2.Controls.Add(this.tbZ3, 3, 0);
this.tableLayoutPanel2.Controls.Add(this.tbL, 3, 1);
this.tableLayoutPanel2.Controls.Add(this.tbL1, 3, 2);
this.tableLayoutPanel2.Controls.Add(this.tbL2, 3, 3);
this.tableLayoutPanel2.Controls.Add(this.tbL3, 3, 4);
this.tableLayoutPanel2.Controls.Add(this.tbL4, 3, 5);
this.tableLayoutPanel2.Controls.Add(this.tbL5, 3, 6);
this.tableLayoutPanel2.Controls.Add(this.tbL6, 5, 0);
this.tableLayoutPanel2.Controls.Add(this.tbSN, 5, 1);
this.tableLayoutPanel2.Controls.Add(this.tbOffset, 5, 2);
this.tableLayoutPanel2.Controls.Add(this.tbFlaps, 5, 3);
this.tableLayoutPanel2.Controls.Add(this.tbInox, 5, 4);
this.tableLayoutPanel2.Controls.Add(this.lbH, 0, 1);
this.tableLayoutPanel2.Controls.Add(this.lbS, 0, 2);
this.tableLayoutPanel2.Controls.Add(this.llChiudi, 5, 6);
this.tableLayoutPanel2.Controls.Add(this.LkCAD, 5, 5);
this.tableLayoutPanel2.Font = null;
this.tableLayoutPanel2.Name = "tableLayoutPanel2";
this.tableLayoutPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel2_Paint);
// 
// lbD1
// 
this.lbD1.AccessibleDescription = null;
this.lbD1.AccessibleName = null;
resources.ApplyResources(this.lbD1, "lbD1");
this.lbD1.Font = null;
this.lbD1.Name = "lbD1";
// 
// lbS1
// 
this.lbS1.AccessibleDescription = null;
this.lbS1.AccessibleName = null;
resources.ApplyResources(this.lbS1, "lbS1");
this.lbS1.Font = null;
this.lbS1.Name = "lbS1";
// 
// lbZ
// 
this.lbZ.AccessibleDescription = null;
this.lbZ.AccessibleName = null;
resources.ApplyResources(this.lbZ, "lbZ");
this.lbZ.Font = null;
this.lbZ.Name = "lbZ";
// 
// lbZ1
// 
this.lbZ1.AccessibleDescription = null;
this.lbZ1.AccessibleName = null;
resources.ApplyResources(this.lbZ1, "lbZ1");
this.lbZ1.Font = null;
this.lbZ1.Name = "lbZ1";
// 
// lbZ2
// 
this.lbZ2.AccessibleDescription = null;
this.lbZ2.AccessibleName = null;
resources.ApplyResources(this.lbZ2, "lbZ2");
this.lbZ2.Font = null;
this.lbZ2.Name = "lbZ2";
// 
// lbZ3
// 
this.lbZ3.AccessibleDescription = null;
this.lbZ3.AccessibleName = null;
resources.ApplyResources(this.lbZ3, "lbZ3");
this.lbZ3.Font = null;
this.lbZ3.Name = "lbZ3";
// 
// lbL
// 
this.lbL.AccessibleDescription = null;
this.lbL.AccessibleName = null;
resources.ApplyResources(this.lbL, "lbL");
this.lbL.Font = null;
this.lbL.Name = "lbL";
// 
// lbL1
// 
this.lbL1.AccessibleDescription = null;
this.lbL1.AccessibleName = null;
resources.ApplyResources(this.lbL1, "lbL1");
this.lbL1.Font = null;
this.lbL1.Name = "lbL1";
// 
// lbL2
// 
this.lbL2.AccessibleDescription = null;
this.lbL2.AccessibleName = null;
resources.ApplyResources(this.lbL2, "lbL2");
this.lbL2.Font = null;
this.lbL2.Name = "lbL2";
// 
// lbL3
// 
this.lbL3.AccessibleDescription = null;
this.lbL3.AccessibleName = null;
resources.ApplyResources(this.lbL3, "lbL3");
this.lbL3.Font = null;
this.lbL3.Name = "lbL3";
// 
// lbL4
// 
this.lbL4.AccessibleDescription = null;
this.lbL4.AccessibleName = null;
resources.ApplyResources(this.lbL4, "lbL4");
this.lbL4.Font = null;
this.lbL4.Name = "lbL4";
// 
// lbL5
// 
this.lbL5.AccessibleDescription = null;
this.lbL5.AccessibleName = null;
resources.ApplyResources(this.lbL5, "lbL5");
this.lbL5.Font = null;
this.lbL5.Name = "lbL5";
// 
// lbL6
// 
this.lbL6.AccessibleDescription = null;
this.lbL6.AccessibleName = null;
resources.ApplyResources(this.lbL6, "lbL6");
this.lbL6.Font = null;
this.lbL6.Name = "lbL6";
// 
// lbSN
// 
this.lbSN.AccessibleDescription = null;
this.lbSN.AccessibleName = null;
resources.ApplyResources(this.lbSN, "lbSN");
this.lbSN.Font = null;
this.lbSN.Name = "lbSN";
// 
// lbOffset
// 
this.lbOffset.AccessibleDescription = null;
this.lbOffset.AccessibleName = null;
resources.ApplyResources(this.lbOffset, "lbOffset");
this.lbOffset.Font = null;
this.lbOffset.Name = "lbOffset";
// 
// lbPiattello
// 
this.lbPiattello.AccessibleDescription = null;
this.lbPiattello.AccessibleName = null;
resources.ApplyResources(this.lbPiattello, "lbPiattello");
this.lbPiattello.Font = null;
this.lbPiattello.Name = "lbPiattello";
// 
// lbInox
// 
this.lbInox.AccessibleDescription = null;
this.lbInox.AccessibleName = null;
resources.ApplyResources(this.lbInox, "lbInox");
this.lbInox.Font = null;
this.lbInox.Name = "lbInox";
// 
// lbCAD
// 
this.lbCAD.AccessibleDescription = null;
this.lbCAD.AccessibleName = null;
resources.ApplyResources(this.lbCAD, "lbCAD");
this.lbCAD.Font = null;
this.lbCAD.Name = "lbCAD";
// 
// tbD1
// 
this.tbD1.AccessibleDescription = null;
this.tbD1.AccessibleName = null;
resources.ApplyResources(this.tbD1, "tbD1");
this.tbD1.BackColor = System.Drawing.Color.White;
this.tbD1.BackgroundImage = null;
this.tbD1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbD1.Font = null;
this.tbD1.ForeColor = System.Drawing.Color.Black;
this.tbD1.Name = "tbD1";
this.tbD1.ReadOnly = true;
// 
// tbH
// 
this.tbH.AccessibleDescription = null;
this.tbH.AccessibleName = null;
resources.ApplyResources(this.tbH, "tbH");
this.tbH.BackColor = System.Drawing.Color.White;
this.tbH.BackgroundImage = null;
this.tbH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbH.Font = null;
this.tbH.ForeColor = System.Drawing.Color.Black;
this.tbH.Name = "tbH";
this.tbH.ReadOnly = true;
// 
// tbS
// 
this.tbS.AccessibleDescription = null;
this.tbS.AccessibleName = null;
resources.ApplyResources(this.tbS, "tbS");
this.tbS.BackColor = System.Drawing.Color.White;
this.tbS.BackgroundImage = null;
this.tbS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbS.Font = null;
this.tbS.ForeColor = System.Drawing.Color.Black;
this.tbS.Name = "tbS";
this.tbS.ReadOnly = true;
// 
// tbS1
// 
this.tbS1.AccessibleDescription = null;
this.tbS1.AccessibleName = null;
resources.ApplyResources(this.tbS1, "tbS1");
this.tbS1.BackColor = System.Drawing.Color.White;
this.tbS1.BackgroundImage = null;
this.tbS1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbS1.Font = null;
this.tbS1.ForeColor = System.Drawing.Color.Black;
this.tbS1.Name = "tbS1";
this.tbS1.ReadOnly = true;
// 
// tbZ
// 
this.tbZ.AccessibleDescription = null;
this.tbZ.AccessibleName = null;
resources.ApplyResources(this.tbZ, "tbZ");
this.tbZ.BackColor = System.Drawing.Color.White;
this.tbZ.BackgroundImage = null;
this.tbZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbZ.Font = null;
this.tbZ.ForeColor = System.Drawing.Color.Black;
this.tbZ.Name = "tbZ";
this.tbZ.ReadOnly = true;
this.tbZ.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
// 
// tbZ1
// 
this.tbZ1.AccessibleDescription = null;
this.tbZ1.AccessibleName = null;
resources.ApplyResources(this.tbZ1, "tbZ1");
this.tbZ1.BackColor = System.Drawing.Color.White;
this.tbZ1.BackgroundImage = null;
this.tbZ1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbZ1.Font = null;
this.tbZ1.ForeColor = System.Drawing.Color.Black;
this.tbZ1.Name = "tbZ1";
this.tbZ1.ReadOnly = true;
// 
// tbZ2
// 
this.tbZ2.AccessibleDescription = null;
this.tbZ2.AccessibleName = null;
resources.ApplyResources(this.tbZ2, "tbZ2");
this.tbZ2.BackColor = System.Drawing.Color.White;
this.tbZ2.BackgroundImage = null;
this.tbZ2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbZ2.Font = null;
this.tbZ2.ForeColor = System.Drawing.Color.Black;
this.tbZ2.Name = "tbZ2";
this.tbZ2.ReadOnly = true;
// 
// tbZ3
// 
this.tbZ3.AccessibleDescription = null;
this.tbZ3.AccessibleName = null;
resources.ApplyResources(this.tbZ3, "tbZ3");
this.tbZ3.BackColor = System.Drawing.Color.White;
this.tbZ3.BackgroundImage = null;
this.tbZ3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbZ3.Font = null;
this.tbZ3.ForeColor = System.Drawing.Color.Black;
this.tbZ3.Name = "tbZ3";
this.tbZ3.ReadOnly = true;
// 
// tbL
// 
this.tbL.AccessibleDescription = null;
this.tbL.AccessibleName = null;
resources.ApplyResources(this.tbL, "tbL");
this.tbL.BackColor = System.Drawing.Color.White;
this.tbL.BackgroundImage = null;
this.tbL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbL.Font = null;
this.tbL.ForeColor = System.Drawing.Color.Black;
this.tbL.Name = "tbL";
this.tbL.ReadOnly = true;
this.tbL.TextChanged += new System.EventHandler(this.textBox8_TextChanged);
// 
// tbL1
// 
this.tbL1.AccessibleDescription = null;
this.tbL1.AccessibleName = null;
resources.ApplyResources(this.tbL1, "tbL1");
this.tbL1.BackColor = System.Drawing.Color.White;
this.tbL1.BackgroundImage = null;
this.tbL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbL1.Font = null;
this.tbL1.ForeColor = System.Drawing.Color.Black;
this.tbL1.Name = "tbL1";
this.tbL1.ReadOnly = true;
// 
// tbL2
// 
this.tbL2.AccessibleDescription = null;
this.tbL2.AccessibleName = null;
resources.ApplyResources(this.tbL2, "tbL2");
this.tbL2.BackColor = System.Drawing.Color.White;
this.tbL2.BackgroundImage = null;
this.tbL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbL2.Font = null;
this.tbL2.ForeColor = System.Drawing.Color.Black;
this.tbL2.Name = "tbL2";
this.tbL2.ReadOnly = true;
// 
// tbL3
// 
this.tbL3.AccessibleDescription = null;
this.tbL3.AccessibleName = null;
resources.ApplyResources(this.tbL3, "tbL3");
this.tbL3.BackColor = System.Drawing.Color.White;
this.tbL3.BackgroundImage = null;
this.tbL3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbL3.Font = null;
this.tbL3.ForeColor = System.Drawing.Color.Black;
this.tbL3.Name = "tbL3";
this.tbL3.ReadOnly = true;
// 
// tbL4
// 
this.tbL4.AccessibleDescription = null;
this.tbL4.AccessibleName = null;
resources.ApplyResources(this.tbL4, "tbL4");
this.tbL4.BackColor = System.Drawing.Color.White;
this.tbL4.BackgroundImage = null;
this.tbL4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbL4.Font = null;
this.tbL4.ForeColor = System.Drawing.Color.Black;
this.tbL4.Name = "tbL4";
this.tbL4.ReadOnly = true;
// 
// tbL5
// 
this.tbL5.AccessibleDescription = null;
this.tbL5.AccessibleName = null;
resources.ApplyResources(this.tbL5, "tbL5");
this.tbL5.BackColor = System.Drawing.Color.White;
this.tbL5.BackgroundImage = null;
this.tbL5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbL5.Font = null;
this.tbL5.ForeColor = System.Drawing.Color.Black;
this.tbL5.Name = "tbL5";
this.tbL5.ReadOnly = true;
// 
// tbL6
// 
this.tbL6.AccessibleDescription = null;
this.tbL6.AccessibleName = null;
resources.ApplyResources(this.tbL6, "tbL6");
this.tbL6.BackColor = System.Drawing.Color.White;
this.tbL6.BackgroundImage = null;
this.tbL6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbL6.Font = null;
this.tbL6.ForeColor = System.Drawing.Color.Black;
this.tbL6.Name = "tbL6";
this.tbL6.ReadOnly = true;
// 
// tbSN
// 
this.tbSN.AccessibleDescription = null;
this.tbSN.AccessibleName = null;
resources.ApplyResources(this.tbSN, "tbSN");
this.tbSN.BackColor = System.Drawing.Color.White;
this.tbSN.BackgroundImage = null;
this.tbSN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbSN.Font = null;
this.tbSN.ForeColor = System.Drawing.Color.Black;
this.tbSN.Name = "tbSN";
this.tbSN.ReadOnly = true;
// 
// tbOffset
// 
this.tbOffset.AccessibleDescription = null;
this.tbOffset.AccessibleName = null;
resources.ApplyResources(this.tbOffset, "tbOffset");
this.tbOffset.BackColor = System.Drawing.Color.White;
this.tbOffset.BackgroundImage = null;
this.tbOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbOffset.Font = null;
this.tbOffset.ForeColor = System.Drawing.Color.Black;
this.tbOffset.Name = "tbOffset";
this.tbOffset.ReadOnly = true;
// 
// tbFlaps
// 
this.tbFlaps.AccessibleDescription = null;
this.tbFlaps.AccessibleName = null;
resources.ApplyResources(this.tbFlaps, "tbFlaps");
this.tbFlaps.BackColor = System.Drawing.Color.White;
this.tbFlaps.BackgroundImage = null;
this.tbFlaps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbFlaps.Font = null;
this.tbFlaps.ForeColor = System.Drawing.Color.Black;
this.tbFlaps.Name = "tbFlaps";
this.tbFlaps.ReadOnly = true;
// 
// tbInox
// 
this.tbInox.AccessibleDescription = null;
this.tbInox.AccessibleName = null;
resources.ApplyResources(this.tbInox, "tbInox");
this.tbInox.BackColor = System.Drawing.Color.White;
this.tbInox.BackgroundImage = null;
this.tbInox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.tbInox.Font = null;
this.tbInox.ForeColor = System.Drawing.Color.Black;
this.tbInox.Name = "tbInox";
this.tbInox.ReadOnly = true;
this.tbInox.TextChanged += new System.EventHandler(this.textBox18_TextChanged);
// 
// lbH
// 
this.lbH.AccessibleDescription = null;
this.lbH.AccessibleName = null;
resources.ApplyResources(this.lbH, "lbH");
this.lbH.Font = null;
this.lbH.Name = "lbH";
// 
// lbS
// 
this.lbS.AccessibleDescription = null;
this.lbS.AccessibleName = null;
resources.ApplyResources(this.lbS, "lbS");
this.lbS.Font = null;
this.lbS.Name = "lbS";
// 
// LkCAD
// 
this.LkCAD.AccessibleDescription = null;
this.LkCAD.AccessibleName = null;
resources.ApplyResources(this.LkCAD, "LkCAD");
this.LkCAD.Font = null;
this.LkCAD.Name = "LkCAD";
this.LkCAD.TabStop = true;
this.LkCAD.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LkCAD_LinkClicked);
// 
// pbHelp
// 
this.pbHelp.AccessibleDescription = null;
this.pbHelp.AccessibleName = null;
resources.ApplyResources(this.pbHelp, "pbHelp");
this.pbHelp.BackgroundImage = null;
this.pbHelp.Cursor = System.Windows.Forms.Cursors.Hand;
this.pbHelp.Font = null;
this.pbHelp.Image = global::Norrivex.Properties.Resources.action_help;
this.pbHelp.ImageLocation = null;
this.pbHelp.Name = "pbHelp";
this.pbHelp.TabStop = false;
// 
// tableLayoutPanel1
// 
this.tableLayoutPanel1.AccessibleDescription = null;
this.tableLayoutPanel1.AccessibleName = null;
resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
this.tableLayoutPanel1.BackgroundImage = null;
this.tableLayoutPanel1.Controls.Add(this.panelEstesoFoto, 2, 1);
this.tableLayoutPanel1.Controls.Add(this.lbProdotto, 0, 0);
this.tableLayoutPanel1.Controls.Add(this.lbDN, 0, 1);
this.tableLayoutPanel1.Controls.Add(this.label10, 0, 9);
this.tableLayoutPanel1.Controls.Add(this.tbDescrizione, 1, 0);
this.tableLayoutPanel1.Controls.Add(this.tbDN, 1, 1);
this.tableLayoutPanel1.Controls.Add(this.tbCodiceDRALENOR, 1, 9);
this.tableLayoutPanel1.Controls.Add(this.tbTassello, 1, 8);
this.tableLayoutPanel1.Controls.Add(this.label8, 0, 8);
this.tableLayoutPanel1.Controls.Add(this.tbNormativa, 1, 7);
this.tableLayoutPanel1.Controls.Add(this.tbColore, 1, 6);
this.tableLayoutPanel1.Controls.Add(this.tbTipoConnessione, 1, 5);
this.tableLayoutPanel1.Controls.Add(this.tbAngoloAlfa, 1, 4);
this.tableLayoutPanel1.Controls.Add(this.tbDN2, 1, 3);
this.tableLayoutPanel1.Controls.Add(this.label7, 0, 7);
this.tableLayoutPanel1.Controls.Add(this.label6, 0, 6);
this.tableLayoutPanel1.Controls.Add(this.label5, 0, 5);
this.tableLayoutPanel1.Controls.Add(this.lbAngoloAlfa, 0, 4);
this.tableLayoutPanel1.Controls.Add(this.lbDN2, 0, 3);
this.tableLayoutPanel1.Controls.Add(this.tbDN1, 1, 2);
this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
this.tableLayoutPanel1.Font = null;
this.tableLayoutPanel1.Name = "tableLayoutPanel1";
this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
// 
// panelEstesoFoto
// 
this.panelEstesoFoto.AccessibleDescription = null;
this.panelEstesoFoto.AccessibleName = null;
resources.ApplyResources(this.panelEstesoFoto, "panelEstesoFoto");
this.panelEstesoFoto.BackgroundImage = null;
this.panelEstesoFoto.ColoreBordo = System.Drawing.Color.Gray;
this.panelEstesoFoto.ColoreFinale = System.Drawing.Color.White;
this.panelEstesoFoto.ColoreIniziale = System.Drawing.Color.White;
this.panelEstesoFoto.Controls.Add(this.pbFoto);
this.panelEstesoFoto.Direzione = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
this.panelEstesoFoto.Font = null;
this.panelEstesoFoto.Name = "panelEstesoFoto";
this.panelEstesoFoto.RaggioBordo = 15;
this.tableLayoutPanel1.SetRowSpan(this.panelEstesoFoto, 9);
// 
// pbFoto
// 
this.pbFoto.AccessibleDescription = null;
this.pbFoto.AccessibleName = null;
resources.ApplyResources(this.pbFoto, "pbFoto");
this.pbFoto.BackgroundImage = null;
this.pbFoto.Font = null;
this.pbFoto.ImageLocation = null;
this.pbFoto.Name = "pbFoto";
this.pbFoto.TabStop = false;
// 
// lbProdotto
// 
this.lbProdotto.AccessibleDescription = null;
this.lbProdotto.AccessibleName = null;
resources.ApplyResources(this.lbProdotto, "lbProdotto");
this.lbProdotto.Font = null;
this.lbProdotto.Name = "lbProdotto";
// 
// lbDN
// 
this.lbDN.AccessibleDescription = null;
this.lbDN.AccessibleName = null;
resources.ApplyResources(this.lbDN, "lbDN");
this.lbDN.Font = null;
this.lbDN.Name = "lbDN";
// 
// label10
// 
this.label10.AccessibleDescription = null;
this.label10.AccessibleName = null;
resources.ApplyResources(this.label10, "label10");
this.label10.Font = null;
this.label10.Name = "label10";
// 
// tbDescrizione
// 
this.tbDescrizione.AccessibleDescription = null;
this.tbDescrizione.AccessibleName = null;
resources.ApplyResources(this.tbDescrizione, "tbDescrizione");
this.tbDescrizione.BackColor = System.Drawing.Color.White;
this.tbDescrizione.BackgroundImage = null;
this.tableLayoutPanel1.SetColumnSpan(this.tbDescrizione, 2);
this.tbDescrizione.ForeColor = System.Drawing.Color.Black;
this.tbDescrizione.Name = "tbDescrizione";
this.tbDescrizione.ReadOnly = true;
// 
// tbDN
// 
this.tbDN.AccessibleDescription = null;
this.tbDN.AccessibleName = null;
resources.ApplyResources(this.tbDN, "tbDN");
this.tbDN.BackColor = System.Drawing.Color.White;
this.tbDN.BackgroundImage = null;
this.tbDN.ForeColor = System.Drawing.Color.Black;
this.tbDN.Name = "tbDN";
this.tbDN.ReadOnly = true;
// 
// tbCodiceDRALENOR
// 
this.tbCodiceDRALENOR.AccessibleDescription = null;
this.tbCodiceDRALENOR.AccessibleName = null;
resources.ApplyResources(this.tbCodiceDRALENOR, "tbCodiceDRALENOR");
this.tbCodiceDRALENOR.BackColor = System.Drawing.Color.White;
this.tbCodiceDRALENOR.BackgroundImage = null;
this.tbCodiceDRALENOR.ForeColor = System.Drawing.Color.Black;
this.tbCodiceDRALENOR.Name = "tbCodiceDRALENOR";
this.tbCodiceDRALENOR.ReadOnly = true;
// 
// tbTassello
// 
this.tbTassello.AccessibleDescription = null;
this.tbTassello.AccessibleName = null;
resources.ApplyResources(this.tbTassello, "tbTassello");
this.tbTassello.BackColor = System.Drawing.Color.White;
this.tbTassello.BackgroundImage = null;
this.tbTassello.ForeColor = System.Drawing.Color.Black;
this.tbTassello.Name = "tbTassello";
this.tbTassello.ReadOnly = true;
// 
// label8
// 
this.label8.AccessibleDescription = null;
this.label8.AccessibleName = null;
resources.ApplyResources(this.label8, "label8");
this.label8.Font = null;
this.label8.Name = "label8";
// 
// tbNormativa
// 
this.tbNormativa.AccessibleDescription = null;
this.tbNormativa.AccessibleName = null;
resources.ApplyResources(this.tbNormativa, "tbNormativa");
this.tbNormativa.BackColor = System.Drawing.Color.White;
this.tbNormativa.BackgroundImage = null;
this.tbNormativa.ForeColor = System.Drawing.Color.Black;
this.tbNormativa.Name = "tbNormativa";
this.tbNormativa.ReadOnly = true;
// 
// tbColore
// 
this.tbColore.AccessibleDescription = null;
this.tbColore.AccessibleName = null;
resources.ApplyResources(this.tbColore, "tbColore");
this.tbColore.BackColor = System.Drawing.Color.White;
this.tbColore.BackgroundImage = null;
this.tbColore.ForeColor = System.Drawing.Color.Black;
this.tbColore.Name = "tbColore";
this.tbColore.ReadOnly = true;
// 
// tbTipoConnessione
// 
this.tbTipoConnessione.AccessibleDescription = null;
this.tbTipoConnessione.AccessibleName = null;
resources.ApplyResources(this.tbTipoConnessione, "tbTipoConnessione");
this.tbTipoConnessione.BackColor = System.Drawing.Color.White;
this.tbTipoConnessione.BackgroundImage = null;
this.tbTipoConnessione.ForeColor = System.Drawing.Color.Black;
this.tbTipoConnessione.Name = "tbTipoConnessione";
this.tbTipoConnessione.ReadOnly = true;
// 
// tbAngoloAlfa
// 
this.tbAngoloAlfa.AccessibleDescription = null;
this.tbAngoloAlfa.AccessibleName = null;
resources.ApplyResources(this.tbAngoloAlfa, "tbAngoloAlfa");
this.tbAngoloAlfa.BackColor = System.Drawing.Color.White;
this.tbAngoloAlfa.BackgroundImage = null;
this.tbAngoloAlfa.ForeColor = System.Drawing.Color.Black;
this.tbAngoloAlfa.Name = "tbAngoloAlfa";
this.tbAngoloAlfa.ReadOnly = true;
// 
// tbDN2
// 
this.tbDN2.AccessibleDescription = null;
this.tbDN2.AccessibleName = null;
resources.ApplyResources(this.tbDN2, "tbDN2");
this.tbDN2.BackColor = System.Drawing.Color.White;
this.tbDN2.BackgroundImage = null;
this.tbDN2.ForeColor = System.Drawing.Color.Black;
this.tbDN2.Name = "tbDN2";
this.tbDN2.ReadOnly = true;
// 
// label7
// 
this.label7.AccessibleDescription = null;
this.label7.AccessibleName = null;
resources.ApplyResources(this.label7, "label7");
this.label7.Font = null;
this.label7.Name = "label7";
// 
// label6
// 
this.label6.AccessibleDescription = null;
this.label6.AccessibleName = null;
resources.ApplyResources(this.label6, "label6");
this.label6.Font = null;
this.label6.Name = "label6";
// 
// label5
// 
this.label5.AccessibleDescription = null;
this.label5.AccessibleName = null;
resources.ApplyResources(this.label5, "label5");
this.label5.Font = null;
this.label5.Name = "label5";
// 
// lbAngoloAlfa
// 
this.lbAngoloAlfa.AccessibleDescription = null;
this.lbAngoloAlfa.AccessibleName = null;
resources.ApplyResources(this.lbAngoloAlfa, "lbAngoloAlfa");
this.lbAngoloAlfa.Font = null;
this.lbAngoloAlfa.Name = "lbAngoloAlfa";
// 
// lbDN2
// 
this.lbDN2.AccessibleDescription = null;
this.lbDN2.AccessibleName = null;
resources.ApplyResources(this.lbDN2, "lbDN2");
this.lbDN2.Font = null;
this.lbDN2.Name = "lbDN2";
// 
// tbDN1
// 
this.tbDN1.AccessibleDescription = null;
this.tbDN1.AccessibleName = null;
resources.ApplyResources(this.tbDN1, "tbDN1");
this.tbDN1.BackgroundImage = null;
this.tbDN1.Font = null;
this.tbDN1.Name = "tbDN1";
// 
// label1
// 
this.label1.AccessibleDescription = null;
this.label1.AccessibleName = null;
resources.ApplyResources(this.label1, "label1");
this.label1.Font = null;
this.label1.Name = "label1";
// 
// FormSchedaProdotto
// 
this.AccessibleDescription = null;
this.AccessibleName = null;
resources.ApplyResources(this, "$this");
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.BackColor = System.Drawing.Color.White;
this.BackgroundImage = null;
this.CancelButton = this.llChiudi;
this.Controls.Add(this.panelEstesoBordo);
this.ForeColor = System.Drawing.Color.Gray;
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
this.MaximizeBox = false;
this.MinimizeBox = false;
this.Name = "FormSchedaProdotto";
this.panelEstesoBordo.ResumeLayout(false);
this.panelEstesoBordo.PerformLayout();
this.tableLayoutPanel2.ResumeLayout(false);
this.tableLayoutPanel2.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.pbHelp)).EndInit();
this.tableLayoutPanel1.ResumeLayout(false);
this.tableLayoutPanel1.PerformLayout();
this.panelEstesoFoto.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.pbFoto)).EndInit();
this.ResumeLayout(false);

}

#endregion

private Norrivex.Classi.PanelEsteso panelEstesoBordo;
private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
private System.Windows.Forms.Label lbProdotto;
private System.Windows.Forms.Label label8;
private System.Windows.Forms.Label label7;
private System.Windows.Forms.Label label6;
private System.Windows.Forms.Label label5;
private System.Windows.Forms.Label lbAngoloAlfa;
private System.Windows.Forms.Label lbDN2;
private System.Windows.Forms.Label lbDN;
private System.Windows.Forms.Label label10;
private Norrivex.Classi.PanelEsteso panelEstesoFoto;
private System.Windows.Forms.PictureBox pbFoto;
private System.Windows.Forms.TextBox tbDescrizione;
private System.Windows.Forms.TextBox tbTassello;
private System.Windows.Forms.TextBox tbNormativa;
private System.Windows.Forms.TextBox tbColore;
private System.Windows.Forms.TextBox tbTipoConnessione;
private System.Windows.Forms.TextBox tbAngoloAlfa;
private System.Windows.Forms.TextBox tbDN2;
private System.Windows.Forms.TextBox tbDN;
private System.Windows.Forms.PictureBox pbHelp;
private System.Windows.Forms.LinkLabel llChiudi;
private System.Windows.Forms.TextBox tbCodiceDRALENOR;
private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
private System.Windows.Forms.TextBox tbDN1;
private System.Windows.Forms.Label label1;
private System.Windows.Forms.Label lbD1;
private System.Windows.Forms.Label lbS;
private System.Windows.Forms.Label lbH;
private System.Windows.Forms.Label lbS1;
private System.Windows.Forms.Label lbZ;
private System.Windows.Forms.Label lbZ1;
private System.Windows.Forms.Label lbZ2;
private System.Windows.Forms.Label lbZ3;
private System.Windows.Forms.Label lbL;
private System.Windows.Forms.Label lbL1;
private System.Windows.Forms.Label lbL2;
private System.Windows.Forms.Label lbL3;
private System.Windows.Forms.Label lbL4;
private System.Windows.Forms.Label lbL5;
private System.Windows.Forms.Label lbL6;
private System.Windows.Forms.Label lbSN;
private System.Windows.Forms.Label lbOffset;
private System.Windows.Forms.Label lbPiattello;
private System.Windows.Forms.Label lbInox;
private System.Windows.Forms.Label lbCAD;
private System.Windows.Forms.TextBox tbD1;
private System.Windows.Forms.TextBox tbH;
private System.Windows.Forms.TextBox tbS;
private System.Windows.Forms.TextBox tbS1;
private System.Windows.Forms.TextBox tbZ;
private System.Windows.Forms.TextBox tbZ1;
private System.Windows.Forms.TextBox tbZ2;
private System.Windows.Forms.TextBox tbZ3;
private System.Windows.Forms.TextBox tbL;
private System.Windows.Forms.TextBox tbL1;
private System.Windows.Forms.TextBox tbL2;
private System.Windows.Forms.TextBox tbL3;
private System.Windows.Forms.TextBox tbL4;
private System.Windows.Forms.TextBox tbL5;
private System.Windows.Forms.TextBox tbL6;
private System.Windows.Forms.TextBox tbSN;
private System.Windows.Forms.TextBox tbOffset;
private System.Windows.Forms.TextBox tbFlaps;
private System.Windows.Forms.TextBox tbInox;
private System.Windows.Forms.LinkLabel LkCAD;
}
}
