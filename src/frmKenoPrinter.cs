using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using RalnoTia.Controls;

namespace RalnoTia
{
    /// <summary>
    /// Shows the 777/KENO forms a selection makes and prints them, one form a page with its rows,
    /// on the printer of the settings. Printing is the sale: a finished print applies the counter
    /// that frmKeno staged.
    /// </summary>
    public class frmKenoPrinter : atForm
    {
        readonly List<int[]> rows;
        /// <summary>1-3: 777 with 7, 8 or 9 numbers a row; 4-6: KENO with 7, 8 or 9.</summary>
        readonly int gameType;
        readonly int rowsPerForm;
        readonly int stake;
        readonly int repeat;

        internal readonly TextBox tForms;
        internal readonly Label lSummary;
        internal readonly Button bPrint, bClose;
        int nextForm;

        public frmKenoPrinter(List<int[]> rows, int gameType, int rowsPerForm, int stake, int repeat)
        {
            this.rows = rows;
            this.gameType = gameType;
            this.rowsPerForm = Math.Max(1, rowsPerForm);
            this.stake = stake;
            this.repeat = repeat;

            RightToLeft = RightToLeft.Yes;
            BackColor = Color.FromArgb(30, 42, 58);
            ForeColor = Color.White;
            BorderColor = Color.Magenta;
            BorderSize = 3;
            ClientSize = new Size(560, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Font = new Font("Segoe UI", 10F);

            lSummary = new Label { Location = new Point(12, 12), Size = new Size(536, 48), Font = new Font("Segoe UI", 12F, FontStyle.Bold) };
            tForms = new TextBox
            {
                Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Vertical,
                Location = new Point(12, 64), Size = new Size(536, 470), BackColor = Color.White, ForeColor = Color.Black,
            };
            bPrint = new Button { Text = "הדפס", Size = new Size(100, 34), Location = new Point(330, 550), BackColor = Color.DarkGreen };
            bClose = new Button { Text = "יציאה", Size = new Size(100, 34), Location = new Point(130, 550), BackColor = Color.DarkRed };
            bPrint.Click += bPrint_Click;
            bClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lSummary, tForms, bPrint, bClose });
            CancelButton = bClose;
            Shown += (s, e) => bPrint.Focus();

            lSummary.Text = Title + Environment.NewLine + FormsCount + " טפסים, " + rows.Count + " טורים.  " + Options;
            var lines = new List<string>();
            for (int f = 0; f < FormsCount; f++)
            {
                lines.AddRange(FormLines(f));
                lines.Add("");
            }
            tForms.Text = string.Join(Environment.NewLine, lines);
            bPrint.Enabled = FormsCount > 0;
        }

        public int FormsCount => (rows.Count + rowsPerForm - 1) / rowsPerForm;

        string Title => (gameType <= 3 ? "777" : "KENO") + " - " + (7 + (gameType - 1) % 3) + " מספרים";

        string Options => "מחיר: " + stake.ToStrNis() + ",  הגרלות: " + repeat;

        IEnumerable<string> FormLines(int form)
        {
            yield return "טופס " + (form + 1) + " מתוך " + FormsCount + ":";
            int first = form * rowsPerForm;
            for (int r = first; r < Math.Min(first + rowsPerForm, rows.Count); r++)
                yield return (r - first + 1) + ".   " + string.Join(", ", rows[r]);
        }

        void bPrint_Click(object sender, EventArgs e)
        {
            var pd = new PrintDocument();
            frmSettings.setPrinterSettings(ref pd);
            pd.DocumentName = Title;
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
            PelsaNo.Plug.ApplyReadyAppCounter();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>Draws one form a page: its title, stake and draws, then its rows.</summary>
        void PrintForm(object sender, PrintPageEventArgs e)
        {
            var g = e.Graphics;
            float x = e.MarginBounds.Left, y = e.MarginBounds.Top;
            using (var bold = new Font("Segoe UI", 14, FontStyle.Bold))
            using (var font = new Font("Segoe UI", 12))
            {
                g.DrawString(Title, bold, Brushes.Black, x, y);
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
            e.HasMorePages = nextForm < FormsCount;
        }
    }
}
