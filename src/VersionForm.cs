/*
 * Holds plain data classes for statistic parameters, plus the form that shows the version notice.
 * statShape and statSurprise each have a copy constructor and a static Clone. Clone copies each
 * entry of a list into a new list, and if the input is null or empty it adds one default entry, so
 * the result always has at least one element. frmVersion shows or hides its labels from Program
 * flags. As soon as it loads, it writes the show-again choice to the Program settings.
 */
using RalnoTia.Controls;
using System;
using System.Windows.Forms;

namespace RalnoTia
{
    public class statParams
    {
        public bool enabled;
        public bool singlesEnabled;
        public bool strokesEnabled;
        public bool limitsEnabled;
        public bool shapesEnabled;
        public bool surprisesEnabled;
        public UpDownData changes;
        public UpDownData singles_1;
        public UpDownData singles_2;
        public UpDownData singles_x;
        public UpDownData strokes_1;
        public UpDownData strokes_2;
        public UpDownData strokes_x;
        public System.Collections.Generic.List<statShape> shapes;
        public System.Collections.Generic.List<statSurprise> surprises;

        /// <summary>
        /// The shapes list starts out empty; the other fields keep their defaults until the caller
        /// sets them.
        /// </summary>
        public statParams()
        {
            shapes = new System.Collections.Generic.List<statShape>();
        }
    }

    public class statSurprise
    {
        public int[] lines;
        public UpDownData udData;

        public statSurprise()
        {
            // A new surprise starts with sixteen zero entries.
            lines = new int[16];
            udData = UpDownData.Default;
        }

        public statSurprise(statSurprise data)
        {
            udData = data.udData;
            // Array.Clone gives a separate array, so changing this copy's lines does not change
            // the source.
            lines  = data.lines.Clone() as int[];
        }

        internal static System.Collections.Generic.List<statSurprise> Clone(System.Collections.Generic.List<statSurprise> data)
        {
            System.Collections.Generic.List<statSurprise> t = new System.Collections.Generic.List<statSurprise>();
            if (data != null)
                foreach (statSurprise d in data)
                {
                    t.Add(new statSurprise(d));
                }
            // Null or empty input still gives one default surprise, so the returned list is never
            // empty.
            if (t.Count == 0)
                t.Add(new statSurprise());
            return t;
        }
    }

    public class statShape
    {
        public bool negative;
        public System.Collections.Generic.List<int> lines;
        public UpDownData udData;
        public statShape()
        {
            negative   = false;
            udData     = UpDownData.Default;
            lines      = new System.Collections.Generic.List<int>();
        }

        public statShape(statShape data)
        {
            negative = data.negative;
            udData   = data.udData;
            lines    = new System.Collections.Generic.List<int>();
            // Copies the ints into a new list, so the two shapes no longer share one list.
            lines.AddRange(data.lines);
        }

        internal static System.Collections.Generic.List<statShape> Clone(System.Collections.Generic.List<statShape> data)
        {
            System.Collections.Generic.List<statShape> t = new System.Collections.Generic.List<statShape>();
            if (data != null)
                foreach (statShape d in data)
                {
                    t.Add(new statShape(d));
                }
            // As in statSurprise.Clone, an empty result gets one default shape added.
            if (t.Count == 0)
                t.Add(new statShape());
            return t;
        }
    }

    public partial class frmVersion : atForm
    {
        public frmVersion()
        {
            InitializeComponent();
            lNoPlug.Visible = Program.NoPlug;
            lCompilationMode.Text = "גירסה מלאה";
        }

        private void bSend_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbShowVersion_CheckedChanged(object sender, EventArgs e)
        {
            // The stored flag is the opposite of the box: a checked box stores false.
            Program.showVersion = !cbShowVersion.Checked;
            Program.SaveSettings();
        }

        private void frmVersion_Load(object sender, EventArgs e)
        {
            // Runs the handler once on load, so the box's starting state is saved. The designer
            // starts the box checked, so opening the form stores false even if the user never
            // clicks it.
            cbShowVersion_CheckedChanged(sender, e);
        }
    }
}
