/*
 * Draws the network on a fixed grid and edits it with the mouse, keeping all data in the Proprietà
 * tables. rete holds nodes (Tipo "N", with riga and colonna) and branches (Tipo "R"). rami links
 * each branch GUID to its start node (codnodo) and end node (coddopo). collegamenti keeps the cell
 * coordinates used to draw and hit-test branches. Dropping the branch entry on a node stores
 * guidInizio, and the next click completes the branch in InserisciRamo. CreateControl1 must load
 * Proprietà before other calls, which use it unchecked.
 */
using Norrivex.Classi;
using Norrivex.Resources;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Norrivex.Controlli
{
    /// <summary>
    /// Disegno della rete: una griglia di righe x colonne in cui si rilasciano i nodi della palette
    /// e si collegano con i condotti. I dati stanno nelle tabelle di Proprietà.
    /// </summary>
    public class Impianto : Control
    {
        /// <summary>
        /// Found through Program.main_.TrovaControllo; it holds rete, rami, collegamenti and
        /// rwGenerale, and stays null until CreateControl1 finds it.
        /// </summary>
        private Proprietà proprietà;
        /// <summary>
        /// Set only after Proprietà is found, so a lookup that fails leaves the next call free to
        /// retry.
        /// </summary>
        private bool inizializzato;
        /// <summary>
        /// GUID of the selected node or branch, drawn in red; null means the network itself is
        /// selected.
        /// </summary>
        private string guidSelezionato;
        // nodo di partenza del condotto in inserimento
        private string guidInizio;
        // codTipo dei nodi nell'ordine di treeViewNodi: Immissione, Incrocio, Recapito
        private static readonly string[] codiciNodo = { "IMM", "INC", "REC" };

        public Impianto()
        {
            // The whole grid repaints on every Invalidate, and double buffering keeps it from
            // flickering.
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Carica la rete dal file di lavoro e dimensiona il disegno sulla griglia. Viene eseguito
        /// una sola volta, da OnCreateControl o direttamente in modalità DLL.
        /// </summary>
        public void CreateControl1()
        {
            if (inizializzato) return;
            proprietà = (Proprietà)Program.main_.TrovaControllo(Definizioni.proprietà);
            // Returning before the flag is set lets a later call retry once the Proprietà control
            // exists.
            if (proprietà == null) return;
            inizializzato = true;
            proprietà.CaricaRete();
            // The control covers the whole grid, so the parent panel can scroll it; for example,
            // 20 columns of 50 px give a width of 1000 px.
            this.Size = new Size(Definizioni.colonne * Definizioni.larghezza_colonna, Definizioni.righe * Definizioni.altezza_riga);
            AbilitaRamo();
            Invalidate();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The inizializzato guard makes this harmless when CreateControl1 was already called
            // directly.
            CreateControl1();
        }

        public DataRow TrovaElementoDaGuid(string guid)
        {
            // Both nodes and branches live in rete, so one GUID lookup serves both; it returns the
            // first match or null.
            DataRow[] rw = proprietà.rete.Select("GUID = '" + guid + "'");
            return rw.Length > 0 ? rw[0] : null;
        }

        /// <summary>
        /// Seleziona il nodo o il ramo, lo porta in vista e ne mostra le proprietà; senza riga
        /// mostra i dati della rete.
        /// </summary>
        public void SelezionaElemento(DataRow rw)
        {
            if (rw == null)
            {
                guidSelezionato = null;
                proprietà.CaricaDatiGenerali();
                Invalidate();
                return;
            }
            guidSelezionato = rw["GUID"].ToString();
            // For a branch, the view centres on the node returned by Get_NodoFiglio_da_Ramo,
            // because branches have no cell of their own.
            DataRow rwNodo = rw["Tipo"].ToString() == "R" ? proprietà.Get_NodoFiglio_da_Ramo(rw) : rw;
            Point punto = Centro(rwNodo["riga"], rwNodo["colonna"]);
            ScrollableControl pannello = this.Parent as ScrollableControl;
            // AutoScrollPosition is the negated scroll offset: scrolled 200 px down, it holds Y =
            // -200, and the visible area starts at Y 200. Scrolling happens only when the point is
            // outside that area, and then centres it.
            if (pannello != null && !new Rectangle(-pannello.AutoScrollPosition.X, -pannello.AutoScrollPosition.Y, pannello.ClientSize.Width, pannello.ClientSize.Height).Contains(punto))
                pannello.AutoScrollPosition = new Point(punto.X - pannello.ClientSize.Width / 2, punto.Y - pannello.ClientSize.Height / 2);
            proprietà.CaricaDati(rw);
            Invalidate();
        }

        /// <summary>
        /// Il condotto si può inserire (radice di treeViewRami in nero) se esiste un nodo, non
        /// recapito e senza uscita, con un nodo non di immissione su una riga più in basso.
        /// </summary>
        public void AbilitaRamo()
        {
            TreeView treeViewRami = (TreeView)Program.main_.TrovaControllo(Definizioni.treeViewRami);
            if (treeViewRami == null || proprietà == null) return;
            bool abilita = false;
            // Loop over every non-recapito node; it does not stop at the first match, but the
            // result is the same.
            foreach (DataRow rw in proprietà.rete.Select("Tipo = 'N' AND codTipo <> 'REC'"))
            {
                // A node qualifies when no rami row starts from it and some non-immission node
                // lies on a strictly higher riga. For example, an IMM on row 0 with an INC on row
                // 2 enables insertion.
                if (proprietà.rami.Select("codnodo = '" + rw["GUID"] + "'").Length == 0
                    && proprietà.rete.Select("Tipo = 'N' AND codTipo <> 'IMM' AND riga > " + rw["riga"]).Length > 0)
                    abilita = true;
            }
            // Nodes[0] is the palette root; the tree must have at least one node here.
            treeViewRami.Nodes[0].ForeColor = abilita ? Color.Black : Color.Gray;
        }

        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            base.OnDragEnter(drgevent);
            // Only TreeNode data from the palettes is accepted; anything else shows the no-drop
            // cursor.
            drgevent.Effect = drgevent.Data.GetDataPresent(typeof(TreeNode)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
            drgevent.Effect = drgevent.Data.GetDataPresent(typeof(TreeNode)) ? DragDropEffects.Move : DragDropEffects.None;
        }

        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);
            TreeNode elemento = (TreeNode)drgevent.Data.GetData(typeof(TreeNode));
            if (elemento != null)
                InserisciElemento(elemento, PointToClient(new Point(drgevent.X, drgevent.Y)));
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Taking focus on click lets the control receive keyboard input after a selection.
            this.Focus();
            SelezionaPunto(e.Location);
        }

        /// <summary>
        /// Rilascio di un elemento della palette nel punto dato: un nodo occupa la cella libera, il
        /// condotto parte dal nodo su cui cade e attende il nodo finale.
        /// </summary>
        public void InserisciElemento(TreeNode elemento, Point punto)
        {
            // Integer division maps pixels to cells: with 50 px columns, X = 130 falls in column
            // 2.
            DataRow rwCella = TrovaNodo(punto.Y / Definizioni.altezza_riga, punto.X / Definizioni.larghezza_colonna);
            // A new drop cancels any branch that was waiting for its end node.
            guidInizio = null;
            // Dragged from the branch palette: the start must be an existing node that is not a
            // recapito and has no outgoing branch yet, so each node has at most one exit.
            if (elemento.TreeView.Name == Definizioni.treeViewRami)
            {
                if (rwCella == null)
                    Program.main_.MessaggioStatus(AlgoResource.SelezioneNodoInizialeErrata);
                else if (rwCella["codTipo"].ToString() == "REC")
                    Program.main_.MessaggioStatus(AlgoResource.nodoInizialeRecapito);
                else if (proprietà.rami.Select("codnodo = '" + rwCella["GUID"] + "'").Length > 0)
                    Program.main_.MessaggioStatus(AlgoResource.UscitaNodoAssegnata);
                else
                {
                    guidInizio = rwCella["GUID"].ToString();
                    Program.main_.MessaggioStatus(AlgoResource.InserimentoRamo);
                }
                // Repaints so the start node's highlight (guidInizio) appears, or clears after an
                // error.
                Invalidate();
                return;
            }
            // A cell holds at most one node; a drop on an occupied cell is refused.
            if (rwCella != null)
            {
                Program.main_.MessaggioStatus(AlgoResource.SovrapposizioneElementi);
                return;
            }
            DataRow rw = proprietà.rete.NewRow();
            rw["GUID"] = Guid.NewGuid().ToString();
            rw["Nome"] = NuovoNome();
            rw["Tipo"] = "N";
            // The palette index picks the code, so the order in treeViewNodi must match
            // codiciNodo; an index past 2 throws.
            rw["codTipo"] = codiciNodo[elemento.Index];
            rw["riga"] = punto.Y / Definizioni.altezza_riga;
            rw["colonna"] = punto.X / Definizioni.larghezza_colonna;
            proprietà.rete.Rows.Add(rw);
            Program.main_.documentoModificato = true;
            Program.main_.MessaggioStatus(AlgoResource.HELP);
            // A new node may make branch insertion possible, so the palette root colour is
            // recomputed.
            AbilitaRamo();
            SelezionaElemento(rw);
        }

        /// <summary>
        /// Click nel punto dato: durante l'inserimento di un condotto sceglie il nodo finale,
        /// altrimenti seleziona il nodo, il ramo che passa vicino fuori dal cerchio del nodo, o la
        /// rete se lo spazio è vuoto.
        /// </summary>
        public void SelezionaPunto(Point punto)
        {
            DataRow rw = TrovaNodo(punto.Y / Definizioni.altezza_riga, punto.X / Definizioni.larghezza_colonna);
            // While a branch is pending, any click, even on an empty cell, is taken as the end
            // choice; InserisciRamo reports a bad choice.
            if (guidInizio != null)
            {
                InserisciRamo(rw);
                return;
            }
            Point centro = rw != null ? Centro(rw["riga"], rw["colonna"]) : punto;
            // With a = b, Distanza is the plain point distance. A click outside the node circle
            // (beyond half of diametro_nodo) or on an empty cell tests the branches instead.
            if (rw == null || Distanza(punto, centro, centro) > Definizioni.diametro_nodo / 2)
            {
                foreach (DataRow rwCollegamento in proprietà.collegamenti.Select())
                {
                    // A branch is hit within larghezza_ramo + 3 px of its segment; the first hit
                    // wins. With no hit, rw keeps the cell's node, or null for empty space.
                    if (Distanza(punto, Centro(rwCollegamento["riga_start"], rwCollegamento["colonna_start"]),
                        Centro(rwCollegamento["riga_end"], rwCollegamento["colonna_end"])) <= Definizioni.larghezza_ramo + 3)
                    {
                        rw = TrovaElementoDaGuid(rwCollegamento["GUID"].ToString());
                        break;
                    }
                }
            }
            SelezionaElemento(rw);
        }

        private void InserisciRamo(DataRow rwFine)
        {
            DataRow rwInizio = TrovaElementoDaGuid(guidInizio);
            // Cleared before validation, so any outcome ends insertion mode.
            guidInizio = null;
            string messaggio = null;
            if (rwInizio == null)
                messaggio = AlgoResource.SelezioneNodoInizialeErrata;
            else if (rwFine == null || rwFine["Tipo"].ToString() != "N")
                messaggio = AlgoResource.SelezioneNodoFinaleErrata;
            else if (proprietà.rami.Select(String.Format("(codnodo = '{0}' AND coddopo = '{1}') OR (codnodo = '{1}' AND coddopo = '{0}')", rwInizio["GUID"], rwFine["GUID"])).Length > 0)
                messaggio = AlgoResource.RamoEsistente;
            else if (rwFine["codTipo"].ToString() == "IMM")
                messaggio = AlgoResource.NodoFinaleImmissione;
            else if (Convert.ToInt32(rwFine["riga"]) <= Convert.ToInt32(rwInizio["riga"]))
                messaggio = AlgoResource.NodoFinaleSuStessoLivello;
            if (messaggio != null)
            {
                Program.main_.MessaggioStatus(messaggio);
                // Repaints to remove the start highlight after a rejected choice.
                Invalidate();
                return;
            }
            // One GUID ties the three rows of a branch together: the rete row, the rami row and
            // the collegamenti row.
            string guid = Guid.NewGuid().ToString();
            DataRow rw = proprietà.rete.NewRow();
            rw["GUID"] = guid;
            // For example, nodes AA and AB give the branch name AA-AB.
            rw["Nome"] = rwInizio["Nome"] + "-" + rwFine["Nome"];
            rw["Tipo"] = "R";
            proprietà.rete.Rows.Add(rw);
            DataRow rwRamo = proprietà.rami.NewRow();
            rwRamo["GUID"] = guid;
            rwRamo["codnodo"] = rwInizio["GUID"];
            rwRamo["coddopo"] = rwFine["GUID"];
            proprietà.rami.Rows.Add(rwRamo);
            // Values are set by column position, so this order must match collegamenti's column
            // layout. Node positions are copied at creation time.
            proprietà.collegamenti.Rows.Add(guid, rwInizio["riga"], rwInizio["colonna"], rwFine["riga"], rwFine["colonna"]);
            Program.main_.documentoModificato = true;
            Program.main_.MessaggioStatus(AlgoResource.HELP);
            AbilitaRamo();
            SelezionaElemento(rw);
        }

        private DataRow TrovaNodo(int riga, int colonna)
        {
            // Only nodes are matched, at the exact cell; the first row wins.
            DataRow[] rw = proprietà.rete.Select("Tipo = 'N' AND riga = " + riga + " AND colonna = " + colonna);
            return rw.Length > 0 ? rw[0] : null;
        }

        /// <summary>
        /// Nomi di due lettere (AA, AB, ...): il ramo prende il nome del nodo iniziale seguito da
        /// quello finale.
        /// </summary>
        private string NuovoNome()
        {
            for (int n = 0; ; n++)
            {
                // For n below 676, two letters: 0 gives AA, 27 gives BB, 675 gives ZZ. After that
                // the decimal number is used. Only node names are checked, and the lowest free one
                // is returned.
                string nome = n < 676 ? String.Concat((char)('A' + n / 26), (char)('A' + n % 26)) : n.ToString();
                if (proprietà.rete.Select("Tipo = 'N' AND Nome = '" + nome + "'").Length == 0)
                    return nome;
            }
        }

        private static Point Centro(object riga, object colonna)
        {
            // Cell centre in pixels: with 50 px columns, column 2 gives X = 2*50 + 25 = 125.
            // Objects are accepted because the values come from DataRow fields.
            return new Point(Convert.ToInt32(colonna) * Definizioni.larghezza_colonna + Definizioni.larghezza_colonna / 2,
                Convert.ToInt32(riga) * Definizioni.altezza_riga + Definizioni.altezza_riga / 2);
        }

        private static double Distanza(Point p, Point a, Point b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y;
            // t is the projection of p onto a→b, clamped to 0..1 so the nearest point stays on the
            // segment. For p(5,5), a(0,0), b(10,0): t = 0.5 and the distance is 5. For p(15,0), t
            // is clamped from 1.5 to 1 and the distance is 5.
            double t = dx == 0 && dy == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / (dx * dx + dy * dy)));
            return Math.Sqrt(Math.Pow(p.X - a.X - t * dx, 2) + Math.Pow(p.Y - a.Y - t * dy, 2));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Nothing is drawn until the network is loaded.
            if (proprietà == null || proprietà.collegamenti == null) return;
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int larghezza = Definizioni.colonne * Definizioni.larghezza_colonna;
            int altezza = Definizioni.righe * Definizioni.altezza_riga;
            using (Pen penGriglia = new Pen(Color.FromArgb(220, 220, 220)))
            {
                // Using <= draws the closing line on the right and bottom edges as well.
                for (int i = 0; i <= Definizioni.colonne; i++)
                    g.DrawLine(penGriglia, i * Definizioni.larghezza_colonna, 0, i * Definizioni.larghezza_colonna, altezza);
                for (int i = 0; i <= Definizioni.righe; i++)
                    g.DrawLine(penGriglia, 0, i * Definizioni.altezza_riga, larghezza, i * Definizioni.altezza_riga);
            }
            // il colore dei rami segue il tipo di rete
            Color coloreRete = Color.DarkGreen;
            // A NULL TipoRete becomes an empty string and keeps the default green; the match
            // ignores case.
            string tipoRete = proprietà.rwGenerale["TipoRete"].ToString().ToLower();
            if (tipoRete == "bianca") coloreRete = Color.RoyalBlue;
            if (tipoRete == "nera") coloreRete = Color.SaddleBrown;
            using (Font font = new Font(this.Font.FontFamily, Definizioni.dimensione_nome))
            {
                foreach (DataRow rwCollegamento in proprietà.collegamenti.Select())
                {
                    DataRow rwRamo = TrovaElementoDaGuid(rwCollegamento["GUID"].ToString());
                    // collegamenti rows whose branch is no longer in rete are skipped.
                    if (rwRamo == null) continue;
                    Point inizio = Centro(rwCollegamento["riga_start"], rwCollegamento["colonna_start"]);
                    Point fine = Centro(rwCollegamento["riga_end"], rwCollegamento["colonna_end"]);
                    using (Pen pen = new Pen(rwRamo["GUID"].ToString() == guidSelezionato ? Color.Red : coloreRete, Definizioni.larghezza_ramo))
                        g.DrawLine(pen, inizio, fine);
                    string testo = rwRamo["Nome"].ToString();
                    // For example, "AA-AB" with diameter 315 becomes "AA-AB DN 315".
                    if (rwRamo["ramo_DiametroEsterno"] != DBNull.Value) testo += " DN " + rwRamo["ramo_DiametroEsterno"];
                    g.DrawString(testo, font, Brushes.Black, (inizio.X + fine.X) / 2 + 4, (inizio.Y + fine.Y) / 2);
                }
                int d = Definizioni.diametro_nodo;
                // Nodes are drawn after branches, so their circles cover the branch ends.
                foreach (DataRow rw in proprietà.rete.Select("Tipo = 'N'"))
                {
                    Point centro = Centro(rw["riga"], rw["colonna"]);
                    Rectangle cerchio = new Rectangle(centro.X - d / 2, centro.Y - d / 2, d, d);
                    string codTipo = rw["codTipo"].ToString();
                    g.FillEllipse(codTipo == "IMM" ? Brushes.LightSkyBlue : codTipo == "REC" ? Brushes.Orange : Brushes.White, cerchio);
                    // Both the selected node and a pending branch start are outlined in thick red.
                    bool evidenziato = rw["GUID"].ToString() == guidSelezionato || rw["GUID"].ToString() == guidInizio;
                    using (Pen pen = new Pen(evidenziato ? Color.Red : Color.Black, evidenziato ? 3 : 1))
                        g.DrawEllipse(pen, cerchio);
                    g.DrawString(rw["Nome"].ToString(), font, Brushes.Black, centro.X + d / 2, centro.Y - d / 2 - font.Height / 2);
                }
            }
        }
    }
}
