/*
 * Lets the user pick up to six numbers from 1–37 and one extra number from 1–7, then grades each
 * combination in the list given to the constructor against that pick. Both number tables send
 * SelectionChanged to one handler. It rebuilds the flag arrays _mNum and _mStr, counts hits per
 * combination, stores every combination with three or more hits in _pricesData, and tallies eight
 * prize tiers into t1–t8. The prizes button sorts and formats the stored rows into a report. Load
 * runs the handler once so the display matches the tables from the start.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using RalnoTia.Controls;

namespace RalnoTia
{
    public class frmCheckLotto : atForm
    {
        /// <summary>
        /// Combinations to grade. Indexes 0–5 are read as main numbers (1–37) and index 6 as the
        /// extra number (1–7), because each value minus one indexes a flag array.
        /// </summary>
        readonly List<byte[]> _results;
        private IContainer components;
        private atImageButton bClean;
        private ShadowPanel shadowPanel2;
        protected internal winnerTable tStrongNums;
        private System.Windows.Forms.Label lClean;
        private System.Windows.Forms.Label label7;
        private ShadowPanel shadowPanel1;
        protected internal winnerTable tSelections;
        private System.Windows.Forms.PictureBox pictureBox1;
        private atImageButton bClose;
        public System.Windows.Forms.TextBox t1;
        public System.Windows.Forms.Label l0;
        public System.Windows.Forms.TextBox t3;
        public System.Windows.Forms.Label l2;
        public System.Windows.Forms.TextBox t5;
        public System.Windows.Forms.Label l4;
        public System.Windows.Forms.TextBox t4;
        public System.Windows.Forms.Label l3;
        private System.Windows.Forms.Label lWarn;
        public System.Windows.Forms.Label lCount;
        public System.Windows.Forms.TextBox t7;
        public System.Windows.Forms.Label l6;
        public System.Windows.Forms.TextBox t8;
        public System.Windows.Forms.Label l7;
        public System.Windows.Forms.Label l1;
        public System.Windows.Forms.TextBox t2;
        public System.Windows.Forms.Label l5;
        public System.Windows.Forms.TextBox t6;
        private ShadowPanel shadowPanel3;
        private atImageButton atImageButton1;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Lines per form, used to turn a combination's 1-based position into form and row numbers
        /// in the report. A value of 1 makes the report print only the position.
        /// </summary>
        public int NumOfLinesPerForm = 14;
        
        public frmCheckLotto(List<byte[]> results)
        {
            this.InitializeComponent();

            this._results = results;
            this.lCount.Text = this._results.Count.ToString(CultureInfo.InvariantCulture) + " קומבינציות אפשריות";

            // Dashes replace the designer's sample text in every tier box until the first grading
            // runs.
            this.t8.Text = this.t7.Text = this.t6.Text = this.t5.Text = this.t4.Text = this.t3.Text = this.t2.Text = this.t1.Text = "-";
        }

        private void frmCheckLotto_Load(object sender, EventArgs e)
        {
            // Grades once with no sender so the tier boxes and _pricesData match the tables before
            // the user clicks anything.
            this.tSelections_SelectionChanged(null, null);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Entry n-1 is 1 when main number n is checked, so summing entries counts matches
        /// directly.
        /// </summary>
        readonly byte[] _mNum = new byte[37];
        /// <summary>
        /// Flags for extra numbers 1–7, indexed the same way.
        /// </summary>
        readonly byte[] _mStr = new byte[7];

        /// <summary>
        /// Counts how many of a combination's first six numbers are checked. For example, checked
        /// {3,9,20} against 3,9,14,20,30,35 gives 1+1+0+1+0+0 = 3.
        /// </summary>
        int mMatches(IList<byte> res)
        {
            int count = 0;
            for (int i = 0; i < 6; i++)
                count += this._mNum[res[i] - 1];
            return count;
        }

        bool sMatches(byte res)
        {
            return this._mStr[res - 1] != 0;
        }

        /// <summary>
        /// One row per combination with at least three hits: [0..6] copy the combination, [7] is
        /// its tier 0–7, and [8] is its 1-based position in _results.
        /// </summary>
        readonly List<int[]> _pricesData = new List<int[]>();
        private void tSelections_SelectionChanged(object sender, EventArgs e)
        {
            // More than six checked main numbers cannot be graded, so the counts and stored rows
            // are cleared. The report then shows no prizes until the pick is reduced.
            if (this.tSelections.CountButtons(winnerTable.ButtonState.Checked) > 6)
            {
                this.lWarn.Text = "נבחרו יותר משישה מספרים";
                this.lWarn.Visible = true;
                this.t8.Text = this.t7.Text = this.t6.Text = this.t5.Text = this.t4.Text = this.t3.Text = this.t2.Text = this.t1.Text = "-";
                this._pricesData.Clear();
                return;
            }

            this.lWarn.Visible = false;

            // Both flag arrays are refreshed before counting, because mMatches and sMatches read
            // only these arrays.
            for (int i = 0; i < 37; i++)
                this._mNum[i] = (byte)(this.tSelections.Checked(i) ? 1 : 0);
            for (int i = 0; i < 7; i++)
                this._mStr[i] = (byte)(this.tStrongNums.Checked(i) ? 1 : 0);
            
            int[] lprizes = new int[8];

            int l = 0;
            this._pricesData.Clear();
            foreach (byte[] res in this._results)
            {
                // Incremented for every combination, not only winners, so it holds the position in
                // _results.
                l++;
                int m = this.mMatches(res);
                // Fewer than three hits earns no row.
                if (m >= 3)
                {
                    int[] r = new int[10];
                    for (int j = 0; j < 7; j++)
                        r[j] = res[j];

                    r[8] = l;
                    bool s = this.sMatches(res[6]);
                    // Tiers run best-first, so the tier equals 2*(6-m), plus 1 when the extra
                    // number misses. For example, four hits without the extra gives 2*2+1 = 5.
                    // Since m is at most 6, m >= 5 here means exactly 5.
                    if (m == 6 && s)
                    {
                        r[7] = 0;
                        lprizes[0]++;
                    }
                    else if (m == 6)
                    {
                        r[7] = 1;
                        lprizes[1]++;
                    }
                    else if (m >= 5 && s)
                    {
                        r[7] = 2;
                        lprizes[2]++;
                    }
                    else if (m >= 5)
                    {
                        r[7] = 3;
                        lprizes[3]++;
                    }
                    else if (m >= 4 && s)
                    {
                        r[7] = 4;
                        lprizes[4]++;
                    }
                    else if (m >= 4)
                    {
                        r[7] = 5;
                        lprizes[5]++;
                    }
                    else if (m >= 3 && s)
                    {
                        r[7] = 6;
                        lprizes[6]++;
                    }
                    else if (m >= 3)
                    {
                        r[7] = 7;
                        lprizes[7]++;
                    }

                    this._pricesData.Add(r);
                }
            }

            // Each box shows its tier's count, or a dash for zero. Box t1 holds tier 0 and t8
            // holds tier 7.
            this.t1.Text = lprizes[0] > 0 ? lprizes[0].ToString(CultureInfo.InvariantCulture) : "-";
            this.t2.Text = lprizes[1] > 0 ? lprizes[1].ToString(CultureInfo.InvariantCulture) : "-";
            this.t3.Text = lprizes[2] > 0 ? lprizes[2].ToString(CultureInfo.InvariantCulture) : "-";
            this.t4.Text = lprizes[3] > 0 ? lprizes[3].ToString(CultureInfo.InvariantCulture) : "-";
            this.t5.Text = lprizes[4] > 0 ? lprizes[4].ToString(CultureInfo.InvariantCulture) : "-";
            this.t6.Text = lprizes[5] > 0 ? lprizes[5].ToString(CultureInfo.InvariantCulture) : "-";
            this.t7.Text = lprizes[6] > 0 ? lprizes[6].ToString(CultureInfo.InvariantCulture) : "-";
            this.t8.Text = lprizes[7] > 0 ? lprizes[7].ToString(CultureInfo.InvariantCulture) : "-";
        }

        /// <summary>
        /// Clears checked, special-checked and hover states on both tables. Whether grading reruns
        /// depends on whether the tables raise SelectionChanged when cleared.
        /// </summary>
        private void bClean_Click(object sender, EventArgs e)
        {
           this.tSelections.Clean( winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked | winnerTable.ButtonState.Hovered);
           this.tStrongNums.Clean( winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked | winnerTable.ButtonState.Hovered);
        }

        private void atImageButton1_Click(object sender, EventArgs e)
        {
            // Headings come from the prize labels, so titles[tier] matches the label beside that
            // tier's count box.
            string[] titles = new string[8] { this.l0.Text, this.l1.Text, this.l2.Text, this.l3.Text, this.l4.Text, this.l5.Text, this.l6.Text, this.l7.Text };

            string o = "";

            if (this._pricesData.Count == 0)
                o = "אין פרסים";
            else
            {
                // Sorts in place by tier and then by position, so winners are grouped under one
                // heading each, best tier first.
                this._pricesData.Sort((int[] p1, int[] p2) =>
                    {
                        int c = p1[7].CompareTo(p2[7]);
                        if (c == 0)
                            c = p1[8].CompareTo(p2[8]);
                        return c;
                    });
                // A tier of -1 matches no row, so the first row opens a heading.
                int i = -1;
                foreach (int[] d in this._pricesData)
                {
                    if (d[7] != i)
                    {
                        i = d[7];
                        o += Environment.NewLine + titles[i] + ":" + Environment.NewLine + "-----------------------------------" + Environment.NewLine;
                    }
                    // The extra number comes first, then the main numbers from index 5 down to 0.
                    // The trailing comma and space are removed below.
                    string data = "מספרים :  " + d[6].ToString() + "  +  ";
                    for (int j = 5; j >= 0; j--)
                        data += d[j].ToString() + ", ";

                    data = data.Substring(0, data.Length - 2);

                    if (this.NumOfLinesPerForm == 1)
                        o += ("קומבינציה " + d[8].ToString() + ",  " + data) + Environment.NewLine;
                    else
                    {
                        // Converts the position to 1-based form and row numbers. With 14 lines per
                        // form, position 30 gives form 1+29/14 = 3 and row 1+29%14 = 2.
                        int fr = 1 + (d[8] - 1) / this.NumOfLinesPerForm;
                        int r = 1 + (d[8] - 1) % this.NumOfLinesPerForm;

                        o += ("קומבינציה " + d[8].ToString() + ", טופס=" + fr.ToString() + ", שורה=" + r.ToString() + ",  " + data) + Environment.NewLine;

                    }
                }
            }

            // The report opens modally, so this handler returns only after the report closes.
            new frmShowLongString(o).ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Both tSelections and tStrongNums route SelectionChanged to
        /// tSelections_SelectionChanged. Their counts of 37 and 7 must match the sizes of _mNum and
        /// _mStr.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckLotto));
            this.t8 = new System.Windows.Forms.TextBox();
            this.l7 = new System.Windows.Forms.Label();
            this.t7 = new System.Windows.Forms.TextBox();
            this.l6 = new System.Windows.Forms.Label();
            this.lCount = new System.Windows.Forms.Label();
            this.lWarn = new System.Windows.Forms.Label();
            this.t6 = new System.Windows.Forms.TextBox();
            this.l5 = new System.Windows.Forms.Label();
            this.t5 = new System.Windows.Forms.TextBox();
            this.l4 = new System.Windows.Forms.Label();
            this.t4 = new System.Windows.Forms.TextBox();
            this.l3 = new System.Windows.Forms.Label();
            this.t3 = new System.Windows.Forms.TextBox();
            this.l2 = new System.Windows.Forms.Label();
            this.t2 = new System.Windows.Forms.TextBox();
            this.l1 = new System.Windows.Forms.Label();
            this.t1 = new System.Windows.Forms.TextBox();
            this.l0 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bClose = new RalnoTia.Controls.atImageButton();
            this.bClean = new RalnoTia.Controls.atImageButton();
            this.shadowPanel2 = new RalnoTia.Controls.ShadowPanel();
            this.tStrongNums = new RalnoTia.Controls.winnerTable();
            this.lClean = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.shadowPanel1 = new RalnoTia.Controls.ShadowPanel();
            this.tSelections = new RalnoTia.Controls.winnerTable();
            this.shadowPanel3 = new RalnoTia.Controls.ShadowPanel();
            this.atImageButton1 = new RalnoTia.Controls.atImageButton();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.shadowPanel2.SuspendLayout();
            this.shadowPanel1.SuspendLayout();
            this.shadowPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // t8
            // 
            this.t8.AcceptsReturn = true;
            this.t8.BackColor = System.Drawing.SystemColors.Window;
            this.t8.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.t8.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.t8.ForeColor = System.Drawing.Color.Black;
            this.t8.Location = new System.Drawing.Point(64, 371);
            this.t8.MaxLength = 0;
            this.t8.Name = "t8";
            this.t8.ReadOnly = true;
            this.t8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t8.Size = new System.Drawing.Size(70, 25);
            this.t8.TabIndex = 133;
            this.t8.TabStop = false;
            this.t8.Text = "12";
            this.t8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // l7
            // 
            this.l7.BackColor = System.Drawing.Color.Transparent;
            this.l7.Cursor = System.Windows.Forms.Cursors.Default;
            this.l7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l7.ForeColor = System.Drawing.Color.White;
            this.l7.Location = new System.Drawing.Point(137, 375);
            this.l7.Name = "l7";
            this.l7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l7.Size = new System.Drawing.Size(122, 17);
            this.l7.TabIndex = 134;
            this.l7.Text = "פרס שמיני (3)";
            this.l7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // t7
            // 
            this.t7.AcceptsReturn = true;
            this.t7.BackColor = System.Drawing.SystemColors.Window;
            this.t7.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.t7.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.t7.ForeColor = System.Drawing.Color.Black;
            this.t7.Location = new System.Drawing.Point(64, 334);
            this.t7.MaxLength = 0;
            this.t7.Name = "t7";
            this.t7.ReadOnly = true;
            this.t7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t7.Size = new System.Drawing.Size(70, 25);
            this.t7.TabIndex = 131;
            this.t7.TabStop = false;
            this.t7.Text = "12";
            this.t7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // l6
            // 
            this.l6.BackColor = System.Drawing.Color.Transparent;
            this.l6.Cursor = System.Windows.Forms.Cursors.Default;
            this.l6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l6.ForeColor = System.Drawing.Color.White;
            this.l6.Location = new System.Drawing.Point(137, 338);
            this.l6.Name = "l6";
            this.l6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l6.Size = new System.Drawing.Size(122, 17);
            this.l6.TabIndex = 132;
            this.l6.Text = "פרס שבעי (3+)";
            this.l6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lCount
            // 
            this.lCount.BackColor = System.Drawing.Color.Transparent;
            this.lCount.Cursor = System.Windows.Forms.Cursors.Default;
            this.lCount.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lCount.ForeColor = System.Drawing.Color.White;
            this.lCount.Location = new System.Drawing.Point(106, 229);
            this.lCount.Name = "lCount";
            this.lCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lCount.Size = new System.Drawing.Size(367, 19);
            this.lCount.TabIndex = 130;
            this.lCount.Text = "מספר אפשרויות";
            this.lCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lWarn
            // 
            this.lWarn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lWarn.BackColor = System.Drawing.Color.OrangeRed;
            this.lWarn.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lWarn.ForeColor = System.Drawing.Color.Yellow;
            this.lWarn.Location = new System.Drawing.Point(57, 213);
            this.lWarn.Name = "lWarn";
            this.lWarn.Size = new System.Drawing.Size(480, 16);
            this.lWarn.TabIndex = 129;
            this.lWarn.Text = "Warning";
            this.lWarn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lWarn.Visible = false;
            // 
            // t6
            // 
            this.t6.AcceptsReturn = true;
            this.t6.BackColor = System.Drawing.SystemColors.Window;
            this.t6.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.t6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.t6.ForeColor = System.Drawing.Color.Black;
            this.t6.Location = new System.Drawing.Point(63, 297);
            this.t6.MaxLength = 0;
            this.t6.Name = "t6";
            this.t6.ReadOnly = true;
            this.t6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t6.Size = new System.Drawing.Size(70, 25);
            this.t6.TabIndex = 127;
            this.t6.TabStop = false;
            this.t6.Text = "12";
            this.t6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // l5
            // 
            this.l5.BackColor = System.Drawing.Color.Transparent;
            this.l5.Cursor = System.Windows.Forms.Cursors.Default;
            this.l5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l5.ForeColor = System.Drawing.Color.White;
            this.l5.Location = new System.Drawing.Point(136, 301);
            this.l5.Name = "l5";
            this.l5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l5.Size = new System.Drawing.Size(122, 17);
            this.l5.TabIndex = 128;
            this.l5.Text = "פרס שישי (4)";
            this.l5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // t5
            // 
            this.t5.AcceptsReturn = true;
            this.t5.BackColor = System.Drawing.SystemColors.Window;
            this.t5.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.t5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.t5.ForeColor = System.Drawing.Color.Black;
            this.t5.Location = new System.Drawing.Point(63, 260);
            this.t5.MaxLength = 0;
            this.t5.Name = "t5";
            this.t5.ReadOnly = true;
            this.t5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t5.Size = new System.Drawing.Size(70, 25);
            this.t5.TabIndex = 125;
            this.t5.TabStop = false;
            this.t5.Text = "12";
            this.t5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // l4
            // 
            this.l4.BackColor = System.Drawing.Color.Transparent;
            this.l4.Cursor = System.Windows.Forms.Cursors.Default;
            this.l4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l4.ForeColor = System.Drawing.Color.White;
            this.l4.Location = new System.Drawing.Point(135, 264);
            this.l4.Name = "l4";
            this.l4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l4.Size = new System.Drawing.Size(122, 17);
            this.l4.TabIndex = 126;
            this.l4.Text = "פרס חמישי (4+)";
            this.l4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // t4
            // 
            this.t4.AcceptsReturn = true;
            this.t4.BackColor = System.Drawing.SystemColors.Window;
            this.t4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.t4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.t4.ForeColor = System.Drawing.Color.Black;
            this.t4.Location = new System.Drawing.Point(272, 371);
            this.t4.MaxLength = 0;
            this.t4.Name = "t4";
            this.t4.ReadOnly = true;
            this.t4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t4.Size = new System.Drawing.Size(70, 25);
            this.t4.TabIndex = 123;
            this.t4.TabStop = false;
            this.t4.Text = "12";
            this.t4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // l3
            // 
            this.l3.BackColor = System.Drawing.Color.Transparent;
            this.l3.Cursor = System.Windows.Forms.Cursors.Default;
            this.l3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l3.ForeColor = System.Drawing.Color.White;
            this.l3.Location = new System.Drawing.Point(345, 375);
            this.l3.Name = "l3";
            this.l3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l3.Size = new System.Drawing.Size(122, 17);
            this.l3.TabIndex = 124;
            this.l3.Text = "פרס רביעי (5)";
            this.l3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // t3
            // 
            this.t3.AcceptsReturn = true;
            this.t3.BackColor = System.Drawing.SystemColors.Window;
            this.t3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.t3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.t3.ForeColor = System.Drawing.Color.Black;
            this.t3.Location = new System.Drawing.Point(272, 334);
            this.t3.MaxLength = 0;
            this.t3.Name = "t3";
            this.t3.ReadOnly = true;
            this.t3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t3.Size = new System.Drawing.Size(70, 25);
            this.t3.TabIndex = 121;
            this.t3.TabStop = false;
            this.t3.Text = "12";
            this.t3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // l2
            // 
            this.l2.BackColor = System.Drawing.Color.Transparent;
            this.l2.Cursor = System.Windows.Forms.Cursors.Default;
            this.l2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l2.ForeColor = System.Drawing.Color.White;
            this.l2.Location = new System.Drawing.Point(345, 338);
            this.l2.Name = "l2";
            this.l2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l2.Size = new System.Drawing.Size(122, 17);
            this.l2.TabIndex = 122;
            this.l2.Text = "פרס שלישי (5+)";
            this.l2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // t2
            // 
            this.t2.AcceptsReturn = true;
            this.t2.BackColor = System.Drawing.SystemColors.Window;
            this.t2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.t2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.t2.ForeColor = System.Drawing.Color.Black;
            this.t2.Location = new System.Drawing.Point(272, 297);
            this.t2.MaxLength = 0;
            this.t2.Name = "t2";
            this.t2.ReadOnly = true;
            this.t2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t2.Size = new System.Drawing.Size(70, 25);
            this.t2.TabIndex = 119;
            this.t2.TabStop = false;
            this.t2.Text = "12";
            this.t2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // l1
            // 
            this.l1.BackColor = System.Drawing.Color.Transparent;
            this.l1.Cursor = System.Windows.Forms.Cursors.Default;
            this.l1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l1.ForeColor = System.Drawing.Color.White;
            this.l1.Location = new System.Drawing.Point(345, 301);
            this.l1.Name = "l1";
            this.l1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l1.Size = new System.Drawing.Size(122, 17);
            this.l1.TabIndex = 120;
            this.l1.Text = "פרס שני (6)";
            this.l1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // t1
            // 
            this.t1.AcceptsReturn = true;
            this.t1.BackColor = System.Drawing.SystemColors.Window;
            this.t1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.t1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.t1.ForeColor = System.Drawing.Color.Black;
            this.t1.Location = new System.Drawing.Point(272, 260);
            this.t1.MaxLength = 0;
            this.t1.Name = "t1";
            this.t1.ReadOnly = true;
            this.t1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.t1.Size = new System.Drawing.Size(70, 25);
            this.t1.TabIndex = 117;
            this.t1.TabStop = false;
            this.t1.Text = "12";
            this.t1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // l0
            // 
            this.l0.BackColor = System.Drawing.Color.Transparent;
            this.l0.Cursor = System.Windows.Forms.Cursors.Default;
            this.l0.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.l0.ForeColor = System.Drawing.Color.White;
            this.l0.Location = new System.Drawing.Point(345, 264);
            this.l0.Name = "l0";
            this.l0.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.l0.Size = new System.Drawing.Size(122, 17);
            this.l0.TabIndex = 118;
            this.l0.Text = "פרס ראשון (6+)";
            this.l0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(-220, 413);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(108, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 114;
            this.pictureBox1.TabStop = false;
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.BackColor = System.Drawing.Color.Transparent;
            this.bClose.ButtonDrawHoverBackGround = true;
            this.bClose.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bClose.HighlightOnHoover = false;
            this.bClose.ImageHover = ((System.Drawing.Image)(resources.GetObject("bClose.ImageHover")));
            this.bClose.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bClose.ImageNormal")));
            this.bClose.Location = new System.Drawing.Point(571, 5);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(24, 24);
            this.bClose.TabIndex = 115;
            this.bClose.ToolTipText = "יציאה";
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bClean
            // 
            this.bClean.BackColor = System.Drawing.Color.Transparent;
            this.bClean.ButtonDrawHoverBackGround = false;
            this.bClean.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bClean.HighlightOnHoover = false;
            this.bClean.ImageHover = ((System.Drawing.Image)(resources.GetObject("bClean.ImageHover")));
            this.bClean.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bClean.ImageNormal")));
            this.bClean.Location = new System.Drawing.Point(486, 234);
            this.bClean.Name = "bClean";
            this.bClean.Size = new System.Drawing.Size(48, 48);
            this.bClean.TabIndex = 107;
            this.bClean.ToolTipText = null;
            this.bClean.Click += new System.EventHandler(this.bClean_Click);
            // 
            // shadowPanel2
            // 
            this.shadowPanel2.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel2.BorderColor = System.Drawing.Color.Transparent;
            this.shadowPanel2.BorderWidth = 3;
            this.shadowPanel2.Controls.Add(this.tStrongNums);
            this.shadowPanel2.Location = new System.Drawing.Point(460, 54);
            this.shadowPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.shadowPanel2.Name = "shadowPanel2";
            this.shadowPanel2.Padding = new System.Windows.Forms.Padding(2, 0, 8, 18);
            this.shadowPanel2.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel2.ShadowMargin = new System.Windows.Forms.Padding(2, 0, 8, 18);
            this.shadowPanel2.Size = new System.Drawing.Size(86, 175);
            this.shadowPanel2.TabIndex = 113;
            // 
            // tStrongNums
            // 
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
            this.tStrongNums.Margin = new System.Windows.Forms.Padding(10);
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
            this.tStrongNums.ToggleMode = true;
            this.tStrongNums.SelectionChanged += new System.EventHandler(this.tSelections_SelectionChanged);
            // 
            // lClean
            // 
            this.lClean.AutoSize = true;
            this.lClean.BackColor = System.Drawing.Color.Transparent;
            this.lClean.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lClean.ForeColor = System.Drawing.Color.White;
            this.lClean.Location = new System.Drawing.Point(499, 283);
            this.lClean.Name = "lClean";
            this.lClean.Size = new System.Drawing.Size(23, 12);
            this.lClean.TabIndex = 110;
            this.lClean.Text = "נקה";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(267, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(274, 19);
            this.label7.TabIndex = 109;
            this.label7.Text = "בחר מספרים לבדיקה:";
            // 
            // shadowPanel1
            // 
            this.shadowPanel1.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.shadowPanel1.BorderWidth = 3;
            this.shadowPanel1.Controls.Add(this.tSelections);
            this.shadowPanel1.Location = new System.Drawing.Point(47, 54);
            this.shadowPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.shadowPanel1.Name = "shadowPanel1";
            this.shadowPanel1.Padding = new System.Windows.Forms.Padding(8, 0, 2, 18);
            this.shadowPanel1.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel1.ShadowMargin = new System.Windows.Forms.Padding(8, 0, 2, 18);
            this.shadowPanel1.Size = new System.Drawing.Size(418, 175);
            this.shadowPanel1.TabIndex = 108;
            // 
            // tSelections
            // 
            this.tSelections.AllowSpCheck = false;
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
            // shadowPanel3
            // 
            this.shadowPanel3.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel3.BorderColor = System.Drawing.Color.Black;
            this.shadowPanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shadowPanel3.BorderWidth = 2;
            this.shadowPanel3.Controls.Add(this.atImageButton1);
            this.shadowPanel3.Controls.Add(this.label10);
            this.shadowPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadowPanel3.Location = new System.Drawing.Point(0, 0);
            this.shadowPanel3.Name = "shadowPanel3";
            this.shadowPanel3.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel3.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.shadowPanel3.Size = new System.Drawing.Size(604, 443);
            this.shadowPanel3.TabIndex = 135;
            // 
            // atImageButton1
            // 
            this.atImageButton1.BackColor = System.Drawing.Color.Transparent;
            this.atImageButton1.ButtonDrawHoverBackGround = false;
            this.atImageButton1.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.atImageButton1.HighlightOnHoover = false;
            this.atImageButton1.ImageNormal = ((System.Drawing.Image)(resources.GetObject("atImageButton1.ImageNormal")));
            this.atImageButton1.Location = new System.Drawing.Point(486, 319);
            this.atImageButton1.Name = "atImageButton1";
            this.atImageButton1.Size = new System.Drawing.Size(48, 48);
            this.atImageButton1.TabIndex = 111;
            this.atImageButton1.ToolTipText = null;
            this.atImageButton1.Click += new System.EventHandler(this.atImageButton1_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(493, 370);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 12);
            this.label10.TabIndex = 112;
            this.label10.Text = "פרסים";
            // 
            // frmCheckLotto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(604, 443);
            this.Controls.Add(this.t8);
            this.Controls.Add(this.l7);
            this.Controls.Add(this.t7);
            this.Controls.Add(this.l6);
            this.Controls.Add(this.lCount);
            this.Controls.Add(this.lWarn);
            this.Controls.Add(this.t6);
            this.Controls.Add(this.l5);
            this.Controls.Add(this.t5);
            this.Controls.Add(this.l4);
            this.Controls.Add(this.t4);
            this.Controls.Add(this.l3);
            this.Controls.Add(this.t3);
            this.Controls.Add(this.l2);
            this.Controls.Add(this.t2);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.t1);
            this.Controls.Add(this.l0);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.bClean);
            this.Controls.Add(this.shadowPanel2);
            this.Controls.Add(this.lClean);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.shadowPanel1);
            this.Controls.Add(this.shadowPanel3);
            this.Name = "frmCheckLotto";
            this.Text = "frmCheckLotto";
            this.Load += new System.EventHandler(this.frmCheckLotto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.shadowPanel2.ResumeLayout(false);
            this.shadowPanel1.ResumeLayout(false);
            this.shadowPanel3.ResumeLayout(false);
            this.shadowPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
