/*
 * Lays out the chosen rows as printable forms for FormsPrinter: rows are cut into forms of
 * rowsPerForm each, and each form lists its rows numbered from 1, under a title naming the game
 * and the row size.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace RalnoTia
{
    /// <summary>Shows and prints the 777/KENO forms a selection makes (FormsPrinter).</summary>
    public class frmKenoPrinter : FormsPrinter
    {
        readonly List<int[]> rows;
        /// <summary>1-3: 777 with 7, 8 or 9 numbers a row; 4-6: KENO with 7, 8 or 9.</summary>
        readonly int gameType;
        readonly int rowsPerForm;
        readonly int stake;
        readonly int repeat;

        public frmKenoPrinter(List<int[]> rows, int gameType, int rowsPerForm, int stake, int repeat) : base(Color.Magenta)
        {
            this.rows = rows;
            this.gameType = gameType;
            // At least one row per form, so FormsCount never divides by zero.
            this.rowsPerForm = Math.Max(1, rowsPerForm);
            this.stake = stake;
            this.repeat = repeat;
            ShowForms(rows.Count, "טורים");
        }

        /// <summary>
        /// Rounds up: 10 rows at 3 a form give (10+2)/3 = 4 forms, the last holding one row.
        /// </summary>
        public override int FormsCount => (rows.Count + rowsPerForm - 1) / rowsPerForm;

        /// <summary>
        /// Example: gameType 5 is KENO with 7 + (4 % 3) = 8 numbers.
        /// </summary>
        protected override string Title => (gameType <= 3 ? "777" : "KENO") + " - " + (7 + (gameType - 1) % 3) + " מספרים";

        protected override string Options => "מחיר: " + stake.ToStrNis() + ",  הגרלות: " + repeat;

        protected override IEnumerable<string> FormLines(int form)
        {
            yield return "טופס " + (form + 1) + " מתוך " + FormsCount + ":";
            int first = form * rowsPerForm;
            for (int r = first; r < Math.Min(first + rowsPerForm, rows.Count); r++)
                yield return (r - first + 1) + ".   " + string.Join(", ", rows[r]);
        }
    }
}
