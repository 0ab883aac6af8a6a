/*
 * A range picker: two integer text boxes, From and Until, each with its own up and down buttons,
 * plus a caption label. Each value is parsed from its box on every read; text that does not parse
 * reads as -1, and any negative value is shown as "-", meaning unset. The From and Until setters
 * clamp against the other bound, Min and Max, then raise Changed. Data writes both boxes directly,
 * without clamping and without raising Changed.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace RalnoTia.Controls {
    public partial class SelUpDown :UserControl {
        public int Min { get; set; }=1;
        public int Max { get; set; } =1;
        public SelUpDown() {
            InitializeComponent();
        }

        public int WidthSeparator  {
            get => p1.Width;
            set =>  p1.Width= p2.Width = value;
        }
        
        public int WidthText {
            // The caption takes the space right of the splitter. With a width of 608, setting 264
            // puts the splitter at 344.
            get => pBack.Width - pBack.SplitterDistance;
            set => pBack.SplitterDistance =  pBack.Width - value;
        }

        public string cText { 
                get => lText.Text;
                set => lText.Text = value; }
        
        public int From {
            get {  int a;
                    if (!int.TryParse(tFrom.Text, out a)) {
                        return -1; }
                    return a;
            }

            set {
                if (value>Until && Until >= 0) value = Until;
                // The value > -1 test keeps -1 as unset. With Min 1, 0 becomes 1 but -1 stays "-".
                if (value < Min && value >-1) value = Min;
                if (value > Max && Max >= 0) value = Max;
                tFrom.Text = intString(value);
                hasChanged(this, null);
            }
        }

        public int Until {
            get {
                int a;
                if (!int.TryParse(tUntil.Text, out a)) {
                    return -1;
                }

                return a;
            }

            set {
                // Until is raised to From only when both are set. Unlike From, Until is not
                // clamped to Min.
                if (value < From && From>=0 && value >=0) value = From;
                if (value > Max && Max >= 0) value = Max;
                tUntil.Text = intString(value);
                hasChanged(this, null);
            }
        }

        string intString(int value) {
            if (value >= 0) return value.ToString(CultureInfo.InvariantCulture);
            return "-";
        }

        private void bUp_Click(object sender, EventArgs e)  {
                 if (From < 0) From = Min;
                 else From++;
        }

        private void bDown_Click(object sender, EventArgs e) {
                 // Stepping down from Min clears From instead of going below Min.
                 if (From == Min) From = -1;
                 else From--;
        }

        public event EventHandler Changed;
        void hasChanged(object sender, EventArgs e) { Changed?.Invoke(this,e); }
        
        private void bDown2_Click(object sender, EventArgs e) {
            // Reaching Min or From clears Until, so Until never steps below either one.
            if (Until == Min || Until == From) Until = -1;
            else Until--;
        }

        private void bUp2_Click(object sender, EventArgs e) {
            if (Until < 0) Until = Min;
            else Until++;
        }

        public UpDownData Data {
            get => new UpDownData { From = From, Until = Until };
            set {
                tFrom.Text = intString(value==null? -1 : value.From);
                tUntil.Text = intString(value==null? -1 : value.Until);
                Invalidate();
            }
        }
    }  //### Class SelUpDown


    public class UpDownData {
        public static UpDownData Default {
            get {  UpDownData d = new UpDownData();
                // Both bounds are 0 here, not the -1 "unset" value.
                d.Until= d.From=0;
                return d;
            }
        }
        public int From;
        public int Until;
    }
}
