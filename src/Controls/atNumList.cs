using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RalnoTia.Controls
{
    /// <summary>
    /// Shows Numbers as rows of Cols numbers followed by ExtraCols extra (strong) numbers, Rows
    /// rows to a page. Page is 1-based and kept within 1..MaxPages; spx and spy space the cells.
    /// </summary>
    public class atNumList : UserControl
    {
        List<int> numbers = new List<int>();
        int cols = 6, extraCols, rows = 14, page = 1;

        public atNumList()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>The numbers, row after row; null sets an empty list.</summary>
        public List<int> Numbers { get { return numbers; } set { numbers = value ?? new List<int>(); } }
        public int Cols { get { return cols; } set { cols = Math.Max(0, value); } }
        public int ExtraCols { get { return extraCols; } set { extraCols = Math.Max(0, value); } }
        public int Rows { get { return rows; } set { rows = Math.Max(1, value); } }
        public int spx { get; set; }
        public int spy { get; set; }

        /// <summary>Number of rows (combinations) in Numbers.</summary>
        public int MaxPerms { get { return cols + extraCols == 0 ? 0 : numbers.Count / (cols + extraCols); } }

        public int MaxPages { get { return Math.Max(1, (MaxPerms + rows - 1) / rows); } }

        public int Page
        {
            get { return page; }
            set { page = Math.Min(Math.Max(1, value), MaxPages); Invalidate(); }
        }

        public void updateView()
        {
            Page = page;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int width = cols + extraCols;
            if (width == 0) return;
            var g = e.Graphics;
            string last = MaxPerms.ToString();
            // A narrow first column holds the row number, then one cell per number.
            int numW = (int)g.MeasureString(last + ".", Font).Width + spx;
            int w = (ClientSize.Width - numW - spx * width) / width;
            int h = (ClientSize.Height - spy * (rows - 1)) / rows;
            var sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            var sfNum = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
            using (var fore = new SolidBrush(ForeColor))
            using (var extra = new SolidBrush(Color.Gold))
            using (var pen = new Pen(Color.FromArgb(90, ForeColor)))
            {
                int first = (page - 1) * rows;
                for (int r = 0; r < rows && first + r < MaxPerms; r++)
                {
                    int y = r * (h + spy);
                    g.DrawString((first + r + 1) + ".", Font, fore, new Rectangle(0, y, numW - spx, h), sfNum);
                    for (int c = 0; c < width; c++)
                    {
                        var cell = new Rectangle(numW + c * (w + spx), y, w, h);
                        g.DrawRectangle(pen, cell);
                        g.DrawString(numbers[(first + r) * width + c].ToString(), Font, c < cols ? fore : extra, cell, sf);
                    }
                }
            }
        }
    }
}
