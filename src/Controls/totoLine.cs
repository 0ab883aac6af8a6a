/*
 * Implements a column of up to sixteen clickable rows, each a label1x2 with a number label beside
 * it, and keeps each row's state, a separate standing mark and a bait value in step. A row's state
 * is the label1x2 state in the low 12 bits plus bit 0x1000 when its number label has a
 * non-transparent back color, which is the only place standing is stored. Row edits flow through
 * lineChanged and setLineState, which normalize the value, move the highlight to the next row and
 * raise Changed. In batim mode calculateMaxBatim rewrites bait values, number texts and row
 * colors, and refreshDisplay and toggleBait call it before relying on bait. ShowHideItems lays out
 * header panels and row groups from NumOfLines and the header flags.
 */
using RalnoTia.Helpers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalnoTia.Controls
{
    /// <summary>
    /// Rows are addressed 1 to 16 throughout; getLine and getNum turn any other index into row 1.
    /// </summary>
    public sealed class totoLine : UserControl
    {
        /// <summary>
        /// Raised after a row's state, standing mark or bait changes; setStandState passes null as
        /// the event args.
        /// </summary>
        public event EventHandler Changed;

        public int tnaiMax = 0;
        public int tnaiFrom = 0;
        public int tnaiUntil = 0;

        /// <summary>
        /// Backing field of modeResult; writing it directly skips pushing the mode to the rows.
        /// </summary>
        public bool _modeResult = false;

        private Label s3;

        /// <summary>
        /// Handler for every row's Changed event, also called directly by setLineState. A row with
        /// fewer than two checks has its bait parked by adding noBait (3 becomes 13), and a row
        /// that regains two checks gets it back (13 becomes 3); either move redraws the bait
        /// display.
        /// </summary>
        private void lineChanged(object sender, EventArgs e)
        {
            label1x2 l = sender as label1x2;
            if (l != null)
            {
                // The row index comes from the designer Tag, "1" to "16", parsed by the helper
                // toInt.
                int i = l.Tag.ToString().toInt();
                if (label1x2.NumberOfChecks(lineState(i)) < 2)
                {
                    if (Bait[i] < noBait && Bait[i] > 0)
                    {
                        Bait[i] += noBait;
                        calculateMaxBatim();
                    }
                }
                else
                {
                    if (Bait[i] >= noBait)
                    {
                        Bait[i] -= noBait;
                        calculateMaxBatim();
                    }
                }
                // Moves the highlight to the next row; Highlighted wraps past the last shown row
                // back to row 1.
                Highlighted = i + 1;
                // Re-applies the current state so setLineState's normalization runs; it calls back
                // into this method only when normalization changes the value.
                setLineState(i, lineState(i));
            }
            Changed?.Invoke(this, e);
        }

        /// <summary>
        /// 1-based access to a row's combined state, standing bit included.
        /// </summary>
        public int this[int index]
        {
            get
            {
                return lineState(index);
            }
            set
            {
                setLineState(index, value);
            }
        }
        /// <summary>
        /// Only indexes below 17 are stored, and a bait above 5 is stored as 0.
        /// </summary>
        public void setBait(int index, int bait)
        {
            if (index < Bait.Length)
                Bait[index] = bait <= 5 ? bait : 0;

        }
        public int getBait(int index)
        {
            return index < Bait.Length ? Bait[index] : 0;
        }
        /// <summary>
        /// Resets a row's bait and state and undoes any filter hiding or bait color on it.
        /// </summary>
        public void clearLine(int i)
        {
            if (i < 0 || i >= Bait.Length)
                return;
            Bait[i] = 0;
            setLineState(i, 0);
            getLine(i).DisplaySelection = true;
            getLine(i).BackColor = Color.Transparent;
        }
        public bool modeResult
        {
            get { return _modeResult; }
            // Pushes the mode to the shown rows only on an actual change.
            set
            {
                if (_modeResult != value)
                {
                    _modeResult = value;
                    for (int i = 1; i <= numOfLines; i++)
                    {
                        getLine(i).modeResult = _modeResult;
                    }
                }
            }
        }

        /// <summary>
        /// Text for a row's number label in batim mode: 0 shows question marks, 1 to 5 a marked
        /// number, and any other value, parked ones of 10 and up included, a blank.
        /// </summary>
        public static string BaitText(int baitNum)
        {
            switch (baitNum)
            {
                case 0: return "???";
                case 1: return "⌂1";
                case 2: return "⌂2";
                case 3: return "⌂3";
                case 4: return "⌂4";
                case 5: return "⌂5";
                default: return " ";
            }
        }
        /// <summary>
        /// Row background for bait 1 to 5; any other value, parked ones included, gives
        /// Transparent.
        /// </summary>
        private Color BaitBackColor(int Bait)
        {
            switch (Bait)
            {
                case 1: return Color.LightSkyBlue;
                case 2: return Color.Yellow;
                case 3: return Color.LightGreen;
                case 4: return Color.LightSalmon;
                case 5: return Color.Violet;
                default: return Color.Transparent;
            }
        }

        /// <summary>
        /// Highest bait a row may cycle to; calculateMaxBatim keeps it between 1 and 5.
        /// </summary>
        private int maxBatim = 1;
        /// <summary>
        /// Offset added to a bait value to park it while its row has fewer than two checks.
        /// </summary>
        private const int noBait = 10;
        /// <summary>
        /// Bait per row, indexed 1 to 16 by the loops; 0 means unset, 1 to 5 an assigned bait, 10
        /// and up a parked one.
        /// </summary>
        private int[] Bait = new int[17];
        /// <summary>
        /// Recomputes maxBatim, repairs bait values and redraws every row's number text and color;
        /// it does nothing outside batim mode unless a filter is set, and then uses a maximum of 5.
        /// </summary>
        public void calculateMaxBatim()
        {
            if (!isModeBatim && filterBatim == 0) return;
            if (isModeBatim)
            {
                //calculate max reds
                int cnt = 0;
                // Counts rows with more than one check and parks the bait of the others.
                for (int i = 1; i <= NumOfLines; i++)
                    if (getLine(i).Checks > 1)
                        cnt++;
                    else if (Bait[i] < noBait && Bait[i] > 0)
                        Bait[i] += noBait;
                // Example: 7 such rows give 3, 12 give 6 which clamps to 5, and 1 gives 0 which
                // clamps to 1.
                cnt /= 2; // half of (number of reds X)
                if (cnt > 5) cnt = 5;
                if (cnt < 1) cnt = 1;
                maxBatim = cnt;
            }
            else
                maxBatim = 5;


            for (int i = 1; i <= NumOfLines; i++)
            {
                if (isModeBatim)
                {
                    // Unparks rows that have two checks again.
                    if (Bait[i] >= noBait && getLine(i).Checks > 1)
                        Bait[i] -= noBait;

                    // A bait left above a lowered maximum drops to 1; parked values are left
                    // alone.
                    if ((Bait[i] <= 5) && (Bait[i] > maxBatim)) Bait[i] = 1; // preserve batim for row
                    // Unset rows get a start value: 2 if standing or else 1 when checked twice or
                    // more, otherwise 11, which is bait 1 already parked. Standing is read here
                    // before isStanding_reset clears it.
                    if (Bait[i] < 1)
                        if (getLine(i).Checks > 1)
                            Bait[i] = isStanding_get(i) ? 2 : 1; // min of 1
                        else
                            Bait[i] = 11; // ??? for no checks
                }
                // Clears every row's standing mark each time this runs, so batim or filtered
                // display drops standing.
                isStanding_reset(i);
                // Rows whose bait differs from a nonzero filter are blanked and lose selection
                // display; a parked value never equals a filter of 1 to 5.
                if (i <= numOfLines &&
                   (filterBatim == Bait[i] || filterBatim == 0))
                {
                    getNum(i).Text = isModeBatim ?
                        BaitText(Bait[i]) :
                        i.ToString();
                    getLine(i).DisplaySelection = true;
                    getLine(i).BackColor = BaitBackColor(Bait[i]);
                }
                else
                {
                    getNum(i).Text = "";
                    getLine(i).DisplaySelection = false;
                    getLine(i).BackColor = Color.Transparent;
                }
            }
        }

        private int filterBatim = 0;
        public int modeFilterBatim
        {
            get { return filterBatim; }
            // Redraws at once on a change; outside batim mode refreshDisplay shows every row and
            // does not apply the filter.
            set
            {
                if (filterBatim != value)
                {
                    filterBatim = value;
                    refreshDisplay();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// In batim mode all drawing is left to calculateMaxBatim; otherwise rows get plain
        /// numbers, lose bait colors, are shown only up to numOfLines and the highlight is painted
        /// again.
        /// </summary>
        public void refreshDisplay()
        {
            if (isModeBatim)
                calculateMaxBatim();
            else
            {
                for (int i = 1; i <= NumOfLines; i++)
                {
                    getNum(i).Text = i.ToString();
                    getLine(i).DisplaySelection = true;
                    getLine(i).BackColor = Color.Transparent;
                    getLine(i).Visible = i <= numOfLines;
                }
                Highlighted = _highlighted;
            }
            Invalidate();

        }

        private bool isModeBatim = false;
        public bool modeBatim
        {
            get { return isModeBatim; }
            // Always clears the filter before redrawing, so a filter never carries over a mode
            // switch.
            set
            {
                isModeBatim = value;
                filterBatim = 0;
                refreshDisplay();
            }
        }



        /// <summary>
        /// Maps row numbers to the designer controls; any index outside 1 to 16 gets row 1.
        /// </summary>
        private label1x2 getLine(int index)
        {
            switch (index)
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
                case 11: return l11;
                case 12: return l12;
                case 13: return l13;
                case 14: return l14;
                case 15: return l15;
                case 16: return l16;
                default: return l1;
            }
        }
        /// <summary>
        /// Reverse of getLine; returns 0 for a control that is not one of the rows.
        /// </summary>
        private int getLineIndex(label1x2 Line)
        {
            if (Line == l1) return 1;
            if (Line == l2) return 2;
            if (Line == l3) return 3;
            if (Line == l4) return 4;
            if (Line == l5) return 5;
            if (Line == l6) return 6;
            if (Line == l7) return 7;
            if (Line == l8) return 8;
            if (Line == l9) return 9;
            if (Line == l10) return 10;
            if (Line == l11) return 11;
            if (Line == l12) return 12;
            if (Line == l13) return 13;
            if (Line == l14) return 14;
            if (Line == l15) return 15;
            if (Line == l16) return 16;
            return 0;
        }
        /// <summary>
        /// Number label beside each row, which also holds the standing mark in its back color;
        /// out-of-range indexes get s1.
        /// </summary>
        private Label getNum(int index)
        {
            switch (index)
            {
                case 1: return s1;
                case 2: return s2;
                case 3: return s3;
                case 4: return s4;
                case 5: return s5;
                case 6: return s6;
                case 7: return s7;
                case 8: return s8;
                case 9: return s9;
                case 10: return s10;
                case 11: return s11;
                case 12: return s12;
                case 13: return s13;
                case 14: return s14;
                case 15: return s15;
                case 16: return s16;
                default: return s1;
            }
        }

        /// <summary>
        /// value bit 12 is for standing state
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        public void setLineState(int index, int value)
        {
            if ((value & 0x1000) != 0 && label1x2.CountStateColors(value, 0) > 1)
                value = value & 0xFFF; // if more than 1 greens clear standing state
            if (label1x2.CountStateColors(value, 1) < 1)
                value = label1x2.ResetReds(value);//if no reds make them back green.

            // Writes only on a real change: the low 12 bits go to the row, bit 0x1000 to the
            // number label, then lineChanged runs the bait and highlight logic.
            if (lineState(index) != value)
            {
                getLine(index).state = value & 0xFFF;
                // setStandState can still refuse the mark when the row has fewer than two checks.
                setStandState(getNum(index), (value & 0x1000) == 0x1000);
                lineChanged(getLine(index), new EventArgs());
            }
            // Runs even when nothing changed, so every call moves the highlight on by one row.
            Highlighted = index + 1;
        }

        /// <summary>
        /// Clears the mark only if present, which raises Changed through setStandState.
        /// </summary>
        public void resetLineStanding(int index)
        {
            if (isStanding_get(index))
                setStandState(getNum(index), false);
        }

        /// <summary>
        /// Example: a row state of 0x25 on a standing row gives 0x1025.
        /// </summary>
        public int lineState(int index)
        {
            return getLine(index).state + (isStanding_get(index) ? 0x1000 : 0);
        }

        public bool isStanding_get(int index)
        {
            return getNum(index).BackColor != Color.Transparent;
        }

        /// <summary>
        /// Clears the mark without raising Changed, unlike resetLineStanding.
        /// </summary>
        public void isStanding_reset(int index)
        {
            Label l = getNum(index);
            l.BackColor = Color.Transparent;
            l.Invalidate();
        }
        /// <summary>
        /// Marks only when not already standing; rows with fewer than two checks are refused by
        /// setStandState.
        /// </summary>
        internal void isStanding_set(int index)
        {
            if (!isStanding_get(index))
                setStandState(getNum(index), true);
        }

        public int[] Lines
        {
            get
            {
                // Element 0 is row 1, and the length follows numOfLines.
                int[] lin = new int[numOfLines];
                for (int li = 0; li < numOfLines; li++)
                {
                    lin[li] = lineState(li + 1);
                }
                return lin;
            }
            set
            {
                // Given values set rows 1 upward in order, rows after them up to NumOfLines are
                // zeroed, and null zeroes them all.
                int starter = 0;
                if (value != null)
                {
                    for (int li = 0; li < value.Length; li++)
                        setLineState(li + 1, value[li]);
                    starter = value.Length;
                }

                for (int li = starter; li < NumOfLines; li++)
                    setLineState(li + 1, 0);
            }
        }
        /// <summary>
        /// Changing it relays out panels through ShowHideItems; per-row visibility is only updated
        /// by refreshDisplay.
        /// </summary>
        private int numOfLines = 16;
        /// <summary>
        /// number of line to display (5 or 8) or (10 or 13) or (16) 
        /// </summary>
        public int NumOfLines
        {
            get { return numOfLines; }
            set
            {
                numOfLines = value;
                ShowHideItems();
            }
        }

        private bool noHeaders = false;
        public bool NoHeaders
        {
            get { return noHeaders; }
            set
            {
                noHeaders = value;
                ShowHideItems();
            }
        }
        private bool noTopHeaders = false;
        public bool NoTopHeaders
        {
            get
            {
                return noTopHeaders;
            }
            set
            {
                noTopHeaders = value;
                ShowHideItems();
            }
        }


        /// <summary>
        /// Walks the child tree: a container with a BorderColor property gets the new color unless
        /// its border is Transparent, and each child gets the new ForeColor before its own children
        /// are visited. Example: p1, whose BorderColor is Empty, is recolored, while pl0 with a
        /// Transparent border keeps it.
        /// </summary>
        private void setControlForeColor(System.Windows.Forms.Control C, Color newColor)
        {
            if (C != null && C.Controls != null && C.Controls.Count > 0)
            {
                // Reflection is used because the children are of several types and only some have
                // BorderColor.
                var prop = C.GetType().GetProperty("BorderColor");
                if (prop != null)
                    if (!prop.GetValue(C).Equals(Color.Transparent))
                        prop.SetValue(C, newColor);

                foreach (System.Windows.Forms.Control ctrl in C.Controls)
                {
                    ctrl.ForeColor = newColor;
                    setControlForeColor(ctrl, newColor);
                }
            }
        }
        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }

            set
            {
                // Recolors the whole subtree only when the color actually changes.
                if (base.ForeColor != value)
                {
                    base.ForeColor = value;

                    setControlForeColor(this, value);
                }
            }
        }
        /// <summary>
        /// The header strip p0 hides when either header flag is set, the number columns pr1 to pr6
        /// only with NoHeaders. Panels p1 to p4 stay visible while p5 and p6 follow the row count.
        /// Example: 14 rows show p5 at height 50 with l15 and s15 hidden, 13 rows give height 26;
        /// l14 itself is never hidden here.
        /// </summary>
        private void ShowHideItems()
        {
            SuspendLayout();
            p0.Visible = !(noHeaders || noTopHeaders);
            pr1.Visible = !noHeaders;
            pr2.Visible = !noHeaders;
            pr3.Visible = !noHeaders;
            pr4.Visible = !noHeaders;
            pr5.Visible = !noHeaders;
            pr6.Visible = !noHeaders;
            p6.Visible = numOfLines > 15;
            p5.Visible = numOfLines > 12;
            l15.Visible = numOfLines > 14;
            s15.Visible = numOfLines > 14;// index 15
            if (numOfLines > 14)
                p5.Height = 72;
            else if (numOfLines > 13)
                p5.Height = 50;
            else if (numOfLines > 12)
                p5.Height = 26;

            ResumeLayout();
            Invalidate();
        }


        #region Properties
        /// <summary>
        /// Back color given to a number label to mark its row as standing.
        /// </summary>
        public Color StandColor { get; set; } = Color.Cyan;
        #endregion

        #region Constructors

        public totoLine()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, false);
            SetStyle(ControlStyles.Selectable, false);
            // Needed before the Transparent BackColor set below, which WinForms rejects for a
            // control without this style.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            InitializeComponent();
            // Set after InitializeComponent so it overrides the designer's near-white back color.
            this.BackColor = Color.Transparent;
            this.BorderStyle = BorderStyle.None;

        }

        #endregion

        #region stand state
        /// <summary>
        /// Sets or clears a row's standing mark. A row with fewer than two checks can never stand,
        /// so On is forced false; the color change, Changed and repaint happen only when the mark
        /// actually flips.
        /// </summary>
        private void setStandState(Label l, bool On)
        {
            bool isStand = l.BackColor != Color.Transparent;

            int index = l.Tag.ToString().toInt();
            if (label1x2.NumberOfChecks(getLine(index).state) < 2) On = false;
            if (On != isStand)
            {
                l.BackColor = On ? StandColor : Color.Transparent;
                Changed?.Invoke(this, null);
                l.Invalidate();
            }
        }

        /// <summary>
        /// Ignored while a parent totoColumn disables lines; in batim mode a click cycles bait,
        /// otherwise it toggles standing.
        /// </summary>
        private void toggleStandState(Label l)//cyan on red only
        {
            if (Parent is totoColumn && (Parent as totoColumn).disableLines) return;
            if (modeBatim)
                toggleBait(l);
            else
                setStandState(l, l.BackColor == Color.Transparent);
        }

        /// <summary>
        /// Cycles a row's bait through 1 to maxBatim after recomputing maxBatim; with maxBatim 3,
        /// bait 3 becomes 1. Unset or parked bait does not cycle, and only this row's text and
        /// color are redrawn.
        /// </summary>
        private void toggleBait(Label l)
        {
            calculateMaxBatim();
            int index = l.Tag.ToString().toInt();
            if (Bait[index] >= 1 && Bait[index] <= maxBatim)
            {
                Bait[index]++;
                if (Bait[index] > maxBatim) Bait[index] = 1;
                getNum(index).Text = BaitText(Bait[index]);
                getLine(index).BackColor = BaitBackColor(Bait[index]);
                Changed?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Click handler of every number label s1 to s16.
        /// </summary>
        private void stand_click(object sender, EventArgs e)
        {
            Label l = sender as Label;
            if (l != null)
            {
                toggleStandState(l);
            }
        }

        #endregion

        public int Highlighted
        {
            get
            {
                return _highlighted;
            }
            // Clears the old highlight unless in batim mode, where the back color shows bait.
            // Values past numOfLines wrap to 1, negatives become 0, and a disabling totoColumn
            // parent forces 0. The new row gets a half-transparent tint only when enabled and
            // outside batim mode.
            set
            {
                if (!isModeBatim)
                    getLine(_highlighted).BackColor = Color.Transparent;
                if (value > numOfLines)
                    value = 1;
                if (value < 0)
                    value = 0;
                _highlighted = value;

                if (Parent is totoColumn && (Parent as totoColumn).disableLines)
                    _highlighted = 0;

                if (_highlighted != 0 && Enabled && !isModeBatim)
                    getLine(_highlighted).BackColor = Color.FromArgb(128, 255, 192, 200);
            }
        }
        /// <summary>
        /// Highlighted row number, 0 for none.
        /// </summary>
        private int _highlighted = 0;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private ShadowPanel pl0;
        private ShadowPanel p0;
        private ShadowPanel p1;
        private ShadowPanel pl1;
        private ShadowPanel pr1;
        private Label s2;
        private Label s1;
        private label1x2 l1;
        private label1x2 l3;
        private label1x2 l2;
        private ShadowPanel p2;
        private ShadowPanel pl2;
        private label1x2 l6;
        private label1x2 l5;
        private label1x2 l4;
        private ShadowPanel pr2;
        private Label s6;
        private Label s5;
        private Label s4;
        private ShadowPanel p3;
        private ShadowPanel pl3;
        private label1x2 l9;
        private label1x2 l8;
        private label1x2 l7;
        private ShadowPanel pr3;
        private Label s9;
        private Label s8;
        private Label s7;
        private ShadowPanel p4;
        private ShadowPanel pl4;
        private label1x2 l12;
        private label1x2 l11;
        private label1x2 l10;
        private ShadowPanel pr4;
        private Label s12;
        private Label s11;
        private Label s10;
        private ShadowPanel p5;
        private ShadowPanel pl5;
        private label1x2 l15;
        private label1x2 l14;
        private label1x2 l13;
        private ShadowPanel pr5;
        private Label s15;
        private Label s14;
        private Label s13;
        private ShadowPanel p6;
        private ShadowPanel pl6;
        private label1x2 l16;
        private ShadowPanel pr6;
        private Label s16;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.p6 = new RalnoTia.Controls.ShadowPanel();
            this.pl6 = new RalnoTia.Controls.ShadowPanel();
            this.l16 = new RalnoTia.Controls.label1x2();
            this.pr6 = new RalnoTia.Controls.ShadowPanel();
            this.s16 = new System.Windows.Forms.Label();
            this.p5 = new RalnoTia.Controls.ShadowPanel();
            this.pl5 = new RalnoTia.Controls.ShadowPanel();
            this.l15 = new RalnoTia.Controls.label1x2();
            this.l14 = new RalnoTia.Controls.label1x2();
            this.l13 = new RalnoTia.Controls.label1x2();
            this.pr5 = new RalnoTia.Controls.ShadowPanel();
            this.s15 = new System.Windows.Forms.Label();
            this.s14 = new System.Windows.Forms.Label();
            this.s13 = new System.Windows.Forms.Label();
            this.p4 = new RalnoTia.Controls.ShadowPanel();
            this.pl4 = new RalnoTia.Controls.ShadowPanel();
            this.l12 = new RalnoTia.Controls.label1x2();
            this.l11 = new RalnoTia.Controls.label1x2();
            this.l10 = new RalnoTia.Controls.label1x2();
            this.pr4 = new RalnoTia.Controls.ShadowPanel();
            this.s12 = new System.Windows.Forms.Label();
            this.s11 = new System.Windows.Forms.Label();
            this.s10 = new System.Windows.Forms.Label();
            this.p3 = new RalnoTia.Controls.ShadowPanel();
            this.pl3 = new RalnoTia.Controls.ShadowPanel();
            this.l9 = new RalnoTia.Controls.label1x2();
            this.l8 = new RalnoTia.Controls.label1x2();
            this.l7 = new RalnoTia.Controls.label1x2();
            this.pr3 = new RalnoTia.Controls.ShadowPanel();
            this.s9 = new System.Windows.Forms.Label();
            this.s8 = new System.Windows.Forms.Label();
            this.s7 = new System.Windows.Forms.Label();
            this.p2 = new RalnoTia.Controls.ShadowPanel();
            this.pl2 = new RalnoTia.Controls.ShadowPanel();
            this.l6 = new RalnoTia.Controls.label1x2();
            this.l5 = new RalnoTia.Controls.label1x2();
            this.l4 = new RalnoTia.Controls.label1x2();
            this.pr2 = new RalnoTia.Controls.ShadowPanel();
            this.s6 = new System.Windows.Forms.Label();
            this.s5 = new System.Windows.Forms.Label();
            this.s4 = new System.Windows.Forms.Label();
            this.p1 = new RalnoTia.Controls.ShadowPanel();
            this.pl1 = new RalnoTia.Controls.ShadowPanel();
            this.l3 = new RalnoTia.Controls.label1x2();
            this.l2 = new RalnoTia.Controls.label1x2();
            this.l1 = new RalnoTia.Controls.label1x2();
            this.pr1 = new RalnoTia.Controls.ShadowPanel();
            this.s3 = new System.Windows.Forms.Label();
            this.s2 = new System.Windows.Forms.Label();
            this.s1 = new System.Windows.Forms.Label();
            this.p0 = new RalnoTia.Controls.ShadowPanel();
            this.pl0 = new RalnoTia.Controls.ShadowPanel();
            this.p6.SuspendLayout();
            this.pl6.SuspendLayout();
            this.pr6.SuspendLayout();
            this.p5.SuspendLayout();
            this.pl5.SuspendLayout();
            this.pr5.SuspendLayout();
            this.p4.SuspendLayout();
            this.pl4.SuspendLayout();
            this.pr4.SuspendLayout();
            this.p3.SuspendLayout();
            this.pl3.SuspendLayout();
            this.pr3.SuspendLayout();
            this.p2.SuspendLayout();
            this.pl2.SuspendLayout();
            this.pr2.SuspendLayout();
            this.p1.SuspendLayout();
            this.pl1.SuspendLayout();
            this.pr1.SuspendLayout();
            this.p0.SuspendLayout();
            this.SuspendLayout();
            // 
            // p6
            // 
            this.p6.BackColor = System.Drawing.Color.Transparent;
            this.p6.BorderColor = System.Drawing.Color.Empty;
            this.p6.BorderWidth = 1;
            this.p6.Controls.Add(this.pl6);
            this.p6.Controls.Add(this.pr6);
            this.p6.Dock = System.Windows.Forms.DockStyle.Top;
            this.p6.Location = new System.Drawing.Point(0, 377);
            this.p6.Name = "p6";
            this.p6.PanelColor = System.Drawing.Color.Empty;
            this.p6.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.p6.Size = new System.Drawing.Size(94, 23);
            this.p6.TabIndex = 8;
            // 
            // pl6
            // 
            this.pl6.BackColor = System.Drawing.Color.Transparent;
            this.pl6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pl6.BorderWidth = 1;
            this.pl6.Controls.Add(this.l16);
            this.pl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl6.Location = new System.Drawing.Point(0, 0);
            this.pl6.Name = "pl6";
            this.pl6.PanelColor = System.Drawing.Color.Empty;
            this.pl6.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.pl6.Size = new System.Drawing.Size(68, 23);
            this.pl6.TabIndex = 0;
            // 
            // l16
            // 
            this.l16.BackColor = System.Drawing.Color.Transparent;
            this.l16.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l16.BorderColor = System.Drawing.Color.Transparent;
            this.l16.DisplaySelection = true;
            this.l16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.l16.is_1 = 0;
            this.l16.is_2 = 0;
            this.l16.is_x = 0;
            this.l16.Location = new System.Drawing.Point(3, 1);
            this.l16.Margin = new System.Windows.Forms.Padding(4);
            this.l16.Name = "l16";
            this.l16.Padding = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.l16.selectionColor = System.Drawing.Color.Black;
            this.l16.selectIsX = true;
            this.l16.Size = new System.Drawing.Size(62, 20);
            this.l16.spacerI = 2;
            this.l16.spacerX = 5;
            this.l16.state = 0;
            this.l16.TabIndex = 0;
            this.l16.Tag = "16";
            this.l16.Changed += new System.EventHandler(this.lineChanged);
            // 
            // pr6
            // 
            this.pr6.BackColor = System.Drawing.Color.Transparent;
            this.pr6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pr6.BorderWidth = 1;
            this.pr6.Controls.Add(this.s16);
            this.pr6.Dock = System.Windows.Forms.DockStyle.Right;
            this.pr6.Location = new System.Drawing.Point(68, 0);
            this.pr6.Margin = new System.Windows.Forms.Padding(0);
            this.pr6.Name = "pr6";
            this.pr6.PanelColor = System.Drawing.Color.Empty;
            this.pr6.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.pr6.Size = new System.Drawing.Size(26, 23);
            this.pr6.TabIndex = 1;
            // 
            // s16
            // 
            this.s16.BackColor = System.Drawing.Color.Transparent;
            this.s16.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.s16.Location = new System.Drawing.Point(3, 3);
            this.s16.Name = "s16";
            this.s16.Size = new System.Drawing.Size(20, 14);
            this.s16.TabIndex = 3;
            this.s16.Tag = "16";
            this.s16.Text = "16";
            this.s16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.s16.Click += new System.EventHandler(this.stand_click);
            // 
            // p5
            // 
            this.p5.BackColor = System.Drawing.Color.Transparent;
            this.p5.BorderColor = System.Drawing.Color.Empty;
            this.p5.BorderWidth = 1;
            this.p5.Controls.Add(this.pl5);
            this.p5.Controls.Add(this.pr5);
            this.p5.Dock = System.Windows.Forms.DockStyle.Top;
            this.p5.Location = new System.Drawing.Point(0, 305);
            this.p5.Name = "p5";
            this.p5.PanelColor = System.Drawing.Color.Empty;
            this.p5.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.p5.Size = new System.Drawing.Size(94, 72);
            this.p5.TabIndex = 7;
            // 
            // pl5
            // 
            this.pl5.BackColor = System.Drawing.Color.Transparent;
            this.pl5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pl5.BorderWidth = 1;
            this.pl5.Controls.Add(this.l15);
            this.pl5.Controls.Add(this.l14);
            this.pl5.Controls.Add(this.l13);
            this.pl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl5.Location = new System.Drawing.Point(0, 0);
            this.pl5.Name = "pl5";
            this.pl5.PanelColor = System.Drawing.Color.Empty;
            this.pl5.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.pl5.Size = new System.Drawing.Size(68, 72);
            this.pl5.TabIndex = 0;
            // 
            // l15
            // 
            this.l15.BackColor = System.Drawing.Color.Transparent;
            this.l15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l15.BorderColor = System.Drawing.Color.Transparent;
            this.l15.DisplaySelection = true;
            this.l15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.l15.is_1 = 0;
            this.l15.is_2 = 0;
            this.l15.is_x = 0;
            this.l15.Location = new System.Drawing.Point(3, 45);
            this.l15.Margin = new System.Windows.Forms.Padding(4);
            this.l15.Name = "l15";
            this.l15.Padding = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.l15.selectionColor = System.Drawing.Color.Black;
            this.l15.selectIsX = true;
            this.l15.Size = new System.Drawing.Size(62, 20);
            this.l15.spacerI = 2;
            this.l15.spacerX = 5;
            this.l15.state = 0;
            this.l15.TabIndex = 2;
            this.l15.Tag = "15";
            this.l15.Changed += new System.EventHandler(this.lineChanged);
            // 
            // l14
            // 
            this.l14.BackColor = System.Drawing.Color.Transparent;
            this.l14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l14.BorderColor = System.Drawing.Color.Transparent;
            this.l14.DisplaySelection = true;
            this.l14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.l14.is_1 = 0;
            this.l14.is_2 = 0;
            this.l14.is_x = 0;
            this.l14.Location = new System.Drawing.Point(3, 22);
            this.l14.Margin = new System.Windows.Forms.Padding(4);
            this.l14.Name = "l14";
            this.l14.Padding = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.l14.selectionColor = System.Drawing.Color.Black;
            this.l14.selectIsX = true;
            this.l14.Size = new System.Drawing.Size(62, 20);
            this.l14.spacerI = 2;
            this.l14.spacerX = 5;
            this.l14.state = 0;
            this.l14.TabIndex = 1;
            this.l14.Tag = "14";
            this.l14.Changed += new System.EventHandler(this.lineChanged);
            // 
            // l13
            // 
            this.l13.BackColor = System.Drawing.Color.Transparent;
            this.l13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l13.BorderColor = System.Drawing.Color.Transparent;
            this.l13.DisplaySelection = true;
            this.l13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.l13.is_1 = 0;
            this.l13.is_2 = 0;
            this.l13.is_x = 0;
            this.l13.Location = new System.Drawing.Point(3, 1);
            this.l13.Margin = new System.Windows.Forms.Padding(4);
            this.l13.Name = "l13";
            this.l13.Padding = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.l13.selectionColor = System.Drawing.Color.Black;
            this.l13.selectIsX = true;
            this.l13.Size = new System.Drawing.Size(62, 20);
            this.l13.spacerI = 2;
            this.l13.spacerX = 5;
            this.l13.state = 0;
            this.l13.TabIndex = 0;
            this.l13.Tag = "13";
            this.l13.Changed += new System.EventHandler(this.lineChanged);
            // 
            // pr5
            // 
            this.pr5.BackColor = System.Drawing.Color.Transparent;
            this.pr5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pr5.BorderWidth = 1;
            this.pr5.Controls.Add(this.s15);
            this.pr5.Controls.Add(this.s14);
            this.pr5.Controls.Add(this.s13);
            this.pr5.Dock = System.Windows.Forms.DockStyle.Right;
            this.pr5.Location = new System.Drawing.Point(68, 0);
            this.pr5.Margin = new System.Windows.Forms.Padding(0);
            this.pr5.Name = "pr5";
            this.pr5.PanelColor = System.Drawing.Color.Empty;
            this.pr5.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.pr5.Size = new System.Drawing.Size(26, 72);
            this.pr5.TabIndex = 1;
            this.pr5.Tag = "";
            // 
            // s15
            // 
            this.s15.BackColor = System.Drawing.Color.Transparent;
            this.s15.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.s15.Location = new System.Drawing.Point(3, 48);
            this.s15.Name = "s15";
            this.s15.Size = new System.Drawing.Size(20, 14);
            this.s15.TabIndex = 5;
            this.s15.Tag = "15";
            this.s15.Text = "15";
            this.s15.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.s15.Click += new System.EventHandler(this.stand_click);
            // 
            // s14
            // 
            this.s14.BackColor = System.Drawing.Color.Transparent;
            this.s14.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.s14.Location = new System.Drawing.Point(3, 25);
            this.s14.Name = "s14";
            this.s14.Size = new System.Drawing.Size(20, 14);
            this.s14.TabIndex = 4;
            this.s14.Tag = "14";
            this.s14.Text = "14";
            this.s14.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.s14.Click += new System.EventHandler(this.stand_click);
            // 
            // s13
            // 
            this.s13.BackColor = System.Drawing.Color.Transparent;
            this.s13.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.s13.Location = new System.Drawing.Point(3, 4);
            this.s13.Name = "s13";
            this.s13.Size = new System.Drawing.Size(20, 14);
            this.s13.TabIndex = 3;
            this.s13.Tag = "13";
            this.s13.Text = "13";
            this.s13.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.s13.Click += new System.EventHandler(this.stand_click);
            // 
            // p4
            // 
            this.p4.BackColor = System.Drawing.Color.Transparent;
            this.p4.BorderColor = System.Drawing.Color.Empty;
            this.p4.BorderWidth = 1;
            this.p4.Controls.Add(this.pl4);
            this.p4.Controls.Add(this.pr4);
            this.p4.Dock = System.Windows.Forms.DockStyle.Top;
            this.p4.Location = new System.Drawing.Point(0, 233);
            this.p4.Name = "p4";
            this.p4.PanelColor = System.Drawing.Color.Empty;
            this.p4.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.p4.Size = new System.Drawing.Size(94, 72);
            this.p4.TabIndex = 6;
            // 
            // pl4
            // 
            this.pl4.BackColor = System.Drawing.Color.Transparent;
            this.pl4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pl4.BorderWidth = 1;
            this.pl4.Controls.Add(this.l12);
            this.pl4.Controls.Add(this.l11);
            this.pl4.Controls.Add(this.l10);
            this.pl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl4.Location = new System.Drawing.Point(0, 0);
            this.pl4.Name = "pl4";
            this.pl4.PanelColor = System.Drawing.Color.Empty;
            this.pl4.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.pl4.Size = new System.Drawing.Size(68, 72);
            this.pl4.TabIndex = 0;
            // 
            // l12
            // 
            this.l12.BackColor = System.Drawing.Color.Transparent;
            this.l12.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l12.BorderColor = System.Drawing.Color.Transparent;
            this.l12.DisplaySelection = true;
            this.l12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.l12.is_1 = 0;
            this.l12.is_2 = 0;
            this.l12.is_x = 0;
            this.l12.Location = new System.Drawing.Point(3, 45);
            this.l12.Margin = new System.Windows.Forms.Padding(4);
            this.l12.Name = "l12";
            this.l12.Padding = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.l12.selectionColor = System.Drawing.Color.Black;
            this.l12.selectIsX = true;
            this.l12.Size = new System.Drawing.Size(62, 20);
            this.l12.spacerI = 2;
            this.l12.spacerX = 5;
            this.l12.state = 0;
            this.l12.TabIndex = 2;
            this.l12.Tag = "12";
            this.l12.Changed += new System.EventHandler(this.lineChanged);
            // 
            // l11
            // 
            this.l11.BackColor = System.Drawing.Color.Transparent;
            this.l11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l11.BorderColor = System.Drawing.Color.Transparent;
            this.l11.DisplaySelection = true;
            this.l11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.l11.is_1 = 0;
            this.l11.is_2 = 0;
            this.l11.is_x = 0;
            this.l11.Location = new System.Drawing.Point(3, 22);
            this.l11.Margin = new System.Windows.Forms.Padding(4);
            this.l11.Name = "l11";
            this.l11.Padding = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.l11.selectionColor = System.Drawing.Color.Black;
            this.l11.selectIsX = true;
            this.l11.Size = new System.Drawing.Size(62, 20);
            this.l11.spacerI = 2;
            this.l11.spacerX = 5;
            this.l11.state = 0;
            this.l11.TabIndex = 1;
            this.l11.Tag = "11";
            this.l11.Changed += new System.EventHandler(this.lineChanged);
            // 
            // l10
            // 
            this.l10.BackColor = System.Drawing.Color.Transparent;
            this.l10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l10.BorderColor = System.Drawing.Color.Transparent;
            this.l10.DisplaySelection = true;
            this.l10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.l10.is_1 = 0;
            this.l10.is_2 = 0;
            this.l10.is_x = 0;
            this.l10.Location = new System.Drawing.Point(3, 1);
            this.l10.Margin = new System.Windows.Forms.Padding(4);
            this.l10.Name = "l10";
            this.l10.Padding = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.l10.selectionColor = System.Drawing.Color.Black;
            this.l10.selectIsX = true;
            this.l10.Size = new System.Drawing.Size(62, 20);
            this.l10.spacerI = 2;
            this.l10.spacerX = 5;
            this.l10.state = 0;
            this.l10.TabIndex = 0;
            this.l10.Tag = "10";
            this.l10.Changed += new System.EventHandler(this.lineChanged);
            // 
            // pr4
            // 
            this.pr4.BackColor = System.Drawing.Color.Transparent;
            this.pr4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pr4.BorderWidth = 1;
            this.pr4.Controls.Add(this.s12);
            this.pr4.Controls.Add(this.s11);
            this.pr4.Controls.Add(this.s10);
            this.pr4.Dock = System.Windows.Forms.DockStyle.Right;
            this.pr4.Location = new System.Drawing.Point(68, 0);
            this.pr4.Margin = new System.Windows.Forms.Padding(0);
            this.pr4.Name = "pr4";
            this.pr4.PanelColor = System.Drawing.Color.Empty;
            this.pr4.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.pr4.Size = new System.Drawing.Size(26, 72);
            this.pr4.TabIndex = 1;
            // 
            // s12
            // 
            this.s12.BackColor = System.Drawing.Color.Transparent;
            this.s12.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.s12.Location = new System.Drawing.Point(3, 48);
            this.s12.Name = "s12";
            this.s12.Size = new System.Drawing.Size(20, 14);
            this.s12.TabIndex = 5;
            this.s12.Tag = "12";
            this.s12.Text = "12";
            this.s12.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.s12.Click += new System.EventHandler(this.stand_click);
            // 
            // s11
            // 
            this.s11.BackColor = System.Drawing.Color.Transparent;
            this.s11.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.s11.Location = new System.Drawing.Point(3, 25);
            this.s11.Name = "s11";
            this.s11.Size = new System.Drawing.Size(20, 14);
            this.s11.TabIndex = 4;
            this.s11.Tag = "11";
            this.s11.Text = "11";
            this.s11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.s11.Click += new System.EventHandler(this.stand_click);
            // 
            // s10
            // 
            this.s10.BackColor = System.Drawing.Color.Transparent;
            this.s10.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.s10.Location = new System.Drawing.Point(3, 4);
            this.s10.Name = "s10";
            this.s10.Size = new System.Drawing.Size(20, 14);
            this.s10.TabIndex = 3;
            this.s10.Tag = "10";
            this.s10.Text = "10";
            this.s10.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.s10.Click += new System.EventHandler(this.stand_click);
            // 
            // p3
            // 
            this.p3.BackColor = System.Drawing.Color.Transparent;
            this.p3.BorderColor = System.Drawing.Color.Empty;
            this.p3.BorderWidth = 1;
            this.p3.Controls.Add(this.pl3);
            this.p3.Controls.Add(this.pr3);
            this.p3.Dock = System.Windows.Forms.DockStyle.Top;
            this.p3.Location = new System.Drawing.Point(0, 161);
            this.p3.Name = "p3";
            this.p3.PanelColor = System.Drawing.Color.Empty;
            this.p3.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.p3.Size = new System.Drawing.Size(94, 72);
            this.p3.TabIndex = 5;
            // 
            // pl3
            // 
            this.pl3.BackColor = System.Drawing.Color.Transparent;
            this.pl3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pl3.BorderWidth = 1;
            this.pl3.Controls.Add(this.l9);
            this.pl3.Controls.Add(this.l8);
            this.pl3.Controls.Add(this.l7);
            this.pl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl3.Location = new System.Drawing.Point(0, 0);
            this.pl3.Name = "pl3";
            this.pl3.PanelColor = System.Drawing.Color.Empty;
            this.pl3.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.pl3.Size = new System.Drawing.Size(68, 72);
            this.pl3.TabIndex = 0;
            // 
            // l9
            // 
            this.l9.BackColor = System.Drawing.Color.Transparent;
            this.l9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l9.BorderColor = System.Drawing.Color.Transparent;
            this.l9.DisplaySelection = true;
            this.l9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.l9.is_1 = 0;
            this.l9.is_2 = 0;
            this.l9.is_x = 0;
            this.l9.Location = new System.Drawing.Point(3, 45);
            this.l9.Margin = new System.Windows.Forms.Padding(4);
            this.l9.Name = "l9";
            this.l9.Padding = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.l9.selectionColor = System.Drawing.Color.Black;
            this.l9.selectIsX = true;
            this.l9.Size = new System.Drawing.Size(62, 20);
            this.l9.spacerI = 2;
            this.l9.spacerX = 5;
            this.l9.state = 0;
            this.l9.TabIndex = 2;
            this.l9.Tag = "9";
            this.l9.Changed += new System.EventHandler(this.lineChanged);
            // 
            // l8
            // 
            this.l8.BackColor = System.Drawing.Color.Transparent;
            this.l8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l8.BorderColor = System.Drawing.Color.Transparent;
            this.l8.DisplaySelection = true;
            this.l8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.l8.is_1 = 0;
            this.l8.is_2 = 0;
            this.l8.is_x = 0;
            this.l8.Location = new System.Drawing.Point(3, 22);
            this.l8.Margin = new System.Windows.Forms.Padding(4);
            this.l8.Name = "l8";
            this.l8.Padding = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.l8.selectionColor = System.Drawing.Color.Black;
            this.l8.selectIsX = true;
            this.l8.Size = new System.Drawing.Size(62, 20);
            this.l8.spacerI = 2;
            this.l8.spacerX = 5;
            this.l8.state = 0;
            this.l8.TabIndex = 1;
            this.l8.Tag = "8";
            this.l8.Changed += new System.EventHandler(this.lineChanged);
            // 
            // l7
            // 
            this.l7.BackColor = System.Drawing.Color.Transparent;
            this.l7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l7.BorderColor = System.Drawing.Color.Transparent;
            this.l7.DisplaySelection = true;
            this.l7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.l7.is_1 = 0;
            this.l7.is_2 = 0;
            this.l7.is_x = 0;
            this.l7.Location = new System.Drawing.Point(3, 1);
            this.l7.Margin = new System.Windows.Forms.Padding(4);
            this.l7.Name = "l7";
            this.l7.Padding = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.l7.selectionColor = System.Drawing.Color.Black;
            this.l7.selectIsX = true;
            this.l7.Size = new System.Drawing.Size(62, 20);
            this.l7.spacerI = 2;
            this.l7.spacerX = 5;
            this.l7.state = 0;
            this.l7.TabIndex = 0;
            this.l7.Tag = "7";
            this.l7.Changed += new System.EventHandler(this.lineChanged);
            // 
            // pr3
            // 
            this.pr3.BackColor = System.Drawing.Color.Transparent;
            this.pr3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pr3.BorderWidth = 1;
            this.pr3.Controls.Add(this.s9);
            this.pr3.Controls.Add(this.s8);
            this.pr3.Controls.Add(this.s7);
            this.pr3.Dock = System.Windows.Forms.DockStyle.Right;
            this.pr3.Location = new System.Drawing.Point(68, 0);
            this.pr3.Name = "pr3";
            this.pr3.PanelColor = System.Drawing.Color.Empty;
            this.pr3.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.pr3.Size = new System.Drawing.Size(26, 72);
            this.pr3.TabIndex = 1;
            // 
            // s9
            // 
            this.s9.BackColor = System.Drawing.Color.Transparent;
            this.s9.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.s9.Location = new System.Drawing.Point(3, 48);
            this.s9.Name = "s9";
            this.s9.Size = new System.Drawing.Size(20, 14);
            this.s9.TabIndex = 5;
            this.s9.Tag = "9";
            this.s9.Text = "9";
            this.s9.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.s9.Click += new System.EventHandler(this.stand_click);
            // 
            // s8
            // 
            this.s8.BackColor = System.Drawing.Color.Transparent;
            this.s8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.s8.Location = new System.Drawing.Point(3, 25);
            this.s8.Name = "s8";
            this.s8.Size = new System.Drawing.Size(20, 14);
            this.s8.TabIndex = 4;
            this.s8.Tag = "8";
            this.s8.Text = "8";
            this.s8.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.s8.Click += new System.EventHandler(this.stand_click);
            // 
            // s7
            // 
            this.s7.BackColor = System.Drawing.Color.Transparent;
            this.s7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.s7.Location = new System.Drawing.Point(3, 4);
            this.s7.Name = "s7";
            this.s7.Size = new System.Drawing.Size(20, 14);
            this.s7.TabIndex = 3;
            this.s7.Tag = "7";
            this.s7.Text = "7";
            this.s7.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.s7.Click += new System.EventHandler(this.stand_click);
            // 
            // p2
            // 
            this.p2.BackColor = System.Drawing.Color.Transparent;
            this.p2.BorderColor = System.Drawing.Color.Empty;
            this.p2.BorderWidth = 1;
            this.p2.Controls.Add(this.pl2);
            this.p2.Controls.Add(this.pr2);
            this.p2.Dock = System.Windows.Forms.DockStyle.Top;
            this.p2.Location = new System.Drawing.Point(0, 89);
            this.p2.Name = "p2";
            this.p2.PanelColor = System.Drawing.Color.Empty;
            this.p2.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.p2.Size = new System.Drawing.Size(94, 72);
            this.p2.TabIndex = 4;
            // 
            // pl2
            // 
            this.pl2.BackColor = System.Drawing.Color.Transparent;
            this.pl2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pl2.BorderWidth = 1;
            this.pl2.Controls.Add(this.l6);
            this.pl2.Controls.Add(this.l5);
            this.pl2.Controls.Add(this.l4);
            this.pl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl2.Location = new System.Drawing.Point(0, 0);
            this.pl2.Name = "pl2";
            this.pl2.PanelColor = System.Drawing.Color.Empty;
            this.pl2.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.pl2.Size = new System.Drawing.Size(68, 72);
            this.pl2.TabIndex = 0;
            // 
            // l6
            // 
            this.l6.BackColor = System.Drawing.Color.Transparent;
            this.l6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l6.BorderColor = System.Drawing.Color.Transparent;
            this.l6.DisplaySelection = true;
            this.l6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.l6.is_1 = 0;
            this.l6.is_2 = 0;
            this.l6.is_x = 0;
            this.l6.Location = new System.Drawing.Point(3, 45);
            this.l6.Margin = new System.Windows.Forms.Padding(4);
            this.l6.Name = "l6";
            this.l6.Padding = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.l6.selectionColor = System.Drawing.Color.Black;
            this.l6.selectIsX = true;
            this.l6.Size = new System.Drawing.Size(62, 20);
            this.l6.spacerI = 2;
            this.l6.spacerX = 5;
            this.l6.state = 0;
            this.l6.TabIndex = 2;
            this.l6.Tag = "6";
            this.l6.Changed += new System.EventHandler(this.lineChanged);
            // 
            // l5
            // 
            this.l5.BackColor = System.Drawing.Color.Transparent;
            this.l5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l5.BorderColor = System.Drawing.Color.Transparent;
            this.l5.DisplaySelection = true;
            this.l5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.l5.is_1 = 0;
            this.l5.is_2 = 0;
            this.l5.is_x = 0;
            this.l5.Location = new System.Drawing.Point(3, 22);
            this.l5.Margin = new System.Windows.Forms.Padding(4);
            this.l5.Name = "l5";
            this.l5.Padding = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.l5.selectionColor = System.Drawing.Color.Black;
            this.l5.selectIsX = true;
            this.l5.Size = new System.Drawing.Size(62, 20);
            this.l5.spacerI = 2;
            this.l5.spacerX = 5;
            this.l5.state = 0;
            this.l5.TabIndex = 1;
            this.l5.Tag = "5";
            this.l5.Changed += new System.EventHandler(this.lineChanged);
            // 
            // l4
            // 
            this.l4.BackColor = System.Drawing.Color.Transparent;
            this.l4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l4.BorderColor = System.Drawing.Color.Transparent;
            this.l4.DisplaySelection = true;
            this.l4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.l4.is_1 = 0;
            this.l4.is_2 = 0;
            this.l4.is_x = 0;
            this.l4.Location = new System.Drawing.Point(3, 1);
            this.l4.Margin = new System.Windows.Forms.Padding(4);
            this.l4.Name = "l4";
            this.l4.Padding = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.l4.selectionColor = System.Drawing.Color.Black;
            this.l4.selectIsX = true;
            this.l4.Size = new System.Drawing.Size(62, 20);
            this.l4.spacerI = 2;
            this.l4.spacerX = 5;
            this.l4.state = 0;
            this.l4.TabIndex = 0;
            this.l4.Tag = "4";
            this.l4.Changed += new System.EventHandler(this.lineChanged);
            // 
            // pr2
            // 
            this.pr2.BackColor = System.Drawing.Color.Transparent;
            this.pr2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pr2.BorderWidth = 1;
            this.pr2.Controls.Add(this.s6);
            this.pr2.Controls.Add(this.s5);
            this.pr2.Controls.Add(this.s4);
            this.pr2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pr2.Location = new System.Drawing.Point(68, 0);
            this.pr2.Name = "pr2";
            this.pr2.PanelColor = System.Drawing.Color.Empty;
            this.pr2.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.pr2.Size = new System.Drawing.Size(26, 72);
            this.pr2.TabIndex = 1;
            // 
            // s6
            // 
            this.s6.BackColor = System.Drawing.Color.Transparent;
            this.s6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.s6.Location = new System.Drawing.Point(3, 48);
            this.s6.Name = "s6";
            this.s6.Size = new System.Drawing.Size(20, 14);
            this.s6.TabIndex = 5;
            this.s6.Tag = "6";
            this.s6.Text = "6";
            this.s6.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.s6.Click += new System.EventHandler(this.stand_click);
            // 
            // s5
            // 
            this.s5.BackColor = System.Drawing.Color.Transparent;
            this.s5.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.s5.Location = new System.Drawing.Point(3, 25);
            this.s5.Name = "s5";
            this.s5.Size = new System.Drawing.Size(20, 14);
            this.s5.TabIndex = 4;
            this.s5.Tag = "5";
            this.s5.Text = "5";
            this.s5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.s5.Click += new System.EventHandler(this.stand_click);
            // 
            // s4
            // 
            this.s4.BackColor = System.Drawing.Color.Transparent;
            this.s4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.s4.Location = new System.Drawing.Point(3, 4);
            this.s4.Name = "s4";
            this.s4.Size = new System.Drawing.Size(20, 14);
            this.s4.TabIndex = 3;
            this.s4.Tag = "4";
            this.s4.Text = "4";
            this.s4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.s4.Click += new System.EventHandler(this.stand_click);
            // 
            // p1
            // 
            this.p1.BackColor = System.Drawing.Color.Transparent;
            this.p1.BorderColor = System.Drawing.Color.Empty;
            this.p1.BorderWidth = 1;
            this.p1.Controls.Add(this.pl1);
            this.p1.Controls.Add(this.pr1);
            this.p1.Dock = System.Windows.Forms.DockStyle.Top;
            this.p1.Location = new System.Drawing.Point(0, 17);
            this.p1.Name = "p1";
            this.p1.PanelColor = System.Drawing.Color.Empty;
            this.p1.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.p1.Size = new System.Drawing.Size(94, 72);
            this.p1.TabIndex = 3;
            // 
            // pl1
            // 
            this.pl1.BackColor = System.Drawing.Color.Transparent;
            this.pl1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pl1.BorderWidth = 1;
            this.pl1.Controls.Add(this.l3);
            this.pl1.Controls.Add(this.l2);
            this.pl1.Controls.Add(this.l1);
            this.pl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl1.Location = new System.Drawing.Point(0, 0);
            this.pl1.Name = "pl1";
            this.pl1.PanelColor = System.Drawing.Color.Empty;
            this.pl1.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.pl1.Size = new System.Drawing.Size(68, 72);
            this.pl1.TabIndex = 0;
            // 
            // l3
            // 
            this.l3.BackColor = System.Drawing.Color.Transparent;
            this.l3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l3.BorderColor = System.Drawing.Color.Transparent;
            this.l3.DisplaySelection = true;
            this.l3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.l3.is_1 = 0;
            this.l3.is_2 = 0;
            this.l3.is_x = 0;
            this.l3.Location = new System.Drawing.Point(3, 45);
            this.l3.Margin = new System.Windows.Forms.Padding(4);
            this.l3.Name = "l3";
            this.l3.Padding = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.l3.selectionColor = System.Drawing.Color.Black;
            this.l3.selectIsX = true;
            this.l3.Size = new System.Drawing.Size(62, 20);
            this.l3.spacerI = 2;
            this.l3.spacerX = 5;
            this.l3.state = 0;
            this.l3.TabIndex = 2;
            this.l3.Tag = "3";
            this.l3.Changed += new System.EventHandler(this.lineChanged);
            // 
            // l2
            // 
            this.l2.BackColor = System.Drawing.Color.Transparent;
            this.l2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l2.BorderColor = System.Drawing.Color.Transparent;
            this.l2.DisplaySelection = true;
            this.l2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.l2.is_1 = 0;
            this.l2.is_2 = 0;
            this.l2.is_x = 0;
            this.l2.Location = new System.Drawing.Point(3, 22);
            this.l2.Margin = new System.Windows.Forms.Padding(4);
            this.l2.Name = "l2";
            this.l2.Padding = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.l2.selectionColor = System.Drawing.Color.Black;
            this.l2.selectIsX = true;
            this.l2.Size = new System.Drawing.Size(62, 20);
            this.l2.spacerI = 2;
            this.l2.spacerX = 5;
            this.l2.state = 0;
            this.l2.TabIndex = 1;
            this.l2.Tag = "2";
            this.l2.Changed += new System.EventHandler(this.lineChanged);
            // 
            // l1
            // 
            this.l1.BackColor = System.Drawing.Color.Transparent;
            this.l1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.l1.BorderColor = System.Drawing.Color.Transparent;
            this.l1.DisplaySelection = true;
            this.l1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.l1.is_1 = 0;
            this.l1.is_2 = 0;
            this.l1.is_x = 0;
            this.l1.Location = new System.Drawing.Point(3, 1);
            this.l1.Margin = new System.Windows.Forms.Padding(4);
            this.l1.Name = "l1";
            this.l1.Padding = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.l1.selectionColor = System.Drawing.Color.Black;
            this.l1.selectIsX = true;
            this.l1.Size = new System.Drawing.Size(62, 20);
            this.l1.spacerI = 2;
            this.l1.spacerX = 5;
            this.l1.state = 0;
            this.l1.TabIndex = 0;
            this.l1.Tag = "1";
            this.l1.Changed += new System.EventHandler(this.lineChanged);
            // 
            // pr1
            // 
            this.pr1.BackColor = System.Drawing.Color.Transparent;
            this.pr1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.pr1.BorderWidth = 1;
            this.pr1.Controls.Add(this.s3);
            this.pr1.Controls.Add(this.s2);
            this.pr1.Controls.Add(this.s1);
            this.pr1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pr1.Location = new System.Drawing.Point(68, 0);
            this.pr1.Name = "pr1";
            this.pr1.PanelColor = System.Drawing.Color.Empty;
            this.pr1.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.pr1.Size = new System.Drawing.Size(26, 72);
            this.pr1.TabIndex = 1;
            // 
            // s3
            // 
            this.s3.BackColor = System.Drawing.Color.Transparent;
            this.s3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.s3.Location = new System.Drawing.Point(3, 48);
            this.s3.Name = "s3";
            this.s3.Size = new System.Drawing.Size(20, 14);
            this.s3.TabIndex = 5;
            this.s3.Tag = "3";
            this.s3.Text = "3";
            this.s3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.s3.Click += new System.EventHandler(this.stand_click);
            // 
            // s2
            // 
            this.s2.BackColor = System.Drawing.Color.Transparent;
            this.s2.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.s2.Location = new System.Drawing.Point(3, 26);
            this.s2.Name = "s2";
            this.s2.Size = new System.Drawing.Size(20, 14);
            this.s2.TabIndex = 4;
            this.s2.Tag = "2";
            this.s2.Text = "2";
            this.s2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.s2.Click += new System.EventHandler(this.stand_click);
            // 
            // s1
            // 
            this.s1.BackColor = System.Drawing.Color.Transparent;
            this.s1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.s1.Location = new System.Drawing.Point(3, 4);
            this.s1.Name = "s1";
            this.s1.Size = new System.Drawing.Size(20, 14);
            this.s1.TabIndex = 3;
            this.s1.Tag = "1";
            this.s1.Text = "1";
            this.s1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.s1.Click += new System.EventHandler(this.stand_click);
            // 
            // p0
            // 
            this.p0.BackColor = System.Drawing.Color.Transparent;
            this.p0.BorderColor = System.Drawing.Color.Empty;
            this.p0.BorderWidth = 1;
            this.p0.Controls.Add(this.pl0);
            this.p0.Dock = System.Windows.Forms.DockStyle.Top;
            this.p0.Location = new System.Drawing.Point(0, 0);
            this.p0.Name = "p0";
            this.p0.PanelColor = System.Drawing.Color.Empty;
            this.p0.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.p0.Size = new System.Drawing.Size(94, 17);
            this.p0.TabIndex = 2;
            // 
            // pl0
            // 
            this.pl0.BackColor = System.Drawing.Color.Transparent;
            this.pl0.BorderColor = System.Drawing.Color.Transparent;
            this.pl0.BorderWidth = 0;
            this.pl0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pl0.Location = new System.Drawing.Point(0, 0);
            this.pl0.Name = "pl0";
            this.pl0.PanelColor = System.Drawing.Color.Empty;
            this.pl0.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.pl0.Size = new System.Drawing.Size(94, 17);
            this.pl0.TabIndex = 0;
            // 
            // totoLine
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.Controls.Add(this.p6);
            this.Controls.Add(this.p5);
            this.Controls.Add(this.p4);
            this.Controls.Add(this.p3);
            this.Controls.Add(this.p2);
            this.Controls.Add(this.p1);
            this.Controls.Add(this.p0);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(103, 400);
            this.Name = "totoLine";
            this.Size = new System.Drawing.Size(94, 402);
            this.p6.ResumeLayout(false);
            this.pl6.ResumeLayout(false);
            this.pr6.ResumeLayout(false);
            this.p5.ResumeLayout(false);
            this.pl5.ResumeLayout(false);
            this.pr5.ResumeLayout(false);
            this.p4.ResumeLayout(false);
            this.pl4.ResumeLayout(false);
            this.pr4.ResumeLayout(false);
            this.p3.ResumeLayout(false);
            this.pl3.ResumeLayout(false);
            this.pr3.ResumeLayout(false);
            this.p2.ResumeLayout(false);
            this.pl2.ResumeLayout(false);
            this.pr2.ResumeLayout(false);
            this.p1.ResumeLayout(false);
            this.pl1.ResumeLayout(false);
            this.pr1.ResumeLayout(false);
            this.p0.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
