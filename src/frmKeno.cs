/*
 * Runs a number-picking screen: the user checks buttons on a 70-button grid, where some may be in
 * the SpChecked state, then picks a game button, a form type, a price and a repeat count. Each
 * change to the numbers or the game rebuilds the KenoChoices list from data files matched by bet
 * count and number count. Picking an entry stores it in selected and fills the totals boxes.
 * GenerateResults maps that entry's file onto the checked numbers, and the preview, check and
 * print buttons pass the result to other dialogs. updateTotals reads the price, form, game and
 * repeat controls together, so each handler that changes one of them calls it again.
 */
namespace RalnoTia
{
    using RalnoTia.Controls;
    using RalnoTia.Modules;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Windows.Forms;

    public class frmKeno : atForm
    {
        /// <summary>
        /// The list entry whose file GenerateResults reads. updateTotals sets it, Unselect clears
        /// it, and CalculateData resets it to null whenever the list is rebuilt.
        /// </summary>
        KenoChoice selected = null;
        /// <summary>
        /// The count last entered in the auto-fill dialog. It starts at 12 and seeds the next
        /// dialog.
        /// </summary>
        int lastval = 12;
        /// <summary>
        /// The total cost computed by the last updateTotals, passed to PelsaNo.Plug.ReadyAppCounter
        /// when printing; being static, it is shared by every instance of this form.
        /// </summary>
        static int tPriceValue = 0;

        /// <summary>
        /// Guards cbRepeat_SelectedIndexChanged. That handler writes cbRepeat.Text and refills
        /// cbRepeat.Items through tForm_SelectionChanged, which can raise the event again.
        /// </summary>
        private bool recurse = false;
        private IContainer components;
        private atImageButton atImageButton2;
        private Label lClose;
        private atImageButton bClose;
        private atImageButton atImageButton4;
        private Label label15;
        private atImageButton bLoad;
        private Label label4;
        private atImageButton bSave;
        private Label label3;
        private atImageButton bAuto;
        private Label label19;
        private atImageButton bPrintCustomerPage;
        private Label lPrintCustomerPage;
        private atImageButton bCheck;
        private atImageButton bClean;
        private atImageButton bPrint;
        private Label lCheck;
        private Label lClean;
        private Label lPrint;
        private ShadowPanel shadowPanel1;
        protected internal winnerTable tSelections;
        private Label label5;
        private ShadowPanel shadowPanel5;
        protected internal winnerTable tGames;
        private winnerLineList KenoChoices;
        private Label lBets2;
        private Label lBets1;
        private Label lBets0;
        public TextBox tForms;
        public Label lForms;
        public TextBox tRows;
        public TextBox tPrice;
        public Label llRows;
        public Label lPrice;
        private ShadowPanel shadowPanel4;
        private Label lRows;
        private Label lN3;
        private Label lN2;
        private Label lN1;
        protected internal winnerTable tForm;
        private Label label1;
        public Label lInfo;
        private ShadowPanel shadowPanel2;
        protected internal winnerTable tPrices;
        public Label label2;
        public Label label6;
        public TextBox tTake;
        public TextBox tGive;
        public Label label7;
        private ComboBox cbRepeat;

