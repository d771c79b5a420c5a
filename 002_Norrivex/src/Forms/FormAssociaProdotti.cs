/*
 * Lets the user set which catalogue products, and how many of each, belong to the branch whose
 * guid is passed in, by moving items from a catalogue tree on the left to a list on the right. On
 * load the catalogue tree is built first, one top node per category, then the branch's current
 * rows are read into an in-memory DataTable and drawn as the right-hand list. The arrow icons add
 * or subtract 1, 5 or 10 units on that table and redraw the list after each change. Edits stay in
 * memory until the completion link writes the table back through DataLayer and closes with OK; the
 * close button returns Cancel without writing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Norrivex.Classi;
using System.IO;

namespace Norrivex.Forms
{
    public partial class FormAssociaProdotti : System.Windows.Forms.Form
    {
        /// <summary>
        /// Guid of the branch being edited: it selects the rows read on load and is written into
        /// the GuidRamo column of every row this form creates.
        /// </summary>
        private string guidRamo;
        /// <summary>
        /// Path of the data file; every DataLayer instance in this form is built on it.
        /// </summary>
        private string filePath;
        /// <summary>
        /// Working copy of the branch's product rows, one per product with its quantita; all the
        /// arrow handlers edit it and CaricaProdotti redraws the right-hand list from it.
        /// </summary>
        private DataTable prodotti;

        /// <summary>
        /// Only stores the arguments; nothing is read from the file until OnLoad.
        /// </summary>
        public FormAssociaProdotti(string _guid, string _pathFile)
        {
            InitializeComponent();
            guidRamo = _guid;
            filePath = _pathFile;
        }

        /// <summary>
        /// Left empty so the form paints no background of its own behind its controls.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        /// <summary>
        /// CaricaDati must run before CaricaProdotti, because each row's label is looked up by guid
        /// among the catalogue tree's nodes, which do not exist until CaricaDati has built them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            btClose.Click += new EventHandler(btClose_Click);
            llAssociazioneProdottiCompleta.Click += new EventHandler(llAssociazioneProdottiCompleta_Click);

            CaricaDati();

            DataLayer dl = new DataLayer(filePath);
            
            // Fills the working table with this branch's rows in the current language; later
            // clicks change only this table.
            prodotti = dl.GetProdottiAssociati(guidRamo, Definizioni.linguaCorrente);
            CaricaProdotti();

            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(Form_HelpRequested);
            pbHelp.Click += new EventHandler(pbHelp_Click);
            pbFromTo.Click += new EventHandler(pbFromTo_Click);
            pbToFrom.Click += new EventHandler(pbToFrom_Click);
        }

        /// <summary>
        /// Takes 5 units off the product selected in the right-hand list. The selected node's Tag
        /// is the product guid set by CaricaProdotti, so the Select below finds the row the node
        /// was drawn from. Example: quantita 7 becomes 2; quantita 5 or less, such as 3, deletes
        /// the row instead of going to zero or below.
        /// </summary>
        private void pbToFrom_Click(object sender, EventArgs e)
        {
            if (treeViewProdottiPresenti.SelectedNode == null || treeViewProdottiPresenti.SelectedNode.Tag == null)
                return;

            string guidProdotto = treeViewProdottiPresenti.SelectedNode.Tag.ToString();
            DataRow[] rows = prodotti.Select("guidProdotto = '" + guidProdotto + "'");

            int quantita = Convert.ToInt32(rows[0]["quantita"]);
            if (quantita > 5)
                rows[0]["quantita"] = quantita - 5;
            else
                rows[0].Delete();

            CaricaProdotti();
        }

        /// <summary>
        /// Adds one unit of the product selected in the catalogue. Category and group nodes are
        /// built without a Tag, so the check lets only product leaves through. If the product
        /// already has a row its quantita grows by 1; otherwise a row with a new GUID, this
        /// branch's guid and quantita 1 is added.
        /// </summary>
        private void pbFromTo_Click(object sender, EventArgs e)
        {
            if (treeViewCatalogo.SelectedNode == null || treeViewCatalogo.SelectedNode.Tag == null)
                return;

            string guidProdotto = treeViewCatalogo.SelectedNode.Tag.ToString();
            DataRow[] rows = prodotti.Select("guidProdotto = '" + guidProdotto + "'");

            if (rows.Length > 0)
                rows[0]["quantita"] = Convert.ToInt32(rows[0]["quantita"]) + 1;
            else
            {
                DataRow newRow = prodotti.NewRow();
                newRow["GUID"] = Guid.NewGuid().ToString();
                newRow["GuidRamo"] = guidRamo;
                newRow["GuidProdotto"] = guidProdotto;
                newRow["quantita"] = 1;
                prodotti.Rows.Add(newRow);
            }

            CaricaProdotti();
        }

        /// <summary>
        /// Lets the help icon open the same page as F1 by building HelpEventArgs at the current
        /// mouse position and calling the HelpRequested handler directly.
        /// </summary>
        void pbHelp_Click(object sender, EventArgs e)
        {
            HelpEventArgs h = new HelpEventArgs(Control.MousePosition);
            Form_HelpRequested(sender, h);
        }

        private void Form_HelpRequested(System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
             // The page lives in a per-language folder; for language "ENG" the path is
             // pathManuale\ENG\AssociaProdotti.htm. The help form is shown modally, so this form
             // waits until it is closed.
             string sHelpFileRisorse = Path.Combine(Definizioni.pathManuale, Definizioni.linguaCorrente + @"\AssociaProdotti.htm");
            FormHelp dialogo = new FormHelp(sHelpFileRisorse);
            dialogo.ShowDialog();
        }

        /// <summary>
        /// The only path in this form that writes to the file: the whole working table, with added,
        /// changed and deleted rows, goes to UpdateTableData, then setting DialogResult closes the
        /// modal dialog with OK.
        /// </summary>
        private void llAssociazioneProdottiCompleta_Click(object sender, EventArgs e)
        {
            DataLayer dl = new DataLayer(filePath);
            dl.UpdateTableData(prodotti);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closes with Cancel; nothing is written, so all changes made since the form opened are
        /// dropped with the in-memory table.
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Turns an Italian category name into its label for the current language, used for the top
        /// nodes of the catalogue tree. Example: "Tappi" with language "FRA" gives "Tampon". A
        /// language or category not listed returns the input unchanged.
        /// </summary>
        private string translate(string cat)
        {
            string ret = cat;
            string attuale = Definizioni.linguaCorrente;
            switch (attuale)
            {
                // For Italian the keys are already the labels, so every case returns the input as
                // is.
                case "ITA":
                    switch (cat)
                    {
                        case "Curve":
                            ret = cat;
                            break;
                        case "Derivazioni":
                            ret = cat;
                            break;
                        case "Ispezioni":
                            ret = cat;
                            break;
                        case "Tappi":
                            ret = cat;
                            break;
                        case "Aumenti":
                            ret = cat;
                            break;
                        case "Manicotti":
                            ret = cat;
                            break;
                        case "Sifoni":
                            ret = cat;
                            break;
                        case "Pozzetti":
                            ret = cat;
                            break;
                        case "Connessioni speciali":
                            ret = cat;
                            break;
                        case "Valvole di non ritorno":
                            ret = cat;
                            break;
                            
                    }
                    break;
                case "ENG":
                    switch (cat)
                    {
                        case "Curve":
                            ret = "Bend";
                            break;
                        case "Derivazioni":
                            ret = "Branch";
                            break;
                        case "Ispezioni":
                            ret = "Access pipe";
                            break;
                        case "Tappi":
                            ret = "Access plug";
                            break;
                        case "Aumenti":
                            ret = "Reducer";
                            break;
                        case "Manicotti":
                            ret = "Coupler";
                            break;
                        case "Sifoni":
                            ret = "Trap intercettor";
                            break;
                        case "Pozzetti":
                            ret = "Inspection chamber";
                            break;
                        case "Connessioni speciali":
                            ret = "Special sewer connections";
                            break;
                        case "Valvole di non ritorno":
                            ret = "Non-return valve";
                            break;
                    }
                    break;
                case "FRA":
                    switch (cat)
                    {
                        case "Curve":
                            ret = "Coude";
                            break;
                        case "Derivazioni":
                            ret = "Embranchement";
                            break;
                        case "Ispezioni":
                            ret = "Té de visite";
                            break;
                        case "Tappi":
                            ret = "Tampon";
                            break;
                        case "Aumenti":
                            ret = "Réduction";
                            break;
                        case "Manicotti":
                            ret = "Manchon";
                            break;
                        case "Sifoni":
                            ret = "Syphon";
                            break;
                        case "Pozzetti":
                            ret = "Boîte de branchement";
                            break;
                        case "Connessioni speciali":
                            ret = "Piquages multimatériaux";
                            break;
                        case "Valvole di non ritorno":
                            ret = "Clapet anti-retour";
                            break;
                    }
                    break;
                case "SPA":
                    switch (cat)
                    {
                        case "Curve":
                            ret = "Codo";
                            break;
                        case "Derivazioni":
                            ret = "Derivación";
                            break;
                        case "Ispezioni":
                            ret = "Té de registro";
                            break;
                        case "Tappi":
                            ret = "Tapón";
                            break;
                        case "Aumenti":
                            ret = "Reducción";
                            break;
                        case "Manicotti":
                            ret = "Manguito";
                            break;
                        case "Sifoni":
                            ret = "Sifón";
                            break;
                        case "Pozzetti":
                            ret = "Pozo de registro";
                            break;
                        case "Connessioni speciali":
                            ret = "Conexiones especiales";
                            break;
                        case "Valvole di non ritorno":
                            ret = "Válvula anti-retorno";
                            break;
                    }
                    break;
                case "DEU":
                    switch (cat)
                    {
                        case "Curve":
                            ret = "Bögen";
                            break;
                        case "Derivazioni":
                            ret = "Abzweige";
                            break;
                        case "Ispezioni":
                            ret = "Reinigungsrohr";
                            break;
                        case "Tappi":
                            ret = "Schraubverschluß";
                            break;
                        case "Aumenti":
                            ret = "Übergangsrohr";
                            break;
                        case "Manicotti":
                            ret = "Muffen";
                            break;
                        case "Sifoni":
                            ret = "Sifon";
                            break;
                        case "Pozzetti":
                            ret = "Schachtboden";
                            break;
                        case "Connessioni speciali":
                            ret = "Spezialanschlüsse";
                            break;
                        case "Valvole di non ritorno":
                            ret = "Rückstauverschluss";
                            break;
                    }
                    break;
            }
            return ret;
        }


        /// <summary>
        /// Builds the whole catalogue tree from one read of the catalogue in the current language,
        /// one top node per category.
        /// </summary>
        private void CaricaDati()
        {
            DataLayer dl = new DataLayer(filePath);
            DataTable catalogo = dl.GetCatalogo(Definizioni.linguaCorrente);

            treeViewCatalogo.SuspendLayout();

            // Curve and Derivazioni are nested on four group columns, the other categories on
            // three; the order of these calls is the order of the top nodes in the tree.
            RaggruppaNodiCatalogoSuDueGruppi(catalogo, "Curve");
            RaggruppaNodiCatalogoSuDueGruppi(catalogo, "Derivazioni");
            RaggruppaNodiCatalogoSuTreGruppi(catalogo, "Ispezioni");
            RaggruppaNodiCatalogoSuTreGruppi(catalogo, "Tappi");
            RaggruppaNodiCatalogoSuTreGruppi(catalogo, "Aumenti");
            RaggruppaNodiCatalogoSuTreGruppi(catalogo, "Manicotti");
            RaggruppaNodiCatalogoSuTreGruppi(catalogo, "Sifoni");
            RaggruppaNodiCatalogoSuTreGruppi(catalogo, "Valvole di non ritorno");
            RaggruppaNodiCatalogoSuTreGruppi(catalogo, "Pozzetti");
            RaggruppaNodiCatalogoSuTreGruppi(catalogo, "Connessioni speciali");

            treeViewCatalogo.ResumeLayout();
        }

        /// <summary>
        /// Adds one top node for category filtro and nests its products under four group levels,
        /// gruppo1 to gruppo4, each product a leaf under its gruppo4 node. The rows are walked in
        /// order while one open node per level is kept; when a level's value changes, the open
        /// nodes below it are attached to their parents if they hold anything, and new open nodes
        /// are started with the new values. A group therefore shows only if at least one product
        /// reaches it.
        /// </summary>
        private void RaggruppaNodiCatalogoSuDueGruppi(DataTable catalogo, string filtro)
        {
            string gruppoProdotto1 = string.Empty;
            string gruppoProdotto2 = string.Empty;
            string gruppoProdotto3 = string.Empty;
            string gruppoProdotto4 = string.Empty;

            // Rows are sorted by gruppo1 alone, so the deeper levels keep the order Select returns
            // them in; rows of one gruppo2 that are not next to each other end up in two sibling
            // nodes with the same text.
            DataRow[] rows = catalogo.Select("tipo = '" + filtro + "'", "gruppo1");
            TreeNode nodoPadre = new TreeNode(translate(filtro));

            // Unnamed placeholders for the state before the first row; the IsNullOrEmpty checks
            // below keep them from being attached as real groups when the first change is found.
            TreeNode nodoFiglio1 = new TreeNode();
            TreeNode nodoFiglio2 = new TreeNode();
            TreeNode nodoFiglio3 = new TreeNode();
            TreeNode nodoFiglio4 = new TreeNode();

            for (int i = 0; i < rows.Length; i++)
            {
                string riga1 = ((DataRow)rows.GetValue(i))["gruppo1"].ToString();
                string riga2 = ((DataRow)rows.GetValue(i))["gruppo2"].ToString();
                string riga3 = ((DataRow)rows.GetValue(i))["gruppo3"].ToString();
                string riga4 = ((DataRow)rows.GetValue(i))["gruppo4"].ToString();

                // A new gruppo1 closes every level: deepest first, each open node is hung on its
                // parent if it has children, then all four open nodes restart from this row's
                // values. The checks that follow then see equal values and do nothing for this
                // row.
                if (riga1 != gruppoProdotto1)
                {
                    if (nodoFiglio4.Nodes.Count > 0)
                        nodoFiglio3.Nodes.Add(nodoFiglio4);
                    if (nodoFiglio3.Nodes.Count > 0)
                        nodoFiglio2.Nodes.Add(nodoFiglio3);
                    if (nodoFiglio2.Nodes.Count > 0)
                        nodoFiglio1.Nodes.Add(nodoFiglio2);
                    if (nodoFiglio1.Nodes.Count > 0 && !(String.IsNullOrEmpty(gruppoProdotto1)))
                        nodoPadre.Nodes.Add(nodoFiglio1);

                    gruppoProdotto1 = riga1;
                    nodoFiglio1 = new TreeNode(gruppoProdotto1);
                    gruppoProdotto2 = riga2;
                    nodoFiglio2 = new TreeNode(gruppoProdotto2);
                    gruppoProdotto3 = riga3;
                    nodoFiglio3 = new TreeNode(gruppoProdotto3);
                    gruppoProdotto4 = riga4;
                    nodoFiglio4 = new TreeNode(gruppoProdotto4);
                }

                // Same gruppo1 but a new gruppo2: closes levels 4 to 2 and restarts them, leaving
                // the open gruppo1 node in place.
                if (riga1 == gruppoProdotto1 && riga2 != gruppoProdotto2)
                {
                    if (nodoFiglio4.Nodes.Count > 0)
                        nodoFiglio3.Nodes.Add(nodoFiglio4);
                    if (nodoFiglio3.Nodes.Count > 0)
                        nodoFiglio2.Nodes.Add(nodoFiglio3);
                    if (nodoFiglio2.Nodes.Count > 0 && !(String.IsNullOrEmpty(gruppoProdotto2)))
                        nodoFiglio1.Nodes.Add(nodoFiglio2);

                    gruppoProdotto2 = riga2;
                    nodoFiglio2 = new TreeNode(gruppoProdotto2);
                    gruppoProdotto3 = riga3;
                    nodoFiglio3 = new TreeNode(gruppoProdotto3);
                    gruppoProdotto4 = riga4;
                    nodoFiglio4 = new TreeNode(gruppoProdotto4);
                }

                // Same first two groups, new gruppo3: closes and restarts levels 3 and 4 only.
                if (riga1 == gruppoProdotto1 && riga2 == gruppoProdotto2 && riga3 != gruppoProdotto3)
                {
                    if (nodoFiglio4.Nodes.Count > 0)
                        nodoFiglio3.Nodes.Add(nodoFiglio4);
                    if (nodoFiglio3.Nodes.Count > 0 && !(String.IsNullOrEmpty(gruppoProdotto3)))
                        nodoFiglio2.Nodes.Add(nodoFiglio3);

                    gruppoProdotto3 = riga3;
                    nodoFiglio3 = new TreeNode(gruppoProdotto3);
                    gruppoProdotto4 = riga4;
                    nodoFiglio4 = new TreeNode(gruppoProdotto4);
                }

                // Only gruppo4 changed: the open gruppo4 node is closed and a new one started.
                if (riga1 == gruppoProdotto1 && riga2 == gruppoProdotto2 && riga3 == gruppoProdotto3 && riga4 != gruppoProdotto4)
                {
                    if (nodoFiglio4.Nodes.Count > 0 && !(String.IsNullOrEmpty(gruppoProdotto4)))
                        nodoFiglio3.Nodes.Add(nodoFiglio4);

                    gruppoProdotto4 = riga4;
                    nodoFiglio4 = new TreeNode(gruppoProdotto4);
                }

                // Product leaf: text is descriptionL; Name and Tag both hold the product guid,
                // Name so that CaricaProdotti can find it with Nodes.Find, Tag so that the arrow
                // handlers can read it.
                TreeNode nodo = new TreeNode(((DataRow)rows.GetValue(i))["descriptionL"].ToString());
                nodo.Name = ((DataRow)rows.GetValue(i))["guid"].ToString();
                nodo.Tag = ((DataRow)rows.GetValue(i))["guid"].ToString();
                nodoFiglio4.Nodes.Add(nodo);
            }

            // Flushes the nodes still open after the last row; with no rows the top node is added
            // with no children.
            if (nodoFiglio4.Nodes.Count > 0)
                nodoFiglio3.Nodes.Add(nodoFiglio4);
            if (nodoFiglio3.Nodes.Count > 0)
                nodoFiglio2.Nodes.Add(nodoFiglio3);
            if (nodoFiglio2.Nodes.Count > 0)
                nodoFiglio1.Nodes.Add(nodoFiglio2);
            if (nodoFiglio1.Nodes.Count > 0)
                nodoPadre.Nodes.Add(nodoFiglio1);
            treeViewCatalogo.Nodes.Add(nodoPadre);
        }

        /// <summary>
        /// Same walk as the four-level method with three group levels. Example with rows
        /// (A,x,p,P1), (A,x,q,P2), (B,y,r,P3): row 1 opens A/x/p and adds P1; row 2 changes
        /// gruppo3, so p goes under x and q opens for P2; row 3 changes gruppo1, so q goes under x,
        /// x under A and A under the top node, then B/y/r opens for P3 and the final flush attaches
        /// it.
        /// </summary>
        void RaggruppaNodiCatalogoSuTreGruppi(DataTable catalogo, string filtro)
        {
            string gruppoProdotto1 = string.Empty;
            string gruppoProdotto2 = string.Empty;
            string gruppoProdotto3 = string.Empty;

            DataRow[] rows = catalogo.Select("tipo = '" + filtro + "'", "gruppo1");  // righe ricavate dal catalogo con quel tipo
            TreeNode nodoPadre = new TreeNode(translate(filtro));

            TreeNode nodoFiglio1 = new TreeNode();
            TreeNode nodoFiglio2 = new TreeNode();
            TreeNode nodoFiglio3 = new TreeNode();

            for (int i = 0; i < rows.Length; i++)
            {
                string riga1 = ((DataRow)rows.GetValue(i))["gruppo1"].ToString();
                string riga2 = ((DataRow)rows.GetValue(i))["gruppo2"].ToString();
                string riga3 = ((DataRow)rows.GetValue(i))["gruppo3"].ToString();

                // New gruppo1: closes levels 3 to 1 deepest first, then restarts all three open
                // nodes from this row.
                if (riga1 != gruppoProdotto1)
                {
                    if (nodoFiglio3.Nodes.Count > 0)
                        nodoFiglio2.Nodes.Add(nodoFiglio3);
                    if (nodoFiglio2.Nodes.Count > 0)
                        nodoFiglio1.Nodes.Add(nodoFiglio2);
                    if (nodoFiglio1.Nodes.Count > 0 && !(String.IsNullOrEmpty(gruppoProdotto1)))
                        nodoPadre.Nodes.Add(nodoFiglio1);

                    gruppoProdotto1 = riga1;
                    nodoFiglio1 = new TreeNode(gruppoProdotto1);
                    gruppoProdotto2 = riga2;
                    nodoFiglio2 = new TreeNode(gruppoProdotto2);
                    gruppoProdotto3 = riga3;
                    nodoFiglio3 = new TreeNode(gruppoProdotto3);
                }

                // New gruppo2 under the same gruppo1: closes and restarts levels 2 and 3.
                if (riga1 == gruppoProdotto1 && riga2 != gruppoProdotto2)
                {
                    if (nodoFiglio3.Nodes.Count > 0)
                        nodoFiglio2.Nodes.Add(nodoFiglio3);
                    if (nodoFiglio2.Nodes.Count > 0 && !(String.IsNullOrEmpty(gruppoProdotto2)))
                        nodoFiglio1.Nodes.Add(nodoFiglio2);

                    gruppoProdotto2 = riga2;
                    nodoFiglio2 = new TreeNode(gruppoProdotto2);
                    gruppoProdotto3 = riga3;
                    nodoFiglio3 = new TreeNode(gruppoProdotto3);
                }

                // Only gruppo3 changed: the open gruppo3 node is closed and a new one started.
                if (riga1 == gruppoProdotto1 && riga2 == gruppoProdotto2 && riga3 != gruppoProdotto3)
                {
                    if (nodoFiglio3.Nodes.Count > 0 && !(String.IsNullOrEmpty(gruppoProdotto3)))
                        nodoFiglio2.Nodes.Add(nodoFiglio3);

                    gruppoProdotto3 = riga3;
                    nodoFiglio3 = new TreeNode(gruppoProdotto3);
                }
 
                // Leaf with the product guid in Name for Nodes.Find and in Tag for the arrow
                // handlers.
                TreeNode nodo = new TreeNode(((DataRow)rows.GetValue(i))["descriptionL"].ToString());
                nodo.Name = ((DataRow)rows.GetValue(i))["guid"].ToString();
                nodo.Tag = ((DataRow)rows.GetValue(i))["guid"].ToString();
                nodoFiglio3.Nodes.Add(nodo);
            }

            // Flushes the last open chain into the top node after the loop.
            if (nodoFiglio3.Nodes.Count > 0)
                nodoFiglio2.Nodes.Add(nodoFiglio3);
            if (nodoFiglio2.Nodes.Count > 0)
                nodoFiglio1.Nodes.Add(nodoFiglio2);
            if (nodoFiglio1.Nodes.Count > 0)
                nodoPadre.Nodes.Add(nodoFiglio1);
            treeViewCatalogo.Nodes.Add(nodoPadre);
        }

        /// <summary>
        /// Redraws the right-hand list from the working table, one node per product, after every
        /// change to it.
        /// </summary>
        private void CaricaProdotti()
        {
            treeViewProdottiPresenti.Nodes.Clear();

            treeViewProdottiPresenti.SuspendLayout();
            // Select with no arguments returns only current rows, so rows marked Deleted by the
            // minus handlers drop out of the list while staying in the table for the save.
            foreach (DataRow item in prodotti.Select())
            {
                // Searches every level of the catalogue tree by node Name, which the grouping
                // methods set to the product guid, to reuse the product's catalogue text.
                TreeNode[] nodi = treeViewCatalogo.Nodes.Find(item["guidProdotto"].ToString(), true);
                // Label is catalogue text plus quantity, e.g. a product with quantita 5 shows as
                // its description followed by " (5)".
                string prodotto = nodi[0].Text + " (" + item["quantita"].ToString() + ")";

                TreeNode nodo = new TreeNode(prodotto);
                // Name and Tag hold the product guid so the minus handlers can find the matching
                // row.
                nodo.Name = item["guidProdotto"].ToString();
                nodo.Tag = item["guidProdotto"].ToString();
                treeViewProdottiPresenti.Nodes.Add(nodo);
            }
            treeViewProdottiPresenti.ResumeLayout();
        }

        private void pbFromTo_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds 5 units of the selected catalogue product: an existing row grows by 5, e.g. 3
        /// becomes 8; otherwise a new row for this branch starts at 5.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (treeViewCatalogo.SelectedNode == null || treeViewCatalogo.SelectedNode.Tag == null)
                return;

            string guidProdotto = treeViewCatalogo.SelectedNode.Tag.ToString();
            DataRow[] rows = prodotti.Select("guidProdotto = '" + guidProdotto + "'");

            if (rows.Length > 0)
                rows[0]["quantita"] = Convert.ToInt32(rows[0]["quantita"]) + 5;
            else
            {
                DataRow newRow = prodotti.NewRow();
                newRow["GUID"] = Guid.NewGuid().ToString();
                newRow["GuidRamo"] = guidRamo;
                newRow["GuidProdotto"] = guidProdotto;
                newRow["quantita"] = 5;
                prodotti.Rows.Add(newRow);
            }

            CaricaProdotti();
        }

        /// <summary>
        /// Adds 10 units of the selected catalogue product: an existing row grows by 10; otherwise
        /// a new row for this branch starts at 10.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if (treeViewCatalogo.SelectedNode == null || treeViewCatalogo.SelectedNode.Tag == null)
                return;

            string guidProdotto = treeViewCatalogo.SelectedNode.Tag.ToString();
            DataRow[] rows = prodotti.Select("guidProdotto = '" + guidProdotto + "'");

            if (rows.Length > 0)
                rows[0]["quantita"] = Convert.ToInt32(rows[0]["quantita"]) + 10;
            else
            {
                DataRow newRow = prodotti.NewRow();
                newRow["GUID"] = Guid.NewGuid().ToString();
                newRow["GuidRamo"] = guidRamo;
                newRow["GuidProdotto"] = guidProdotto;
                newRow["quantita"] = 10;
                prodotti.Rows.Add(newRow);
            }

            CaricaProdotti();
        }

        /// <summary>
        /// Takes one unit off the selected product; at quantita 1 the row is deleted. Deleting a
        /// row added in this session removes it from the table outright, while a row read from the
        /// file stays marked Deleted until the save.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            if (treeViewProdottiPresenti.SelectedNode == null || treeViewProdottiPresenti.SelectedNode.Tag == null)
                return;

            string guidProdotto = treeViewProdottiPresenti.SelectedNode.Tag.ToString();
            DataRow[] rows = prodotti.Select("guidProdotto = '" + guidProdotto + "'");

            int quantita = Convert.ToInt32(rows[0]["quantita"]);
            if (quantita > 1)
                rows[0]["quantita"] = quantita - 1;
            else
                rows[0].Delete();

            CaricaProdotti();
        }

        /// <summary>
        /// Takes 10 units off the selected product: quantita 12 becomes 2, while 10 or less deletes
        /// the row.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            if (treeViewProdottiPresenti.SelectedNode == null || treeViewProdottiPresenti.SelectedNode.Tag == null)
                return;

            string guidProdotto = treeViewProdottiPresenti.SelectedNode.Tag.ToString();
            DataRow[] rows = prodotti.Select("guidProdotto = '" + guidProdotto + "'");

            int quantita = Convert.ToInt32(rows[0]["quantita"]);
            if (quantita > 10)
                rows[0]["quantita"] = quantita - 10;
            else
                rows[0].Delete();

            CaricaProdotti();
        }
    }
}
