/*
 * Handles the method menus of a Toto form. It counts the doubles and triples in the main column
 * t0, checks a chosen method against them, and stores the method on t0 or on the pending
 * currentBatimSelection column. menu_clicked, mt_clicked and mi_clicked set ShitaNum and then call
 * t0_cChanged, which recounts through CountNumberOfTours. That method writes each menu item's
 * count text into its Tag, which menu_clicked later reads back, sets the column's Tours and Price,
 * and ends with updateTotals to combine t1 to t5. A handler that uses currentBatimSelection clears
 * it afterwards, so the next click falls back to t0.
 */
using System;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;

using RalnoTia.Controls;
using RalnoTia.Modules;

using Encoding = System.Text.Encoding;
using ToolTip = System.Windows.Forms.ToolTip;

namespace RalnoTia
{
    public partial class frmToto : atForm
    {
        /// <summary>
        /// Applies a basic method chosen from the menu. Item names are 'm' followed by the method
        /// number, so "m5" selects method 5; names starting with anything else fall through the
        /// switch untouched.
        /// </summary>
        private void menu_clicked(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item == null)
                return;

            // Counts the lines of t0 that have exactly two and exactly three checks. Lines with
            // any of the bits in 0xf000 set are also counted as already standing.
            int doubles = 0, standing;
            int triples = 0, selectedDoubles = 0, selectedTriples = 0;
            int shita = 0;
            for (int i = 0; i < t0.Lines.Length; i++)
            {
                // NumberOfChecks results other than 2 or 3, such as a single check, add to no
                // counter.
                int stands = label1x2.NumberOfChecks(t0.Lines[i]);
                if (stands == 2)
                {
                    doubles++;
                    if ((t0.Lines[i] & 0xf000) != 0) // Standing
                        selectedDoubles++;
                }
                if (stands == 3)
                {
                    triples++;
                    if ((t0.Lines[i] & 0xf000) != 0) // Standing
                        selectedTriples++;
                }
            }
            switch (item?.Name[0])
            {
                case 'm':
                    string info;
                    // shita is the number after the leading 'm'. Tag holds the count text
                    // CountNumberOfTours stored for this item, so standing is that text through
                    // toInt, and zero leads to the minimum-requirements message below.
                    shita = item.Name.Substring(1).toInt();
                    standing = item.Tag == null ? 0 : item.Tag.ToString().toInt();
                    // The rule checks run only for t0; a column picked through
                    // currentBatimSelection takes the method as chosen.
                    if (currentBatimSelection == null)
                    {
                        // Method 4 allows at most three non-standing doubles. With 6 doubles of
                        // which 1 stands, 6-1-3 = 2 more must stand: Yes marks two random doubles
                        // as standing, while No or Cancel drops back to method 1, or to 0 when
                        // there are no doubles or triples at all.
                        if ((shita == 4) && (doubles - selectedDoubles > 3))
                        {
                            info = $"יש לבחור ב - {doubles - selectedDoubles - 3} כפולים עומדים " +
                                   ((selectedDoubles > 0) ? "נוספים" : "");

                            // Singular wording replaces the message when exactly one more is
                            // needed.
                            if ((doubles - selectedDoubles - 3) == 1)
                                info = "יש לבחור בכפול עומד אחד " + ((selectedDoubles > 0) ? "נוסף" : "");

                            if (Program.MessageBoxShow(info +
                                Environment.NewLine + "האם לבחור אותם באופן אקראי ?", "",MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RtlReading)
                                == DialogResult.Yes)
                            {
                                SelectRandomStanding(t0, doubles - selectedDoubles - 3, 0);
                            }
                            else
                                shita = ((doubles + triples > 0) ? 1 : 0);
                        }
                        else if ((shita == 5) && (doubles > 6) && (doubles - selectedDoubles > 7))
                        {
                            info = $"יש לבחור ב - {doubles - selectedDoubles - 7}  כפולים עומדים " +
                                   ((selectedDoubles > 0) ? "נוספים" : "");

                            if ((doubles - selectedDoubles - 7) == 1)
                                info = "יש לבחור בכפול עומד אחד " + ((selectedDoubles > 0) ? "נוסף" : "");

                            if (Program.MessageBoxShow(info +
                                Environment.NewLine + "האם לבחור אותם באופן אקראי ?", "", MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RtlReading)
                                == DialogResult.Yes)
                            {
                                SelectRandomStanding(t0, doubles - selectedDoubles - 7, 0);
                            }
                            else
                                shita = ((doubles + triples > 0) ? 1 : 0);
                        }
                        else if ((shita == 5) && (triples - selectedTriples > 1) && (doubles - selectedDoubles == 6))
                        {
                            info = $"יש לבחור ב - {triples - selectedTriples-1} שלישיות עומדות " +
                                   ((selectedTriples > 0) ? "נוספות" : "");

                            if ((triples - selectedTriples - 1) == 1)
                                info = "יש לבחור בשלישיה עומדת אחת " + ((selectedTriples > 0) ? "נוספת" : "");

                            if (Program.MessageBoxShow(info +
                                Environment.NewLine + "האם לבחור אותם באופן אקראי ?", "", MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RtlReading)
                                == DialogResult.Yes)
                            {
                                SelectRandomStanding(t0, 0, triples - selectedTriples - 1);
                            }
                            else
                                shita = ((doubles + triples > 0) ? 1 : 0);
                        }
                        else if ((shita == 5) && (triples - selectedTriples > 2) && (doubles - selectedDoubles == 5))
                        {
                            info = $"יש לבחור ב - {triples - selectedTriples - 2} שלישיות עומדות " +
                                   ((selectedTriples > 0) ? "נוספות" : "");

                            if ((triples - selectedTriples - 2) == 1)
                                info = "יש לבחור בשלישיה עומדת אחת " + ((selectedTriples > 0) ? "נוספת" : "");

                            if (Program.MessageBoxShow(info +
                                Environment.NewLine + "האם לבחור אותם באופן אקראי ?", "", MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RtlReading)
                                == DialogResult.Yes)
                            {
                                SelectRandomStanding(t0, 0, triples - selectedTriples - 2);
                            }
                            else
                                shita = ((doubles + triples > 0) ? 1 : 0);
                        }
                        else if ((shita == 6) && (triples - selectedTriples > 4))
                        {
                            info = $"יש לבחור ב - {triples - selectedTriples - 4} שלישיות עומדות " +
                                   ((selectedTriples > 0) ? "נוספות" : "");

                            if ((triples - selectedTriples - 4) == 1)
                                info = "יש לבחור בשלישיה עומדת אחת " + ((selectedTriples > 0) ? "נוספת" : "");

                            if (Program.MessageBoxShow(info +
                                Environment.NewLine + "האם לבחור אותם באופן אקראי ?", "", MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RtlReading)
                                == DialogResult.Yes)
                            {
                                SelectRandomStanding(t0, 0, triples - selectedTriples - 4);
                            }
                            else
                                shita = ((doubles + triples > 0) ? 1 : 0);
                        }
                        else if ((shita == 6) && (triples - selectedTriples == 3) && (doubles - selectedDoubles) > 3)
                        {
                            info = $"יש לבחור ב - {doubles - selectedDoubles - 3}  כפולים עומדים " +
                                   ((selectedDoubles > 0) ? "נוספים" : "");

                            if ((doubles - selectedDoubles - 3) == 1)
                                info = "יש לבחור בכפול עומד אחד " + ((selectedDoubles > 0) ? "נוסף" : "");

                            if (Program.MessageBoxShow(info +
                                Environment.NewLine + "האם לבחור אותם באופן אקראי ?", "", MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RtlReading)
                                == DialogResult.Yes)
                            {
                                SelectRandomStanding(t0, doubles - selectedDoubles - 3, 0);
                            }
                            else
                                shita = ((doubles + triples > 0) ? 1 : 0);
                        }
                        else if ((shita == 6) && (triples - selectedTriples == 2) && (doubles - selectedDoubles) > 6)
                        {
                            info = $"יש לבחור ב - {doubles - selectedDoubles - 6}  כפולים עומדים " +
                                   ((selectedDoubles > 0) ? "נוספים" : "");

                            if ((doubles - selectedDoubles - 6) == 1)
                                info = "יש לבחור בכפול עומד אחד " + ((selectedDoubles > 0) ? "נוסף" : "");

                            if (Program.MessageBoxShow(info +
                                Environment.NewLine + "האם לבחור אותם באופן אקראי ?", "", MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RtlReading)
                                == DialogResult.Yes)
                            {
                                SelectRandomStanding(t0, doubles - selectedDoubles - 6, 0);
                            }
                            else
                                shita = ((doubles + triples > 0) ? 1 : 0);
                        }

                        // A zero count from the Tag means the method cannot be built from the
                        // current picks. The method's minimum is shown, and the selection falls
                        // back to method 1, or to 0 when nothing is doubled or tripled. standing
                        // was read before any random standing lines were added above.
                        if (standing == 0)
                        {
                            switch (shita)
                            {
                                case 1:
                                case 2:
                                case 3:
                                    Program.MessageBoxShow(
                                        "יש לבחור לפחות:  כפול או משולש אחד",
                                        "אופס...",
                                        MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RtlReading);
                                    break;
                                case 4:
                                    Program.MessageBoxShow(
                                        "יש לבחור לפחות:  שלושה כפולים",
                                        "אופס...",
                                        MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RtlReading);
                                    break;
                                case 5:
                                    Program.MessageBoxShow(
                                        "יש לבחור לפחות: שיבעה כפולים + משולשים עם חמישה כפולים לפחות",
                                        "אופס...",
                                        MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RtlReading);
                                    break;
                                 case 6:
                                    Program.MessageBoxShow(
                                        "יש לבחור לפחות:   ארבעה משולשים   -או-   שלושה כפולים ושלושה משולשים   -או-   שני משולשים ושישה כפולים",
                                        "אופס...",
                                        MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RtlReading);
                                    break;
                                 case 7:
                                    Program.MessageBoxShow(
                                        "יש לבחור לפחות:   אחד עשר כפולים + משולשים עם אדומים",
                                        "אופס...",
                                        MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RtlReading);
                                    break;
                                 case 8:
                                    Program.MessageBoxShow(
                                        "יש לבחור לפחות:   שני כפולים או משולשים עם אדומים",
                                        "אופס...",
                                        MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RtlReading);
                                    break;
                           }
                            shita = ((doubles + triples > 0) ? 1 : 0);
                        }
                    }

                    // On t0, method 8 is built from the column's own tnaiFrom and tnaiUntil range
                    // and every other number goes to new Shita(n). On the pending column the
                    // method is stored, and the pending column is cleared so that later clicks
                    // target t0 again.
                    if (currentBatimSelection == null)
                    {
                        t0.ShitaNum = (shita != 8) ? new Shita(shita) : new Shita(t0.tnaiFrom, t0.tnaiUntil);
                        // A fresh EventArgs is passed so that t0_cChanged also runs updateBatim,
                        // which it skips when e is null.
                        t0_cChanged(t0, new EventArgs());
                    }
                    else
                    {
                        currentBatimSelection.ShitaNum = (shita != 8) ? new Shita(shita) : new Shita(currentBatimSelection.tnaiFrom, currentBatimSelection.tnaiUntil);
                        t0_cChanged(currentBatimSelection, e);
                        currentBatimSelection = null;
                    }

                    break;
            }
        }

