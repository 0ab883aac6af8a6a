/*
 * Runs a betting-form editor in which one working column, t0, is filled line by line and then
 * copied into one of five stored columns, t1 through t5. A game change goes through selectGame,
 * then totoGames.setGames, then gamesInitialize, which rebuilds the game list and zeroes t0, so
 * callers that want to keep t0's lines save them first and restore them after. A stored column
 * counts as a free slot while its isEnabled is false: bAdd_Click fills the first free slot and
 * bClean_Click frees the selected one. Selecting a stored column copies its data back into t0, and
 * bClear_Click resets t0 to an empty form of the current game.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Script.Serialization;
using System.Runtime.InteropServices;
using RalnoTia.Controls;
using RalnoTia.Modules;

namespace RalnoTia
{
    public partial class frmToto : atForm
    {
        private static int lastTnaim = 0;
        private static int lTotPriceValue = 0;

        /// <summary>
        /// Set back to null whenever the shita menu is opened from t0.
        /// </summary>
        private totoColumn currentBatimSelection = null;

        private TotoGames totoGames;
        private TotoData totoData;

        /// <summary>
        /// Counts of doubles and triples chosen in the last random-fill dialog, offered again as
        /// the dialog's starting values next time.
        /// </summary>
        private int lastDouble = 0;
        private int lastTriple = 0;

        private System.ComponentModel.IContainer components;
        private ToolStripMenuItem m1;
        private ToolStripMenuItem mt0;
        private ToolStripMenuItem mt1;
        private ToolStripMenuItem m2;
        private ToolStripMenuItem m3;
        private ToolStripMenuItem m4;
        private ToolStripMenuItem m5;
        private ToolStripMenuItem m6;
        private ToolStripMenuItem mt2;
        private ToolStripMenuItem m7;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ContextMenuStrip mShita;
        private ToolStripMenuItem mt3;
        private ShadowPanel shadowPanel1;
        private winnerLineList games;
        private atImageButton bClose;
        private Label lClose;
        private Label lCheck;
        private atImageButton bView;
        private Label label4;
        private atImageButton bPriceList;
        private Label label6;
        private atImageButton bSave;
        private Label label2;
        private atImageButton bLoad;
        private Label label7;
        private atImageButton bCheck;
        private Label lAdd;
        private atImageButton bAdd;
        private Label lSend;
        private atImageButton bSend;
        private ShadowPanel pGames;
        private atImageButton ibH;
        private atImageButton ibW;
        private atImageButton ib16;
        private ShadowPanel pBack;
        private totoColumn t0;
        private totoColumn t1;
        private totoColumn t2;
        private totoColumn t3;
        private totoColumn t4;
        private totoColumn t5;
        private Label label1;
        private atImageButton bClear;
        private atImageButton bRand;
        private labelButton labelButton4;
        private labelButton labelButton5;
        private labelButton labelButton6;
        private atImageButton bDown;
        private atImageButton bUp;
        private labelButton labelButton19;
        private labelButton labelButton18;
        private labelButton labelButton17;
        private labelButton labelButton16;
        private labelButton labelButton15;
        private labelButton labelButton14;
        private labelButton labelButton13;
        private labelButton labelButton11;
        private labelButton labelButton12;
        private labelButton labelButton9;
        private labelButton labelButton10;
        private labelButton labelButton8;
        private labelButton labelButton7;
        private labelButton labelButton3;
        private labelButton labelButton2;
        private labelButton labelButton1;
        private Label lPrice;
        private Label l1;
        private labelButton labelButton20;
        private atImageButton bClean;
        private Label lClean;
        private Label label9;
        private Label lTotPrice;
        private ToolTip toolTip1;
        private ToolStripMenuItem m0;
        private Label lTriples;
        private Label l4;
        private Label lDoubles;
        private Label l3;
        private ToolStripMenuItem temporaryItemThatWillNotNeUsedToolStripMenuItem;
        private ToolStripMenuItem temporaryUnusedHiddenItemToolStripMenuItem2;
        private ToolStripMenuItem mt4;
        private ToolStripMenuItem mt5;
        private ToolStripMenuItem tempHiddenItemToolStripMenuItem;
        private ToolStripMenuItem mi0;
        private ToolStripMenuItem mi1;
        private ToolStripMenuItem mi2;
        private ToolStripMenuItem mi3;
        private ToolStripMenuItem mi4;
        private ToolStripMenuItem mi5;
        private ToolStripMenuItem temporaryLongHiddenItemToolStripMenuItem;
        private Label label3;
        private Label lSingles;
        private Label label5;
        private Label label8;
        private Label lComb;
        private Label lTotalTours;
        private atImageButton bCleanAll;
        private Label label10;
        private atImageButton atImageButton2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem tnaiDef;
        private ToolStripMenuItem m8;
        private ToolStripSeparator sBatim;
        private ToolStripMenuItem mBatim;
        private Label lTop;
        private Label label11;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mMergeForms;
        private atImageButton swStat;
        private atImageButton bStats;
        private Label lStats;
        private atImageButton bLoadExternalData;
        private Label label12;
        private atImageButton bPrint;
        private Label lPrint;
        private Label lScan;
        private atImageButton bScan;
        private Label lMsgs;
        private atImageButton bMsgs;

        /// <summary>
        /// t0 is cleared but left enabled as the editing column. t1 to t5 are cleared with
        /// clearEnable so each starts disabled, which is how bAdd_Click recognises an empty slot.
        /// </summary>
        public frmToto()
        {
            InitializeComponent();

            mShita.Renderer = new MenuRenderer();

            Clear(t0);
            Clear(t1, true);
            Clear(t2, true);
            Clear(t3, true);
            Clear(t4, true);
            Clear(t5, true);
        }

        private void lClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Order matters: the data objects and game set must exist before gamesInitialize builds
        /// the list, and bClear_Click then uses t0.Game to pick the game. The scan button and its
        /// label show only when scan_available returns true.
        /// </summary>
        private void frmToto_Load(object sender, EventArgs e)
        {
            this.totoData = new TotoData();
            this.totoGames = new TotoGames();
            totoGames.LoadData();
            gamesInitialize();
            bClear_Click(null, null);
            t0_cChanged(t0, e);
            lScan.Visible = bScan.Visible = scan_available(out _, out _);
        }

        /// <summary>
        /// Clears t0 through PartialClear, so every game change empties the working column.
        /// </summary>
        private void gamesInitialize()
        {
            games.Clear();
            PartialClear();

            // Layout and drawing come from the delegates below. With getWidthDelegate, column 0
            // has zero width and columns 1 to 3 hold the two team names and the game number.
            games.Initialize(
                totoGames.Games,
                4,
                new winnerLineList.drawItemDelegate(DrawItem),
                new winnerLineList.itemActionDelegate(itemAction),
                new winnerLineList.validateDelegate(validateDelegate),
                new winnerLineList.getWidthDelegate(getWidthDelegate),
                23);

            // When Round is null the null-conditional yields null, which concatenates as an empty
            // string, so the label shows only the fixed prefix.
            lTop.Text = "אירוע " + totoGames.Round?.roundNum;
        }

        /// <summary>
        /// Selecting a game row moves t0's highlight to the line with the same number, so the next
        /// keypad press writes that game's result.
        /// </summary>
        private void itemAction(Object item, int x, int y, winnerLineList.itemActions action)
        {
            totoGame game = item as totoGame;

            if (game != null && action == winnerLineList.itemActions.Select)
            {
                t0.Highlighted = game.No.toInt();
            }//if
        }

        private bool validateDelegate(object item)
        {
            return true;
        }

        /// <summary>
        /// Text runs right to left. Column 1 holds team2 and column 2 holds team1, so team1 appears
        /// nearer the number column. Items that are not games are drawn as their column number in
        /// red.
        /// </summary>
        private void DrawItem(Graphics g, Rectangle r, Object item, int column, bool selected)
        {
            StringFormat sfC = new StringFormat
                {
                    FormatFlags = StringFormatFlags.DirectionRightToLeft,
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };

            totoGame game = item as totoGame;
            if (game != null)
            {
                StringFormat sfR = new StringFormat();
                sfR.FormatFlags = StringFormatFlags.DirectionRightToLeft;
                sfR.LineAlignment = StringAlignment.Center;
                sfR.Alignment = StringAlignment.Near;

                StringFormat sfL = new StringFormat();
                sfL.FormatFlags = StringFormatFlags.DirectionRightToLeft;
                sfL.LineAlignment = StringAlignment.Center;
                sfL.Alignment = StringAlignment.Far;

                // Even-numbered games get a faint green band, alpha 32 of 255 or about 12% opaque,
                // which stripes the list.
                if (game.No.toInt() % 2 == 0)
                    g.FillRectangle(new SolidBrush(Color.FromArgb(32, 144, 255, 144)), r);

                using (SolidBrush b = new SolidBrush(Color.GhostWhite))
                    switch (column)
                    {
                        case 1:
                            g.DrawShadowString(game.team2, games.Font, b, r, sfC);
                            break;
                        case 2:
                            g.DrawShadowString(game.team1, games.Font, b, r, sfC);
                            break;
                        case 3:
                            g.DrawShadowString(game.No, games.Font, b, r, sfC);
                            break;
                    }//switch
            }//if
            else
            {
                using (SolidBrush b = new SolidBrush(Color.Red))
                    g.DrawShadowString(column.ToString(), games.Font, b, r, sfC);
            }//else
        }

        internal bool LoadJson(string content)
        {
            return LoadContent(content);
        }

        /// <summary>
        /// Width 0 hides column 0. Columns 1 and 2 share what is left after the 25-pixel number
        /// column, less 4 each; for a list 225 wide that is (225 - 25) / 2 - 4 = 96.
        /// </summary>
        int getWidthDelegate(int column)
        {
            switch (column)
            {
                case 0:
                    return 0;
                case 1:
                case 2:
                    return (games.Width - 25) / 2 - 4;
                case 3:
                    return 25;
            }
            return 0;
        }

        /// <summary>
        /// Only 14, 15 and 16 pass through unchanged, and every other value, such as 0 or 17,
        /// becomes 13. Example: selectGame(20) loads 13 games.
        /// </summary>
        private void selectGame(int num)
        {
            if ((num > 16) || (num < 14))
                num = 13;

            // setGames must run before gamesInitialize so the list is rebuilt from the new set;
            // gamesInitialize also zeroes t0's lines.
            totoGames.setGames(num);
            gamesInitialize();

            t0.Game = num;
        }

        /// <summary>
        /// Works as a toggle: a second call hides the popup. When shown, the popup sits 20 pixels
        /// right of and below the column's corner.
        /// </summary>
        private void ShowListOfGames(totoColumn column)
        {
            if (pGames.Visible)
            {
                pGames.Visible = false;
                return;
            }

            pGames.Visible = true;
            pGames.Top = column.Top + 20;
            pGames.Left = column.Left + 20;
        }

        /// <summary>
        /// Reacts only while the popup is open and the sender is an image button whose Tag holds
        /// the game count. It also deselects any selected stored column.
        /// </summary>
        private void GameImage_Click(object sender, EventArgs e)
        {
            if ((sender != null) && pGames.Visible && (sender is atImageButton))
            {
                // Saved first because selectGame and bClear_Click both zero t0 through
                // PartialClear. Restoring them at the end keeps the user's picks across the game
                // change.
                int[] lines = t0.Lines;

                if (selectedColumn != null)
                    selectedColumn.isSelected = false;
                string name = ((atImageButton)sender).Tag.ToString();
                selectGame(name.toInt());
                pGames.Visible = false;

                bClear_Click(sender, e);
                t0.Lines = lines;
            }
        }

        /// <summary>
        /// currentBatimSelection is dropped and t0_cChanged rerun before the menu opens at offset
        /// 30,10 from the clicked control.
        /// </summary>
        private void t0_cShitaClicked(object sender, EventArgs e)
        {
            if (sender != null)
            {
                currentBatimSelection = null;
                t0_cChanged(t0, e);
                mShita.Show(sender as Control, 30, 10);
            }
        }

        private void ib0_MouseDown(object sender, EventArgs e)
        {
            if (sender != null)
                ShowListOfGames(sender as totoColumn);
        }

        private void VK_Clicked(object sender, EventArgs e)
        {
            Control c = sender as Control;
            if (c != null)
            {
                int num = (c.Tag as string).toInt();
                if (t0.Highlighted == 0 || t0.Highlighted > t0.NumOfLines)
                    t0.Highlighted = 1;
                t0[t0.Highlighted] = num;
            }//if
        }

        private void bUp_Click(object sender, EventArgs e)
        {
            t0.Highlighted -= 1;
        }

        private void bDown_Click(object sender, EventArgs e)
        {
            t0.Highlighted += 1;
        }

        /// <summary>
        /// Passing t0's own game to selectGame rebuilds the list and zeroes t0, giving an empty
        /// form of the same size. Price and totals are then refreshed from the emptied column.
        /// </summary>
        private void bClear_Click(object sender, EventArgs e)
        {
            unselectColumn();
            selectGame(t0.Game);

            lPrice.Text = t0.Price;
            updateTotals();
        }

        /// <summary>
        /// Full reset: besides PartialClear it restores the default shita, sets 16 games, clears
        /// the highlight and re-enables lines. With clearEnable the column is disabled, which marks
        /// it as a free slot for bAdd_Click.
        /// </summary>
        private void Clear(totoColumn t = null, bool clearEnable = false)
        {
            if (t == null)
                t = t0;

            PartialClear(t);
            t.ShitaNum = Shita.Default;
            t.Game = 16;
            t.Highlighted = 0;
            t.disableLines = false;

            if (clearEnable)
                t.isEnabled = false;
        }

        public int[] getLines() { return t0.Lines; }

        /// <summary>
        /// t0 is always reset, but any other column is skipped when its element 0 is 0.
        /// </summary>
        private void PartialClear(totoColumn t = null)
        {
            if (t == null)
                t = t0;

            if ((t != t0) && (t[0] == 0))
                return;

            t.Highlighted = 0;

            t.isEnabled = true;
            t.isSelected = false;
            t.isReadOnly = false;
            // Lines are indexed from 1 up to LinesLength inclusive.
            for (int i = 1; i <= t.LinesLength; ++i)
            {
                t[i] = 0;
            }
            t.clearBatim();
            t.Highlighted = 0;
            t.Tag = 0;
            t.Price = string.Empty;
            t.Tours = string.Empty;
        }

        /// <summary>
        /// Deselects all stored columns and puts the toolbar back in add mode, hiding Clean and
        /// showing Add.
        /// </summary>
        private void unselectColumn()
        {
            t1.isSelected = false;
            t2.isSelected = false;
            t3.isSelected = false;
            t4.isSelected = false;
            t5.isSelected = false;
            bClean.Visible = lClean.Visible = false;
            bAdd.Visible = lAdd.Visible = true;
        }

        /// <summary>
        /// Fills t0 at random. The dialog, with range 0 to 16, sets how many doubles and triples to
        /// place on empty lines, and every line still empty afterwards gets a single. Each outcome
        /// is one hex digit of the line value, so 0x1, 0x10 and 0x100 are singles, two of them
        /// together make a double, and 0x111 is a triple.
        /// </summary>
        private void bRand_Click(object sender, EventArgs e)
        {
            frmRange frm = new frmRange(0, 16, 0, "כפולים", "שלישיות", "אוקיי", null) {
                From = this.lastDouble,
                Until = this.lastTriple
            };

            if (frm == null)
                return;

            if (frm.ShowDialog() != DialogResult.OK)
                return;

            this.lastDouble = frm.From;
            this.lastTriple = frm.Until;

            unselectColumn();

            // Lines past the current game count, up to 16, are zeroed so no stale values remain
            // beyond n.
            int n = t0.Lines.Length;

            for (int i = n; i < 16; ++i)
                t0[i + 1] = 0;
            // free counts the empty lines in 1..n. If none is empty the whole column is wiped and
            // refilled, so pressing again on a full form gives a new random one.
            int free = n;

            // checking if t0 is full
            for (int i = 1; i <= n; ++i)
                if (t0[i] != 0)
                    --free;
            if (free == 0)
            {
                for (int i = 1; i <= t0.LinesLength; ++i)
                    t0[i] = 0;
                free = n;
            }//if

            Random r = new Random((int)DateTime.Now.Ticks);

            // Both loops stop once free reaches 0, so the do-while search always has an empty line
            // to find. Example: with n = 16, 3 lines set, 4 doubles and 2 triples, free goes 13 →
            // 9 → 7, and 7 singles fill the rest.
            for (int i = 0; i < this.lastDouble && free > 0; --free, ++i)
            {
                int j = 0;

                do
                {
                    j = 1 + r.Next(n);
                } while (t0[j] != 0);

                int lines = 0;
                // r.Next(9) returns 0..8. Values 6 to 8 (3 in 9) pick 0x11, 4 or 5 (2 in 9) pick
                // 0x101, and 0 to 3 (4 in 9) pick 0x110.
                int t = r.Next(9);
                if (t > 5) lines = 0x11;
                else if (t > 3) lines = 0x101;
                else lines = 0x110;

                t0[j] = lines;
            }//for

            for (int i = 0; i < this.lastTriple && free > 0; --free, ++i)
            {
                int j = 0;

                do
                {
                    j = 1 + r.Next(n);
                } while (t0[j] != 0);

                t0[j] = 0x111;
            }//for

            // Filling remainng lines
            for (int i = 1; i <= n; ++i)
                if (t0[i] == 0)
                {
                    // Singles use the same weighting: 1 on 3 of 9 draws, 0x10 on 2 and 0x100 on 4.
                    int t = r.Next(9);
                    if (t > 5) t0[i] = 1;
                    else if (t > 3) t0[i] = 0x10;
                    else t0[i] = 0x100;
                }//if
            t0.Highlighted = 0;
        }

        private void labelButton20_Click(object sender, EventArgs e)
        {
            int n = t0.Highlighted;
            if (t0[n] != 0)
            {
                t0[n] = 0;
                return;
            }
            if (n > 1)
            {
                t0[n - 1] = 0;
                t0.Highlighted = n - 1;
                return;
            }
        }

        /// <summary>
        /// Copies t0's game, lines, shita, tag, price and tours into the selected stored column and
        /// leaves that column without a highlight.
        /// </summary>
        private void updateSelected()
        {
            totoColumn selectedColumn = this.selectedColumn;
            if (selectedColumn != null)
            {
                selectedColumn.Game = t0.Game;
                selectedColumn.Lines = t0.Lines;
                selectedColumn.Highlighted = 0;
                selectedColumn.ShitaNum = t0.ShitaNum;
                selectedColumn.Tag = t0.Tag;
                selectedColumn.Price = t0.Price;
                selectedColumn.Tours = t0.Tours;
            }
        }

        /// <summary>
        /// Refuses to store a form with an empty line, naming the first such line in the message.
        /// It also refuses when t1 to t5 are all enabled, since then no slot is free.
        /// </summary>
        private void bAdd_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= t0.NumOfLines; ++i)
                if (t0[i] == 0)
                {
                    Program.MessageBoxShow(string.Format("שורה מספר {0} איננה מלאה", i),
                                "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RtlReading);
                    return;
                }//if

            totoColumn t = null;

            if (t1.isEnabled == false)
                t = t1;
            else if (t2.isEnabled == false)
                t = t2;
            else if (t3.isEnabled == false)
                t = t3;
            else if (t4.isEnabled == false)
                t = t4;
            else if (t5.isEnabled == false)
                t = t5;

            if (t == null)
            {
                Program.MessageBoxShow("לא ניתן להוסיף עוד טופס",
                                "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RtlReading);
                return;
            }//if

            // The copy is read-only, and its batim filter and data are reset before it takes t0's
            // values. isEnabled is set last, which marks the slot as taken.
            t.isSelected = false;
            t.isReadOnly = true;

            t.modeFilterBatim = 0;
            t.clearBatim();

            t.Game = t0.Game;
            t.Highlighted = 0;
            t.ShitaNum = t0.ShitaNum;
            t.Tag = t0.Tag;
            t.Price = t0.Price;
            t.Tours = t0.Tours;
            t.Lines = t0.Lines;
            t.isEnabled = true;
            // t0 is then reset to an empty form of the same game, ready for the next entry.
            bClear_Click(null, null);
        }

        /// <summary>
        /// Ignored while t0 is in batim mode. Clicking the selected column again deselects it and
        /// empties t0. Clicking another enabled column loads it into t0 and switches the toolbar to
        /// clean mode.
        /// </summary>
        private void column_clicked(object sender, EventArgs e)
        {
            if (t0.modeBatim)
                return;

            totoColumn t = sender as totoColumn;
            if ((t != null) && t.isEnabled)
            {
                if (t.isSelected)
                {
                    t.isSelected = false;

                    bClear_Click(null, null);

                    return;
                }

                bAdd.Visible = lAdd.Visible = false;
                bClean.Visible = lClean.Visible = true;

                t1.isSelected = false;
                t2.isSelected = false;
                t3.isSelected = false;
                t4.isSelected = false;
                t5.isSelected = false;
                // The shita is captured before selectGame and written back to both t and t0
                // afterwards.
                Shita s = t.ShitaNum;

                selectGame(t.Game);

                t.isSelected = true;
                t.ShitaNum = s;
                t0.ShitaNum = s;
                t0.Game = t.Game;
                t0.Highlighted = 0;
                t0.Tag = t.Tag;
                t0.Price = t.Price;
                t0.Tours = t.Tours;
                // Lines are copied last because selectGame has just zeroed t0 through
                // gamesInitialize.
                t0.Lines = t.Lines;
            }//if
        }

        /// <summary>
        /// Clearing with clearEnable disables the selected column, which returns its slot to
        /// bAdd_Click. t0 is reset afterwards even when no column was selected.
        /// </summary>
        private void bClean_Click(object sender, EventArgs e)
        {
            totoColumn t = selectedColumn;
            if (t != null)
                Clear(t, true);

            bClear_Click(sender, e);
        }
    }
}