        public frmKeno()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Marks the first game, form and price buttons, then calls the form handler directly so
        /// the repeat list and the price rule for the starting form are applied before the user
        /// acts.
        /// </summary>
        private void frmKino_Load(object sender, EventArgs e)
        {
            tGames.SetButtonChecked(0);
            tForm.SetButtonChecked(0);

            tForm.SetButtonText(0, "777");
            tForm.SetButtonText(1, "KENO");

            tPrices.SetButtonText(0, "₪2");
            tPrices.SetButtonText(1, "₪3");
            tPrices.SetButtonText(2, "₪5");
            tPrices.SetButtonText(3, "₪7");
            tPrices.SetButtonChecked(0);

            tForm_SelectionChanged(null,null);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void atImageButton2_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void bClean_Click(object sender, EventArgs e)
        {
            // Clears the checked, SpChecked and hover states from the number grid.
            tSelections.Clean(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked | winnerTable.ButtonState.Hovered);
        }

        /// <summary>
        /// Asks for a target count, then adds or removes one random button per pass until the
        /// checked and SpChecked buttons together reach that count. If the grid already holds
        /// exactly that many, it is cleared first so a fresh set is drawn.
        /// </summary>
        private void bAuto_Click(object sender, EventArgs e)
        {
            frmNum frmNum = new frmNum(1, 70, "מספרים", "בצע", "בחר את מספר הספרות להגריל אוטומטית");
            frmNum.Num = lastval;
            if (frmNum.ShowDialog() == DialogResult.OK)
            {
                lastval = frmNum.Num;
                int cnt = tSelections.CountButtons(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked);
                // Seeded from the current millisecond, so only 1000 different seeds are possible.
                Random rand = new Random(DateTime.Now.Millisecond);
                if (cnt == lastval)
                {
                    tSelections.Clean(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked | winnerTable.ButtonState.Hovered);
                    cnt = 0;
                }
                while (cnt != lastval)
                {
                    int toSelectCnt = rand.Next(11) + 3;
                    int k = 1;
                    for (int i = 0; i < toSelectCnt; i++) {k = rand.Next(k+10);}
                    // Set when a pass removed a button. The state is already None then, so the
                    // free-index check below is skipped. Example: 15 checked with a target of 12
                    // takes three removal passes.
                    bool removed = false;
                    while(true)
                    {
                        // Index 0..69 covers the 70 buttons. Adding retries until it finds a
                        // button in no checked state. Removing retries until it hits a checked
                        // one, or a special-checked one once no plain checked one is left.
                        toSelectCnt = rand.Next(70);
                        if (cnt > lastval)
                        {
                            if (tSelections.Checked(toSelectCnt) || (tSelections.AnyChecked(toSelectCnt) && tSelections.CountButtons(winnerTable.ButtonState.Checked) == 0)) { tSelections.SetButtonState(toSelectCnt, winnerTable.ButtonState.None); removed = true; break; } 
                            continue;
                        }
                        if (!tSelections.AnyChecked(toSelectCnt)) break;
                    }
                    if (!removed) tSelections.SetButtonChecked(toSelectCnt);
                    // SpChecked buttons count toward the target, the same way they count in the
                    // label.
                    cnt = tSelections.CountButtons(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked);
                }
                // Called directly so the count label and the choice list match the new grid.
                tSelections_SelectionChanged(null, null);
            }
        }

        private void tSelections_SelectionChanged(object sender, EventArgs e)
        {
            // Counts both states, e.g. 10 checked and 2 SpChecked shows 12.
            int cnt = tSelections.CountButtons(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked);
            lInfo.Text = string.Format("נבחרו {0} מספרים", cnt);
            CalculateData();
        }

        /// <summary>
        /// Rebuilds the choice list for the current grid and game. updateTotals(null) runs first,
        /// which drops selected and blanks the totals, because the old entry belongs to the
        /// previous list.
        /// </summary>
        void CalculateData()
        {
            updateTotals(null);
            KenoChoices.Clear();

            int numbers = tSelections.CountButtons(winnerTable.ButtonState.Checked);
            int bonus = tSelections.CountButtons(winnerTable.ButtonState.SpChecked);
            int betCount = 0;
            string[] kmFiles = null;
            string[] wFiles = null;
            string[] kFiles = null;

            // Game buttons 0, 1 and 2 give 7, 8 and 9, less one for each SpChecked button.
            // Example: game 1 with 2 SpChecked and 10 checked gives betCount 6, so the patterns
            // become l0610*.txt, w10??06-*.txt and k0610*.txt; the Winner pattern puts the two
            // numbers in the opposite order.
            betCount = (tGames.Checked(0) ? 7 : tGames.Checked(1) ? 8 : 9) - bonus; 
            kmFiles = atData.GetFiles("Millionaire", string.Format("l{0:00}{1:00}*.txt", betCount, numbers));
            wFiles = atData.GetFiles("Winner", string.Format("w{0:00}??{1:00}-*.txt", numbers, betCount));
            kFiles = atData.GetFiles("Keno", string.Format("k{0:00}{1:00}*.txt", betCount, numbers));
            KenoChoices.Initialize(KenoChoice.GetList(kmFiles, wFiles, kFiles, bonus), 1, KenoChoicesDraw, KenoChoicesItemAction, KenoChoicesValidate, KenoChoicesGetWidth, 20);
        }

        /// <summary>
        /// Builds one result row per line of the selected entry's file. Each value in a file line
        /// is a 1-based index into the checked-number list, and every row starts with all SpChecked
        /// numbers. Example: checked [5,12,23,40], SpChecked [7] and file line {1,3,4} give the row
        /// {7,5,23,40}. Returns null, after a message, when nothing is selected, the file yields
        /// nothing, or no row got a mapped number.
        /// </summary>
        public System.Collections.Generic.List<int[]> GenerateResults()
        {
            System.Collections.Generic.List<int[]> res = new System.Collections.Generic.List<int[]>();
            bool fileErr = false;
            if (selected != null)
            {
                System.Collections.Generic.List<int[]> temp = atData.ReadLinesOfDataFromFile(selected.FilePath);
                if (temp != null)
                {
                    System.Collections.Generic.List<int> line = tSelections.ListOfCheckedButtons(winnerTable.ButtonState.Checked);
                    System.Collections.Generic.List<int> skip = tSelections.ListOfCheckedButtons(winnerTable.ButtonState.SpChecked);
                    int j = 0;
                    foreach (int[] fileline in temp)
                    {
                        j++;
                        System.Collections.Generic.List<int> lineres = new System.Collections.Generic.List<int>();
                        foreach(int sk in skip) { lineres.Add(sk); }
                        foreach(int k in fileline)
                        {
                            // An index of 0, a negative index, or one above the checked count is
                            // dropped. Only the first such index per call shows a message, through
                            // fileErr.
                            if (k > 0 && k <= line.Count) { lineres.Add(line[k - 1]); }
                            else
                            {
                                if (!fileErr) MessageBox.Show(string.Format("File {0} has error: Line {1} contains number: {2}", selected.FilePath, j, k));
                                fileErr = true;
                            }
                        }
                        // A row that gained no mapped number is left out.
                        if(lineres.Count > skip.Count) { res.Add(lineres.ToArray()); }
                    }
                }
            }
            if (res.Count == 0) 
            {
                // The no-selection message is skipped when a file error was already shown, so the
                // user sees only one message.
                if (!fileErr) MessageBox.Show("לא נבחרה שיטה");
                return null;
            }
            return res;
        }


        /// <summary>
        /// Paints one row of the choice list as three boxes lined up under the header labels: Count
        /// under lBets0, Take under lBets1, Give in the remaining width. Example: with a client
        /// width of 260, no scrollbar and header widths 122 and 74, w is 254; r2 starts at x 3 with
        /// width 118, r1 at x 123 with width 72, and r0 at x 197 with width 56.
        /// </summary>
        private void KenoChoicesDraw(System.Drawing.Graphics g, System.Drawing.Rectangle r, object item, int column , bool selected)
        {
            KenoChoice kc = item as KenoChoice;
            if (kc == null) return;
            StringFormat sf = new StringFormat();
            sf.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            using (var brnormal = new SolidBrush(selected ? Color.Black : Color.Blue))
            {
                int w = KenoChoicesGetWidth(0) - 2;
                int w1 = 2;
                // The first box shrinks by the scrollbar width when the vertical scrollbar shows,
                // so the boxes stay under their headers.
                int w2 = lBets0.Width - w1 - (KenoChoices.HasScrollBar(true) ? SystemInformation.VerticalScrollBarWidth : 0) - 2;
                Rectangle r2 = new Rectangle(w1 + 1, r.Y + 2, w2 - 2, r.Height - 4);
                w1 = w2 + 2;
                Rectangle r1 = new Rectangle(w1 + 1, r.Y + 2, lBets1.Width - 2, r.Height - 4);
                w1 = w1 + lBets1.Width;
                Rectangle r0 = new Rectangle(w1 + 1, r.Y + 2, w - w1 - 2, r.Height - 4);

                // The last flag is true when Give equals Take; each of the three boxes passes it
                // the same way.
                frmWinner.drawBox(g, r0, false, kc.Hovered, false, false, false, kc.Give == kc.Take);
                frmWinner.drawBox(g, r1, false, kc.Hovered, false, false, false, kc.Give == kc.Take);
                frmWinner.drawBox(g, r2, false, kc.Hovered, false, false, false, kc.Give == kc.Take);

                g.DrawShadowString(string.Format("{0}", kc.Give), KenoChoices.Font, brnormal, r0, sf);
                g.DrawShadowString(string.Format("{0}", kc.Take), KenoChoices.Font, brnormal, r1, sf);
                g.DrawShadowString(string.Format("{0:#,##0}", kc.Count), KenoChoices.Font, brnormal, r2, sf);
            }
        }
        /// <summary>
        /// Gives the usable row width: the client width less 4, and less the scrollbar width when
        /// the vertical scrollbar shows.
        /// </summary>
        int KenoChoicesGetWidth(int column)
        {
            int w = KenoChoices.ClientSize.Width - 4;
            if (KenoChoices.HasScrollBar(true)) { w = w - SystemInformation.VerticalScrollBarWidth; }
            return w;
        }

        /// <summary>
        /// Accepts every item.
        /// </summary>
        bool KenoChoicesValidate(object item)
        {
            return true;
        }

        /// <summary>
        /// Hover and Leave only toggle the flag the draw callback reads. Select runs updateTotals,
        /// which also stores the entry in selected. Unselect clears selected but leaves the totals
        /// boxes showing their last values.
        /// </summary>
        void KenoChoicesItemAction(object item, int x, int y, winnerLineList.itemActions action)
        {
            KenoChoice lc = item as KenoChoice;
            if (lc != null)
            {
                switch (action)
                {
                    case winnerLineList.itemActions.Leave:
                        lc.Hovered = false;
                        break;
                    case winnerLineList.itemActions.Hover:
                        lc.Hovered = true;
                        break;
                    case winnerLineList.itemActions.Select:
                        updateTotals(lc);
                        lc.Selected = true;
                        break;
                    case winnerLineList.itemActions.Unselect:
                        lc.Selected = false;
                        selected = null;
                        break;
                }
            }
        }

        /// <summary>
        /// Fills the totals boxes for an entry, or clears them all when it is null. The price per
        /// row is 2, 3, 5 or 7 from the price buttons, times 8 for game 1 or 36 for game 2. The
        /// total is repeat × price × Count. Example: Count 10, the ₪3 button, game 1 and repeat 2
        /// give 2 × 24 × 10 = 480.
        /// </summary>
        void updateTotals(KenoChoice kc)
        {
            selected = kc;
            if (kc == null)
            {
                tRows.Text = tForms.Text = tPrice.Text = tTake.Text = tGive.Text = "";
                return;
            }

            tTake.Text = kc.Take.ToStrNum();
            tGive.Text = kc.Give.ToStrNum();
            tRows.Text = kc.Count.ToStrNum();
            int price = tPrices.Checked(0) ? 2 : tPrices.Checked(1) ? 3 : tPrices.Checked(2) ? 5 : 7;
            if (tGames.Checked(1)) { price = price * 8; }
            else if (tGames.Checked(2)) { price = price * 36; }
            // With form 0 and game 0, rows are grouped in threes and the price is fixed at 7.
            // Example: Count 10 gives 4 forms, and with repeat 1 the total is 70.
            if (tForm.Checked(0) && tGames.Checked(0))
            {
                int f = kc.Count / 3;
                if ((kc.Count % 3) != 0) { f++; }
                tForms.Text = f.ToStrNum();
                price = 7;
            }
            else
            {
                tForms.Text = tRows.Text;
            }
            tPriceValue = cbRepeat.Text.toInt(1, false) * price * kc.Count;
            tPrice.Text = tPriceValue.ToStrNis();
        }

        /// <summary>
        /// Refills the repeat choices with 1 to 4. Form 0 locks the price to the ₪7 button, greys
        /// the price grid and caps repeat at 4. The other form adds larger repeat counts and resets
        /// the price to ₪2, except when the call came from cbRepeat, so a repeat change keeps the
        /// price the user chose.
        /// </summary>
        private void tForm_SelectionChanged(object sender, EventArgs e)
        {
            cbRepeat.Items.Clear();
            cbRepeat.Items.AddRange(new object[] { 1, 2, 3, 4});
            if (tForm.Checked(0))
            {
                tPrices.Clean(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked | winnerTable.ButtonState.Hovered);
                tPrices.SetButtonChecked(3);
                tPrices.ForeColor = Color.Gray;
                if (cbRepeat.Text.toInt(1, false) > 4) { cbRepeat.Text = "4"; }
            }
            else
            {
                tPrices.ForeColor = Color.Magenta;
                if (sender != cbRepeat)
                {
                    tPrices.Clean(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked | winnerTable.ButtonState.Hovered);
                    tPrices.SetButtonChecked(0);
                }
                cbRepeat.Items.AddRange(new object[] { 5, 6, 7, 8, 9, 10,12,24,36,48,60,70,90});
            }
            updateTotals(selected);
            lPrice.Focus();
        }

        /// <summary>
        /// Under form 0, any price click is turned back to the ₪7 button before the totals are
        /// recomputed.
        /// </summary>
        private void tPrices_SelectionChanged(object sender, EventArgs e)
        {
            if(tForm.Checked(0))
            {
                tPrices.Clean(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked | winnerTable.ButtonState.Hovered);
                tPrices.SetButtonChecked(3);
            }
            updateTotals(selected);
        }

        private void tGames_SelectionChanged(object sender, EventArgs e)
        {
            // The game changes betCount, so the whole list is rebuilt, which also clears the
            // current choice.
            CalculateData();
        }

        private void cbRepeat_TextUpdate(object sender, EventArgs e)
        {
            // Passes cbRepeat as sender, so typing a repeat count keeps the chosen price.
            tForm_SelectionChanged(sender, e);
        }

        /// <summary>
        /// Shows rows in a 14-row preview whose column count comes from the first row. Rows of any
        /// other length are skipped. Returns false without showing anything for null or empty
        /// input, otherwise true only when the dialog returns OK.
        /// </summary>
        public static bool KenoPreview(System.Collections.Generic.List<int[]> res)
        {
            if (res == null || res.Count == 0) return false;
            frmPreview frmPreview = new frmPreview(false);
            frmPreview.list.Numbers.Clear();
            frmPreview.list.Font = new System.Drawing.Font(frmPreview.list.Font.FontFamily, 12f, frmPreview.list.Font.Style);
            frmPreview.list.Rows = 14;
            frmPreview.list.Cols = res[0].Length;
            frmPreview.list.ExtraCols = 0;
            foreach (int[] rec in res)
            {
                if (rec.Length != res[0].Length) continue;
                foreach (int num in rec)
                {
                    frmPreview.list.Numbers.Add(num);
                }
            }
            return frmPreview.ShowDialog() == DialogResult.OK;
        }

        private void atImageButton4_Click(object sender, EventArgs e)
        {
            // After the preview is confirmed, bPrint_Click calls GenerateResults again to get its
            // own rows.
            if (KenoPreview(GenerateResults()))
            {
                bPrint_Click(null, null);
            }
        }

        private void bCheck_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<int[]> res = GenerateResults();
            if (res == null) return;
            // The checker gets 3 only for form 0 with game 0, and 1 otherwise.
            int gameType = tForm.Checked(0) && tGames.Checked(0) ? 3 : 1;
            frmKenoChecker frmKenoChecker = new frmKenoChecker(res, gameType);

            frmKenoChecker.ShowDialog();
        }

