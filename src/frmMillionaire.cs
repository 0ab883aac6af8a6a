/*
 * Lets the user pick numbers on a 33-button grid, where some can be marked as fixed, choose one of
 * four form sizes and one of three reduction levels, and see the resulting forms, rows and price.
 * A change on any of the three grids goes through tSelections_Changed, which rebuilds the
 * selection summary, enforces the fixed-number limit and then calls Calculate. Calculate turns the
 * grid state into a per-number code array, asks MillionaireData for form counts at all three
 * reduction levels, and scales them by a per-size row factor and the price from frmSettings. The
 * preview and send handlers first call Calculate with Send 0 to get the form count, then call it
 * again with Send 1 to list forms, or with Send 2 and a chosen range to open the send dialog.
 */
using RalnoTia.Controls;
using RalnoTia.Modules;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using static RalnoTia.Controls.winnerTable;

namespace RalnoTia
{
    public class frmMillionaire : atForm
    {
        public static byte[] MillionaireMatrix = new byte[34];
        public static byte ReductionTeko = 0;
        public static byte NumInTofesTeko = 0;
        public static bool SendTekoflag = false;
        public static short intFlagDraw0 = 0;
        public static short intFlagDraw1 = 0;
        public static int[,] MillionaireStatus = new int[14, 6];
        public static int[] MillionaireNum = new int[36];
        public static short intMillionaireTab = 0;
        public static float sngPrice = 0.1f;
        public static short intQtyRecLT = 0;

        /// <summary>
        /// Created in the constructor and used by Calculate for both counting (Count) and building
        /// the actual forms (PrepareForms).
        /// </summary>
        MillionaireData data;

        private IContainer components;
        public ToolTip ToolTip1;
        public OpenFileDialog CommonDialog1Open;
        public SaveFileDialog CommonDialog1Save;
        public FontDialog CommonDialog1Font;
        public ColorDialog CommonDialog1Color;
        public PrintDialog CommonDialog1Print;
        private PictureBox pictureBox1;
        private ShadowPanel shadowPanel2;
        public TextBox tRows;
        public TextBox tPricePerRow;
        public TextBox tPrice;
        private atImageButton bClose;
        private ShadowPanel shadowPanel1;
        protected internal winnerTable tSelections;
        public Label Label13;
        public Label Label14;
        public Label Label12;
        private Label label4;
        private Label label2;
        private Label label1;
        private Label lSelectedNumbers;
        private ShadowPanel shadowPanel3;
        private Label label5;
        private Label label6;
        private ShadowPanel shadowPanel4;
        protected internal winnerTable tReductions;
        protected internal winnerTable tGames;
        private atImageButton bCustomer;
        private atImageButton bClean;
        private Label lWarn;
        private atImageButton atImageButton1;
        private Label label7;
        public TextBox tCustomer;
        public TextBox tForms;
        public Label label8;
        private Label lN3;
        private Label lN2;
        private Label lN1;
        private Label lRows;
        public Label label9;
        private Label label10;
        private atImageButton bShow;
        private Label label11;
        private Label label3;
        private atImageButton bMinimize;

        public frmMillionaire()
        {
            InitializeComponent();
            data = new MillionaireData();
        }

        private void frmMillionaire_Load(object sender, EventArgs e)
        {
            // Resets the grids to their defaults, which are the second form-size button and the
            // first reduction button.
            CleanData();
            // Clean raises no SelectionChanged on an empty grid, so the display is filled here.
            tSelections_Changed(null, null);
            bClean.UnFocus();
        }

