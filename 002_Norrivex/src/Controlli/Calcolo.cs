/*
 * Hosts the network-design screen: it sets up the palette trees for drag and drop, checks the
 * network's input data, sizes the pipe of every branch and writes an HTML report. Input lives in
 * the proprietà control, whose rwGenerale row holds network-wide values and whose rete and rami
 * tables hold nodes and branches; the checks read them and the sizing writes results back into
 * rete rows. VerificaImpianto fills listViewAvvisi with messages whose Tag carries an element
 * guid, and clicking such a message selects that element in impiantoDRALENOR. CalcoloIdraulico
 * loads the diameter catalogue, walks a calculation order and calls CalcoloIdraulicoRamo per
 * branch, each branch reading values stored earlier on other branches, then hands over to
 * GeneraFileRisultati and returns the report path.
 */
using Norrivex.Classi;
using Norrivex.Forms;
using Norrivex.Resources;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Norrivex.Controlli
{
    public partial class Calcolo : UserControl
    {
        /// <summary>
        /// Pipe catalogue loaded by CalcoloIdraulico and filtered per branch by material and SN in
        /// CalcoloIdraulicoRamo; it stays null until CalcoloIdraulico has run, so
        /// CalcoloIdraulicoRamo called on its own first would throw at its Select.
        /// </summary>
        DataTable diametriInterni;
        public Calcolo()
        {
            // Builds the child controls declared in the designer part; handlers for the trees, the
            // warnings panel and help are attached later in OnLoad.
            InitializeComponent();
        }

        /// <summary>
        /// Finishes setup once the control is loaded: sets the palette icons and subscribes the
        /// drag, click and help handlers.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            /// si dice ad Norrivex in che stato è il controllo corrente
            this.Name = Definizioni.calcolo;
            // ExpandAll shows the palette's child items, and clearing SelectedNode leaves no entry
            // highlighted at start.
            this.treeViewNodi.ExpandAll();
            this.treeViewNodi.SelectedNode = null;
            // Indexes point into imageListElementi as keyed in the designer: 4 is immissione2.png,
            // 6 incrocio_ico.png, 5 recapito_ico.png and 7 condotto_ico.png, so the three node
            // entries must keep this order for the icons to match.
            this.treeViewNodi.Nodes[0].ImageIndex = 4;
            this.treeViewNodi.Nodes[1].ImageIndex = 6;
            this.treeViewNodi.Nodes[2].ImageIndex = 5;
            this.treeViewRami.Name = Definizioni.treeViewRami;
            this.treeViewRami.Nodes[0].ImageIndex = 7;
            // Only drag start and the Move effect are handled on the two trees; no DragDrop
            // handler is attached to either tree in this control.
            this.treeViewRami.DragEnter += new DragEventHandler(treeViewRami_DragEnter);
            this.treeViewRami.ItemDrag += new ItemDragEventHandler(treeViewRami_ItemDrag);
            this.treeViewNodi.DragEnter += new DragEventHandler(treeViewNodi_DragEnter);
            this.treeViewNodi.ItemDrag += new ItemDragEventHandler(treeViewNodi_ItemDrag);
            this.pbChiudiAvvisi.Click += new EventHandler(pbChiudiAvvisi_Click);
            this.listViewAvvisi.Click += new EventHandler(listViewAvvisi_Click);
            this.pbHelpComponenti.Click += new EventHandler(pbHelpComponenti_Click);
            // HelpRequested is raised on F1 and opens the network-calculation page of the manual.
            this.HelpRequested += new HelpEventHandler(Calcolo_HelpRequested);
        }

        void Calcolo_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // ExecutablePath is lowercased first so the lowercase literal "norrivex.exe" matches
            // however the file name is cased, and it is then replaced by the manual page for the
            // current language. Example: C:\App\Norrivex.exe becomes
            // c:\app\Manuale\<lang>\calcolo_rete.htm.
            string path = Application.ExecutablePath.ToLower().Replace("norrivex.exe", "Manuale\\" + Definizioni.linguaCorrente + "\\calcolo_rete.htm");
            // The help form is modal, so this screen waits until it is closed.
            FormHelp frm = new FormHelp(path);
            frm.ShowDialog();
        }

        /// <summary>
        /// Starts a Move drag carrying the TreeNode itself as the data, so whatever receives the
        /// drop gets the palette node.
        /// </summary>
        private void treeViewNodi_ItemDrag(object sender, ItemDragEventArgs e)
        {
            this.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// Accepts anything dragged over the node tree as a Move, so a drag started there shows the
        /// move cursor while still over its source.
        /// </summary>
        private void treeViewNodi_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void treeViewRami_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Branch drags are allowed only while the first branch entry is drawn in black; with
            // any other ForeColor the drag is ignored.
            if (this.treeViewRami.Nodes[0].ForeColor != Color.Black)
                return;
            this.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        private void treeViewRami_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Only hides the warnings panel; its items stay until the next VerificaImpianto, which
        /// clears them and shows the panel again.
        /// </summary>
        private void pbChiudiAvvisi_Click(object sender, EventArgs e)
        {
            this.panelEstesoAvvisi.Visible = false;
        }

        private void listViewAvvisi_Click(object sender, EventArgs e)
        {
            // Items added as plain strings (general-data errors, the summary line) have a null Tag
            // and return here; the header of the multiple-outlet list has an empty Tag and is
            // skipped by the IsNullOrEmpty test; every other item carries an element guid.
            if (listViewAvvisi.SelectedIndices.Count > 0)
            {
                if (listViewAvvisi.SelectedItems[0].Tag == null)
                    return;
                string guidElemento = listViewAvvisi.SelectedItems[0].Tag.ToString();
                if (!String.IsNullOrEmpty(guidElemento))
                {
                    // The guid is resolved to its row in the drawing and that element is selected,
                    // taking the user to the element the message is about.
                    DataRow rwElemento = impiantoDRALENOR.TrovaElementoDaGuid(guidElemento);
                    impiantoDRALENOR.SelezionaElemento(rwElemento);
                }
            }
        }

        /// <summary>
        /// Same path scheme as the F1 handler, opening the components-panel page instead.
        /// </summary>
        private void pbHelpComponenti_Click(object sender, EventArgs e)
        {
            string path = Application.ExecutablePath.ToLower().Replace("norrivex.exe", "Manuale\\" + Definizioni.linguaCorrente + "\\pannellocomponenti.htm");
            FormHelp frm = new FormHelp(path);
            frm.ShowDialog();
        }

        /// <summary>
        /// Checks the input before a calculation, lists every problem in listViewAvvisi and returns
        /// false when at least one error was found. Checks run in order: general data (white or
        /// mixed networks only), number of outlets, node catchment data, then each branch. Each
        /// failing check adds items and raises totErrori by one. The panel is shown and emptied
        /// first, so earlier messages, including those from a calculation, are discarded.
        /// </summary>
        public bool VerificaImpianto()
        {
            this.panelEstesoAvvisi.Visible = true;
            listViewAvvisi.Items.Clear();
            // A new 12-point font in the control's own family is applied to the list on every run.
            listViewAvvisi.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Regular);
            bool tuttoOk = true;
            ListViewItem item = null;
            int totErrori = 0;
            int totAvvisi = 0;

            // Proprietà generali
            bool fognaOFogNat = ((proprietà.rwGenerale["tipoRete"].ToString().ToLower() == "bianca") || (proprietà.rwGenerale["tipoRete"].ToString().ToLower() == "mista"));
            // fognaOFogNat is true for "bianca" or "mista" in any letter case; only then are
            // return time, hourly coefficient and n required. A "nera" network skips these checks
            // and the node checks below.
            if (fognaOFogNat)
            {
                double tempoRit = 0;
                double coeffPluv = 0;
                double coeffN = 0;
                // DBNull leaves the value at 0 and a non-numeric value throws into the catch, so
                // missing, unreadable and explicit zero values all end at 0 and are reported as
                // errors.
                try { if (proprietà.rwGenerale["TempoRitorno"] != DBNull.Value) tempoRit = Convert.ToDouble(proprietà.rwGenerale["TempoRitorno"]); }
                catch { tempoRit = 0; }
                if (tempoRit == 0)
                {
                    tuttoOk = false;
                    totErrori++;
                    listViewAvvisi.Items.Add(AlgoResource.ALG_RES_STR__124);
                }
                try { if (proprietà.rwGenerale["CoefficentePluviometricoOrario"] != DBNull.Value) coeffPluv = Convert.ToDouble(proprietà.rwGenerale["CoefficentePluviometricoOrario"]); }
                catch { coeffPluv = 0; }
                if (coeffPluv == 0)
                {
                    tuttoOk = false;
                    totErrori++;
                    listViewAvvisi.Items.Add(AlgoResource.ALG_RES_STR__125);
                }
                try { if (proprietà.rwGenerale["CoefficenteN"] != DBNull.Value) coeffN = Convert.ToDouble(proprietà.rwGenerale["CoefficenteN"]); }
                catch { coeffN = 0; }
                if (coeffN == 0)
                {
                    tuttoOk = false;
                    totErrori++;
                    listViewAvvisi.Items.Add(AlgoResource.ALG_RES_STR__126);
                }


            }

            // Impianto

            // numero di recapiti
            DataRow[] rowsRecapito = proprietà.rete.Select("codTipo = 'REC'");
            // Outlets are rete rows with codTipo 'REC'; having none counts as one error.
            if (rowsRecapito.Length == 0)
            {
                listViewAvvisi.Items.Add(AlgoResource.ALG_RES_STR__127);
                tuttoOk = false;
                totErrori++;
            }
            // numero di recapiti
            if (rowsRecapito.Length > 1)
            {
                // More than one outlet is also a single error: a header item with image 1 of
                // imageListAvvisi and an empty Tag, then one item per outlet showing its nome with
                // its guid as Tag so each can be clicked. Example: three outlets add four items
                // but totErrori grows by one.
                item = new ListViewItem(AlgoResource.ALG_RES_STR__128, 1);
                item.Tag = String.Empty;
                listViewAvvisi.Items.Add(item);
                for (int i = 0; i < rowsRecapito.Length; i++)
                {
                    DataRow rw = rowsRecapito[i];
                    item = new ListViewItem(rw["nome"].ToString(), -1);
                    item.Tag = rw["guid"].ToString();
                    listViewAvvisi.Items.Add(item);
                }
                tuttoOk = false;
                totErrori++;
            }
            // Nodi
            DataRow[] rows = proprietà.rete.Select("tipo = 'N'");
            // Nodes are rete rows with tipo 'N'; for white or mixed networks their three catchment
            // values must be either all set or all zero.
            foreach (DataRow rw in rows)
            {
                // elementi del nodo in Fognatura o mista
                if (fognaOFogNat)
                {
                    // Each value falls back to 0 when the cell is DBNull or not numeric, the same
                    // as an explicit 0.
                    double areaSott;
                    try { areaSott = Convert.ToDouble(rw["nodo_AreaSottesa"]); }
                    catch { areaSott = 0; }
                    double coeffDef;
                    try { coeffDef = Convert.ToDouble(rw["nodo_CoefficenteDeflusso"]); }
                    catch { coeffDef = 0; }
                    double tempoIng;
                    try { tempoIng = Convert.ToDouble(rw["nodo_TempoIngressoRete"]); }
                    catch { tempoIng = 0; }
                    // A node with all three values at 0 is accepted as having no catchment; once
                    // any is non-zero the others become mandatory. Example: area 1.5, runoff
                    // coefficient 0, entry time 0 gives two errors, one per zero field, each
                    // tagged with the node guid.
                    if (areaSott != 0 || coeffDef != 0 || tempoIng != 0)
                    {
                        if (areaSott == 0)
                        {
                            // Message text is ALG_RES_STR__129, then the node name, then a suffix
                            // naming the missing field.
                            item = new ListViewItem(AlgoResource.ALG_RES_STR__129 + rw["Nome"].ToString() + " " + AlgoResource.ALG_RES_STR__130, -1);
                            item.Tag = rw["guid"].ToString();
                            listViewAvvisi.Items.Add(item);
                            tuttoOk = false;
                            totErrori++;
                        }
                        if (coeffDef == 0)
                        {
                            item = new ListViewItem(AlgoResource.ALG_RES_STR__129 + rw["Nome"].ToString() + " " + AlgoResource.ALG_RES_STR__131, -1);
                            item.Tag = rw["guid"].ToString();
                            listViewAvvisi.Items.Add(item);
                            tuttoOk = false;
                            totErrori++;
                        }
                        if (tempoIng == 0)
                        {
                            item = new ListViewItem(AlgoResource.ALG_RES_STR__129 + rw["Nome"].ToString() + " " + AlgoResource.ALG_RES_STR__132, -1);
                            item.Tag = rw["guid"].ToString();
                            listViewAvvisi.Items.Add(item);
                            tuttoOk = false;
                            totErrori++;
                        }
                    }
                }
            }

            // Rami

            string materialeDefault;
            // Network defaults for material, stiffness and roughness stand in for branches that
            // leave these empty; ToString on a DBNull cell yields an empty string, so this catch
            // only covers a missing column.
            try { materialeDefault = proprietà.rwGenerale["MaterialeD"].ToString(); }
            catch { materialeDefault = String.Empty; }

            string rigidezzaDefault;
            try { rigidezzaDefault = proprietà.rwGenerale["RigidezzaD"].ToString(); }
            catch { rigidezzaDefault = String.Empty; }

            // A roughness default that is missing or not numeric becomes 0.
            double scabrezzaDefault;
            try { scabrezzaDefault = Convert.ToDouble(proprietà.rwGenerale["ScabrezzaD"]); }
            catch { scabrezzaDefault = 0; }

            // Branches are rete rows with tipo 'R'; every branch is checked and each can add up to
            // seven errors.
            rows = proprietà.rete.Select("tipo = 'R'");
            foreach (DataRow rw in rows)
            {
                // verifico che siano in accordo le Vmax e Vmin
                double lunghezza, pendenza, scabrezza, gradoRiemp, Vmin, Vmax;
                // MATERIALE
                string materiale = materialeDefault;
                // ToString does not throw on DBNull, so an empty cell gives an empty string here,
                // not the default; the test further down reports that only when the default is
                // empty too.
                try { materiale = rw["ramo_materiale"].ToString(); }
                catch { materiale = materialeDefault; }
                // RIGIDEZZA
                string rigidezza = rigidezzaDefault;
                try { rigidezza = rw["ramo_rigidezza"].ToString(); }
                catch { rigidezza = rigidezzaDefault; }
                // LUNGHEZZA
                try { lunghezza = Convert.ToDouble(rw["ramo_lunghezza"]); }
                catch { lunghezza = 0; }
                // PENDENZA
                try { pendenza = Convert.ToDouble(rw["ramo_pendenza"]); }
                catch { pendenza = 0; }
                // SCABREZZA
                try { scabrezza = Convert.ToDouble(rw["ramo_scabrezza"]); }
                catch { scabrezza = scabrezzaDefault; }
                // RIEMPIMENTO
                try { gradoRiemp = Convert.ToDouble(rw["ramo_gradoRiempimento"]); }
                catch { gradoRiemp = 0; }
                // VMIN
                try { Vmin = Convert.ToDouble(rw["ramo_Vmin"]); }
                catch { Vmin = -999999999999999.0; }
                // VMAX
                try { Vmax = Convert.ToDouble(rw["ramo_Vmax"]); }
                catch { Vmax = 999999999999999.0; }



                // Missing limits become -999999999999999 and 999999999999999, so a branch with
                // neither limit, or only one, passes; the error appears only when both are given
                // and Vmax is not above Vmin. Example: Vmin 0.5 with Vmax 0.5 is reported, Vmin
                // 0.5 with no Vmax is not.
                if (Vmax <= Vmin)
                {
                    item = new ListViewItem("Intervallo velocità incongruente per il ramo : " + rw["Nome"].ToString(), -1);
                    item.Tag = rw["guid"].ToString();
                    listViewAvvisi.Items.Add(item);
                    tuttoOk = false;
                    totErrori++;
                }
                // Length, slope and fill level fall back to 0 when missing or unreadable, so each
                // of these tests covers both a blank and an explicit zero.
                if (lunghezza == 0)
                {
                    item = new ListViewItem("Lunghezza non definita sul ramo : " + rw["Nome"].ToString(), -1);
                    item.Tag = rw["guid"].ToString();
                    listViewAvvisi.Items.Add(item);
                    tuttoOk = false;
                    totErrori++;
                }
                if (pendenza == 0)
                {
                    item = new ListViewItem("Pendenza non definita sul ramo : " + rw["Nome"].ToString(), -1);
                    item.Tag = rw["guid"].ToString();
                    listViewAvvisi.Items.Add(item);
                    tuttoOk = false;
                    totErrori++;
                }
                if (gradoRiemp == 0)
                {
                    item = new ListViewItem("Grado di Riempimento non definito sul ramo : " + rw["Nome"].ToString(), -1);
                    item.Tag = rw["guid"].ToString();
                    listViewAvvisi.Items.Add(item);
                    tuttoOk = false;
                    totErrori++;
                }
                // scabrezza is 0 when the branch value is 0, or when it is missing or unreadable
                // and the default is also missing or 0.
                if (scabrezza == 0)
                {
                    item = new ListViewItem("Scabrezza non definita sul ramo : " + rw["Nome"].ToString() + "- Scabrezza di default non definita", -1);
                    item.Tag = rw["guid"].ToString();
                    listViewAvvisi.Items.Add(item);
                    tuttoOk = false;
                    totErrori++;
                }
                // Material is reported only when both the branch value and the network default are
                // empty; CalcoloIdraulicoRamo applies the same fallback when it picks diameters.
                if (materiale == String.Empty && materialeDefault == String.Empty)
                {
                    item = new ListViewItem("Materiale non definito sul ramo : " + rw["Nome"].ToString() + "- Materiale di default non definito.", -1);
                    item.Tag = rw["guid"].ToString();
                    listViewAvvisi.Items.Add(item);
                    tuttoOk = false;
                    totErrori++;
                }
                if (rigidezza == String.Empty && rigidezzaDefault == String.Empty)
                {
                    item = new ListViewItem("Rigidezza non definita sul ramo : " + rw["Nome"].ToString() + "- Rigidezza di default non definita.", -1);
                    item.Tag = rw["guid"].ToString();
                    listViewAvvisi.Items.Add(item);
                    tuttoOk = false;
                    totErrori++;
                }



            }

            // Summary line: the singular text for exactly one error, otherwise a format string
            // filled with the count; the warnings part is built the same way from totAvvisi.
            // Example: 3 errors uses String.Format(totale_errori, 3).
            string str = AlgoResource.verifica_completata + String.Empty;
            str += (totErrori == 1 ? AlgoResource.totale_errore : String.Format(AlgoResource.totale_errori, totErrori)) + String.Empty + ",";
            str += (totAvvisi == 1 ? AlgoResource.totale_avviso : String.Format(AlgoResource.totale_avvisi, totAvvisi));

            // The summary is the last item and has no Tag, so clicking it does nothing.
            listViewAvvisi.Items.Add(str);
            // With the header hidden, the single column is stretched to the list's width so long
            // messages get the full row.
            listViewAvvisi.Columns[0].Width = listViewAvvisi.Width;

            return tuttoOk;
        }

        /// <summary>
        /// Sizes the whole network and returns the report path, or an empty string when a branch
        /// could not be sized or the order table has no rows. Each row of the order names a branch
        /// guid and its padre node guid; branches are processed in that order because each reads
        /// C_C, C_E, C_H and C_AF already stored on other branches.
        /// </summary>
        internal String CalcoloIdraulico()
        {
            DataLayer dl = new DataLayer(Program.main_.fileName);
            // Loaded before the loop because CalcoloIdraulicoRamo selects candidate diameters from
            // this table.
            diametriInterni = dl.GetDiametri();
            DataTable ordine_calcolo = dl.OttieneOrdineDiCalcolo();
            bool OK = false;
            foreach (DataRow rwOrdCalc in ordine_calcolo.Rows)
            {
                // Both rows are looked up by guid in proprietà.rete; taking element [0] throws
                // IndexOutOfRangeException if a guid from the order has no row there.
                DataRow[] foundRowsRamo = proprietà.rete.Select("guid = '" + rwOrdCalc["guid"].ToString() + "'");
                DataRow[] foundRowsNodoPadre = proprietà.rete.Select("guid = '" + rwOrdCalc["padre"].ToString() + "'");
                // OK holds the most recent branch's result, so after the loop it tells whether
                // every branch was sized.
                OK = CalcoloIdraulicoRamo(foundRowsRamo[0], foundRowsNodoPadre[0]);
                if (!OK)
                {
                    ListViewItem item = null;
                    // The failure message carries the branch guid so clicking it selects the
                    // branch; the loop stops at the first failure, and later branches keep
                    // whatever values they held before.
                    item = new ListViewItem(AlgoResource.impossiibile + foundRowsRamo[0]["NOME"].ToString(), -1);
                    item.Tag = foundRowsRamo[0]["guid"].ToString();
                    listViewAvvisi.Items.Add(item);
                    break;
                }
            }
            String path = String.Empty;
            if (OK)
            {
                // The report is written only when every branch succeeded.
                path = GeneraFileRisultati(ordine_calcolo);
            }
            return path;
        }

        /// <summary>
        /// Sizes one branch: it gathers inflow, area and runoff from the padre node and from the
        /// branches found through coddopo, derives the design flow, then tries catalogue diameters
        /// for the branch's material and SN until one carries that flow within the allowed fill
        /// level. On success it stores the outer diameter, the velocity and all C_ values on rwRamo
        /// for later branches and the report, and returns true; otherwise it returns false and
        /// writes none of the C_ columns.
        /// </summary>
        internal bool CalcoloIdraulicoRamo(DataRow rwRamo, DataRow rwNodoPadre)
        {
            bool OK = false;

            // B - Q CIRCOLANTE
            double C_B = 0;
            // FOGNATURA
            double Ca;
            try { Ca = Convert.ToDouble(rwNodoPadre["nodo_portataAbitantiEquivalenti"]); }
            catch { Ca = 0; }
            // NERA
            double Cb;
            try { Cb = Convert.ToDouble(rwNodoPadre["nodo_portataUnitaScarico"]); }
            catch { Cb = 0; }
            // ALTRI
            double Cc;
            try { Cc = Convert.ToDouble(rwNodoPadre["nodo_portataAltriIngressi"]); }
            catch { Cc = 0; }
            // CORREZIONE TIPO DI RETE
            if (proprietà.rwGenerale["TipoRete"].ToString().ToLower() == "bianca")
                Ca = 0;
            if (proprietà.rwGenerale["TipoRete"].ToString().ToLower() == "bianca")
                Cb = 0;
            // C_B is the node's own inflow; for a "bianca" network the two flows zeroed above are
            // dropped and only nodo_portataAltriIngressi counts. Example: 3 + 1 + 0.5 gives C_B =
            // 4.5 for a mixed network and 0.5 for a white one.
            C_B = Ca + Cb + Cc;
            // B_2)	Portata circolante relativa ai rami

            DataRow[] rows = proprietà.rami.Select("coddopo = '" + rwNodoPadre["guid"].ToString() + "'");
            // The rami rows whose coddopo is the padre node's guid are turned into one OR filter
            // over their guids, so their rete rows, which hold the stored results, come back from
            // a single Select.
            string query = String.Empty;
            int i;
            // Each guid appends " [guid] = '<g>' OR", and TrimEnd('O','R') strips the trailing OR.
            // Example: guids a and b give " [guid] = 'a' OR [guid] = 'b' OR", trimmed to " [guid]
            // = 'a' OR [guid] = 'b' ".
            for (i = 0; i < rows.Length; i++) query = query + " [guid] = '" + rows[i]["guid"].ToString() + "' OR";
            DataRow[] rowsRamiPadre = null;
            // With no matching branches the query stays empty and rowsRamiPadre stays null, so
            // every sum below uses only the node's own values.
            if (query != String.Empty)
            {
                query = query.TrimEnd('O', 'R');
                rowsRamiPadre = proprietà.rete.Select(query);
            }

            // C_C adds the stored C_C of each of those branches to C_B, so flow accumulates along
            // the order. Example: C_B 0.5 and two branches with C_C 4 and 2.5 give C_C = 7.
            double C_C = C_B;
            if (rowsRamiPadre != null)
                for (i = 0; i < rowsRamiPadre.Length; i++) C_C += Utilita.myDoubleConvert(rowsRamiPadre[i]["C_C"]);
            // C - Area sottesa
            double C_D = 0;
            try { C_D = Convert.ToDouble(rwNodoPadre["nodo_AreaSottesa"]); }
            catch { C_D = 0; }

            // C_E is the node's area C_D plus each branch's stored C_E, which already includes
            // what was summed into that branch.
            double C_E = C_D;
            if (rowsRamiPadre != null)
                for (i = 0; i < rowsRamiPadre.Length; i++) C_E += Utilita.myDoubleConvert(rowsRamiPadre[i]["C_E"]);
            // F - Coefficente di deflusso
            double C_G = 0;
            try { C_G = Convert.ToDouble(rwNodoPadre["nodo_CoefficenteDeflusso"]); }
            catch { C_G = 0; }

            // C_H is node area times runoff coefficient; C_I starts from it, gains the C_H values
            // collected by CalcoloRicorsivoCoefficenteAfflussoCalcolo and is divided by C_E to
            // give an area-weighted coefficient. Example: node 2 × 0.5 = 1 and one branch with C_H
            // 1.2 and C_E 3 give C_E = 5 and C_I = 2.2 / 5 = 0.44. A zero C_E skips the division
            // and sets C_I to 0.
            double C_H = C_G * C_D;
            double C_I = C_H;
            if (rowsRamiPadre != null)
                CalcoloRicorsivoCoefficenteAfflussoCalcolo(rowsRamiPadre, ref C_I);
            if (C_E != 0)
                C_I = C_I / C_E;
            else
                C_I = 0;

            // tingresso
            double C_J = 0;
            try { C_J = Convert.ToDouble(rwNodoPadre["nodo_TempoIngressoRete"]); }
            catch { C_J = 0; }


            // sul ramo
            // Lunghezza del ramo
            double C_K = 0;
            // Branch length; 0 when missing or unreadable, a case VerificaImpianto reports.
            try { C_K = Convert.ToDouble(rwRamo["ramo_lunghezza"]); }
            catch { C_K = 0; }

            OK = false;

            double C_L = 0;
            double C_M = 0;
            double C_N = 0;
            double C_O = 0;
            double C_P = 0;
            double C_Q = 0;
            double C_R = 0;
            double C_S = 0;
            double C_T = 0;
            double C_U = 0;
            double C_V = 0;
            double C_W = 0;
            double C_X = 0;
            double C_Y = 0;
            double C_Z = 0;
            double C_AA = 0;
            double C_AB = 0;
            double C_AC = 0;
            double C_AF = 0;
            double C_AG = 0;
            double C_AH = 0;
            double C_AI = 0;
            double C_AJ = 0;
            double C_AK = 0;
            double C_AL = 0;
            double C_AM = 0;
            double C_AN = 0;
            double C_AO = 0;
            double C_AP = 0;
            double C_AQ = 0;

            // Empty material or SN on the branch falls back to the network defaults, the same rule
            // VerificaImpianto checks.
            string materiale = rwRamo["ramo_materiale"].ToString();
            string rigidezza = rwRamo["ramo_rigidezza"].ToString();
            if (String.IsNullOrEmpty(materiale)) materiale = proprietà.rwGenerale["MATERIALED"].ToString();
            if (String.IsNullOrEmpty(rigidezza)) rigidezza = proprietà.rwGenerale["RIGIDEZZAD"].ToString();


            // Candidates are catalogue rows matching material guid and SN, tried in the order
            // Select returns; the first that passes is kept. With no match the loop never runs, OK
            // stays false and the branch is not sized.
            DataRow[] rows2 = diametriInterni.Select("guidMateriale = '" + materiale + "' AND SN='" + rigidezza + "'");

            int i2;
            for (i2 = 0; i2 < rows2.Length; i2++)
            {
                // For each candidate C_L is DiametroInterno / 1000. Slope and fill level are
                // converted without a fallback, so a DBNull or non-numeric value throws out of the
                // method; roughness falls back to the network's scabrezzad; C_O and C_P are read
                // only to be stored.
                C_L = Convert.ToDouble(rows2[i2]["DiametroInterno"]) / 1000.0;
                C_M = Convert.ToDouble(rwRamo["ramo_pendenza"]);
                try { C_N = Convert.ToDouble(rwRamo["ramo_scabrezza"]); }
                catch { C_N = Convert.ToDouble(proprietà.rwGenerale["scabrezzad"]); }
                try { C_O = Convert.ToDouble(rwRamo["ramo_vmin"]); }
                catch { C_O = 0; }
                try { C_P = Convert.ToDouble(rwRamo["ramo_vmax"]); }
                catch { C_P = 0; }
                C_Q = Convert.ToDouble(rwRamo["ramo_gradoRiempimento"]);

                // Full-section geometry: with C_U = C_L and C_R = C_L / 2, the angle C_V =
                // 2·acos(1 − 2) = 2π, so C_W = C_R²(2π − sin 2π) / 2 = π·C_R² is the full area,
                // C_X = 2π·C_R the full perimeter and C_Y their ratio C_R / 2. Example: C_L 0.4
                // gives C_R 0.2, C_W ≈ 0.1257, C_X ≈ 1.2566 and C_Y = 0.1.
                C_R = C_L / 2.0;
                C_S = C_N;
                C_T = 1;
                C_U = C_T * C_L;
                C_V = 2 * Math.Acos(1 - (C_U / C_R));
                C_W = C_R * C_R * (C_V - Math.Sin(C_V)) / 2.0;
                C_X = C_R * C_V;
                C_Y = C_W / C_X;
                // C_Y^(1/6) · C_Y^(1/2) equals C_Y^(2/3) and the slope is divided by 100 before
                // its square root, so C_Z = C_W · roughness · C_Y^(2/3) · √(C_M / 100). C_AA is
                // C_Z × 1000 and C_AB is C_Z / C_W.
                double C_Z2 = 1.0 / 6.0;
                double C_AA2 = C_M / 100.0;
                C_Z = C_W * C_S * Math.Pow(C_Y, C_Z2) * Math.Pow(C_Y, 0.5) * Math.Pow(C_AA2, 0.5);
                C_AA = C_Z * 1000.0;
                C_AB = C_Z / C_W;
                // C_AC = C_K / C_AB / 60. Example: length 120 with C_AB 2 gives 120 / 2 / 60 = 1.
                C_AC = C_K / C_AB / 60.0;

                // tempoMaxPadri is the largest stored C_AF among the branches found through
                // coddopo, so C_AF adds this branch's C_AC to that largest value, not to their
                // sum. Example: stored 3.2 and 4.1 with C_AC 1 give C_AF = 5.1.
                double C_AE = 0;
                double tempoMaxPadri = 0;
                if (rowsRamiPadre != null)
                {
                    for (i = 0; i < rowsRamiPadre.Length; i++)
                    {
                        C_AE = Utilita.myDoubleConvert(rowsRamiPadre[i]["C_AF"]);
                        if (C_AE > tempoMaxPadri) tempoMaxPadri = C_AE;
                    }
                }


                C_AF = C_AC + tempoMaxPadri;
                // C_AG is the node's entry time C_J plus C_AF / 1.5, and C_AH is C_AG / 60.
                // Example: C_J 10 and C_AF 6 give C_AG 14 and C_AH ≈ 0.2333.
                C_AG = C_J + C_AF / 1.5;
                C_AH = C_AG / 60.0;

                C_AI = 0;
                C_AK = 0;
                C_AJ = 0;
                // The three general values are read only when the network is not "nera", and
                // without a fallback, so an empty cell there throws. For "nera" they stay 0, so
                // C_AL = 0 · C_AH^0 = 0, C_AM and C_AN are 0 and C_AO reduces to C_C.
                if (proprietà.rwGenerale["TipoRete"].ToString().ToLower() != "nera")
                {
                    C_AI = Convert.ToDouble(proprietà.rwGenerale["TempoRitorno"]);
                    C_AJ = Convert.ToDouble(proprietà.rwGenerale["CoefficentePluviometricoOrario"]);
                    C_AK = Convert.ToDouble(proprietà.rwGenerale["CoefficenteN"]);
                }
                // C_AL = C_AJ · C_AH^C_AK, C_AM = C_AL / C_AH and C_AN = 2.78 · C_AM · C_I.
                // Example: C_AJ 50, C_AK 0.5 and C_AH 0.25 give C_AL 25 and C_AM 100; with C_I
                // 0.44, C_AN = 122.32.
                C_AL = C_AJ * Math.Pow(C_AH, C_AK);

                C_AM = C_AL / C_AH;
                C_AN = (2.78 * C_AM * C_I);

                // C_AO is C_AN applied over the total area C_E plus the accumulated inflow C_C,
                // and C_AP = C_AO / C_AA is the fraction of the full-section figure this branch
                // needs, the target of the depth search below. Example: C_AO 30 with C_AA 60 gives
                // C_AP = 0.5.
                C_AO = C_AN * C_E + C_C;
                C_AP = C_AO / C_AA;

                // The RG_ block repeats the full-section calculation for the search: RG_H is the
                // radius, RG_I = 2·acos(1 − RG_G / RG_H) = 2π, RG_K and RG_J the full area and
                // perimeter, and RG_M the full-section value with the slope RG_E taken as C_M
                // itself. RG_F is the allowed fill level C_Q / 100, so 70 becomes 0.7.
                double RG_D = C_S;//scabrezzad;
                double RG_E = C_M;
                double RG_F = C_Q / 100.0;
                double RG_G = C_L;
                double RG_H = RG_G / 2;
                double RG_I = 2 * Math.Acos(1 - RG_G / RG_H);
                double RG_J = RG_H * RG_I;
                double RG_K = RG_H * RG_H * (RG_I - Math.Sin(RG_I)) / 2;
                double RG_L = RG_K / RG_J;
                double RG_M = RG_K * RG_D * Math.Pow(RG_L, C_Z2) * Math.Pow(RG_L, 0.5) * Math.Pow(RG_E, 0.5);
                double RG_N = RG_M / RG_K;
                double RG_O = 0;
                double RG_P = 0;
                double RG_Q = 0;
                double RG_R = 0;
                double RG_S = 0;
                double RG_T = 0;
                // The search starts at depth RG_U = 0: RG_X = 2·acos(1) = 0, so RG_Y, RG_AA and
                // RG_AB are all 0, and RG_AB holds the ratio at the previous depth from here on.
                double RG_U = 0;
                double RG_X = 2 * Math.Acos(1 - RG_U / RG_H);
                double RG_Y = RG_H * RG_H * (RG_X - Math.Sin(RG_X)) / 2;
                double RG_Z = 0;
                double RG_AA = RG_Y * RG_D * Math.Pow(RG_Z, C_Z2) * Math.Pow(RG_Z, 0.5) * Math.Pow(RG_E, 0.5);
                double RG_AB = RG_AA / RG_M;
                double RG_AC = 0;
                double RG_AD = RG_AC / RG_N;
                double RG_AE = RG_U / RG_G;

                double RG_AF = 0;
                double RG_AG = 0;
                double RG_AH = 0;
                double RG_AI = 0;

                // Ciclo while al posto di goal seek
                while (RG_AB < C_AP && RG_U < RG_G)
                {
                    // Each pass raises the depth by RG_G / 199, so roughly 199 steps cover the
                    // diameter. The segment at depth RG_AF has angle RG_O, area RG_Q, perimeter
                    // RG_P and ratio RG_R; RG_T is its value RG_S over the full-section RG_M, and
                    // C_AQ is depth over diameter. Example: RG_G 0.4 gives steps of about 0.00201,
                    // and after 100 steps C_AQ ≈ 0.5025.
                    RG_AF = (RG_G - 0.0) / (200.0 - 1.0) + RG_U;
                    C_AQ = RG_AF / RG_G;
                    RG_O = 2 * Math.Acos(1 - RG_AF / RG_H);
                    RG_Q = RG_H * RG_H * (RG_O - Math.Sin(RG_O)) / 2;
                    RG_P = RG_H * RG_O;
                    RG_R = RG_Q / RG_P;
                    RG_S = RG_Q * RG_D * Math.Pow(RG_R, C_Z2) * Math.Pow(RG_R, 0.5) * Math.Pow(RG_E, 0.5);
                    RG_T = RG_S / RG_M;
                    RG_AG = RG_S / RG_Q;
                    RG_AD = RG_AG / RG_N;
                    // The loop stops as soon as the ratio reaches C_AP; the stopping depth's
                    // values stay in RG_T, RG_AG and C_AQ while RG_AB, RG_AE and RG_AC keep the
                    // previous step, bracketing the target. If the diameter is covered without
                    // reaching it, the loop ends with RG_T equal to RG_AB, still below C_AP, and
                    // neither test below passes.
                    if (RG_T >= C_AP)
                    {
                        break;
                    }
                    else
                    {
                        RG_U = RG_AF;
                        RG_AE = C_AQ;
                        RG_X = RG_O;
                        RG_Y = RG_Q;
                        RG_Z = RG_R;
                        RG_AA = RG_S;
                        RG_AB = RG_T;
                        RG_AC = RG_AG;
                    }
                }

                // 	=SE(I_GIA32=I_POR32;SE(BI31<=I_GRA32;1;0);SE(I_GIA32<I_POR32;SE(BI31<=I_GRA32;1;0);"NO"))
                if (RG_T == C_AP && C_AQ <= RG_F)
                {
                    OK = true;
                    RG_AI = RG_AG / 10.0;
                }

                // 	=SE(I_GIA31<I_POR31;SE(I_GIA32>I_POR31;SE(BI31<=I_GRA32;1;0)))
                if ((RG_AB < C_AP) && (RG_T > C_AP) && (C_AQ <= RG_F))
                {
                    OK = true;
                    RG_AI = RG_AG / 10.0;

                    if (((RG_AE < RG_F) && (C_AQ > RG_F)))
                    {
                        RG_AH = (RG_T - RG_AB) / (C_AQ - RG_AE);
                        RG_AH = (RG_AG - RG_AC) / (C_AQ - RG_AE);
                        RG_AI = RG_AH * RG_F + RG_AC - RG_AH * RG_AE;
                    }
                }
                // Cleared for every candidate, so a branch that fits no pipe is left with no outer
                // diameter instead of one stored by an earlier run.
                rwRamo["ramo_DiametroEsterno"] = DBNull.Value;

                if (OK)
                {
                    // The first passing candidate wins: its DiametroEsterno and the computed
                    // velocity are saved, and the break at the end of this block stops the search.
                    rwRamo["ramo_DiametroEsterno"] = rows2[i2]["DiametroEsterno"];
                    rwRamo["ramo_VelocitaCritica"] = RG_AI;
                    double vMin;
                    double vMax;
                    // Here a missing limit reads as 0, meaning no limit; a velocity outside a set
                    // limit only adds a warning tagged with the branch guid and does not reject
                    // the pipe.
                    try { vMin = Convert.ToDouble(rwRamo["ramo_Vmin"]); }
                    catch { vMin = 0; }
                    try { vMax = Convert.ToDouble(rwRamo["ramo_vMax"]); }
                    catch { vMax = 0; }
                    if (vMin != 0 && RG_AI < vMin)
                    {
                        ListViewItem item = null;
                        item = new ListViewItem("Attenzione, velocità calcolata inferiore al limite minimo impostato per il ramo: "+rwRamo["NOME"].ToString(), -1);
                        item.Tag = rwRamo["guid"].ToString();
                        listViewAvvisi.Items.Add(item);
                    }
                    if (vMax != 0 && RG_AI > vMax)
                    {
                        ListViewItem item = null;
                        item = new ListViewItem("Attenzione, velocità calcolata superiore al limite massimo impostato per il ramo: " + rwRamo["NOME"].ToString(), -1);
                        item.Tag = rwRamo["guid"].ToString();
                        listViewAvvisi.Items.Add(item);
                    }

                    break;
                }

            }
            // Values are written only on success; later branches read C_C, C_E, C_H and C_AF from
            // here, and the report reads C_K, C_M, C_N, C_Q, C_E, C_I, C_AG, C_AN, C_AO and C_C.
            // C_AQ, the fill ratio at the stopping depth, is stored as C_GradoRiempimento.
            if (OK)
            {
                rwRamo["C_B"] = C_B;
                rwRamo["C_C"] = C_C;
                rwRamo["C_D"] = C_D;
                rwRamo["C_E"] = C_E;
                rwRamo["C_G"] = C_G;
                rwRamo["C_H"] = C_H;
                rwRamo["C_I"] = C_I;
                rwRamo["C_J"] = C_J;
                rwRamo["C_K"] = C_K;
                rwRamo["C_L"] = C_L;
                rwRamo["C_M"] = C_M;
                rwRamo["C_N"] = C_N;
                rwRamo["C_O"] = C_O;
                rwRamo["C_P"] = C_P;
                rwRamo["C_Q"] = C_Q;
                rwRamo["C_R"] = C_R;
                rwRamo["C_S"] = C_S;
                rwRamo["C_T"] = C_T;
                rwRamo["C_U"] = C_U;
                rwRamo["C_V"] = C_V;
                rwRamo["C_W"] = C_W;
                rwRamo["C_X"] = C_X;
                rwRamo["C_Y"] = C_Y;
                rwRamo["C_Z"] = C_Z;
                rwRamo["C_AA"] = C_AA;
                rwRamo["C_AB"] = C_AB;
                rwRamo["C_AC"] = C_AC;
                rwRamo["C_AF"] = C_AF;
                rwRamo["C_AG"] = C_AG;
                rwRamo["C_AH"] = C_AH;
                rwRamo["C_AI"] = C_AI;
                rwRamo["C_AJ"] = C_AJ;
                rwRamo["C_AK"] = C_AK;
                rwRamo["C_AL"] = C_AL;
                rwRamo["C_AM"] = C_AM;
                rwRamo["C_AN"] = C_AN;
                rwRamo["C_AO"] = C_AO;
                rwRamo["C_AP"] = C_AP;
                rwRamo["C_GradoRiempimento"] = C_AQ;
            }

            return OK;
        }

        private void CalcoloRicorsivoCoefficenteAfflussoCalcolo(DataRow[] rwRamiPadre, ref double I)
        {
            for (int j = 0; j < rwRamiPadre.Length; j++)
            {
                DataRow rw = rwRamiPadre[j];
                I = I + Utilita.myDoubleConvert(rw["C_H"]);
                // The branch is looked up in rami for its codnodo; index [0] assumes both lookups
                // find a row and throws otherwise.
                DataRow[] tmp1 = proprietà.rami.Select("guid = '" + rw["guid"].ToString() + "'");
                DataRow[] tmp2 = proprietà.rete.Select("guid = '" + tmp1[0]["codnodo"].ToString() + "'");
                if (tmp2[0]["codTipo"].ToString() == "INC")
                {
                    DataRow[] tmp3 = proprietà.rami.Select("coddopo = '" + tmp2[0]["guid"].ToString() + "'");
                    string query = string.Empty;
                    int i;
                    // Same OR query as in CalcoloIdraulicoRamo; when no branch matches, the
                    // recursion stops there.
                    for (i = 0; i < tmp3.Length; i++) { query = query + " [guid] = '" + tmp3[i]["guid"].ToString() + "' OR"; }
                    DataRow[] rowsRamiPadre = null;
                    if (query != string.Empty)
                    {
                        query = query.TrimEnd('O', 'R');
                        rowsRamiPadre = proprietà.rete.Select(query);
                        CalcoloRicorsivoCoefficenteAfflussoCalcolo(rowsRamiPadre, ref I);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the HTML report from the stored node and branch values and returns its path.
        /// Sections depend on tipoRete: a full node table for every type but "bianca", the return
        /// time, hourly coefficient and n for every type but "nera", a per-type node summary, a
        /// branch input table for all, then a per-type results table whose velocity cell is marked
        /// when outside the branch limits.
        /// </summary>
        private String GeneraFileRisultati(DataTable ordine_calcolo)
        {
            int k = 0;
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(@"<html xmlns=""http://www.w3.org/1999/xhtml"">");
            sb.AppendLine(@"<head>");
            sb.AppendLine(@"<title>" + AlgoResource.risultati_norrivex + "</title>");
            // The stylesheet is linked by its absolute path under Definizioni.pathEseguibile.
            String path = System.IO.Path.Combine(Definizioni.pathEseguibile, @"Manuale\risultati.css");
            sb.AppendLine(@"<link type=""text/css"" href=""" + path + @""" rel=""Stylesheet"" />");
            sb.AppendLine(@"</head>");
            sb.AppendLine(@"");
            sb.AppendLine(@"<body>");
            sb.AppendLine(@"");
            sb.AppendLine(@"<div class=""title"">" + AlgoResource.risultati_norrivex + "</div>");
            sb.AppendLine(@"<div class=""content"">");
            sb.AppendLine(@"<p>" + AlgoResource.ALG_RES_STR__1 + @"<br /> </p>");
            sb.AppendLine(@"<p>&nbsp;</p>");


            // Node rows are selected once and reused by every per-node table below.
            DataRow[] rowsNodi = proprietà.rete.Select("Tipo = 'N'");
            // SEWERAGE
            if (proprietà.rwGenerale["tipoRete"].ToString().ToLower() != "bianca")
            {

                sb.AppendLine(@"<table style=""border: 1px solid gray; border-collapse: collapse"" border=""1"">");
                sb.AppendLine(@"<tr style="" font-weight: bold"">");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center; "">" + AlgoResource.ALG_RES_STR__2 + "</td>");
                sb.AppendLine(@"<td style=""width: 150px; text-align:center; "">" + AlgoResource.ALG_RES_STR__3 + "</td>");
                sb.AppendLine(@"<td style=""width: 190px; text-align:center; "">" + AlgoResource.ALG_RES_STR__4 + "</td>");
                sb.AppendLine(@"<td style=""width: 160px; text-align:center; "">" + AlgoResource.ALG_RES_STR__5 + "</td>");
                sb.AppendLine(@"<td style=""width: 150px; text-align:center; "">" + AlgoResource.ALG_RES_STR__6 + @" </td>");
                sb.AppendLine(@"<td style=""width: 170px; text-align:center; "">" + AlgoResource.ALG_RES_STR__7 + @" </td>");
                sb.AppendLine(@"<td style=""width: 140px; text-align:center; "">" + AlgoResource.ALG_RES_STR__139 + "</td>");
                sb.AppendLine(@"<td style=""width: 140px; text-align:center; "">" + AlgoResource.ALG_RES_STR__8 + "</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center; "">" + AlgoResource.ALG_RES_STR__9 + "</td>");
                sb.AppendLine(@"<td style=""width: 180px; text-align:center; "">" + AlgoResource.ALG_RES_STR__10 + "</td>");
                sb.AppendLine(@"<td style=""width: 150px; text-align:center; "">" + AlgoResource.ALG_RES_STR__11 + "</td>");
                sb.AppendLine(@"</tr>");

                // k counts rows so even rows get #cccccc and odd rows #ffffff; it is reset before
                // each table so every table starts white.
                k = 0;
                for (int i = 0; i < rowsNodi.Length; i++)
                {
                    DataRow rw = rowsNodi[i];
                    k++;
                    string col = "#ffffff";
                    if (k % 2 == 0) col = "#cccccc";
                    sb.AppendLine(@"<tr  style=""background-color: " + col + @""">");
                    // Cells print each value through String.Format's default formatting, so a
                    // DBNull cell comes out empty and numbers are not rounded.
                    sb.Append(String.Format("<td>{0}</td>", rw["Nome"]));
                    sb.Append(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_numeroAbitantiEquivalenti"]));
                    sb.Append(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_DotazioneIdrica"]));
                    sb.Append(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_CoefficenteAfflussoRete"]));
                    sb.Append(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_CoefficentePuntaGiornaliero"]));
                    sb.Append(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_CoefficentePuntaOrario"]));
                    sb.Append(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_PortataNeraMedia"]));
                    sb.Append(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_portataAbitantiEquivalenti"]));
                    sb.Append(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_portataTotaleApparecchiIdrosnitari"]));
                    sb.Append(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_CoefficenteFrequenza"]));
                    sb.Append(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_portataUnitaScarico"]));
                    sb.AppendLine("</tr>");
                }

                sb.AppendLine(@"</table>");
                sb.AppendLine(@"<p>&nbsp;</p>");

            }

            if (proprietà.rwGenerale["tipoRete"].ToString().ToLower() != "nera")
            {

                // The resource strings are format templates whose {0} receives the raw general
                // value.
                sb.AppendLine(String.Format(@"<p>" + AlgoResource.ALG_RES_STR__140 + @"</p>", proprietà.rwGenerale["TempoRitorno"]));
                sb.AppendLine(String.Format(@"<p>" + AlgoResource.ALG_RES_STR__141 + @"</p>", proprietà.rwGenerale["CoefficentePluviometricoOrario"]));
                sb.AppendLine(String.Format(@"<p>" + AlgoResource.ALG_RES_STR__142 + @"</p>", proprietà.rwGenerale["CoefficenteN"]));
                sb.AppendLine(@"<p>&nbsp;</p>");
            }

            // NERA
            if (proprietà.rwGenerale["tipoRete"].ToString().ToLower() == "nera")
            {
                sb.AppendLine(@"<table style=""border: 1px solid gray; border-collapse: collapse"" border=""1"">");
                sb.AppendLine(@"<tr style="" font-weight: bold"">");
                sb.AppendLine(@"<td style=""width: 200px; text-align:center;"">" + AlgoResource.ALG_RES_STR__2 + "</td>");
                sb.AppendLine(@"<td style=""width: 180px; text-align:center;"">" + AlgoResource.ALG_RES_STR__12 + "</td>");
                sb.AppendLine(@"<td style=""width: 250px; text-align:center;"">" + AlgoResource.ALG_RES_STR__13 + "</td>");
                sb.AppendLine(@"</tr>");

                k = 0;
                for (int i = 0; i < rowsNodi.Length; i++)
                {
                    DataRow rw = rowsNodi[i];
                    k++;
                    string col = "#ffffff";
                    if (k % 2 == 0) col = "#cccccc";
                    sb.AppendLine(@"<tr  style=""background-color: " + col + @""">");
                    sb.AppendLine(String.Format("<td>{0}</td>", rw["Nome"]));
                    DataRow[] rowsRami;
                    // For each node the first rami row whose codnodo is that node is taken, and
                    // the branch's stored C_C minus the node's nodo_portataAltriIngressi gives the
                    // figure shown. Example: C_C 12.5 and 2.5 print 10. A node with no such branch
                    // gets an empty cell.
                    rowsRami = proprietà.rami.Select("codnodo = '" + rw["GUID"].ToString() + "'");
                    if (rowsRami.Length > 0)
                    {
                        DataRow[] rowsRecap;
                        rowsRecap = proprietà.rete.Select("guid = '" + rowsRami[0]["GUID"].ToString() + "'");
                        double altriIngressiP;
                        double ramoP;
                        double totaleP;
                        try { altriIngressiP = Convert.ToDouble(rw["nodo_portataAltriIngressi"]); }
                        catch { altriIngressiP = 0; }
                        // A missing rete row and a DBNull C_C both throw into the catch, so either
                        // counts as 0.
                        try { ramoP = Convert.ToDouble(rowsRecap[0]["C_C"]); }
                        catch { ramoP = 0; }
                        totaleP = ramoP - altriIngressiP;
                        sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", totaleP.ToString()));
                    }
                    else
                        sb.AppendLine("<td></td>");

                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_portataAltriIngressi"]));
                    sb.AppendLine("</tr>");
                }

                sb.AppendLine(@"</table>");
            }

            // BIANCA
            if (proprietà.rwGenerale["tipoRete"].ToString().ToLower() == "bianca")
            {
                sb.AppendLine(@"<table style=""border: 1px solid gray; border-collapse: collapse"" border=""1"">");
                sb.AppendLine(@"<tr style="" font-weight: bold"">");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">" + AlgoResource.ALG_RES_STR__2 + "</td>");
                sb.AppendLine(@"<td style=""width: 130px; text-align:center;"">" + AlgoResource.ALG_RES_STR__14 + "</td>");
                sb.AppendLine(@"<td style=""width: 130px; text-align:center;"">" + AlgoResource.ALG_RES_STR__15 + " [-]</td>");
                sb.AppendLine(@"<td style=""width: 130px; text-align:center;"">" + AlgoResource.ALG_RES_STR__13 + "</td>");
                sb.AppendLine(@"<td style=""width: 130px; text-align:center;"">" + AlgoResource.ALG_RES_STR__17 + " [min]</td>");
                sb.AppendLine(@"</tr>");
                k = 0;
                for (int i = 0; i < rowsNodi.Length; i++)
                {
                    DataRow rw = rowsNodi[i];
                    k++;
                    string col = "#ffffff";
                    if (k % 2 == 0) col = "#cccccc";
                    sb.AppendLine(@"<tr  style=""background-color: " + col + @""">");
                    sb.AppendLine(String.Format("<td>{0}</td>", rw["Nome"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_AreaSottesa"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_CoefficenteDeflusso"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_portataAltriIngressi"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_TempoIngressoRete"]));
                    sb.AppendLine("</tr>");
                }
                sb.AppendLine(@"</table>");

            }
            // MISTA
            if (proprietà.rwGenerale["tipoRete"].ToString().ToLower() == "mista")
            {
                sb.AppendLine(@"<table style=""border: 1px solid gray; border-collapse: collapse"" border=""1"">");
                sb.AppendLine(@"<tr style="" font-weight: bold"">");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">" + AlgoResource.ALG_RES_STR__2 + "</td>");
                sb.AppendLine(@"<td style=""width: 130px; text-align:center;"">" + AlgoResource.ALG_RES_STR__14 + "</td>");
                sb.AppendLine(@"<td style=""width: 130px; text-align:center;"">" + AlgoResource.ALG_RES_STR__15 + " [-]</td>");
                sb.AppendLine(@"<td style=""width: 130px; text-align:center;"">" + AlgoResource.ALG_RES_STR__12 + "</td>");
                sb.AppendLine(@"<td style=""width: 130px; text-align:center;"">" + AlgoResource.ALG_RES_STR__13 + "</td>");
                sb.AppendLine(@"<td style=""width: 130px; text-align:center;"">" + AlgoResource.ALG_RES_STR__17 + " [min]</td>");
                sb.AppendLine(@"</tr>");
                k = 0;
                for (int i = 0; i < rowsNodi.Length; i++)
                {
                    DataRow rw = rowsNodi[i];
                    k++;
                    string col = "#ffffff";
                    if (k % 2 == 0) col = "#cccccc";
                    sb.AppendLine(@"<tr  style=""background-color: " + col + @""">");
                    sb.AppendLine(String.Format("<td>{0}</td>", rw["Nome"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_AreaSottesa"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_CoefficenteDeflusso"]));

                    DataRow[] rowsRami;
                    // Same first-branch subtraction as in the "nera" node table.
                    rowsRami = proprietà.rami.Select("codnodo = '" + rw["GUID"].ToString() + "'");
                    if (rowsRami.Length > 0)
                    {
                        DataRow[] rowsRecap;
                        rowsRecap = proprietà.rete.Select("guid = '" + rowsRami[0]["GUID"].ToString() + "'");
                        double altriIngressiP = 0;
                        double ramoP = 0;
                        try { altriIngressiP = Convert.ToDouble(rw["nodo_portataAltriIngressi"]); }
                        catch { altriIngressiP = 0; }
                        try { ramoP = Convert.ToDouble(rowsRecap[0]["C_C"]); }
                        catch { ramoP = 0; }
                        double totaleP = ramoP - altriIngressiP;
                        sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", totaleP.ToString()));
                    }
                    else
                        sb.AppendLine("<td></td>");

                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_portataAltriIngressi"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nodo_TempoIngressoRete"]));
                    sb.AppendLine("</tr>");
                }
                sb.AppendLine(@"</table>");
            }



            sb.AppendLine(@"<p>&nbsp;</p>");

            sb.AppendLine(@"<table style=""border: 1px solid gray; border-collapse: collapse"" border=""1"">");
            sb.AppendLine(@"<tr style="" font-weight: bold"">");
            sb.AppendLine(@"<td style=""width: 200px; text-align:center;"">" + AlgoResource.ALG_RES_STR__18 + "</td>");
            sb.AppendLine(@"<td style=""width: 200px; text-align:center;"">" + AlgoResource.ALG_RES_STR__19 + "</td>");
            sb.AppendLine(@"<td style=""width: 200px; text-align:center;"">" + AlgoResource.ALG_RES_STR__20 + " [%]</td>");
            sb.AppendLine(@"<td style=""width: 200px; text-align:center;"">" + AlgoResource.ALG_RES_STR__21 + " [m<span style=\"font-size: 8px; vertical-align: top;\">1/3</span>s<span style=\"font-size: 8px; vertical-align: top;\">-1</span>]</td>");
            sb.AppendLine(@"<td style=""width: 300px; text-align:center;"">" + AlgoResource.grado_riempimento_progetto + " [%]</td>");
            sb.AppendLine(@"</tr>");

            k = 0;
            // Branch rows (tipo 'R') feed this table and every results table below; their C_
            // columns hold values only where CalcoloIdraulicoRamo succeeded.
            DataRow[] rowsRami2 = proprietà.rete.Select("Tipo = 'R'");
            for (int i = 0; i < rowsRami2.Length; i++)
            {
                DataRow rw = rowsRami2[i];
                k++;
                string col = "#ffffff";
                if (k % 2 == 0) col = "#cccccc";
                sb.AppendLine(@"<tr  style=""background-color: " + col + @""">");
                sb.AppendLine(String.Format("<td>{0}</td>", rw["Nome"]));
                sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_K"]));
                sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_M"]));
                sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_N"]));
                sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_Q"]));
                sb.AppendLine("</tr>");
            }
            sb.AppendLine(@"</table>");

            sb.AppendLine(@"<p>&nbsp;</p>");
            sb.AppendLine(@"<p>&nbsp;</p>");
            sb.AppendLine(@"<p>" + AlgoResource.ALG_RES_STR__22 + @"</p>");
            sb.AppendLine(@"<p>&nbsp;</p>");

            // nf and nf1 record whether any branch was above or below its velocity limits, so each
            // legend is added once after the table.
            bool nf = false;
            bool nf1 = false;

            //primo caso : rete mista
            if (proprietà.rwGenerale["tipoRete"].ToString().ToLower() == "mista")
            {

                sb.AppendLine(@"<table style=""border: 1px solid gray; border-collapse: collapse"" border=""1"">");
                sb.AppendLine(@"<tr style="" font-weight: bold"">");
                sb.AppendLine(@"<td rowspan=""3"" style=""width: 100px; text-align:center;"">" + AlgoResource.ALG_RES_STR__23 + "</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">S</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">&phi;</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">i</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">DN-De</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">dc</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">uc</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">Qc</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">" + AlgoResource.ALG_RES_STR__143 + "</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">" + AlgoResource.ALG_RES_STR__144 + "</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">" + AlgoResource.grado_riempimento_simbolo + "</td>");
                sb.AppendLine(@"<td style=""width: 140px; text-align:center;"">Vc</td>");
                sb.AppendLine(@"</tr>");

                sb.AppendLine(@"<tr style="" font-weight: bold"">");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__24 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__145 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.pendenza + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__146 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__25 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__26 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__27 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__28 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__29 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__147 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__148 + "</td>");
                sb.AppendLine(@"</tr>");

                sb.AppendLine(@"<tr style="" font-weight: bold"">");
                sb.AppendLine(@"<td style=""text-align:center;"">[ha]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[-]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[%]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[" + AlgoResource.unita_mm + "]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[min]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[" + AlgoResource.unita_lsha + "]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[" + AlgoResource.unita_ls + "]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[" + AlgoResource.unita_ls + "]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[" + AlgoResource.unita_ls + "]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[-]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[" + AlgoResource.unita_ms + "]</td>");
                sb.AppendLine(@"</tr>");

                k = 0;
                for (int i = 0; i < rowsRami2.Length; i++)
                {
                    DataRow rw = rowsRami2[i];
                    k++;
                    string col = "#ffffff";
                    if (k % 2 == 0) col = "#cccccc";
                    sb.AppendLine(@"<tr  style=""background-color: " + col + @""">");
                    sb.AppendLine(String.Format("<td>{0}</td>", rw["nome"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_E"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_I"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_M"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["ramo_DiametroEsterno"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_AG"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_AN"]));

                    string AO_BD;
                    // The column after C_AN shows C_AO − C_C in single precision; if either is
                    // DBNull the conversion throws and the cell is left empty. Example: C_AO 30.5
                    // and C_C 7 print 23.5.
                    try { AO_BD = ((float)(Convert.ToSingle(rw["C_AO"]) - Convert.ToSingle(rw["C_C"]))).ToString(); }
                    catch { AO_BD = ""; }
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", AO_BD));

                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_C"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_AO"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_GradoRiempimento"]));

                    // The velocity is converted without a fallback, so every listed branch must
                    // have been sized. Missing limits default to ±999999999999999 and never mark;
                    // below vmin adds "*<" in blue, above vmax "*>" in red.
                    double velC = Convert.ToDouble(rw["ramo_VelocitaCritica"]);
                    double vmin, vmax;
                    try { vmin = Convert.ToDouble(rw["ramo_Vmin"]); } catch { vmin = -999999999999999.0; }
                    try { vmax = Convert.ToDouble(rw["ramo_Vmax"]); } catch { vmax = 999999999999999.0; }
                    string avviso = "";
                    string colore = "";
                    if (velC < vmin)
                    {
                        nf1 = true;
                        avviso = "*<";
                        colore = "blue";
                    }
                    if (velC > vmax)
                    {
                        nf = true;
                        avviso = "*>";
                        colore = "red";
                    }
                    sb.AppendLine(String.Format("<td style=\"text-align:right; color:" + colore + "; \">{0}</td>", rw["ramo_VelocitaCritica"].ToString() + avviso));
                    sb.AppendLine(@"</tr>");
                }
                sb.AppendLine(@"</table>");
            }
            //secondo caso : rete bianca
            if (proprietà.rwGenerale["tipoRete"].ToString().ToLower() == "bianca")
            {

                // Same layout as the mixed table without the C_C column, so each header row has
                // one flow column fewer.
                sb.AppendLine(@"<table style=""border: 1px solid gray; border-collapse: collapse"" border=""1"">");
                sb.AppendLine(@"<tr style="" font-weight: bold"">");
                sb.AppendLine(@"<td rowspan=""3"" style=""width: 100px; text-align:center;"">" + AlgoResource.ALG_RES_STR__23 + "</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">S</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">&phi;</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">i</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">DN-De</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">dc</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">uc</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">Qc</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">Q totale</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">" + AlgoResource.grado_riempimento_simbolo + "</td>");
                sb.AppendLine(@"<td style=""width: 140px; text-align:center;"">Vc</td>");
                sb.AppendLine(@"</tr>");

                sb.AppendLine(@"<tr style="" font-weight: bold"">");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__24 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__145 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.pendenza + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__146 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__25 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__26 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__27 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__29 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__147 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__148 + "</td>");
                sb.AppendLine(@"</tr>");

                sb.AppendLine(@"<tr style="" font-weight: bold"">");
                sb.AppendLine(@"<td style=""text-align:center;"">[ha]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[-]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[%]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[" + AlgoResource.unita_mm + "]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[min]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[" + AlgoResource.unita_lsha + "]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[" + AlgoResource.unita_ls + "]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[" + AlgoResource.unita_ls + "]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[-]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[" + AlgoResource.unita_ms + "]</td>");
                sb.AppendLine(@"</tr>");

                k = 0;
                for (int i = 0; i < rowsRami2.Length; i++)
                {
                    DataRow rw = rowsRami2[i];
                    k++;
                    string col = "#ffffff";
                    if (k % 2 == 0) col = "#cccccc";
                    sb.AppendLine(@"<tr  style=""background-color: " + col + @""">");
                    sb.AppendLine(String.Format("<td>{0}</td>", rw["nome"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_E"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_I"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_M"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["ramo_DiametroEsterno"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_AG"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_AN"]));

                    string AO_BD;
                    try { AO_BD = ((float)(Convert.ToSingle(rw["C_AO"]) - Convert.ToSingle(rw["C_C"]))).ToString(); }
                    catch { AO_BD = ""; }
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", AO_BD));


                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_AO"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_GradoRiempimento"]));

                    double velC = Convert.ToDouble(rw["ramo_VelocitaCritica"]);
                    double vmin, vmax;
                    try { vmin = Convert.ToDouble(rw["ramo_Vmin"]); } catch { vmin = -999999999999999.0; }
                    try { vmax = Convert.ToDouble(rw["ramo_Vmax"]); } catch { vmax = 999999999999999.0; }
                    string avviso = "";
                    string colore = "";
                    if (velC < vmin)
                    {
                        nf1 = true;
                        avviso = "*<";
                        colore = "blue";
                    }
                    if (velC > vmax)
                    {
                        nf = true;
                        avviso = "*>";
                        colore = "red";
                    }
                    sb.AppendLine(String.Format("<td style=\"text-align:right; color:" + colore + "; \">{0}</td>", rw["ramo_VelocitaCritica"].ToString() + avviso));
                    sb.AppendLine(@"</tr>");
                }
                sb.AppendLine(@"</table>");
            }
            //terzo caso : rete nera
            if (proprietà.rwGenerale["tipoRete"].ToString().ToLower() == "nera")
            {

                // No area or coefficient columns: CalcoloIdraulicoRamo sets those terms to 0 for
                // "nera", so Q totale (C_AO) equals the accumulated C_C.
                sb.AppendLine(@"<table style=""border: 1px solid gray; border-collapse: collapse"" border=""1"">");
                sb.AppendLine(@"<tr style="" font-weight: bold"">");
                sb.AppendLine(@"<td rowspan=""3"" style=""width: 100px; text-align:center;"">" + AlgoResource.ALG_RES_STR__23 + "</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">i</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">DN-De</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">dc</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">Q totale</td>");
                sb.AppendLine(@"<td style=""width: 100px; text-align:center;"">" + AlgoResource.grado_riempimento_simbolo + "</td>");
                sb.AppendLine(@"<td style=""width: 140px; text-align:center;"">Vc</td>");
                sb.AppendLine(@"</tr>");

                sb.AppendLine(@"<tr style="" font-weight: bold"">");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.pendenza + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__146 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__25 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__29 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__147 + "</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">" + AlgoResource.ALG_RES_STR__148 + ";</td>");
                sb.AppendLine(@"</tr>");

                sb.AppendLine(@"<tr style="" font-weight: bold"">");
                sb.AppendLine(@"<td style=""text-align:center;"">[%]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[" + AlgoResource.unita_mm + "]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[min]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[" + AlgoResource.unita_ls + "]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[-]</td>");
                sb.AppendLine(@"<td style=""text-align:center;"">[" + AlgoResource.unita_ms + "]</td>");
                sb.AppendLine(@"</tr>");

                k = 0;
                for (int i = 0; i < rowsRami2.Length; i++)
                {
                    DataRow rw = rowsRami2[i];
                    k++;
                    string col = "#ffffff";
                    if (k % 2 == 0) col = "#cccccc";
                    sb.AppendLine(@"<tr  style=""background-color: " + col + @""">");
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["nome"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_M"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["ramo_DiametroEsterno"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_AG"]));

                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_AO"]));
                    sb.AppendLine(String.Format("<td style=\"text-align:right; \">{0}</td>", rw["C_GradoRiempimento"]));

                    double velC = Convert.ToDouble(rw["ramo_VelocitaCritica"]);
                    double vmin, vmax;
                    try { vmin = Convert.ToDouble(rw["ramo_Vmin"]); } catch { vmin = -999999999999999.0; }
                    try { vmax = Convert.ToDouble(rw["ramo_Vmax"]); } catch { vmax = 999999999999999.0; }
                    string avviso = "";
                    string colore = "";
                    if (velC < vmin)
                    {
                        nf1 = true;
                        avviso = "*<";
                        colore = "blue";
                    }
                    if (velC > vmax)
                    {
                        nf = true;
                        avviso = "*>";
                        colore = "red";
                    }
                    sb.AppendLine(String.Format("<td style=\"text-align:right; color:" + colore + "; \">{0}</td>", rw["ramo_VelocitaCritica"].ToString() + avviso));
                    sb.AppendLine(@"</tr>");
                }
                sb.AppendLine(@"</table>");

            }
            // Each legend appears once after whichever results table ran, only when at least one
            // branch was marked.
            if (nf)
            {
                sb.AppendLine(@"<p style=""text-align:left; color:red;"">*> " + AlgoResource.ALG_RES_STR__149 + "<br /> </p>");
            }

            if (nf1)
            {
                sb.AppendLine(@"<p style=""text-align:left; color:blue;""><* " + AlgoResource.ALG_RES_STR__150 + "<br /> </p>");
            }


            sb.AppendLine(@"</div>");

            sb.AppendLine(@"</body>");
            sb.AppendLine(@"</html>");
            // The file name carries a timestamp to the second and goes under Definizioni.pathDati;
            // append is true, so an existing file of the same name is extended rather than
            // replaced.
            string nomeFile = "RisultatiCalcolo_" + DateTime.Now.ToString("yy.MM.dd_HH.mm.ss") + ".htm";
            String pPath = System.IO.Path.Combine(Definizioni.pathDati, nomeFile);
            using (StreamWriter outfile = new StreamWriter(pPath, true))
            {
                outfile.Write(sb.ToString());
            }
            return pPath;
        }



        /// <summary>
        /// Opens FormTestRelazioni modally with the main form instance; button1 sits in the branch
        /// tree's title panel.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FormTestRelazioni frm = new FormTestRelazioni(Program.main_);
            frm.ShowDialog();
        }

    }
}