        /// <summary>
        /// gameType runs from 1 to 6 across form × game, and prCount is 3 only for form 0 with game
        /// 0. If no game button is checked, the defaults of 1 and 3 stay. chPrice is the base
        /// button price without the game multiplier, and tPriceValue is whatever the last
        /// updateTotals stored.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<int[]> res = GenerateResults();
            if (res == null) return;
            int gameType = 1;
            int prCount = 3;
            if (tForm.Checked(0))
            {
                if (tGames.Checked(0))
                {
                    gameType = 1;
                    prCount = 3;
                }
                else if (tGames.Checked(1))
                {
                    gameType = 2;
                    prCount = 1;
                }
                else if (tGames.Checked(2))
                {
                    gameType = 3;
                    prCount = 1;
                }
            }
            else
            {
                if (tGames.Checked(0))
                {
                    gameType = 4;
                    prCount = 1;
                }
                else if (tGames.Checked(1))
                {
                    gameType = 5;
                    prCount = 1;
                }
                else if (tGames.Checked(2))
                {
                    gameType = 6;
                    prCount = 1;
                }
            }
            PelsaNo.Plug.ReadyAppCounter(1, tPriceValue);
            int chPrice = tPrices.Checked(0) ? 2 : tPrices.Checked(1) ? 3 : tPrices.Checked(2) ? 5 : 7;

            frmKenoPrinter frmKenoPrinter = new frmKenoPrinter(res, gameType, prCount, chPrice, cbRepeat.Text.toInt(1, false));

            frmKenoPrinter.ShowDialog();
        }