        /// <summary>
        /// Marks the given numbers of doubles and triples of tc as standing, chosen at random.
        /// doubles and triples must not exceed the non-standing doubles and triples in tc, because
        /// each loop keeps drawing until that many have been marked.
        /// </summary>
        private void SelectRandomStanding(totoColumn tc, int doubles, int triples)
        {
            // candidates[i] is 2 for a free double, 3 for a free triple, and 0 for every other
            // line, including lines already standing. isStanding and set_isStanding take 1-based
            // line numbers, hence i + 1.
            int [] candidates = new int[tc.Lines.Length] ;

            for (int i = 0; i < tc.Lines.Length; i++)
            {
                int stands = label1x2.NumberOfChecks(tc.Lines[i]);
                if (stands == 2)
                {
                    candidates[i] = tc.isStanding(i + 1) ? 0 : 2;
                }
                if (stands == 3)
                {
                    candidates[i] = tc.isStanding(i + 1) ? 0 : 3;
                }
            }

            // The seed is the current UTC file time cast to int, which keeps its low 32 bits in
            // the default unchecked context. The first value drawn is discarded.
            var rand = new Random((int)DateTime.Now.ToFileTimeUtc());
            rand.NextDouble();
            while (doubles > 0)
            {
                // Random lines are drawn until one is still a candidate. Next() is never negative,
                // so the modulo stays within range, and zeroing the slot stops the same line from
                // being chosen twice.
                int index = rand.Next() % tc.Lines.Length;
                if (candidates[index] == 2)
                {
                    candidates[index] = 0;
                    tc.set_isStanding(index + 1);
                    doubles--;
                }
            }
            while (triples > 0)
            {
                int index = rand.Next() % tc.Lines.Length;
                if (candidates[index] == 3)
                {
                    candidates[index] = 0;
                    tc.set_isStanding(index + 1);
                    triples--;
                }
            }
            // Repaints the column so the new standing marks show.
            tc.Invalidate();
        }

