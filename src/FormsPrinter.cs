/*
 * A base print window: a subclass supplies the number of forms, a title, an options line and each
 * form's lines, and calls ShowForms to fill the summary label and the read-only preview. Pressing
 * print builds a PrintDocument whose PrintPage handler draws one form per page, walking the forms
 * through the shared nextForm index. Only when Print returns without an exception is the staged
 * counter applied and the window closed with DialogResult.OK; on a failure the error is shown and
 * the window stays open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using RalnoTia.Controls;

namespace RalnoTia
{
    /// <summary>
    /// The window of frmPrintLotto and frmKenoPrinter: it shows the forms a selection makes and prints
    /// them, one form a page with its rows, on the printer of the settings. Printing is the sale: a
    /// finished print applies the counter that the game window staged.
    /// </summary>
    public abstract class FormsPrinter : atForm
    {
        internal readonly TextBox tForms;
        internal readonly Label lSummary;
        internal readonly Button bPrint, bClose;
        /// <summary>
        /// Index of the form the next printed page draws; bPrint_Click resets it before each print
        /// and PrintForm advances it after each page.
        /// </summary>
        int nextForm;

        protected FormsPrinter(Color border)
        {
            RightToLeft = RightToLeft.Yes;
            BackColor = Color.FromArgb(30, 42, 58);
            ForeColor = Color.White;
            BorderColor = border;
            BorderSize = 3;
            ClientSize = new Size(560, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Font = new Font("Segoe UI", 10F);

            lSummary = new Label { Name = "lSummary", Location = new Point(12, 12), Size = new Size(536, 48), Font = new Font("Segoe UI", 12F, FontStyle.Bold) };
            tForms = new TextBox
            {
                Name = "tForms",
                Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Vertical,
                Location = new Point(12, 64), Size = new Size(536, 470), BackColor = Color.White, ForeColor = Color.Black,
            };
            bPrint = new Button { Name = "bPrint", Text = "הדפס", Size = new Size(100, 34), Location = new Point(330, 550), BackColor = Color.DarkGreen };
            bClose = new Button { Name = "bClose", Text = "יציאה", Size = new Size(100, 34), Location = new Point(130, 550), BackColor = Color.DarkRed };
            bPrint.Click += bPrint_Click;
            bClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lSummary, tForms, bPrint, bClose });
            // Escape closes the window, and focusing bPrint when it is shown lets Enter start
            // printing.
            CancelButton = bClose;
            Shown += (s, e) => bPrint.Focus();
        }

        public abstract int FormsCount { get; }
        protected abstract string Title { get; }
        protected abstract string Options { get; }
        /// <summary>A form's heading line (ending in ':') and its rows.</summary>
        protected abstract IEnumerable<string> FormLines(int form);

        /// <summary>Shows the summary (rows counted in `rowsWord`) and every form.</summary>
        protected void ShowForms(int rows, string rowsWord)
        {
            lSummary.Text = Title + Environment.NewLine + FormsCount + " טפסים, " + rows + " " + rowsWord + ".  " + Options;
            var lines = new List<string>();
            for (int f = 0; f < FormsCount; f++)
            {
                lines.AddRange(FormLines(f));
                lines.Add("");
            }
            tForms.Text = string.Join(Environment.NewLine, lines);
            // With no forms the print button is disabled, so PrintForm is never asked for form 0
            // of an empty set.
            bPrint.Enabled = FormsCount > 0;
        }

        void bPrint_Click(object sender, EventArgs e)
        {
            var pd = new PrintDocument();
            // pd is passed by ref, so the settings call may replace the document itself and not
            // only its settings; the name and the page handler are set on whatever it leaves.
            frmSettings.setPrinterSettings(ref pd);
            pd.DocumentName = Title;
            // Reset so that a second print, after a failed one, starts again from the first form.
            nextForm = 0;
            pd.PrintPage += PrintForm;
            try
            {
                pd.Print();
            }
            catch (Exception ex)
            {
                Program.MessageBoxShow("תקלה בהדפסה" + Environment.NewLine + ex.Message, "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                return;
            }
            // Reached only when Print returned without throwing; a failed print returns above, so
            // the counter is not applied.
            PelsaNo.Plug.ApplyReadyAppCounter();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>Draws one form a page: its title and options, then its lines, from the left margin down.</summary>
        void PrintForm(object sender, PrintPageEventArgs e)
        {
            var g = e.Graphics;
            float x = e.MarginBounds.Left, y = e.MarginBounds.Top;
            using (var bold = new Font("Segoe UI", 14, FontStyle.Bold))
            using (var font = new Font("Segoe UI", 12))
            {
                g.DrawString(Title, bold, Brushes.Black, x, y);
                // The title and the options each advance 1.5 line heights of their own font; form
                // lines advance 1.3 of the regular font's height, even when a heading line is
                // drawn bold.
                y += bold.GetHeight(g) * 1.5f;
                g.DrawString(Options, font, Brushes.Black, x, y);
                y += font.GetHeight(g) * 1.5f;
                foreach (string line in FormLines(nextForm))
                {
                    g.DrawString(line, line.EndsWith(":") ? bold : font, Brushes.Black, x, y);
                    y += font.GetHeight(g) * 1.3f;
                }
            }
            nextForm++;
            // With 3 forms the pages leave nextForm at 1, 2 and 3, so the third page sets
            // HasMorePages false and printing stops.
            e.HasMorePages = nextForm < FormsCount;
        }
    }
}