        /// <summary>
        /// Copies the selected item into Text before calling the form handler, because the handler
        /// clears and refills Items, which can change Text. The saved value is written back
        /// afterward.
        /// </summary>
        private void cbRepeat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!recurse)
            {
                recurse = true;
                string s = cbRepeat.Text = cbRepeat.SelectedItem.ToString();
                tForm_SelectionChanged(sender, e);
                cbRepeat.Text = s;
                recurse = false;
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and wires the events. The number grid has 70 buttons in
        /// 7 rows of 10 and allows SpChecked; the game, form and price grids hold 3, 2 and 4
        /// buttons in toggle mode.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKeno));
            this.atImageButton2 = new RalnoTia.Controls.atImageButton();
            this.lClose = new System.Windows.Forms.Label();
            this.bClose = new RalnoTia.Controls.atImageButton();
            this.atImageButton4 = new RalnoTia.Controls.atImageButton();
            this.label15 = new System.Windows.Forms.Label();
            this.bLoad = new RalnoTia.Controls.atImageButton();
            this.label4 = new System.Windows.Forms.Label();
            this.bSave = new RalnoTia.Controls.atImageButton();
            this.label3 = new System.Windows.Forms.Label();
            this.bAuto = new RalnoTia.Controls.atImageButton();
            this.label19 = new System.Windows.Forms.Label();
            this.bPrintCustomerPage = new RalnoTia.Controls.atImageButton();
            this.lPrintCustomerPage = new System.Windows.Forms.Label();
            this.bCheck = new RalnoTia.Controls.atImageButton();
            this.bClean = new RalnoTia.Controls.atImageButton();
            this.bPrint = new RalnoTia.Controls.atImageButton();
            this.lCheck = new System.Windows.Forms.Label();
            this.lClean = new System.Windows.Forms.Label();
            this.lPrint = new System.Windows.Forms.Label();
            this.shadowPanel1 = new RalnoTia.Controls.ShadowPanel();
            this.tSelections = new RalnoTia.Controls.winnerTable();
            this.label5 = new System.Windows.Forms.Label();
            this.shadowPanel5 = new RalnoTia.Controls.ShadowPanel();
            this.tGames = new RalnoTia.Controls.winnerTable();
            this.KenoChoices = new RalnoTia.Controls.winnerLineList();
            this.lBets2 = new System.Windows.Forms.Label();
            this.lBets1 = new System.Windows.Forms.Label();
            this.lBets0 = new System.Windows.Forms.Label();
            this.tForms = new System.Windows.Forms.TextBox();
            this.lForms = new System.Windows.Forms.Label();
            this.tRows = new System.Windows.Forms.TextBox();
            this.tPrice = new System.Windows.Forms.TextBox();
            this.llRows = new System.Windows.Forms.Label();
            this.lPrice = new System.Windows.Forms.Label();
            this.shadowPanel4 = new RalnoTia.Controls.ShadowPanel();
            this.lRows = new System.Windows.Forms.Label();
            this.lN3 = new System.Windows.Forms.Label();
            this.lN2 = new System.Windows.Forms.Label();
            this.lN1 = new System.Windows.Forms.Label();
            this.tForm = new RalnoTia.Controls.winnerTable();
            this.label1 = new System.Windows.Forms.Label();
            this.lInfo = new System.Windows.Forms.Label();
            this.shadowPanel2 = new RalnoTia.Controls.ShadowPanel();
            this.tPrices = new RalnoTia.Controls.winnerTable();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tTake = new System.Windows.Forms.TextBox();
            this.tGive = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbRepeat = new System.Windows.Forms.ComboBox();
            this.shadowPanel1.SuspendLayout();
            this.shadowPanel5.SuspendLayout();
            this.shadowPanel4.SuspendLayout();
            this.shadowPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // atImageButton2
            // 
            this.atImageButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.atImageButton2.BackColor = System.Drawing.Color.Transparent;
            this.atImageButton2.BorderColor = System.Drawing.Color.White;
            this.atImageButton2.BorderVisibleOnChecked = false;
            this.atImageButton2.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.atImageButton2.BorderVisibleOnCheckedWidth = 4;
            this.atImageButton2.ButtonDrawHoverBackGround = true;
            this.atImageButton2.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.atImageButton2.Checked = false;
            this.atImageButton2.HighlightOnHoover = false;
            this.atImageButton2.ImageNormal = ((System.Drawing.Image)(resources.GetObject("atImageButton2.ImageNormal")));
            this.atImageButton2.Location = new System.Drawing.Point(769, 43);
            this.atImageButton2.Name = "atImageButton2";
            this.atImageButton2.Size = new System.Drawing.Size(26, 10);
            this.atImageButton2.TabIndex = 323;
            this.atImageButton2.ToolTipText = "יציאה";
            this.atImageButton2.unselected = false;
            this.atImageButton2.Click += new System.EventHandler(this.atImageButton2_Click);
            // 
            // lClose
            // 
            this.lClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lClose.AutoSize = true;
            this.lClose.BackColor = System.Drawing.Color.Transparent;
            this.lClose.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lClose.ForeColor = System.Drawing.Color.White;
            this.lClose.Location = new System.Drawing.Point(767, 26);
            this.lClose.Name = "lClose";
            this.lClose.Size = new System.Drawing.Size(30, 12);
            this.lClose.TabIndex = 321;
            this.lClose.Text = "יציאה";
            this.lClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.BackColor = System.Drawing.Color.Transparent;
            this.bClose.BorderColor = System.Drawing.Color.White;
            this.bClose.BorderVisibleOnChecked = false;
            this.bClose.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bClose.BorderVisibleOnCheckedWidth = 4;
            this.bClose.ButtonDrawHoverBackGround = true;
            this.bClose.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bClose.Checked = false;
            this.bClose.HighlightOnHoover = false;
            this.bClose.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bClose.ImageNormal")));
            this.bClose.Location = new System.Drawing.Point(766, -2);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(33, 32);
            this.bClose.TabIndex = 322;
            this.bClose.ToolTipText = "יציאה";
            this.bClose.unselected = false;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // atImageButton4
            // 
            this.atImageButton4.BackColor = System.Drawing.Color.Transparent;
            this.atImageButton4.BorderColor = System.Drawing.Color.White;
            this.atImageButton4.BorderVisibleOnChecked = false;
            this.atImageButton4.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.atImageButton4.BorderVisibleOnCheckedWidth = 4;
            this.atImageButton4.ButtonDrawHoverBackGround = false;
            this.atImageButton4.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.atImageButton4.Checked = false;
            this.atImageButton4.HighlightOnHoover = false;
            this.atImageButton4.ImageNormal = ((System.Drawing.Image)(resources.GetObject("atImageButton4.ImageNormal")));
            this.atImageButton4.Location = new System.Drawing.Point(17, 342);
            this.atImageButton4.Name = "atImageButton4";
            this.atImageButton4.Size = new System.Drawing.Size(48, 48);
            this.atImageButton4.TabIndex = 338;
            this.atImageButton4.ToolTipText = null;
            this.atImageButton4.unselected = false;
            this.atImageButton4.Click += new System.EventHandler(this.atImageButton4_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(6, 392);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 12);
            this.label15.TabIndex = 339;
            this.label15.Text = "תצוגה מקדימה";
            // 
            // bLoad
            // 
            this.bLoad.BackColor = System.Drawing.Color.Transparent;
            this.bLoad.BorderColor = System.Drawing.Color.White;
            this.bLoad.BorderVisibleOnChecked = false;
            this.bLoad.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bLoad.BorderVisibleOnCheckedWidth = 4;
            this.bLoad.ButtonDrawHoverBackGround = false;
            this.bLoad.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bLoad.Checked = false;
            this.bLoad.HighlightOnHoover = false;
            this.bLoad.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bLoad.ImageNormal")));
            this.bLoad.Location = new System.Drawing.Point(87, 426);
            this.bLoad.Name = "bLoad";
            this.bLoad.Size = new System.Drawing.Size(48, 48);
            this.bLoad.TabIndex = 336;
            this.bLoad.ToolTipText = null;
            this.bLoad.unselected = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(83, 476);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 12);
            this.label4.TabIndex = 337;
            this.label4.Text = "טעינת קובץ";
            // 
            // bSave
            // 
            this.bSave.BackColor = System.Drawing.Color.Transparent;
            this.bSave.BorderColor = System.Drawing.Color.White;
            this.bSave.BorderVisibleOnChecked = false;
            this.bSave.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bSave.BorderVisibleOnCheckedWidth = 4;
            this.bSave.ButtonDrawHoverBackGround = false;
            this.bSave.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bSave.Checked = false;
            this.bSave.HighlightOnHoover = false;
            this.bSave.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bSave.ImageNormal")));
            this.bSave.Location = new System.Drawing.Point(14, 423);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(48, 48);
            this.bSave.TabIndex = 334;
            this.bSave.ToolTipText = null;
            this.bSave.unselected = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(8, 475);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 12);
            this.label3.TabIndex = 335;
            this.label3.Text = "שמירת קובץ";
            // 
            // bAuto
            // 
            this.bAuto.BackColor = System.Drawing.Color.Transparent;
            this.bAuto.BorderColor = System.Drawing.Color.White;
            this.bAuto.BorderVisibleOnChecked = false;
            this.bAuto.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bAuto.BorderVisibleOnCheckedWidth = 4;
            this.bAuto.ButtonDrawHoverBackGround = false;
            this.bAuto.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bAuto.Checked = false;
            this.bAuto.HighlightOnHoover = false;
            this.bAuto.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bAuto.ImageNormal")));
            this.bAuto.Location = new System.Drawing.Point(14, 180);
            this.bAuto.Name = "bAuto";
            this.bAuto.Size = new System.Drawing.Size(48, 48);
            this.bAuto.TabIndex = 332;
            this.bAuto.ToolTipText = null;
            this.bAuto.unselected = false;
            this.bAuto.Click += new System.EventHandler(this.bAuto_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(5, 230);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(66, 12);
            this.label19.TabIndex = 333;
            this.label19.Text = "מילוי אוטומטי";
            // 
            // bPrintCustomerPage
            // 
            this.bPrintCustomerPage.BackColor = System.Drawing.Color.Transparent;
            this.bPrintCustomerPage.BorderColor = System.Drawing.Color.White;
            this.bPrintCustomerPage.BorderVisibleOnChecked = false;
            this.bPrintCustomerPage.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bPrintCustomerPage.BorderVisibleOnCheckedWidth = 4;
            this.bPrintCustomerPage.ButtonDrawHoverBackGround = false;
            this.bPrintCustomerPage.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bPrintCustomerPage.Checked = false;
            this.bPrintCustomerPage.HighlightOnHoover = false;
            this.bPrintCustomerPage.ImageHover = ((System.Drawing.Image)(resources.GetObject("bPrintCustomerPage.ImageHover")));
            this.bPrintCustomerPage.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bPrintCustomerPage.ImageNormal")));
            this.bPrintCustomerPage.Location = new System.Drawing.Point(14, 261);
            this.bPrintCustomerPage.Name = "bPrintCustomerPage";
            this.bPrintCustomerPage.Size = new System.Drawing.Size(48, 48);
            this.bPrintCustomerPage.TabIndex = 330;
            this.bPrintCustomerPage.ToolTipText = null;
            this.bPrintCustomerPage.unselected = false;
            // 
            // lPrintCustomerPage
            // 
            this.lPrintCustomerPage.AutoSize = true;
            this.lPrintCustomerPage.BackColor = System.Drawing.Color.Transparent;
            this.lPrintCustomerPage.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lPrintCustomerPage.ForeColor = System.Drawing.Color.White;
            this.lPrintCustomerPage.Location = new System.Drawing.Point(17, 311);
            this.lPrintCustomerPage.Name = "lPrintCustomerPage";
            this.lPrintCustomerPage.Size = new System.Drawing.Size(42, 12);
            this.lPrintCustomerPage.TabIndex = 331;
            this.lPrintCustomerPage.Text = "דף לקוח";
            // 
            // bCheck
            // 
            this.bCheck.BackColor = System.Drawing.Color.Transparent;
            this.bCheck.BorderColor = System.Drawing.Color.White;
            this.bCheck.BorderVisibleOnChecked = false;
            this.bCheck.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bCheck.BorderVisibleOnCheckedWidth = 4;
            this.bCheck.ButtonDrawHoverBackGround = false;
            this.bCheck.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bCheck.Checked = false;
            this.bCheck.HighlightOnHoover = false;
            this.bCheck.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bCheck.ImageNormal")));
            this.bCheck.Location = new System.Drawing.Point(14, 99);
            this.bCheck.Name = "bCheck";
            this.bCheck.Size = new System.Drawing.Size(48, 48);
            this.bCheck.TabIndex = 326;
            this.bCheck.ToolTipText = null;
            this.bCheck.unselected = false;
            this.bCheck.Click += new System.EventHandler(this.bCheck_Click);
            // 
            // bClean
            // 
            this.bClean.BackColor = System.Drawing.Color.Transparent;
            this.bClean.BorderColor = System.Drawing.Color.White;
            this.bClean.BorderVisibleOnChecked = false;
            this.bClean.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bClean.BorderVisibleOnCheckedWidth = 4;
            this.bClean.ButtonDrawHoverBackGround = false;
            this.bClean.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bClean.Checked = false;
            this.bClean.HighlightOnHoover = false;
            this.bClean.ImageHover = ((System.Drawing.Image)(resources.GetObject("bClean.ImageHover")));
            this.bClean.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bClean.ImageNormal")));
            this.bClean.Location = new System.Drawing.Point(14, 18);
            this.bClean.Name = "bClean";
            this.bClean.Size = new System.Drawing.Size(48, 48);
            this.bClean.TabIndex = 324;
            this.bClean.ToolTipText = null;
            this.bClean.unselected = false;
            this.bClean.Click += new System.EventHandler(this.bClean_Click);
            // 
            // bPrint
            // 
            this.bPrint.BackColor = System.Drawing.Color.Transparent;
            this.bPrint.BorderColor = System.Drawing.Color.White;
            this.bPrint.BorderVisibleOnChecked = false;
            this.bPrint.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bPrint.BorderVisibleOnCheckedWidth = 4;
            this.bPrint.ButtonDrawHoverBackGround = false;
            this.bPrint.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bPrint.Checked = false;
            this.bPrint.HighlightOnHoover = false;
            this.bPrint.ImageHover = ((System.Drawing.Image)(resources.GetObject("bPrint.ImageHover")));
            this.bPrint.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bPrint.ImageNormal")));
            this.bPrint.Location = new System.Drawing.Point(165, 403);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(67, 65);
            this.bPrint.TabIndex = 328;
            this.bPrint.ToolTipText = null;
            this.bPrint.unselected = false;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // lCheck
            // 
            this.lCheck.AutoSize = true;
            this.lCheck.BackColor = System.Drawing.Color.Transparent;
            this.lCheck.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lCheck.ForeColor = System.Drawing.Color.White;
            this.lCheck.Location = new System.Drawing.Point(22, 149);
            this.lCheck.Name = "lCheck";
            this.lCheck.Size = new System.Drawing.Size(33, 12);
            this.lCheck.TabIndex = 327;
            this.lCheck.Text = "בדיקה";
            // 
            // lClean
            // 
            this.lClean.AutoSize = true;
            this.lClean.BackColor = System.Drawing.Color.Transparent;
            this.lClean.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lClean.ForeColor = System.Drawing.Color.White;
            this.lClean.Location = new System.Drawing.Point(27, 68);
            this.lClean.Name = "lClean";
            this.lClean.Size = new System.Drawing.Size(23, 12);
            this.lClean.TabIndex = 325;
            this.lClean.Text = "נקה";
            // 
            // lPrint
            // 
            this.lPrint.AutoSize = true;
            this.lPrint.BackColor = System.Drawing.Color.Transparent;
            this.lPrint.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lPrint.ForeColor = System.Drawing.Color.White;
            this.lPrint.Location = new System.Drawing.Point(167, 470);
            this.lPrint.Name = "lPrint";
            this.lPrint.Size = new System.Drawing.Size(62, 25);
            this.lPrint.TabIndex = 329;
            this.lPrint.Text = "הדפס";
            this.lPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // shadowPanel1
            // 
            this.shadowPanel1.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.shadowPanel1.BorderWidth = 3;
            this.shadowPanel1.Controls.Add(this.tSelections);
            this.shadowPanel1.Location = new System.Drawing.Point(87, 38);
            this.shadowPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.shadowPanel1.Name = "shadowPanel1";
            this.shadowPanel1.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel1.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.shadowPanel1.Size = new System.Drawing.Size(379, 248);
            this.shadowPanel1.TabIndex = 340;
            // 
            // tSelections
            // 
            this.tSelections.AllowInteraction = true;
            this.tSelections.AllowSpCheck = true;
            this.tSelections.BackColor = System.Drawing.Color.Transparent;
            this.tSelections.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tSelections.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSelections.Columns = 10;
            this.tSelections.ContourColor = System.Drawing.Color.Black;
            this.tSelections.Corner = 4;
            this.tSelections.Count = 70;
            this.tSelections.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tSelections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tSelections.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tSelections.ForeColor = System.Drawing.Color.Magenta;
            this.tSelections.GridBackolor = System.Drawing.Color.White;
            this.tSelections.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.tSelections.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent50;
            this.tSelections.Location = new System.Drawing.Point(0, 0);
            this.tSelections.Margin = new System.Windows.Forms.Padding(5);
            this.tSelections.Name = "tSelections";
            this.tSelections.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tSelections.Rows = 7;
            this.tSelections.ShowText = true;
            this.tSelections.Size = new System.Drawing.Size(379, 248);
            this.tSelections.Skip = 0;
            this.tSelections.Spacer = 1;
            this.tSelections.StartCount = 1;
            this.tSelections.Str = "";
            this.tSelections.TabIndex = 58;
            this.tSelections.ToggleMode = false;
            this.tSelections.SelectionChanged += new System.EventHandler(this.tSelections_SelectionChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label5.ForeColor = System.Drawing.Color.Magenta;
            this.label5.Location = new System.Drawing.Point(625, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(134, 19);
            this.label5.TabIndex = 341;
            this.label5.Text = "בחר בסוג הטופס:";
            // 
            // shadowPanel5
            // 
            this.shadowPanel5.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.shadowPanel5.BorderWidth = 1;
            this.shadowPanel5.Controls.Add(this.tGames);
            this.shadowPanel5.Location = new System.Drawing.Point(626, 38);
            this.shadowPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.shadowPanel5.Name = "shadowPanel5";
            this.shadowPanel5.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel5.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.shadowPanel5.Size = new System.Drawing.Size(132, 42);
            this.shadowPanel5.TabIndex = 342;
            // 
            // tGames
            // 
            this.tGames.AllowInteraction = true;
            this.tGames.AllowSpCheck = false;
            this.tGames.BackColor = System.Drawing.Color.Transparent;
            this.tGames.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tGames.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tGames.Columns = 3;
            this.tGames.ContourColor = System.Drawing.Color.Black;
            this.tGames.Corner = 4;
            this.tGames.Count = 3;
            this.tGames.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tGames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tGames.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tGames.ForeColor = System.Drawing.Color.Magenta;
            this.tGames.GridBackolor = System.Drawing.Color.White;
            this.tGames.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.tGames.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent50;
            this.tGames.Location = new System.Drawing.Point(0, 0);
            this.tGames.Margin = new System.Windows.Forms.Padding(0);
            this.tGames.Name = "tGames";
            this.tGames.Padding = new System.Windows.Forms.Padding(9, 4, 9, 2);
            this.tGames.Rows = 1;
            this.tGames.ShowText = true;
            this.tGames.Size = new System.Drawing.Size(132, 42);
            this.tGames.Skip = 0;
            this.tGames.Spacer = 0;
            this.tGames.StartCount = 7;
            this.tGames.Str = "";
            this.tGames.TabIndex = 58;
            this.tGames.ToggleMode = true;
            this.tGames.SelectionChanged += new System.EventHandler(this.tGames_SelectionChanged);
            // 
            // KenoChoices
            // 
            this.KenoChoices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.KenoChoices.BackColor = System.Drawing.Color.Transparent;
            this.KenoChoices.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("KenoChoices.BackgroundImage")));
            this.KenoChoices.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.KenoChoices.BorderColor = System.Drawing.Color.White;
            this.KenoChoices.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.KenoChoices.Location = new System.Drawing.Point(500, 119);
            this.KenoChoices.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.KenoChoices.Name = "KenoChoices";
            this.KenoChoices.Size = new System.Drawing.Size(260, 369);
            this.KenoChoices.TabIndex = 343;
            // 
            // lBets2
            // 
            this.lBets2.BackColor = System.Drawing.Color.Transparent;
            this.lBets2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lBets2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lBets2.ForeColor = System.Drawing.Color.Magenta;
            this.lBets2.Location = new System.Drawing.Point(697, 97);
            this.lBets2.Name = "lBets2";
            this.lBets2.Size = new System.Drawing.Size(61, 24);
            this.lBets2.TabIndex = 346;
            this.lBets2.Text = "תפוס";
            this.lBets2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lBets1
            // 
            this.lBets1.BackColor = System.Drawing.Color.Transparent;
            this.lBets1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lBets1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lBets1.ForeColor = System.Drawing.Color.Magenta;
            this.lBets1.Location = new System.Drawing.Point(623, 97);
            this.lBets1.Name = "lBets1";
            this.lBets1.Size = new System.Drawing.Size(74, 24);
            this.lBets1.TabIndex = 345;
            this.lBets1.Text = "קבל";
            this.lBets1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lBets0
            // 
            this.lBets0.BackColor = System.Drawing.Color.Transparent;
            this.lBets0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lBets0.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lBets0.ForeColor = System.Drawing.Color.Magenta;
            this.lBets0.Location = new System.Drawing.Point(501, 97);
            this.lBets0.Name = "lBets0";
            this.lBets0.Size = new System.Drawing.Size(122, 24);
            this.lBets0.TabIndex = 344;
            this.lBets0.Text = "טורים";
            this.lBets0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tForms
            // 
            this.tForms.AcceptsReturn = true;
            this.tForms.BackColor = System.Drawing.SystemColors.Window;
            this.tForms.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tForms.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tForms.ForeColor = System.Drawing.Color.Black;
            this.tForms.Location = new System.Drawing.Point(290, 390);
            this.tForms.MaxLength = 0;
            this.tForms.Name = "tForms";
            this.tForms.ReadOnly = true;
            this.tForms.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tForms.Size = new System.Drawing.Size(91, 25);
            this.tForms.TabIndex = 353;
            this.tForms.TabStop = false;
            this.tForms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lForms
            // 
            this.lForms.BackColor = System.Drawing.Color.Transparent;
            this.lForms.Cursor = System.Windows.Forms.Cursors.Default;
            this.lForms.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lForms.ForeColor = System.Drawing.Color.Magenta;
            this.lForms.Location = new System.Drawing.Point(384, 394);
            this.lForms.Name = "lForms";
            this.lForms.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lForms.Size = new System.Drawing.Size(75, 17);
            this.lForms.TabIndex = 354;
            this.lForms.Text = "טפסים";
            this.lForms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tRows
            // 
            this.tRows.AcceptsReturn = true;
            this.tRows.BackColor = System.Drawing.SystemColors.Window;
            this.tRows.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tRows.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tRows.ForeColor = System.Drawing.Color.Black;
            this.tRows.Location = new System.Drawing.Point(290, 423);
            this.tRows.MaxLength = 0;
            this.tRows.Name = "tRows";
            this.tRows.ReadOnly = true;
            this.tRows.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tRows.Size = new System.Drawing.Size(91, 25);
            this.tRows.TabIndex = 349;
            this.tRows.TabStop = false;
            this.tRows.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tPrice
            // 
            this.tPrice.AcceptsReturn = true;
            this.tPrice.BackColor = System.Drawing.SystemColors.Window;
            this.tPrice.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tPrice.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tPrice.ForeColor = System.Drawing.Color.Black;
            this.tPrice.Location = new System.Drawing.Point(290, 456);
            this.tPrice.MaxLength = 0;
            this.tPrice.Name = "tPrice";
            this.tPrice.ReadOnly = true;
            this.tPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tPrice.Size = new System.Drawing.Size(91, 25);
            this.tPrice.TabIndex = 347;
            this.tPrice.TabStop = false;
            this.tPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // llRows
            // 
            this.llRows.BackColor = System.Drawing.Color.Transparent;
            this.llRows.Cursor = System.Windows.Forms.Cursors.Default;
            this.llRows.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.llRows.ForeColor = System.Drawing.Color.Magenta;
            this.llRows.Location = new System.Drawing.Point(384, 427);
            this.llRows.Name = "llRows";
            this.llRows.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.llRows.Size = new System.Drawing.Size(75, 17);
            this.llRows.TabIndex = 352;
            this.llRows.Text = "טורים ";
            this.llRows.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPrice
            // 
            this.lPrice.BackColor = System.Drawing.Color.Transparent;
            this.lPrice.Cursor = System.Windows.Forms.Cursors.Default;
            this.lPrice.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lPrice.ForeColor = System.Drawing.Color.Magenta;
            this.lPrice.Location = new System.Drawing.Point(381, 460);
            this.lPrice.Name = "lPrice";
            this.lPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lPrice.Size = new System.Drawing.Size(75, 17);
            this.lPrice.TabIndex = 350;
            this.lPrice.Text = "סכ\"ה";
            this.lPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // shadowPanel4
            // 
            this.shadowPanel4.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel4.BorderColor = System.Drawing.Color.Transparent;
            this.shadowPanel4.BorderWidth = 1;
            this.shadowPanel4.Controls.Add(this.lRows);
            this.shadowPanel4.Controls.Add(this.lN3);
            this.shadowPanel4.Controls.Add(this.lN2);
            this.shadowPanel4.Controls.Add(this.lN1);
            this.shadowPanel4.Controls.Add(this.tForm);
            this.shadowPanel4.Location = new System.Drawing.Point(501, 39);
            this.shadowPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.shadowPanel4.Name = "shadowPanel4";
            this.shadowPanel4.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel4.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.shadowPanel4.Size = new System.Drawing.Size(115, 41);
            this.shadowPanel4.TabIndex = 355;
            // 
            // lRows
            // 
            this.lRows.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lRows.Location = new System.Drawing.Point(229, 40);
            this.lRows.Name = "lRows";
            this.lRows.Size = new System.Drawing.Size(51, 19);
            this.lRows.TabIndex = 109;
            this.lRows.Text = "טורים:";
            this.lRows.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lN3
            // 
            this.lN3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lN3.Location = new System.Drawing.Point(168, 40);
            this.lN3.Name = "lN3";
            this.lN3.Size = new System.Drawing.Size(46, 19);
            this.lN3.TabIndex = 108;
            this.lN3.Text = "-";
            this.lN3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lN2
            // 
            this.lN2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lN2.Location = new System.Drawing.Point(105, 40);
            this.lN2.Name = "lN2";
            this.lN2.Size = new System.Drawing.Size(46, 19);
            this.lN2.TabIndex = 107;
            this.lN2.Text = "-";
            this.lN2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lN1
            // 
            this.lN1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lN1.Location = new System.Drawing.Point(44, 40);
            this.lN1.Name = "lN1";
            this.lN1.Size = new System.Drawing.Size(46, 19);
            this.lN1.TabIndex = 106;
            this.lN1.Text = "-";
            this.lN1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tForm
            // 
            this.tForm.AllowInteraction = true;
            this.tForm.AllowSpCheck = false;
            this.tForm.BackColor = System.Drawing.Color.Transparent;
            this.tForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tForm.Columns = 2;
            this.tForm.ContourColor = System.Drawing.Color.Black;
            this.tForm.Corner = 4;
            this.tForm.Count = 2;
            this.tForm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tForm.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tForm.ForeColor = System.Drawing.Color.Magenta;
            this.tForm.GridBackolor = System.Drawing.Color.White;
            this.tForm.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.tForm.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent50;
            this.tForm.Location = new System.Drawing.Point(0, 0);
            this.tForm.Margin = new System.Windows.Forms.Padding(0);
            this.tForm.Name = "tForm";
            this.tForm.Rows = 1;
            this.tForm.ShowText = true;
            this.tForm.Size = new System.Drawing.Size(115, 41);
            this.tForm.Skip = 0;
            this.tForm.Spacer = 7;
            this.tForm.StartCount = 1;
            this.tForm.Str = "";
            this.tForm.TabIndex = 58;
            this.tForm.ToggleMode = true;
            this.tForm.SelectionChanged += new System.EventHandler(this.tForm_SelectionChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.ForeColor = System.Drawing.Color.Magenta;
            this.label1.Location = new System.Drawing.Point(336, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 19);
            this.label1.TabIndex = 356;
            this.label1.Text = "בחר במספרים:";
            // 
            // lInfo
            // 
            this.lInfo.BackColor = System.Drawing.Color.Transparent;
            this.lInfo.Cursor = System.Windows.Forms.Cursors.Default;
            this.lInfo.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lInfo.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lInfo.Location = new System.Drawing.Point(87, 289);
            this.lInfo.Name = "lInfo";
            this.lInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lInfo.Size = new System.Drawing.Size(378, 17);
            this.lInfo.TabIndex = 357;
            this.lInfo.Text = "טפסים";
            // 
            // shadowPanel2
            // 
            this.shadowPanel2.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.shadowPanel2.BorderWidth = 1;
            this.shadowPanel2.Controls.Add(this.tPrices);
            this.shadowPanel2.Location = new System.Drawing.Point(199, 307);
            this.shadowPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.shadowPanel2.Name = "shadowPanel2";
            this.shadowPanel2.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel2.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.shadowPanel2.Size = new System.Drawing.Size(182, 42);
            this.shadowPanel2.TabIndex = 358;
            // 
            // tPrices
            // 
            this.tPrices.AllowInteraction = true;
            this.tPrices.AllowSpCheck = false;
            this.tPrices.BackColor = System.Drawing.Color.Transparent;
            this.tPrices.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tPrices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tPrices.Columns = 4;
            this.tPrices.ContourColor = System.Drawing.Color.Black;
            this.tPrices.Corner = 4;
            this.tPrices.Count = 4;
            this.tPrices.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tPrices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tPrices.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tPrices.ForeColor = System.Drawing.Color.Magenta;
            this.tPrices.GridBackolor = System.Drawing.Color.White;
            this.tPrices.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.tPrices.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent50;
            this.tPrices.Location = new System.Drawing.Point(0, 0);
            this.tPrices.Margin = new System.Windows.Forms.Padding(0);
            this.tPrices.Name = "tPrices";
            this.tPrices.Padding = new System.Windows.Forms.Padding(9, 4, 9, 2);
            this.tPrices.Rows = 1;
            this.tPrices.ShowText = true;
            this.tPrices.Size = new System.Drawing.Size(182, 42);
            this.tPrices.Skip = 0;
            this.tPrices.Spacer = 0;
            this.tPrices.StartCount = 1;
            this.tPrices.Str = "";
            this.tPrices.TabIndex = 58;
            this.tPrices.ToggleMode = true;
            this.tPrices.SelectionChanged += new System.EventHandler(this.tPrices_SelectionChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.ForeColor = System.Drawing.Color.Magenta;
            this.label2.Location = new System.Drawing.Point(384, 328);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(75, 17);
            this.label2.TabIndex = 359;
            this.label2.Text = "מחיר";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label6.ForeColor = System.Drawing.Color.Magenta;
            this.label6.Location = new System.Drawing.Point(382, 361);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(77, 17);
            this.label6.TabIndex = 360;
            this.label6.Text = "תפוס:קבל";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tTake
            // 
            this.tTake.AcceptsReturn = true;
            this.tTake.BackColor = System.Drawing.SystemColors.Window;
            this.tTake.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tTake.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tTake.ForeColor = System.Drawing.Color.Black;
            this.tTake.Location = new System.Drawing.Point(290, 358);
            this.tTake.MaxLength = 0;
            this.tTake.Name = "tTake";
            this.tTake.ReadOnly = true;
            this.tTake.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tTake.Size = new System.Drawing.Size(41, 25);
            this.tTake.TabIndex = 361;
            this.tTake.TabStop = false;
            this.tTake.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tGive
            // 
            this.tGive.AcceptsReturn = true;
            this.tGive.BackColor = System.Drawing.SystemColors.Window;
            this.tGive.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tGive.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tGive.ForeColor = System.Drawing.Color.Black;
            this.tGive.Location = new System.Drawing.Point(340, 358);
            this.tGive.MaxLength = 0;
            this.tGive.Name = "tGive";
            this.tGive.ReadOnly = true;
            this.tGive.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tGive.Size = new System.Drawing.Size(41, 25);
            this.tGive.TabIndex = 362;
            this.tGive.TabStop = false;
            this.tGive.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label7.ForeColor = System.Drawing.Color.Magenta;
            this.label7.Location = new System.Drawing.Point(86, 291);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(93, 15);
            this.label7.TabIndex = 363;
            this.label7.Text = "מספר הגרלות";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbRepeat
            // 
            this.cbRepeat.BackColor = System.Drawing.Color.LavenderBlush;
            this.cbRepeat.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.cbRepeat.ForeColor = System.Drawing.Color.Fuchsia;
            this.cbRepeat.FormattingEnabled = true;
            this.cbRepeat.Location = new System.Drawing.Point(87, 309);
            this.cbRepeat.Name = "cbRepeat";
            this.cbRepeat.Size = new System.Drawing.Size(87, 38);
            this.cbRepeat.TabIndex = 364;
            this.cbRepeat.Text = "1";
            this.cbRepeat.SelectedIndexChanged += new System.EventHandler(this.cbRepeat_SelectedIndexChanged);
            this.cbRepeat.TextUpdate += new System.EventHandler(this.cbRepeat_TextUpdate);
            // 
            // frmKeno
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::RalnoTia.Properties.Resources.Keno;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.cbRepeat);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tGive);
            this.Controls.Add(this.tTake);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.shadowPanel2);
            this.Controls.Add(this.lInfo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.shadowPanel4);
            this.Controls.Add(this.tForms);
            this.Controls.Add(this.lForms);
            this.Controls.Add(this.tRows);
            this.Controls.Add(this.tPrice);
            this.Controls.Add(this.llRows);
            this.Controls.Add(this.lPrice);
            this.Controls.Add(this.KenoChoices);
            this.Controls.Add(this.lBets2);
            this.Controls.Add(this.lBets1);
            this.Controls.Add(this.lBets0);
            this.Controls.Add(this.shadowPanel5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.shadowPanel1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.bLoad);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.lPrintCustomerPage);
            this.Controls.Add(this.bPrint);
            this.Controls.Add(this.lCheck);
            this.Controls.Add(this.lClean);
            this.Controls.Add(this.lPrint);
            this.Controls.Add(this.atImageButton2);
            this.Controls.Add(this.lClose);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.atImageButton4);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bAuto);
            this.Controls.Add(this.bPrintCustomerPage);
            this.Controls.Add(this.bCheck);
            this.Controls.Add(this.bClean);
            this.Name = "frmKeno";
            this.ShowInTaskbar = true;
            this.Text = "frmKino";
            this.Load += new System.EventHandler(this.frmKino_Load);
            this.shadowPanel1.ResumeLayout(false);
            this.shadowPanel5.ResumeLayout(false);
            this.shadowPanel4.ResumeLayout(false);
            this.shadowPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
