/*
 * Handles the actions of the toto form: showing, printing, checking, sending, saving and loading
 * the columns t0..t5, editing t0 from the keyboard, and setting condition ranges and the batim
 * layout. Most actions first build a list of forms with calculateListOfForms, which reads t0 or
 * the enabled columns t1..t5 and may run them through the statistics filter held in statParams.
 * The batim layout turns t1..t5 into groups that mirror t0; updateBatim builds or resyncs them and
 * is called again whenever t0's system or its batim change. Saving writes every column with at
 * least two marks as JSON, and LoadContent rebuilds the columns from that JSON.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace RalnoTia
{
    public partial class frmToto : Controls.atForm
    {
        /// <summary>
        /// Builds forms from t0 alone (show_t0 true) and opens them in a results window without
        /// blocking this form; nothing opens when the list is empty or Program.NoPlug is set.
        /// </summary>
        private void bView_Click(object sender, EventArgs e)
        {
            // mMergeForms unchecked asks calculateListOfForms to break the forms apart; checked
            // keeps them joined.
            var formOfColumns = calculateListOfForms(true, !mMergeForms.Checked, true);
            if (formOfColumns != null && formOfColumns.Count > 0 && !Program.NoPlug)
            {
                try
                {
                    // The window also gets t0's lines, batim and system directly, besides the
                    // computed forms.
                    var frm = new frmShowTotoResults(formOfColumns, t0.Lines, t0.Batim, t0.ShitaNum);
                    frm.Show();
                }
                catch { at.closeLast(); }
            }
        }

        /// <summary>
        /// Returns the forms to show or send, built along one of three paths. In batim mode a
        /// single call covers t0 with the systems of the five groups t1..t5. Otherwise show_t0
        /// picks t0 alone, or else every enabled column t1..t5 that has marks, falling back to t0
        /// when none of them yields anything. The method never returns null: when nothing is found
        /// it shows a message and returns the empty list.
        /// </summary>
        public List<Modules.TotoData.FormOfColumns> calculateListOfForms(bool show_t0, bool break_forms = false, bool applyStatParams = false)
        {
            var formOfColumns = new List<Modules.TotoData.FormOfColumns>();
            // In batim mode show_t0 is ignored and t0's price is not checked.
            if (t0.ShitaNum.isBatim)
            {
                formOfColumns = Modules.TotoData.calculateListOfForms(totoData, t0.Game, t0.Lines, t0.ShitaNum, t0.Batim,
                    new[] { t1.ShitaNum, t2.ShitaNum, t3.ShitaNum, t4.ShitaNum, t5.ShitaNum });
            }
            else
            {
                // With show_t0 set, t0 is used only when its price is above zero; otherwise the
                // list stays empty and the message below is shown.
                if (show_t0)
                {
                    if (t0.PriceVal > 0)
                    {
                        formOfColumns.AddRange(Modules.TotoData.calculateListOfForms(totoData, t0.Game, t0.Lines, t0.ShitaNum, null, null));
                    }
                }
                else
                {
                    // Columns are indexed 1..5 here, so t0 is skipped; a column counts only when
                    // it is enabled and holds at least one single, double or triple.
                    for (var i = 1; i <= 5; i++)
                    {
                        var column = this.column(i);
                        if (column.isEnabled)
                        {
                            var nums = Modules.TotoData.calculateNums(column.Lines);
                            if (nums.doubles + nums.triples + nums.singles > 0)
                            {
                                formOfColumns.AddRange(Modules.TotoData.calculateListOfForms(totoData, column.Game, column.Lines, column.ShitaNum, null, null));
                            }
                        }
                    }
                    // The t0 fallback applies only when no column contributed, so t0 is never
                    // mixed with t1..t5 in one result.
                    if (formOfColumns.Count == 0 && t0.PriceVal > 0)
                    {
                        formOfColumns.AddRange(Modules.TotoData.calculateListOfForms(totoData, t0.Game, t0.Lines, t0.ShitaNum, null, null));
                    }
                }
            }
            // The empty case returns the empty list unchanged, and the statistics filter and the
            // break step are both skipped.
            if (formOfColumns.Count == 0)
            {
                Program.MessageBoxShow("יש למלא טור כדי להציג תוצאות", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            }
            else
            {
                // The statistics filter applies only when the caller asks for it and statParams
                // exists and is enabled. filterColumns narrows the forms, and getFormsOfColumns
                // regroups them, joining them when break_forms is false.
                if (applyStatParams && this.statParams != null && this.statParams.enabled)
                {
                    formOfColumns = Modules.TotoData.getFormsOfColumns(frmTotoStats.filterColumns(formOfColumns, this.statParams), t0.Game, !break_forms, true);
                    // When forms are kept joined, the filtered result is merged with JoinForms and
                    // returned here; the break path falls through to BreakForms below.
                    if (false == break_forms) return Modules.TotoData.JoinForms(formOfColumns);
                }
                // Breaking happens whether or not the statistics filter ran, so an unfiltered list
                // is also broken when break_forms is set.
                if (break_forms) { return Modules.TotoData.BreakForms(formOfColumns); }
            }
            return formOfColumns;
        }

        /// <summary>
        /// Maps 1..5 to t1..t5; any other value, including 0, gives t0. This differs from column(),
        /// which returns null outside 0..5.
        /// </summary>
        private Controls.totoColumn Column(int c)
        {
            switch (c)
            {
                case 1: return t1;
                case 2: return t2;
                case 3: return t3;
                case 4: return t4;
                case 5: return t5;

                default: return t0;
            }
        }
        /// <summary>
        /// Builds a text listing of every column from t0 to t5 that has marks and shows it in a
        /// modal customer view. Each column block starts with an empty line and ends with a
        /// form-feed character.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            var lines = new List<string>();
            for (var i = 0; i <= 5; i++)
            {
                lines.Add("");
                var column = Column(i);
                // The heading depends only on Game: 16 and 15 each get their own label, and every
                // other value, such as 13, gets the third.
                var baseLetter = column.Game == 16 ? "טוטו16" : (column.Game == 15 ? "טוטו עולמי" : "טוטו מחצית");
                var nums = Modules.TotoData.calculateNums(column.Lines);
                if (nums.doubles + nums.triples + nums.singles > 0)
                {
                    lines.Add("_משחק : " + baseLetter);
                    for (var j = 0; j < totoGames.Games.Count; j++)
                    {
                        var game = totoGames.Games[j];
                        var prepend = "";
                        // Each game line reads column.Lines[j] for every entry in totoGames.Games,
                        // so Lines must be at least as long as that list. A value with the 4096
                        // bit set is prefixed with an underscore.
                        if ((column.Lines[j] & 4096) == 4096)
                            prepend = "_";

                        lines.Add(prepend + "(" + game.No + ") " + game.team1 + " - " + game.team2 +
                                    ": " + Modules.TotoData.Combination.ToString(column.Lines[j]));
                    }
                    lines.Add("");
                    lines.Add("שיטה = " + column.ShitaNum);
                    lines.Add("מחיר = " + column.Price);
                    lines.Add("\u000C");
                }
            }
            var frm = new frmCustomerView(lines);
            frm.ShowDialog();
        }
        /// <summary>
        /// Gathers the forms from the columns and opens the send dialog modally; after it closes,
        /// the user is asked whether to clear every column.
        /// </summary>
        private void bSend_Click(object sender, EventArgs e)
        {
            var nums = Modules.TotoData.calculateNums(t0.Lines);
            // When t0 holds marks and t5 is not yet enabled, bAdd_Click runs first. The call below
            // passes show_t0 false, which reads only the enabled columns t1..t5 and falls back to
            // t0 just when none of them yields forms.
            if (nums.doubles + nums.triples + nums.singles > 0 && false == t5.isEnabled)
                bAdd_Click(null, null);

            var formOfColumns = calculateListOfForms(false, !mMergeForms.Checked, true);
            if (formOfColumns != null && formOfColumns.Count > 0)
            {
                try
                {
                    PelsaNo.Plug.incrementAppCounter(2, lTotPriceValue);
                    var frm = new frmSendTotoForms(formOfColumns);
                    frm.ShowDialog();
                    if (frmMsgBox.Ask("למחוק את הטורים שנשלחו ?", "כן", "לא"))
                        bCleanAll_Click(null, null);
                }
                catch { at.closeLast(); }
            }
        }

        /// <summary>
        /// Maps 0..5 to t0..t5 and returns null for anything else; callers such as bCleanAll_Click
        /// check for null.
        /// </summary>
        private Controls.totoColumn column(int i)
        {
            switch (i)
            {
                case 0: return t0;
                case 1: return t1;
                case 2: return t2;
                case 3: return t3;
                case 4: return t4;
                case 5: return t5;
            }
            return null;
        }
        /// <summary>
        /// Resets the statistics parameters and switch, clears all six columns, and then runs
        /// bClear_Click with the same arguments.
        /// </summary>
        private void bCleanAll_Click(object sender, EventArgs e)
        {
            this.statParams = new statParams();
            swStat.Checked = false;
            swStat.Invalidate();

            // The loop runs from 0 so t0 is cleared along with t1..t5.
            for (int i = 0; i <= 5; i++)
            {
                var column = this.column(i);
                if (null != column)
                    Clear(column, true);
            }
            bClear_Click(sender, e);
            this.BringToFront();
        }
        private void atImageButton2_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Asks for a lower and an upper condition for the column being edited in batim mode, or
        /// for t0 otherwise. Both values are bounded by the number of red lines of that column.
        /// </summary>
        private void tnaiDef_Click(object sender, EventArgs e)
        {
            var column = currentBatimSelection == null ? t0 : currentBatimSelection;
            // A result of zero means the column has nothing to condition on, so a message is shown
            // and the dialog is not opened.
            var maxLen = Modules.TotoData.calculateNumsOfRedLines(column.LinesPerBait);
            if (maxLen == 0)
            {
                Program.MessageBoxShow("יש לבחור לפחות 2 כפולים ו/או משולשים עם אדומים", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                return;
            }

            var frm = new frmRange(0, maxLen, 1, "תנאי תחתון", "תנאי עליון",
                "הגדר תנאים", string.Format(" בחר תנאי עליון ותחתון בין 1-{0}", maxLen));
            // tnaiMax is stored even if the dialog is cancelled.
            column.tnaiMax = maxLen;

            // The lower bound comes from the column's own value, then from the last value stored
            // in Program, then defaults to 1, and is clamped to 1..maxLen. For example, with
            // maxLen 4, a column value of 0 and Program.tnaiFrom 6, From becomes 6 and is then
            // clamped to 4.
            frm.From = column.tnaiFrom == 0 ? (Program.tnaiFrom == 0 ? 1 : Program.tnaiFrom) : column.tnaiFrom;
            if (frm.From > maxLen) frm.From = maxLen;
            if (frm.From < 1) frm.From = 1;

            // The upper bound falls back the same way but defaults to maxLen. It is clamped to at
            // most maxLen and at least From, so with From 4 and a stored Until of 2 it becomes 4.
            frm.Until = column.tnaiUntil == 0 ? (Program.tnaiUntil == 0 ? maxLen : Program.tnaiUntil) : column.tnaiUntil;
            if (frm.Until > maxLen) frm.Until = maxLen;
            if (frm.Until < frm.From) frm.Until = frm.From;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // modeFilterBatim is saved before the new Shita is assigned and restored
                // afterwards, because assigning a system clears the column's group.
                var mod = column.modeFilterBatim;
                column.ShitaNum = new Controls.Shita(frm.From, frm.Until);
                column.tnaiFrom = Program.tnaiFrom = frm.From;
                column.tnaiUntil = Program.tnaiUntil = frm.Until;
                column.modeFilterBatim = mod;
                // currentBatimSelection points at this column only while CountNumberOfTours and
                // menu_clicked(m8) run, and is reset to null afterwards.
                currentBatimSelection = column;
                CountNumberOfTours(t0);
                menu_clicked(m8, e);
                currentBatimSelection = null;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Up)
            {
                if (t0.Highlighted == 0) { t0.Highlighted = 1; }
                else t0.Highlighted--;
            }

            if (keyData == Keys.Down)
            {
                if (t0.Highlighted == 0) { t0.Highlighted = 1; }
                else t0.Highlighted++;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Edits t0's highlighted line from the keyboard. Digit keys, and their OEM and numpad
        /// equivalents, cycle the line's value through fixed sets; other keys clear the line, move
        /// the highlight or step the system. Any key not listed returns without recomputing.
        /// </summary>
        private void frmToto_KeyDown(object sender, KeyEventArgs e)
        {
            t0.Enabled = true;
            t0.Focus();
            if (t0.Highlighted < 1) t0.Highlighted = 1;
            // The position is captured before the switch. Value keys write it back unchanged,
            // while Return and Back replace it with the moved position.
            var highlighted = t0.Highlighted;

            switch (e.KeyCode)
            {
                case Keys.NumPad1:
                case Keys.D1:
                case Keys.OemSemicolon:
                    // Key 1 turns a value of exactly 1 back to 0; on any other value it adds 1, so
                    // 0 becomes 1 and 256 becomes 257.
                    if (t0[t0.Highlighted] == 1) { t0[t0.Highlighted] = 0; }
                    else t0[t0.Highlighted] += 1;
                    break;

                case Keys.NumPad2:
                case Keys.D2:
                case Keys.OemQuestion:
                    // Keys 2 and 3 work the same way as key 1 but with 256 and 16, for example 1 +
                    // 256 = 257.
                    if (t0[t0.Highlighted] == 256) { t0[t0.Highlighted] = 0; }
                    else t0[t0.Highlighted] += 256;
                    break;

                case Keys.NumPad3:
                case Keys.D3:
                case Keys.X:
                case Keys.Oemtilde:
                    if (t0[t0.Highlighted] == 16) { t0[t0.Highlighted] = 0; }
                    else t0[t0.Highlighted] += 16;
                    break;

                case Keys.NumPad4:
                case Keys.D4:
                case Keys.OemOpenBrackets:
                    // Keys 4, 5 and 6 each cycle through three values and then 0. Key 4 goes 17 to
                    // 18 to 33 to 0, and any value outside that cycle jumps to 17.
                    if (t0[t0.Highlighted] == 17) { t0[t0.Highlighted] = 18; }
                    else if (t0[t0.Highlighted] == 18) { t0[t0.Highlighted] = 33; }
                    else if (t0[t0.Highlighted] == 33) { t0[t0.Highlighted] = 0; }
                    else t0[t0.Highlighted] = 17;
                    break;

                case Keys.NumPad5:
                case Keys.D5:
                case Keys.OemPipe:
                    if (t0[t0.Highlighted] == 272) { t0[t0.Highlighted] = 288; }
                    else if (t0[t0.Highlighted] == 288) { t0[t0.Highlighted] = 528; }
                    else if (t0[t0.Highlighted] == 528) { t0[t0.Highlighted] = 0; }
                    else t0[t0.Highlighted] = 272;
                    break;

                case Keys.NumPad6:
                case Keys.D6:
                case Keys.OemCloseBrackets:
                    if (t0[t0.Highlighted] == 257) { t0[t0.Highlighted] = 258; }
                    else if (t0[t0.Highlighted] == 258) { t0[t0.Highlighted] = 513; }
                    else if (t0[t0.Highlighted] == 513) { t0[t0.Highlighted] = 0; }
                    else t0[t0.Highlighted] = 257;
                    break;

                case Keys.NumPad7:
                case Keys.D7:
                case Keys.OemQuotes:
                    // Key 7 cycles through seven values, 273, 274, 289, 529, 545, 530 and 290,
                    // before returning to 0; any other value starts at 273.
                    if (t0[t0.Highlighted] == 273) { t0[t0.Highlighted] = 274; }
                    else if (t0[t0.Highlighted] == 274) { t0[t0.Highlighted] = 289; }
                    else if (t0[t0.Highlighted] == 289) { t0[t0.Highlighted] = 529; }
                    else if (t0[t0.Highlighted] == 529) { t0[t0.Highlighted] = 545; }
                    else if (t0[t0.Highlighted] == 545) { t0[t0.Highlighted] = 530; }
                    else if (t0[t0.Highlighted] == 530) { t0[t0.Highlighted] = 290; }
                    else if (t0[t0.Highlighted] == 290) { t0[t0.Highlighted] = 0; }
                    else t0[t0.Highlighted] = 273;
                    break;

                case Keys.NumPad8:
                case Keys.D8:
                case Keys.Oem8:
                    // XOR flips only the 4096 bit and leaves the rest of the value untouched, so
                    // pressing the key twice restores the original value.
                    t0[t0.Highlighted] = t0[t0.Highlighted] ^ 4096;
                    break;

                case Keys.NumPad0:
                case Keys.D0:
                case Keys.OemClear:
                case Keys.Delete:
                case Keys.Space:
                    t0[t0.Highlighted] = 0;
                    break;

                case Keys.Return:
                    // Return moves to the next line without changing the current value.
                    highlighted = ++t0.Highlighted;
                    break;

                case Keys.Back:
                    t0[t0.Highlighted] = 0;
                    // Back clears the current line and moves the highlight down by two, for
                    // example from 5 to 3.
                    t0.Highlighted -= 2;
                    highlighted = t0.Highlighted;
                    break;
                case Keys.Subtract:
                case Keys.OemMinus:
                case Keys.Next:
                    // Minus lowers the system number by one but stops at 0.
                    if (t0.ShitaNum.number > 0)
                        t0.ShitaNum = new Controls.Shita((int)(t0.ShitaNum.number - 1));
                    else
                        t0.ShitaNum = new Controls.Shita(0);
                    break;

                case Keys.Add:
                case Keys.Oemplus:
                case Keys.Prior:
                    // Plus raises the system number up to 7 and wraps back to 0 after 7.
                    if (t0.ShitaNum.number < 7)
                        t0.ShitaNum = new Controls.Shita((int)(t0.ShitaNum.number + 1));
                    else
                        t0.ShitaNum = new Controls.Shita(0);
                    break;

                // Unlisted keys leave without the write-back and recompute below.
                default: return;
            }
            // After every handled key, the highlight is set and t0_cChanged recomputes as if t0
            // had changed.
            t0.Highlighted = highlighted;
            t0_cChanged(t0, new EventArgs());
        }

        // set batim
        private void mBatim_Click(object sender, EventArgs e)
        {
            // mBatim.Tag must already be set; when it is null, a message is shown and batim mode
            // is not entered.
            if (null == mBatim.Tag)
            {
                Program.MessageBoxShow("יש לבחור לפחות: 4 כפולים ו/או משולשים", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                return;
            }
            // Batim mode is refused while any of t1..t5 is enabled.
            if (t1.isEnabled || t2.isEnabled || t3.isEnabled || t4.isEnabled || t5.isEnabled)
            {
                Program.MessageBoxShow("אנא שילחו את הטפסים שנבחרו לפני בחירה בשיטת בתים", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                return;
            }
            t0.ShitaNum = new Controls.Shita(true);
            updateBatim();
            t0_cChanged(t0, new EventArgs());
        }
        /// <summary>
        /// Keeps t1..t5 in line with t0's batim state. In batim mode it either builds the five
        /// groups from scratch or only resyncs them. Outside batim mode it tears the groups down
        /// again when they are still present.
        /// </summary>
        private void updateBatim()
        {
            if (t0.ShitaNum.isBatim)
            {
                // The groups are rebuilt when t1 is disabled or neither t1 nor t2 is in filter
                // mode; otherwise the branch below only resyncs their batim and lines from t0.
                if (!t1.isEnabled || (!t1.isModeFilterBatim && !t2.isModeFilterBatim))
                {
                    bAdd.Visible = false;
                    lAdd.Visible = false;

                    // Each group c gets system 1, t0's game, no highlight, locked lines, a copy of
                    // t0's batim and lines, and filter index c, and is then recomputed. The add
                    // button is hidden while the groups exist.
                    for (int c = 1; c <= 5; c++)
                    {
                        lComb.Text = lPrice.Text = "--";
                        var t = column(c);
                        t.ShitaNum = new Controls.Shita(1);
                        t.Game = t0.Game;
                        t.Highlighted = -1;
                        t.isEnabled = true;
                        t.disableLines = true;
                        t.copyBatimAndLines(t0, true);
                        t.modeFilterBatim = c;
                        t0_cChanged(t, null);//compute
                    }
                } else
                {
                    //sync bait filter
                    for (int c = 1; c <= 5; c++)
                    {
                        // The resync keeps each group's system and game, and only recopies from t0
                        // and reassigns the filter index.
                        var t = column(c);
                        t.copyBatimAndLines(t0, true);
                        t.modeFilterBatim = c;
                        t0_cChanged(t, null);//compute
                    }
                }

                return;

            } else
            {
                // Leaving batim mode clears t1..t5 only when they are still acting as groups.
                // Their filter index and game are reset to 0, and the add button is shown again.
                if (t1.isEnabled)
                {
                    if (t1.isModeFilterBatim || t2.isModeFilterBatim)
                    {
                        bAdd.Visible = true;
                        lAdd.Visible = true;

                        for (int c = 1; c <= 5; c++)
                        {
                            var t = column(c);
                            t.modeFilterBatim = 0;
                            t.Game = 0;
                            if (null != t) Clear(t, true);

                        }
                    }
                }
            }
        }
        /// <summary>
        /// In batim mode, a click on a column makes it the current group, hides the batim controls
        /// and opens the system menu beside it. Otherwise the selection is cleared and the click is
        /// passed on to column_clicked.
        /// </summary>
        private void shita_clicked(object sender, EventArgs e)
        {
            if (t0.ShitaNum.isBatim && sender is Controls.totoColumn)
            {
                currentBatimSelection = sender as Controls.totoColumn;
                mBatim.Visible = false;
                sBatim.Visible = false;
                t0_cChanged(currentBatimSelection, e);//compute
                // The menu opens at offset (30, 10) relative to the clicked column.
                if (null != sender)
                    mShita.Show(sender as Control, 30, 10);
            } else
            {
                currentBatimSelection = null;
                t0_cChanged(currentBatimSelection, e);//compute
                column_clicked(sender, e);
            }
        }

        /// <summary>
        /// Returns the columns as JSON, or null after showing a message when there is nothing to
        /// save or building the data fails.
        /// </summary>
        private string SerializeToto()
        {
            // Like bSend_Click, bAdd_Click runs first when t0 holds marks and t5 is still
            // disabled.
            var nums = Modules.TotoData.calculateNums(t0.Lines);
            if (nums.doubles + nums.triples + nums.singles > 0 && false == t5.isEnabled)
                bAdd_Click(null, null);

            string output = "";

            try
            {
                var set = new TotoFillDataSet();
                set.sets = new List<TotoFillData>();
                // Indices 0..5 go through Column, so id 0 is t0; the id saved here is what
                // column(id) resolves when the file is loaded.
                for (int t = 0; t < 6; t++)
                {
                    var col = Column(t);
                    // In batim mode t1..t5 are the groups of t0, carried by its entry (below).
                    if (t > 0 && t0.ShitaNum.isBatim) continue;

                    int counter = 0;
                    for (int i = 1; i <= col.NumOfLines; i++)
                        if (col[i] != 0) ++counter;

                    // A column with fewer than two non-zero lines is left out. Lines are counted
                    // through the 1-based indexer up to NumOfLines.
                    if (counter < 2) continue;

                    var fill = new TotoFillData();
                    fill.id = t;
                    fill.Shita = col.ShitaNum.Serialize();
                    // bets is a copy of Lines, and LoadContent derives the game from its length.
                    if (col.Lines != null)
                    {
                        fill.bets = new List<int>(col.Lines);
                    }
                    // Only t0's entry carries the batim, together with the five group systems in
                    // t1..t5 order.
                    if (t == 0 && t0.Batim != null)
                    {
                        fill.batim = new List<int>(t0.Batim);
                        fill.ShitaBait = new List<string>();
                        fill.ShitaBait.Add(t1.ShitaNum.Serialize());
                        fill.ShitaBait.Add(t2.ShitaNum.Serialize());
                        fill.ShitaBait.Add(t3.ShitaNum.Serialize());
                        fill.ShitaBait.Add(t4.ShitaNum.Serialize());
                        fill.ShitaBait.Add(t5.ShitaNum.Serialize());
                    }
                    // Every saved entry holds the same statParams reference, and on load the last
                    // entry's stats are the ones that remain.
                    fill.stats = this.statParams;

                    set.sets.Add(fill);
                }

                // An empty set means no column had enough marks; a message is shown and null is
                // returned.
                if (set.sets.Count == 0)
                {
                    Program.MessageBoxShow("אין דיי מידע בטורים", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    return null;
                }

                // JavaScriptSerializer writes the public members of TotoFillDataSet; LoadContent
                // reads them back with the same serializer.
                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                output = serializer.Serialize(set);

            } catch
            {
                Program.MessageBoxShow("תקלה ארעה באירגון המידע לשמירה בקובץ", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                return null;
            }
            return output;
        }

        /// <summary>
        /// Serializes the columns and writes the text to a file the user picks; nothing is written
        /// when serialization returns null or the dialog is cancelled.
        /// </summary>
        private void bSave_Click(object sender, EventArgs e)
        {
            var output = SerializeToto();
            if (null == output) { return; }

            var f = new SaveFileDialog();
            f.InitialDirectory = @"%USERPROFILE%\Documents";
            f.Filter = "Toto Files (*.toto)|*.toto|All Files (*.*)|*.*";
            f.RestoreDirectory = true;

            // An empty file name counts as cancelled. A write failure is reported in a message and
            // not rethrown.
            if (f.ShowDialog() == DialogResult.OK && "" != f.FileName)
            {
                try
                {
                    System.IO.File.WriteAllText(f.FileName, output);
                }
                catch
                {
                    Program.MessageBoxShow("תקלה ארעה בשמירת הקובץ", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                }
            }
        }

        /// <summary>
        /// Replaces every column with the content of a saved JSON set and returns whether loading
        /// succeeded. Every exception, including one caused by an id outside 0..5, for which
        /// column() gives null, is caught, reported with its message, and turned into false.
        /// </summary>
        bool LoadContent(string json)
        {
            var bSuccess = true;
            try
            {
                // The form is restored and shown before loading, so the columns being filled are
                // visible.
                if (false == Visible || FormWindowState.Normal != WindowState)
                {
                    WindowState = FormWindowState.Normal;
                    Visible = true;
                    Refresh();
                }
                Activate();
                BringToFront();
                // Sleep(0) gives up the rest of the thread's time slice after the form is brought
                // to the front.
                Thread.Sleep(0);

                var serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                var dataset = serializer.Deserialize(json, typeof(TotoFillDataSet)) as TotoFillDataSet;
                // Content that does not deserialize to a TotoFillDataSet shows a message and
                // returns false before anything is cleared.
                if (null == dataset)
                {
                    Program.MessageBoxShow("תוכן הקובץ אינו מוכר. לא ניתן לטעון את הטופס.", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    return false;
                }

                // All columns and the statistics are reset before the saved entries are applied,
                // so no earlier marks survive.
                bCleanAll_Click(null, null);

                foreach (var col in dataset.sets)
                {
                    var c = column(col.id);
                    // The game is not saved: the number of bets gives it (14 for the half-time game 13).
                    if (col.bets != null) { var game = col.bets.Count < 15 ? 13 : col.bets.Count; if (c == t0) selectGame(game); else c.Game = game; }
                    // The game is set before the system and the lines; for example, 16 bets give
                    // game 16 and 15 bets give 15.
                    c.ShitaNum = new Controls.Shita(col.Shita);
                    if (col.bets != null)
                        c.Lines = col.bets.ToArray();

                    // statParams is replaced on every entry, so after the loop it holds the stats
                    // of the last entry, or fresh parameters when that entry has none.
                    if (null != col.stats)
                    {
                        this.statParams = col.stats;
                        swStat.Checked = this.statParams.enabled;
                    } else
                    {
                        this.statParams = new statParams();
                        swStat.Checked = false;
                    }

                    // The batim are restored only from entry 0. updateBatim runs once so the
                    // groups exist, then the batim are set one by one starting at 1, and
                    // updateBatim runs again to copy them into the groups.
                    if (col.id == 0 && col.batim != null)
                    {
                        updateBatim();
                        int count = 1;
                        foreach (var z in col.batim)
                            t0.setBait(count++, z);

                        updateBatim();
                        t0.refreshDisplay();
                        // Each group system is restored only when the saved list has an item at
                        // that index, so a shorter list leaves the later groups with system 1.
                        if (null != col.ShitaBait)
                        {
                            if (col.ShitaBait.Count > 0)
                            {
                                t1.ShitaNum = new Controls.Shita(col.ShitaBait[0]);
                            }
                            if (col.ShitaBait.Count > 1)
                            {
                                t2.ShitaNum = new Controls.Shita(col.ShitaBait[1]);
                            }
                            if (col.ShitaBait.Count > 2)
                            {
                                t3.ShitaNum = new Controls.Shita(col.ShitaBait[2]);
                            }
                            if (col.ShitaBait.Count > 3)
                            {
                                t4.ShitaNum = new Controls.Shita(col.ShitaBait[3]);
                            }
                            if (col.ShitaBait.Count > 4)
                            {
                                t5.ShitaNum = new Controls.Shita(col.ShitaBait[4]);
                            }
                            // Setting a system clears that column's group (totoColumn.modeBatim); updateBatim keeps them only if set.
                            for (int b = 1; b <= 5; b++) column(b).modeFilterBatim = b;
                            // With every filter index set again, this call takes the resync branch
                            // and does not rebuild the groups.
                            updateBatim();
                        }
                    }

                    //auto open
                    c.isSelected = false;
                    // Each loaded column is shown enabled but read-only, with no highlight, and
                    // its tour count is recomputed.
                    c.isReadOnly = true;
                    c.Highlighted = 0;
                    c.isEnabled = true;
                    c.Refresh();
                    CountNumberOfTours(c);
                }

                // A final recompute on t0 brings the totals up to date once every entry is in
                // place.
                t0.Refresh();
                t0.refreshDisplay();
                t0_cChanged(t0, new System.EventArgs());//compute
            }
            catch (Exception zz)
            {
                Program.MessageBoxShow("תקלה ארעה בטעינת תוכן הקובץ: " + zz.Message, "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                bSuccess = false;
            }
            return bSuccess;
        }

        /// <summary>
        /// Reads the chosen file and hands its text to LoadContent. Read errors are reported with
        /// the file name, while LoadContent reports its own errors.
        /// </summary>
        private void bLoad_Click(object sender, EventArgs e)
        {
            var f = new OpenFileDialog();
            f.InitialDirectory = @"%USERPROFILE%\Documents";
            f.Filter = "Toto Files (*.toto)|*.toto|All Files (*.*)|*.*";
            f.RestoreDirectory = true;

            if (f.ShowDialog() == DialogResult.OK && "" != f.FileName)
            {
                try
                {
                    string contents = System.IO.File.ReadAllText(f.FileName);
                    LoadContent(contents);
                }
                catch (Exception zz)
                {
                    Program.MessageBoxShow("תקלה ארעה בטעינת הקובץ: " + f.FileName + "\n" + zz.Message, "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                }
            }
        }

        /// <summary>
        /// Asks for result lines, then opens the results for t0 filtered by those lines in a modal
        /// window. A cancelled dialog or null lines stops early, and results need Program.NoPlug to
        /// be false.
        /// </summary>
        private void bCheck_Click(object sender, EventArgs e)
        {
            var frm = new frmTotoCheck();
            if (frm.ShowDialog() != DialogResult.OK)
                return;

            var combs = frm.getLines();
            if (null == combs) return;

            var formOfColumns = calculateListOfForms(true, !mMergeForms.Checked, true);
            if (formOfColumns != null && formOfColumns.Count > 0 && !Program.NoPlug)
            {
                try
                {
                    var frmr = new frmShowTotoResults(formOfColumns, t0.Lines, t0.Batim, t0.ShitaNum);
                    // filterBy is applied before ShowDialog, so the window opens already filtered.
                    frmr.filterBy(combs);
                    frmr.ShowDialog();
                }
                catch { at.closeLast(); }
            }
        }

        /// <summary>
        /// Toggles the statistics switch. Turning it off disables statParams; turning it on opens
        /// the statistics dialog, unless sender is null.
        /// </summary>
        private void swStat_Click(object sender, EventArgs e)
        {
            swStat.Checked = !swStat.Checked;
            if (!swStat.Checked && null != statParams) statParams.enabled = false;
            if (swStat.Checked && null != sender)
                bStats_Click(sender, e);
        }

        /// <summary>
        /// Opens the statistics dialog for this form. Afterwards the switch mirrors
        /// statParams.enabled, and when it is on, the dialog's AutoAction chooses a follow-up: 1
        /// shows the results and 2 sends the forms.
        /// </summary>
        private void bStats_Click(object sender, EventArgs e)
        {
            var frm = new frmTotoStats(this);
            // AutoAction is reset to 0 before the dialog opens, so no follow-up runs unless the
            // dialog sets it.
            frm.AutoAction = 0;
            frm.ShowDialog();
            swStat.Checked = (null != this.statParams && this.statParams.enabled);
            if (swStat.Checked)
            {
                if (1 == frm.AutoAction)
                {
                    bView_Click(sender, e);
                } else
                if (2 == frm.AutoAction)
                {
                    bSend_Click(sender, e);
                }
            }
        }
    }
}
