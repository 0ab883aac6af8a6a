/*
 * Implements a small modal or modeless message box with optional Yes/No-style buttons and an
 * optional auto-close countdown. The static helpers build the form through Create, which resets
 * the buttons to a single centred OK and sets the message direction, and then adjust the buttons
 * or countdown before showing it. When the form is shown, frmMsgBox_Shown sizes and centres the
 * window and starts the one-second timer only if enableCountDown is positive. Each button, Enter,
 * Escape or the timer sets DialogResult before closing, which is what Ask and RetryAbort read
 * back.
 */
using RalnoTia.Controls;
using System;
using System.Windows.Forms;


namespace RalnoTia
{
    public partial class frmMsgBox : atForm
    {

        /// <summary>
        /// Bounds of the Unicode Hebrew block; isHeb uses them to choose right-to-left layout.
        /// </summary>
        const char hebLow = '\x0590';
        const char hebHigh = '\x05FF';

        /// <summary>
        /// Seconds before auto-close; Create resets it to 0, which disables the countdown.
        /// </summary>
        public int enableCountDown = 30;
        string lClosingPrefix = "החלון נסגר עוד";


        public static void Show(string Msg, string title = null)
        {
            Program.trace(Msg);
            // Shown modelessly, so this returns at once and no result is read.
            Create(Msg, title).Show();
        }
        public static bool RetryAbort(int time, string Msg)
        {
            var f = Create(Msg);

            f.lOk.Text = "נסה שוב";
            f.lCancel.Text = "ביטול";
            f.lCancel.Visible = true;
            // Splits the spare panel width into quarters so the two buttons sit side by side near
            // the middle; with the designer widths 594 and 135, l is 81, Cancel goes to 162 and OK
            // to 378.
            int l = (f.lOkPanel.Width - 2 * f.lOk.Width) / 4;
            f.lCancel.Left = l * 2;
            f.lOk.Left = l * 3 + f.lOk.Width;
            f.enableCountDown = time;
            f.lClosingPrefix = "מנסה מחדש בעוד";
            f.ShowDialog();

            // A countdown expiry also sets OK, so an unanswered prompt returns true here.
            return f.DialogResult == DialogResult.OK;
        }

        public static void ShowDialog(string Msg, string title = null)
        {
            Program.trace(Msg);

            Create(Msg, title).ShowDialog();
        }

        public static frmMsgBox Create(string Msg, string title = null)
        {
            var f = new frmMsgBox();
            f.lOk.Text = "OK";
            f.lOk.Left = (f.lOkPanel.Width - f.lOk.Width) / 2;
            f.lCancel.Visible = false;
            f.enableCountDown = 0;
            f.lMsg.Text = Msg;
            // Any single Hebrew character switches the whole label to right-to-left; an empty
            // message stays left-to-right.
            f.lMsg.RightToLeft = isHeb(Msg)?RightToLeft.Yes:RightToLeft.No;

            if (title != null)
            {
                f.Text = title;
            }
            // Starts with no result so a close that sets nothing does not count as OK.
            f.DialogResult = System.Windows.Forms.DialogResult.None;
            return f;
        }

        public static bool Ask(string Msg, string yes,string no, string title = null)
        {
            var f = Create(Msg, title);
            f.lOk.Text = yes;
            f.lCancel.Text = no;
            f.lCancel.Visible = true;
            int l = (f.lOkPanel.Width - 2 * f.lOk.Width) / 4;
            f.lCancel.Left = l * 2;
            f.lOk.Left = l * 3 + f.lOk.Width;

            f.ShowDialog();
            return f.DialogResult == DialogResult.OK;
        }


        private static bool isHeb(string msg)
        {
            var chars = msg;
            foreach (var c in chars)
            {
                if (c >= hebLow && c <= hebHigh) { return true; }
            }
            return false;
        }

        public frmMsgBox()
        {
            InitializeComponent();
            // The timer stays off until frmMsgBox_Shown decides whether a countdown is wanted.
            tClose.Enabled = false;
        }

        private void frmRange_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    {
                        DialogResult = DialogResult.OK;
                        bClose_Click(sender, null);
                        e.Handled = true;
                    }
                    break;
                case Keys.Escape:
                    {
                        DialogResult = DialogResult.Cancel;
                        e.Handled = true;
                        bClose_Click(sender, null);
                    }
                    break;
            }
        }

        public static void Show( int time,  string Msg, string title = null)
        {
            // Skips Create, so only the message, title and countdown are set on top of the
            // designer defaults.
            var f = new  frmMsgBox();
            f.enableCountDown = time;
            f.lMsg.Text = Msg;
            if (title != null)
            {
                f.Text = title;
            }

            f.ShowDialog();
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        int total = 0;
      
        private void tClose_Tick(object sender, EventArgs e)
        {
            
                total++;
           

            // Closes once total passes enableCountDown; with 3 seconds the label shows 2, 1, 0,
            // and the fourth tick closes with OK.
            if (total > enableCountDown)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            lClosing.Text = lClosingPrefix + " " + (enableCountDown - total).ToString() + " שניות";
        }

        private void frmMsgBox_Shown(object sender, EventArgs e)
        {
            // Height grows by 30 per message line plus one; a two-line message with the designer
            // heights 30 and 46 gives 50+90+30+46 = 216.
            var sz = new System.Drawing.Size(650,50+30*( lMsg.Text.Split('\n').Length+1)+lClosing.Height+lOkPanel.Height);
            Size = sz;
            var area = Screen.PrimaryScreen.WorkingArea;

            Top = area.Top + (area.Height - sz.Height) / 2;
            Left = area.Left + (area.Width - sz.Width) / 2;

            if (enableCountDown > 0)
            {
                // Ticks once at once so the label shows the remaining time before the first timer
                // interval passes.
                tClose_Tick(sender, null);
                tClose.Enabled = true;
                lClosing.Visible = true;
                return;
            }
            lClosing.Visible = false;
            tClose.Enabled = false;
        }

        private void labelButton1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            bClose_Click(sender, e);
        }

        private void lCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            bClose_Click(sender, e);
        }
    }
}
