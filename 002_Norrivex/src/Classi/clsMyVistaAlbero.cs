/*
 * A TreeView that selects the node under the mouse on every press and, when owner-drawn, paints
 * child nodes itself while leaving root nodes to the default drawing. OnMouseMove keeps the last
 * node under the pointer in hot_selection and invalidates its area once the pointer moves off it,
 * so OnDrawNode repaints that node without the underline it uses for the hot state. In Normal draw
 * mode the control instead only switches to a hand cursor over node labels.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Norrivex.Classi
{
    public class clsMyVistaAlbero : TreeView
    {
        /// <summary>
        /// Its width, plus 3, sets how far OnDrawNode shifts each node's rectangle to the left.
        /// </summary>
        private readonly Size CHECK_BOX_SIZE = new Size(51, 32);
        /// <summary>
        /// Its width widens the repainted area to the left when the hot node changes.
        /// </summary>
        private readonly Size IMAGE_SIZE = new Size(51, 32);
        /// <summary>
        /// Set only when the pointer is over a node and never reset to null, so it keeps the last
        /// node the pointer crossed.
        /// </summary>
        private TreeNode hot_selection;

        public clsMyVistaAlbero() { }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // clsMyVistaAlbero
            //
            this.DrawMode = TreeViewDrawMode.OwnerDrawAll;
            this.ResumeLayout(false);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // GetNodeAt returns null over empty space, and assigning null clears the selection.
            this.SelectedNode = this.GetNodeAt(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            TreeNode node = this.GetNodeAt(e.Location);
            if (this.DrawMode == TreeViewDrawMode.Normal)
            {
                if (node != null)
                {
                    Rectangle r = node.Bounds;
                    Cursor.Current = r.Contains(e.Location) ? Cursors.Hand : Cursors.Default;
                }
            }
            else
            {
                // Example: if the old hot node's bounds start at X=100, the area from X=49 with
                // the same width and height is invalidated; over empty space this repeats on every
                // move.
                if (node != hot_selection && hot_selection != null)
                {
                    Rectangle r = hot_selection.Bounds;
                    Rectangle rect = new Rectangle(r.X - this.IMAGE_SIZE.Width, hot_selection.Bounds.Y, hot_selection.Bounds.Width, hot_selection.Bounds.Height);
                    this.Invalidate(rect);
                }
                if (node != null)
                {
                    hot_selection = node;
                }
            }
            base.OnMouseMove(e);
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            Color backColor;
            Color textColor;
            // Selected wins over hot, so a selected node keeps the highlight colours even under
            // the pointer.
            if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected)
            {
                backColor = SystemColors.Highlight;
                textColor = SystemColors.HighlightText;
            }
            else if ((e.State & TreeNodeStates.Hot) == TreeNodeStates.Hot)
            {
                backColor = e.Node.BackColor;
                textColor = e.Node.ForeColor;
            }
            else
            {
                backColor = e.Node.BackColor;
                textColor = e.Node.ForeColor;
            }

            Rectangle r = e.Node.Bounds;
            // Point(int) packs x in the low 16 bits and y in the high 16 bits, so -54 gives an
            // offset of (-54, -1); with the next line the net shift is (-53, 0). For bounds (100,
            // 20, 80, 16) the final rectangle is (47, 20, 78, 14).
            r.Offset(new Point(-this.CHECK_BOX_SIZE.Width - 3));
            r.Offset(1, 1);
            r.Width -= 2;
            r.Height -= 2;

            // Only child nodes are custom drawn; root nodes go to the default drawing.
            if (e.Node.Level > 0)
            {
                try
                {
                    using (SolidBrush b = new SolidBrush(backColor))
                    {
                        e.Graphics.FillRectangle(b, r);
                    }
                    if ((e.State & TreeNodeStates.Hot) == TreeNodeStates.Hot)
                    {
                        using (Font font = new Font(this.Font.FontFamily.Name, this.Font.Size, FontStyle.Underline))
                        {
                            TextRenderer.DrawText(e.Graphics, e.Node.Text, font, r, textColor, backColor);
                        }
                    }
                    else
                    {
                        TextRenderer.DrawText(e.Graphics, e.Node.Text, this.Font, r, textColor, backColor);
                    }
                    if ((e.State & TreeNodeStates.Focused) == TreeNodeStates.Focused)
                    {
                        ControlPaint.DrawFocusRectangle(e.Graphics, r, textColor, backColor);
                    }


                }
                catch (System.Exception ex)
                {
                    // Painting errors are only written to the console, and default drawing still
                    // stays off for this node.
                    System.Console.WriteLine(ex.ToString());
                }
                e.DrawDefault = false;
            }
            else
            {
                e.DrawDefault = true;
            }
        }
    }
}
