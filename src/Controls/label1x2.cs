/*
 * Shows a match's three outcomes, home, draw and away, as three boxes side by side. Each box keeps
 * a mark in is_1, is_x or is_2: 0 is empty, 1 is checked (black) and 2 is red, painted blue when
 * AllowBlues is set. A left click picks the box from the third of the width it hit and moves that
 * box to its next mark under the AllowBlues, AllowReds, AllowMultiple and modeResult rules, then
 * raises Changed and repaints. The state property packs the three marks into one integer, one hex
 * nibble each: home in 0x100, draw in 0x010 and away in 0x001. The static helpers count, split and
 * reset marks in that packed form, so callers can work on stored states without a control.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RalnoTia.Controls
{
    /// <summary>
    /// label1x2 is a custom control that represents a 1X2 (Home, Draw, Away) selection interface.
    /// It shows the three outcomes of a match as boxes and lets the user check one or more of them,
    /// depending on settings such as multiple selection, reds and blues.
    /// A checked box is drawn as a cross or as a filled box, in the selection color, or red/blue.
    ///
    /// Key features include:
    ///   - Toggling between different states (empty, checked, red, blue).
    ///   - Multi-selection support.
    ///   - Custom drawing routines to handle mouse interactions and display logic.
    ///   - Helpers that work on the three outcomes packed into one integer.
    /// </summary>
    public sealed class label1x2 : UserControl
    {
        /// <summary>
        /// Indicates whether the control is currently used to enter a match result (single selection).
        /// </summary>
        public bool modeResult = false;
        /// <summary>
        /// Designer container, released in Dispose when set.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Event that is raised when the control's state changes.
        /// </summary>
        public event EventHandler Changed;
        // 0: no, 1: yes, 2: red/blue
        /// <summary>
        /// Home win
        /// </summary>
        public int is_1 { get; set; }
        /// <summary>
        /// Draw mark, with the same 0/1/2 values as is_1; it is packed into the 0x0F0 nibble of
        /// state.
        /// </summary>
        public int is_x { get; set; }
        /// <summary>
        /// Away mark, packed into the 0x00F nibble of state.
        /// </summary>
        public int is_2 { get; set; }
        /// <summary>
        /// When false, as with modeResult, a click clears the other boxes first, so only one box
        /// can be checked.
        /// </summary>
        public bool AllowMultiple { get; set; } = true;
        /// <summary>
        /// Lets a second click on a black box turn it red (2) instead of empty, unless it is the
        /// only black check.
        /// </summary>
        public bool AllowReds { get; set; } = true;
        /// <summary>
        /// Switches clicks to the toggle rule in label1x2_MouseDown and paints mark 2 in blue
        /// instead of red.
        /// </summary>
        public bool AllowBlues { get; set; }

        /// <summary>
        /// Transparent means no frame is drawn around the control.
        /// </summary>
        public Color BorderColor { get; set; } = Color.Transparent;
        public Color selectionColor { get; set; } = Color.Black;
        /// <summary>
        /// True draws a checked box as a cross; false draws it as a filled box.
        /// </summary>
        public bool selectIsX { get; set; } = true;
        /// <summary>
        /// Horizontal gap in pixels between neighbouring boxes.
        /// </summary>
        public int spacerX { get; set; } = 5;
        /// <summary>
        /// Inset in pixels of the cross or fill inside each box.
        /// </summary>
        public int spacerI { get; set; } = 2;


        /// <summary>
        /// Counts how many of the three nibbles of a packed state equal c; for example, 0x121 with
        /// c = 1 gives 2 (home and away).
        /// </summary>
        public static int CountStateColors(int State, int c)
        {
            return
                ((State & 0xf00) >> 8 == c ? 1 : 0) +
                ((State & 0x0f0) >> 4 == c ? 1 : 0) +
                ((State & 0x00f) == c ? 1 : 0);
        }

        /// <summary>
        /// The styles are set after InitializeComponent, so the control paints itself
        /// double-buffered and never takes focus; with ResizeRedraw off, a resize does not force a
        /// full repaint.
        /// </summary>
        public label1x2()
        {
            InitializeComponent();
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, false);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
            BorderStyle = BorderStyle.None;
            AutoSize = false;
            modeResult = false;
        }

        // Under Mono a larger font inherited from the parent (the check window's) grows the boxes
        // themselves, as .NET does not, and pushes them under the row numbers.
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            if (!Program.OnMono)
                base.ScaleControl(factor, specified);
        }


        /// <summary>
        /// When false, the Paint handler draws only the empty boxes and ignores the marks.
        /// </summary>
        bool displaySelection = true;
        /// <summary>
        /// Unpacks a packed state: a nibble of 1 or 2 becomes that mark, and any other value, such
        /// as 3, becomes 0. For example, 0x120 gives is_1 = 1, is_x = 2 and is_2 = 0. Changed is
        /// not raised here.
        /// </summary>
        private void setState(int newState)
        {

            if ((newState & 0xf00) == 0x100)
                is_1 = 1;
            else if ((newState & 0xf00) ==  0x200)
                is_1 = 2;
            else
                is_1 = 0;

            if ((newState & 0x0f0) == 0x10)
                is_x = 1;
            else if ((newState & 0x0f0) == 0x20)
                is_x = 2;
            else
                is_x = 0;

            if ((newState & 0x00f) == 1)
                is_2 = 1;
            else if ((newState & 0x00f) == 2)
                is_2 = 2;
            else
                is_2 = 0;
            Invalidate();
        }
        /// <summary>
        /// Packs the marks back into one integer, the inverse of setState for marks 0 to 2; for
        /// example, is_1 = 2, is_x = 0, is_2 = 1 gives 0x201. Any other mark value adds nothing.
        /// </summary>
        private int getState()
        {
            const int item_home =      0x100;
            const int item_home_x =    0x200;

            const int item_X =         0x010;
            const int item_X_x =       0x020;

            const int item_away =      0x001;
            const int item_away_x =    0x002;
            int returnState = 0;

            if (is_1 == 1)
                returnState |= item_home;
            else if (is_1 == 2)
                returnState |= item_home_x;

            if (is_x == 1)
                returnState |= item_X;
            else if (is_x == 2)
                returnState |= item_X_x;

            if (is_2 == 1)
                returnState |= item_away;
            else if (is_2 == 2)
                returnState |= item_away_x;

            return returnState;
        }

        /// <summary>
        /// Counts how many of the three boxes hold mark c.
        /// </summary>
        private int CountColors(int c) =>
            (is_1 == c ? 1 : 0) + (is_x == c ? 1 : 0) + (is_2 == c ? 1 : 0);
        public int Blacks => CountColors(1);
        public int Reds => CountColors(2);
        /// <summary>
        /// Blue and red share mark 2, so Blues equals Reds; only the paint color depends on
        /// AllowBlues.
        /// </summary>
        public int Blues => CountColors(2);
        public int Empties => CountColors(0);
        /// <summary>
        /// Checked boxes of any color, that is, three minus the empty ones.
        /// </summary>
        public int Checks => 3 - CountColors(0);

        private void label1x2_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks are ignored while the totoColumn four parents up has disableLines set.
            if (Parent?.Parent?.Parent?.Parent is totoColumn)
                if ((Parent?.Parent?.Parent?.Parent as totoColumn).disableLines)
                    return;
        
            if (e.Button == MouseButtons.Left)
            {
                // The hit zones are equal thirds of the width and do not account for spacerX. With
                // Width 60, X below 20 hits home, X above 40 hits away, and 20 to 40 hits draw.
                int onethirdWidth = Width / 3;
                if (AllowBlues)
                {

                    // Here a click flips a checked box between black and toState, and empty boxes
                    // stay empty. toState is 1 when the box is the sole black, or when all but one
                    // check is already blue. Example: home and draw black with no blue gives
                    // toState 2, so clicking home turns it blue; clicking draw next sees one black
                    // and leaves it at 1.
                    int toState = Blacks == 1 || Blues >= Checks - 1 ? 1 : 2;

                    if (e.X < onethirdWidth)
                        is_1 = is_1 == 0 ? 0 : is_1 == 1 ? toState : 1;

                    else if (e.X > onethirdWidth * 2)
                        is_2 = is_2 == 0 ? 0 : is_2 == 1 ? toState : 1;

                    else
                        is_x = is_x == 0 ? 0 : is_x == 1 ? toState : 1;

                }
                else
                {
                    // Blacks is read before any clearing. A second click turns a black box red
                    // only when reds are allowed and it is not the sole black; otherwise the box
                    // empties. A red box empties on the next click.
                    int notAllowed = AllowReds && Blacks != 1 ? 2 : 0;

                   
                    // Single selection: all boxes are cleared before the toggle, so the clicked
                    // box always ends up black and alone.
                    if (modeResult || AllowMultiple == false)
                        is_2 = is_x = is_1 = 0;

                    if (e.X < onethirdWidth)
                        is_1 = is_1 == 0 ? 1 : is_1 == 1 ? notAllowed : 0;

                    else if (e.X > onethirdWidth * 2)
                        is_2 = is_2 == 0 ? 1 : is_2 == 1 ? notAllowed : 0;

                    else
                        is_x = is_x == 0 ? 1 : is_x == 1 ? notAllowed : 0;
                }
                // Changed carries the click's MouseEventArgs as its EventArgs.
                Changed?.Invoke(this, e);
                Invalidate();
            }
        }

        /// <summary>
        /// Fills the client area with BackColor and adds a frame only when BorderColor is not
        /// Transparent.
        /// </summary>
        private void DrawBackground(Graphics g)
        {
            Rectangle rc = ClientRectangle;
            using (SolidBrush p = new SolidBrush(BackColor))
                g.FillRectangle(p, rc);
            if (BorderColor != Color.Transparent)
                ControlPaint.DrawBorder(g, DisplayRectangle, BorderColor, ButtonBorderStyle.Solid);
        }
        /// <summary>
        /// Setting it invalidates the control, so marks appear or vanish on the next paint while
        /// the stored marks stay unchanged.
        /// </summary>
        public bool DisplaySelection
        {
            get => displaySelection;
            set { displaySelection = value; Invalidate(); }
        }

        /// <summary>
        /// Keeps only the red marks of a state that also holds at least one black, as a 0/1 nibble
        /// mask; 0x212 gives 257 (0x101, home and away). States with no black, such as 0x022, fall
        /// to the default and give 0. Only the low 12 bits are read.
        /// </summary>
        public static int ExtractReds(int state)
        {
            switch (state & 0xfff)
            {
                case 0x012:
                case 0x102:
                case 0x112:
                    return 1;

                case 0x021:
                case 0x120:
                case 0x121:
                    return 16;

                case 0x122:
                    return 17;

                case 0x201:
                case 0x210:
                case 0x211:
                    return 256;

                case 0x212:
                    return 257;

                case 0x221:
                    return 272;

                default: return 0;
            }
        }
        /// <summary>
        /// Returns black marks as a 0/1 mask and drops red ones, so 0x212 gives 16. When there are
        /// several blacks, offset 1 or any value other than 0 picks one of them: for 0x011, offset
        /// 1 gives 16 (draw) and offset 2 gives 1 (away). Offset 0 keeps them together; for
        /// example, 0x112 gives 272 (0x110).
        /// </summary>
        public static int ExtractBlacks(int state, int offset)
        {
            switch (state & 0xfff)
            {
                case 0x000:
                case 0x001:
                case 0x010:
                case 0x100:
                    return state;

                case 0x011:
                    return offset == 1 ? 16 : offset == 0 ? state : 1;

                case 0x012:
                case 0x210:
                case 0x212:
                    return 16;

                case 0x021:
                case 0x201:
                case 0x221:
                    return 1;

                case 0x101:
                    return offset == 1 ? 256 : offset == 0 ? state : 1;

                case 0x102:
                case 0x120:
                case 0x122:
                    return 256;

                case 0x110:
                    return offset == 1 ? 256 : offset == 0 ? state : 16;

                case 0x111:
                    return offset == 1 ? 16 : offset == 0 ? state : 1;

                case 0x112:
                    return offset == 1 ? 256 : offset == 0 ? 272 : 16;

                case 0x121:
                    return offset == 1 ? 1 : offset == 0 ? 257 : 256;

                case 0x211:
                    return offset == 1 ? 16 : offset == 0 ? 17 : 1;

                default: return 0;
            }
        }
        /// <summary>
        /// Counts the nonzero nibbles when every nibble is 0 to 2; for example, 0x102 gives 2. A
        /// nibble outside that range sends the state to the default 0.
        /// </summary>
        public static int NumberOfChecks(int i)
        {
            switch (i & 0xfff)
            {
                case 0x000:
                    return 0;

                case 0x001:
                case 0x002:
                case 0x010:
                case 0x020:
                case 0x100:
                case 0x200:
                    return 1;

                case 0x011:
                case 0x012:
                case 0x021:
                case 0x022:
                case 0x101:
                case 0x102:
                case 0x110:
                case 0x120:
                case 0x201:
                case 0x202:
                case 0x210:
                case 0x220:
                    return 2;

                case 0x111:
                case 0x112:
                case 0x121:
                case 0x122:
                case 0x211:
                case 0x212:
                case 0x221:
                case 0x222:
                    return 3;

                default: return 0;
            }
        }
        /// <summary>
        /// Counts the nibbles holding mark 2 in the listed states; for example, 0x212 gives 2 and
        /// 0x121 gives 1.
        /// </summary>
        public static int NumberOfRedChecks(int i)
        {
            switch (i & 0xfff)
            {
                case 0x000:
                case 0x001:
                case 0x010:
                case 0x011:
                case 0x100:
                case 0x101:
                case 0x110:
                case 0x111:
                    return 0;

                case 0x002:
                case 0x012:
                case 0x020:
                case 0x021:
                case 0x102:
                case 0x112:
                case 0x120:
                case 0x121:
                case 0x200:
                case 0x201:
                case 0x210:
                case 0x211:
                    return 1;

                case 0x022:
                case 0x122:
                case 0x202:
                case 0x212:
                case 0x220:
                case 0x221:
                    return 2;

                default: return 0;
            }
        }

        /// <summary>
        /// Turns each red mark (2) back to black nibble by nibble and leaves the others as they
        /// are. For example, 0x212 becomes 0x112 after the home step and 0x111 after the away step.
        /// </summary>
        public static int ResetReds(int state)
        {
            if ((state & 0x200) == 0x200)
                state = 0x100 | (state & 0xf0ff);
            if ((state & 0x020) == 0x020)
                state = 0x010 | (state & 0xff0f);
            if ((state & 0x002) == 0x002)
                state = 0x001 | (state & 0xfff0);
            return state;
        }

        /// <summary>
        /// Reading packs is_1, is_x and is_2. Writing unpacks them and invalidates but does not
        /// raise Changed, which only clicks raise.
        /// </summary>
        public int state {
            get => getState();
            set => setState(value);
        }


        private void label1x2_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            DrawBackground(e.Graphics);
            // The box width leaves room for two spacerX gaps. Width 60 with no padding and spacerX
            // 5 gives w = 16, with boxes at x = 0, 21 and 42.
            int w = (Width - Padding.Horizontal - spacerX * 2) / 3;
            int x = Padding.Left;
            int y = Padding.Top;
            int width = w;
            int height = Height - Padding.Vertical;

            using (Pen p = new Pen(ForeColor))
            using (Pen pSelection = new Pen(selectionColor, 2))
            {
                e.Graphics.DrawRectangle(p, new Rectangle(x, y, width, height)); // empty left
                // The pen color is set again for each box, because the one pSelection pen is
                // shared by all three.
                if (displaySelection && is_1 != 0)
                {
                    if (is_1 == 2)
                        pSelection.Color = AllowBlues ? Color.Blue : Color.Red;
                    else
                        pSelection.Color = selectionColor;
                    // A cross is two diagonals inset by spacerI, drawn with a two-pixel pen;
                    // otherwise the inset area is filled in the same color.
                    if (displaySelection && selectIsX)
                    {
                        e.Graphics.DrawLine(pSelection, x + spacerI + 1, y + spacerI + 1, x + width - spacerI * 2, y + height - spacerI * 2);
                        e.Graphics.DrawLine(pSelection, x + width - spacerI * 2, y + spacerI, x + spacerI + 1, y + height - spacerI * 2 + 1);
                    }
                    else
                        e.Graphics.FillRectangle(pSelection.Brush, new Rectangle(x + spacerI, y + spacerI, width - spacerI * 2, height - spacerI * 2));
                }
                // Moves past the home box and one gap to the draw box.
                x += w + spacerX;
                e.Graphics.DrawRectangle(p, new Rectangle(x, y, width, height)); // empty draw
                if (displaySelection && is_x != 0)
                {
                    if (is_x == 2)
                        pSelection.Color = AllowBlues ? Color.Blue : Color.Red;
                    else
                        pSelection.Color = selectionColor;
                    if (displaySelection && selectIsX)
                    {
                        e.Graphics.DrawLine(pSelection, x + spacerI + 1, y + spacerI + 1, x + width - spacerI * 2, y + height - spacerI * 2);
                        e.Graphics.DrawLine(pSelection, x + width - spacerI * 2, y + spacerI, x + spacerI + 1, y + height - spacerI * 2 + 1);
                    }
                    else
                        e.Graphics.FillRectangle(pSelection.Brush, new Rectangle(x + spacerI, y + spacerI, width - spacerI * 2, height - spacerI * 2));
                }
                x += w + spacerX;
                e.Graphics.DrawRectangle(p, new Rectangle(x, y, width, height)); // empty right
                // The away box follows the same drawing rules as home and draw.
                if (displaySelection && is_2 != 0)
                {
                    if (is_2 == 2)
                        pSelection.Color = AllowBlues ? Color.Blue : Color.Red;
                    else
                        pSelection.Color = selectionColor;
                    if (displaySelection && selectIsX)
                    {
                        e.Graphics.DrawLine(pSelection, x + spacerI + 1, y + spacerI + 1, x + width - spacerI * 2, y + height - spacerI * 2);
                        e.Graphics.DrawLine(pSelection, x + width - spacerI * 2, y + spacerI, x + spacerI + 1, y + height - spacerI * 2 + 1);
                    }
                    else
                        e.Graphics.FillRectangle(pSelection.Brush, new Rectangle(x + spacerI, y + spacerI, width - spacerI * 2, height - spacerI * 2));
                }
                x += w;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the default 60 by 20 size and font-based autoscaling, and hooks up the Paint and
        /// MouseDown handlers that drive the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // label1x2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DoubleBuffered = true;
            this.Name = "label1x2";
            this.Size = new System.Drawing.Size(60, 20);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.label1x2_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1x2_MouseDown);
            this.ResumeLayout(false);

        }
    }
}
