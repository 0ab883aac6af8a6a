/*
 * A WinForms column control that wraps a totoLine grid and frames it with a game-type image, a
 * system label, a price and a tours count. Most line, bait and tnai properties just forward to the
 * inner grid `t`. Mouse presses on the child labels, the image button and the grid are relayed
 * outward as the general cClicked event, plus a more specific event where one applies. Setting the
 * price parses its digits into PriceVal and derives Combinations from frmSettings.TotoPrice.
 * setImage keeps the top area in sync with Game, the bait filter and the enabled state, showing
 * either the image button or a red bait label.
 */
using PelsaNo.Tasks;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace RalnoTia.Controls
{
    public sealed class totoColumn : UserControl
    {
        private bool selected, readOnly, enabled;

        private int _combinations = 0;

        /// <summary>
        /// Public flag that this control itself never reads, apart from resetting it in the
        /// constructor.
        /// </summary>
        public bool disableLines = false;

        private IContainer components;
        private atImageButton ib;
        private Label dShita;
        private Label sTours;
        private Label sPrice;
        private totoLine t;
        private Label l1x2;
        private Label lPrice;
        private Label lTours;
        private Label lTitle;
        private Label lStand;
        private Label lStandBack;
        private ImageList images;
        private PictureBox dd;
        private Label lTop;

        public event EventHandler cTitleClicked;

        public event EventHandler cTopMenuClicked;

        public event EventHandler cShitaClicked;

        public event EventHandler cClicked;

        public event EventHandler cChanged;

        /// <summary>
        /// Semi-transparent fill that isEnabled applies to the grid when enabled. The grid is
        /// transparent otherwise.
        /// </summary>
        public Color EnabledColor { get; set; } = Color.FromArgb(220, 248, 224, 216);

        public totoColumn()
        {
            InitializeComponent();
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, false);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
            BorderStyle = BorderStyle.None;
            AutoSize = false;
            // Assigning an empty price gives no digits, so PriceVal becomes 0 through the TryParse
            // fallback before Combinations is derived.
            this.Price = "";
            this.PriceVal = 0;
            this.Combinations = 0;
            this.Tours = "";
            disableLines = false;
        }

        /// <summary>
        /// Paints the four header labels green when selected and transparent otherwise. Nothing
        /// else changes.
        /// </summary>
        public bool isSelected
        {
            get => selected;
            set
            {
                selected = value;
                lTitle.BackColor =
                lStandBack.BackColor =
                lStand.BackColor =
                l1x2.BackColor =
                selected ? Color.ForestGreen : Color.Transparent;
            }
        }

        /// <summary>
        /// Read-only is stored and pushed through as the inverse of isEnabled.
        /// </summary>
        public bool isReadOnly { get => readOnly; set { readOnly = value; isEnabled = !readOnly; } }

        public bool isEnabled
        {
            get => enabled;
            set
            {
                // Work happens only on a real change. The field starts false, so setting false
                // first does nothing to the designer-set colours and visibility.
                if (enabled != value)
                {
                    enabled = value;
                    t.BackColor = enabled ? EnabledColor : Color.Transparent;
                    t.ForeColor = enabled ? this.GridColor : Color.DimGray;
                    lStand.Visible =
                    l1x2.Visible =
                    dd.Visible =
                    dShita.Visible =
                    lPrice.Visible =
                    lTours.Visible =
                    sTours.Visible =
                    sPrice.Visible = enabled;
                    t.Enabled = enabled;
                    // Re-run because the image button and the bait label take their visibility
                    // from the enabled state.
                    setImage();
                }
            }
        }

        private int _game = 16;

        private Shita _shitaNum = new Shita(0);

        public int tnaiMax
        {
            get { return t.tnaiMax; }
            set { t.tnaiMax = value; }
        }

        public int tnaiFrom
        {
            get { return t.tnaiFrom; }
            set { t.tnaiFrom = value; }
        }

        public int tnaiUntil
        {
            get { return t.tnaiUntil; }
            set { t.tnaiUntil = value; }
        }

        public bool modeBatim
        {
            get { return t.modeBatim; }
            set
            {
                t.modeBatim = value;
                ComponentResourceManager resources = new ComponentResourceManager(typeof(totoColumn));
                // Loads a fresh resource manager on each set and swaps the stand header image
                // between the bait image and the default stand image.
                lStand.Image = t.modeBatim ? (Image)resources.GetObject("Bait.Image") : (Image)resources.GetObject("lStandBack.Image");
            }
        }

        public int modeFilterBatim
        {
            get { return t.modeFilterBatim; }
            // A nonzero filter replaces the image button with the bait label, so the top area has
            // to be redrawn.
            set { t.modeFilterBatim = value; setImage(); }
        }

        public bool isModeFilterBatim => t.modeFilterBatim != 0;

        public Color GridColor { get; set; }

        public int NumOfLines => t.NumOfLines;

        private void setImage()
        {
            // In filter mode the bait label shows the filter number and only appears while
            // enabled. The game image is left untouched.
            if (isModeFilterBatim)
            {
                ib.Visible = false;
                lTop.Visible = isEnabled;
                lTop.Text = $"בית {modeFilterBatim}";
                return;
            }
            else
            { ib.Visible = isEnabled;
                lTop.Visible = false;
            }
            // Image indexes follow the key names set in InitializeComponent: 14→0, 16→1, 15→2, and
            // any other game uses the "H" image at 3.
            switch (_game)
            {
                case 14: ib.ImageNormal = images.Images[0]; break;
                case 16: ib.ImageNormal = images.Images[1]; break;
                case 15: ib.ImageNormal = images.Images[2]; break;
                default: ib.ImageNormal = images.Images[3]; break;
            }
        }

        public int Game
        {
            get =>
                _game;
            set
            {
                _game = value;
                setImage();
                // Only 15 and 16 keep their own line count, and every other game falls back to 14
                // lines. For example, Game = 13 shows image 3 with 14 lines.
                t.NumOfLines = _game == 16 ? 16 : (_game == 15 ? 15 : 14);
            }
        }

        public int Highlighted
        {
            get => t.Highlighted;
            set { t.Highlighted = value; }
        }

        public int[] Lines
        {
            get => t.Lines;
            set
            {
                t.Lines = value;
            }
        }
        public void set_isStanding(int i)
        {
            t.isStanding_set(i);
        }

        public bool isStanding(int i)
        {
            return t.isStanding_get(i);
        }

        public int[] LinesPerBait
        {
            // Bait numbers are looked up 1-based (i + 1) against the 0-based line array. When the
            // filter is 0, no entries are zeroed.
            get
            {
                int[] res = this.Lines;
                for (int i = 0; i < t.Lines.Length; i++)
                {
                    if (modeFilterBatim > 0 && t.getBait(i + 1) != modeFilterBatim)
                    {
                        res[i] = 0;
                    }
                }
                return res;
            }
        }

        public Image gameImage => ib.ImageNormal;

        public int this[int index]
        {
            get => t.lineState(index);
            set => t.setLineState(index, value);
        }

        public string ShitaName { get => dShita.Text; private set => dShita.Text = value; }

        public Shita ShitaNum
        {
            get => _shitaNum;
            set
            {
                _shitaNum = value;
                this.ShitaName = value.ToString();
                modeBatim = _shitaNum.isBatim;
            }
        }

        /// <summary>
        /// Keeps only numeric characters, so "124 ש\"ח" parses as 124. Text with no digits, or
        /// digits that overflow an int, gives 0.
        /// </summary>
        public string Price
        {
            get => lPrice.Text; set
            {
                lPrice.Text = value;
                int t = 0;
                this.PriceVal = int.TryParse(keepOnlyDigits(value), out t) ? t : 0;
                // Derived from the price divided by the configured single-line price and then
                // truncated to an int. This runs on every price change.
                Combinations = (int)(this.PriceVal / frmSettings.TotoPrice);
            }
        }

        public int Combinations { get => _combinations; set => _combinations = value; }

        /// <summary>
        /// Uses char.IsNumber, which accepts any Unicode numeric character, not only 0-9.
        /// Characters that int.TryParse rejects then make the parse fall back to 0.
        /// </summary>
        private static string keepOnlyDigits(string num)
        {
            string res = "";
            foreach (char c in num)
            {
                if (char.IsNumber(c))
                {
                    res += c;
                }
            }
            return res;
        }

        public int PriceVal { get; private set; }

        public string Tours
        {
            get => lTours.Text;
            set => lTours.Text = value;
        }

        public int[] Batim
        {
            get =>
                (ShitaNum.isBatim) ? new int[]
             {
                 t.getBait(1), t.getBait(2), t.getBait(3), t.getBait(4), t.getBait(5), t.getBait(6), t.getBait(7), t.getBait(8), t.getBait(9), t.getBait(10), t.getBait(11), t.getBait(12), t.getBait(13), t.getBait(14), t.getBait(15), t.getBait(16)
             } : null;
        }

        public int LinesLength => t.NumOfLines;

        private void ib_MouseDown(object sender, MouseEventArgs e)
        {
            cTopMenuClicked?.Invoke(this, e);
            cClicked?.Invoke(this, e);
        }

        private void dd_Click(object sender, EventArgs e)
        {
            // Passes null event args, so handlers of cShitaClicked and cClicked must not rely on
            // the mouse data.
            dShita_MouseDown(sender, null);
        }

        private void dShita_MouseDown(object sender, MouseEventArgs e)
        {
            cShitaClicked?.Invoke(this, e);
            cClicked?.Invoke(this, e);
        }

        private void t_Changed(object sender, EventArgs e)
        {
            cChanged?.Invoke(this, e);
        }

        private void l1x2_MouseDown(object sender, MouseEventArgs e)
        {
            cClicked?.Invoke(this, e);
        }

        internal void copyBatim(totoColumn t0)
        {
            copyBatimAndLines(t0, false);
        }

        public void setBait(int index, int bait)
        {
            t.setBait(index, bait);
        }

        /// <summary>
        /// Walks indexes 0 through NumOfLines inclusive of the source column, copying baits and,
        /// when requested, line states. It then asks the grid to recompute its bait maximum after
        /// all baits are set.
        /// </summary>
        internal void copyBatimAndLines(totoColumn t0, bool copyLines = true)
        {
            for (int i = 0; i <= t0.NumOfLines; i++) {
                if(copyLines)
                    t[i] = t0[i];
                t.setBait(i, t0.t.getBait(i));
            }
            t.calculateMaxBatim();
        }

        private void t_MouseDown(object sender, MouseEventArgs e)
        {
            cClicked?.Invoke(this, e);
        }

        public void refreshDisplay()
        {
            t.refreshDisplay();
        }

        private void titile_MouseDown(object sender, MouseEventArgs e)
        {
            cTitleClicked?.Invoke(this, e);
        }

        internal void clearBatim()
        {
            for (int i = 0; i <= t.NumOfLines; i++)
            {
                t.clearLine(i);
            }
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
        /// Designer layout, with event wiring that matters for click handling. The title, both
        /// stand labels and the control's own background all raise cTitleClicked. The small dd
        /// picture raises the system click directly. The grid starts with 16 lines and no bait
        /// filter, and lTop starts hidden until setImage shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(totoColumn));
            this.dShita = new Label();
            this.sTours = new Label();
            this.sPrice = new Label();
            this.l1x2 = new Label();
            this.lPrice = new Label();
            this.lTours = new Label();
            this.lTitle = new Label();
            this.lStand = new Label();
            this.lStandBack = new Label();
            this.images = new ImageList(this.components);
            this.dd = new PictureBox();
            this.ib = new atImageButton();
            this.t = new totoLine();
            this.lTop = new Label();
            ((ISupportInitialize)this.dd).BeginInit();
            this.SuspendLayout();
            // 
            // dShita
            // 
            this.dShita.BackColor = Color.Transparent;
            this.dShita.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.dShita.ForeColor = Color.White;
            this.dShita.Location = new Point(17, 29);
            this.dShita.Name = "dShita";
            this.dShita.Size = new Size(89, 19);
            this.dShita.TabIndex = 288;
            this.dShita.Text = "נפילה אחת";
            this.dShita.TextAlign = ContentAlignment.MiddleCenter;
            this.dShita.MouseDown += new MouseEventHandler(this.dShita_MouseDown);
            // 
            // sTours
            // 
            this.sTours.BackColor = Color.Transparent;
            this.sTours.Font = new Font("Segoe UI", 7.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.sTours.ForeColor = Color.Black;
            this.sTours.Location = new Point(69, 488);
            this.sTours.Name = "sTours";
            this.sTours.Size = new Size(33, 12);
            this.sTours.TabIndex = 285;
            this.sTours.Text = "טורים";
            // 
            // sPrice
            // 
            this.sPrice.AutoSize = true;
            this.sPrice.BackColor = Color.Transparent;
            this.sPrice.Font = new Font("Segoe UI", 7.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.sPrice.ForeColor = Color.Black;
            this.sPrice.Location = new Point(69, 468);
            this.sPrice.Name = "sPrice";
            this.sPrice.Size = new Size(29, 12);
            this.sPrice.TabIndex = 284;
            this.sPrice.Text = "מחיר";
            // 
            // l1x2
            // 
            this.l1x2.BackColor = Color.Transparent;
            this.l1x2.BorderStyle = BorderStyle.FixedSingle;
            this.l1x2.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.l1x2.ForeColor = Color.White;
            this.l1x2.Location = new Point(0, 53);
            this.l1x2.Name = "l1x2";
            this.l1x2.RightToLeft = RightToLeft.No;
            this.l1x2.Size = new Size(74, 22);
            this.l1x2.TabIndex = 291;
            this.l1x2.Text = "  2   x   1";
            this.l1x2.MouseDown += new MouseEventHandler(this.l1x2_MouseDown);
            // 
            // lPrice
            // 
            this.lPrice.BackColor = Color.Transparent;
            this.lPrice.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.lPrice.ForeColor = Color.White;
            this.lPrice.Location = new Point(0, 464);
            this.lPrice.Name = "lPrice";
            this.lPrice.Size = new Size(70, 19);
            this.lPrice.TabIndex = 286;
            this.lPrice.Text = "124 ש\"ח";
            // 
            // lTours
            // 
            this.lTours.BackColor = Color.Transparent;
            this.lTours.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.lTours.ForeColor = Color.White;
            this.lTours.Location = new Point(0, 484);
            this.lTours.Name = "lTours";
            this.lTours.Size = new Size(70, 19);
            this.lTours.TabIndex = 287;
            this.lTours.Text = "12";
            // 
            // lTitle
            // 
            this.lTitle.BackColor = Color.Transparent;
            this.lTitle.BorderStyle = BorderStyle.FixedSingle;
            this.lTitle.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.lTitle.ForeColor = Color.White;
            this.lTitle.Location = new Point(1, 54);
            this.lTitle.Name = "lTitle";
            this.lTitle.RightToLeft = RightToLeft.No;
            this.lTitle.Size = new Size(73, 20);
            this.lTitle.TabIndex = 293;
            this.lTitle.Text = "  2   x   1";
            this.lTitle.MouseDown += new MouseEventHandler(this.titile_MouseDown);
            // 
            // lStand
            // 
            this.lStand.BackColor = Color.Transparent;
            this.lStand.BorderStyle = BorderStyle.FixedSingle;
            this.lStand.Font = new Font("Segoe UI", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.lStand.ForeColor = Color.White;
            this.lStand.Location = new Point(74, 54);
            this.lStand.Name = "lStand";
            this.lStand.RightToLeft = RightToLeft.No;
            this.lStand.Size = new Size(25, 20);
            this.lStand.TabIndex = 294;
            this.lStand.TextAlign = ContentAlignment.MiddleRight;
            this.lStand.MouseDown += new MouseEventHandler(this.titile_MouseDown);
            // 
            // lStandBack
            // 
            this.lStandBack.BackColor = Color.Transparent;
            this.lStandBack.BorderStyle = BorderStyle.FixedSingle;
            this.lStandBack.Font = new Font("Segoe UI", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.lStandBack.ForeColor = Color.White;
            this.lStandBack.Image = ((Image)(resources.GetObject("lStandBack.Image")));
            this.lStandBack.Location = new Point(73, 53);
            this.lStandBack.Name = "lStandBack";
            this.lStandBack.RightToLeft = RightToLeft.No;
            this.lStandBack.Size = new Size(26, 22);
            this.lStandBack.TabIndex = 290;
            this.lStandBack.TextAlign = ContentAlignment.MiddleRight;
            this.lStandBack.MouseDown += new MouseEventHandler(this.titile_MouseDown);
            // 
            // images
            // 
            this.images.ImageStream = ((ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.TransparentColor = Color.Transparent;
            this.images.Images.SetKeyName(0, "14");
            this.images.Images.SetKeyName(1, "16");
            this.images.Images.SetKeyName(2, "15");
            this.images.Images.SetKeyName(3, "H");
            // 
            // dd
            // 
            this.dd.BackColor = Color.Transparent;
            this.dd.Image = ((Image)(resources.GetObject("dd.Image")));
            this.dd.Location = new Point(3, 32);
            this.dd.Name = "dd";
            this.dd.Size = new Size(15, 15);
            this.dd.SizeMode = PictureBoxSizeMode.AutoSize;
            this.dd.TabIndex = 295;
            this.dd.TabStop = false;
            this.dd.MouseDown += new MouseEventHandler(this.dShita_MouseDown);
            // 
            // ib
            // 
            this.ib.BackColor = Color.Transparent;
            this.ib.BorderColor = Color.White;
            this.ib.ButtonDrawHoverBackGround = true;
            this.ib.ButtonStyle = atImageButton.Style.Default;
            this.ib.HighlightOnHoover = false;
            this.ib.ImageNormal = ((Image)(resources.GetObject("ib.ImageNormal")));
            this.ib.Location = new Point(-1, 1);
            this.ib.Name = "ib";
            this.ib.Size = new Size(104, 22);
            this.ib.TabIndex = 292;
            this.ib.ToolTipText = null;
            this.ib.unselected = false;
            this.ib.MouseDown += new MouseEventHandler(this.ib_MouseDown);
            // 
            // t
            // 
            this.t.BackColor = Color.Transparent;
            this.t.Cursor = Cursors.Hand;
            this.t.ForeColor = Color.DimGray;
            this.t.Highlighted = 1;
            this.t.Lines = new int[16];
            this.t.Location = new Point(1, 77);
            this.t.Margin = new Padding(0);
            this.t.MaximumSize = new Size(103, 400);
            this.t.modeBatim = false;
            this.t.modeFilterBatim = 0;
            this.t.Name = "t";
            this.t.NoHeaders = false;
            this.t.NoTopHeaders = true;
            this.t.NumOfLines = 16;
            this.t.RightToLeft = RightToLeft.No;
            this.t.Size = new Size(100, 383);
            this.t.StandColor = Color.LightCoral;
            this.t.TabIndex = 283;
            this.t.Changed += new EventHandler(this.t_Changed);
            this.t.MouseDown += new MouseEventHandler(this.t_MouseDown);
            // 
            // lTop
            // 
            this.lTop.BackColor = Color.Red;
            this.lTop.BorderStyle = BorderStyle.Fixed3D;
            this.lTop.Font = new Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(177)));
            this.lTop.ForeColor = Color.White;
            this.lTop.Location = new Point(6, 1);
            this.lTop.Name = "lTop";
            this.lTop.Size = new Size(91, 20);
            this.lTop.TabIndex = 296;
            this.lTop.Text = "נפילה אחת";
            this.lTop.TextAlign = ContentAlignment.MiddleCenter;
            this.lTop.Visible = false;
            // 
            // totoColumn
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.lTop);
            this.Controls.Add(this.dd);
            this.Controls.Add(this.lStand);
            this.Controls.Add(this.lTitle);
            this.Controls.Add(this.lStandBack);
            this.Controls.Add(this.ib);
            this.Controls.Add(this.dShita);
            this.Controls.Add(this.sTours);
            this.Controls.Add(this.sPrice);
            this.Controls.Add(this.t);
            this.Controls.Add(this.l1x2);
            this.Controls.Add(this.lPrice);
            this.Controls.Add(this.lTours);
            this.DoubleBuffered = true;
            this.Margin = new Padding(0);
            this.Name = "totoColumn";
            this.Size = new Size(101, 517);
            this.MouseDown += new MouseEventHandler(this.titile_MouseDown);
            ((ISupportInitialize)this.dd).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
