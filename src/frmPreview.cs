/*
 * Shows either a plain text summary or a paged list of numbers, depending on the mode fixed at
 * construction. In list mode, buttons and keys move Numbers between pages, and updateButtons keeps
 * the arrows, the page counter and the combination count in step after every move. The print
 * button sends the text of lStr through a print preview. PrintTextHandler then draws it page by
 * page, keeping its position in startPage between calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace RalnoTia
{
	public partial class frmPreview : RalnoTia.Controls.atForm
    {
        /// <summary>
        /// Decides in updateButtons whether lStr or the number list and its paging controls are
        /// visible.
        /// </summary>
        private readonly bool SummaryMode;
        /// <summary>
        /// Created in printNow before any page is rendered; PrintTextHandler uses it both to
        /// measure line height and to draw.
        /// </summary>
        private Font verdana10Font;
        /// <summary>
        /// Index in lines of the first line for the next page; it carries state between PrintPage
        /// calls.
        /// </summary>
        private int startPage = 0;
        private string[] lines;
		public frmPreview(bool summaryMode = false)
		{

			InitializeComponent();
            SummaryMode = summaryMode;
            TextStr = "";
            updateButtons();
            // Only a completed print through bPrint changes this to OK.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// This text is what printNow prints, in either mode.
        /// </summary>
        public string TextStr { get { return lStr.Text; } set { lStr.Text = value; } }

        /// <summary>
        /// Callers fill the list through this property; updateButtons reads MaxPerms, Page and
        /// MaxPages from it.
        /// </summary>
        public Controls.atNumList list { get { return Numbers; } }

		private void bClose_Click(object sender, EventArgs e)
		{
			Close();
		}

        private void updateButtons()
        {
            Numbers.updateView();
            if (SummaryMode)
            {
                Numbers.Visible = lNum.Visible = lPages.Visible = lPrev.Visible = bPrev.Visible = lNext.Visible = bNext.Visible = false;
                lStr.Visible = true;
            }
            else
            {
                lStr.Visible = false;
                Numbers.Visible = lNum.Visible = lPages.Visible = true;
                // On page 1 of 1 both arrows are hidden; on page 3 of 5 both are shown.
                bPrev.Visible = lPrev.Visible = Numbers.Page > 1;
                bNext.Visible = lNext.Visible = Numbers.Page < Numbers.MaxPages;

                // A single page shows no counter; page 2 of 5 reads "2 / 5".
                lPages.Text = Numbers.MaxPages == 1 ? "" : (Numbers.Page.ToString() + " / " + Numbers.MaxPages.ToString());
                lNum.Text = list.MaxPerms.ToString() + " קומבינציות";
            }
        }

        private void frmPreview_Shown(object sender, EventArgs e)
        {
            // Refreshes again because the constructor's call ran before callers could fill the
            // list.
            updateButtons();
        }

        private void bPrev_Click(object sender, EventArgs e)
        {
            // Each page change is followed by updateButtons so that visibility and the counter
            // match the new page.
            Numbers.Page--;
            updateButtons();
        }

        private void bNext_Click(object sender, EventArgs e)
        {
            Numbers.Page++;
            updateButtons();
        }


        #region Key up/down handlers
        // Handle keys down

        private void frmPreview_KeyDown(object sender, KeyEventArgs e)
        {
            // Back and BrowserBack turn back on key down, Return and Space turn forward; setting
            // Handled keeps one press from matching twice.
            if (!e.Handled)
            {
                if (e.KeyCode == Keys.Back || e.KeyCode == Keys.BrowserBack)
                {
                    bPrev_Click(null, null);
                    e.Handled = true;
                }
            }

            if (!e.Handled)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
                {
                   bNext_Click(null, null);
                    e.Handled = true;
                }
            }
        }

        // Handle keys up (Back and Return already turned the page on key down)
        private void frmPreview_KeyUp(object sender, KeyEventArgs e)
        {
            if (!e.Handled)
            {
                // Left, Page Down (Keys.Next) and Down turn back; Right, Page Up (Keys.Prior) and
                // Up turn forward.
                if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Next || e.KeyCode == Keys.Down)
                {
                    bPrev_Click(null, null);
                    e.Handled = true;
                }
            }


            if (!e.Handled)
            {
                if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Prior || e.KeyCode == Keys.Up)
                {
                    bNext_Click(null, null);
                    e.Handled = true;
                }
            }



            if (!e.Handled)
            {
                if (e.KeyCode == Keys.Home || e.KeyCode == Keys.BrowserHome)
                {
                    Numbers.Page = 1;
                    updateButtons();
                    e.Handled = true;
                }
            }


            if (!e.Handled)
            {
                if (e.KeyCode == Keys.End)
                {
                    Numbers.Page = Numbers.MaxPages;
                    updateButtons();
                    e.Handled = true;
                }

            }
        }
        #endregion


        private void atImageButton1_Click(object sender, EventArgs e)
        {
            Close();

        }

        private void bPrint_Click(object sender, EventArgs e)
        {
            printNow(true);
            // The result is OK and the form closes whatever the preview dialog returned.
            DialogResult = DialogResult.OK;
            Close();
        }


        // Read the text from the label and print it to the page.
        private void printNow(bool preview)
        {
            // The font is recreated and startPage is reset on every print, so each job starts at
            // the first line.
            verdana10Font = new Font("Segoe UI", 12);
            startPage = 0;

            // Create new PrintDocument object.
            PrintDocument pd = new PrintDocument();

            // Hook printing page event to object allowing eaach line to be drawn.
            frmSettings.setPrinterSettings(ref pd);
            // The handler runs once per page until it sets HasMorePages to false.
            pd.PrintPage += new PrintPageEventHandler(PrintTextHandler);

            // Read text from string.
            lines = lStr.Text.Split('\n');

            if (preview)
            {
                PrintPreviewDialog up = new PrintPreviewDialog();

                // Set document as printed by the print preview.
                up.Document = pd;

                // Maximize form for best preview quality.
                up.WindowState = FormWindowState.Maximized;
                up.PrintPreviewControl.UseAntiAlias = true;
                up.PrintPreviewControl.RightToLeft = RightToLeft.Yes;
                at.MonoPreviewPrints(up);
                // Confirming the preview also closes this form.
                if(up.ShowDialog() == DialogResult.OK)
                {
                    Close();
                }
            }
            else
            {
                pd.Print();
                Close();
            }
        }


        // The print document event handler.
        // Used to print all lines of the text,
        // each line will be printed separately followed by line-return.
        private void PrintTextHandler(object sender, PrintPageEventArgs ppeArgs)
        {
            Graphics g = ppeArgs.Graphics;
            float linesPerPage = 0;
            float verticalMargin = 0;
            float yPosition = 0;
            int count = 0;
            float leftMargin = ppeArgs.MarginBounds.Left;
            float topMargin = ppeArgs.MarginBounds.Top;
            float RightMargin = ppeArgs.MarginBounds.Right;
            string line = null;

            // Calculate the number of lines per page.
            at.MonoPrinterText(g, sender, measured: false);
            // Each line takes 1.1 times the font height, giving a little spacing between lines.
            float lineHeight = verdana10Font.GetHeight(g) * 1.1f;
            at.MonoPrinterText(g, sender);
            // The first line sits one lineHeight below the top margin, so one line is subtracted.
            // With a margin height of 900 and a lineHeight of 20, 44 lines fit, drawn from top+20
            // to top+880.
            linesPerPage = ppeArgs.MarginBounds.Height / lineHeight - 1;

            // Print each line of the file.
            int it = startPage;
            for (; count < linesPerPage && it < lines.Length;count++)
            {
                line = lines[it++];
                yPosition = topMargin + (count + 1) * lineHeight;
                // A line with a colon but no equals sign is drawn bold. A leading underscore
                // underlines the line and is removed before drawing.
                bool hl = line.Contains(":") && !line.Contains("=");
                bool ul = false;
                if(line.Length > 0)
                    if(line[0] == '_')
                    {
                        ul = true;
                        line = line.Substring(1);
                    }
                Font f;
                if (hl | ul)
                {
                    // A zero flag stands for Regular, so bold, underline or both can be combined.
                    f = new Font(verdana10Font, (hl ? FontStyle.Bold : 0) | (ul ? FontStyle.Underline : 0));
                }
                else
                    f = verdana10Font;

                // A form feed ends the page early. Because it was already advanced, that line is
                // drawn on neither page.
                if (line.Contains("\f"))
                    break;

                // The text is anchored at the right margin and laid out right to left.
                g.DrawString(line,
                    f,
                    Brushes.Black, RightMargin, yPosition, new StringFormat(StringFormatFlags.DirectionRightToLeft));
            }

            // If more lines exist, print another page.
            ppeArgs.HasMorePages = it < lines.Length;

            if (ppeArgs.HasMorePages == false)
            {
                // Resetting to zero lets a later rendering of the same document start again from
                // the first line.
                startPage = 0;
                return;
            }
            startPage = it;
        }


    }
}
