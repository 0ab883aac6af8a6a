/*
 * Shows a list of forms one form at a time, next to the result lines given to the constructor, and
 * can mark which columns win against a result picked in a check dialog. The constructor records
 * where each form's columns start in the overall numbering and fills the totals. refreshDisplay
 * then lays out the form at startIndex. bUp, bDown and the track bar move startIndex and call
 * refreshDisplay with the direction of travel. filterBy sorts every column into prize-level
 * buckets and fills filteredForms and filteredColumns; refreshDisplay uses these to skip forms and
 * colour columns, and resetFilter nulls them to return to unfiltered display.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RalnoTia.Controls;
using RalnoTia.Modules;

namespace RalnoTia
{
    public partial class frmShowTotoResults : atForm
    {
        /// <summary>
        /// Index into forms of the form on screen. refreshDisplay also writes it into tb.Value, so
        /// it must stay within 0..forms.Count-1.
        /// </summary>
        public int startIndex { get; private set; }
        public List<TotoData.FormOfColumns> forms { get; private set; }
        /// <summary>
        /// Six buckets indexed by prize level, each holding (form index, column index within form)
        /// pairs. Bucket 0 collects non-winning columns and any level of 6 or more. The field is
        /// null while no filter is active.
        /// </summary>
        private List<Tuple<int, int>>[] filteredFormsByLevel;
        /// <summary>
        /// Distinct form indices that have a column in buckets 1 to 5, in order of first appearance
        /// walking the levels upward. refreshDisplay only stops on these forms.
        /// </summary>
        private List<int> filteredForms;
        private List<Tuple<int, int>> filteredColumns;
        /// <summary>
        /// Running count of columns before each form, used to number columns across all forms; e.g.
        /// forms with 3, 5 and 2 columns give 0, 3 and 8.
        /// </summary>
        public List<int> formStartColumnNum;

        /// <summary>
        /// Leaves forms null; with forms null, filterBy only resets the filter.
        /// </summary>
        public frmShowTotoResults()
        {
            InitializeComponent();
            resetFilter();
        }

        /// <summary>
        /// Fills column 0 and the summary labels from lines, then derives the totals from _forms.
        /// It throws ArgumentException when _forms is null or empty, after closing the wait window
        /// so it does not stay open.
        /// </summary>
        public frmShowTotoResults(List<TotoData.FormOfColumns> _forms, int[] lines, int[] batim, Shita shita)
        {
            InitializeComponent();
            resetFilter();
            Form wait = at.NewWaitWindow("מחשב רשימת תוצאות");
            TotoData.TotoSelectionNumbers sums = TotoData.calculateNums(lines, false);
            column(0).Lines = lines;
            // Batim values are loaded only when the shita uses them and the array is present.
            // setBait is numbered from 1, so bait i takes batim[i-1].
            if(shita.isBatim && batim != null)
            {
                for(int i = 1; i <= batim.Length; i++)
                {
                    column(0).setBait(i, batim[i-1]);
                }
                column(0).modeBatim = true;
            }
            // numString turns zero into "--", so counts that are absent show as dashes.
            lSingles.Text = numString(sums.singles, "--");
            lDoubles.Text = numString(sums.doubles, "--");
            lTriples.Text = numString(sums.triples, "--");
            lStandingD.Text = numString(sums.sDoubles, "--") + (sums.sDoubles>0?" כפולים":"");
            // Unlike the doubles label, this one is left empty rather than "--" when there are no
            // standing triples.
            lStandingT.Text = sums.sTriples > 0 ? numString(sums.sTriples, "--") + " משולשים" : "";
            column(0).Lines = lines;
            column(0).Highlighted = 0;

            forms = _forms;
            if(forms == null || forms.Count == 0)
            {
                wait.Close();
                throw new ArgumentException();
            }
            formStartColumnNum = new List<int>();
            int formStart = 0;
            int columnsCount = 0;
            // formStart adds up column counts (the displayed column numbering), while columnsCount
            // adds up each form's totalCombinations, which feeds the price.
            foreach (TotoData.FormOfColumns form in forms)
            {
                formStartColumnNum.Add(formStart);
                formStart += form.columns.Count;
                columnsCount += form.totalCombinations;
            }
            // The track bar range matches the form indices, so its value can be used directly as
            // startIndex.
            tb.Maximum = forms.Count - 1;
            lForms.Text = numString(forms.Count, "--");
            lShita.Text = shita.ToString();
            lTours.Text = numString(formStart, "--");
            lColumns.Text = numString(columnsCount, "--");
            // The product is cast to int, so any fraction is dropped. With no combinations the
            // price shows "--".
            lPrice.Text = (columnsCount>0? "₪"+numString((int)(columnsCount*frmSettings.TotoPrice),"--") : "--");
            startIndex = 0;
            refreshDisplay();

            wait.Close();
        }

        /// <summary>
        /// Nulling the three filter fields is what refreshDisplay and filterBy treat as the
        /// unfiltered state. The check column, the totals box and the c0 caption are hidden with
        /// them.
        /// </summary>
        private void resetFilter()
        {
            filteredColumns = null;
            filteredForms = null;
            filteredFormsByLevel = null;
            lResTotals.Visible = false;
            tCheck.Visible = false;
            c0.Text = "מספר טורים בעמודה:";
            c0.Visible = false;
        }

        /// <summary>
        /// Clears the filter when there is no result, no forms, or every entry of lines is zero.
        /// Otherwise it buckets all columns of all forms by prize level, builds the totals text,
        /// and jumps to the first winning form.
        /// </summary>
        public void filterBy(int[] lines = null)
        {
            if (lines == null || forms == null || forms.Count < 1 || Array.TrueForAll<int>(lines, isZero))
            {
                resetFilter();
                return;
            }
            tCheck.Visible = true;
            tCheck.Lines = lines;
            c0.Text = "התוצאה לבדיקה";
            c0.Visible = true;

            filteredFormsByLevel = new List<Tuple<int, int>>[6];
            for (int i = 0; i < filteredFormsByLevel.Length; i++)
            {
                filteredFormsByLevel[i] = new List<Tuple<int, int>>();
            }

            for (int fi = 0; fi < forms.Count; fi++) //runs on all forms
            {
                for (int ci = 0; ci < forms[fi].columns.Count; ci++) //runs on all columns in form
                {
                    // One column can be added to several buckets if GetPriceLevel yields more than
                    // one level for it.
                    foreach (int level in TotoData.GetPriceLevel(forms[fi].columns[ci], lines))
                    {
                        // Levels past the last bucket are folded into bucket 0, so they count as
                        // not winning.
                        int fixedLevel = level >= filteredFormsByLevel.Length ? 0 : level;
                        filteredFormsByLevel[fixedLevel].Add(new Tuple<int, int>(fi, ci));
                    }
                }
            }

            filteredForms = new List<int>();
            filteredColumns = new List<Tuple<int, int>>();
            string sResultsText = "";
            for (int i = 1; i < filteredFormsByLevel.Length; i++)
            {
                if (filteredFormsByLevel[i].Count > 0)
                {
                    if (!String.IsNullOrWhiteSpace(sResultsText)) { sResultsText += Environment.NewLine; }
                    if (filteredFormsByLevel[i].Count == 1)
                    {
                        sResultsText += "טופס אחד זכה בפרס " + frmSendWinnerForms.NumberToLevel(i) + ": טור ";
                    }
                    else if (filteredFormsByLevel[i].Count == 2)
                    {
                        sResultsText += "שני טפסים זכו בפרס " + frmSendWinnerForms.NumberToLevel(i) + ": טורים ";
                    }
                    else
                    {
                        sResultsText += string.Format("{0} טפסים זכו בפרס {1}: טורים ", filteredFormsByLevel[i].Count, frmSendWinnerForms.NumberToLevel(i));
                    }
                    for (int c = 0; c < filteredFormsByLevel[i].Count; c++)
                    {
                        if (c > 0) { sResultsText += ", "; }
                        // Entries read as form number / overall column number, both 1-based. For
                        // example, form index 2, column 1, with formStartColumnNum[2] = 8, gives
                        // "3/10".
                        sResultsText += string.Format("{0}/{1}", filteredFormsByLevel[i][c].Item1 + 1, formStartColumnNum[filteredFormsByLevel[i][c].Item1] + filteredFormsByLevel[i][c].Item2 + 1);
                    }
                    // Only levels 1 to 5 reach filteredColumns. filteredForms skips repeats, so a
                    // form with several winning columns is listed once.
                    foreach (Tuple<int, int> item in filteredFormsByLevel[i])
                    {
                        filteredColumns.Add(item);
                        if (!filteredForms.Contains(item.Item1))
                        {
                            filteredForms.Add(item.Item1);
                        }
                    }
                }
            }

            if (filteredForms.Count == 0)
            {
                sResultsText = "בדיקת התוצאות לא מצאה טופס שזכה בפרס";
            }

            // One line per non-empty prize level, then the bucket 0 count. That count includes the
            // folded levels of 6 and above.
            string result = "";
            for (int i = 1; i < filteredFormsByLevel.Length; i++)
            {
                if (filteredFormsByLevel[i].Count > 0)
                {
                    if (filteredFormsByLevel[i].Count == 1)
                    {
                        result += "טור אחד זכה בפרס " + frmSendWinnerForms.NumberToLevel(i) + Environment.NewLine;
                    }
                    else
                    {
                        result += string.Format("{0} טורים זכו בפרס {1}", filteredFormsByLevel[i].Count, frmSendWinnerForms.NumberToLevel(i)) + Environment.NewLine;
                    }
                }
            }
            result += string.Format("{0} טורים לא זכו כלל", filteredFormsByLevel[0].Count);
            lResTotals.Text = result;
            lResTotals.Visible = true;
            // lResTotals covers the singles, doubles and triples labels, so it is brought to the
            // front to sit over them.
            lResTotals.BringToFront();
            // Restarting at 0 lets refreshDisplay step forward to the first winning form.
            startIndex = 0;
            refreshDisplay();
        }

        private bool isZero(int obj)
        {
            return obj == 0;
        }

        /// <summary>
        /// Zero or negative gives the placeholder. Otherwise the number gets group separators from
        /// the current culture, e.g. 12345 becomes "12,345" under an English culture.
        /// </summary>
        private string numString(int num, string empty = "--")
        {
            if (num <= 0)
                return empty;
            return num.ToString("#,##0");
        }

        /// <summary>
        /// Indices 1 to 10 map to slots t1 to t10. Any other index, 0 included, gives t0, the
        /// result column.
        /// </summary>
        private Controls.totoLine column(int index)
        {
            switch (index)
            {
                case 1: return t1;
                case 2: return t2;
                case 3: return t3;

                case 4: return t4;
                case 5: return t5;
                case 6: return t6;
                case 7: return t7;
                case 8: return t8;
                case 9: return t9;
                case 10: return t10;

                default: return t0;
            }
        }

        /// <summary>
        /// Header label for a slot; same index mapping as column, with l0 as the fallback.
        /// </summary>
        private Label label(int index)
        {
            switch(index)
            {
                case 1: return l1;
                case 2: return l2;
                case 3: return l3;
                case 4: return l4;
                case 5: return l5;
                case 6: return l6;
                case 7: return l7;
                case 8: return l8;
                case 9: return l9;
                case 10: return l10;
                default: return l0;
            }
        }

        /// <summary>
        /// Caption label under a slot; same mapping, with c0 as the fallback.
        /// </summary>
        private Label labelC(int index)
        {
            switch (index)
            {
                case 1: return c1;
                case 2: return c2;
                case 3: return c3;
                case 4: return c4;
                case 5: return c5;
                case 6: return c6;
                case 7: return c7;
                case 8: return c8;
                case 9: return c9;
                case 10: return c10;
                default: return c0;
            }
        }

        /// <summary>
        /// increment is the direction of travel (+1 or -1). It is used only when a filter is
        /// active, to pick which way to search for a winning form.
        /// </summary>
        private void refreshDisplay(int increment = 1)
        {
            // Set before the bounds check so the track bar follows startIndex even when nothing is
            // drawn.
            tb.Value = startIndex;
            if (startIndex < 0 || startIndex >= forms.Count) { return; } //empty set - no forms

            
            // While a result filter is active, this keeps stepping in the direction of travel
            // until it reaches a form with a winning column. Running past the end, or stepping
            // back onto or below 0, stops at form 0 and shows it.
            if(filteredForms != null && filteredForms.Count > 0) //ok - there are filters - jump to the next filtered from
            {
                while (startIndex < forms.Count)
                { 
                    if (filteredForms.Contains(startIndex)) //this form is in the filteredForms list
                        break; //continue to print this form

                    startIndex += increment;
                    if (startIndex >= forms.Count || startIndex <= 0) //nothing left
                    {
                        startIndex = 0;
                        break; //continue to print it
                    }
                }
                tb.Value = startIndex;
            }

            TotoData.FormOfColumns f = forms[startIndex];
            int columnDistance = 0;
            // In 5-form mode only the even slots 2, 4, ..., 10 are shown, widened to t1's width
            // with headers on. 10-form mode shows all ten slots at t9's width without those
            // headers. Other values of maxNumOfForms keep the previous layout.
            if (f.maxNumOfForms == 5)
            {
                labelC(0).Visible = true;
                labelC(1).Visible = label(1).Visible = column(1).Visible = false;
                labelC(2).Visible = label(2).Visible = column(2).Visible = true;
                labelC(3).Visible = label(3).Visible = column(3).Visible = false;
                labelC(4).Visible = label(4).Visible = column(4).Visible = true;
                labelC(5).Visible = label(5).Visible = column(5).Visible = false;
                labelC(6).Visible = label(6).Visible = column(6).Visible = true;
                labelC(7).Visible = label(7).Visible = column(7).Visible = false;
                labelC(8).Visible = label(8).Visible = column(8).Visible = true;
                labelC(9).Visible = label(9).Visible = column(9).Visible = false;
                labelC(10).Visible = label(10).Visible = column(10).Visible = true;

                label(2).Width = column(2).Width = column(1).Width;
                label(4).Width = column(4).Width = column(1).Width;
                label(6).Width = column(6).Width = column(1).Width;
                label(8).Width = column(8).Width = column(1).Width;
                label(10).Width = column(10).Width = column(1).Width;

                column(2).NoHeaders = false;
                column(4).NoHeaders = false;
                column(6).NoHeaders = false;
                column(8).NoHeaders = false;
                column(10).NoHeaders = false;

                lSpecial.Visible = pSpecial.Visible = true;
                lRegular.Visible = pRegular.Visible = false;

                columnDistance = 2;
            }
            else if (f.maxNumOfForms == 10)
            {
                labelC(0).Visible = false;
                labelC(1).Visible = false;
                label(1).Visible = column(1).Visible = true;
                labelC(2).Visible = false;
                label(2).Visible = column(2).Visible = true;
                labelC(3).Visible = false;
                label(3).Visible = column(3).Visible = true;
                labelC(4).Visible = false;
                label(4).Visible = column(4).Visible = true;
                labelC(5).Visible = false;
                label(5).Visible = column(5).Visible = true;
                labelC(6).Visible = false;
                label(6).Visible = column(6).Visible = true;
                labelC(7).Visible = false;
                label(7).Visible = column(7).Visible = true;
                labelC(8).Visible = false;
                label(8).Visible = column(8).Visible = true;
                labelC(9).Visible = false;
                label(9).Visible = column(9).Visible = true;
                labelC(10).Visible = false;
                label(10).Visible = column(10).Visible = true;

                label(2).Width = column(2).Width = column(9).Width;
                label(4).Width = column(4).Width = column(9).Width;
                label(6).Width = column(6).Width = column(9).Width;
                label(8).Width = column(8).Width = column(9).Width;
                label(10).Width = column(10).Width = column(9).Width;

                column(2).NoHeaders = true;
                column(4).NoHeaders = true;
                column(6).NoHeaders = true;
                column(8).NoHeaders = true;
                column(10).NoHeaders = true;

                lSpecial.Visible = pSpecial.Visible = false;
                lRegular.Visible = pRegular.Visible = true;

                columnDistance = 1;
            }
            // All ten slots are blanked first, so slots this form does not use show empty instead
            // of the previous form's columns.
            for (int i = 0; i < 10; i++)
            {
                labelC(i+1).Text = label(i+1).Text = "";
                column(i+1).Highlighted = 0;
                column(i+1).BackColor = Color.Transparent;
                column(i+1).ForeColor = Color.DarkSlateGray;
                column(i+1).Lines = new int[16];
            }

            int columnStartIndex = formStartColumnNum[startIndex];
            for (int i = 0; i < f.columns.Count; i++)
            {
                var pos = new Tuple<int, int>(startIndex, i);

                // The slot is columnDistance*(i+1). With distance 2, columns 0..4 land in slots 2,
                // 4, ..., 10; with distance 1, columns 0..9 land in slots 1..10.
                int colIndex = columnDistance * i + columnDistance;
                // Column numbers continue across forms: the form's start offset plus the 1-based
                // position.
                label(colIndex).Text = string.Format("טור {0}", i + 1 + columnStartIndex);
                labelC(colIndex).Text = string.Format("{0}", TotoData.CountTours(f.columns[i]));
                int[] lines = f.columns[i];
                for(int j = 0; j < lines.Length; j++)
                {
                    // Sets the 4096 bit on each entry whose NumberOfChecks is above 1, before
                    // handing the array to the slot.
                    lines[j] |= (label1x2.NumberOfChecks(lines[j]) > 1 ? 4096 : 0);
                }
                column(colIndex).Lines = lines;
                column(colIndex).Highlighted = 0;
                // Without a filter every column gets the same background. With one, non-winning
                // columns are greyed with a caption, and winning ones turn orange with their
                // level.
                if(filteredColumns == null)
                {
                    column(colIndex).BackColor = Color.FromArgb(220, 248, 224, 216);
                }
                else
                {
                    if (!filteredColumns.Contains(pos))
                    {
                        labelC(colIndex).Text = "לא זכה";
                        labelC(colIndex).Visible = true;
                        column(colIndex).BackColor = Color.FromArgb(220, 153, 153, 153);
                    }
                    else
                    {
                        // The scan starts at bucket 0, so the lowest bucket holding this position
                        // supplies the caption.
                        for (int level = 0; level < filteredFormsByLevel.Length; level++)
                        {
                            if (filteredFormsByLevel[level].Contains(pos))
                            {
                                labelC(colIndex).Text = string.Format("פרס {0}", level);
                                labelC(colIndex).Visible = true;
                                break;
                            }
                        }
                        column(colIndex).BackColor = Color.Orange;
                    }
                }
                column(colIndex).ForeColor = Color.Red;
            }
            // Shows the 1-based form position out of the total, e.g. "3 of 12" for startIndex 2
            // with 12 forms.
            label(0).Text = numString(startIndex + 1, "--") + " מתוך " + numString(forms.Count, "--");

            // The top title is the ll0 caption followed by the position text just put in l0.
            lForm.Text = ll0.Text + " " + l0.Text;
            lFormColumns.Text = numString(f.totalCombinations, "--");
            lFormTours.Text = numString(f.columns.Count, "--");

            this.Invalidate();
            // Focus goes back to the track bar, so keyboard movement on it raises tb_Scroll.
            tb.Focus();
        }

        /// <summary>
        /// Stops at form 0. Passing -1 makes a filtered search step backwards.
        /// </summary>
        private void bDown_Click(object sender, EventArgs e)
        {
            if (startIndex > 0)
            {
                startIndex--;
                refreshDisplay(-1);
            }
        }

        /// <summary>
        /// Stops at the last form. Passing 1 makes a filtered search step forwards.
        /// </summary>
        private void bUp_Click(object sender, EventArgs e)
        {
            if (startIndex < forms.Count - 1)
            {
                startIndex++;
                refreshDisplay(1);
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The direction is taken by comparing the new value with the current startIndex before
        /// overwriting it. No refresh happens if the value has not changed.
        /// </summary>
        private void tb_Scroll(object sender, EventArgs e)
        {
            int val = tb.Value;
            if (val != startIndex)
            {
                int increment = val > startIndex ? 1 : -1;
                startIndex = val;
                refreshDisplay(increment);
            }
        }

        /// <summary>
        /// The dialog opens with the last checked result. OK applies the returned lines as a
        /// filter; any other outcome clears the filter and redraws unfiltered.
        /// </summary>
        private void bCheck_Click(object sender, EventArgs e)
        {
            frmTotoCheck check = new frmTotoCheck();
            check.BringToFront();
            check.TopLevel = true;
            check.TopMost = true;
            check.Lines = tCheck.Lines;
            if (check.ShowDialog() == DialogResult.OK)
            {
                int[] lines = check.getLines();
                filterBy(lines);
            }
            else
            {
                resetFilter();
                refreshDisplay();
            }
            this.Invalidate();
        }

        /// <summary>
        /// Reset to false by ShowSendButton and set to true by the send controls just before Close.
        /// The caller reads it through SendWasPressed once the form has closed.
        /// </summary>
        bool SendPressed;
        internal void ShowSendButton()
        {
            lSend.Visible = bSend.Visible = true;
            SendPressed = false;
        }

        internal bool SendWasPressed()
        {
            return SendPressed;
        }

        /// <summary>
        /// Wired to both the send button and its caption label.
        /// </summary>
        private void bSend_Click(object sender, EventArgs e)
        {
            SendPressed = true;
            Close();
        }
    }
}