        /// <summary>
        /// Parses a menu caption into a conditional method by splitting on spaces and '+'. Three
        /// tokens, such as "2 - 5", give new Shita(2, 5, false) from the first and last tokens. A
        /// trailing '+' adds an empty fourth token, so "2 - 5+" gives new Shita(2, 5, true). Any
        /// other token count, or either number not above zero, returns null.
        /// </summary>
        private Shita ShitaFromMenuItem (string text)
        {
            string [] arr = text.Split(' ', '+');
            if (arr.Length == 3)
            {
                int k1 = arr[0].toInt();
                int k2 = arr[2].toInt();
                if (k1 > 0 && k2 > 0)
                        return new Shita(k1, k2, false);
            }
            if (arr.Length == 4 && arr[3].Length == 0)
            {
                int k1 = arr[0].toInt();
                int k2 = arr[2].toInt();
                if (k1 > 0 && k2 > 0)
                    return new Shita(k1, k2, true);
            }
            
            return null;
        }

        /// <summary>
        /// Applies a conditional method from an item whose name starts with "mt". The caption is
        /// parsed by ShitaFromMenuItem and applied only when withConditions is set. For t0 it
        /// passes null as e, so t0_cChanged skips updateBatim.
        /// </summary>
        private void mt_clicked(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            switch (item?.Name[0])
            {
                case 'm':
                    switch (item?.Name[1])
                    {
                        case 't':
                            var k = item.Name.Substring(2).toInt();
                            var sh = ShitaFromMenuItem(item.Text);
                            if (sh?.withConditions == true)
                            {
                                if (currentBatimSelection == null)
                                {
                                    t0.ShitaNum = sh;
                                    t0_cChanged(t0, null);
                                }
                                else
                                {
                                    currentBatimSelection.ShitaNum = sh;
                                    t0_cChanged(currentBatimSelection, e);
                                    currentBatimSelection = null;
                                }
                            }
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Works like mt_clicked, but for "mi" items, whose captions end in '+', and it also
        /// requires wcSpecial on the parsed method.
        /// </summary>
        private void mi_clicked(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            switch (item?.Name[0])
            {
                case 'm':
                    switch (item?.Name[1])
                    {
                        case 'i':
                            var k = item.Name.Substring(2).toInt();
                            var sh = ShitaFromMenuItem(item.Text);
                            if (sh?.withConditions == true && sh?.wcSpecial == true)
                            {
                                if (currentBatimSelection == null)
                                {
                                    t0.ShitaNum = sh;
                                    t0_cChanged(t0, null);
                                }
                                else
                                {
                                    currentBatimSelection.ShitaNum = sh;
                                    t0_cChanged(currentBatimSelection, e);
                                    currentBatimSelection = null;
                                }
                            }
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Counts the set bits by parallel addition: first in pairs, then in groups of four, then
        /// in bytes. The multiply by 0x01010101 sums the four byte counts into the top byte, which
        /// the shift by 24 returns. For example, 0xF000 gives 4.
        /// </summary>
        private int NumberOfSetBits(int i)
        {
            i -= (i >> 1) & 0x55555555;        // add pairs of bits
            i = (i & 0x33333333) + ((i >> 2) & 0x33333333);  // quads
            return (((i + (i >> 4)) & 0x0F0F0F0F) * 0x01010101) >> 24;
        }

        /// <summary>
        /// Computes n! recursively; any n of 1 or below gives 1, and factorial(4) = 24.
        /// </summary>
        private int factorial(int n)
        {
            if (n > 1) return n * factorial(n - 1);
            return 1;
        }
        /// <summary>
        /// Counts the ways to choose n out of m as m!/(n!(m-n)!). For example, nOutOfm(2, 5) =
        /// 120/(2·6) = 10, and an n larger than m gives 0.
        /// </summary>
        private int nOutOfm(int n, int m)
        {
            if (n == 0) return 0;
            if (m == n) return 1;
            if (m > n)
                return factorial(m) / (factorial(n) * factorial(m - n));
            return 0;
        }

        /// <summary>
        /// Recomputes every method count for column t, updates the method menus and t's Tours and
        /// Price, and returns SelectedNumberOfTours. That is the count for t's current method, or 0
        /// when none matched; for method 0 it is replaced by the reduced factor computed near the
        /// end.
        /// </summary>
        private int CountNumberOfTours(totoColumn t)
        {
            var numbs   = TotoData.calculateNums(t.LinesPerBait, false);
            // Only t0 drives the summary labels and their shared tooltip. Those labels show
            // triples and doubles including the standing ones.
            if(t.Equals(t0))
            {
                var det = $"{numbs.singles} בנקרים" + $"\n{numbs.doubles} כפולים" + $"\n{numbs.triples} משולשים"
                          + $"\n{numbs.sDoubles} עומדים כפולים" +$"\n{numbs.sTriples} עומדים משולשים";
                toolTip1.SetToolTip(lPrice, det);
                toolTip1.SetToolTip(lDoubles, det);
                toolTip1.SetToolTip(lTriples, det);
                toolTip1.SetToolTip(l1, det);
                toolTip1.SetToolTip(l3, det);
                toolTip1.SetToolTip(l4, det);
                lTriples.Text = numString(numbs.triples + numbs.sTriples);
                lDoubles.Text = numString(numbs.doubles + numbs.sDoubles);
                lSingles.Text = numString(numbs.singles);
            }

            // Standing doubles and triples are counted once under method 0, and that result
            // multiplies the count of every basic method from 0 to 6. With nothing standing, the
            // multiplier stays 1.
            int Result = 1;
            if (numbs.sDoubles + numbs.sTriples > 0)
                Result = totoData.Count(numbs.sDoubles, numbs.sTriples, new Shita(0));

            int count = Result*totoData.Count(numbs.doubles, numbs.triples, new Shita(0));
            
            int SelectedNumberOfTours = 0;
            // Each basic method k from 0 to 6 gets its count written to mk.Tag, which menu_clicked
            // later reads as standing. The count whose number matches t.ShitaNum.number is kept.
            m0.Visible = true; m0.Tag = numString(count);
            if (t.ShitaNum.number == 0) SelectedNumberOfTours = count;

            count = Result*totoData.Count(numbs.doubles, numbs.triples, new Shita(1));
            m1.Visible = true; m1.Tag = numString(count);
            if (t.ShitaNum.number == 1) SelectedNumberOfTours = count;

            count = Result*totoData.Count(numbs.doubles, numbs.triples, new Shita(2));
            m2.Visible = true; m2.Tag = numString(count);
            if (t.ShitaNum.number == 2) SelectedNumberOfTours = count;

            count = Result*totoData.Count(numbs.doubles, numbs.triples, new Shita(3));
            m3.Visible = true; m3.Tag = numString(count);
            if (t.ShitaNum.number == 3) SelectedNumberOfTours = count;

            count = Result*totoData.Count(numbs.doubles, numbs.triples, new Shita(4));
            m4.Visible = true; m4.Tag = numString(count);
            if (t.ShitaNum.number == 4) SelectedNumberOfTours = count;

            count = Result*totoData.Count(numbs.doubles, numbs.triples, new Shita(5));
            m5.Visible = true; m5.Tag = numString(count);
            if (t.ShitaNum.number == 5) SelectedNumberOfTours = count;

            count = Result*totoData.Count(numbs.doubles, numbs.triples, new Shita(6));
            m6.Visible = true; m6.Tag = numString(count);
            if (t.ShitaNum.number == 6) SelectedNumberOfTours = count;

            // Method 7 starts at zero. It is counted only when rDoubles + rTriples reaches 11, by
            // summing CountTours over the columns that calculateColumns builds, and it stays zero
            // if that returns null.
            m7.Visible = true;m7.Tag = numString(0);
            count = 0;
            if (numbs.rDoubles + numbs.rTriples >= 11)
            {
                var cols = TotoData.calculateColumns(totoData, t.LinesPerBait, new Shita(7), false);
                if (cols != null)
                {
	                foreach (var comb in cols)
	                {
		                count += TotoData.CountTours(comb);
	                }  
	                m7.Tag = numString(count);
                } 
            }
            if (t.ShitaNum.number == 7) SelectedNumberOfTours = count;

            count = 0;
            // Tnaim is rDoubles + rTriples, and method 8 needs at least two of them.
            int Tnaim = numbs.rTriples + numbs.rDoubles;
            if (Tnaim >= 2)
            {
                // When Tnaim changes from an earlier nonzero value, the tnaiFrom–tnaiUntil range
                // is pulled back inside it. For example, with lastTnaim 5, Tnaim 3 and a range of
                // 4–5, tnaiUntil 5 becomes 3 and tnaiFrom 4, being at least 3, resets to 1, giving
                // 1–3.
                if (Tnaim != lastTnaim && lastTnaim > 0)
                {
                    if (t.tnaiUntil >= lastTnaim || t.tnaiUntil > Tnaim)
                        t.tnaiUntil = Tnaim;
                    if (t.tnaiFrom >= Tnaim)
                        t.tnaiFrom = 1;
                }
                lastTnaim = Tnaim;

                count = totoData.CountTnaim(t.LinesPerBait, t.tnaiFrom, t.tnaiUntil);

                tnaiDef.Visible = true;
                tnaiDef.Tag = t.tnaiFrom.ToString() + " - " + t.tnaiUntil.ToString();

                // A zero upper bound clears the range, empties tnaiDef and hides m8. lastTnaim is
                // reset so the next change is not clamped.
                if (t.tnaiUntil > 0)
                {
                    m8.Visible = true;
                    m8.Tag = numString(count);
                }
                else
                {
                    tnaiDef.Tag = "";
                    t.tnaiUntil = 0;
                    t.tnaiFrom = 0;
                    lastTnaim = 0;
                    m8.Visible = false;
                    m8.Tag = null;
                }
            }
            if (t.ShitaNum.number == 8) SelectedNumberOfTours = count;

            // The batim entries show only when numbs.triples + numbs.doubles, without the standing
            // counts, is at least four.
            if (numbs.triples + numbs.doubles >= 4)
            {
                sBatim.Visible = true;
                mBatim.Visible = true;
                mBatim.Tag = "...";
            }
            else
            {
                sBatim.Visible = false;
                mBatim.Visible = false;
                mBatim.Tag = null;
            }

            // Up to five conditional options come from ListOfMenuOptions. mt1 to mt5 take their
            // captions, and only as many items as there are entries become visible. When the list
            // is empty, the captions and Tags are reset and the whole group is hidden.
            var list = totoData.ListOfMenuOptions(numbs.rDoublesWC, numbs.rTriplesWC);

            if(list.Count > 0)
            {
                mt1.Text = list.Count > 0 ? list[0] : "mt1";
                mt2.Text = list.Count > 1 ? list[1] : "mt2";
                mt3.Text = list.Count > 2 ? list[2] : "mt3" ;
                mt4.Text = list.Count > 3 ? list[3] : "mt4";
                mt5.Text = list.Count > 4 ? list[4] : "mt5";
                mt0.Visible = true;
                mt1.Visible = true;
                mt2.Visible = (list.Count > 1);
                mt3.Visible = (list.Count > 2);
                mt4.Visible = (list.Count > 3);
                mt5.Visible = (list.Count > 4);
            }
            else
            {
                mt1.Tag = numString(0);
                mt2.Tag = numString(0);
                mt3.Tag = numString(0);
                mt4.Tag = numString(0);
                mt5.Tag = numString(0);
                mt1.Text = "mt1";
                mt2.Text = "mt2";
                mt3.Text = "mt3";
                mt4.Text = "mt4";
                mt5.Text = "mt5";
                mt0.Visible = false;
                mt1.Visible = false;
                mt2.Visible = false;
                mt3.Visible = false;
                mt4.Visible = false;
                mt5.Visible = false;
            }

            // Each caption is parsed back into a Shita to count its columns, and a match with
            // t.ShitaNum selects that count. When the list holds fewer than five entries, the
            // placeholder "0" makes ShitaFromMenuItem return null for the hidden items.
            if (list.Count > 0)
            {
                string st = list.Count > 0 ? list[0] : "0";
                Shita mtShita = ShitaFromMenuItem(st);
                count = totoData.CountColumnsOfShita(t.LinesPerBait, mtShita);
                mt1.Tag = numString(count);
                if (t.ShitaNum.Equals(ShitaFromMenuItem(st))) SelectedNumberOfTours = count;

                st = list.Count > 1 ? list[1] : "0";
                mtShita = ShitaFromMenuItem(st);
                count = totoData.CountColumnsOfShita(t.LinesPerBait, mtShita);
                mt2.Tag = numString(count);
                if (t.ShitaNum.Equals(ShitaFromMenuItem(st))) SelectedNumberOfTours = count;

                st = list.Count > 2 ? list[2] : "0";
                mtShita = ShitaFromMenuItem(st);
                count = totoData.CountColumnsOfShita(t.LinesPerBait, mtShita);
                mt3.Tag = numString(count);
                if (t.ShitaNum.Equals(ShitaFromMenuItem(st))) SelectedNumberOfTours = count;

                st = list.Count > 3 ? list[3] : "0";
                mtShita = ShitaFromMenuItem(st);
                count = totoData.CountColumnsOfShita(t.LinesPerBait, mtShita);
                mt4.Tag = numString(count);
                if (t.ShitaNum.Equals(ShitaFromMenuItem(st))) SelectedNumberOfTours = count;

                st = list.Count > 4 ? list[4] : "0";
                mtShita = ShitaFromMenuItem(st);
                count = totoData.CountColumnsOfShita(t.LinesPerBait, mtShita);
                mt5.Tag = numString(count);
                if (t.ShitaNum.Equals(ShitaFromMenuItem(st))) SelectedNumberOfTours = count;
            }

            // The mi group exists only when rTriplesWC is nonzero. Its options come from doubles
            // and triples combined, and the '+' appended to each caption makes ShitaFromMenuItem
            // build the special variant.
            if (numbs.rTriplesWC == 0)
            {
                list.Clear();
            }
            else
            {
                list = totoData.ListOfMenuOptions(numbs.rDoublesWC + numbs.rTriplesWC, 0);
            }

            if (list.Count > 0)
            {
                mi1.Text = list.Count > 0 ? list[0] + "+" : "mi1";
                mi2.Text = list.Count > 1 ? list[1] + "+" : "mi2";
                mi3.Text = list.Count > 2 ? list[2] + "+" : "mi3";
                mi4.Text = list.Count > 3 ? list[3] + "+" : "mi4";
                mi5.Text = list.Count > 4 ? list[4] + "+" : "mi5";
                mi0.Visible = true;
                mi1.Visible = true;
                mi2.Visible = (list.Count > 1);
                mi3.Visible = (list.Count > 2);
                mi4.Visible = (list.Count > 3);
                mi5.Visible = (list.Count > 4);
            }
            else
            {
                mi1.Tag = numString(0);
                mi2.Tag = numString(0);
                mi3.Tag = numString(0);
                mi4.Tag = numString(0);
                mi5.Tag = numString(0);
                mi1.Text = "mi1";
                mi2.Text = "mi2";
                mi3.Text = "mi3";
                mi4.Text = "mi4";
                mi5.Text = "mi5";
                mi0.Visible = false;
                mi1.Visible = false;
                mi2.Visible = false;
                mi3.Visible = false;
                mi4.Visible = false;
                mi5.Visible = false;
            }

            if(list.Count > 0)
            {
                Shita miShita = null;
                string st = list.Count > 0 ? list[0] + "+" : "0";
                miShita = ShitaFromMenuItem(st);
                count = totoData.CountColumnsOfShita(t.LinesPerBait, miShita);
                mi1.Tag = numString(count);
                if (t.ShitaNum.Equals(miShita)) SelectedNumberOfTours = count;

                st = list.Count > 1 ? list[1] + "+" : "0";
                miShita = ShitaFromMenuItem(st);
                count = totoData.CountColumnsOfShita(t.LinesPerBait, miShita);
                mi2.Tag = numString(count);
                if (t.ShitaNum.Equals(miShita)) SelectedNumberOfTours = count;

                st = list.Count > 2 ? list[2] + "+" : "0";
                miShita = ShitaFromMenuItem(st);
                count = totoData.CountColumnsOfShita(t.LinesPerBait, miShita);
                mi3.Tag = numString(count);
                if (t.ShitaNum.Equals(miShita)) SelectedNumberOfTours = count;

                st = list.Count > 3 ? list[3] + "+" : "0";
                miShita = ShitaFromMenuItem(st);
                count = totoData.CountColumnsOfShita(t.LinesPerBait, miShita);
                mi4.Tag = numString(count);
                if (t.ShitaNum.Equals(miShita)) SelectedNumberOfTours = count;

                st = list.Count > 4 ? list[4] + "+" : "0";
                miShita = ShitaFromMenuItem(st);
                count = totoData.CountColumnsOfShita(t.LinesPerBait, miShita);
                mi5.Tag = numString(count);
                if (t.ShitaNum.Equals(miShita)) SelectedNumberOfTours = count;
            }

            var tours  = 0;
            if (SelectedNumberOfTours > 0)
            {
                // For method 0, tours is the full 2^doubles·3^triples, while the returned value
                // keeps only what lies beyond a fixed 432. Up to five triples, and as many doubles
                // as 432/3^t allows in powers of two, are taken out. For example, 4 doubles and 2
                // triples give i2 = 48 and log2 = 5, so nothing is left, the return is 1 and tours
                // is 144. With 3 doubles and 7 triples the return is 72 and tours is 17496.
                if (t.ShitaNum.number == 0)
                {
                    var triples = numbs.triples+numbs.sTriples;
                    var doubles = numbs.doubles+numbs.sDoubles;
                    var triples3 = triples > 5 ? triples - 5 : 0;
                    var i2 = 432 / (int)Math.Pow(3, (triples - triples3));
                    var log2 = ((i2) <= 0 ? 0 : (int)Math.Log(i2, 2));
                    var doubles2 = doubles > log2 ? doubles - log2 : 0;
                    SelectedNumberOfTours = (int)(Math.Pow(2, doubles2) * Math.Pow(3, triples3));
                    tours = (int)(SelectedNumberOfTours * Math.Pow(2, doubles - doubles2) * Math.Pow(3, triples - triples3));
                }
                else
                {
                    tours = SelectedNumberOfTours;
                }
                // Tours and Price are stored as formatted text. Price multiplies tours by
                // frmSettings.TotoPrice and is truncated to a whole number.
                t.Tours = numString(tours);
                t.Price = "₪" + numString((int)(tours * frmSettings.TotoPrice));
                if (t.Equals(t0))
                    lComb.Text = numString(tours);
            }
            else
            {
                // numString(0) is "--", so Tours and Price both show dashes.
                t.Price = t.Tours = numString(0);
                if (t.Equals(t0))
                    lComb.Text = t.Tours;
            }

            updateTotals();

            return SelectedNumberOfTours;
        }
        /// <summary>
        /// Combines the five columns t1 to t5. With a batim method on t0 their Combinations
        /// multiply, an empty column counting as 1; otherwise they add. For example, 2, 3, 0, 0, 0
        /// give 6 under batim and 5 otherwise. A result of 1 or less zeroes lTotPriceValue and
        /// shows "--", which is also the outcome under batim when every column is empty.
        /// </summary>
        void updateTotals()
        {
            int Comb = 0;
            if (t0.ShitaNum.isBatim)
            {
                Comb = ((t1.Combinations == 0) ? 1 : t1.Combinations)
                                                   * ((t2.Combinations == 0) ? 1 : t2.Combinations)
                                                   * ((t3.Combinations == 0) ? 1 : t3.Combinations)
                                                   * ((t4.Combinations == 0) ? 1 : t4.Combinations)
                                                   * ((t5.Combinations == 0) ? 1 : t5.Combinations);
            }
            else
            {
                Comb = t1.Combinations + t2.Combinations + t3.Combinations + t4.Combinations + t5.Combinations;
            }
            if(Comb > 1)
            {
                lTotPriceValue = (int)(Comb * frmSettings.TotoPrice);
                lTotPrice.Text = $"₪{numString(lTotPriceValue)}";
                if (t0.ShitaNum.isBatim)
                {
                    // Total tours follows the same rule but parses each column's Tours text. Under
                    // batim, a column whose PriceVal is 0 counts as 1.
                    Comb =  ((t1.PriceVal == 0) ? 1 : t1.Tours.toInt())
                            * ((t2.PriceVal == 0) ? 1 : t2.Tours.toInt())
                            * ((t3.PriceVal == 0) ? 1 : t3.Tours.toInt())
                            * ((t4.PriceVal == 0) ? 1 : t4.Tours.toInt())
                            * ((t5.PriceVal == 0) ? 1 : t5.Tours.toInt());
                }
                else
                {
                    Comb = t1.Tours.toInt() + t2.Tours.toInt() + t3.Tours.toInt()
                           + t4.Tours.toInt() + t5.Tours.toInt();
                }

                lTotalTours.Text = numString(Comb);
            }
            else
            {
                lTotPriceValue = 0;
                lTotPrice.Text = lTotalTours.Text = "--";
            }
        }

        /// <summary>
        /// Zero and negative numbers show as "--". Other numbers get the current culture's group
        /// separators, so 12345 becomes "12,345" under en-US.
        /// </summary>
        public static string numString(int num)
        {
            if (num <= 0) return "--";
            return num.ToString("#,##0");
        }

        public statParams statParams { get; internal set; }

        /// <summary>
        /// Recounts after a change; a non-null e first runs updateBatim. The column is the sender
        /// when it is a totoColumn, otherwise the pending currentBatimSelection, otherwise t0. Only
        /// t0 then refreshes lPrice, the totals and updateSelected.
        /// </summary>
        private void t0_cChanged(object sender, EventArgs e)
        {
            if(e != null)updateBatim();
            totoColumn t = (currentBatimSelection == null) ? t0 : currentBatimSelection;
            if (sender is totoColumn)
                t = sender as totoColumn;

            CountNumberOfTours(t);

            if (t.Equals(t0))
            {
                lPrice.Text = t0.Price;
                if (t0.ShitaNum.number > 1 && t0.Combinations == 0)
                {
                    menu_clicked(null, null);
                }
                updateTotals();
                updateSelected();
            }

        }

        /// <summary>
        /// Returns the first of t1 to t5, checked in that order, whose isSelected is set, or null
        /// when none is.
        /// </summary>
        totoColumn selectedColumn
        {
            get
            {
                totoColumn result = null;
                if(t1.isSelected)
                {
                    result = t1;
                }
                else if(t2.isSelected)
                {
                    result = t2;
                }
                else if(t3.isSelected)
                {
                    result = t3;
                }
                else if (t4.isSelected)
                {
                    result = t4;
                }
                else if (t5.isSelected)
                {
                    result = t5;
                }
                return result;
            }
        }
    }
}
