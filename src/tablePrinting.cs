/*
 * Prints a table page by page through a PrintDocument, either straight away or through a preview
 * dialog. Print resets the page offsets and hooks pdoc_PrintPage. Each PrintPage call draws a grid
 * of up to 16 columns by 44 rows, starting at offsetCol and offsetRow. It pulls cell values
 * through the get-item callback and leaves all cell drawing to the draw callback. The offsets
 * carry over between PrintPage calls: they move across the columns first, then down to the next
 * band of rows.
 */
using System;
using System.Drawing.Printing;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI.WebControls;


namespace RalnoTia
{
    class tablePrinting
    {
        bool HasPreview;
        public delegate void drawItemDelegate(Graphics g, Rectangle r, object item, int Col, int Row, bool selected);
        public delegate object getItemDelegate(int Col, int Row);
        public delegate int getWidthDelegate(int column);

        drawItemDelegate _drawItemDelegate;
        getItemDelegate _getItemDelegate;
        int _numOfRows;
        int _numOfColumns;

        int offsetCol = 0;
        int offsetRow = 0;

        public tablePrinting(bool enablePreview, int numOfRows, int numOfColumns, getItemDelegate getItemCallBack, drawItemDelegate drawCallBack)
        {
            this.HasPreview = enablePreview;
            _drawItemDelegate = drawCallBack;
            _getItemDelegate = getItemCallBack;
            // One is added to each count because the header row and the row-name column take grid
            // slot 0 on every page.
            _numOfRows = numOfRows + 1;
            _numOfColumns = numOfColumns + 1;
        }

        public bool Print()
        {
            var pdoc = new PrintDocument();
            frmSettings.setPrinterSettings(ref pdoc);
            offsetCol = 0;
            offsetRow = 0;

            pdoc.PrintPage += new PrintPageEventHandler(pdoc_PrintPage);
            {
                try
                {
                    if (this.HasPreview == true)
                    {
                        var preview = new PrintPreviewDialog()
                        {
                            Document = pdoc,
                            WindowState = FormWindowState.Maximized,
                        };
                        preview.PrintPreviewControl.RightToLeft = RightToLeft.Yes;
                        preview.PrintPreviewControl.UseAntiAlias = true;
                        at.MonoPreviewPrints(preview);

                        // A preview closed without an OK result returns false. Any exception is
                        // only shown in a message box, and true is still returned.
                        if (preview.ShowDialog() != DialogResult.OK)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        pdoc.Print();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            return true;
        }

        private void pdoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            bool breakPage = false;
            // The loop repeats on the same Graphics when a band of columns holds no values,
            // clearing it each time, so empty stretches never become a blank page.
            do
            {
                Graphics g = e.Graphics;
                g.Clear(Color.White);
                g.PageUnit = GraphicsUnit.Display;
                at.MonoPrinterText(g, sender);

                int numOfCol = 16;  
                int numOfRow = 44;
                int borderHeight = 20;

                float w, h;
              
                // PaperSize values are ints, so both divisions truncate. An 827 by 1169 sheet
                // gives w = 827/17 = 48 and h = (1169-40)/44 = 25. The width is split into 17
                // slots although at most 16 columns print, and the first column starts at w minus
                // 20.
                w = (e.PageSettings.PaperSize.Width / (1 + numOfCol));
                h = (e.PageSettings.PaperSize.Height - (borderHeight * 2)) / (numOfRow);

                int printedCol = 0;
                using (Pen wbpen = new Pen(Color.Black))
                {
                    using (SolidBrush bkBrush = new SolidBrush(Color.Black))
                    {
                        int _colIndex = 0;
                        int colUsed = 0;

                        for (int c = 0; printedCol < numOfCol && c <= _numOfColumns; c++)
                        {
                            int _rowIndex = 0;
                            int _printedRow = 0;
                            // Counts the cells in this column that have a value, for the rows of
                            // this page. Row 0 and column 0 are headers and are not counted.
                            for (int i = 0; i < numOfRow; i++)
                            {
                                if (i > 0 && c > 0 && i + offsetRow <= _numOfRows && c + offsetCol <= _numOfColumns)
                                    if (_getItemDelegate(offsetCol + c - 1, offsetRow + i - 1) != null)
                                        _printedRow++;
                            }

                            // A column with no values takes no slot on the page, so _colIndex
                            // advances only for drawn columns. colUsed, by contrast, counts every
                            // column that was looked at.
                            if ((_printedRow > 0) || c == 0) //because first column is "rownames"
                            {
                                printedCol++;
                                _colIndex++;
                                for (int i = 0; i < numOfRow; i++)
                                {
                                    if (i + offsetRow <= _numOfRows && c + offsetCol <= _numOfColumns)
                                    {
                                        RectangleF rt;
                                        rt = new RectangleF(w * _colIndex - borderHeight, 2 * borderHeight + h * (i), w, h);
                                        g.DrawRectangle(Pens.LightGray, GraphicsExtension.Rectangle(rt));

                                        if (c == 0 && i == 0)
                                            _drawItemDelegate(g, GraphicsExtension.Rectangle(rt), null, 0, i, true);
                                        else if (c == 0)
                                            _drawItemDelegate(g, GraphicsExtension.Rectangle(rt), null, 0, i + offsetRow, true);
                                        else if (i == 0)
                                            _drawItemDelegate(g, GraphicsExtension.Rectangle(rt), null, c + offsetCol, 0, true);
                                        else
                                            _drawItemDelegate(g, GraphicsExtension.Rectangle(rt), this._getItemDelegate(offsetCol + c - 1, offsetRow + i - 1),
                                                offsetCol + _colIndex, offsetRow + i, true);
                                    }
                                }
                            }
                            colUsed += 1;
                        }

                        // One is subtracted because column 0 is the row-name column, not data: a
                        // page that looked at c = 0..15 moves offsetCol on by 15. Once every
                        // column has been passed, the next band starts 43 rows further on, since
                        // row 0 of each page is the header row.
                        offsetCol += colUsed - 1;
                      
                        if (offsetCol >= _numOfColumns) 
                        {
                            offsetRow += numOfRow - 1;
                            offsetCol = 0;
                        }

                        // A page is kept only if it drew at least one data column besides the row
                        // names.
                        if (printedCol > 1) breakPage = true;
                    }
                }
            } while (!breakPage && offsetRow < _numOfRows);

            e.HasMorePages = offsetRow < _numOfRows;
            // The offsets are reset after the last page so that another printout of the same
            // document, such as printing from the preview, starts again at the top.
            if (!e.HasMorePages) { offsetRow = 0; offsetCol = 0; }
        }
    }
}
