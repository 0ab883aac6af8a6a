using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using RalnoTia.Controls;

namespace RalnoTia
{
    /// <summary>
    /// Shows the Lotto forms a selection makes and prints them, one form a page with its rows, on
    /// the printer of the settings. Printing is the sale: a finished print applies the counter that
    /// frmLotto staged.
    /// </summary>
    public class frmPrintLotto : atForm
    {
        /// <summary>Regular numbers at the start of each row; the rest of the row are strong numbers.</summary>
        public int RegularNums { get; set; }
        public int StrongNums { get; set; }
        /// <summary>Further draws the forms run for; 0 is this draw only.</summary>
        public int Recurrences { get; set; }
        /// <summary>Non-zero adds the Extra game.</summary>
        public int Extra { get; set; }
        /// <summary>Rows each form leaves for the terminal to fill at random.</summary>
        public int AutoComplete { get; set; }
        public int RowsPerFrom { get; set; } = 1;
        /// <summary>0/1 regular, 2/3 systematic, 4/5 the 7-number form; the odd values are double.</summary>
        public int LottoType { get; set; }
        /// <summary>Numbers a row holds (6 to 10), or 56 for the 5=6 form.</summary>
        public int FormType { get; set; }
        public List<List<byte>> SetsOfNums { get; } = new List<List<byte>>();

        internal readonly TextBox tForms;
        internal readonly Label lSummary;
        internal readonly Button bPrint, bClose;
        int nextForm;

        public frmPrintLotto()
        {
            RightToLeft = RightToLeft.Yes;
            BackColor = Color.FromArgb(30, 42, 58);
            ForeColor = Color.White;
            BorderColor = Color.Gold;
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
            CancelButton = bClose;
            Shown += (s, e) => bPrint.Focus();
        }

        public int FormsCount => (SetsOfNums.Count + RowsPerFrom - 1) / RowsPerFrom;

        string Title =>
            (LottoType < 2 ? "לוטו" : "לוטו שיטתי") + " - " +
            (FormType == 56 ? "5=6" : FormType.ToString(CultureInfo.InvariantCulture) + " מספרים") +
            (LottoType % 2 == 1 ? " - דאבל" : "");

        string Options =>
            "אקסטרה: " + (Extra != 0 ? "כן" : "לא") +
            (Recurrences > 0 ? ",  הגרלות נוספות: " + Recurrences : "") +
            (AutoComplete > 0 ? ",  מילוי אוטומטי: " + AutoComplete : "");

        /// <summary>The numbers of a row, the regular ones then "חזק:" and the strong ones.</summary>
        string RowText(List<byte> row)
        {
            string s = string.Join(", ", row.Take(RegularNums));
            if (row.Count > RegularNums)
                s += "   חזק: " + string.Join(", ", row.Skip(RegularNums));
            return s;
        }

        IEnumerable<string> FormLines(int form)
        {
            yield return "טופס " + (form + 1) + " מתוך " + FormsCount + ":";
            int first = form * RowsPerFrom;
            for (int r = first; r < Math.Min(first + RowsPerFrom, SetsOfNums.Count); r++)
                yield return (r - first + 1).ToString(CultureInfo.InvariantCulture) + ".   " + RowText(SetsOfNums[r]);
        }

        public void updateDisplay()
        {
            lSummary.Text = Title + Environment.NewLine + FormsCount + " טפסים, " + SetsOfNums.Count + " שורות.  " + Options;
            var lines = new List<string>();
            for (int f = 0; f < FormsCount; f++)
            {
                lines.AddRange(FormLines(f));
                lines.Add("");
            }
            tForms.Text = string.Join(Environment.NewLine, lines);
            bPrint.Enabled = FormsCount > 0;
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

        /// <summary>Draws one form a page: its title, options and rows, from the left margin down.</summary>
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
