using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tools
{
    /// <summary>
    /// A scrolling 2-D grid drawn by its owner, laid out like tablePrinting: grid column 0 holds
    /// the row names and grid row 0 the headers (both stay in place while scrolling); data cell
    /// (col, row) sits at grid position (col + 1, row + 1). draw gets grid positions, getItem and
    /// itemAction get data positions. Hover follows the pointer, a click selects a cell (a second
    /// click on it unselects it) and leaving the grid unselects.
    /// </summary>
    public class atGrid : UserControl
    {
        public enum itemActions { Hover, Select, Unselect }
        public delegate object getItemDelegate(int col, int row);
        public delegate void drawItemDelegate(Graphics g, Rectangle r, object item, int col, int row, bool selected);
        public delegate void itemActionDelegate(object item, int col, int row, itemActions action);
        public delegate int getWidthDelegate(int column);

        readonly VScrollBar vbar = new VScrollBar { Dock = DockStyle.Right };
        readonly HScrollBar hbar = new HScrollBar { Dock = DockStyle.Bottom };
        int rows, cols, rowHeight = 20;
        Point hovered = new Point(-1, -1), selected = new Point(-1, -1);
        getItemDelegate getItem;
        drawItemDelegate draw;
        itemActionDelegate action;
        getWidthDelegate getWidth;

        public atGrid()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            vbar.Scroll += (s, e) => Invalidate();
            hbar.Scroll += (s, e) => Invalidate();
            Controls.Add(vbar);
            Controls.Add(hbar);
        }

        /// <summary>rows and cols count the data cells only, without the header row and column.</summary>
        public void Initialize(int rows, int cols, getItemDelegate getItem, drawItemDelegate draw, itemActionDelegate action, getWidthDelegate width, int rowHeight)
        {
            this.rows = rows;
            this.cols = cols;
            this.getItem = getItem;
            this.draw = draw;
            this.action = action;
            getWidth = width;
            this.rowHeight = Math.Max(1, rowHeight);
            hovered = selected = new Point(-1, -1);
            vbar.Value = hbar.Value = 0;
            UpdateScroll();
        }

        Size DataArea
        {
            get
            {
                return new Size(ClientSize.Width - vbar.Width - (getWidth == null ? 0 : getWidth(0)),
                                ClientSize.Height - hbar.Height - rowHeight);
            }
        }

        void UpdateScroll()
        {
            vbar.Minimum = hbar.Minimum = 0;
            vbar.Maximum = Math.Max(0, rows - 1);
            vbar.LargeChange = Math.Max(1, DataArea.Height / rowHeight);
            hbar.Maximum = Math.Max(0, cols - 1);
            hbar.LargeChange = Math.Max(1, DataArea.Width / Math.Max(1, getWidth == null ? 1 : getWidth(1)));
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScroll();
        }

        /// <summary>The data cell under p, or (-1, -1).</summary>
        Point CellAt(Point p)
        {
            if (getWidth == null || p.X >= ClientSize.Width - vbar.Width || p.Y >= ClientSize.Height - hbar.Height) return new Point(-1, -1);
            int row = p.Y < rowHeight ? -1 : (p.Y - rowHeight) / rowHeight + vbar.Value;
            int col = -1, left = getWidth(0);
            if (p.X >= left)
                for (int c = hbar.Value; c < cols; c++)
                {
                    left += getWidth(c + 1);
                    if (p.X < left) { col = c; break; }
                }
            return row >= 0 && row < rows && col >= 0 ? new Point(col, row) : new Point(-1, -1);
        }

        void Act(Point cell, itemActions a)
        {
            action?.Invoke(getItem?.Invoke(cell.X, cell.Y), cell.X, cell.Y, a);
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var cell = CellAt(e.Location);
            if (cell == hovered || cell.X < 0) return;
            hovered = cell;
            Act(cell, itemActions.Hover);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hovered.X < 0) return;
            Act(hovered, itemActions.Unselect);
            hovered = selected = new Point(-1, -1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var cell = CellAt(e.Location);
            if (e.Button != MouseButtons.Left || cell.X < 0) return;
            bool again = cell == selected;
            selected = again ? new Point(-1, -1) : cell;
            Act(cell, again ? itemActions.Unselect : itemActions.Select);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            var bar = (ModifierKeys & Keys.Shift) != 0 ? (ScrollBar)hbar : vbar;
            int max = Math.Max(0, bar.Maximum - bar.LargeChange + 1);
            bar.Value = Math.Min(max, Math.Max(0, bar.Value - Math.Sign(e.Delta) * 3));
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (draw == null || getWidth == null) return;
            var g = e.Graphics;
            int right = ClientSize.Width - vbar.Width, bottom = ClientSize.Height - hbar.Height;
            g.SetClip(new Rectangle(0, 0, right, bottom));
            // Grid row 0 and column 0 are drawn at their places; data cells scroll between them.
            for (int r = -1, y = 0; r < rows && y < bottom; r = r < 0 ? vbar.Value : r + 1, y += rowHeight)
            {
                int row = r + 1, x = 0;
                for (int c = -1; c < cols && x < right; c = c < 0 ? hbar.Value : c + 1)
                {
                    int col = c + 1, w = getWidth(col);
                    object item = r >= 0 && c >= 0 ? getItem?.Invoke(c, r) : null;
                    draw(g, new Rectangle(x, y, w, rowHeight), item, col, row, new Point(c, r) == selected);
                    x += w;
                }
            }
        }
    }
}
