/*
 * Shows a list of text lines in an owner-drawn, right-to-left list view, and can print or preview
 * them. Each string passed to the constructor becomes one list item. The load handler builds a
 * single column and wires custom drawing so that only l_DrawItem paints. Screen drawing and the
 * page handler apply the same markup: a line with ':' but no '=' is bold, and a leading '_' is
 * removed and underlines the line. A form-feed character is a page break when printing and a rule
 * of underscores on screen. printNow resets the shared startPage and font before each job, and
 * PrintTextHandler moves startPage forward one page at a time.
 */
using RalnoTia.Controls;
using RalnoTia.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace RalnoTia
{
    public partial class frmCustomerView : atForm
    {
        private List<string> Data;
        private Font verdana10Font;
        /// <summary>
        /// Index of the first list item on the next page the print handler draws; it is zero
        /// between jobs.
        /// </summary>
        private int startPage = 0;

        public frmCustomerView(List<string> data)
        {
            InitializeComponent();
            Data = data;
        }

        private void frmCustomerView_Load(object sender, EventArgs e)
        {
            l.Clear();
            l.RightToLeft = RightToLeft.Yes;
            l.RightToLeftLayout = true;
            l.Columns.Add("lines");
            // Leaves 30 pixels of the list's width outside the single column.
            l.Columns[0].Width = l.Width - 30;
            l.HeaderStyle = ColumnHeaderStyle.None;
            l.DrawColumnHeader += L_DrawColumnHeader;
            l.DrawSubItem += L_DrawSubItem;
            foreach (var d in Data)
            {
                l.Items.Add(d);
            }
        }

        private void L_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            // Sub-items and the header draw nothing themselves; l_DrawItem does all the painting.
            e.DrawDefault = false;
        }

        private void L_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = false;
        }

        private void atImageButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void bPrint_Click(object sender, EventArgs e)
        {
            printNow(false);
        }

        private void PrintTextHandler(object sender, PrintPageEventArgs ppeArgs)
        {
            Graphics g = ppeArgs.Graphics;
            float maxpages = 0;
            float linesPerPage = 0;
            int count = 0;
            float leftMargin = ppeArgs.MarginBounds.Left;
            float rightMargin = ppeArgs.MarginBounds.Right;
            float topMargin = ppeArgs.MarginBounds.Top;

            at.MonoPrinterText(g, sender, measured: false);
            // Lines are spaced at 110% of the font height.
            float lineHeight = verdana10Font.GetHeight(g) * 1.10F;
            at.MonoPrinterText(g, sender);
            string line = null;
            // This is the number of lines that fit in the margin box, minus one. For example, a
            // margin height of 900 and a line height of 20 give 44.
            maxpages = ((ppeArgs.MarginBounds.Height / lineHeight) - 1);

            int index = startPage;
            float yPos = topMargin;
            // Stops when the page is full or the items run out. index moves forward before the
            // form-feed check, so a form-feed line is used up but not drawn.
            while ((count < maxpages) && (index < l.Items.Count))
            {
                line = l.Items[index++].Text;
                // yPos moves before drawing, so the first line sits one line height below the top
                // margin.
                yPos += lineHeight;

                bool bold = line.Contains(':') && !line.Contains('=');

                bool underscore = false;
                if (line.Length > 0 && line[0] == '_')
                {
                    underscore = true;
                    line = line.Substring(1);
                }

                Font printFont;
                if (bold || underscore)
                    printFont = new Font(verdana10Font, (bold ? FontStyle.Bold : FontStyle.Regular) | (underscore ? FontStyle.Underline : FontStyle.Regular));
                else
                    printFont = verdana10Font;
                // A form feed ends the page early, and the next page starts at the item after it.
                if (line.Contains('\x000C'))
                    break;
                // Drawn right-to-left from the right margin, so the text is right-aligned.
                g.DrawString(line, printFont, Brushes.Black, rightMargin, yPos, new StringFormat(StringFormatFlags.DirectionRightToLeft));
                count++;
            }

            // Remembers where to continue. Once every item is printed, startPage goes back to zero
            // for the next job.
            ppeArgs.HasMorePages = index < l.Items.Count;
            if (!ppeArgs.HasMorePages)
                startPage = 0;
            else
                startPage = index;
        }

        void printNow(bool preview)
        {
            verdana10Font = new Font("Segoe UI", 12);
            // Resets paging so each print or preview starts at the first item.
            startPage = 0;
            PrintDocument pd = new PrintDocument();
            frmSettings.setPrinterSettings(ref pd);
            pd.PrintPage += new PrintPageEventHandler(this.PrintTextHandler);
            if (preview)
            {
                PrintPreviewDialog pdi = new PrintPreviewDialog();
                pdi.Document = pd;
                pdi.WindowState = FormWindowState.Maximized;
                pdi.PrintPreviewControl.RightToLeft = RightToLeft.Yes;
                pdi.PrintPreviewControl.UseAntiAlias = true;
                at.MonoPreviewPrints(pdi);

                // The form closes only when the preview dialog returns OK.
                if (pdi.ShowDialog() == DialogResult.OK)
                    this.Close();
            }
            else
            {
                pd.Print();
                // Direct printing closes the form right after the job is sent.
                Close();
            }
        }

        private void atImageButton4_Click(object sender, EventArgs e)
        {
            printNow(true);
        }

        private void l_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = false;
            e.DrawBackground();

            Graphics g = e.Graphics;
            g.InterpolationMode = InterpolationMode.High;
            g.TextRenderingHint = TextRenderingHint.AntiAlias;
            string txt = e.Item.Text;

            bool bold = txt.Contains(':') && !txt.Contains('=');
            bool underscore = false;
            if (txt.Length > 0 && txt[0] == '_')
            {
                underscore = true;
                txt = txt.Substring(1);
            }
            // With the right-to-left format, the text is anchored at the item's right edge.
            int x = e.Bounds.Right;
            int y = e.Bounds.Top;
            Font ft = this.Font;
            if (bold || underscore)
                ft = new Font(this.Font, (bold ? FontStyle.Bold : FontStyle.Regular) | (underscore ? FontStyle.Underline : FontStyle.Regular));
            if (txt.Contains('\x000C'))
                txt = "________________________________________________________________";
            g.DrawString(txt, ft, Brushes.Black, x, y, new StringFormat(StringFormatFlags.DirectionRightToLeft));
            // Only a bold or underlined font made here is disposed; the form's own Font is kept.
            if (ft != this.Font)
                ft.Dispose();
        }
    }
}
