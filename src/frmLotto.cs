/*
 * Drives a lottery-system builder screen: the user marks plain and fixed numbers on a 37-button
 * table, strong numbers on a 7-button table, and picks a form size, a reduction scheme and a
 * strong-number mode. Each selection change runs Calculate, which counts the marks, builds a
 * reduction-table path with generateFileName, looks it up through atData, and shows row, form and
 * price totals while enabling only the options that have a table. The print, preview, summary and
 * check actions call Calculate with a flag, which validates the input, stages the counter and
 * passes the chosen file with the selection arrays to ProcessFile. ProcessFile maps table entries
 * onto the marked numbers, assigns strong numbers per row and feeds a preview, print or check
 * window. The preventRecursion flag and the lUntil label, read and written through Num, are the
 * state these paths share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalnoTia.Controls;
using RalnoTia.Modules;

namespace RalnoTia
{
    /// <summary>
    /// Form that holds the whole lottery screen; every computation reads its state straight from
    /// the winnerTable controls rather than from separate fields.
    /// </summary>
    public class frmLotto : atForm
    {
        /// <summary>
        /// Raised while one handler or Generate changes tables in bulk; while it is set Calculate
        /// returns at once, and the tSix and tReductions handlers skip clearing each other.
        /// </summary>
        private bool preventRecursion;
        private const int Min = 0;
        /// <summary>
        /// Count of plain numbers on the form: the length of lottoMatrix, the upper bound that Num
        /// accepts and the range Generate draws random buttons from.
        /// </summary>
        private const int Max = 37;
        private IContainer components;
        private ShadowPanel shadowPanel3;
        private atImageButton bCheck;
        private atImageButton bClean;
        private Label lSelectedNumbers;
        private ShadowPanel shadowPanel2;
        private Label label1;
        protected internal winnerTable tStrongNums;
        private ShadowPanel shadowPanel1;
        private Label lWarn;
        protected internal winnerTable tSelections;
        private PictureBox pictureBox1;
        public TextBox tForms;
        public Label lForms;
        private atImageButton atImageButton1;
        private Label label6;
        private ShadowPanel shadowPanel4;
        private Label lRows;
        private Label lN3;
        private Label lN2;
        private Label lN1;
        protected internal winnerTable tReductions;
        private Label label5;
        private ShadowPanel shadowPanel5;
        protected internal winnerTable tGames;
        private Label lCheck;
        private Label lClean;
        private Label label7;
        public Label Label16;
        public TextBox tRows;
        public TextBox tPricePerRow;
        public TextBox tPrice;
        private atImageButton bClose;
        public Label llRows;
        public Label lPricePerRow;
        public Label lPrice;
        private Label label10;
        private Label label9;
        private ShadowPanel shadowPanel7;
        protected internal winnerTable tStrong;
        private ShadowPanel shadowPanel6;
        protected internal winnerTable tSix;
        private atImageButton bPrint;
        private Label label11;
        private Label lN7;
        private Label lN6;
        private Label lN5;
        private Label lN4;
        private atImageButton bAuto;
        private Label label19;
        private ShadowPanel pDouble;
        protected internal winnerTable tDouble;
        private Label label20;
        private atImageButton bPlus;
        private atImageButton bMinus;
        private Label lUntil;
        private Label label2;
        private ShadowPanel shadowPanel8;
        private atImageButton bLoad;
        private atImageButton bSave;
        private Label label3;
        private atImageButton atImageButton4;
        private Label label15;
        private Label lMul;
        private Label label4;
        private atImageButton bMinimize;
        /// <summary>
        /// Flat list of seven-byte rows (six numbers plus one strong number) built by AddResults
        /// during a check; it is cleared at the start of each check and handed to frmCheckLotto.
        /// </summary>
        private readonly List<byte[]> results = new List<byte[]>();

        public frmLotto()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets the option captions and the default choices: tGames button 1, which Calculate reads
        /// as the 6-number form, tReductions button 0 and tStrong button 3, the fixed strong mode.
        /// It then runs Calculate through the tGames handler so the totals and enabled options
        /// match these defaults; Num = 0 only shows 0 until Calculate writes the real count.
        /// </summary>
        private void frmLotto_Load(object sender, EventArgs e)
        {
            this.Num = 0;
            this.tGames.SetButtonText(0, "5=6");
            this.tGames.SetButtonText(1, "רגיל");
            this.tSix.SetButtonText(0, "6=6");
            this.tSix.SetButtonText(1, "5=5");
            this.tSix.SetButtonText(2, "4=4");
            this.tSix.SetButtonText(3, "3=3");
            this.tStrong.SetButtonText(0, "ללא");
            this.tStrong.SetButtonText(1, "אקראי");
            this.tStrong.SetButtonText(2, "חזקים");
            this.tStrong.SetButtonText(3, "קבוע");
            this.tDouble.SetButtonText(0, "דאבל");
            this.tGames.SetButtonChecked(1);
            this.tReductions.SetButtonChecked(0);
            this.tStrong.SetButtonChecked(3);
            this.tGames_SelectionChanged(null, null);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tGames_SelectionChanged(object sender, EventArgs e)
        {
            this.Calculate();
        }

        private void tSix_SelectionChanged(object sender, EventArgs e)
        {
            // tSix and tReductions are mutually exclusive, so a change in one clears every mark in
            // the other. The flag is raised around the Clean so that, if it fires the other
            // table's SelectionChanged, that handler neither clears this table back nor
            // recalculates; Calculate then runs once below with the flag lowered.
            if (!this.preventRecursion)
            {
                this.preventRecursion = true;
                this.tReductions.Clean(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked | winnerTable.ButtonState.Hovered);
                this.preventRecursion = false;
            }
            this.Calculate();
        }

        private void tReductions_SelectionChanged(object sender, EventArgs e)
        {
            // Mirror of the tSix handler: choosing one of the three reductions clears the tSix
            // schemes under the same guard.
            if (!this.preventRecursion)
            {
                this.preventRecursion = true;
                this.tSix.Clean(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked | winnerTable.ButtonState.Hovered);
                this.preventRecursion = false;
            }
            this.Calculate();
        }

        /// <summary>
        /// Recomputes everything from the table states and always returns 0. With every flag false
        /// it is the live update: selection text, the per-scheme row labels lN1 to lN7, totals and
        /// which option tables are enabled. With summary, preview, Check or Send set it reports
        /// missing input in a message box, resolves only the chosen scheme's file, refreshes the
        /// totals and hands the file and selection arrays to ProcessFile. While preventRecursion is
        /// set it does nothing.
        /// </summary>
        public int Calculate(bool summary = false, bool preview = false, bool Check = false, bool Send = false)
        {
            if (this.preventRecursion)
            {
                return 0;
            }

            // Totals start as "-" so that any early return below leaves no stale figures on
            // screen.
            this.tForms.Text = "-";
            this.tRows.Text = "-";
            this.tPrice.Text = "-";

            var p6reductions = false;
            var p7strengths = false;

            // In live mode the option tables are disabled first and re-enabled at the end only
            // when a reduction file is found; an early return leaves them disabled until a later
            // call finds one.
            if (!summary && !preview && !Send && !Check)
            {
                this.tReductions.Enabled = false;
                this.tSix.Enabled = false;
                this.tStrong.Enabled = false;
                this.tDouble.Enabled = false;
            }

            // *** break conditions ***
            if (this.tSelections == null ||
                this.tGames == null ||
                this.tReductions == null ||
                this.tStrong == null
            )
            {
                return 0;
            }

            // *** display active selection ***
            this.Num = this.tSelections.CountButtons(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked);
            var arrSel = "";
            var arrSpe = "";
            var arrStr = "";
            var arrWarn = "";
            var numSel = 0;
            var numSpe = 0;
            var numStr = 0;
            // Buttons 0 to 5 of tGames stand for forms of 5 to 10 numbers; with none checked
            // numGames is 0, which later stops the calculation before any file lookup.
            var numGames = (byte)(this.tGames.Checked(0) ? 5 :
                                  this.tGames.Checked(1) ? 6 :
                                  this.tGames.Checked(2) ? 7 :
                                  this.tGames.Checked(3) ? 8 :
                                  this.tGames.Checked(4) ? 9 :
                                  this.tGames.Checked(5)?10:0);
            if (!this.tReductions.Checked(2))
            {
                this.tReductions.Checked(1);
            }
            // Cap on fixed numbers, four below the form size: a 6-number form allows 2, a
            // 10-number form 6, a 5-number form 1.
            var maxSpe = (numGames - 4);

            var lottoAllSelected = this.tSelections.Buttons();

            if (lottoAllSelected == null)
            {
                return 0;
            }
            var bIdx = 0;

            // Walks all number buttons in order so bIdx stays the button index; fixed marks beyond
            // maxSpe are re-marked with SetButtonChecked, listed with the plain numbers and raise
            // the warning text.
            foreach (var b in lottoAllSelected)
            {
                if (b.SpChecked)
                {
                    if (numSpe < maxSpe)
                    {
                        arrSpe += b.num + ", ";
                        numSpe++;
                    }
                    else
                    {
                        arrWarn = " ניתן לבחור רק עד " + maxSpe + " מספרים קבועים";

                        this.tSelections.SetButtonChecked(bIdx);

                        arrSel += b.num + ", ";
                        numSel++;
                    }
                }
                else if (b.AnyChecked)
                {
                    arrSel += b.num + ", ";
                    numSel++;
                }

                bIdx++;
            }

            // Strong numbers are listed only in the strong (button 2) and fixed (button 3) modes,
            // the two modes in which tStrongNums is enabled.
            if (this.tStrong.Checked(2) || this.tStrong.Checked(3))
            {
                foreach (var b in this.tStrongNums.Buttons())
                {
                    if (b.Checked)
                    {
                        arrStr += b.num + ", ";
                        numStr++;
                    }
                }
            }


            // Each list was built as "n, n, " so the last two characters are cut before the
            // closing period; singular and plural captions depend on the count.
            if (arrSel.Length > 0)
            {
                arrSel = ((numSel == 1) ? "מספר נבחר: " : (numSel + " מספרים נבחרו: ")) +
                         arrSel.Substring(0, arrSel.Length - 2) +
                         ".";
            }

            if (arrSpe.Length > 0)
            {
                arrSpe = ((numSpe == 1) ? "מספר קבוע נבחר: " : (numSpe + " מספרים קבועים נבחרו: ")) + arrSpe.Substring(0, arrSpe.Length - 2) + ".";
            }

            if (arrStr.Length > 0)
            {
                arrStr = ((numStr == 1) ? "מספר חזק נבחר: " : (numStr + " מספרים חזקים נבחרו: ")) + arrStr.Substring(0, arrStr.Length - 2) + ".";
            }

            if ((numSel + numSpe) == 0)
            {
                this.lSelectedNumbers.Text = "לא נבחרו מספרים...";
            }
            else
            {
                this.lSelectedNumbers.Text = arrSel + (arrSpe.Length > 0 ? Environment.NewLine + arrSpe : "") + (arrStr.Length > 0 ? Environment.NewLine + arrStr : "");
            }

            // The warning label is shown only when a fixed mark was over the cap in this pass.
            this.lWarn.Visible = arrWarn.Length > 0;
            this.lWarn.Text = arrWarn;
            // *** end *** //

            if (!summary && !preview && !Send && !Check)
            {
                // clear indications
                for (var i = 1; i <= 7; i++)
                {
                    (( i == 6 ? this.lN7 : 
                       i == 5 ? this.lN6 : 
                       i == 4 ? this.lN5 : 
                       i == 3 ? this.lN3 : 
                       i == 2 ? this.lN2 : 
                       i == 1 ? this.lN1 : 
                                this.lN4) ).Text = "" ;
                }
            }

            // *** build series data ***
            var lottoMatrix = new byte[Max];
            var lottoStrongs = new byte[7];
            var h = 0;
            var s = 0;


            // lottoMatrix gets one code per number: 4 for fixed, 1 for plain, 0 for unmarked.
            // ProcessFile reads exactly these codes, and h and s (plain and fixed counts) go into
            // generateFileName and the six-number minimum.
            for (var i = 0; i < Max; i++)
            {
                var b = this.tSelections.Button(i);
                if (b != null)
                {
                    if (b.SpChecked)
                    {
                        s++;
                        lottoMatrix[i] = 4;
                    }
                    else if (b.Checked)
                    {
                        h++;
                        lottoMatrix[i] = 1;
                    }
                    else
                    {
                        lottoMatrix[i] = 0;
                    }
                }
            }

            var numStrg = 0;

            // lottoStrongs marks the seven strong numbers with 1 or 0 by position; numStrg is the
            // count used by the strong-mode checks and by the fixed-mode multiplier.
            for (var i = 0; i < 7; i++)
            {
                var b = this.tStrongNums.Button(i);
                if (b != null)
                {
                    if (b.Checked)
                    {
                        numStrg++;
                        lottoStrongs[i] = 1;
                    }
                    else
                    {
                        lottoStrongs[i] = 0;
                    }
                }
            }
            // *** end *** //

            if (numGames == 0 ||
                (h + s) < 6)
            {
                // Too few numbers or no form size ends the calculation; only the action calls show
                // a message, the live update just leaves the totals at "-".
                if (summary || preview || Send || Check)
                {
                    Program.MessageBoxShow("לא נבחרו מספיק מספרים", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                }
                return 0;
            }

            // In strong and fixed modes a 7-number form needs at least four checked strong numbers
            // before any action, because ProcessFile's mode 72 draws four distinct ones per row from them.
            if (numGames == 7  && numStrg < 4 && (this.tStrong.Checked(2) || this.tStrong.Checked(3)) && (summary || preview || Send || Check))
            {
                Program.MessageBoxShow("לא נבחרו מספיק מספרים חזקים", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                return 0;
            }

            // Any action in strong or fixed mode needs at least one checked strong number, because
            // ProcessFile builds its strong list only from these marks.
            if (numStrg == 0 && (this.tStrong.Checked(2) || this.tStrong.Checked(3)) && (summary || preview || Send || Check))
            {
                Program.MessageBoxShow("לא נבחרו מספיק מספרים חזקים", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                return 0;
            }

            // Scheme code: tReductions buttons 0 to 2 give 1 to 3, tSix buttons 0 to 3 give 7, 4,
            // 5 and 6; 0 means nothing is chosen.
            var redxSelected = this.tReductions.Checked(0)
                ? 1
                :
                this.tReductions.Checked(1)
                    ? 2
                    :
                    this.tReductions.Checked(2)
                        ? 3
                        :
                        this.tSix.Checked(0)
                            ? 7
                            :
                            this.tSix.Checked(1)
                                ? 4
                                :
                                this.tSix.Checked(2)
                                    ? 5
                                    :
                                    this.tSix.Checked(3) ? 6 : (byte)0;

            // An action without a scheme stops here; the live update carries on and still probes
            // every scheme.
            if ((summary || preview || Send || Check) && redxSelected == 0)
            {
                Program.MessageBoxShow("לא נבחרה שיטת צימצום", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                return 0;
            }

            var txtFileName = "";
            var numForms = 0;

            // The live update probes all seven schemes to fill their row labels; an action jumps
            // straight to the chosen scheme and leaves the loop after that single pass.
            for (var i = 1; i <= 7; i++)
            {
                if (summary || preview || Send || Check)
                {
                    i = redxSelected;
                }

                // Schemes 1 to 3 use w = 6; schemes 4 to 7 map to w = 5, 4, 3 and 2 (for example
                // scheme 7 gives 9 - 7 = 2).
                var w = 6;

                if (i > 3)
                {
                    w = 9 - i;
                }

                // Labels by scheme: 1 to 3 use lN1 to lN3, 4 uses lN5, 5 uses lN6, 6 uses lN7 and
                // 7 uses lN4, so each tSix button lines up with its own label.
                Label l = ( i == 6 ? this.lN7 : 
                            i == 5 ? this.lN6 : 
                            i == 4 ? this.lN5 : 
                            i == 3 ? this.lN3 : 
                            i == 2 ? this.lN2 : 
                            i == 1 ? this.lN1 : 
                                     this.lN4) ;

                // The pattern is the relative path and name prefix from generateFileName followed
                // by a wildcard, so only the row-count suffix may vary.
                var files = atData.GetFiles("Lotto",
                    generateFileName(h, s, numGames, i, w) + "*.txt");

                // Exactly one matching file is required; none or several count as no table for
                // this scheme, blanking its label or, in an action, showing a message.
                if (files == null || //still invalid
                    files.Length != 1)
                {
                    Program.trace("Could not find lotto Files");

                    if (summary || preview || Send || Check)
                    {
                        Program.MessageBoxShow("לא ניתן לחשב שיטה עבור הבחירה הנוכחית", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    }
                    else
                    {
                        l.Text = "";
                    }
                }
                else
                {
                    // The part after the dash is the row count: a file named l061265-20 gives
                    // "20", which is shown in the label and, for the chosen scheme, parsed into
                    // numForms.
                    var tStrs = Path.GetFileNameWithoutExtension(files[0]).Split('-');
                    if (summary || preview || Send || Check)
                    {
                        txtFileName = files[0];
                    }
                    else
                    {
                        l.Text = tStrs!=null && tStrs.Length>1?tStrs[1]:"";
                    }

                    if (tStrs != null &&
                        tStrs.Length > 1)
                    {
                        // p7strengths is set when any scheme has a table and enables the
                        // reduction, strong and double options; p6reductions is set only by
                        // schemes 4 to 7 and enables tSix.
                        p6reductions = i > 3;
                        p7strengths = true; //any

                        if (i == redxSelected)
                        {
                            // numForms is set only for the chosen scheme; a missing file or a
                            // non-numeric suffix leaves it 0, which shows the totals as "-".
                            int.TryParse(tStrs[1], out numForms);
                        }

                    }
                }
                
                if(summary || preview || Send || Check)
                {
                    break;
                }
            }


            // strType encodes the strong mode for ProcessFile: tStrong button index 0 to 3, plus
            // 70 for the 7-number form, so a 7-number form in fixed mode gives 73.
            var strType = (this.tGames.Checked(2) ? 70 : 0) +
                          (this.tStrong.Checked(0)
                              ? 0
                              : this.tStrong.Checked(1)
                                  ? 1
                                  : this.tStrong.Checked(2)
                                      ? 2
                                      : 3); // 3 == Checked(3)

            // multi counts how many lines each table row costs: 4 for a 7-number form with random
            // or strong picks, one per checked strong number in fixed mode, otherwise 1.
            int multi = 0;

            if (numGames == 7 && // +1 bonus number
                (this.tStrong.Checked(1) || //random
                 this.tStrong.Checked(2))) //strong
            {
                multi = 4;
            }
            else if (this.tStrong.Checked(1) || //random
                this.tStrong.Checked(2)) //strong
            {
                multi = 1;
            }
            else if (this.tStrong.Checked(3))
            {
                multi = numStrg; // as many as numStrg
            }
            else
            {
                multi = 1;
            }

            // ***
            int forms = 0,
                multi2;

            // A 6-number form holds 14 printed lines (a row per strong number), so 20 lines need
            // (20 + 13) / 14 = 2 forms. Other form types count one row per form.
            if (numForms > 0)
            {
                if (numGames == 6)
                {
                    forms = (numForms * multi + 13) / 14; 
                }
                else
                {
                    forms = numForms;
                }
            }

            // multi2 is how many six-number rows one entry stands for, the same count AddResults
            // expands a row into: 32 for 5 numbers (each of the other 32 numbers as the sixth), 7,
            // 28, 84 and 210 for 7 to 10 numbers as six-number subsets.
            switch (numGames)
            {
                case 5:
                    multi2 = 32;
                    break;
                case 6:
                    multi2 = 1;
                    break;
                case 7:
                    multi2 = 7;
                    break;
                case 8:
                    multi2 = 28;
                    break;
                case 9:
                    multi2 = 84;
                    break;
                case 10:
                    multi2 = 210;
                    break;
                default:
                    multi2 = 0;
                    break;
            }

            // Example: an 8-number form in random mode gives multi = 1 x 28 = 28, so 10 table rows
            // cost 280 times the row price.
            multi *= multi2;

            var strQty = frmSettings.LottoPrice;

            // The double option doubles the price per row before any total is formed.
            if (this.tDouble.Checked(0))
            {
                strQty *= 2;
            }

            // Prices are formatted as he-IL currency; counts use the invariant culture so they are
            // plain digits.
            tPricePerRow.Text = strQty.ToString("C", new CultureInfo("he-IL"));
            tForms.Text = (forms == 0 ? "-" : forms.ToString(CultureInfo.InvariantCulture));
            tRows.Text = (numForms == 0 ? "-" : numForms.ToString(CultureInfo.InvariantCulture));
            // Any zero factor shows "-" instead of a zero price.
            tPrice.Text = (numForms * multi == 0 ? "-" : (multi * numForms * strQty).ToString("C", new CultureInfo("he-IL")));
            lMul.Text = (multi == 0 ? "-" : "מכפיל של " + multi.ToString(CultureInfo.InvariantCulture));
            // ***


            if (summary || preview || Send || Check)
            {
                // Price and counter use the totals computed above; the counter is staged before
                // ProcessFile, whose print window applies it. Errors from ProcessFile become
                // a message box instead of escaping the click handler.
                try
                {
                    PelsaNo.Plug.ReadyAppCounter(1, multi * numForms * strQty);
                    ProcessFile(lottoMatrix, lottoStrongs, txtFileName, strType, numGames, this.tDouble.Checked(0), summary, preview, Check, Send);
                }
                catch (Exception ex)
                {
                    Program.MessageBoxShow(ex.Message, "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                }
            }
            else
            {
                // Live update only: when some table was found, empty labels of schemes 1 to 3
                // become "-", and those of schemes 4 to 7 only when one of them has a table too.
                if (p7strengths)
                {
                    for (var i = 1; i <= 7; i++)
                    {
                        Label l = (i == 6 ? this.lN7 :
                           i == 5 ? this.lN6 :
                           i == 4 ? this.lN5 :
                           i == 3 ? this.lN3 :
                           i == 2 ? this.lN2 :
                           i == 1 ? this.lN1 :
                                    this.lN4);
                        if (i > 3)
                        {
                            if (p6reductions && 
                                l.Text.Length == 0)
                            {
                                l.Text = "-";
                            }
                        }
                        else
                        {
                            if (l.Text.Length == 0)
                            {
                                l.Text = "-";
                            }
                        }
                    }
                }

                // The option tables follow what the probe found, so a user cannot choose a strong
                // mode or tSix scheme while no matching table exists.
                this.tReductions.Enabled = p7strengths;
                this.tStrong.Enabled = p7strengths;
                this.tDouble.Enabled = p7strengths;
                this.tSix.Enabled = p6reductions;

                // When tSix becomes disabled while one of its schemes is checked, that choice is
                // cleared and reduction 1 is checked so a valid scheme stays selected.
                if (!this.tSix.Enabled)
                {
                    if (this.tSix.Button(0).Checked || 
                        this.tSix.Button(1).Checked || 
                        this.tSix.Button(2).Checked || 
                        this.tSix.Button(3).Checked)
                    {
                        this.tSix.Clean(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked | winnerTable.ButtonState.Hovered);
                        this.tReductions.SetButtonChecked(0);
                    }
                }
            }
            return 0;
        }

        internal bool LoadJson(string content)
        {
            return false;
        }

        /// <summary>
        /// Turns one reduction file into concrete rows for the current selection. It reads the
        /// layout from the file name, loads countMatrix lines of table entries, maps each entry
        /// onto a marked plain number, appends the fixed numbers, assigns strong numbers by
        /// strongMode, then opens the preview or summary window, the print window, or the check
        /// window. Read and layout errors are traced and shown in a message box, and the method
        /// returns without opening any window.
        /// </summary>
        public void ProcessFile(byte[] lottoMatrix, byte[] lottoStrongs, string fileName, int strongMode, int games, bool dbl, bool summary = false, bool preview = false, bool check=false, bool send = false)
        {
            // Cyclic sequence used for random and strong picks: each entry minus one indexes
            // arrStrengthsTocheck, and the walk starts at a time-based position.
            byte[] shuffles = {
                6, 7, 1, 5, 4, 3, 2, 6, 1, 7, 4, 3, 2, 5, 2, 6, 1, 3, 5, 4,
                7, 3, 2, 1, 5, 6, 7, 4, 2, 7, 6, 1, 3, 4, 7, 4, 1, 3, 2, 7,
                5, 6, 6, 3, 1, 2, 5, 4, 7, 2, 4, 1, 6, 7, 5, 3, 5, 2, 3, 6,
                7, 4, 1, 5, 2, 1, 4, 7, 3, 6, 6, 2, 4, 7, 5, 1, 3, 7, 1, 4,
                5, 6, 3, 2, 1, 5, 6, 2, 3, 7, 4, 2, 3, 6, 1, 4, 7, 5, 3, 2,
                7, 1, 6, 5, 4
            };

            if (fileName == null)
            {
                return;
            }

            // Without an action flag there is nothing to show, so the live update never reaches
            // the parsing below.
            if (!preview && !send && !check && !summary)
            {
                return;
            }

            // The name is lowercased so the leading letter check matches regardless of case on
            // disk.
            var fname = Path.GetFileNameWithoutExtension(fileName).ToLower();

            // arr of matches to modify
            byte[] arrComplemnts = null;
            byte[] arrRemoves = null;

            // arr of strengths to process (emulate all combinations when necessary)
            byte[] arrStrengthsTocheck = null;

            // Strong candidates by mode: none for modes 0 and 70, all seven for random (1, 71),
            // and the checked strong numbers for strong and fixed modes (2, 72, 3, 73).
            if (strongMode == 0 || strongMode == 70)
            {
                arrStrengthsTocheck = new byte[0];
            }
            if (strongMode == 1 || strongMode == 71)
            {
                arrStrengthsTocheck = new byte[] { 1, 2, 3, 4, 5, 6, 7 };
            }
            // Candidates are 1-based positions: lottoStrongs {0,1,0,1,0,0,0} gives {2, 4}.
            if (strongMode == 2 || 
                strongMode == 72 ||
                strongMode == 3 || 
                strongMode == 73)
            {
                // determine list of strong numbers to process
                var l = new List<byte>();
                byte n = 0;

                foreach (var b in lottoStrongs)
                {
                    n++;
                    if (b != 0)
                    {
                        l.Add(n);
                    }
                }

                arrStrengthsTocheck = l.ToArray();
            }

            if (arrStrengthsTocheck == null)
            {
                Program.trace("Could not find Strong Numbers");
                Program.MessageBoxShow("חסרים מספרים חזקים", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                return;
            }

            // *** process series from file name ***

            var countUnselected = 0;
            var countSelected = 0;
            var countSpecial = 0;
            var countStrength = 0;
            var countMatrix = 0;
            var rowsSerie = 0;

            try
            {
                // Name layout, traced on l061265-20: characters 1-2 give countUnselected 6 (form
                // size minus fixed numbers), 3-4 give countSelected 12, 5 gives countSpecial 6, 6
                // gives countStrength 5, and everything after the dash gives countMatrix 20. A
                // name too short for index 7 throws, is traced below and leaves the counts 0.
                if (fname[0] == 'l' && 
                    fname[7] == '-' &&
                    int.TryParse(fname.Substring(1, 2), out countUnselected) && 
                    int.TryParse(fname.Substring(3, 2), out countSelected) &&
                    int.TryParse(fname.Substring(5, 1), out countSpecial) && 
                    int.TryParse(fname.Substring(6, 1), out countStrength) &&
                    int.TryParse(fname.Substring(8), out countMatrix))
                {
                    var arrComplemntsList = new List<byte>();
                    var arrRemovesList = new List<byte>();

                    // Both lists hold 0-based number positions: plain numbers become the targets
                    // of table entries, fixed numbers are appended to every row.
                    for (var i = 0; i < lottoMatrix.Length; i++)
                    {
                        if (lottoMatrix[i] == 1)
                        {
                            arrRemovesList.Add((byte)i);
                        }
                        if (lottoMatrix[i] == 4)
                        {
                            arrComplemntsList.Add((byte)i);
                        }
                    }

                    arrComplemnts = arrComplemntsList.ToArray();
                    arrRemoves = arrRemovesList.ToArray();
                    // Row width is the fixed count plus the table width; a 7-number form with 2
                    // fixed numbers uses a table of width 5, so rowsSerie is 7.
                    rowsSerie = arrComplemnts.Length + countUnselected;
                }
            }
            catch (Exception ex)
            {
                var st = new System.Diagnostics.StackTrace(ex, true);
                Program.trace(string.Format("Exception Occured in {0} at {1}:{2})",
                    st.GetFrame(0).GetMethod().Name,
                    st.GetFrame(0).GetFileName(), st.GetFrame(0).GetFileLineNumber()));
                
            }

            // Any zero field, a failed parse or fewer than two plain numbers stops processing with
            // a message; nothing below runs on a half-parsed name.
            if (countUnselected == 0 ||
                countSelected == 0 ||
                countSpecial == 0 ||
                countStrength == 0 ||
                countMatrix == 0 ||
                rowsSerie == 0 ||
                arrComplemnts == null ||
                arrRemoves == null ||
                arrRemoves.Length < 2)
            {
                Program.trace("invalid file name: " + fileName);
                Program.MessageBoxShow("תקלה בזמן סריקת שם הקובץ", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                return;
            }

            // numeroa is the upper bound for each table entry: entries index the plain numbers.
            var numeroa = arrRemoves.Length;

            // Number of strong numbers per row: 0 without strongs, 1 in random or strong mode, 4
            // in the 7-number random or strong mode, and the checked count in fixed mode.
            var file_strongsCount = 0;

            // One line of table entries per row, with room for rowsSerie columns although only the
            // first countUnselected are filled; strong numbers per row never exceed seven.
            var file_series = new byte[countMatrix, rowsSerie];
            var file_strongs = new byte[countMatrix, 7];

            // process columns of this file
           

                var file_col = 0;
                try
                {
                    // The file must have at least countMatrix lines; blank ones are skipped below,
                    // so too many blank lines end in the entry-count error.
                    var file_lines = atData.ReadLines(fileName);



                    if (file_lines == null || file_lines.Length < countMatrix)
                    {
                        throw new Exception("invalid file : " + fileName);
                    }

                    foreach (var l in file_lines)
                {

                        // Blank lines are skipped without advancing file_col.
                        if (l.Trim().Length <= 0)
                        {
                            continue;
                        }

                        var cols = l.ToNumbers();

                    if (cols == null ||
                            cols.Length < countUnselected)
                        {
                            throw new Exception("invalid file : " +
                                                fileName +
                                                " - Error 1 in line #" + file_col + 
                                                " = " + l +
                                                " : Not enough elements = " + cols.Length + " < " +
                                                countUnselected);
                        }

                    int file_countCol = 0;
                    
                    foreach (var c in cols)
                    {
                        // Values at or below zero are skipped rather than stored, so only positive
                        // entries count toward the row width.
                        if (c <= 0)
                        {
                            continue;
                        }

                        // Each entry is a 1-based index into arrRemoves, so it may not exceed the
                        // number of marked plain numbers.
                        if (c > numeroa)
                        {
                                throw new Exception("invalid file : " + 
                                                    fileName +
                                                    " - Error 2 in line #" + file_col + 
                                                    " = " + l +          
                                                    " : invalid element = " + c + " > " +
                                                             numeroa);
                            }

                            file_series[file_col, file_countCol++] = (byte) c;
                    }

                        // Every row must hold exactly countUnselected entries; short or long rows
                        // abort the whole file.
                        if (file_countCol != countUnselected)
                        {
                            throw new Exception("invalid file : " + fileName +
                                                " - Error 3 in line #" + file_col + 
                                                " = " + l + 
                                                " : Not enough elements = " + file_countCol + " != " +
                                                countUnselected);
                    }

                        file_col++;

                        // Lines beyond countMatrix are ignored.
                        if (file_col >= countMatrix)
                        {
                            break;
                        }

                    
                }

                    if (file_col != countMatrix)
                {
                        throw new Exception("invalid file : " + fileName + " - Error 3 : Not enough entries = " +
                                            file_col + " != " + countMatrix);
                }

                    // Random and strong modes give each row one strong number, stepping through
                    // shuffles and skipping entries past the candidate list; Calculate blocks
                    // strong mode without a checked strong number, so the list is not empty here.
                    if (strongMode == 1 || //random
                    strongMode == 2) //strong
                {
                        file_strongsCount = 1;
                        // The start position comes from the current millisecond, so consecutive
                        // runs can assign different strong numbers to the same rows.
                        var begin = (byte)(AdjustedTime.Now.Millisecond % shuffles.Length);
                        file_col = 0;

                        while (file_col < countMatrix)
                    {
                            // which strong given by shuffles
                            var idx = shuffles[begin] - (byte)1; // index into Strengths Array: 0-based

                        begin = (byte)((begin + 1) % shuffles.Length);

                            // The position was already advanced, so a skipped entry moves on to
                            // the next one instead of retrying the same one.
                            if (idx >= arrStrengthsTocheck.Length)
                            {
                            continue;
                        }


                            file_strongs[file_col++, 0] = arrStrengthsTocheck[idx];
                    }
                    }
                    else if (strongMode == 71 || //random as heads
                    strongMode == 72) //strong as heads
                {
                        // determine which strongs to use per file

                        file_strongsCount = 4;

                        var begin = (byte)(AdjustedTime.Now.Millisecond % shuffles.Length);

                        // The 7-number random and strong modes need four distinct strong numbers
                        // per row; Calculate requires at least four checked ones in strong mode,
                        // and random mode draws from all seven.
                        for (file_col = 0; file_col < countMatrix; file_col++)
                        {
                            var countselected = 0;
                            while (countselected < 4)
                            {
                                var idx = shuffles[begin] - (byte)1; // index into Strengths Array: 0-based

                            begin = (byte)((begin + 1) % shuffles.Length);

                                if (idx >= arrStrengthsTocheck.Length)
                                {
                                    continue;
                                }

                                var match = false;
                                // A candidate already placed in this row is dropped and the walk
                                // continues, which keeps the four strong numbers of a row
                                // distinct.
                                for (var i = 0; !match && i < countselected; i++)
                                {
                                    match = file_strongs[file_col, i] == arrStrengthsTocheck[idx];
                                }

                            if (!match)
                            {
                                file_strongs[file_col, countselected++] = arrStrengthsTocheck[idx];
                            }
                        }
                        }

                    }
                    else if (strongMode == 3 || //strong per row
                    strongMode == 73) //strong as heads
                {
                        // Fixed mode repeats every checked strong number on every row, in
                        // ascending order.
                        file_strongsCount = arrStrengthsTocheck.Length;

                        // determine which strongs to use per file
                        for (file_col = 0; file_col < countMatrix; file_col++)
                        {
                            for (var j = 0; j < arrStrengthsTocheck.Length; j++)
                            {
                                file_strongs[file_col, j] = arrStrengthsTocheck[j];
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while reading or assigning ends the method here, after a trace
                    // and a message, before a window opens.
                    Program.trace("Exception while processing " + fileName + Environment.NewLine + ex.Message);
                    Program.MessageBoxShow("תקלה בזמן קריאת הנתונים" + Environment.NewLine + ex.Message, "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    return;
                }

                // Preview and summary share frmPreview; preview fills its number grid, summary
                // only shows the totals text.
                if (preview || summary)
                {
                    var frm = new frmPreview(summary);

                    frm.list.Numbers.Clear();

                if (preview)
                {


                    // Font size shrinks as the row widens: a 6-number row with one strong number
                    // (7 columns) gets 16 points, a 7-number row with four strongs (11) gets 12, a
                    // 10-number row with seven strongs (17) gets 8.
                    if (rowsSerie + file_strongsCount > 16)
                    {
                        frm.list.Font = new Font(frm.list.Font.FontFamily, 8, frm.list.Font.Style);   
                    }
                    else if (rowsSerie + file_strongsCount > 14)
                    {
                        frm.list.Font = new Font(frm.list.Font.FontFamily, 9, frm.list.Font.Style);
                    }
                    else if (rowsSerie + file_strongsCount > 12)
                    {
                        frm.list.Font = new Font(frm.list.Font.FontFamily, 10, frm.list.Font.Style);
                    }
                    else if (rowsSerie + file_strongsCount > 10)
                    {
                        frm.list.Font = new Font(frm.list.Font.FontFamily, 12, frm.list.Font.Style);
                        
                     }
                    else if (rowsSerie + file_strongsCount > 8)
                    {
                        frm.list.Font = new Font(frm.list.Font.FontFamily, 14, frm.list.Font.Style);
                        
                    }
                    else
                    {
                        frm.list.Font = new Font(frm.list.Font.FontFamily, 16, frm.list.Font.Style);
                    }

                        // The preview grid shows 14 rows, rowsSerie number columns and
                        // file_strongsCount extra columns; Numbers is one flat list read in that
                        // order.
                        frm.list.Rows = 14;
                    frm.list.Cols = rowsSerie;
                    frm.list.ExtraCols = file_strongsCount;
                        var cmpl = arrComplemnts.Length;

                        // At least one column must come from the table, otherwise no row would use
                        // the file at all.
                        if (rowsSerie <= cmpl)
                        {
                            throw new Exception("Assert Error: " + rowsSerie + " <= " + cmpl);
                        }

                        // Entries become real numbers through arrRemoves: with 3 and 10 as the
                        // first two plain marks, arrRemoves starts {2, 9}, so entry 2 gives cnt 1
                        // and number 9 + 1 = 10. Fixed numbers and then strong numbers follow in
                        // each row.
                        for (var i = 0; i < countMatrix; i++)
                        {
                            for (var j = 0; j < rowsSerie - cmpl; j++)
                            {
                                if (file_series[i, j] > 0)
                                {
                                    var cnt = file_series[i, j] - 1;
                                    frm.list.Numbers.Add(arrRemoves[cnt] + 1);
                                }
                                else
                                {
                                    throw new Exception("invalid file : " +
                                                        fileName + 
                                                        " - Error 5: Missing Number, line = " + i + " Col = " + j);
                                }
                            }

                            for (var j = 0; j < cmpl; j++)
                            {
                                frm.list.Numbers.Add(arrComplemnts[j] + 1);
                            }

                            for (var j = 0; j < file_strongsCount; j++)
                            {
                                frm.list.Numbers.Add(file_strongs[i, j]);
                            }
                        }

                    
                    }
                    else
                    {
                        // The summary text reuses the selection label and the totals Calculate has
                        // just written, joined with the captions of their labels.
                        frm.TextStr =  lSelectedNumbers.Text + Environment.NewLine + Environment.NewLine + lForms.Text + ": " + tForms.Text + Environment.NewLine + llRows.Text + ": " + tRows.Text + Environment.NewLine + lPricePerRow.Text + ": " + tPricePerRow.Text + Environment.NewLine + lPrice.Text + ": " + tPrice.Text + Environment.NewLine + lMul.Text;
                    }

                frm.list.updateView();
                frm.ShowDialog();
            }

            else if (send)
            {



                // The print window receives row sizes and form settings first, then one number
                // list per printed line.
                var frm = new frmPrintLotto();
                frm.RegularNums = rowsSerie;
                frm.StrongNums = file_strongsCount;
                frm.Recurrences = 0;
                frm.Extra = 0;
                frm.AutoComplete = 0;
                frm.RowsPerFrom = 1;
                    
            

                // Lottery and form type codes depend on form size and the double option: 6 numbers
                // give 0 or 1 with 14 lines per form, 7 numbers give 4 or 5, other sizes 2 or 3
                // with form types 56, 8, 9 or 10.
                if (games == 6)
                {
                     
                    frm.LottoType = dbl ? 1 : 0;
                    frm.FormType = 6;
                    frm.RowsPerFrom = 14;
                }
                else if (games == 7)
                {
                    frm.LottoType = dbl ? 5 : 4;
                    frm.FormType = 7;
                }
                else
                {
                    frm.LottoType = dbl ? 3 : 2;
                    if (games == 5)
                    {
                        frm.FormType = 56;
                    }
                    else if (games == 8)
                    {
                        frm.FormType = 8;
                    }
                    else if (games == 9)
                    {
                        frm.FormType = 9;
                    }
                    else if (games == 10)
                    {
                        frm.FormType = 10;
                    }
                    else
                    {
                        frm.FormType = 6;
                    }
                }

                    // Each table row is rebuilt the same way as in the preview: mapped plain
                    // numbers, then fixed numbers.
                    for (var i = 0; i < countMatrix; i++)
                    {
                        var list = new List<byte>();

                        for (var j = 0; j < rowsSerie - arrComplemnts.Length; j++)
                        {
                            if (file_series[i, j] > 0)
                            {
                                var cnt = file_series[i, j] - 1;
                                list.Add((byte)(arrRemoves[cnt] + (byte)1));
                            }
                            else
                            {
                                throw new Exception("invalid file : " +
                                                    fileName +
                                                    " - Error 5: Missing Number, line = " + i + " Col = " + j);
                            }
                        }

                        for (var j = 0; j < arrComplemnts.Length; j++)
                        {
                            list.Add((byte)(arrComplemnts[j] + (byte)1));
                        }

                    // A 7-number row carries all its strong numbers on one line.
                    if (games == 7)
                    {
                        // keep not appending to lines
                        for (var j = 0; j < file_strongsCount; j++)
                        {
                            list.Add(file_strongs[i, j]);
                        }
                        frm.SetsOfNums.Add(list);
                    }
                    else
                    {
                        // Other sizes print one line per strong number: a row with 2 fixed-mode
                        // strong numbers becomes two lines that differ only in the last value;
                        // without strong numbers the row prints once.
                        if(file_strongsCount == 0)
                        {
                            frm.SetsOfNums.Add(list);
                        }
                        else
                        {
                            // generate full lines
                            for (var j = 0; j < file_strongsCount; j++)
                            {
                                var lst = new List<byte>();
                                lst.AddRange(list);
                                lst.Add(file_strongs[i, j]);
                                frm.SetsOfNums.Add(lst);
                            }
                        }
                    }
                }

                frm.updateDisplay();
                frm.ShowDialog();

            }
            else
            {
                // Check mode expands every row into single six-number lines with AddResults and
                // passes them to frmCheckLotto.
                results.Clear();

                // *** check file against current selection ***

                var arrCmpl = arrComplemnts.Length;

                // A 6-number form holds 14 lines, every other form one line.
                var prizes = games == 6 ? 14 : 1;
                for (var i = 0; i < countMatrix; i++)
                {
                    var arr = new List<byte>(); // nums in drawing
                    var arr1 = new List<byte>(); // strongs in drawing

                    for (var j = 0; j < rowsSerie - arrCmpl; j++)
                    {
                        if (file_series[i, j] > 0)
                        {
                            var cnt = file_series[i, j] - 1;
                            arr.Add((byte)(arrRemoves[cnt] + 1));
                        }
                        else
                        {
                            throw new Exception("invalid file : " +
                                                fileName +
                                                " - Error 5: Missing Number, line = " + i + " Col = " + j);
                        }
                    }

                    for (var j = 0; j < arrCmpl; j++)
                    {
                        arr.Add((byte)(arrComplemnts[j] + (byte)1));
                    }

                    for (var j=0;j<file_strongsCount;j++)
                    {
                        arr1.Add(file_strongs[i, j]);
                    }

                    // AddResults adds nothing when the row has no strong number, so modes 0 and 70
                    // give an empty result list.
                    this.AddResults(arr, arr1);
                }

                var frm = new frmCheckLotto(results) { NumOfLinesPerForm = prizes };

                frm.ShowDialog();
            }
            
        }


        /// <summary>
        /// Yields every increasing m-index tuple from 0 to n - 1 in lexicographic order, using a
        /// stack of next start values. For m = 2, n = 3 it yields [0,1], [0,2], [1,2]. The same
        /// array is yielded each time and overwritten on the next step, so a caller must copy it
        /// before moving on.
        /// </summary>
        public static IEnumerable<int[]> Combinations(int m, int n)
        {
            var result = new int[m];
            var stack = new Stack<int>();
            stack.Push(0);
            while (stack.Count > 0)
            {
                var index = stack.Count - 1;
                var value = stack.Pop();
                while (value < n)
                {
                    // Fills the next position and pushes the value the same position tries after
                    // backtracking.
                    result[index++] = value++;
                    stack.Push(value);
                    if (index != m) continue;
                    // A full tuple is yielded and the inner loop stops, so the next pop resumes
                    // the last position with its next value.
                    yield return result;
                    break;
                }
            }
        }

        /// <summary>
        /// Expands one row into six-number lines, each paired with each strong number, and appends
        /// them to results; rows under five numbers or without strong numbers add nothing.
        /// </summary>
        private void AddResults(IReadOnlyList<byte> nums, IReadOnlyCollection<byte> strs)
        {
            if (strs.Count < 1) return;

            if (nums.Count == 5)
            {
                
                var numb = new byte[7];
                for (var k = 0; k < 5; k++)
                    numb[k] = nums[k];
                // A 5-number row is completed by every number from 1 to 37 not already in it,
                // giving 32 sixth numbers per strong number; slots 5 and 6 are zeroed first so
                // earlier values do not block a candidate.
                for (byte i = 1; i <= 37; i++)
                {
                    numb[6] = 0;
                    numb[5] = 0;
                    if (!numb.Contains(i))
                    {
                        numb[5] = i;
                        foreach (var t in strs)
                        {
                            numb[6] = t;
                            // numb is reused for every line, so each entry is stored as a copy.
                            results.Add((numb.Clone()as byte[]));
                        }
                    }
                }
            }
            else if (nums.Count > 5)
            {
                // Rows over five numbers yield every six-number subset: a 7-number row gives 7
                // lines per strong number, a 10-number row 210.
                foreach (var comb in Combinations(6, nums.Count))
                {
                    var numb = new byte[7];
                    for(var k=0;k<6;k++)
                        numb[k] = nums[comb[k]];
                    foreach (var t in strs)
                    {
                        numb[6] = t;
                        results.Add((numb.Clone() as byte[]));
                    }
                }
            }
        }

        /// <summary>
        /// Builds the relative path and name prefix of a reduction table. Example: 12 plain
        /// numbers, no fixed ones, a 6-number form and scheme 1 (w 6) give l = 6 and x = 6 - 1 = 5,
        /// so the result is "6\1\l061265-" (with the system's separator). The caller appends "*.txt", and the part after the dash
        /// holds the row count.
        /// </summary>
        private static string generateFileName(int num, int fNum, int games, int reductions, int w)
        {
            var l = games - fNum;
            var n = num;
            var x = w == 6 ? (l > 6 ? 6 : l) - reductions : w;

            var siz = l.ToString(CultureInfo.InvariantCulture);
            var dir = Path.DirectorySeparatorChar.ToString();
            // For the tSix schemes x equals w and both name digits repeat it: 12 plain numbers, no
            // fixed, a 6-number form and scheme 4 (w = 5) give "6\55\l061255-", and scheme 7 (w =
            // 2) uses "66" in the directory and the name.
            var reds = (w == 6 ? reductions.ToString(CultureInfo.InvariantCulture) : w == 2 ? "66" : (w.ToString(CultureInfo.InvariantCulture) + w.ToString(CultureInfo.InvariantCulture)));
            var fpath = siz + dir + reds + dir;
            var fnam = "l" +
                        l.ToString("00") +
                        n.ToString("00") +
                        (w == 2 ? "66" : w.ToString("0") + x.ToString("0")) +
                        "-";

            return fpath + fnam;
        }

        private void tSelections_SelectionChanged(object sender, EventArgs e)
        {
            this.Calculate();
        }

        /// <summary>
        /// Target count of numbers, stored only as the lUntil text; values outside 0 to 37 are
        /// ignored by the setter, and a non-numeric text reads back as 0.
        /// </summary>
        public int Num
        {
            set
            {
                if (value >= 0 && value <= Max)
                {
                    this.lUntil.Text = value.ToString(CultureInfo.InvariantCulture);
                }
            }

            get
            {
                int num;

                if (int.TryParse(this.lUntil.Text, out num)) return num;

                return 0;
            }
        }

        /// <summary>
        /// The minus button never goes below 8 and regenerates the random marks after each step.
        /// </summary>
        private void bMinus_Click(object sender, EventArgs e)
        {
            var num = this.Num;
            if (num > 8)
            {
                this.Num--;
                this.Generate();
            }
        }

        /// <summary>
        /// At 37 the increment is ignored by the setter, yet Generate still reshuffles the plain
        /// marks.
        /// </summary>
        private void bPlus_Click(object sender, EventArgs e)
        {
            this.Num++;
            this.Generate();
        }

        /// <summary>
        /// Randomly marks numbers until the checked count equals Num, then randomly picks strong
        /// numbers, and finally runs Calculate once. preventRecursion stays set during all the
        /// changes, so the selection events they may raise do not recalculate halfway.
        /// </summary>
        private void Generate()
        {
            this.preventRecursion = true;
            var count = this.tSelections.CountButtons( winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked);

            // When the count already matches, the plain marks are cleared to get a fresh random
            // set while fixed marks stay; Num is saved and restored around the clean so the target
            // survives.
            if (count == this.Num)
            {
                var c = this.Num;
                this.tSelections.Clean(winnerTable.ButtonState.Checked | winnerTable.ButtonState.Hovered);
                count = this.tSelections.CountButtons( winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked);
                this.Num = c;
            }
            var ra = new Random((int)AdjustedTime.Now.ToFileTimeUtc());
            // Each pass changes one button: removes a random plain mark when there are too many,
            // or checks a random unmarked number when there are too few, then recounts.
            while (count != this.Num)
            {
                var l = ra.Next(11) + 3;
                var pas = 1;

                for (var i = 0; i < l; i++)
                {
                    pas = ra.Next(pas + 10);
                }

                while (true)
                {
                    var c1 = ra.Next(Max);

                    if (count > this.Num)
                    {
                        if (!this.tSelections.Checked(c1))
                        {
                            continue;
                        }
                        this.tSelections.SetButtonState(c1, winnerTable.ButtonState.None);
                        break;
                    }

                    if (!this.tSelections.AnyChecked(c1))
                    {
                        this.tSelections.SetButtonChecked(c1);
                        break;
                    }
                }
                count = this.tSelections.CountButtons(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked);
                
            }

            // Strong target: 4 for the 7-number form, 1 otherwise, or the current count when the
            // user had already checked more.
            var nS = this.tStrongNums.CountButtons(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked);
            var nL = tGames.Button(2).Checked?4:1;

            if(nS>nL) // if we get something weird, assure max is the biggest
            {
                nL = nS;
            }

            // Strong numbers are cleared and redrawn, so the result always has exactly nL distinct
            // checked strong numbers.
            this.tStrongNums.Clean(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked | winnerTable.ButtonState.Hovered); // start clean

            while (true)
            {
                // Only this exit lowers preventRecursion and recalculates.
                if (this.tStrongNums.CountButtons(winnerTable.ButtonState.Checked) == nL)
                {
                    this.preventRecursion = false;
                    this.Calculate();
                    return;
                }

                var ct = ra.Next(7);
                if (this.tStrongNums.AnyChecked(ct))
                {
                    continue;
                }
                this.tStrongNums.SetButtonChecked(ct);
            }

           
        }

        /// <summary>
        /// Auto fill uses 12 numbers when no count is set and raises smaller counts to 8, the same
        /// floor the minus button keeps.
        /// </summary>
        private void bAuto_Click(object sender, EventArgs e)
        {
            if (this.Num == 0)
            {
                this.Num = 12;
            }
            else if (this.Num < 8)
            {
                this.Num = 8;
            }
            this.Generate();
        }

        /// <summary>
        /// Clears every mark on both number tables; the totals update only through the tables' own
        /// selection events.
        /// </summary>
        private void bClean_Click(object sender, EventArgs e)
        {
            this.tSelections.Clean(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked | winnerTable.ButtonState.Hovered);
            this.tStrongNums.Clean(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked | winnerTable.ButtonState.Hovered);
        }

        /// <summary>
        /// Summary action: Calculate validates, then ProcessFile opens frmPreview with the totals
        /// text.
        /// </summary>
        private void bPrint_Click(object sender, EventArgs e)
        {
            this.Calculate(true);
        }

        /// <summary>
        /// Send action: validates, stages the counter and opens the print window.
        /// </summary>
        private void atImageButton1_Click(object sender, EventArgs e)
        {
            this.Calculate(false, false, false, true);
        }

        /// <summary>
        /// The strong-number table is usable only in strong (button 2) and fixed (button 3) modes.
        /// </summary>
        private void tStrong_SelectionChanged(object sender, EventArgs e)
        {
            this.Calculate();
            this.tStrongNums.Enabled = this.tStrong.Button(2).Checked || this.tStrong.Button(3).Checked;
        }
        /// <summary>
        /// Preview action: opens frmPreview with the generated rows.
        /// </summary>
        private void atImageButton4_Click(object sender, EventArgs e)
        {
            this.Calculate(false, true);
        }

        /// <summary>
        /// Check action: opens frmCheckLotto with the rows expanded into six-number lines.
        /// </summary>
        private void bCheck_Click(object sender, EventArgs e)
        {
            this.Calculate(false, false,true);
        }

        /// <summary>
        /// Saves the state of the seven tables as their Str values joined by "|", in the same order
        /// bLoad_Click reads them back.
        /// </summary>
        private void tSave_Click(object sender, EventArgs e)
        {
            var t = (this.tSelections.Str + "|" +
                     this.tStrongNums.Str + "|" +
                     this.tGames.Str + "|" +
                     this.tReductions.Str + "|" +
                     this.tSix.Str + "|" +
                     this.tStrong.Str + "|" +
                     this.tDouble.Str);

            var saveFileDialog = new SaveFileDialog
            {
                InitialDirectory = Environment.ExpandEnvironmentVariables(@"%USERPROFILE%\Documents"),
                Filter = "Customer File (*.customer)|*.customer|All Files (*.*)|*.*",
                RestoreDirectory = true
            };


            // A cancelled dialog or an empty name saves nothing.
            if (saveFileDialog.ShowDialog() != DialogResult.OK || saveFileDialog.FileName == "") return;
            try
            {
                File.WriteAllText(saveFileDialog.FileName, t);
            }
            catch
            {
                Program.MessageBoxShow("תקלה ארעה בשמירת הקובץ", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            }
        }

        /// <summary>
        /// Restores a file written by tSave_Click; each table's Str is set in save order.
        /// </summary>
        private void bLoad_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog
            {
                InitialDirectory = Environment.ExpandEnvironmentVariables(@"%USERPROFILE%\Documents"),
                Filter = "Customer File (*.customer)|*.customer|All Files (*.*)|*.*",
                RestoreDirectory = true
            };

            if (openFileDialog.ShowDialog() != DialogResult.OK ||
                openFileDialog.FileName == "")
                return;

            try
            {
                var t = File.ReadAllText(openFileDialog.FileName).Split('|');
                // A file that does not split into exactly seven parts is rejected before any table
                // changes.
                if (t.Length != 7)
                {
                    Program.MessageBoxShow("קובץ לא מתאים", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    return;
                }

                this.tSelections.Str=t[0];
                this.tStrongNums.Str = t[1];
                this.tGames.Str = t[2];
                this.tReductions.Str = t[3];
                this.tSix.Str = t[4];
                this.tStrong.Str = t[5];
                this.tDouble.Str = t[6];
            }
            catch
            {
                Program.MessageBoxShow("תקלה ארעה בטעינת הקובץ", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            }
        }
        private void bMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Disposes the designer components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls. The selection events wire up the state flow:
        /// tSelections, tStrongNums and tDouble all call tSelections_SelectionChanged, and every
        /// option table has its own handler that ends in Calculate; the caption labels share the
        /// click handlers of their buttons.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLotto));
            this.shadowPanel3 = new RalnoTia.Controls.ShadowPanel();
            this.bMinimize = new RalnoTia.Controls.atImageButton();
            this.lMul = new System.Windows.Forms.Label();
            this.atImageButton4 = new RalnoTia.Controls.atImageButton();
            this.label15 = new System.Windows.Forms.Label();
            this.bLoad = new RalnoTia.Controls.atImageButton();
            this.label4 = new System.Windows.Forms.Label();
            this.bSave = new RalnoTia.Controls.atImageButton();
            this.label3 = new System.Windows.Forms.Label();
            this.shadowPanel8 = new RalnoTia.Controls.ShadowPanel();
            this.lUntil = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bMinus = new RalnoTia.Controls.atImageButton();
            this.bPlus = new RalnoTia.Controls.atImageButton();
            this.lSelectedNumbers = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.pDouble = new RalnoTia.Controls.ShadowPanel();
            this.tDouble = new RalnoTia.Controls.winnerTable();
            this.bAuto = new RalnoTia.Controls.atImageButton();
            this.label19 = new System.Windows.Forms.Label();
            this.lN7 = new System.Windows.Forms.Label();
            this.lN6 = new System.Windows.Forms.Label();
            this.lN5 = new System.Windows.Forms.Label();
            this.lN4 = new System.Windows.Forms.Label();
            this.bPrint = new RalnoTia.Controls.atImageButton();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.shadowPanel7 = new RalnoTia.Controls.ShadowPanel();
            this.tStrong = new RalnoTia.Controls.winnerTable();
            this.shadowPanel6 = new RalnoTia.Controls.ShadowPanel();
            this.tSix = new RalnoTia.Controls.winnerTable();
            this.bCheck = new RalnoTia.Controls.atImageButton();
            this.bClean = new RalnoTia.Controls.atImageButton();
            this.shadowPanel2 = new RalnoTia.Controls.ShadowPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.tStrongNums = new RalnoTia.Controls.winnerTable();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tForms = new System.Windows.Forms.TextBox();
            this.lForms = new System.Windows.Forms.Label();
            this.atImageButton1 = new RalnoTia.Controls.atImageButton();
            this.label6 = new System.Windows.Forms.Label();
            this.shadowPanel4 = new RalnoTia.Controls.ShadowPanel();
            this.lRows = new System.Windows.Forms.Label();
            this.lN3 = new System.Windows.Forms.Label();
            this.lN2 = new System.Windows.Forms.Label();
            this.lN1 = new System.Windows.Forms.Label();
            this.tReductions = new RalnoTia.Controls.winnerTable();
            this.label5 = new System.Windows.Forms.Label();
            this.shadowPanel5 = new RalnoTia.Controls.ShadowPanel();
            this.tGames = new RalnoTia.Controls.winnerTable();
            this.lCheck = new System.Windows.Forms.Label();
            this.lClean = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.tRows = new System.Windows.Forms.TextBox();
            this.tPricePerRow = new System.Windows.Forms.TextBox();
            this.tPrice = new System.Windows.Forms.TextBox();
            this.bClose = new RalnoTia.Controls.atImageButton();
            this.llRows = new System.Windows.Forms.Label();
            this.lPricePerRow = new System.Windows.Forms.Label();
            this.lPrice = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.shadowPanel1 = new RalnoTia.Controls.ShadowPanel();
            this.lWarn = new System.Windows.Forms.Label();
            this.tSelections = new RalnoTia.Controls.winnerTable();
            this.shadowPanel3.SuspendLayout();
            this.shadowPanel8.SuspendLayout();
            this.pDouble.SuspendLayout();
            this.shadowPanel7.SuspendLayout();
            this.shadowPanel6.SuspendLayout();
            this.shadowPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.shadowPanel4.SuspendLayout();
            this.shadowPanel5.SuspendLayout();
            this.shadowPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadowPanel3
            // 
            this.shadowPanel3.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel3.BorderColor = System.Drawing.Color.Black;
            this.shadowPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shadowPanel3.BorderWidth = 1;
            this.shadowPanel3.Controls.Add(this.bMinimize);
            this.shadowPanel3.Controls.Add(this.lMul);
            this.shadowPanel3.Controls.Add(this.atImageButton4);
            this.shadowPanel3.Controls.Add(this.label15);
            this.shadowPanel3.Controls.Add(this.bLoad);
            this.shadowPanel3.Controls.Add(this.label4);
            this.shadowPanel3.Controls.Add(this.bSave);
            this.shadowPanel3.Controls.Add(this.label3);
            this.shadowPanel3.Controls.Add(this.shadowPanel8);
            this.shadowPanel3.Controls.Add(this.lSelectedNumbers);
            this.shadowPanel3.Controls.Add(this.label20);
            this.shadowPanel3.Controls.Add(this.pDouble);
            this.shadowPanel3.Controls.Add(this.bAuto);
            this.shadowPanel3.Controls.Add(this.label19);
            this.shadowPanel3.Controls.Add(this.lN7);
            this.shadowPanel3.Controls.Add(this.lN6);
            this.shadowPanel3.Controls.Add(this.lN5);
            this.shadowPanel3.Controls.Add(this.lN4);
            this.shadowPanel3.Controls.Add(this.bPrint);
            this.shadowPanel3.Controls.Add(this.label11);
            this.shadowPanel3.Controls.Add(this.label9);
            this.shadowPanel3.Controls.Add(this.shadowPanel7);
            this.shadowPanel3.Controls.Add(this.shadowPanel6);
            this.shadowPanel3.Controls.Add(this.bCheck);
            this.shadowPanel3.Controls.Add(this.bClean);
            this.shadowPanel3.Controls.Add(this.shadowPanel2);
            this.shadowPanel3.Controls.Add(this.pictureBox1);
            this.shadowPanel3.Controls.Add(this.tForms);
            this.shadowPanel3.Controls.Add(this.lForms);
            this.shadowPanel3.Controls.Add(this.atImageButton1);
            this.shadowPanel3.Controls.Add(this.label6);
            this.shadowPanel3.Controls.Add(this.shadowPanel4);
            this.shadowPanel3.Controls.Add(this.label5);
            this.shadowPanel3.Controls.Add(this.shadowPanel5);
            this.shadowPanel3.Controls.Add(this.lCheck);
            this.shadowPanel3.Controls.Add(this.lClean);
            this.shadowPanel3.Controls.Add(this.label7);
            this.shadowPanel3.Controls.Add(this.Label16);
            this.shadowPanel3.Controls.Add(this.tRows);
            this.shadowPanel3.Controls.Add(this.tPricePerRow);
            this.shadowPanel3.Controls.Add(this.tPrice);
            this.shadowPanel3.Controls.Add(this.bClose);
            this.shadowPanel3.Controls.Add(this.llRows);
            this.shadowPanel3.Controls.Add(this.lPricePerRow);
            this.shadowPanel3.Controls.Add(this.lPrice);
            this.shadowPanel3.Controls.Add(this.label10);
            this.shadowPanel3.Controls.Add(this.shadowPanel1);
            this.shadowPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadowPanel3.Location = new System.Drawing.Point(0, 0);
            this.shadowPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.shadowPanel3.Name = "shadowPanel3";
            this.shadowPanel3.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel3.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.shadowPanel3.Size = new System.Drawing.Size(1024, 484);
            this.shadowPanel3.TabIndex = 85;
            // 
            // bMinimize
            // 
            this.bMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bMinimize.BackColor = System.Drawing.Color.Transparent;
            this.bMinimize.BorderColor = System.Drawing.Color.White;
            this.bMinimize.BorderVisibleOnChecked = false;
            this.bMinimize.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bMinimize.BorderVisibleOnCheckedWidth = 4;
            this.bMinimize.ButtonDrawHoverBackGround = true;
            this.bMinimize.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bMinimize.Checked = false;
            this.bMinimize.HighlightOnHoover = false;
            this.bMinimize.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bMinimize.ImageNormal")));
            this.bMinimize.Location = new System.Drawing.Point(973, 11);
            this.bMinimize.Name = "bMinimize";
            this.bMinimize.Size = new System.Drawing.Size(20, 8);
            this.bMinimize.TabIndex = 323;
            this.bMinimize.ToolTipText = "יציאה";
            this.bMinimize.unselected = false;
            this.bMinimize.Click += new System.EventHandler(this.bMinimize_Click);
            // 
            // lMul
            // 
            this.lMul.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lMul.ForeColor = System.Drawing.Color.White;
            this.lMul.Location = new System.Drawing.Point(212, 414);
            this.lMul.Name = "lMul";
            this.lMul.Size = new System.Drawing.Size(114, 12);
            this.lMul.TabIndex = 130;
            this.lMul.Text = "-";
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
            this.atImageButton4.Location = new System.Drawing.Point(137, 284);
            this.atImageButton4.Name = "atImageButton4";
            this.atImageButton4.Size = new System.Drawing.Size(48, 48);
            this.atImageButton4.TabIndex = 128;
            this.atImageButton4.ToolTipText = null;
            this.atImageButton4.unselected = false;
            this.atImageButton4.Click += new System.EventHandler(this.atImageButton4_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(126, 334);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 12);
            this.label15.TabIndex = 129;
            this.label15.Text = "תצוגה מקדימה";
            this.label15.Click += new System.EventHandler(this.atImageButton4_Click);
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
            this.bLoad.Location = new System.Drawing.Point(137, 363);
            this.bLoad.Name = "bLoad";
            this.bLoad.Size = new System.Drawing.Size(48, 48);
            this.bLoad.TabIndex = 126;
            this.bLoad.ToolTipText = null;
            this.bLoad.unselected = false;
            this.bLoad.Click += new System.EventHandler(this.bLoad_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(133, 413);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 12);
            this.label4.TabIndex = 127;
            this.label4.Text = "טעינת קובץ";
            this.label4.Click += new System.EventHandler(this.bLoad_Click);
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
            this.bSave.Location = new System.Drawing.Point(64, 362);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(48, 48);
            this.bSave.TabIndex = 124;
            this.bSave.ToolTipText = null;
            this.bSave.unselected = false;
            this.bSave.Click += new System.EventHandler(this.tSave_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(58, 412);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 12);
            this.label3.TabIndex = 125;
            this.label3.Text = "שמירת קובץ";
            this.label3.Click += new System.EventHandler(this.tSave_Click);
            // 
            // shadowPanel8
            // 
            this.shadowPanel8.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("shadowPanel8.BackgroundImage")));
            this.shadowPanel8.BorderColor = System.Drawing.Color.Black;
            this.shadowPanel8.BorderWidth = 0;
            this.shadowPanel8.Controls.Add(this.lUntil);
            this.shadowPanel8.Controls.Add(this.label2);
            this.shadowPanel8.Controls.Add(this.bMinus);
            this.shadowPanel8.Controls.Add(this.bPlus);
            this.shadowPanel8.ForeColor = System.Drawing.Color.Black;
            this.shadowPanel8.Location = new System.Drawing.Point(128, 213);
            this.shadowPanel8.Name = "shadowPanel8";
            this.shadowPanel8.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel8.ShadowMargin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.shadowPanel8.Size = new System.Drawing.Size(79, 65);
            this.shadowPanel8.TabIndex = 123;
            // 
            // lUntil
            // 
            this.lUntil.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lUntil.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(107)))), ((int)(((byte)(167)))));
            this.lUntil.Location = new System.Drawing.Point(3, 5);
            this.lUntil.Name = "lUntil";
            this.lUntil.Size = new System.Drawing.Size(49, 37);
            this.lUntil.TabIndex = 121;
            this.lUntil.Text = "12";
            this.lUntil.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(107)))), ((int)(((byte)(167)))));
            this.label2.Location = new System.Drawing.Point(6, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 12);
            this.label2.TabIndex = 122;
            this.label2.Text = "כמות מספרים";
            // 
            // bMinus
            // 
            this.bMinus.BackColor = System.Drawing.Color.Transparent;
            this.bMinus.BorderColor = System.Drawing.Color.White;
            this.bMinus.BorderVisibleOnChecked = false;
            this.bMinus.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bMinus.BorderVisibleOnCheckedWidth = 4;
            this.bMinus.ButtonDrawHoverBackGround = true;
            this.bMinus.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bMinus.Checked = false;
            this.bMinus.HighlightOnHoover = false;
            this.bMinus.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bMinus.ImageNormal")));
            this.bMinus.Location = new System.Drawing.Point(49, 28);
            this.bMinus.Name = "bMinus";
            this.bMinus.Size = new System.Drawing.Size(23, 24);
            this.bMinus.TabIndex = 93;
            this.bMinus.ToolTipText = null;
            this.bMinus.unselected = false;
            this.bMinus.Click += new System.EventHandler(this.bMinus_Click);
            // 
            // bPlus
            // 
            this.bPlus.BackColor = System.Drawing.Color.Transparent;
            this.bPlus.BorderColor = System.Drawing.Color.White;
            this.bPlus.BorderVisibleOnChecked = false;
            this.bPlus.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.bPlus.BorderVisibleOnCheckedWidth = 4;
            this.bPlus.ButtonDrawHoverBackGround = true;
            this.bPlus.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bPlus.Checked = false;
            this.bPlus.HighlightOnHoover = false;
            this.bPlus.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bPlus.ImageNormal")));
            this.bPlus.Location = new System.Drawing.Point(49, 2);
            this.bPlus.Name = "bPlus";
            this.bPlus.Size = new System.Drawing.Size(23, 24);
            this.bPlus.TabIndex = 94;
            this.bPlus.ToolTipText = null;
            this.bPlus.unselected = false;
            this.bPlus.Click += new System.EventHandler(this.bPlus_Click);
            // 
            // lSelectedNumbers
            // 
            this.lSelectedNumbers.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lSelectedNumbers.Location = new System.Drawing.Point(213, 217);
            this.lSelectedNumbers.Name = "lSelectedNumbers";
            this.lSelectedNumbers.Size = new System.Drawing.Size(396, 127);
            this.lSelectedNumbers.TabIndex = 96;
            this.lSelectedNumbers.Text = "לא נבחרו מספרים...";
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label20.Location = new System.Drawing.Point(873, 331);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(96, 19);
            this.label20.TabIndex = 118;
            this.label20.Text = "דאבל לוטו:";
            // 
            // pDouble
            // 
            this.pDouble.BackColor = System.Drawing.Color.Transparent;
            this.pDouble.BorderColor = System.Drawing.Color.Transparent;
            this.pDouble.BorderWidth = 1;
            this.pDouble.Controls.Add(this.tDouble);
            this.pDouble.Location = new System.Drawing.Point(883, 350);
            this.pDouble.Margin = new System.Windows.Forms.Padding(0);
            this.pDouble.Name = "pDouble";
            this.pDouble.Padding = new System.Windows.Forms.Padding(8, 0, 8, 5);
            this.pDouble.PanelColor = System.Drawing.Color.Empty;
            this.pDouble.ShadowMargin = new System.Windows.Forms.Padding(8, 0, 8, 5);
            this.pDouble.Size = new System.Drawing.Size(92, 39);
            this.pDouble.TabIndex = 117;
            // 
            // tDouble
            // 
            this.tDouble.AllowInteraction = true;
            this.tDouble.AllowSpCheck = false;
            this.tDouble.BackColor = System.Drawing.Color.Transparent;
            this.tDouble.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tDouble.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tDouble.Columns = 1;
            this.tDouble.ContourColor = System.Drawing.Color.Black;
            this.tDouble.Corner = 4;
            this.tDouble.Count = 1;
            this.tDouble.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tDouble.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tDouble.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tDouble.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(107)))), ((int)(((byte)(167)))));
            this.tDouble.GridBackolor = System.Drawing.Color.White;
            this.tDouble.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.tDouble.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent50;
            this.tDouble.Location = new System.Drawing.Point(8, 0);
            this.tDouble.Margin = new System.Windows.Forms.Padding(0);
            this.tDouble.Name = "tDouble";
            this.tDouble.Padding = new System.Windows.Forms.Padding(10, 2, 10, 0);
            this.tDouble.Rows = 1;
            this.tDouble.ShowText = true;
            this.tDouble.Size = new System.Drawing.Size(76, 34);
            this.tDouble.Skip = 0;
            this.tDouble.Spacer = 2;
            this.tDouble.StartCount = 1;
            this.tDouble.Str = "";
            this.tDouble.TabIndex = 58;
            this.tDouble.ToggleMode = true;
            this.tDouble.SelectionChanged += new System.EventHandler(this.tSelections_SelectionChanged);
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
            this.bAuto.Location = new System.Drawing.Point(64, 206);
            this.bAuto.Name = "bAuto";
            this.bAuto.Size = new System.Drawing.Size(48, 48);
            this.bAuto.TabIndex = 114;
            this.bAuto.ToolTipText = null;
            this.bAuto.unselected = false;
            this.bAuto.Click += new System.EventHandler(this.bAuto_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(55, 256);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(66, 12);
            this.label19.TabIndex = 115;
            this.label19.Text = "מילוי אוטומטי";
            this.label19.Click += new System.EventHandler(this.bAuto_Click);
            // 
            // lN7
            // 
            this.lN7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lN7.Location = new System.Drawing.Point(903, 232);
            this.lN7.Name = "lN7";
            this.lN7.Size = new System.Drawing.Size(46, 19);
            this.lN7.TabIndex = 113;
            this.lN7.Text = "-";
            this.lN7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lN6
            // 
            this.lN6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lN6.Location = new System.Drawing.Point(851, 232);
            this.lN6.Name = "lN6";
            this.lN6.Size = new System.Drawing.Size(46, 19);
            this.lN6.TabIndex = 112;
            this.lN6.Text = "-";
            this.lN6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lN5
            // 
            this.lN5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lN5.Location = new System.Drawing.Point(791, 232);
            this.lN5.Name = "lN5";
            this.lN5.Size = new System.Drawing.Size(46, 19);
            this.lN5.TabIndex = 111;
            this.lN5.Text = "-";
            this.lN5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lN4
            // 
            this.lN4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lN4.Location = new System.Drawing.Point(735, 232);
            this.lN4.Name = "lN4";
            this.lN4.Size = new System.Drawing.Size(46, 19);
            this.lN4.TabIndex = 110;
            this.lN4.Text = "-";
            this.lN4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.bPrint.Location = new System.Drawing.Point(64, 284);
            this.bPrint.Name = "bPrint";
            this.bPrint.Size = new System.Drawing.Size(48, 48);
            this.bPrint.TabIndex = 108;
            this.bPrint.ToolTipText = null;
            this.bPrint.unselected = false;
            this.bPrint.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(67, 334);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 12);
            this.label11.TabIndex = 109;
            this.label11.Text = "דף לקוח";
            this.label11.Click += new System.EventHandler(this.bPrint_Click);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label9.Location = new System.Drawing.Point(701, 265);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(269, 19);
            this.label9.TabIndex = 107;
            this.label9.Text = "מספר חזק:";
            // 
            // shadowPanel7
            // 
            this.shadowPanel7.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel7.BorderColor = System.Drawing.Color.Transparent;
            this.shadowPanel7.BorderWidth = 1;
            this.shadowPanel7.Controls.Add(this.tStrong);
            this.shadowPanel7.Location = new System.Drawing.Point(694, 285);
            this.shadowPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.shadowPanel7.Name = "shadowPanel7";
            this.shadowPanel7.Padding = new System.Windows.Forms.Padding(8, 0, 8, 5);
            this.shadowPanel7.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel7.ShadowMargin = new System.Windows.Forms.Padding(8, 0, 8, 5);
            this.shadowPanel7.Size = new System.Drawing.Size(284, 46);
            this.shadowPanel7.TabIndex = 99;
            // 
            // tStrong
            // 
            this.tStrong.AllowInteraction = true;
            this.tStrong.AllowSpCheck = false;
            this.tStrong.BackColor = System.Drawing.Color.Transparent;
            this.tStrong.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tStrong.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tStrong.Columns = 4;
            this.tStrong.ContourColor = System.Drawing.Color.Black;
            this.tStrong.Corner = 4;
            this.tStrong.Count = 4;
            this.tStrong.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tStrong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tStrong.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tStrong.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(107)))), ((int)(((byte)(167)))));
            this.tStrong.GridBackolor = System.Drawing.Color.White;
            this.tStrong.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.tStrong.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent50;
            this.tStrong.Location = new System.Drawing.Point(8, 0);
            this.tStrong.Margin = new System.Windows.Forms.Padding(0);
            this.tStrong.Name = "tStrong";
            this.tStrong.Padding = new System.Windows.Forms.Padding(30, 4, 20, 2);
            this.tStrong.Rows = 1;
            this.tStrong.ShowText = true;
            this.tStrong.Size = new System.Drawing.Size(268, 41);
            this.tStrong.Skip = 0;
            this.tStrong.Spacer = 2;
            this.tStrong.StartCount = 1;
            this.tStrong.Str = "";
            this.tStrong.TabIndex = 58;
            this.tStrong.ToggleMode = true;
            this.tStrong.SelectionChanged += new System.EventHandler(this.tStrong_SelectionChanged);
            // 
            // shadowPanel6
            // 
            this.shadowPanel6.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel6.BorderColor = System.Drawing.Color.Transparent;
            this.shadowPanel6.BorderWidth = 1;
            this.shadowPanel6.Controls.Add(this.tSix);
            this.shadowPanel6.Location = new System.Drawing.Point(694, 191);
            this.shadowPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.shadowPanel6.Name = "shadowPanel6";
            this.shadowPanel6.Padding = new System.Windows.Forms.Padding(8, 0, 8, 5);
            this.shadowPanel6.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel6.ShadowMargin = new System.Windows.Forms.Padding(8, 0, 8, 5);
            this.shadowPanel6.Size = new System.Drawing.Size(284, 46);
            this.shadowPanel6.TabIndex = 98;
            // 
            // tSix
            // 
            this.tSix.AllowInteraction = true;
            this.tSix.AllowSpCheck = false;
            this.tSix.BackColor = System.Drawing.Color.Transparent;
            this.tSix.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tSix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tSix.Columns = 4;
            this.tSix.ContourColor = System.Drawing.Color.Black;
            this.tSix.Corner = 4;
            this.tSix.Count = 4;
            this.tSix.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tSix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tSix.Enabled = false;
            this.tSix.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tSix.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(107)))), ((int)(((byte)(167)))));
            this.tSix.GridBackolor = System.Drawing.Color.White;
            this.tSix.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.tSix.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent50;
            this.tSix.Location = new System.Drawing.Point(8, 0);
            this.tSix.Margin = new System.Windows.Forms.Padding(0);
            this.tSix.Name = "tSix";
            this.tSix.Padding = new System.Windows.Forms.Padding(30, 4, 20, 2);
            this.tSix.Rows = 1;
            this.tSix.ShowText = true;
            this.tSix.Size = new System.Drawing.Size(268, 41);
            this.tSix.Skip = 0;
            this.tSix.Spacer = 2;
            this.tSix.StartCount = 2;
            this.tSix.Str = "";
            this.tSix.TabIndex = 58;
            this.tSix.ToggleMode = true;
            this.tSix.SelectionChanged += new System.EventHandler(this.tSix_SelectionChanged);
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
            this.bCheck.Location = new System.Drawing.Point(64, 128);
            this.bCheck.Name = "bCheck";
            this.bCheck.Size = new System.Drawing.Size(48, 48);
            this.bCheck.TabIndex = 92;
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
            this.bClean.Location = new System.Drawing.Point(64, 50);
            this.bClean.Name = "bClean";
            this.bClean.Size = new System.Drawing.Size(48, 48);
            this.bClean.TabIndex = 59;
            this.bClean.ToolTipText = null;
            this.bClean.unselected = false;
            this.bClean.Click += new System.EventHandler(this.bClean_Click);
            // 
            // shadowPanel2
            // 
            this.shadowPanel2.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.shadowPanel2.BorderWidth = 3;
            this.shadowPanel2.Controls.Add(this.label1);
            this.shadowPanel2.Controls.Add(this.tStrongNums);
            this.shadowPanel2.Location = new System.Drawing.Point(531, 50);
            this.shadowPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.shadowPanel2.Name = "shadowPanel2";
            this.shadowPanel2.Padding = new System.Windows.Forms.Padding(2, 0, 8, 18);
            this.shadowPanel2.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel2.ShadowMargin = new System.Windows.Forms.Padding(2, 0, 8, 18);
            this.shadowPanel2.Size = new System.Drawing.Size(86, 175);
            this.shadowPanel2.TabIndex = 106;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.BackColor = System.Drawing.Color.MistyRose;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(4, 146);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 15);
            this.label1.TabIndex = 101;
            this.label1.Text = "Warning";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label1.Visible = false;
            // 
            // tStrongNums
            // 
            this.tStrongNums.AllowInteraction = true;
            this.tStrongNums.AllowSpCheck = false;
            this.tStrongNums.BackColor = System.Drawing.Color.Transparent;
            this.tStrongNums.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tStrongNums.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tStrongNums.Columns = 2;
            this.tStrongNums.ContourColor = System.Drawing.Color.Black;
            this.tStrongNums.Corner = 4;
            this.tStrongNums.Count = 7;
            this.tStrongNums.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tStrongNums.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tStrongNums.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tStrongNums.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(107)))), ((int)(((byte)(167)))));
            this.tStrongNums.GridBackolor = System.Drawing.Color.White;
            this.tStrongNums.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.tStrongNums.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent50;
            this.tStrongNums.Location = new System.Drawing.Point(2, 0);
            this.tStrongNums.Margin = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.tStrongNums.Name = "tStrongNums";
            this.tStrongNums.Padding = new System.Windows.Forms.Padding(4, 5, 4, 15);
            this.tStrongNums.Rows = 4;
            this.tStrongNums.ShowText = true;
            this.tStrongNums.Size = new System.Drawing.Size(76, 157);
            this.tStrongNums.Skip = 1;
            this.tStrongNums.Spacer = 0;
            this.tStrongNums.StartCount = 1;
            this.tStrongNums.Str = "";
            this.tStrongNums.TabIndex = 58;
            this.tStrongNums.ToggleMode = false;
            this.tStrongNums.SelectionChanged += new System.EventHandler(this.tSelections_SelectionChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(-1, 435);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(108, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 60;
            this.pictureBox1.TabStop = false;
            // 
            // tForms
            // 
            this.tForms.AcceptsReturn = true;
            this.tForms.BackColor = System.Drawing.SystemColors.Window;
            this.tForms.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tForms.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tForms.ForeColor = System.Drawing.Color.Black;
            this.tForms.Location = new System.Drawing.Point(427, 355);
            this.tForms.MaxLength = 0;
            this.tForms.Name = "tForms";
            this.tForms.ReadOnly = true;
            this.tForms.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tForms.Size = new System.Drawing.Size(91, 25);
            this.tForms.TabIndex = 104;
            this.tForms.TabStop = false;
            this.tForms.Text = "12";
            this.tForms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lForms
            // 
            this.lForms.BackColor = System.Drawing.Color.Transparent;
            this.lForms.Cursor = System.Windows.Forms.Cursors.Default;
            this.lForms.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lForms.ForeColor = System.Drawing.Color.White;
            this.lForms.Location = new System.Drawing.Point(527, 358);
            this.lForms.Name = "lForms";
            this.lForms.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lForms.Size = new System.Drawing.Size(70, 17);
            this.lForms.TabIndex = 105;
            this.lForms.Text = "טפסים";
            this.lForms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // atImageButton1
            // 
            this.atImageButton1.BackColor = System.Drawing.Color.Transparent;
            this.atImageButton1.BorderColor = System.Drawing.Color.White;
            this.atImageButton1.BorderVisibleOnChecked = false;
            this.atImageButton1.BorderVisibleOnCheckedColor = System.Drawing.Color.DodgerBlue;
            this.atImageButton1.BorderVisibleOnCheckedWidth = 4;
            this.atImageButton1.ButtonDrawHoverBackGround = false;
            this.atImageButton1.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.atImageButton1.Checked = false;
            this.atImageButton1.HighlightOnHoover = false;
            this.atImageButton1.ImageHover = ((System.Drawing.Image)(resources.GetObject("atImageButton1.ImageHover")));
            this.atImageButton1.ImageNormal = ((System.Drawing.Image)(resources.GetObject("atImageButton1.ImageNormal")));
            this.atImageButton1.Location = new System.Drawing.Point(707, 340);
            this.atImageButton1.Name = "atImageButton1";
            this.atImageButton1.Size = new System.Drawing.Size(67, 65);
            this.atImageButton1.TabIndex = 101;
            this.atImageButton1.ToolTipText = null;
            this.atImageButton1.unselected = false;
            this.atImageButton1.Click += new System.EventHandler(this.atImageButton1_Click);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label6.Location = new System.Drawing.Point(700, 107);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(269, 19);
            this.label6.TabIndex = 100;
            this.label6.Text = "בחר מספר נפילות:";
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
            this.shadowPanel4.Controls.Add(this.tReductions);
            this.shadowPanel4.Location = new System.Drawing.Point(694, 126);
            this.shadowPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.shadowPanel4.Name = "shadowPanel4";
            this.shadowPanel4.Padding = new System.Windows.Forms.Padding(8, 0, 8, 18);
            this.shadowPanel4.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel4.ShadowMargin = new System.Windows.Forms.Padding(8, 0, 8, 18);
            this.shadowPanel4.Size = new System.Drawing.Size(284, 58);
            this.shadowPanel4.TabIndex = 99;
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
            // tReductions
            // 
            this.tReductions.AllowInteraction = true;
            this.tReductions.AllowSpCheck = false;
            this.tReductions.BackColor = System.Drawing.Color.Transparent;
            this.tReductions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tReductions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tReductions.Columns = 3;
            this.tReductions.ContourColor = System.Drawing.Color.Black;
            this.tReductions.Corner = 4;
            this.tReductions.Count = 3;
            this.tReductions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tReductions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tReductions.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tReductions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(107)))), ((int)(((byte)(167)))));
            this.tReductions.GridBackolor = System.Drawing.Color.White;
            this.tReductions.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.tReductions.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent50;
            this.tReductions.Location = new System.Drawing.Point(8, 0);
            this.tReductions.Margin = new System.Windows.Forms.Padding(0);
            this.tReductions.Name = "tReductions";
            this.tReductions.Padding = new System.Windows.Forms.Padding(25, 4, 55, 2);
            this.tReductions.Rows = 1;
            this.tReductions.ShowText = true;
            this.tReductions.Size = new System.Drawing.Size(268, 40);
            this.tReductions.Skip = 0;
            this.tReductions.Spacer = 7;
            this.tReductions.StartCount = 1;
            this.tReductions.Str = "";
            this.tReductions.TabIndex = 58;
            this.tReductions.ToggleMode = true;
            this.tReductions.SelectionChanged += new System.EventHandler(this.tReductions_SelectionChanged);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label5.Location = new System.Drawing.Point(700, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(269, 19);
            this.label5.TabIndex = 98;
            this.label5.Text = "בחר בסוג הטופס:";
            // 
            // shadowPanel5
            // 
            this.shadowPanel5.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel5.BorderColor = System.Drawing.Color.Transparent;
            this.shadowPanel5.BorderWidth = 1;
            this.shadowPanel5.Controls.Add(this.tGames);
            this.shadowPanel5.Location = new System.Drawing.Point(692, 50);
            this.shadowPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.shadowPanel5.Name = "shadowPanel5";
            this.shadowPanel5.Padding = new System.Windows.Forms.Padding(8, 0, 8, 5);
            this.shadowPanel5.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel5.ShadowMargin = new System.Windows.Forms.Padding(8, 0, 8, 5);
            this.shadowPanel5.Size = new System.Drawing.Size(284, 46);
            this.shadowPanel5.TabIndex = 97;
            // 
            // tGames
            // 
            this.tGames.AllowInteraction = true;
            this.tGames.AllowSpCheck = false;
            this.tGames.BackColor = System.Drawing.Color.Transparent;
            this.tGames.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tGames.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tGames.Columns = 6;
            this.tGames.ContourColor = System.Drawing.Color.Black;
            this.tGames.Corner = 4;
            this.tGames.Count = 6;
            this.tGames.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tGames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tGames.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tGames.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(107)))), ((int)(((byte)(167)))));
            this.tGames.GridBackolor = System.Drawing.Color.White;
            this.tGames.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.tGames.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent50;
            this.tGames.Location = new System.Drawing.Point(8, 0);
            this.tGames.Margin = new System.Windows.Forms.Padding(0);
            this.tGames.Name = "tGames";
            this.tGames.Padding = new System.Windows.Forms.Padding(10, 4, 10, 2);
            this.tGames.Rows = 1;
            this.tGames.ShowText = true;
            this.tGames.Size = new System.Drawing.Size(268, 41);
            this.tGames.Skip = 0;
            this.tGames.Spacer = 0;
            this.tGames.StartCount = 5;
            this.tGames.Str = "";
            this.tGames.TabIndex = 58;
            this.tGames.ToggleMode = true;
            this.tGames.SelectionChanged += new System.EventHandler(this.tGames_SelectionChanged);
            // 
            // lCheck
            // 
            this.lCheck.AutoSize = true;
            this.lCheck.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lCheck.ForeColor = System.Drawing.Color.White;
            this.lCheck.Location = new System.Drawing.Point(72, 178);
            this.lCheck.Name = "lCheck";
            this.lCheck.Size = new System.Drawing.Size(33, 12);
            this.lCheck.TabIndex = 93;
            this.lCheck.Text = "בדיקה";
            this.lCheck.Click += new System.EventHandler(this.bCheck_Click);
            // 
            // lClean
            // 
            this.lClean.AutoSize = true;
            this.lClean.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lClean.ForeColor = System.Drawing.Color.White;
            this.lClean.Location = new System.Drawing.Point(77, 100);
            this.lClean.Name = "lClean";
            this.lClean.Size = new System.Drawing.Size(23, 12);
            this.lClean.TabIndex = 91;
            this.lClean.Text = "נקה";
            this.lClean.Click += new System.EventHandler(this.bClean_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(338, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(274, 19);
            this.label7.TabIndex = 90;
            this.label7.Text = "בחר מספרים בטופס:";
            this.label7.Click += new System.EventHandler(this.bAuto_Click);
            // 
            // Label16
            // 
            this.Label16.BackColor = System.Drawing.Color.Transparent;
            this.Label16.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label16.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Label16.Font = new System.Drawing.Font("Miriam", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.Label16.ForeColor = System.Drawing.Color.Black;
            this.Label16.Location = new System.Drawing.Point(0, 461);
            this.Label16.Name = "Label16";
            this.Label16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label16.Size = new System.Drawing.Size(1022, 21);
            this.Label16.TabIndex = 89;
            this.Label16.Text = "©2005-2019   כל הזכויות שמורות ליוסי לוי.  050-0000000";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // tRows
            // 
            this.tRows.AcceptsReturn = true;
            this.tRows.BackColor = System.Drawing.SystemColors.Window;
            this.tRows.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tRows.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tRows.ForeColor = System.Drawing.Color.Black;
            this.tRows.Location = new System.Drawing.Point(427, 386);
            this.tRows.MaxLength = 0;
            this.tRows.Name = "tRows";
            this.tRows.ReadOnly = true;
            this.tRows.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tRows.Size = new System.Drawing.Size(91, 25);
            this.tRows.TabIndex = 76;
            this.tRows.TabStop = false;
            this.tRows.Text = "12";
            this.tRows.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tPricePerRow
            // 
            this.tPricePerRow.AcceptsReturn = true;
            this.tPricePerRow.BackColor = System.Drawing.SystemColors.Window;
            this.tPricePerRow.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tPricePerRow.Enabled = false;
            this.tPricePerRow.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tPricePerRow.ForeColor = System.Drawing.Color.Black;
            this.tPricePerRow.Location = new System.Drawing.Point(233, 355);
            this.tPricePerRow.MaxLength = 0;
            this.tPricePerRow.Name = "tPricePerRow";
            this.tPricePerRow.ReadOnly = true;
            this.tPricePerRow.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tPricePerRow.Size = new System.Drawing.Size(91, 25);
            this.tPricePerRow.TabIndex = 75;
            this.tPricePerRow.TabStop = false;
            this.tPricePerRow.Text = "";
            this.tPricePerRow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tPrice
            // 
            this.tPrice.AcceptsReturn = true;
            this.tPrice.BackColor = System.Drawing.SystemColors.Window;
            this.tPrice.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tPrice.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tPrice.ForeColor = System.Drawing.Color.Black;
            this.tPrice.Location = new System.Drawing.Point(233, 386);
            this.tPrice.MaxLength = 0;
            this.tPrice.Name = "tPrice";
            this.tPrice.ReadOnly = true;
            this.tPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tPrice.Size = new System.Drawing.Size(91, 25);
            this.tPrice.TabIndex = 74;
            this.tPrice.TabStop = false;
            this.tPrice.Text = "234.50";
            this.tPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.bClose.ImageHover = ((System.Drawing.Image)(resources.GetObject("bClose.ImageHover")));
            this.bClose.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bClose.ImageNormal")));
            this.bClose.Location = new System.Drawing.Point(995, 3);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(24, 24);
            this.bClose.TabIndex = 83;
            this.bClose.ToolTipText = "יציאה";
            this.bClose.unselected = false;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // llRows
            // 
            this.llRows.BackColor = System.Drawing.Color.Transparent;
            this.llRows.Cursor = System.Windows.Forms.Cursors.Default;
            this.llRows.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.llRows.ForeColor = System.Drawing.Color.White;
            this.llRows.Location = new System.Drawing.Point(527, 389);
            this.llRows.Name = "llRows";
            this.llRows.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.llRows.Size = new System.Drawing.Size(70, 17);
            this.llRows.TabIndex = 79;
            this.llRows.Text = "טורים ";
            this.llRows.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lPricePerRow
            // 
            this.lPricePerRow.BackColor = System.Drawing.Color.Transparent;
            this.lPricePerRow.Cursor = System.Windows.Forms.Cursors.Default;
            this.lPricePerRow.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lPricePerRow.ForeColor = System.Drawing.Color.White;
            this.lPricePerRow.Location = new System.Drawing.Point(330, 358);
            this.lPricePerRow.Name = "lPricePerRow";
            this.lPricePerRow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lPricePerRow.Size = new System.Drawing.Size(70, 17);
            this.lPricePerRow.TabIndex = 78;
            this.lPricePerRow.Text = "מחיר לטור";
            this.lPricePerRow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lPricePerRow.UseMnemonic = false;
            // 
            // lPrice
            // 
            this.lPrice.BackColor = System.Drawing.Color.Transparent;
            this.lPrice.Cursor = System.Windows.Forms.Cursors.Default;
            this.lPrice.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lPrice.ForeColor = System.Drawing.Color.White;
            this.lPrice.Location = new System.Drawing.Point(330, 389);
            this.lPrice.Name = "lPrice";
            this.lPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lPrice.Size = new System.Drawing.Size(70, 17);
            this.lPrice.TabIndex = 77;
            this.lPrice.Text = "מחיר";
            this.lPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(709, 408);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 25);
            this.label10.TabIndex = 102;
            this.label10.Text = "הדפס";
            this.label10.Click += new System.EventHandler(this.atImageButton1_Click);
            // 
            // shadowPanel1
            // 
            this.shadowPanel1.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.shadowPanel1.BorderWidth = 3;
            this.shadowPanel1.Controls.Add(this.lWarn);
            this.shadowPanel1.Controls.Add(this.tSelections);
            this.shadowPanel1.Location = new System.Drawing.Point(118, 50);
            this.shadowPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.shadowPanel1.Name = "shadowPanel1";
            this.shadowPanel1.Padding = new System.Windows.Forms.Padding(8, 0, 2, 18);
            this.shadowPanel1.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel1.ShadowMargin = new System.Windows.Forms.Padding(8, 0, 2, 18);
            this.shadowPanel1.Size = new System.Drawing.Size(418, 175);
            this.shadowPanel1.TabIndex = 86;
            // 
            // lWarn
            // 
            this.lWarn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lWarn.BackColor = System.Drawing.Color.MistyRose;
            this.lWarn.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lWarn.ForeColor = System.Drawing.Color.Red;
            this.lWarn.Location = new System.Drawing.Point(10, 145);
            this.lWarn.Name = "lWarn";
            this.lWarn.Size = new System.Drawing.Size(405, 16);
            this.lWarn.TabIndex = 101;
            this.lWarn.Text = "Warning";
            this.lWarn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lWarn.Visible = false;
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
            this.tSelections.Count = 37;
            this.tSelections.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tSelections.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tSelections.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tSelections.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(107)))), ((int)(((byte)(167)))));
            this.tSelections.GridBackolor = System.Drawing.Color.White;
            this.tSelections.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(224)))), ((int)(((byte)(216)))));
            this.tSelections.HatchStyle = System.Drawing.Drawing2D.HatchStyle.Percent50;
            this.tSelections.Location = new System.Drawing.Point(8, 0);
            this.tSelections.Margin = new System.Windows.Forms.Padding(5);
            this.tSelections.Name = "tSelections";
            this.tSelections.Padding = new System.Windows.Forms.Padding(4, 5, 4, 15);
            this.tSelections.Rows = 4;
            this.tSelections.ShowText = true;
            this.tSelections.Size = new System.Drawing.Size(408, 157);
            this.tSelections.Skip = 3;
            this.tSelections.Spacer = 1;
            this.tSelections.StartCount = 1;
            this.tSelections.Str = "";
            this.tSelections.TabIndex = 58;
            this.tSelections.ToggleMode = false;
            this.tSelections.SelectionChanged += new System.EventHandler(this.tSelections_SelectionChanged);
            // 
            // frmLotto
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 484);
            this.Controls.Add(this.shadowPanel3);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "frmLotto";
            this.ShowIcon = true;
            this.ShowInTaskbar = true;
            this.Text = "לוטו";
            this.Load += new System.EventHandler(this.frmLotto_Load);
            this.shadowPanel3.ResumeLayout(false);
            this.shadowPanel3.PerformLayout();
            this.shadowPanel8.ResumeLayout(false);
            this.shadowPanel8.PerformLayout();
            this.pDouble.ResumeLayout(false);
            this.shadowPanel7.ResumeLayout(false);
            this.shadowPanel6.ResumeLayout(false);
            this.shadowPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.shadowPanel4.ResumeLayout(false);
            this.shadowPanel5.ResumeLayout(false);
            this.shadowPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public class Reduct
        {
            public byte[] numbers;
        }
    }
}
