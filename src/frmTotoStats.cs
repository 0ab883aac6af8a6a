/*
 * Edits the Toto window's statistics parameters and filters columns by them. The constructor fills
 * check boxes, SelUpDown range controls and two scrolling row lists from the owner's statParams.
 * Save reads every control back into a new statParams, stores it on the owner, sets AutoAction and
 * closes with OK. The static filterColumns expands forms into single columns and keeps those that
 * passes accepts. In a line value each hex digit stands for one outcome.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using RalnoTia.Controls;
using RalnoTia.Modules;

namespace RalnoTia
{
    /// <summary>
    /// The statistics filter of the Toto window: edits its statParams and says what the window does next
    /// (AutoAction 0 nothing, 1 view, 2 send). A column passes when, over its marked lines, each enabled
    /// count is inside its From..Until range (-1 leaves that end open): changes between consecutive signs
    /// (limits), how many 1/X/2 (singles), the longest run of each (strokes), the times a shape's signs
    /// follow each other (a negative shape passes outside its range), and the lines on a surprise sign.
    /// </summary>
    public class frmTotoStats : atForm
    {
        /// <summary>
        /// Only Save sets this, so it stays 0 when the window is closed with Cancel or Escape.
        /// </summary>
        public int AutoAction { get; set; }

        private readonly frmToto owner;
        internal CheckBox cbLimits, cbSingles, cbStrokes, cbShapes, cbSurprises;
        internal SelUpDown suChanges, suSingles1, suSinglesX, suSingles2, suStrokes1, suStrokesX, suStrokes2;
        internal FlowLayoutPanel pShapes, pSurprises;
        internal Button bOk, bView, bSend, bCancel;

        public frmTotoStats(frmToto owner)
        {
            this.owner = owner;
            // When the owner has no parameters, the controls start from a default statParams. Save
            // always builds a new object, so p itself is only read.
            var p = owner.statParams ?? new statParams();

            Text = "סטטיסטיקה";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Color.FromArgb(10, 40, 20);
            ForeColor = Color.White;
            Font = new Font("Arial", 11F, FontStyle.Bold);
            ClientSize = new Size(1250, 545);

            // The right column holds the fixed filters, with 560-pixel range controls inside a
            // 580-pixel panel.
            var right = Column(650, 580);
            cbLimits = Check(right, "מגבלת מעברים", p.limitsEnabled);
            suChanges = Range(right, "מעברים בין סימנים", p.changes, 560);
            cbSingles = Check(right, "כמות סימנים", p.singlesEnabled);
            suSingles1 = Range(right, "כמות 1", p.singles_1, 560);
            suSinglesX = Range(right, "כמות X", p.singles_x, 560);
            suSingles2 = Range(right, "כמות 2", p.singles_2, 560);
            cbStrokes = Check(right, "רצפים", p.strokesEnabled);
            suStrokes1 = Range(right, "רצף 1 הארוך", p.strokes_1, 560);
            suStrokesX = Range(right, "רצף X הארוך", p.strokes_x, 560);
            suStrokes2 = Range(right, "רצף 2 הארוך", p.strokes_2, 560);

            var left = Column(10, 630);
            cbShapes = Check(left, "צורות (סימנים ברצף; שלילי: מחוץ לטווח)", p.shapesEnabled);
            pShapes = List(left);
            Button(left, "bAddShape", "הוסף צורה", (s, e) => AddShape(new statShape()));
            cbSurprises = Check(left, "הפתעות (סימן לכל משחק)", p.surprisesEnabled);
            pSurprises = List(left);
            Button(left, "bAddSurprise", "הוסף הפתעות", (s, e) => AddSurprise(new statSurprise()));
            // Saved shapes and surprises become rows only after both lists exist. The rows go into
            // pShapes and pSurprises, so they sit above their add buttons.
            foreach (var shape in statShape.Clone(p.shapes)) AddShape(shape);
            foreach (var surprise in statSurprise.Clone(p.surprises)) AddSurprise(surprise);

            var bottom = new FlowLayoutPanel { Location = new Point(10, 490), Size = new Size(1230, 45) };
            Controls.Add(bottom);
            bOk = Button(bottom, "bOk", "אישור", (s, e) => Save(0));
            bView = Button(bottom, "bView", "הצג", (s, e) => Save(1));
            bSend = Button(bottom, "bSend", "שלח", (s, e) => Save(2));
            bCancel = Button(bottom, "bCancel", "ביטול", (s, e) => Close());
            // Closing this way skips Save, so the owner's statParams stays as it was.
            CancelButton = bCancel;
        }

        FlowLayoutPanel Column(int x, int width)
        {
            var c = new FlowLayoutPanel { Location = new Point(x, 10), Size = new Size(width, 475), FlowDirection = FlowDirection.TopDown, WrapContents = false };
            Controls.Add(c);
            return c;
        }

        static CheckBox Check(Control parent, string text, bool value)
        {
            var c = new CheckBox { Text = text, Checked = value, AutoSize = true, Margin = new Padding(3, 8, 3, 0) };
            parent.Controls.Add(c);
            return c;
        }

        static SelUpDown Range(Control parent, string text, UpDownData data, int width)
        {
            // The label gets the width left after 344 pixels, so a 560-wide control has a
            // 216-pixel label. Every range is limited to 0..16.
            var u = new SelUpDown { Size = new Size(width, 48), Min = 0, Max = 16, Margin = new Padding(0), ForeColor = Color.White };
            u.WidthText = width - 344;
            u.cText = text;
            u.Data = data;
            parent.Controls.Add(u);
            return u;
        }

        static Button Button(Control parent, string name, string text, EventHandler click)
        {
            var b = new Button { Name = name, Text = text, AutoSize = true, FlatStyle = FlatStyle.Flat, BackColor = Color.DarkGreen };
            b.Click += click;
            parent.Controls.Add(b);
            return b;
        }

        static FlowLayoutPanel List(Control parent)
        {
            var l = new FlowLayoutPanel { Size = new Size(620, 168), FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            parent.Controls.Add(l);
            return l;
        }

        /// <summary>
        /// One row of a shape or surprise list: the signs as text ("1 X 12 -", a group of signs a match), a
        /// button that takes them from the Toto window's editor column, and the range.
        /// </summary>
        Panel Row(FlowLayoutPanel list, IEnumerable<int> lines, UpDownData data, string rangeText)
        {
            var row = new Panel { Size = new Size(595, 82), Margin = new Padding(0), BorderStyle = BorderStyle.FixedSingle };
            // Save finds this text box and the range control by the names "tLines" and "suRange",
            // so renaming them breaks Save.
            var t = new TextBox { Name = "tLines", Text = LinesText(lines), Location = new Point(5, 5), Width = 440, RightToLeft = RightToLeft.No };
            var from = new Button { Text = "מהטור", Location = new Point(450, 3), Size = new Size(70, 28), FlatStyle = FlatStyle.Flat };
            // Replaces the row's signs with the Toto window's current editor column, written in
            // the same format.
            from.Click += (s, e) => t.Text = LinesText(owner.getLines());
            var u = new SelUpDown { Name = "suRange", Location = new Point(5, 32), Size = new Size(450, 48), Min = 0, Max = 16, ForeColor = Color.White };
            u.WidthText = u.Width - 344;
            u.cText = rangeText;
            u.Data = data;
            var del = new Button { Text = "X", Location = new Point(465, 42), Size = new Size(30, 30), FlatStyle = FlatStyle.Flat };
            // A removed row is no longer in the list's controls, so Save leaves it out.
            del.Click += (s, e) => list.Controls.Remove(row);
            row.Controls.AddRange(new Control[] { t, from, u, del });
            list.Controls.Add(row);
            return row;
        }

        void AddShape(statShape shape)
        {
            var row = Row(pShapes, shape.lines, shape.udData, "פעמים");
            // Only shape rows get the "cbNegative" box, and Save reads it only from pShapes rows.
            row.Controls.Add(new CheckBox { Name = "cbNegative", Text = "שלילי", Checked = shape.negative, Location = new Point(525, 6), AutoSize = true });
        }

        void AddSurprise(statSurprise surprise) => Row(pSurprises, surprise.lines, surprise.udData, "הפתעות");

        /// <summary>
        /// Each line becomes the letters of its nonzero hex digits, in the order 1, X, 2. For
        /// example, 0x011 gives "1X", 0x111 gives "1X2" and 0 gives "-".
        /// </summary>
        static string LinesText(IEnumerable<int> lines) =>
            string.Join(" ", lines.Select(l => l == 0 ? "-" : ((l & 0xF) != 0 ? "1" : "") + ((l & 0xF0) != 0 ? "X" : "") + ((l & 0xF00) != 0 ? "2" : "")));

        /// <summary>
        /// Splits on whitespace and turns each token into flags by the characters it contains, in
        /// any order: "X1" gives 0x011. A token with no 1, X or 2, such as "-", gives 0, which
        /// shape matching treats as any sign. Empty text gives an empty list.
        /// </summary>
        static List<int> ParseLines(string text) =>
            text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => (s.Contains('1') ? 0x001 : 0) | (s.IndexOfAny(new[] { 'X', 'x' }) >= 0 ? 0x010 : 0) | (s.Contains('2') ? 0x100 : 0)).ToList();

        private void Save(int action)
        {
            // The shapes list is not set here, so p.shapes.Add below relies on statParams creating
            // it.
            var p = new statParams
            {
                enabled = true,
                limitsEnabled = cbLimits.Checked, singlesEnabled = cbSingles.Checked, strokesEnabled = cbStrokes.Checked,
                shapesEnabled = cbShapes.Checked, surprisesEnabled = cbSurprises.Checked,
                changes = suChanges.Data,
                singles_1 = suSingles1.Data, singles_x = suSinglesX.Data, singles_2 = suSingles2.Data,
                strokes_1 = suStrokes1.Data, strokes_x = suStrokesX.Data, strokes_2 = suStrokes2.Data,
                surprises = new List<statSurprise>()
            };
            // Rows are read in list order, and each must have the children that Row and AddShape
            // created.
            foreach (Control row in pShapes.Controls)
                p.shapes.Add(new statShape
                {
                    lines = ParseLines(row.Controls["tLines"].Text),
                    negative = ((CheckBox)row.Controls["cbNegative"]).Checked,
                    udData = ((SelUpDown)row.Controls["suRange"]).Data
                });
            foreach (Control row in pSurprises.Controls)
            {
                var s = new statSurprise { udData = ((SelUpDown)row.Controls["suRange"]).Data };
                var lines = ParseLines(row.Controls["tLines"].Text);
                // Copies at most s.lines.Length tokens. Extra tokens are dropped, and slots after
                // the typed tokens keep what the new statSurprise held.
                Array.Copy(lines.ToArray(), s.lines, Math.Min(lines.Count, s.lines.Length));
                p.surprises.Add(s);
            }
            // The parameters and AutoAction are set before the OK result, so the owner can read
            // both once the dialog returns.
            owner.statParams = p;
            AutoAction = action;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Splits the forms into single columns (one sign a line) and keeps those that pass p.
        /// </summary>
        public static List<int[]> filterColumns(List<TotoData.FormOfColumns> forms, statParams p)
        {
            var res = new List<int[]>();
            // Each single column is tested on its own, and the passing ones are returned in the
            // order they were produced.
            foreach (int[] column in TotoData.BreakFormsToLines(forms))
                foreach (int[] single in TotoData.BreakLines(column))
                    if (passes(single, p))
                        res.Add(single);
            return res;
        }

        /// <summary>
        /// A null range passes. A negative value at either end leaves that end open: with From 3
        /// and Until -1, 5 passes and 2 fails.
        /// </summary>
        static bool inRange(UpDownData r, int value) =>
            r == null || ((r.From < 0 || value >= r.From) && (r.Until < 0 || value <= r.Until));

        /// <summary>The sign of a line as one check per hex digit (0x001 '1', 0x010 'X', 0x100 '2'); reds and standing dropped.</summary>
        static int sign(int line) =>
            ((line & 0xF) != 0 ? 0x001 : 0) | ((line & 0xF0) != 0 ? 0x010 : 0) | ((line & 0xF00) != 0 ? 0x100 : 0);

        static bool passes(int[] column, statParams p)
        {
            // Without parameters, or with them disabled, every column passes.
            if (p == null || !p.enabled)
                return true;
            // signs keeps every position, with 0 for an unmarked line, because surprises count by
            // match position. marked drops the zeros, so changes, counts, runs and shapes look
            // only at marked lines, and "consecutive" means consecutive among those.
            var signs = column.Select(sign).ToList();
            var marked = signs.Where(s => s != 0).ToList();

            // Each marked sign after the first is compared with the one before it: [1,1,X,2,2]
            // gives 2 changes.
            if (p.limitsEnabled && !inRange(p.changes, marked.Skip(1).Where((s, i) => s != marked[i]).Count()))
                return false;

            int[] of = { 0x001, 0x010, 0x100 };
            // Zip pairs 0x001 with singles_1, 0x010 with singles_x and 0x100 with singles_2, and
            // all three counts must be in range. Only exact signs count, so a line holding 0x011
            // adds to none of them.
            if (p.singlesEnabled && !of.Zip(new[] { p.singles_1, p.singles_x, p.singles_2 }, (s, r) => inRange(r, marked.Count(m => m == s))).All(ok => ok))
                return false;
            // Same pairing as for singles, using the longest run of each sign.
            if (p.strokesEnabled && !of.Zip(new[] { p.strokes_1, p.strokes_x, p.strokes_2 }, (s, r) => inRange(r, longestRun(marked, s))).All(ok => ok))
                return false;

            if (p.shapesEnabled && p.shapes != null)
                foreach (var shape in p.shapes.Where(sh => sh.lines != null && sh.lines.Count > 0))
                {
                    // Counts the start positions where the shape fits the marked signs. A shape
                    // line of 0 matches anything; any other value must share a bit with the sign.
                    // Fits may overlap: marked [1,1,1] with shape "1 1" gives 2. A shape longer
                    // than marked gives 0 positions.
                    int times = Enumerable.Range(0, Math.Max(0, marked.Count - shape.lines.Count + 1))
                        .Count(i => shape.lines.Select((l, j) => l == 0 || (l & marked[i + j]) != 0).All(ok => ok));
                    // A positive shape fails when out of range, and a negative one fails when in
                    // range. For a negative shape with range 0..0, times 0 is in range, so the
                    // column is rejected.
                    if (inRange(shape.udData, times) == shape.negative)
                        return false;
                }

            if (p.surprisesEnabled && p.surprises != null)
                foreach (var surprise in p.surprises.Where(sp => sp.lines != null && sp.lines.Any(l => l != 0)))
                    if (!inRange(surprise.udData, signs.Where((s, i) => i < surprise.lines.Length && (s & surprise.lines[i]) != 0).Count()))
                        return false;

            return true;
        }

        /// <summary>
        /// The run resets on any other sign: [1,1,X,1] gives 2 for sign 1. An empty list gives 0.
        /// </summary>
        static int longestRun(List<int> signs, int s)
        {
            int best = 0, run = 0;
            foreach (int x in signs)
                best = Math.Max(best, run = (x == s) ? run + 1 : 0);
            return best;
        }
    }
}
