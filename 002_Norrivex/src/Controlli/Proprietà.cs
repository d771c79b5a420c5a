/*
 * Runs the properties panel of the network editor: a product catalog with search, the general
 * network settings, and the data of one node or one branch. Controls are bound to a typed dataset
 * whose three tables are filled from the working file by table adapters in CaricaRete; CaricaRete
 * has to run before rwGenerale or CaricaDati are used. CaricaDati takes a row, keeps it in rwDati,
 * moves nodi_bindingSource onto it and picks the tab from its tipo letter. Helper dialogs put
 * their results into bound text boxes, and ValidateChildren pushes those values into the row.
 * SalvaRete ends the pending edits and writes the three tables back to the file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Norrivex;
using Norrivex.Classi;
using Norrivex.Forms;
using Norrivex.Resources;
using Norrivex.dbDataSetTableAdapters;

namespace Norrivex.Controlli {
    public partial class Proprietà : UserControl {

        #region Definizioni
        /// <summary>
        /// Connection rows read from the file by CaricaRete. EliminaElemento takes rows out with
        /// Rows.Remove rather than Delete, so they leave this table at once instead of being marked
        /// as deleted.
        /// </summary>
        internal DataTable collegamenti;
        /// <summary>
        /// Found by name through TrovaControllo in OnLoad and cast. It stays null when no such
        /// control exists, and the calculation button then does nothing.
        /// </summary>
        private Calcolo calcoloDRALENOR;
        /// <summary>
        /// Found the same way as calcoloDRALENOR. Deletions, network type changes and file opening
        /// refresh it so the drawing follows the data.
        /// </summary>
        private Impianto impiantoDRALENOR;
        /// <summary>
        /// The roughness rows last read for a material code. Both material handlers overwrite it,
        /// and OnLoad resets it to null.
        /// </summary>
        private DataTable scabrezze;
        /// <summary>
        /// The material list behind cbMateriale. It is also handed to the diameter and flow dialogs
        /// so they can offer the same choices.
        /// </summary>
        private DataTable materiali;
        /// <summary>
        /// CaricaDati sets it, and after CaricaDatiGenerali it holds the general row. Handlers that
        /// read rwDati["guid"] or pass rwDati to a dialog act on whichever row was loaded last.
        /// </summary>
        private DataRow rwDati; // riga del nodo/ramo attualmente attivo
        /// <summary>
        /// Chosen in CaricaDati from the row's tipo letter. It decides whether the branch or the
        /// default material handler does any work, and which help page opens.
        /// </summary>
        private TipoElemento tipo;
        /// <summary>
        /// CaricaDati maps the tipo letters N, R and G to nodo, ramo and impianto.
        /// </summary>
        private enum TipoElemento : int {
            nodo, ramo, impianto
        }
        #endregion

        #region Proprietà pubbliche/sottostanti
        /// <summary>
        /// Row 0 of RT_generale, which holds the network-wide settings. Reading it before
        /// CaricaRete has filled the table, or when the table has no rows, throws an index
        /// exception.
        /// </summary>
        public dbDataSet.RT_generaleRow rwGenerale {
            get {
                return (dbDataSet.RT_generaleRow)dati_dataSet.RT_generale.Rows[0];
            }
        }
        /// <summary>
        /// Holds the rows of both nodes and branches, told apart by the tipo column (N or R).
        /// EliminaElemento and the Get_ helpers look branches up here by GUID.
        /// </summary>
        public dbDataSet.RT_nodiDataTable rete {
            get {
                return dati_dataSet.RT_nodi;
            }
        }
        /// <summary>
        /// Each row links one branch GUID to its start node (codnodo) and end node (coddopo). Every
        /// topology query in this class starts from these columns.
        /// </summary>
        public dbDataSet.RT_nodidopoDataTable rami {
            get {
                return dati_dataSet.RT_nodidopo;
            }
        }
        #endregion

        #region Inizializzazione/Load
        /// <summary>
        /// The catalog is wired and filled here at construction time, while the handlers of the
        /// other tabs are attached later in OnLoad.
        /// </summary>
        public Proprietà() {
            InitializeComponent();
            // inizializzo i colori del menu
            ImageList im = new ImageList();
            // The image list holds one image, so the catalog tab is the only tab with an icon.
            im.Images.Add("catalogo", Norrivex.Properties.Resources.prevent);
            tabControl1.ImageList = im;
            tabCatalogo.ImageKey = "catalogo";
            // inizializzazione componenti pannello di ricerca prodotti
            pbCercaProdotto.Click += new EventHandler(pbCercaProdotto_Click);
            tbCercaProdotto.KeyDown += new KeyEventHandler(tbCercaProdotto_KeyDown);
            lvCercaProdotti.Click += new EventHandler(lvCercaProdotti_Click);
            pcCloseCercaProdotti.Click += new EventHandler(pcCloseCercaProdotti_Click);
            // inizializzazione componenti pannelo catalogo
            treeViewCatalogo.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(treeViewCatalogo_NodeMouseDoubleClick);
            // Reads Program.main_.fileName, so the main form and its working file must exist
            // before this control is constructed.
            CaricaDati2();
        }
        private void pbCercaProdotto_Click(object sender, EventArgs e) {
            CercaProdotto();
        }
        /// <summary>
        /// Evento lanciato alla pressione di un tasto qualsiasi; intercetto il tasto ENTER per lanciare la funzione di ricerca
        /// </summary>
        private void tbCercaProdotto_KeyDown(object sender, KeyEventArgs e) {
            // Keys.Return and Keys.Enter are the same value, so either Enter key starts the
            // search; all other keys are left to the text box.
            if (e.KeyCode == Keys.Return) {
                CercaProdotto();
            }
        }
        /// <summary>
        /// Evento che seleziona nella treeView il prodotto scelto dopo la ricerca avvenuta in precedenza
        /// </summary>
        private void lvCercaProdotti_Click(object sender, EventArgs e) {
            // A click on empty space in the list leaves nothing selected and is ignored.
            if (lvCercaProdotti.SelectedItems.Count <= 0) return;

            ListViewItem rwLstViewSelected = lvCercaProdotti.SelectedItems[0];
            // The "no result" row that CercaProdotto adds has no Tag, so clicking it does nothing.
            if (rwLstViewSelected.Tag != null) {
                string idProdotto = rwLstViewSelected.Tag.ToString();
                // Searches the whole tree for nodes whose Name equals the product code stored in
                // the Tag, and uses the first match.
                TreeNode[] res = treeViewCatalogo.Nodes.Find(idProdotto, true);
                if (res.Length > 0) {
                    // The tree is collapsed first so that EnsureVisible expands only the path to
                    // the found product.
                    treeViewCatalogo.CollapseAll();
                    treeViewCatalogo.SelectedNode = res[0];
                    treeViewCatalogo.SelectedNode.EnsureVisible();
                }
            }
        }
        private void pcCloseCercaProdotti_Click(object sender, EventArgs e) {
            // Clearing the text means that pressing Enter again right away shows the empty-search
            // message instead of repeating the old search.
            panelCercaContainer.Visible = false;
            tbCercaProdotto.Text = string.Empty;
        }
        /// <summary>
        /// Evento che viene lanciato al doppio click sul catalogo.
        /// Superato questo evento viene lanciata la scheda del prodotto scelto.
        /// </summary>
        private void treeViewCatalogo_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e) {
            // Nodes with a null Tag are skipped. A tagged node opens the product card modally,
            // with the Tag text as the product key.
            if (e.Node.Tag != null) {
                FormSchedaProdotto scheda = new FormSchedaProdotto(Program.main_.fileName, e.Node.Tag.ToString());
                scheda.ShowDialog();
            }
        }
        /// <summary>
        /// Queries the product file for the typed text in the current language and fills the
        /// two-column result list, one row per hit. Tag holds the product code, Name holds the
        /// type, and ImageIndex is the category number.
        /// </summary>
        private void CercaProdotto() {
            // An empty box gives an error message and puts the focus back, and no query is run.
            if (string.IsNullOrEmpty(tbCercaProdotto.Text)) {
                MessageBox.Show(AlgoResource.ricerca_vuota, AlgoResource.AppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbCercaProdotto.Focus();
                return;
            }
            DataLayer layer = new DataLayer(Program.main_.fileName);
            DataTable table = layer.GetRicercaProdotto(tbCercaProdotto.Text, Definizioni.linguaCorrente);
            // Clear removes the columns as well as the items, which is why both columns are added
            // again on every search.
            lvCercaProdotti.Clear();
            lvCercaProdotti.Columns.Add("tipo");
            lvCercaProdotti.Columns.Add("descrizione");
            ListViewItem rwLst = null;
            // Declared outside the loop, so a type missing from the switch keeps the index of the
            // previous row, or 0 on the first row.
            int idx = 0;
            if (table.Rows.Count > 0) {
                foreach (DataRow rw in table.Rows) {
                    rwLst = new ListViewItem();
                    #region Controlla il tipo ed individua il numero di colonna per l'icona
                    // The type is lowercased, so "Curva" and "CURVA" both give 0. The numbers 0 to
                    // 9 are the same ones CaricaDati2 passes for each catalog group.
                    switch (rw["tipo"].ToString().ToLower()) {
                        case "curva":
                            idx = 0;
                            break;
                        case "derivazione":
                            idx = 1;
                            break;
                        case "ispezione":
                            idx = 2;
                            break;
                        case "tappo":
                            idx = 3;
                            break;
                        case "aumento":
                            idx = 4;
                            break;
                        case "manicotto":
                            idx = 5;
                            break;
                        case "sifone":
                            idx = 6;
                            break;
                        case "valvola":
                            idx = 7;
                            break;
                        case "pozzetto":
                            idx = 8;
                            break;
                        case "connessione":
                            idx = 9;
                            break;
                    }
                    #endregion
                    rwLst.ImageIndex = idx;
                    rwLst.StateImageIndex = idx;
                    // The type name goes into Name and the code into Tag; lvCercaProdotti_Click
                    // reads the Tag to find the tree node.
                    rwLst.Name = rw["tipo"].ToString();
                    // The description is added as a subitem, so it shows in the second column and
                    // the first column text stays empty.
                    rwLst.SubItems.Add(rw["description"].ToString());
                    rwLst.Tag = rw["Codice"].ToString();
                    lvCercaProdotti.Items.Add(rwLst);
                }
            } else {
                // With no hits, a single placeholder row without a Tag tells the user that nothing
                // was found.
                rwLst = new ListViewItem();
                rwLst.SubItems.Add(AlgoResource.nessun_risultato);
                lvCercaProdotti.Items.Add(rwLst);
            }
            panelCercaContainer.Visible = true;
            // Both columns are sized to their content once the panel is visible and the rows are
            // in place.
            lvCercaProdotti.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            lvCercaProdotti.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
        }
        /// <summary>
        /// Builds the catalog tree from one catalog table. A Home instance serves only as a helper
        /// that files the rows of each named category under its own group, using the category
        /// numbers 0 to 9.
        /// </summary>
        private void CaricaDati2() {
            Home home = new Home(false, false);
            DataLayer layer = new DataLayer(Program.main_.fileName);
            DataTable table = layer.GetCatalogo(Definizioni.linguaCorrente);
            // Layout is suspended while the groups are added and resumed once, after the last
            // group.
            treeViewCatalogo.SuspendLayout();
            home.RaggruppaNodiCatalogoSuDueGruppi(table, "Curve", 0, treeViewCatalogo);
            home.RaggruppaNodiCatalogoSuDueGruppi(table, "Derivazioni", 1, treeViewCatalogo);
            home.RaggruppaNodiCatalogoSuTreGruppi(table, "Ispezioni", 2, treeViewCatalogo);
            home.RaggruppaNodiCatalogoSuTreGruppi(table, "Tappi", 3, treeViewCatalogo);
            home.RaggruppaNodiCatalogoSuTreGruppi(table, "Aumenti", 4, treeViewCatalogo);
            home.RaggruppaNodiCatalogoSuTreGruppi(table, "Manicotti", 5, treeViewCatalogo);
            home.RaggruppaNodiCatalogoSuTreGruppi(table, "Sifoni", 6, treeViewCatalogo);
            home.RaggruppaNodiCatalogoSuTreGruppi(table, "Valvole di non ritorno", 7, treeViewCatalogo);
            home.RaggruppaNodiCatalogoSuTreGruppi(table, "Pozzetti", 8, treeViewCatalogo);
            home.RaggruppaNodiCatalogoSuTreGruppi(table, "Connessioni speciali", 9, treeViewCatalogo);
            treeViewCatalogo.ResumeLayout();
        }

        /// <summary>
        /// The handlers are attached only here, so none of them fire before the control is loaded.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            Name = Definizioni.proprietà;
            // Cleared so that no roughness table from an earlier file stays in memory.
            scabrezze = null;
            DataLayer layer = new DataLayer(Program.main_.fileName);
            #region Carico i dati possibili per il combo "materiali"

            // The two combos get separate tables. Two combos bound to the same DataTable in one
            // BindingContext share a currency manager, and picking in one would move the other.
            materiali = layer.GetMateriali(Definizioni.linguaCorrente);
            cbMateriale.DisplayMember = "Descrizione";
            cbMateriale.ValueMember = "Codice";
            cbMateriale.DataSource = materiali;
            // Both combos start with nothing selected until binding or the user picks a material.
            cbMateriale.SelectedIndex = -1;

            DataTable matRET = layer.GetMateriali(Definizioni.linguaCorrente);
            cbMaterialeD.DisplayMember = "Descrizione";
            cbMaterialeD.ValueMember = "Codice";
            cbMaterialeD.DataSource = matRET;
            cbMaterialeD.SelectedIndex = -1;
            #endregion
            #region Inizializzo il controllo personalizzato impianto
            // A missing control makes the cast yield null rather than throw.
            Control ctrlCalcolo = Program.main_.TrovaControllo(Definizioni.calcolo);
            // A missing control gives null here, which the null checks on calcoloDRALENOR and
            // impiantoDRALENOR cover.
            calcoloDRALENOR = (Calcolo)ctrlCalcolo;

            Control impianto = Program.main_.TrovaControllo(Definizioni.impiantoDRALENOR);
            impiantoDRALENOR = (Impianto)impianto;
            #endregion
            #region Inizializzo i pulsanti dei vari pannelli
            // 1 pannello del nodo
            pbCestinoNodo.Click += new EventHandler(pbCestino_Click);
            // 2 pannello del ramo
            pbCestinoRamo.Click += new EventHandler(pbCestino_Click);
            // 3 pannello della rete 
            pbSalva.Click += new EventHandler(pbSalva_Click);
            pbApri.Click += new EventHandler(pbApri_Click);
            pbCalcoloIdraulico.Click += new EventHandler(pbCalcoloIdraulico_Click);
            #endregion
            #region Inizializzo tutti i click delle controlli "link" in giro per i pannelli 
            // These read-only boxes act as links: a click opens the flow calculation dialog.
            tbPortataAbitantiEquivalenti.Click += new EventHandler(tbPortataAbitantiEquivalenti_Click);
            tbPortataUnitaScarico.Click += new EventHandler(tbPortataUnitaScarico_Click);
            llTempoIngressoRete.Click += new EventHandler(llTempoIngressoRete_Click);
            llCoefficenteDeflusso.Click += new EventHandler(llCoefficenteDeflusso_Click);
            llBuckling.Click += new EventHandler(llBuckling_Click);
            llDiametroDaPortata.Click += new EventHandler(llDiametroDaPortata_Click);
            llPortataDaDiametro.Click += new EventHandler(llPortataDaDiametro_Click);
            linkRicoprimento.LinkClicked += new LinkLabelLinkClickedEventHandler(linkRicoprimento_LinkClicked);
            #endregion
            #region Pagina di Help 
            pbHelpProprieta.Click += new EventHandler(pbHelpProprieta_Click);
            #endregion
            pbProdottiRamo.Click += new EventHandler(pbProdottiRamo_Click);
            #region Gestione della connessione tra materiale->scabrezza
            // Also run on BindingContextChanged, so the roughness and stiffness fields are filled
            // when the combo first gets its binding context, not only when the selection changes.
            cbMateriale.SelectedIndexChanged += new EventHandler(cbMateriale_SelectedIndexChanged);
            cbMateriale.BindingContextChanged += new EventHandler(cbMateriale_SelectedIndexChanged);
            // Roughness and stiffness start blank and disabled until a material is chosen.
            tbScabrezza.Text = "";
            tbScabrezza.Enabled = false;
            cbSN.Enabled = false;
            cbMaterialeD.SelectedIndexChanged += new EventHandler(cbMaterialeD_SelectedIndexChanged);
            cbMaterialeD.BindingContextChanged += new EventHandler(cbMaterialeD_SelectedIndexChanged);
            tbScabrezzaD.Text = "";
            tbScabrezzaD.Enabled = false;
            cbRigidezzaD.Enabled = false;
            #endregion

            // Opening the network tab always reloads the general row, whichever element was active
            // before.
            tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);
            // All three radios share one handler. One click raises it twice, once for the radio
            // that clears and once for the one that is checked; the handler reads all three
            // states, so both calls give the same result.
            rbReteBianca.CheckedChanged += new EventHandler(rbRete_CheckedChanged);
            rbReteNera.CheckedChanged += new EventHandler(rbRete_CheckedChanged);
            rbReteMista.CheckedChanged += new EventHandler(rbRete_CheckedChanged);
            // A page removed from tabControl1 is no longer among the descendants of Controls, so
            // this walk alone would miss its bindings. A binding reached by two walks gets two
            // Parse handlers, which give the same result.
            AccettaTestoVuoto(Controls);
            // le schede di nodo e ramo sono già staccate da CaricaDatiGenerali
            AccettaTestoVuoto(tabPageNodo.Controls);
            AccettaTestoVuoto(tabPageRamo.Controls);
        }
        /// <summary>
        /// Una casella vuota vale DBNull, come nel binding di .NET; sotto Mono il testo vuoto non si
        /// converte in numero e la validazione si blocca.
        /// </summary>
        private void AccettaTestoVuoto(Control.ControlCollection controlli) {
            // Walks the control tree depth first and attaches the empty-to-DBNull Parse handler to
            // every binding found.
            foreach (Control c in controlli) {
                foreach (Binding b in c.DataBindings)
                    b.Parse += (s, e) => { if ("".Equals(e.Value)) e.Value = DBNull.Value; };
                // Recursion reaches bindings inside panels and table layouts at any depth.
                AccettaTestoVuoto(c.Controls);
            }
        }
        /// <summary>
        /// Any other tab change is ignored.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e) {
            if (tabControl1.SelectedTab == tabPageRete) {
                CaricaDatiGenerali();
            }
        }
        /// <summary>
        /// Evento scatenato alla selezione delle voci disponibili per la scelta del materiale del ramo.
        /// Carica i valori disponibili per: 
        /// 1) Scabrezze
        /// 2) Rigidezze
        /// </summary>
        private void cbMateriale_SelectedIndexChanged(object sender, EventArgs e) {
            // The buckling link is switched off first. It comes back only when a material other
            // than "CLS" is chosen.
            llBuckling.Enabled = false;
            // In general mode nothing else happens, so the branch fields are left as they are
            // while the network tab is shown.
            if (tipo == TipoElemento.impianto) return;
            lbScabrezzaCondotto.Text = AlgoResource.scabrezzaCondotto;
            // With no material, roughness and stiffness are emptied and locked.
            if (cbMateriale.SelectedIndex == -1) {
                tbScabrezza.Text = "";
                tbScabrezza.Enabled = false;
                cbSN.SelectedIndex = -1;
                cbSN.Enabled = false;
                return;
            }
            // The material code "CLS" keeps the buckling check unavailable; every other code
            // enables it.
            if (cbMateriale.SelectedValue.ToString() != "CLS") llBuckling.Enabled = true;
            DataLayer layer = new DataLayer(Program.main_.fileName);
            // The roughness fields are filled only when exactly one row comes back. With zero rows
            // or several, the text, label and enabled state stay as they were.
            scabrezze = layer.GetScabrezzeCondottoPerMateriale(cbMateriale.SelectedValue.ToString());
            if (scabrezze.Rows.Count == 1) {
                // Builds the label as "<label> Min:<ValoreMinimo> Max:<ValoreMassimo>" from the
                // single row, and puts ValoreMedio in the box as the suggested value.
                lbScabrezzaCondotto.Text = string.Format("{0} Min:{1} Max:{2}", AlgoResource.scabrezzaCondotto,
                    scabrezze.Rows[0]["ValoreMinimo"], scabrezze.Rows[0]["ValoreMassimo"]);
                tbScabrezza.Text = string.Format("{0}", scabrezze.Rows[0]["ValoreMedio"]);
                // la scelta dell'utente arriva alla riga come farebbe .NET alla fine della modifica;
                // sotto Mono il binding che sposta la posizione passa anche di qui, sul primo materiale
                if (cbMateriale.Focused) tbScabrezza.DataBindings["Text"].WriteValue();
                // The field is unlocked only after a roughness range has been found.
                tbScabrezza.Enabled = true;
            }
            // The current stiffness is saved before the data source is replaced, because replacing
            // it resets the selection.
            object sel = cbSN.SelectedValue;
            DataTable unitaMisuraSn = layer.GetSN(cbMateriale.SelectedValue.ToString(), Definizioni.linguaCorrente);
            cbSN.DisplayMember = "Descrizione";
            cbSN.ValueMember = "Codice";
            cbSN.DataSource = unitaMisuraSn;
            cbSN.Enabled = true;
            // A single option is shown directly. If its description is "-", the combo is locked
            // because there is no choice to make.
            if (unitaMisuraSn.Rows.Count == 1) {
                cbSN.Text = unitaMisuraSn.Rows[0]["Descrizione"].ToString();
                if (unitaMisuraSn.Rows[0]["Descrizione"].ToString() == "-") cbSN.Enabled = false;
            } else {
                // With several options, the earlier value is restored if it is still among them. A
                // value that cannot be set is ignored and the combo keeps the selection the new
                // source gave it.
                if (sel != null && sel != DBNull.Value) {
                    try {
                        cbSN.SelectedValue = sel;
                    } catch { }
                }
            }
            // Only a change made while the user is in the combo writes the stiffness into the row.
            // Changes caused by binding or by moving position are not written back.
            if (cbMateriale.Focused) cbSN.DataBindings["SelectedValue"].WriteValue();
        }

        /// <summary>
        /// Evento scatenato alla selezione delle voci disponibili per la scelta del materiale default del ramo.
        /// Carica i valori disponibili per: 
        /// 1) Scabrezze
        /// 2) Rigidezze
        /// </summary>
        private void cbMaterialeD_SelectedIndexChanged(object sender, EventArgs e) {
            // Can fire through BindingContextChanged before any row has been loaded; it waits for
            // the first CaricaDati.
            if (rwDati == null) return;
            // Works only while the general row is active, the opposite of the branch material
            // handler.
            if (tipo != TipoElemento.impianto) return;
            if (cbMaterialeD.SelectedIndex == -1) {
                tbScabrezzaD.Text = "";
                tbScabrezzaD.Enabled = false;
                cbRigidezzaD.SelectedIndex = -1;
                cbRigidezzaD.Enabled = false;
                return;
            }
            DataLayer layer = new DataLayer(Program.main_.fileName);
            scabrezze = layer.GetScabrezzeCondottoPerMateriale(cbMaterialeD.SelectedValue.ToString());
            if (scabrezze.Rows.Count == 1) {
                // Unlike the branch handler, this fills the suggested roughness only when the box
                // is empty, so a default already stored in the general row is kept.
                if (string.IsNullOrEmpty(tbScabrezzaD.Text))
                    tbScabrezzaD.Text = string.Format("{0}", scabrezze.Rows[0]["ValoreMedio"]);
                tbScabrezzaD.Enabled = true;
            }
            // Same restore logic as for cbSN: keep the old stiffness if the new list still
            // contains it.
            object sel = cbRigidezzaD.SelectedValue;
            DataTable unitaMisuraSn = layer.GetSN(cbMaterialeD.SelectedValue.ToString(), Definizioni.linguaCorrente);
            cbRigidezzaD.DisplayMember = "Descrizione";
            cbRigidezzaD.ValueMember = "Codice";
            cbRigidezzaD.DataSource = unitaMisuraSn;
            cbRigidezzaD.Enabled = true;
            if (unitaMisuraSn.Rows.Count == 1) {
                cbRigidezzaD.Text = unitaMisuraSn.Rows[0]["Descrizione"].ToString();
                if (unitaMisuraSn.Rows[0]["Descrizione"].ToString() == "-") cbRigidezzaD.Enabled = false;
            } else {
                if (sel != null && sel != DBNull.Value) {
                    try {
                        cbRigidezzaD.SelectedValue = sel;
                    } catch { }
                }
            }
        }
        private void pbProdottiRamo_Click(object sender, EventArgs e) {
            // Opens the product association dialog for the active branch GUID, and reloads the
            // list of products only when the dialog ends with OK.
            FormAssociaProdotti form = new FormAssociaProdotti(rwDati["guid"].ToString(), Program.main_.fileName);
            if ( form.ShowDialog() == DialogResult.OK) {
                CaricaProdottiRamo();
            }
        }
        private void pbHelpProprieta_Click(object sender, EventArgs e) {
            string file = string.Empty;
            // Chooses the network, node or branch help page from the current element type.
            switch (tipo) {
                case TipoElemento.impianto:
                    // Only the lowercased executable name is replaced, for example
                    // "c:\app\norrivex.exe" gives "c:\app\Manuale\<lingua>\proprieta_rete.htm".
                    // Under another executable name the path is left unchanged.
                    file = Application.ExecutablePath.ToLower().Replace("norrivex.exe", "Manuale\\" + Definizioni.linguaCorrente + "\\proprieta_rete.htm");
                    break;
                case TipoElemento.nodo:
                    file = Application.ExecutablePath.ToLower().Replace("norrivex.exe", "Manuale\\" + Definizioni.linguaCorrente + "\\proprieta_nodo.htm");
                    break;
                case TipoElemento.ramo:
                    file = Application.ExecutablePath.ToLower().Replace("norrivex.exe", "Manuale\\" + Definizioni.linguaCorrente + "\\proprieta_ramo.htm");
                    break;
            }
            // The help form receives the path built above.
            FormHelp form = new FormHelp(file);
            form.ShowDialog();
        }
        /// <summary>
        /// Evento scatenato quando clicco sul LINK di passaggio per il calcolo della portata nel ramo 
        /// via diametro
        /// </summary>
        private void llPortataDaDiametro_Click(object sender, EventArgs e) {
            // The dialog gets the active row and the material list. Nothing is copied back here
            // once it closes.
            FormPortataDaDiametro form = new FormPortataDaDiametro(Program.main_.fileName, materiali, rwDati);
            form.ShowDialog();
        }
        private void llDiametroDaPortata_Click(object sender, EventArgs e) {
            FormDiametroDaPortata form = new FormDiametroDaPortata(Program.main_.fileName, materiali, rwDati);
            form.ShowDialog();
        }
        /// <summary>
        /// The form's values are copied back only when the dialog is closed with OK.
        /// </summary>
        private void llBuckling_Click(object sender, EventArgs e) {
            FormVerificaMarstonSpangler form = new FormVerificaMarstonSpangler(Program.main_.fileName, rwDati);
            if (form.ShowDialog() != DialogResult.OK) return;
            // The bound boxes are shown for a moment because ValidateChildren validates only
            // selectable controls, and a hidden control is not selectable; while hidden, their
            // text would never reach the row.
            tb_ST_DN.Visible = true;
            tb_ELA_BREVE.Visible = true;
            tb_ELA_LUNGO.Visible = true;
            tb_SNERVAMENTO.Visible = true;
            tb_LARGH_TRINCEA.Visible = true;
            tb_PROF_TRINCEA.Visible = true;
            tb_TIP_TER_IND.Visible = true;
            tb_TIP_TER_RINF.Visible = true;
            tb_ST_ANGOLO.Visible = true;
            tb_ST_COMPA.Visible = true;
            tb_ST_FALDA.Visible = true;
            tb_ST_TRAFFICO.Visible = true;
            tb_CAR_DIST.Visible = true;
            tb_LARG_CARI.Visible = true;
            tb_LUNGH_CARI.Visible = true;
            tb_DEF_BREVE.Visible = true;
            tb_DEF_MAX_BREVE.Visible = true;
            tb_DEF_LUNGO.Visible = true;
            tb_DEF_MAX_LUNGO.Visible = true;
            tb_FATT_PROG.Visible = true;

            // aggiorno i campi collegati alla rete con quelli scelti nel form
            tb_ST_DN.Text = form.cbDiametro.Text;
            tb_ELA_BREVE.Text = form.tbModuloElasticita.Text;
            tb_ELA_LUNGO.Text = form.tbModuloElasticitaL.Text;
            tb_SNERVAMENTO.Text = form.tbResistenzaTrazione.Text;
            tb_LARGH_TRINCEA.Text = form.tbLarghezzaTrincea.Text;
            tb_PROF_TRINCEA.Text = form.tbProfonditaEstradossoTubo.Text;
            tb_TIP_TER_IND.Text = form.cbTerrenoIndisturbato.Text;
            tb_TIP_TER_RINF.Text = form.cbTerrenoRinfranco.Text;
            tb_ST_ANGOLO.Text = form.cbAngoloSupporto.Text;
            tb_ST_COMPA.Text = form.cbTipologiaCompattazione.Text;
            tb_ST_FALDA.Text = form.tbAltezzaFaldaEstradosso.Text;
            tb_ST_TRAFFICO.Text = form.cbTipologiaTraffico.Text;
            tb_CAR_DIST.Text = form.tbCaricoPDistribuito.Text;
            tb_LARG_CARI.Text = form.tbLarghezzaDistCarico.Text;
            tb_LUNGH_CARI.Text = form.tbLunghezzaDistCarico.Text;
            tb_DEF_BREVE.Text = form.tbCoefficenteDeformazioneDifferita.Text;
            tb_DEF_MAX_BREVE.Text = form.tbMaxDefAmmBreve.Text;
            tb_DEF_LUNGO.Text = form.tbCoefficenteDeformazioneDifferitaLungo.Text;
            tb_DEF_MAX_LUNGO.Text = form.tbMaxDefAmmLungo.Text;
            tb_FATT_PROG.Text = form.tbFattoreProgettazione.Text;
            // Validation pushes the new texts through their bindings into the row.
            this.ValidateChildren();

            // Hidden again once the values are in the row, so the panel keeps showing only the
            // link.
            tb_ST_DN.Visible = false;
            tb_ELA_BREVE.Visible = false;
            tb_ELA_LUNGO.Visible = false;
            tb_SNERVAMENTO.Visible = false;
            tb_LARGH_TRINCEA.Visible = false;
            tb_PROF_TRINCEA.Visible = false;
            tb_TIP_TER_IND.Visible = false;
            tb_TIP_TER_RINF.Visible = false;
            tb_ST_ANGOLO.Visible = false;
            tb_ST_COMPA.Visible = false;
            tb_ST_FALDA.Visible = false;
            tb_ST_TRAFFICO.Visible = false;
            tb_CAR_DIST.Visible = false;
            tb_LARG_CARI.Visible = false;
            tb_LUNGH_CARI.Visible = false;
            tb_DEF_BREVE.Visible = false;
            tb_DEF_MAX_BREVE.Visible = false;
            tb_DEF_LUNGO.Visible = false;
            tb_DEF_MAX_LUNGO.Visible = false;
            tb_FATT_PROG.Visible = false;
        }
        private void llCoefficenteDeflusso_Click(object sender, EventArgs e) {
            FormCoefficenteDeflusso form = new FormCoefficenteDeflusso(Program.main_.fileName);
            // Runoff coefficient and catchment area are written only on OK; any other result
            // leaves both unchanged.
            switch (form.ShowDialog()) {
                case DialogResult.OK:
                    // The numbers are turned into text in the current culture, and the bound box
                    // parses that text back when validated.
                    tbCoefficenteDeflusso.Text = form.fCoefficenteDeflusso.ToString();
                    tbAreaSottesa.Text = form.fAreaSottesa.ToString();
                    this.ValidateChildren();
                    break;
            }
        }
        private void llTempoIngressoRete_Click(object sender, EventArgs e) {
            FormTempoIngressoRete form = new FormTempoIngressoRete(Program.main_.fileName);
            switch (form.ShowDialog()) {
                case DialogResult.OK:
                    tbTempoIngressoRete.Text = form.sTempoIngressoRete;
                    this.ValidateChildren();
                    break;
            }
        }
        /// <summary>
        /// Used by the trash icons of both the node and the branch tab. After a deletion the panel
        /// goes back to the general row, because the deleted row can no longer be shown.
        /// </summary>
        private void pbCestino_Click(object sender, EventArgs e) {
            if (EliminaElemento()) {
                CaricaDatiGenerali();
            }
        }
        /// <summary>
        /// Funzione che elimina un elemento dalla rete e si preoccupa anche di rimuovere le sue connessioni.
        /// Presuppone di avere caricata correttamente la rete (ovvero di avere il nodo corrente in "rwDati".
        /// </summary>
        private bool EliminaElemento() {
            // chiedo conferma di eliminazione se corretra
            if (MessageBox.Show(AlgoResource.ConfermaEliminazioneElemento + " " + rwDati["nome"].ToString(),
                AlgoResource.AppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return false;
            // il documento è modificato
            Program.main_.documentoModificato = true;
            // The steps depend on the tipo letter of the active row. A letter other than N or R
            // deletes nothing, yet still marks the document modified, refreshes the drawing and
            // returns true.
            string guid;
            DataRow[] rw;
            DataRow rwCollegamento;
            switch (rwDati["tipo"].ToString().ToUpper()) {
                // se il ramo selezionato è un nodo
                case "N":
                    // recupero tutti i rami connessi a questo nodo
                    rw = rami.Select("codnodo = '" + rwDati["GUID"].ToString() + "' OR coddopo = '" + rwDati["GUID"].ToString() + "'");
                    // per ogni ramo trovato cancello la riga
                    for (int i = 0; i < rw.Length; i++) {
                        // For a node, every branch that starts or ends at it goes too, one at a
                        // time. For each one its products, its branch-table row, its network row
                        // and its connection row are removed.
                        rwCollegamento = rw[i];
                        guid = rwCollegamento["GUID"].ToString();
                        EliminaProdottiRamo(guid);
                        // tabella rami (nodidopo)
                        DataRow[] r = rami.Select("GUID = '" + guid + "'");
                        // Delete only marks the row. It disappears from later Select results and
                        // is removed from the file when SalvaRete runs Update.
                        if (r.Length > 0) r[0].Delete();
                        // tabella rete
                        DataRow[] s = rete.Select("GUID = '" + guid + "'");
                        if (s.Length > 0) s[0].Delete();
                        // tabella collegamenti
                        DataRow[] qRow = collegamenti.Select("GUID = '" + guid + "'");
                        // The connection table is not saved through a table adapter, so the row is
                        // taken out of it directly.
                        if (qRow.Length > 0) collegamenti.Rows.Remove(qRow[0]);
                    }
                    // cancello questo nodo
                    rwDati.Delete();
                    break;
                // se il ramo selezionato è un ramo
                case "R":
                    // For a branch, the same four removals are done for its own GUID.
                    guid = rwDati["GUID"].ToString();
                    EliminaProdottiRamo(guid);
                    // tabella rami (nodidopo)
                    DataRow[] p = rami.Select("GUID = '" + guid + "'");
                    if (p.Length > 0) p[0].Delete();
                    // tabella rete
                    DataRow[] q = rete.Select("GUID = '" + guid + "'");
                    if (q.Length > 0) q[0].Delete();
                    // tabella collegamenti
                    DataRow[] d = collegamenti.Select("GUID = '" + guid + "'");
                    if (d.Length > 0) collegamenti.Rows.Remove(d[0]);
                    break;
            }
            // The drawing is redrawn without the removed elements before the caller reloads the
            // panel.
            if (impiantoDRALENOR != null) {
                impiantoDRALENOR.Refresh();
                impiantoDRALENOR.AbilitaRamo();
            }
            // True tells pbCestino_Click to reload the general row.
            return true;
        }
        /// <summary>
        /// I prodotti associati al ramo eliminato escono dalla distinta base.
        /// </summary>
        private void EliminaProdottiRamo(string guidRamo) {
            // Associated products are deleted and written to the file right away through the data
            // layer, unlike the dataset rows, which wait for SalvaRete.
            DataLayer layer = new DataLayer(Program.main_.fileName);
            DataTable prodotti = layer.GetProdottiAssociati(guidRamo, Definizioni.linguaCorrente);
            foreach (DataRow rw in prodotti.Rows) rw.Delete();
            layer.UpdateTableData(prodotti);
        }
        /// <summary>
        /// Saving goes through the main form.
        /// </summary>
        private void pbSalva_Click(object sender, EventArgs e) {
            Program.main_.SalvaDocumento();
        }
        private void pbApri_Click(object sender, EventArgs e) {
            #region Verifico la modifica del documento, in caso di variazioni salvo il foglio
            // Asks only when the document is modified. Answering No goes on with opening and drops
            // the unsaved changes.
            if (Program.main_.documentoModificato) {
                if (MessageBox.Show(AlgoResource.SalvataggioDocumentoModificato, AlgoResource.AppTitle, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes) {
                    Program.main_.SalvaDocumento();
                }
            }

            #endregion

            // The dialog starts in the data folder and lists files with the default project
            // extension.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Apri progetto Norrivex 3";
            dlg.Filter = "File di progetto Norrivex (*" + Definizioni.defaultExtension + ")|*" + Definizioni.defaultExtension;
            dlg.Multiselect = false;
            dlg.InitialDirectory = Definizioni.pathDati;
            dlg.RestoreDirectory = true;
            if (dlg.ShowDialog() == DialogResult.OK) {
                // memorizzo il nome del nuovo file da aprire
                Program.main_.fileAperto = dlg.FileName;
                Program.main_.Text = "Norrivex 3.0 - " + dlg.FileName;
                // A new working document is made, and the chosen file is then copied over it.
                // Later edits go into the working copy at fileName, not into the file that was
                // picked.
                Program.main_.GeneraNuovoDocumento();
                // copio il nuovo documento sul nome assegnato al documento aperto
                File.Copy(dlg.FileName, Program.main_.fileName, true);
                // aggiorno le viste in base ai nuovi dati
                Program.main_.AggiornaDocumento();

                // Refills the tables from the copied file and shows its general settings.
                CaricaRete();
                CaricaDatiGenerali();
                impiantoDRALENOR.Refresh();
            }
        }
        /// <summary>
        /// Verifica l'impianto e, se corretto, lancia il calcolo idraulico mostrandone i risultati
        /// </summary>
        private void pbCalcoloIdraulico_Click(object sender, EventArgs e) {
            // Without the calculation control the button does nothing.
            if (calcoloDRALENOR != null) {
                // Saving first brings pending edits into the dataset and the file before the
                // network is checked.
                this.SalvaRete();
                bool flag = calcoloDRALENOR.VerificaImpianto();
                if (flag) {
                    string res = calcoloDRALENOR.CalcoloIdraulico();
                    // An empty result string shows nothing. With a result, the rows are saved
                    // again and the results form receives the three tables and the bill of
                    // materials read from the file.
                    if (res != string.Empty) {
                        // salvo la nuova rete
                        SalvaRete();

                        DataLayer layer = new DataLayer(Program.main_.fileName);
                        DataTable table = layer.GetDistintaBase(Definizioni.linguaCorrente);
                        Program.main_.MostraRisultati_form(res, dati_dataSet.RT_nodi, dati_dataSet.RT_nodidopo,
                            dati_dataSet.RT_generale, table, TipoOutput.CalcoloIdraulico, AlgoResource.ALG_RES_STR_REP_HYD__TITLE);
                    }
                }
            }
        }
        /// <summary>
        /// Stores the checked type in lowercase in the general row. When no radio is checked the
        /// stored value is left unchanged.
        /// </summary>
        private void rbRete_CheckedChanged(object sender, EventArgs e) {
            if (rbReteBianca.Checked) {
                rwGenerale["TipoRete"] = "bianca";
            }
            if (rbReteNera.Checked) {
                rwGenerale["TipoRete"] = "nera";
            }
            if (rbReteMista.Checked) {
                rwGenerale["TipoRete"] = "mista";
            }
                        
            // The rainwater settings hide only for a foul-water ("nera") network; they show for
            // "bianca" and "mista".
            tableLayoutReteBianca.Visible = !rbReteNera.Checked;
            if (impiantoDRALENOR != null) {
                impiantoDRALENOR.Refresh();
            }
        }
        /// <summary>
        /// Evento scatenato quando si clicca sulla casella della PORTATA MEDIA (NERA) di un nodo.
        /// Viene lanciato il form per il calcolo della portata via abitanti equivalenti.
        /// Se OK vengono riempite le varie caselle con i dati corrispondenti.
        /// </summary>
        private void tbPortataAbitantiEquivalenti_Click(object sender, EventArgs e) {
            if (impiantoDRALENOR != null) {
                impiantoDRALENOR.Focus();
            }
            // The dialog works on the active node row, and the fields are updated only on OK.
            FormPortataNeraAbitantiEquivalenti form = new FormPortataNeraAbitantiEquivalenti(Program.main_.fileName, rwDati);
            if (form.ShowDialog() == DialogResult.OK) {
                // Ora che ho ottenuto il valore della portata nera e gli altri valori che ho di seguito elencato li visualizzo allineandoli nei rispettivi textBox.
                tbDotazioneIdrica.Visible = true;
                tbCoefficenteAfflussoRete.Visible = true;
                tbCoefficentePuntaGiornaliero.Visible = true;
                tbCoefficentePuntaOriario.Visible = true;
                tbPortataNeraMedia.Visible = true;
                tbNumeroAbitantiEquivalenti.Visible = true;

                // The computed flow goes into the read-only box, and the parameters behind it go
                // into hidden bound boxes, so all of them are stored in the node row.
                tbPortataAbitantiEquivalenti.Text = form.fPortataNera.ToString();
                tbDotazioneIdrica.Text = form.cbDotazioneIdrica.Valore.ToString();
                tbCoefficenteAfflussoRete.Text = form.tbCoefficenteAfflussoRete.Valore.ToString();
                tbCoefficentePuntaGiornaliero.Text = form.tbCoefficentePuntaGiornaliero.Valore.ToString();
                tbCoefficentePuntaOriario.Text = form.tbCoefficentePuntaOrario.Valore.ToString();
                tbPortataNeraMedia.Text = form.tbPortataNeraMedia.Text;
                tbNumeroAbitantiEquivalenti.Text = form.tbNumeroAbitantiEquivalenti.Valore.ToString();
                
                // Shows the hidden boxes, validates and hides them again, for the same reason as
                // in llBuckling_Click.
                this.ValidateChildren();

                tbDotazioneIdrica.Visible = false;
                tbCoefficenteAfflussoRete.Visible = false;
                tbCoefficentePuntaGiornaliero.Visible = false;
                tbCoefficentePuntaOriario.Visible = false;
                tbPortataNeraMedia.Visible = false;
                tbNumeroAbitantiEquivalenti.Visible = false;
            }
        }
        /// <summary>
        /// Evento scatenato quando si clicca sulla casella della PORTATA NERA di un nodo.
        /// Viene lanciato il form per il calcolo della portata col metodo delle unità di scarico.
        /// Se OK vengono riempite le varie caselle con i dati corrispondenti.
        /// </summary>
        private void tbPortataUnitaScarico_Click(object sender, EventArgs e) {
            if (impiantoDRALENOR != null) impiantoDRALENOR.Focus();
            // Same pattern as the equivalent-inhabitants flow, with the discharge units and the
            // frequency coefficient as the hidden values.
            FormPortataNeraUnitaScarico form = new FormPortataNeraUnitaScarico(Program.main_.fileName, rwDati);
            if ( form.ShowDialog() == DialogResult.OK) {
                // Ora che ho ottenuto il valore della portata nera e gli altri valori che ho di seguito elencato li visualizzo allineandoli nei rispettivi textBox.
                tbTotaleApparecchiIdrosanitari.Visible = true;
                tbCoefficenteFrequenza.Visible = true;
                
                tbPortataUnitaScarico.Text = form.fPortataNera.ToString();
                tbTotaleApparecchiIdrosanitari.Text = form.tbUnitaScarico.Valore.ToString();
                tbCoefficenteFrequenza.Text = form.cbCoefficenteFrequenza.Valore.ToString();

                this.ValidateChildren();

                tbTotaleApparecchiIdrosanitari.Visible = false;
                tbCoefficenteFrequenza.Visible = false;
            }
        }
        private void linkRicoprimento_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The cover check also gets the whole network table, not only the active row.
            FormVerificaRicoprimento form = new FormVerificaRicoprimento(Program.main_.fileName, rwDati, rete);
            form.ShowDialog();
        }
        #endregion
        #region Metodi di interfaccia dati/visualizzazione
        /// <summary>
        /// Shows the general settings by loading row 0 of RT_generale.
        /// </summary>
        public void CaricaDatiGenerali() {
            CaricaDati(rwGenerale);
        }
        /// <summary>
        /// Moves the whole panel onto one row. It stores the row, moves the node binding source to
        /// the row's guid, syncs the network-type radios and shows only the tab for that element
        /// type.
        /// </summary>
        internal void CaricaDati(DataRow rw) {
            rwDati = rw;
            // trovo la posizione del nodo scelto
            int pos = nodi_bindingSource.Find("guid", rw["guid"]);
            nodi_bindingSource.Position = pos;

            // Setting Checked raises rbRete_CheckedChanged, which writes the same value back. An
            // unknown type leaves all three radios unchecked.
            string sTipoRete = rwGenerale["TipoRete"].ToString().ToLower();
            rbReteBianca.Checked = sTipoRete == "bianca";
            rbReteNera.Checked = sTipoRete == "nera";
            rbReteMista.Checked = sTipoRete == "mista";

            // For example, a row with tipo "n" in a "bianca" network opens the node tab with the
            // rainwater block shown and the foul-water block hidden.
            switch (rwDati["tipo"].ToString().ToUpper()) {
                case "N": // Nodo
                    tipo = TipoElemento.nodo;
                    tabPageNodo.Text = AlgoResource.nodo + " " + rwDati["nome"].ToString();
                    ShowTabPage(tabPageNodo);
                    tabControl1.SelectedTab = tabPageNodo;
                    HideTabPage(tabPageRamo);
                    // "bianca" hides the foul-water block, "nera" hides the rainwater block, and
                    // "mista" shows both.
                    tableLayoutNodoNera.Visible = sTipoRete != "bianca";
                    tableLayoutNodoBianca.Visible = sTipoRete != "nera";
                    tableLayoutAltriIngressi.Visible = true;
                    // A node with codTipo "REC" hides all three input blocks, whatever the network
                    // type.
                    if (rwDati["codTipo"].ToString() == "REC") {
                        tableLayoutNodoNera.Visible = false;
                        tableLayoutNodoBianca.Visible = false;
                        tableLayoutAltriIngressi.Visible = false;
                    }
                    break;
                case "R": // Ramo
                    tipo = TipoElemento.ramo;
                    tabPageRamo.Text = AlgoResource.ramo + " " + rwDati["nome"].ToString();
                    ShowTabPage(tabPageRamo);
                    tabControl1.SelectedTab = tabPageRamo;
                    HideTabPage(tabPageNodo);
                    // The branch product list is rebuilt every time a branch is loaded.
                    CaricaProdottiRamo();
                    break;
                case "G": // GENERALE
                    tipo = TipoElemento.impianto;
                    // The general row shows the calculation panel and the network tab, and takes
                    // the node and branch tabs off the tab control.
                    panelCalcolo1.Visible = true;
                    tabControl1.SelectedTab = tabPageRete;
                    tableLayoutReteBianca.Visible = sTipoRete != "nera";
                    HideTabPage(tabPageRamo);
                    HideTabPage(tabPageNodo);
                    break;
            }
        }
        /// <summary>
        /// Lists the products tied to the active branch. Labels come from the catalog tree of the
        /// Home control, as "&lt;catalog text&gt; (&lt;quantita&gt;)", for example "Tappo (3)".
        /// </summary>
        private void CaricaProdottiRamo() {
            DataLayer layer = new DataLayer(Program.main_.fileName);
            DataTable table = layer.GetProdottiAssociati(rwDati["guid"].ToString(), Definizioni.linguaCorrente);
            treeViewProdottiRamo.Nodes.Clear();
            treeViewProdottiRamo.SuspendLayout();
            Home home = (Home)Program.main_.TrovaControllo(Definizioni.home);
            // A Home is built only when none exists and there are rows to label. With no rows the
            // loop never reads home, so it may stay null.
            if (home == null && table.Rows.Count > 0) {
                home = new Home(true);
            }
            TreeNode[] treeNodeSel;
            string descTreeNode;
            TreeNode treeNode;
            foreach (DataRow rw in table.Rows) {
                
                // Takes the first tree node whose Name equals the product GUID, so each associated
                // product is expected to appear in the catalog.
                treeNodeSel = home.treeViewCatalogo.Nodes.Find(rw["guidProdotto"].ToString(), true);
                descTreeNode = treeNodeSel[0].Text + " (" + rw["quantita"].ToString() + ")";
                treeNode = new TreeNode(descTreeNode);
                treeNode.Name = rw["guidProdotto"].ToString();
                treeNode.Tag = rw["guidProdotto"].ToString();
                treeViewProdottiRamo.Nodes.Add(treeNode);
                
            }
            treeViewProdottiRamo.ResumeLayout();
        }
        /// <summary>
        /// Removing a page that is not there is skipped.
        /// </summary>
        private void HideTabPage(TabPage tp) {
            if (tabControl1.TabPages.Contains(tp)) {
                tabControl1.TabPages.Remove(tp);
            }
        }
        /// <summary>
        /// A page is added back at the end of the tab list, so the tab order depends on the order
        /// the pages were shown in.
        /// </summary>
        private void ShowTabPage(TabPage tp) {
            if (!tabControl1.Controls.Contains(tp)) {
                tabControl1.Controls.Add(tp);
                // sotto Mono una scheda staccata durante il Selected dell'host torna con i binding inattivi
                tp.BindingContext = BindingContext;
            }
        }

        /// <summary>
        /// Writes nodes, general settings and branches in that order. Each binding source is put
        /// back where it was, so the panel keeps showing the same row.
        /// </summary>
        internal void SalvaRete() {
            int pos = nodi_bindingSource.Position;
            // Assigning Position makes the currency manager end the pending edit. Values typed in
            // bound controls then reach the DataRow before Update writes the table. The saved
            // position is restored afterwards. The single network row ends its edit with EndEdit,
            // since under Mono Position = -1 leaves it in edit.
            nodi_bindingSource.Position = -1;
            rt_nodi_TableAdapter.Update(dati_dataSet.RT_nodi);
            nodi_bindingSource.Position = pos;
            // The general source is closed with EndEdit, as the existing note explains.
            pos = generale_bindingSource.Position;
            generale_bindingSource.EndEdit();
            rt_generale_TableAdapter.Update(dati_dataSet.RT_generale);
            generale_bindingSource.Position = pos;
            // The branch source follows the same pattern as the node source.
            pos = rami_bindingSource.Position;
            rami_bindingSource.Position = -1;
            rt_nodidopo_TableAdapter.Update(dati_dataSet.RT_nodidopo);
            rami_bindingSource.Position = pos;
            // More than one network row means the network holds at least one node or branch
            // besides its settings.
            if (rete.Rows.Count > 1) {
                // imposto il documento come modificato in quanto ha almeno un nodo o un ramo ed impostazioni fatte sulla rete.
                Program.main_.documentoModificato = true;
            }
        }
        /// <summary>
        /// Points all three table adapters at the current working file through an OLE DB connection
        /// string, then fills the tables. ClearBeforeFill is set on each adapter, so earlier rows
        /// are dropped first.
        /// </summary>
        internal void CaricaRete() {
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Program.main_.fileName;
            rt_nodi_TableAdapter.Connection.ConnectionString = connectionString;
            rt_generale_TableAdapter.Connection.ConnectionString = connectionString;
            rt_nodidopo_TableAdapter.Connection.ConnectionString = connectionString;
            rt_generale_TableAdapter.Fill(dati_dataSet.RT_generale);
            rt_nodi_TableAdapter.Fill(dati_dataSet.RT_nodi);
            rt_nodidopo_TableAdapter.Fill(dati_dataSet.RT_nodidopo);
            DataLayer layer = new DataLayer(Program.main_.fileName);
            collegamenti = layer.GetCollegamenti();
            // An empty or DBNull network name gives "" from ToString, and a new file then gets the
            // default calculation name.
            if (string.IsNullOrEmpty(rwGenerale["NomeRete"].ToString())) rwGenerale["NomeRete"] = AlgoResource.NuovoCalcolo;
        }
        #endregion
        #region Altri metodi di interfaccia con la rete
        /// <summary>
        /// Passando una riga (aderente al tracciato di connessione) viene ricreata la connessione Nodo-Ramo-Nodo e restituita la riga del nodo a cui è afferente il ramo
        /// </summary>
        public DataRow Get_NodoFiglio_da_Ramo(DataRow rwRamo) {
            // Looks the branch up by its GUID and returns the node row where it ends.
            return Get_NodoFiglio_da_Ramo(rwRamo["guid"].ToString());
        }
        /// <summary>
        /// Passando una stringa (guid del ramo) viene ricreata la connessione Nodo-Ramo-Nodo e restituita la riga del nodo a cui è afferente il ramo
        /// </summary>
        public DataRow Get_NodoFiglio_da_Ramo(string guidRamo) {
            // The branch must exist: with no match, rw[0] throws. Its coddopo column is then
            // looked up in the network table.
            DataRow[] rw = rami.Select("guid = '" + guidRamo + "'");
            DataRow[] rwRamo = rete.Select(" guid = '" + rw[0]["coddopo"].ToString() + "'");
            return rwRamo[0];
        }
        /// <summary>
        /// Passando una riga di un nodo (inteso inizio di un ramo) viene restituito il ramo ad esso afferente
        /// </summary>
        public DataRow Get_RamoFiglio_da_Nodo(DataRow rwNodo) {
            // Returns the branch that starts at the node.
            return Get_RamoFiglio_da_Nodo(rwNodo["guid"].ToString());
        }
        /// <summary>
        /// Passando una riga di un nodo (inteso inizio di un ramo) viene restituito il ramo ad esso afferente
        /// </summary>
        public DataRow Get_RamoFiglio_da_Nodo(string guidNodo) {
            // When several branches start at the node, only the first one found is returned, and a
            // node with none throws on rw[0].
            DataRow[] rw = rami.Select("codnodo = '" + guidNodo + "'");
            DataRow[] rwRamo = rete.Select(" guid = '" + rw[0]["guid"].ToString() + "'");
            return rwRamo[0];
        }
        /// <summary>
        /// Passando una riga di un nodo (inteso fine di un ramo) viene restituito il ramo/i ad esso afferenti
        /// </summary>
        public DataRow[] Get_RamiPadre_da_Nodo(DataRow rwNodo) {
            // Returns every branch that ends at the node.
            return Get_RamiPadre_da_Nodo(rwNodo["guid"].ToString());
        }
        /// <summary>
        /// Passando una riga di un nodo (inteso fine di un ramo) viene restituito il ramo/i ad esso afferenti
        /// </summary>
        public DataRow[] Get_RamiPadre_da_Nodo(string guidNodo) {
            // With no incoming branch the filter stays empty and an empty array is returned,
            // since rete.Select("") would return every current row of the table.
            DataRow[] rw = rami.Select("coddopo = '" + guidNodo + "'");
            // Joins one equality per branch with OR. For two branches a and b this gives " guid =
            // 'a' OR guid = 'b' OR" before trimming.
            string ss = string.Empty;
            for (int i = 0; i < rw.Length; i++) {
                ss += " guid = '" + rw[i]["guid"].ToString() + "' OR"; 
            }
            if (!string.IsNullOrEmpty(ss)) {
                // TrimEnd drops the final "OR" and stops at the space before it, because the
                // closing quote shields the GUID itself.
                ss = ss.TrimEnd('O', 'R');
            }
            DataRow[] rwRami = string.IsNullOrEmpty(ss) ? new DataRow[0] : rete.Select(ss);
            return rwRami;
        }        
        #endregion
        #region Metodi istanziati automaticamente
        /// <summary>
        /// These empty methods are subscribed in InitializeComponent; removing one without its
        /// subscription stops the project from compiling.
        /// </summary>
        private void textBox3_TextChanged(object sender, EventArgs e) {
        }
        private void textBox8_TextChanged(object sender, EventArgs e) {
        }
        private void textBox11_TextChanged(object sender, EventArgs e) {
        }
        private void textBox13_TextChanged(object sender, EventArgs e) {
        }
        private void textBox19_TextChanged(object sender, EventArgs e) {
        }
        #endregion
        /// <summary>
        /// Opens the materials help page, with the path built the same way as in
        /// pbHelpProprieta_Click.
        /// </summary>
        private void pbMateriali_Click(object sender, EventArgs e) {
            string file = string.Empty;
            file = Application.ExecutablePath.ToLower().Replace("norrivex.exe", "Manuale\\" + Definizioni.linguaCorrente + "\\materiali.htm");
            FormHelp form = new FormHelp(file);
            form.ShowDialog();
        }

        /// <summary>
        /// Empty, but subscribed to the node tab's Click in InitializeComponent.
        /// </summary>
        private void tabPageNodo_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Empty, but subscribed to label4's Click in InitializeComponent.
        /// </summary>
        private void label4_Click(object sender, EventArgs e) {

        }
    }
}
