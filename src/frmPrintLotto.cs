using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace RalnoTia
{
    /// <summary>Shows and prints the Lotto forms a selection makes (FormsPrinter), from what frmLotto hands it.</summary>
    public class frmPrintLotto : FormsPrinter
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

        public frmPrintLotto() : base(Color.Gold)
        {
        }

        public override int FormsCount => (SetsOfNums.Count + RowsPerFrom - 1) / RowsPerFrom;

        protected override string Title =>
            (LottoType < 2 ? "לוטו" : "לוטו שיטתי") + " - " +
            (FormType == 56 ? "5=6" : FormType.ToString(CultureInfo.InvariantCulture) + " מספרים") +
            (LottoType % 2 == 1 ? " - דאבל" : "");

        protected override string Options =>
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

        protected override IEnumerable<string> FormLines(int form)
        {
            yield return "טופס " + (form + 1) + " מתוך " + FormsCount + ":";
            int first = form * RowsPerFrom;
            for (int r = first; r < Math.Min(first + RowsPerFrom, SetsOfNums.Count); r++)
                yield return (r - first + 1).ToString(CultureInfo.InvariantCulture) + ".   " + RowText(SetsOfNums[r]);
        }

        public void updateDisplay()
        {
            ShowForms(SetsOfNums.Count, "שורות");
        }
    }
}
