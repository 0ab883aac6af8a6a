using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace RalnoTia.Controls
{
    /// <summary>
    /// A scrolling list drawn by its owner: each item is one row of cells whose widths come from
    /// getWidth, laid out left to right from a 2 px margin. Items that pass validate report Hover
    /// and Leave as the pointer moves, and Select (after Unselect of the previous one) on a click;
    /// the position reported is the cell's column and the item's row.
    /// </summary>
    public class winnerLineList : UserControl
    {
        public enum itemActions { Leave, Hover, Select, Unselect }
        public delegate void drawItemDelegate(Graphics g, Rectangle r, object item, int column, bool selected);
        public delegate void itemActionDelegate(object item, int x, int y, itemActions action);
        public delegate bool validateDelegate(object item);
        public delegate int getWidthDelegate(int column);

        readonly VScrollBar vbar = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        IList items;
        int columns, rowHeight = 20, hovered = -1, selected = -1;
        drawItemDelegate draw;
        itemActionDelegate action;
        validateDelegate validate;
        getWidthDelegate getWidth;
        Color borderColor = Color.Gray;

        public winnerLineList()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            vbar.Scroll += (s, e) => Invalidate();
            Controls.Add(vbar);
        }

        public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }

        /// <summary>Empties the list; items may also be null in Initialize.</summary>
        public void Clear()
        {
            items = null;
            hovered = selected = -1;
            UpdateScroll();
        }

        public void Initialize(IList items, int columns, drawItemDelegate draw, itemActionDelegate action, validateDelegate validate, getWidthDelegate width, int rowHeight)
        {
            this.items = items;
            this.columns = columns;
            this.draw = draw;
            this.action = action;
            this.validate = validate;
            getWidth = width;
            this.rowHeight = Math.Max(1, rowHeight);
            hovered = selected = -1;
            vbar.Value = 0;
            UpdateScroll();
        }

        /// <summary>Only a vertical scroll bar is ever shown.</summary>
        public bool HasScrollBar(bool vertical)
        {
            return vertical && vbar.Visible;
        }

        int Count { get { return items == null ? 0 : items.Count; } }

        void UpdateScroll()
        {
            int visible = Math.Max(1, ClientSize.Height / rowHeight);
            vbar.Visible = Count > visible;
            vbar.Minimum = 0;
            vbar.Maximum = Math.Max(0, Count - 1);
            vbar.LargeChange = visible;
            vbar.SmallChange = 1;
            if (vbar.Value > Math.Max(0, Count - visible)) vbar.Value = Math.Max(0, Count - visible);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScroll();
        }

        int Top { get { return vbar.Visible ? vbar.Value : 0; } }

        int RowAt(Point p)
        {
            int row = p.Y / rowHeight + Top;
            return p.Y >= 0 && p.X < ClientSize.Width - (vbar.Visible ? vbar.Width : 0) && row < Count ? row : -1;
        }

        int ColumnAt(int x)
        {
            int left = 2;
            for (int c = 0; c < columns; c++)
            {
                left += getWidth(c);
                if (x < left) return c;
            }
            return columns - 1;
        }

        bool Valid(int row)
        {
            return row >= 0 && row < Count && (validate == null || validate(items[row]));
        }

        void Act(int row, int column, itemActions a)
        {
            if (row >= 0 && row < Count) action?.Invoke(items[row], column, row, a);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int row = RowAt(e.Location);
            if (!Valid(row)) row = -1;
            if (row == hovered) return;
            Act(hovered, ColumnAt(e.X), itemActions.Leave);
            hovered = row;
            Act(hovered, ColumnAt(e.X), itemActions.Hover);
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            Act(hovered, 0, itemActions.Leave);
            hovered = -1;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int row = RowAt(e.Location);
            if (e.Button != MouseButtons.Left || !Valid(row)) return;
            int column = ColumnAt(e.X);
            if (selected != row) Act(selected, column, itemActions.Unselect);
            selected = row;
            Act(selected, column, itemActions.Select);
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!vbar.Visible) return;
            int max = Math.Max(0, Count - vbar.LargeChange);
            vbar.Value = Math.Min(max, Math.Max(0, vbar.Value - Math.Sign(e.Delta) * 3));
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            if (draw != null && getWidth != null)
            {
                for (int row = Top, y = 0; row < Count && y < ClientSize.Height; row++, y += rowHeight)
                {
                    int left = 2;
                    for (int c = 0; c < columns; c++)
                    {
                        int w = getWidth(c);
                        draw(g, new Rectangle(left, y, w, rowHeight), items[row], c, row == selected);
                        left += w;
                    }
                }
            }
            using (var pen = new Pen(borderColor))
                g.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }
}
