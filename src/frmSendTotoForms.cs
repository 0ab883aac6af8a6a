/*
 * Sends a user-chosen range of Toto forms, one at a time, to a terminal over a serial port. The
 * constructor asks for a range through frmRange, opens an EGUCommunicator and starts tProcess. On
 * its first ticks the timer waits for the terminal's first message. After that, each tick sends
 * one form, waits for an acknowledgement and moves currentForm on. When currentForm passes
 * _endForm, closeCommunicationPort shows a summary and the form closes. Terminal being null tells
 * the timer, the close paths and the stop button that the port is already closed.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using RalnoTia.Modules;
using RalnoTia.Modules.Games;

namespace RalnoTia
{
    using RalnoTia.Controls;
    using static RalnoTia.Modules.TotoData;

    public partial class frmSendTotoForms : atForm
    {
        private EGUCommunicator Terminal;
        private int _startForm;
        private int _endForm;
        /// <summary>
        /// Indexed by 1-based form number, so sizing it _endForm + 1 lets every index from
        /// _startForm to _endForm be used. An entry becomes true only when the terminal
        /// acknowledged that form.
        /// </summary>
        private bool[] formStatus;
        /// <summary>
        /// While true, each tick only tries to bring the terminal up; the first tick that sees the
        /// terminal's first message sets up progress and sending.
        /// </summary>
        private bool waitForInit = true;
        private readonly List<FormOfColumns> forms;

        /// <summary>
        /// 1-based position in forms of the next form to send, running from _startForm to _endForm
        /// + 1.
        /// </summary>
        private int currentForm;

        /// <summary>
        /// Throws ArgumentException when the list is empty, the range dialog is not confirmed, the
        /// terminal setting is not the new one, or the range holds no forms, so callers must catch
        /// it.
        /// </summary>
        public frmSendTotoForms(List<FormOfColumns> _forms)
        {
            forms = _forms;
            if (forms == null || forms.Count == 0)
            {
                this.Close();
                throw new ArgumentException();
            }

            // get range for sending
            frmRange f = new frmRange(1, forms.Count);
            // The range dialog is limited to 1..forms.Count, so From and Until index forms
            // 1-based.
            if (f.ShowDialog() != DialogResult.OK)
            {
                throw new ArgumentException();
            }

            // indexes of columns
            List<int> indexStart = new List<int>();
            int temp = 0;
            int count = 0;
            foreach (var item in forms)
            {
                indexStart.Add(temp);
                temp += item.columns.Count;
                count += item.totalCombinations;
            }

            _startForm = f.From;
            _endForm = f.Until;
            formStatus = new bool[_endForm + 1];

            this.InitializeComponent();

            int num = _endForm - _startForm + 1;
            int comport = frmSettings.COMPortIndex - 1; // index is 0 based

            if (!frmSettings.isNewTerminal)
            {
                Program.MessageBoxShow("ניתן לשלוח טפסים רק לטרמינל חדש", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                this.Close();
                throw new ArgumentException();
            }

            if (num > 0)
            {
                Terminal = new EGUCommunicator(true, comport);

                if (num == 1)
                    this.lMsg.Text = "שולח טופס אחד";
                else
                    this.lMsg.Text = "שולח " + num.ToString() + " טפסים";


                // Starting the timer starts the whole send loop; it ticks every 300 ms.
                tProcess.Enabled = true;
            }
            else
            {
                this.Close();
                throw new ArgumentException();
            }
        }
        private void frmRange_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                case Keys.Escape:
                    // BeginInvoke shows the confirmation only after this key event has been
                    // handled, not from inside the handler.
                    this.BeginInvoke((Action)(() =>
                    {
                        closeFormQuery();
                    }));
                    e.Handled = true;
                    break;
            }
        }
        private void closeFormQuery()
        {
            // Nothing is closed unless the user confirms; on OK the port is released before the
            // form closes with Cancel.
            if (Program.MessageBoxShow("אשר ביטול משלוח הטפסים", "אישור", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.OK)
            {
                if (Terminal != null)
                {
                    Terminal.Close();
                    Terminal = null;
                }
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            closeFormQuery();
        }
        /// <summary>
        /// Returns false only when an error message is given and the user picks OK: flags are reset
        /// and the timer resumes, so the same form is tried again with the port still open.
        /// Otherwise it closes the port, reports how many forms were acknowledged and returns true,
        /// and the caller closes the form. Terminal must not be null here.
        /// </summary>
        private bool closeCommunicationPort(string msg)
        {
            tProcess.Enabled = false;
            string name = Terminal.Port.PortName;

            if (msg != null)
            {
                this.SendToBack();
                if (Program.MessageBoxShow(msg, "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    Terminal.resetFlags(false);
                    tProcess.Enabled = true;
                    return false;
                }
                lSend.Text = msg;
            }
            else
            {
                lSend.Text = "הטפסים נשלחו";
            }
            lSend.Refresh();

            Terminal.Close();
            Terminal = null;

            // Count is the number of forms the terminal acknowledged, taken from formStatus.
            if (this.currentForm > this._startForm && this.currentForm <= this._endForm)
            {
                Program.MessageBoxShow("לפני התקלה, " + this.formStatus.Count(s => s).ToString() + " טפסים נשלחו בהצלחה \nשאר הטפסים לא ישלחו!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            }
            else if (this.currentForm > this._endForm)
            {
                string temp = "";
                if (msg != null)
                    temp = "למרות התקלה, ";
                Program.MessageBoxShow(temp + this.formStatus.Count(s => s).ToString() + " טפסים נשלחו בהצלחה ", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            }
            return true;
        }

        private void tProcess_Tick(object sender, EventArgs e)
        {
            if (Terminal == null)
            {
                return;
            }

            if (waitForInit)
            {
                // Called on every tick until GotFirstTimeMsg is set, so setup repeats every 300 ms
                // until the terminal answers.
                Terminal.InitializeIfNeeded();
                if (!Terminal.GotFirstTimeMsg)
                {
                    return;
                }
                waitForInit = false;

                // Minimum is set to 0 first so Minimum never goes above Maximum while the range
                // changes. For range 3..7 the bar ends with Minimum 2, Maximum 7 and Value 3, so
                // one step shows while the first form is sent.
                pProgress.Minimum = 0;
                pProgress.Maximum = this._endForm;
                pProgress.Minimum = this._startForm - 1;
                pProgress.Value = this._startForm;
                pProgress.Visible = bStop.Visible = true;
                currentForm = this._startForm;

                return;
            }

            // When sending fails, currentForm stays the same and the next tick sends the same form
            // again.
            if (sendCurrentForm())
            {
                // Polls every 100 ms, for up to 30 s, on the UI thread. No further ticks run while
                // it waits. A NACK, an error or a timeout leaves that form's formStatus false, and
                // the form is still passed over.
                for (int i = 0; i < 300; i++)
                {
                    Thread.Sleep(100);
                    if (Terminal.Acknowledged)
                    {
                        this.formStatus[currentForm] = true;
                        break;
                    }
                    if (Terminal.NACK || Terminal.Error)
                    {
                        Terminal.resetFlags(false);
                        break;
                    }
                }
                Thread.Sleep(250);
                this.currentForm++;
            }

            if (currentForm > _endForm)
            {
                if (this.closeCommunicationPort(null))
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Returns false without sending once the range is done. Example: range 3..7 with
        /// currentForm 5 shows form 3 of 5. The code from sendTotoBets is not used.
        /// </summary>
        private bool sendCurrentForm()
        {
            if (this.currentForm > _endForm)
            {
                return false;
            }

            pProgress.Value = this.currentForm;
            string code;
            int thisNum = currentForm - _startForm + 1;
            int outOf = this._endForm - this._startForm + 1;
            this.lSend.Text = " שולח טופס מספר " + thisNum.ToString() + " מתוך " + outOf.ToString();
            this.pProgress.Refresh();
            lSend.Refresh();

            EGUCommunicator.gameTypes gameType = EGUCommunicator.gameTypes.None;
            // Games 13 (the Toto window's half-time) and 14 map to the 13 types. Any value other
            // than 13 to 16 falls to Cek_16. isSpecial selects the X variant.
            switch (this.forms[currentForm - 1].game)
            {
                case 13:
                case 14:
                    gameType = forms[currentForm - 1].isSpecial ? EGUCommunicator.gameTypes.Xsec_13 : EGUCommunicator.gameTypes.Sec_13;
                    break;
                case 15:
                    gameType = forms[currentForm - 1].isSpecial ? EGUCommunicator.gameTypes.Xsec_15 : EGUCommunicator.gameTypes.Sec_15;
                    break;
                case 16:
                    gameType = forms[currentForm - 1].isSpecial ? EGUCommunicator.gameTypes.Xsec_16 : EGUCommunicator.gameTypes.Sec_16;
                    break;
                default:
                    gameType = forms[currentForm - 1].isSpecial ? EGUCommunicator.gameTypes.Xcek_16 : EGUCommunicator.gameTypes.Cek_16;
                    break;
            }

            return Terminal.sendTotoBets(out code, gameType, forms[this.currentForm - 1].columns);
        }

        /// <summary>
        /// Unlike closeFormQuery, this closes the port and the form without asking and without
        /// showing a summary.
        /// </summary>
        private void bStop_Click(object sender, EventArgs e)
        {
            if (Terminal != null)
            {
                Terminal.Close();
                Terminal = null;
            }
            this.Close();
        }
    }
}