        /// <summary>
        /// Clears checked, fixed and hover marks from the number grid and selects tGames button 1
        /// and tReductions button 0, which Calculate maps to games 7 and reduction 1. The per-row
        /// price is formatted as currency with the he-IL culture, independent of the current UI
        /// culture.
        /// </summary>
        public void CleanData()
        {
            tSelections.Clean(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked | winnerTable.ButtonState.Hovered);
            tGames.SetButtonState(0, winnerTable.ButtonState.None);
            tGames.SetButtonState(1, winnerTable.ButtonState.Checked);
            tGames.SetButtonState(2, winnerTable.ButtonState.None);
            tGames.SetButtonState(3, winnerTable.ButtonState.None);

            tReductions.SetButtonState(0, winnerTable.ButtonState.Checked);
            tReductions.SetButtonState(1, winnerTable.ButtonState.None);
            tReductions.SetButtonState(2, winnerTable.ButtonState.None);

            tPricePerRow.Text = frmSettings.TotoPrice.ToString("C", new CultureInfo("he-IL"));
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared by all three grids: tReductions and tGames forward to it, so a form-size change
        /// also re-checks the fixed-number limit before recalculating.
        /// </summary>
        private void tSelections_Changed(object sender, EventArgs e)
        {
            string waringMsg = ""; 
            string spMsg = "";
            string notSpMsg = "";
            int spCount = 0;
            int notSpCount = 0;

            int maxSp = 0;
            // Uses the same button-to-size mapping as Calculate: buttons 3, 2 and 0 give 9, 8 and
            // 6, anything else gives 7. Subtracting 4 gives the allowed fixed count, for example 7
            // allows 3 and 9 allows 5.
            if (tGames.Checked(3)) maxSp = 9; else if (tGames.Checked(2)) maxSp = 8; else if (tGames.Checked(0)) maxSp = 6; else maxSp = 7;
            maxSp -= 4;

            ButtonSelection[] sendToPreBtns = tSelections.Buttons();
            int index = 0;
            foreach (var item in sendToPreBtns)
            {
                // Buttons are scanned in grid order, so the first maxSp fixed buttons keep their
                // status. Any later fixed button is turned into a plain checked button and counted
                // with the regular numbers. For example, with maxSp 3 and four fixed buttons, the
                // fourth becomes plain and the warning is set.
                if (item.SpChecked)
                {
                    if (spCount < maxSp)
                    {
                        spMsg += item.num.ToString(CultureInfo.InvariantCulture) + ", ";
                        spCount++;
                    }
                    else
                    {
                        waringMsg = $" ניתן לבחור רק עד {maxSp.ToString(CultureInfo.InvariantCulture)} מספרים קבועים";
                        tSelections.SetButtonChecked(index);
                        notSpMsg += item.num.ToString(CultureInfo.InvariantCulture) + ", ";
                        notSpCount++;
                    }
                }
                else if (item.AnyChecked)
                {
                    notSpMsg += item.num.ToString(CultureInfo.InvariantCulture) + ", ";
                    notSpCount++;
                }
                index++;
            }

            if (notSpMsg.Length > 0)
            {
                // The Substring drops the trailing ", " separator, and the prefix switches to the
                // singular form when exactly one number was collected.
                notSpMsg = (notSpCount == 1 ? "מספר נבחר: " : notSpCount.ToString(CultureInfo.InvariantCulture) + " מספרים נבחרו: ") + notSpMsg.Substring(0, notSpMsg.Length - 2) + ".";
            }
            if (spMsg.Length > 0)
            {
                spMsg = (spCount == 1 ? "מספר קבוע נבחר: " : spCount.ToString(CultureInfo.InvariantCulture) + " מספרים קבועים נבחרו: ") + spMsg.Substring(0, spMsg.Length - 2) + ".";
            }

            if (notSpCount + spCount == 0)
            {
                lSelectedNumbers.Text = "לא נבחרו מספרים...";
            }
            else
            {
                // The regular numbers come first and the fixed numbers second; if only fixed
                // numbers exist, the first line is empty.
                lSelectedNumbers.Text = notSpMsg + Environment.NewLine + spMsg;
            }

            // The warning is visible only when this pass demoted at least one fixed button, so it
            // disappears on the next change that stays within the limit.
            lWarn.Visible = waringMsg.Length > 0;
            lWarn.Text = waringMsg;

            Calculate();
        }

        private void atImageButton1_Click(object sender, EventArgs e)
        {
            CleanData();
        }

        /// <summary>
        /// With Send 0 it only refreshes the display. It returns the form count at the selected
        /// reduction, or 0 when fewer than five numbers are selected or the count is not positive.
        /// Send 1 previews the forms and Send 2 sends them; from and until are passed unchanged to
        /// PrepareForms.
        /// </summary>
        public int Calculate(int Send = 0, int from = 0, int until = 0)
        {
            int rv = 0;
            byte[] numIn = new byte[33];
            int nucl = 0;
            int spc = 0;


            for (int i = 0; i < 33; i++)
            {
                ButtonSelection b = tSelections.Button(i);
                if (b != null)
                {
                    // Per-number code: 4 for fixed, 1 for plain checked, 0 otherwise. A null
                    // button leaves its slot at 0, and index i always matches button i.
                    numIn[i] = (byte)(b.SpChecked ? 4 : (b.Checked ? 1 : 0));
                    if (numIn[i] == 1) nucl++;
                    if (numIn[i] == 4) spc++;
                }
            }
            

            // Reduction 1 to 3 comes from tReductions buttons 0 to 2; when no button is checked
            // the result falls back to 1.
            byte reduction = (byte)(tReductions.Checked(2) ? 3 : (tReductions.Checked(1) ? 2 : 1));
            byte games = (byte)(tGames.Checked(3) ? 9 : (tGames.Checked(2) ? 8 : (tGames.Checked(0) ? 6 : 7)));

            int[] pr = new int[3];

            // Below five selected numbers, pr stays all zero, so the row, price and form fields
            // show "-" and lRows is hidden.
            if ((nucl + spc) >=5)
            {
                pr[0] = data.Count(nucl, spc, 1, games);
                pr[1] = data.Count(nucl, spc, 2, games);
                pr[2] = data.Count(nucl, spc, 3, games);
                if (pr[reduction - 1] > 0)
                {
                    rv = pr[reduction - 1];
                }
            }

            // Converts a form count into a row count. Only games 6 to 9 reach this switch from the
            // mapping above, for example 6 gives 27 and 8 gives 8.
            int rowFactor;
            switch (games)
            {
                case 5: rowFactor = 378; break;
                case 6: rowFactor = 27; break;
                case 7: rowFactor = 1; break;
                case 8: rowFactor = 8; break;
                case 9: rowFactor = 36; break;
                case 10: rowFactor = 120; break;
                case 11: rowFactor = 330; break;
                default: rowFactor = 1; break;
            }

            // Example: games 6 with 4 forms at the chosen reduction gives 4 × 27 = 108 rows, and
            // the price is 108 times TotoPrice.
            int prr = pr[reduction - 1];
            tRows.Text = prr <= 0 ? "-" : (prr * rowFactor).ToString(CultureInfo.InvariantCulture);

            // The float total is used only for the counter increment in the Send 2 branch.
            float sum = prr * rowFactor * frmSettings.TotoPrice;
            tPrice.Text = prr <= 0 ? "-" : (prr * rowFactor * frmSettings.TotoPrice).ToString("C", new CultureInfo("he-IL"));
            tForms.Text = prr <= 0 ? "-" : (rv).ToString(CultureInfo.InvariantCulture);

            lN1.Text = pr[0] > 0 ? (pr[0] * rowFactor).ToString(CultureInfo.InvariantCulture) : "";
            lN2.Text = pr[1] > 0 ? (pr[1] * rowFactor).ToString(CultureInfo.InvariantCulture) : "";
            lN3.Text = pr[2] > 0 ? (pr[2] * rowFactor).ToString(CultureInfo.InvariantCulture) : "";

            lRows.Visible = pr[0] > 0 || pr[1] > 0 || pr[2] > 0;


            if (Send > 0 && prr > 0)
            {

                GetCardId(tCustomer.Visible ? tCustomer.Text : "");
                // Each returned int array is one form; the preview joins its values with " - ".
                List<int[]> toSend = data.PrepareForms(numIn, reduction, from, until, games);

                if (Send == 1)
                {
                    string str = "";
                    int num = 0;
                    int j = 0;
                    int prv = 1;
                    // Forms are shown ten per message box, and the title shows the first index,
                    // the last index and the total. For example, 23 forms give boxes for 1 to 10
                    // and 11 to 20, then the remainder block shows 21 to 23.
                    foreach (var item in toSend)
                    {
                        str += string.Join(" - ", item) + Environment.NewLine;
                        num++;
                        j++;
                        if (num >= 10)
                        {
                            Program.MessageBoxShowNoTrace(str, $"תצוגת טפסים {prv} --> {j} / {toSend.Count}", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                            str = "";
                            prv += num;
                            num = 0;
                        }
                    }
                    if (num > 0)
                    {
                        Program.MessageBoxShowNoTrace(str, $"תצוגת טפסים {prv} --> {j} / {toSend.Count}", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    }
                }
                else if (Send == 2)
                {
                    try
                    {
                        // The counter is incremented before the dialog opens. Any exception from
                        // either call is caught and ignored, so this form stays open.
                        PelsaNo.Plug.incrementAppCounter(2, sum);

                        frmSendMillionaireForms frm = new frmSendMillionaireForms(toSend, games);
                        frm.ShowDialog();
                    }
                    catch
                    {
                    }
                }

            }
            return rv;
        }

        private void tReductions_SelectionChanged(object sender, EventArgs e)
        {
            tSelections_Changed(sender, e);
        }

        private void tGames_SelectionChanged(object sender, EventArgs e)
        {
            tSelections_Changed(sender, e);
        }

        private void bCustomer_Click(object sender, EventArgs e)
        {
            // The customer text is only read by Calculate while this field is visible.
            tCustomer.Visible = !tCustomer.Visible;
            if (tCustomer.Visible)
            {
                tCustomer.Focus();
            }
        }

        /// <summary>
        /// Returns 12 ints. Slot 0 becomes 1 when the trimmed id is longer than three characters,
        /// and the first eight characters then fill slots 1 to 8 as byte minus 48, which is the
        /// digit value for ASCII digits. For example, "12345" gives 1,1,2,3,4,5,0,0,0,0,0,0, and an
        /// id of three or fewer characters gives all zeros.
        /// </summary>
        public int[] GetCardId(string id)
        {
            int[] crdnum = new int[12];
            for (int i = 0; i < 12; i++)
            {
                crdnum[i] = 0;
            }

            id = id.Trim();
            int l = id.Length;
            if (l > 3)
            {
                crdnum[0] = 1;
                if (l > 8)
                {
                    id = id.Substring(0, 8);
                }
                byte[] bytes = Encoding.UTF8.GetBytes(id.ToCharArray());
                for (int i = 0; i < id.Length; i++)
                {
                    crdnum[i + 1] = bytes[i] - 48;
                }
            }
            return crdnum;
        }

        /// <summary>
        /// For games 7 the range dialog counts pages of ten forms, and for other sizes it counts
        /// single forms. Example: with 23 forms, max is 3; picking 2 to 3 gives 30, which is
        /// clamped to 23, so Calculate(2, 11, 23) is called.
        /// </summary>
        private void SendMillionaireForms(object sender, EventArgs e)
        {
            int forms = Calculate(Send: 0);
            if (forms > 0)
            {
                int games = (tGames.Checked(3) ? 9 : (tGames.Checked(2) ? 8 : (tGames.Checked(0) ? 6 : 7)));
                if (games == 7)
                {
                    int max = forms / 10;
                    if (forms % 10 > 0)
                    {
                        max++;
                    }

                    frmRange frm = new frmRange(1, max,1, null,null,null,null);
                    if (frm.ShowDialog() ==  DialogResult.OK)
                    {
                        max = frm.Until * 10;
                        if (max > forms )
                        {
                            max = forms;
                        }

                        Calculate(2, ((frm.From -1) * 10) +1, max);
                    }
                }
                else
                {
                    frmRange frm = new frmRange(1, forms, 1, null, null, null, null);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Calculate(2, frm.From, frm.Until);

                    }

                }
            }
        }

        /// <summary>
        /// The first call refreshes the display and returns the count, so the preview runs only
        /// when there is at least one form; Send 1 then passes from and until as 0.
        /// </summary>
        private void bShow_Click(object sender, EventArgs e)
        {
            int forms = Calculate(Send: 0);
            if (forms > 0)
            {
                Calculate(Send: 1);
            }

        }

        private void bMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. tGames starts counting at 6 and tReductions at
        /// 1, while tSelections has 33 buttons and allows fixed marks. The caption labels under the
        /// clean, show, customer and send buttons reuse those buttons' click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMillionaire));
            ToolTip1 = new ToolTip(components);
            bClose = new atImageButton();
            CommonDialog1Open = new OpenFileDialog();
            CommonDialog1Save = new SaveFileDialog();
            CommonDialog1Font = new FontDialog();
            CommonDialog1Color = new ColorDialog();
            CommonDialog1Print = new PrintDialog();
            shadowPanel2 = new ShadowPanel();
            label11 = new Label();
            bShow = new atImageButton();
            pictureBox1 = new PictureBox();
            label9 = new Label();
            tForms = new TextBox();
            label8 = new Label();
            tCustomer = new TextBox();
            atImageButton1 = new atImageButton();
            label6 = new Label();
            shadowPanel4 = new ShadowPanel();
            lRows = new Label();
            lN3 = new Label();
            lN2 = new Label();
            lN1 = new Label();
            tReductions = new winnerTable();
            label5 = new Label();
            shadowPanel3 = new ShadowPanel();
            tGames = new winnerTable();
            lSelectedNumbers = new Label();
            label4 = new Label();
            bCustomer = new atImageButton();
            label2 = new Label();
            bClean = new atImageButton();
            label1 = new Label();
            tRows = new TextBox();
            tPricePerRow = new TextBox();
            tPrice = new TextBox();
            shadowPanel1 = new ShadowPanel();
            lWarn = new Label();
            tSelections = new winnerTable();
            Label13 = new Label();
            Label14 = new Label();
            Label12 = new Label();
            label7 = new Label();
            label10 = new Label();
            label3 = new Label();
            bMinimize = new atImageButton();
            shadowPanel2.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            shadowPanel4.SuspendLayout();
            shadowPanel3.SuspendLayout();
            shadowPanel1.SuspendLayout();
            SuspendLayout();
            // bClose
            bClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            bClose.BackColor = Color.Transparent;
            bClose.BorderColor = Color.White;
            bClose.ButtonDrawHoverBackGround = true;
            bClose.ButtonStyle = atImageButton.Style.Default;
            bClose.HighlightOnHoover = false;
            bClose.ImageHover = (Image)resources.GetObject("bClose.ImageHover");
            bClose.ImageNormal = (Image)resources.GetObject("bClose.ImageNormal");
            bClose.Location = new Point(971, 3);
            bClose.Name = "bClose";
            bClose.Size = new Size(48, 48);
            bClose.TabIndex = 83;
            ToolTip1.SetToolTip(bClose, "יציאה");
            bClose.ToolTipText = "יציאה";
            bClose.unselected = false;
            bClose.Click += new EventHandler(bClose_Click);
            // shadowPanel2
            shadowPanel2.BackColor = Color.Transparent;
            shadowPanel2.BorderColor = Color.Black;
            shadowPanel2.BorderStyle = BorderStyle.FixedSingle;
            shadowPanel2.BorderWidth = 1;
            shadowPanel2.Controls.Add(label3);
            shadowPanel2.Controls.Add(label11);
            shadowPanel2.Controls.Add(bMinimize);
            shadowPanel2.Controls.Add(bShow);
            shadowPanel2.Controls.Add(pictureBox1);
            shadowPanel2.Controls.Add(label9);
            shadowPanel2.Controls.Add(tForms);
            shadowPanel2.Controls.Add(label8);
            shadowPanel2.Controls.Add(tCustomer);
            shadowPanel2.Controls.Add(atImageButton1);
            shadowPanel2.Controls.Add(label6);
            shadowPanel2.Controls.Add(shadowPanel4);
            shadowPanel2.Controls.Add(label5);
            shadowPanel2.Controls.Add(shadowPanel3);
            shadowPanel2.Controls.Add(lSelectedNumbers);
            shadowPanel2.Controls.Add(label4);
            shadowPanel2.Controls.Add(bCustomer);
            shadowPanel2.Controls.Add(label2);
            shadowPanel2.Controls.Add(bClean);
            shadowPanel2.Controls.Add(label1);
            shadowPanel2.Controls.Add(tRows);
            shadowPanel2.Controls.Add(tPricePerRow);
            shadowPanel2.Controls.Add(tPrice);
            shadowPanel2.Controls.Add(bClose);
            shadowPanel2.Controls.Add(shadowPanel1);
            shadowPanel2.Controls.Add(Label13);
            shadowPanel2.Controls.Add(Label14);
            shadowPanel2.Controls.Add(Label12);
            shadowPanel2.Controls.Add(label7);
            shadowPanel2.Controls.Add(label10);
            shadowPanel2.Dock = DockStyle.Fill;
            shadowPanel2.Location = new Point(0, 0);
            shadowPanel2.Margin = new Padding(0);
            shadowPanel2.Name = "shadowPanel2";
            shadowPanel2.PanelColor = Color.Empty;
            shadowPanel2.ShadowMargin = new Padding(0);
            shadowPanel2.Size = new Size(1024, 566);
            shadowPanel2.TabIndex = 67;
            // label11
            label11.AutoSize = true;
            label11.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 177);
            label11.ForeColor = Color.Black;
            label11.Location = new Point(975, 48);
            label11.Name = "label11";
            label11.Size = new Size(40, 15);
            label11.TabIndex = 109;
            label11.Text = "יציאה";
            // bShow
            bShow.BackColor = Color.Transparent;
            bShow.BorderColor = Color.White;
            bShow.ButtonDrawHoverBackGround = false;
            bShow.ButtonStyle = atImageButton.Style.Default;
            bShow.HighlightOnHoover = false;
            bShow.ImageNormal = (Image)resources.GetObject("bShow.ImageNormal");
            bShow.Location = new Point(628, 304);
            bShow.Name = "bShow";
            bShow.Size = new Size(36, 36);
            bShow.TabIndex = 107;
            bShow.ToolTipText = null;
            bShow.unselected = false;
            bShow.Click += new EventHandler(bShow_Click);
            // pictureBox1
            pictureBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(11, 505);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(171, 48);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 60;
            pictureBox1.TabStop = false;
            // label9
            label9.BackColor = Color.Transparent;
            label9.Cursor = Cursors.Default;
            label9.Dock = DockStyle.Bottom;
            label9.Font = new Font("Segoe UI", 12F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 177);
            label9.ForeColor = Color.Black;
            label9.Location = new Point(0, 543);
            label9.Name = "label9";
            label9.RightToLeft = RightToLeft.No;
            label9.Size = new Size(1022, 21);
            label9.TabIndex = 106;
            label9.Text = "©2005-2019   כל הזכויות שמורות ליוסי לוי.  050-0000000";
            label9.TextAlign = ContentAlignment.BottomCenter;
            // tForms
            tForms.AcceptsReturn = true;
            tForms.BackColor = SystemColors.Window;
            tForms.Cursor = Cursors.IBeam;
            tForms.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 177);
            tForms.ForeColor = Color.Black;
            tForms.Location = new Point(692, 304);
            tForms.MaxLength = 0;
            tForms.Name = "tForms";
            tForms.ReadOnly = true;
            tForms.RightToLeft = RightToLeft.No;
            tForms.Size = new Size(91, 25);
            tForms.TabIndex = 104;
            tForms.TabStop = false;
            tForms.Text = "12";
            tForms.TextAlign = HorizontalAlignment.Right;
            // label8
            label8.BackColor = Color.Transparent;
            label8.Cursor = Cursors.Default;
            label8.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 177);
            label8.ForeColor = Color.White;
            label8.Location = new Point(787, 308);
            label8.Name = "label8";
            label8.RightToLeft = RightToLeft.Yes;
            label8.Size = new Size(84, 17);
            label8.TabIndex = 105;
            label8.Text = "טפסים";
            label8.TextAlign = ContentAlignment.MiddleLeft;
            // tCustomer
            tCustomer.AcceptsReturn = true;
            tCustomer.BackColor = SystemColors.Window;
            tCustomer.Cursor = Cursors.IBeam;
            tCustomer.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 177);
            tCustomer.ForeColor = Color.Black;
            tCustomer.Location = new Point(692, 242);
            tCustomer.MaxLength = 0;
            tCustomer.Name = "tCustomer";
            tCustomer.RightToLeft = RightToLeft.Yes;
            tCustomer.Size = new Size(182, 25);
            tCustomer.TabIndex = 103;
            tCustomer.TabStop = false;
            tCustomer.TextAlign = HorizontalAlignment.Right;
            tCustomer.Visible = false;
            // atImageButton1
            atImageButton1.BackColor = Color.Transparent;
            atImageButton1.BorderColor = Color.White;
            atImageButton1.ButtonDrawHoverBackGround = false;
            atImageButton1.ButtonStyle = atImageButton.Style.Default;
            atImageButton1.HighlightOnHoover = false;
            atImageButton1.ImageNormal = (Image)resources.GetObject("atImageButton1.ImageNormal");
            atImageButton1.Location = new Point(613, 376);
            atImageButton1.Name = "atImageButton1";
            atImageButton1.Size = new Size(67, 65);
            atImageButton1.TabIndex = 101;
            atImageButton1.ToolTipText = null;
            atImageButton1.unselected = false;
            atImageButton1.Click += new EventHandler(SendMillionaireForms);
            // label6
            label6.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 177);
            label6.Location = new Point(612, 130);
            label6.Name = "label6";
            label6.Size = new Size(269, 19);
            label6.TabIndex = 100;
            label6.Text = "בחר מספר נפילות:";
            // shadowPanel4
            shadowPanel4.BackColor = Color.Transparent;
            shadowPanel4.BorderColor = Color.Transparent;
            shadowPanel4.BorderWidth = 1;
            shadowPanel4.Controls.Add(lRows);
            shadowPanel4.Controls.Add(lN3);
            shadowPanel4.Controls.Add(lN2);
            shadowPanel4.Controls.Add(lN1);
            shadowPanel4.Controls.Add(tReductions);
            shadowPanel4.Location = new Point(614, 149);
            shadowPanel4.Margin = new Padding(0);
            shadowPanel4.Name = "shadowPanel4";
            shadowPanel4.Padding = new Padding(8, 0, 8, 18);
            shadowPanel4.PanelColor = Color.Empty;
            shadowPanel4.ShadowMargin = new Padding(8, 0, 8, 18);
            shadowPanel4.Size = new Size(274, 59);
            shadowPanel4.TabIndex = 99;
            // lRows
            lRows.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 177);
            lRows.Location = new Point(220, 43);
            lRows.Name = "lRows";
            lRows.Size = new Size(51, 19);
            lRows.TabIndex = 109;
            lRows.Text = "טורים:";
            lRows.TextAlign = ContentAlignment.MiddleCenter;
            // lN3
            lN3.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 177);
            lN3.Location = new Point(165, 43);
            lN3.Name = "lN3";
            lN3.Size = new Size(46, 19);
            lN3.TabIndex = 108;
            lN3.Text = "-";
            lN3.TextAlign = ContentAlignment.MiddleCenter;
            // lN2
            lN2.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 177);
            lN2.Location = new Point(115, 43);
            lN2.Name = "lN2";
            lN2.Size = new Size(46, 19);
            lN2.TabIndex = 107;
            lN2.Text = "-";
            lN2.TextAlign = ContentAlignment.MiddleCenter;
            // lN1
            lN1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 177);
            lN1.Location = new Point(66, 43);
            lN1.Name = "lN1";
            lN1.Size = new Size(46, 19);
            lN1.TabIndex = 106;
            lN1.Text = "-";
            lN1.TextAlign = ContentAlignment.MiddleCenter;
            // tReductions
            tReductions.AllowSpCheck = false;
            tReductions.BackColor = Color.Transparent;
            tReductions.BackgroundImageLayout = ImageLayout.Stretch;
            tReductions.BorderStyle = BorderStyle.FixedSingle;
            tReductions.Columns = 3;
            tReductions.ContourColor = Color.Black;
            tReductions.Corner = 4;
            tReductions.Count = 3;
            tReductions.Cursor = Cursors.Hand;
            tReductions.Dock = DockStyle.Fill;
            tReductions.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, 177);
            tReductions.ForeColor = Color.FromArgb(237, 107, 167);
            tReductions.GridBackolor = Color.White;
            tReductions.GridColor = Color.FromArgb(248, 224, 216);
            tReductions.HatchStyle = HatchStyle.Percent50;
            tReductions.Location = new Point(8, 0);
            tReductions.Margin = new Padding(0);
            tReductions.Name = "tReductions";
            tReductions.Padding = new Padding(55, 8, 55, 4);
            tReductions.Rows = 1;
            tReductions.ShowText = true;
            tReductions.Size = new Size(258, 41);
            tReductions.Skip = 0;
            tReductions.Spacer = 5;
            tReductions.StartCount = 1;
            tReductions.Str = "";
            tReductions.TabIndex = 58;
            tReductions.ToggleMode = true;
            tReductions.SelectionChanged += new EventHandler(tReductions_SelectionChanged);
            // label5
            label5.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 177);
            label5.Location = new Point(612, 35);
            label5.Name = "label5";
            label5.Size = new Size(269, 19);
            label5.TabIndex = 98;
            label5.Text = "בחר מספר סימונים בטופס:";
            // shadowPanel3
            shadowPanel3.BackColor = Color.Transparent;
            shadowPanel3.BorderColor = Color.Transparent;
            shadowPanel3.BorderWidth = 1;
            shadowPanel3.Controls.Add(tGames);
            shadowPanel3.Location = new Point(612, 54);
            shadowPanel3.Margin = new Padding(0);
            shadowPanel3.Name = "shadowPanel3";
            shadowPanel3.Padding = new Padding(8, 0, 8, 18);
            shadowPanel3.PanelColor = Color.Empty;
            shadowPanel3.ShadowMargin = new Padding(8, 0, 8, 18);
            shadowPanel3.Size = new Size(274, 60);
            shadowPanel3.TabIndex = 97;
            // tGames
            tGames.AllowSpCheck = false;
            tGames.BackColor = Color.Transparent;
            tGames.BackgroundImageLayout = ImageLayout.Stretch;
            tGames.BorderStyle = BorderStyle.FixedSingle;
            tGames.Columns = 4;
            tGames.ContourColor = Color.Black;
            tGames.Corner = 4;
            tGames.Count = 4;
            tGames.Cursor = Cursors.Hand;
            tGames.Dock = DockStyle.Fill;
            tGames.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, 177);
            tGames.ForeColor = Color.FromArgb(237, 107, 167);
            tGames.GridBackolor = Color.White;
            tGames.GridColor = Color.FromArgb(248, 224, 216);
            tGames.HatchStyle = HatchStyle.Percent50;
            tGames.Location = new Point(8, 0);
            tGames.Margin = new Padding(0);
            tGames.Name = "tGames";
            tGames.Padding = new Padding(58, 8, 58, 4);
            tGames.Rows = 1;
            tGames.ShowText = true;
            tGames.Size = new Size(258, 42);
            tGames.Skip = 0;
            tGames.Spacer = 0;
            tGames.StartCount = 6;
            tGames.Str = "";
            tGames.TabIndex = 58;
            tGames.ToggleMode = true;
            tGames.SelectionChanged += new EventHandler(tGames_SelectionChanged);
            // lSelectedNumbers
            lSelectedNumbers.Font = new Font("Segoe UI", 10F, FontStyle.Regular, GraphicsUnit.Point, 177);
            lSelectedNumbers.Location = new Point(116, 387);
            lSelectedNumbers.Name = "lSelectedNumbers";
            lSelectedNumbers.Size = new Size(268, 107);
            lSelectedNumbers.TabIndex = 96;
            lSelectedNumbers.Text = "לא נבחרו מספרים...";
            // label4
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 177);
            label4.Location = new Point(605, 271);
            label4.Name = "label4";
            label4.Size = new Size(82, 13);
            label4.TabIndex = 95;
            label4.Text = "לקוחות קבועים";
            label4.Click += new EventHandler(bCustomer_Click);
            // bCustomer
            bCustomer.BackColor = Color.Transparent;
            bCustomer.BorderColor = Color.White;
            bCustomer.ButtonDrawHoverBackGround = false;
            bCustomer.ButtonStyle = atImageButton.Style.Default;
            bCustomer.HighlightOnHoover = false;
            bCustomer.ImageNormal = (Image)resources.GetObject("bCustomer.ImageNormal");
            bCustomer.Location = new Point(622, 220);
            bCustomer.Name = "bCustomer";
            bCustomer.Size = new Size(48, 48);
            bCustomer.TabIndex = 94;
            bCustomer.ToolTipText = null;
            bCustomer.unselected = false;
            bCustomer.Click += new EventHandler(bCustomer_Click);
            // label2
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 177);
            label2.Location = new Point(138, 363);
            label2.Name = "label2";
            label2.Size = new Size(28, 13);
            label2.TabIndex = 91;
            label2.Text = "נקה";
            label2.Click += new EventHandler(atImageButton1_Click);
            // bClean
            bClean.BackColor = Color.Transparent;
            bClean.BorderColor = Color.White;
            bClean.ButtonDrawHoverBackGround = false;
            bClean.ButtonStyle = atImageButton.Style.Default;
            bClean.HighlightOnHoover = false;
            bClean.ImageHover = (Image)resources.GetObject("bClean.ImageHover");
            bClean.ImageNormal = (Image)resources.GetObject("bClean.ImageNormal");
            bClean.Location = new Point(126, 312);
            bClean.Name = "bClean";
            bClean.Size = new Size(48, 48);
            bClean.TabIndex = 59;
            bClean.ToolTipText = null;
            bClean.unselected = false;
            bClean.Click += new EventHandler(atImageButton1_Click);
            // label1
            label1.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, 177);
            label1.Location = new Point(110, 35);
            label1.Name = "label1";
            label1.Size = new Size(274, 19);
            label1.TabIndex = 90;
            label1.Text = "בחר מספרים בטופס:";
            // tRows
            tRows.AcceptsReturn = true;
            tRows.BackColor = SystemColors.Window;
            tRows.Cursor = Cursors.IBeam;
            tRows.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 177);
            tRows.ForeColor = Color.Black;
            tRows.Location = new Point(692, 342);
            tRows.MaxLength = 0;
            tRows.Name = "tRows";
            tRows.ReadOnly = true;
            tRows.RightToLeft = RightToLeft.No;
            tRows.Size = new Size(91, 25);
            tRows.TabIndex = 76;
            tRows.TabStop = false;
            tRows.Text = "12";
            tRows.TextAlign = HorizontalAlignment.Right;
            // tPricePerRow
            tPricePerRow.AcceptsReturn = true;
            tPricePerRow.BackColor = SystemColors.Window;
            tPricePerRow.Cursor = Cursors.IBeam;
            tPricePerRow.Enabled = false;
            tPricePerRow.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 177);
            tPricePerRow.ForeColor = Color.Black;
            tPricePerRow.Location = new Point(692, 380);
            tPricePerRow.MaxLength = 0;
            tPricePerRow.Name = "tPricePerRow";
            tPricePerRow.ReadOnly = true;
            tPricePerRow.RightToLeft = RightToLeft.No;
            tPricePerRow.Size = new Size(91, 25);
            tPricePerRow.TabIndex = 75;
            tPricePerRow.TabStop = false;
            tPricePerRow.Text = "3.2";
            tPricePerRow.TextAlign = HorizontalAlignment.Right;
            // tPrice
            tPrice.AcceptsReturn = true;
            tPrice.BackColor = SystemColors.Window;
            tPrice.Cursor = Cursors.IBeam;
            tPrice.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 177);
            tPrice.ForeColor = Color.Black;
            tPrice.Location = new Point(692, 418);
            tPrice.MaxLength = 0;
            tPrice.Name = "tPrice";
            tPrice.ReadOnly = true;
            tPrice.RightToLeft = RightToLeft.No;
            tPrice.Size = new Size(91, 25);
            tPrice.TabIndex = 74;
            tPrice.TabStop = false;
            tPrice.Text = "234.50";
            tPrice.TextAlign = HorizontalAlignment.Right;
            // shadowPanel1
            shadowPanel1.BackColor = Color.Transparent;
            shadowPanel1.BorderColor = Color.Transparent;
            shadowPanel1.BorderWidth = 3;
            shadowPanel1.Controls.Add(lWarn);
            shadowPanel1.Controls.Add(tSelections);
            shadowPanel1.Location = new Point(110, 54);
            shadowPanel1.Margin = new Padding(0);
            shadowPanel1.Name = "shadowPanel1";
            shadowPanel1.Padding = new Padding(8, 0, 8, 18);
            shadowPanel1.PanelColor = Color.Empty;
            shadowPanel1.ShadowMargin = new Padding(8, 0, 8, 18);
            shadowPanel1.Size = new Size(280, 264);
            shadowPanel1.TabIndex = 82;
            // lWarn
            lWarn.BackColor = Color.MistyRose;
            lWarn.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 177);
            lWarn.ForeColor = Color.Red;
            lWarn.Location = new Point(12, 227);
            lWarn.Name = "lWarn";
            lWarn.Size = new Size(252, 16);
            lWarn.TabIndex = 101;
            lWarn.Text = "Warning";
            lWarn.TextAlign = ContentAlignment.TopCenter;
            // tSelections
            tSelections.AllowSpCheck = true;
            tSelections.BackColor = Color.Transparent;
            tSelections.BackgroundImageLayout = ImageLayout.Stretch;
            tSelections.BorderStyle = BorderStyle.FixedSingle;
            tSelections.Columns = 6;
            tSelections.ContourColor = Color.Black;
            tSelections.Corner = 4;
            tSelections.Count = 33;
            tSelections.Cursor = Cursors.Hand;
            tSelections.Dock = DockStyle.Fill;
            tSelections.Font = new Font("Arial", 10F, FontStyle.Bold, GraphicsUnit.Point, 177);
            tSelections.ForeColor = Color.FromArgb(237, 107, 167);
            tSelections.GridBackolor = Color.White;
            tSelections.GridColor = Color.FromArgb(248, 224, 216);
            tSelections.HatchStyle = HatchStyle.Percent50;
            tSelections.Location = new Point(8, 0);
            tSelections.Margin = new Padding(10);
            tSelections.Name = "tSelections";
            tSelections.Padding = new Padding(15, 10, 15, 20);
            tSelections.Rows = 6;
            tSelections.ShowText = true;
            tSelections.Size = new Size(264, 246);
            tSelections.Skip = 0;
            tSelections.Spacer = 1;
            tSelections.StartCount = 1;
            tSelections.Str = "";
            tSelections.TabIndex = 58;
            tSelections.ToggleMode = false;
            tSelections.SelectionChanged += new EventHandler(tSelections_Changed);
            // Label13
            Label13.BackColor = Color.Transparent;
            Label13.Cursor = Cursors.Default;
            Label13.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 177);
            Label13.ForeColor = Color.White;
            Label13.Location = new Point(787, 346);
            Label13.Name = "Label13";
            Label13.RightToLeft = RightToLeft.Yes;
            Label13.Size = new Size(84, 17);
            Label13.TabIndex = 79;
            Label13.Text = "טורים ";
            Label13.TextAlign = ContentAlignment.MiddleLeft;
            // Label14
            Label14.BackColor = Color.Transparent;
            Label14.Cursor = Cursors.Default;
            Label14.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 177);
            Label14.ForeColor = Color.White;
            Label14.Location = new Point(787, 384);
            Label14.Name = "Label14";
            Label14.RightToLeft = RightToLeft.Yes;
            Label14.Size = new Size(84, 17);
            Label14.TabIndex = 78;
            Label14.Text = "מחיר לטור";
            Label14.TextAlign = ContentAlignment.MiddleLeft;
            Label14.UseMnemonic = false;
            // Label12
            Label12.BackColor = Color.Transparent;
            Label12.Cursor = Cursors.Default;
            Label12.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 177);
            Label12.ForeColor = Color.White;
            Label12.Location = new Point(787, 422);
            Label12.Name = "Label12";
            Label12.RightToLeft = RightToLeft.Yes;
            Label12.Size = new Size(84, 17);
            Label12.TabIndex = 77;
            Label12.Text = "מחיר";
            Label12.TextAlign = ContentAlignment.MiddleLeft;
            // label7
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point, 177);
            label7.Location = new Point(621, 443);
            label7.Name = "label7";
            label7.Size = new Size(51, 25);
            label7.TabIndex = 102;
            label7.Text = "שלח";
            label7.Click += new EventHandler(SendMillionaireForms);
            // label10
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 8F, FontStyle.Bold, GraphicsUnit.Point, 177);
            label10.Location = new Point(627, 344);
            label10.Name = "label10";
            label10.Size = new Size(39, 13);
            label10.TabIndex = 108;
            label10.Text = "תצוגה";
            label10.Click += new EventHandler(bShow_Click);
            // label3
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            label3.ForeColor = Color.Black;
            label3.Location = new Point(934, 49);
            label3.Name = "label3";
            label3.Size = new Size(34, 15);
            label3.TabIndex = 324;
            label3.Text = "מזער";
            // bMinimize
            bMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            bMinimize.BackColor = Color.Transparent;
            bMinimize.BorderColor = Color.White;
            bMinimize.ButtonDrawHoverBackGround = true;
            bMinimize.ButtonStyle = atImageButton.Style.Default;
            bMinimize.HighlightOnHoover = false;
            bMinimize.ImageNormal = (Image)resources.GetObject("bMinimize.ImageNormal");
            bMinimize.Location = new Point(930, 24);
            bMinimize.Name = "bMinimize";
            bMinimize.Size = new Size(35, 10);
            bMinimize.TabIndex = 323;
            bMinimize.ToolTipText = "יציאה";
            bMinimize.unselected = false;
            bMinimize.Click += new EventHandler(bMinimize_Click);
            // frmMillionaire
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(224, 224, 224);
            BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(1024, 566);
            Controls.Add(shadowPanel2);
            Cursor = Cursors.Default;
            ForeColor = Color.WhiteSmoke;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Location = new Point(4, 23);
            Name = "frmMillionaire";
            ShowIcon = true;
            ShowInTaskbar = true;
            Text = "מיליונר";
            Load += new EventHandler(frmMillionaire_Load);
            shadowPanel2.ResumeLayout(false);
            shadowPanel2.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            shadowPanel4.ResumeLayout(false);
            shadowPanel3.ResumeLayout(false);
            shadowPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
