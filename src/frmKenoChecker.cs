/*
 * Checks a list of keno lines against numbers the user picks on a 70-cell grid and counts how many
 * lines fall into each prize tier. On every selection change, the checked cells become a 0/1 mask.
 * Each line is split into 7-number sub-lines, and each sub-line's hits are summed from the mask.
 * Sub-lines with 7, 6, 5, 4, 3 or 0 hits are tallied into six counters and kept in _pricesData.
 * The prize button later sorts that data and formats it into a report grouped by tier.
 */
using RalnoTia.Controls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RalnoTia
{
    public partial class frmKenoChecker : atForm
    {
        /// <summary>
        /// Each entry is one line of numbers, each expected in 1..70; its 1-based position in the
        /// list is the combination number shown in the report.
        /// </summary>
        readonly List<int[]> _results;
        /// <summary>
        /// Each record is the sub-line's numbers followed by two slots: the 1-based combination
        /// number, then the tier index 0..5. The report code reads both slots from the end of the
        /// array.
        /// </summary>
        readonly List<int[]> _pricesData = new List<int[]>();

        /// <summary>
        /// Hit mask indexed by number minus one: entry 4 is 1 when grid cell 5 is checked. Its 70
        /// entries match the grid's 70 cells, which start at 1.
        /// </summary>
        private readonly int[] mNum = new int[70];

        private int NumOfLinesPerForm;

        public frmKenoChecker(List<int[]> results, int numOfLinesPerForm)
        {
            InitializeComponent();
            // Used by the report to turn a combination number into a form and a line within that
            // form.
            NumOfLinesPerForm = numOfLinesPerForm;
            _results = results;

            lCount.Text = _results.Count.ToStrNum() + " קומבינציות אפשריות";
            lNum.Text = t1.Text = t2.Text = t3.Text = t4.Text = t5.Text = t6.Text = "-";
        }

        private void frmKenoChecker_Load(object sender, EventArgs e)
        {
            // Running the handler once on load fills the counters and hides the warning before any
            // click.
            tSelections_SelectionChanged(null, null);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tSelections_SelectionChanged(object sender, EventArgs e)
        {
            int sel_numbers = tSelections.CountButtons(winnerTable.ButtonState.Checked);
            if (sel_numbers == 0)
            {
                lNum.Text = t1.Text = t2.Text = t3.Text = t4.Text = t5.Text = t6.Text = "-";
                lWarn.Visible = false;
                _pricesData.Clear();
                return;
            }
            lNum.Text = "נבחרו " + sel_numbers.ToStrNum() + " מספרים";
            // Above 17 picks the counters show "-" and _pricesData is emptied.
            if (sel_numbers > 17)
            {
                lWarn.Text = "נבחרו יותר מ-17 מספרים";
                lWarn.Visible = true;
                t1.Text = t2.Text = t3.Text = t4.Text = t5.Text = t6.Text = "-";
                _pricesData.Clear();
                return;
            }

            lWarn.Visible = false;

            // The mask is rebuilt in full on every change, so Matches never sees stale picks.
            for(int i = 0; i < mNum.Length; i++)
            {
                mNum[i] = tSelections.Checked(i) ? 1 : 0;
            }

            // Only slots 0 to 5 of bal are ever incremented or displayed.
            const int N = 8;

            int[] bal = new int[N];
            int num_of_result = 0;
            _pricesData.Clear();
            foreach(int[] ares in _results)
            {
                num_of_result++;

                // An 8-number line yields 8 sub-lines and a 9-number line yields 36, so one
                // combination can add several records and count several times in the tiers.
                foreach (int[] res in breakToSeven(ares))
                {
                    int numOfMatches = Matches(res);
                    // Sub-lines with one or two hits fall in no tier and are skipped. Zero hits is
                    // a tier of its own.
                    if(numOfMatches == 0 || numOfMatches >= 3)
                    {
                        int[] data = new int[res.Length + 2];       // + 2 - num of num result + result num

                        for (int i = 0; i < res.Length; i++) data[i] = res[i];
                        data[res.Length] = num_of_result;
                        int pn = -1;
                        // Tiers run from best to worst: 7 hits gives 0, 6 gives 1, down to 3 hits
                        // giving 4 and 0 hits giving 5. These indices match labels l0 to l5 used
                        // as report headings.
                        if (numOfMatches >= 7) { pn = 0; bal[0]++; }
                        else if (numOfMatches >= 6) { pn = 1; bal[1]++; }
                        else if (numOfMatches >= 5) { pn = 2; bal[2]++; }
                        else if (numOfMatches >= 4) { pn = 3; bal[3]++; }
                        else if (numOfMatches >= 3) { pn = 4; bal[4]++; }
                        else if (numOfMatches == 0) { pn = 5; bal[5]++; }
                        
                        data[res.Length + 1] = pn;

                        _pricesData.Add(data);
                    }
                }
            }

            t1.Text = bal[0].ToStrNum();
            t2.Text = bal[1].ToStrNum();
            t3.Text = bal[2].ToStrNum();
            t4.Text = bal[3].ToStrNum();
            t5.Text = bal[4].ToStrNum();
            t6.Text = bal[5].ToStrNum();

        }

        /// <summary>
        /// Returns a new array without the element at index, and also without the one at index2
        /// when index2 is positive; zero or negative means a single removal. With length 9, index 2
        /// and index2 5, the result holds source items 0–1, 3–4 and 6–8, which is 7 items.
        /// </summary>
        public static Array RemoveAt(Array source, int index, int index2 = -1)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            if (index < 0 || index >= source.Length || (index2 >= source.Length || index >= index2 && index2 > 0))
                throw new ArgumentOutOfRangeException("index", index, "index is outside the bounds of source array");

            var dest = Array.CreateInstance(source.GetType().GetElementType(), source.Length - (index2 > 0 ? 2 : 1));
            Array.Copy(source, 0, dest, 0, index);
            if (index2 > 0)
            {
                Array.Copy(source, index + 1, dest, index, index2 - index - 1);
                Array.Copy(source, index2 + 1, dest, index2 - 1, source.Length - index2 - 1);
            } else
            Array.Copy(source, index + 1, dest, index, source.Length - index - 1);


            return dest;
        }

        /// <summary>
        /// Lines shorter than 8 are returned unchanged. 8 numbers give every drop-one subset, and 9
        /// give every drop-two pair with i &lt; j. Longer lines produce an empty list and
        /// contribute nothing.
        /// </summary>
        List<int[]> breakToSeven(int[] bb)
        {
            List<int[]> res = new List<int[]>();
            if ( bb.Length < 8)
            {
                res.Add(bb);
            }
            else if (bb.Length == 8)
            {
                for (int i = 0; i < 8; i++)
                    res.Add(RemoveAt(bb, i) as int[]);
            } else if (bb.Length == 9)
            {
                for (int i = 0; i < 9; i++)
                    for (int j = i+1; j < 9; j++)
                        res.Add(RemoveAt(bb, i, j) as int[]);
            }
            return res;
        }

        int Matches(int[] res)
        {
            int matches = 0;
            for(int n = 0; n < res.Length; n++)
            {
                // Each number must be in 1..70, or the mask lookup goes out of range.
                matches += mNum[res[n] - 1];
            }
            return matches;
        }

        private void bClean_Click(object sender, EventArgs e)
        {
            tSelections.Clean(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked | winnerTable.ButtonState.Hovered);
        }

        private void atImageButton1_Click(object sender, EventArgs e)
        {
            string[] ss = new string[] { l0.Text, l1.Text, l2.Text, l3.Text, l4.Text , l5.Text };
            string s = "";
            if (_pricesData.Count == 0) s = "אין פרסים";
            else
            {
                // Records are ordered by tier, then by combination number, so each tier heading
                // below is written once.
                _pricesData.Sort(delegate (int[] p1, int[] p2)
                {
                    int a = p1[p2.Length - 1].CompareTo(p2[p2.Length - 1]);
                    if (a == 0) a = p1[p2.Length - 2].CompareTo(p2[p2.Length - 2]);

                    return a;
                });
                int n = -1;
                foreach (int[] v in _pricesData)
                {
                    if (v[v.Length - 1] != n)
                    {
                        n = v[v.Length - 1];
                        s = s + Environment.NewLine + ss[n] + ':' + Environment.NewLine + "-----------------------------------" + Environment.NewLine;
                    }
                    string s1 = "מספרים :  ";
                    // Numbers are listed from the last position back to the first. The trailing ",
                    // " is cut off afterwards.
                    for (int y = v.Length - 3; y >=0 ; y--)
                    {
                        s1 = s1 + v[y].ToString() + ", ";
                    }
                    s1 = s1.Substring(0, s1.Length - 2);
                    if (NumOfLinesPerForm == 1)
                    {
                        s = s + "קומבינציה " + v[v.Length - 2].ToString() + ",  " + s1 + Environment.NewLine;
                    }
                    else
                    {
                        int f = 1 + (v[v.Length - 2] - 1) / NumOfLinesPerForm;
                        int l = 1 + (v[v.Length - 2] - 1) % NumOfLinesPerForm;
                        s = s + "קומבינציה " + v[v.Length - 2].ToString() + ", טופס=" + f.ToString() + ", שורה=" + l.ToString() + ",  " + s1 + Environment.NewLine;
                    }

                }

            }
            // The report opens in a modal dialog, so this form waits until it is closed.
            frmShowLongString f1 = new frmShowLongString(s);
            f1.ShowDialog();
        }
    }
}
