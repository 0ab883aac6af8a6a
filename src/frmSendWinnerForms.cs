/*
 * Sends a range of betting forms, one at a time, to a terminal over a serial port and shows
 * progress and totals in a small dialog. The constructor opens one of two communicator kinds,
 * chosen by frmSettings.isNewTerminal, and starts a timer. Each timer tick first waits for the
 * terminal to finish initialising, then sends the current form and polls for an acknowledgement.
 * Failures, cancellation and completion all pass through closeCommunicationPort and closeTerminal,
 * which release the port and report how many forms were sent and at what cost. Static helpers
 * build Hebrew number words for the status labels.
 */
#region

using RalnoTia.Controls;
using RalnoTia.Modules;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Web.UI;
using System.Windows.Forms;

#endregion

namespace RalnoTia
{
    public class frmSendWinnerForms : RalnoTia.Controls.atForm
    {
        /// <summary>
        /// Exactly one of Terminal_pre2016 and Terminal is non-null while sending; both become null
        /// after closeTerminal, which makes the tick handler return early.
        /// </summary>
        private Modules.EGUCommunicator_pre2016 Terminal_pre2016;
        private EGUCommunicator Terminal;
        /// <summary>
        /// One list of game selections per form; form numbers are 1-based, so form k is read at
        /// index k-1, as are _formPrices and _fromMarks.
        /// </summary>
        private List<List<frmWinner.gameSelection>> _forms;
        private int[] _formPrices;
        private int[] _fromMarks;
        private int _startForm;
        private int _endForm;
        /// <summary>
        /// Sized endForm+1 so it can be indexed directly by the 1-based form number; an entry
        /// becomes true when that form is acknowledged.
        /// </summary>
        private bool[] formStatus;
        /// <summary>
        /// Form number being sent; once it passes _endForm, every form in the range has been
        /// acknowledged.
        /// </summary>
        private int currentForm;
        private int currentCost;

        /// <summary>
        /// Feminine construct-form unit words for 1–10; index 1 is empty, and NumberToWords handles
        /// 1 and 2 itself, so only 3–10 reach this table from there.
        /// </summary>
        public static string UnitToWordsFem(int number)
        {
            if (number < 1 || number > 10)
                return "";
            string[] words = { "", "", "שתי", "שלושת", "ארבעת", "חמשת", "ששת", "שבעת", "שמונת", "תשעת", "עשרת" };
            return words[number];
        }
        /// <summary>
        /// Masculine unit words for 1–10; any value outside that range returns an empty string.
        /// </summary>
        public static string UnitToWordsMasc(int number)
        {
            if (number < 1 || number > 10)
                return "";
            string[] words = { "", "אחד", "שני", "שלושה", "ארבעה", "חמשה", "ששה", "שבעה", "שמונה", "תשעה", "עשרה" };
            return words[number];
        }
        /// <summary>
        /// Short unit words for 1–10, used by NumberToWords for hundreds, units and the teens.
        /// </summary>
        public static string UnitToWordsShort(int number)
        {
            if (number < 1 || number > 10)
                return "";
            string[] words = { "", "אחד", "שתים", "שלוש", "ארבע", "חמש", "שש", "שבע", "שמונה", "תשע", "עשרה" };
            return words[number];
        }
        /// <summary>
        /// Maps 0–10 to ordinal words; any other value returns four question marks.
        /// </summary>
        public static string NumberToLevel(int n)
        {
            switch (n)
            {
                case 0: return "אפסי";
                case 1: return "ראשון";
                case 2: return "שני";
                case 3: return "שלישי";
                case 4: return "רביעי";
                case 5: return "חמישי";
                case 6: return "שישי";
                case 7: return "שביעי";
                case 8: return "שמיני";
                case 9: return "תשיעי";
                case 10: return "עשירי";
            }
            return "????";
        }
        /// <summary>
        /// The max check applies only to the outermost call, because recursive calls use the
        /// default limit. Values above max come back as plain digits.
        /// </summary>
        public static string NumberToWords(int number, int max = 999999999)
        {
            if (number > max)
                return number.ToString();
            if (number == 0)
                return "אפס";
            // Negative values are written as the minus word followed by the words for the absolute
            // value.
            if (number < 0)
                return "מינוס " + NumberToWords(-number);
            string words = "";
            // Each group (millions, thousands, hundreds) appends its words and then strips that
            // group from number, so later groups see only the remainder.
            if (((number / 1000000) > 0))
            {
                int n = number / 1000000;
                if (n == 1)
                    words += " מיליון ";
                else if (n == 2)
                    words += " שתי מיליון ";
                else
                    words += NumberToWords(n) + " מיליון ";
                number %= 1000000;
            }
            // Example 12,000: n=12 is above 10, so the words come from a recursive
            // NumberToWords(12) followed by the singular thousand word. 1 and 2 have their own
            // words, and 3–10 take the feminine form with the plural thousands word.
            if (((number / 1000) > 0))
            {
                int n = number / 1000;
                if (n == 1)
                    words += " אלף ";
                else if (n == 2)
                    words += " אלפיים ";
                else if (n <= 10)
                    words += UnitToWordsFem(n) + " אלפים ";
                else
                    words += NumberToWords(n) + " אלף ";
                number %= 1000;
            }
            if (((number / 100) > 0))
            {
                int n = number / 100;
                if (n == 1)
                    words += " מאה ";
                else if (n == 2)
                    words += " מאתיים ";
                else
                    words += UnitToWordsShort(n) + " מאות ";
                number %= 100;
            }
            // Trimming and then adding one space leaves a single separator before the tens and
            // units, or nothing if no larger group was written.
            words = words.Trim();
            if (words.Length > 0)
                words += " ";

            if (number > 0)
            {
                string[] tens = { "", "עשר", "עשרים", "שלושים", "ארבעים", "חמישים", "שישים", "שבעים", "שמונים", "תשעים" };
                // Example 1,205: the thousand word, then the two-hundred word, with 5 remaining.
                // Because words is not empty, the joining prefix goes before the short word for 5.
                // Example 13: words is empty, so the result is the short word for 3 followed by
                // the teen word.
                if (number < 20)
                {
                    if (words != "")
                        words += " ו";
                    if (number == 10)
                        words += tens[1];
                    else
                    {
                        words += UnitToWordsShort(number % 10);
                        if (number > 10)
                            words += " עשרה";
                    }
                }
                else
                {
                    // Example 45: tens[4], then the joining prefix and the short word for 5. An
                    // exact ten such as 40 gets no unit part.
                    int n = number % 10;
                    words += tens[number / 10];
                    if (n > 0)
                        words += " ו" + UnitToWordsShort(n);
                }
            }
            return words.Trim();
        }

        /// <summary>
        /// startForm and endForm are 1-based and inclusive. The timer is enabled only when the
        /// range holds at least one form, so an empty range opens the dialog without sending
        /// anything.
        /// </summary>
        public frmSendWinnerForms(List<List<frmWinner.gameSelection>> forms, int[] formPrices, int[] fromMarks, int startForm, int endForm, int COMPortIndex)
        {

            Program.trace(String.Format("Sending {0} forms: from {1} --> {2} on Port {3}", forms.Count, startForm, endForm, COMPortIndex));
            _forms = forms;
            _fromMarks = fromMarks;
            _formPrices = formPrices;
            _startForm = startForm;
            _endForm = endForm;
            formStatus = new bool[endForm + 1];
            this.InitializeComponent();
            int formsCount = endForm - startForm + 1;

            if (formsCount > 0)
            {
                if (frmSettings.isNewTerminal)
                {
                    if (this.Terminal_pre2016 != null)
                    {
                        this.Terminal_pre2016.Close();
                        this.Terminal_pre2016 = null;
                    }
                    this.Terminal = new EGUCommunicator(true, COMPortIndex);
                }
                else
                {
                    if (this.Terminal != null)
                    {
                        Terminal.Close();
                        Terminal = null;
                    }
                    // The older communicator is opened at 19200 baud, 8 data bits, no parity, one
                    // stop bit and no handshake.
                    Terminal_pre2016 = new Modules.EGUCommunicator_pre2016(true, COMPortIndex, 19200, 8, Parity.None, StopBits.One, Handshake.None);
                }
                // The header names the form count in words, with a separate phrase for exactly one
                // form.
                if (formsCount == 1)
                    this.lMsg.Text = "שולח טופס אחד";
                else
                    this.lMsg.Text = "שולח " + frmSendWinnerForms.NumberToWords(formsCount) + " טפסים";
                Program.trace(lMsg.Text);
                this.tProcess.Enabled = true;
            }
        }

        /// <summary>
        /// Escape and Enter both ask to cancel. BeginInvoke runs the confirmation after the key
        /// event finishes, and Handled stops further processing of the key.
        /// </summary>
        private void frmRange_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                case Keys.Return:
                    this.BeginInvoke(new Action(() => { closeFormQuery(); }));
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Only an OK answer releases the terminal and closes the dialog with Cancel; any other
        /// answer leaves sending as it was.
        /// </summary>
        private void closeFormQuery()
        {
            if (Program.MessageBoxShow("אשר ביטול משלוח הטפסים", "אישור", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.OK)
            {
                closeTerminal();
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            closeFormQuery();
        }

        /// <summary>
        /// Each communicator is shut down in order: end the session or release message, reset its
        /// flags, close the port and clear the field. The new communicator also has its
        /// communication id zeroed before closing.
        /// </summary>
        private void closeTerminal()
        {
            Program.trace("closeTerminal");
            if (this.Terminal_pre2016 != null)
            {
                this.Terminal_pre2016.sendReleaseEGUMessage(false);
                this.Terminal_pre2016.resetFlags(false);
                this.Terminal_pre2016.Close();
                this.Terminal_pre2016 = null;
            }
            if (this.Terminal != null)
            {
                this.Terminal.sendCloseSession();
                this.Terminal.CurrentCommunicationID = 0;
                this.Terminal.resetFlags(false);
                this.Terminal.Close();
                this.Terminal = null;
            }
        }

        /// <summary>
        /// Stops the timer first, so no tick runs while a message box is open. A non-null msg is an
        /// error shown with Abort/Retry/Ignore. Any answer other than Abort resets the flags,
        /// restarts the timer and returns false, so the same form is tried again. Otherwise the
        /// terminal is closed and true is returned.
        /// </summary>
        private bool closeCommunicationPort(string msg)
        {
            Program.trace("closeCommunicationPort(" + msg + ")");
            this.tProcess.Enabled = false;
            string portName = Terminal == null ? Terminal_pre2016?.Port.PortName : Terminal.Port.PortName;
            if (msg != null)
            {
                SendToBack();
                if (Program.MessageBoxShow(msg, "Error", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading) != DialogResult.Abort)
                {
                    if (Terminal != null)
                        Terminal.resetFlags(false);
                    if (Terminal_pre2016 != null)
                        Terminal_pre2016.resetFlags(false);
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
            closeTerminal();
            // A partial send (at least one form acknowledged but not all of them) reports how many
            // forms succeeded and their total cost. A Yes answer closes the dialog with OK.
            if ((currentForm > _startForm) && (currentForm <= _endForm))
            {
                if (Program.MessageBoxShow("לפני התקלה, " + (currentForm - _startForm).ToString() + " טפסים נשלחו בהצלחה בעלות של " + currentCost.ToString() + "\nשאר הטפסים לא ישלחו!\nהאם לנקות את המסך?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else if (currentForm > _endForm)
            {
                String premsg = "";
                if (msg != null)
                    premsg = "למרות התקלה, ";
                if (Program.MessageBoxShow(premsg + (currentForm - _startForm).ToString() + " טפסים נשלחו בהצלחה בעלות של " + currentCost.ToString() + "\nהאם לנקות את המסך?", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            return true;
        }

        /// <summary>
        /// True until the terminal reports it is ready; the first ticks only initialise and send
        /// nothing.
        /// </summary>
        private bool waitForInit = true;
        private void tProcess_Tick(object sender, EventArgs e)
        {
            if (Terminal == null && Terminal_pre2016 == null) return;

            Program.trace("tProcess_Tick()");

            if (waitForInit)
            {
                Program.trace("tProcess_Tick():waiting For Init");
                if (Terminal != null)
                {
                    // The new communicator is asked to initialise on each tick until isInitialized
                    // is true. The older one instead sends a keep-alive each tick until its
                    // first-time message arrives.
                    Terminal.InitializeIfNeeded();
                    if (!Terminal.isInitialized) return;
                }
                else if ((Terminal_pre2016 != null) && (!Terminal_pre2016.GotFirstTimeMsg))
                {
                    Terminal_pre2016.sendKeepAliveMessage(false, false);
                    if (!Terminal_pre2016.GotFirstTimeMsg)
                    {
                        return;
                    }
                }
                Program.trace("tProcess_Tick():done waiting For Init");
                waitForInit = false;
                // The bar ranges from startForm-1 to endForm, and its value follows the current
                // form number. This tick only prepares state; the first form goes out on the next
                // tick.
                pProgress.Minimum = 0; pProgress.Maximum = _endForm; pProgress.Minimum = _startForm - 1; pProgress.Value = _startForm;
                pProgress.Visible = bStop.Visible = true;
                currentForm = _startForm;
                currentCost = 0;
                return;
            }
            Program.trace(String.Format("Process_Tick(): sending Current Form{0}", currentForm));
            // The game type depends on the terminal kind. A false result means nothing was sent
            // (all forms done or the send failed), so polling is skipped.
            if (sendCurrentForm(frmSettings.isNewTerminal ? EGUCommunicator.gameTypes.HoponaGame : EGUCommunicator.gameTypes.GotRoulettePlus))
            {
                int i;
                // Polls every 250 ms, up to 300 times (about 75 seconds), for an acknowledgement
                // of the form just sent.
                for (i = 0; i < 300; i++)
                {
                    Thread.Sleep(250);
                    if (Terminal != null ? Terminal.Acknowledged : Terminal_pre2016.Acknowledged)
                    {
                        Program.trace(String.Format("Process_Tick(): Current Form {0} Acknowledged", currentForm));
                        // On acknowledgement the form's price is added to the running cost, the
                        // form is marked done and the next form becomes current. That form is sent
                        // on a later tick.
                        currentCost += _formPrices[currentForm - 1];
                        formStatus[currentForm] = true;
                        currentForm++;
                        break;
                    }
                    else
                    {
                        if (Terminal_pre2016 != null)
                        {
                            // For the older terminal, a NACK or error shows the retry prompt. On
                            // retry it sends a keep-alive, resets the flags and leaves the loop
                            // without advancing, so the same form is resent on the next tick.
                            if (Terminal_pre2016.NACK || Terminal_pre2016.Error)
                            {
                              
                                    Program.trace(String.Format("Process_Tick(): Current Form {0} Terminal_pre2016 NACK/Error", currentForm));
                                    if (closeCommunicationPort("אירעה תקלה בשליחת הטופס אנא בדקו את ההימור"))
                                    {
                                        this.Close();
                                        return;
                                    }
                                    Terminal_pre2016.sendKeepAliveMessage(true, true);
                                 
                                Terminal_pre2016.resetFlags(false);
                                break;
                            }
                        }
                        if (Terminal != null)
                        {
                            // For the new terminal, a NACK or error shows the same prompt. On
                            // retry only the flags are reset, and polling continues for the same
                            // form.
                            if (Terminal.Error || Terminal.NACK)
                            {
                                    Program.trace(String.Format("Process_Tick(): Current Form {0} Terminal NACK/Error", currentForm));
                                    if (closeCommunicationPort("אירעה תקלה בשליחת הטופס אנא בדקו את ההימור"))
                                    {
                                        Close();
                                        return;
                                    }

                                Terminal.resetFlags(false);
                            }
                        }
                    }
                }
                // No acknowledgement within the polling limit: the user is told, and the port is
                // closed with no error message, so the partial-send summary is shown.
                if (i >= 300)
                {
                    Program.trace(String.Format("Process_Tick(): Current Form {0} i >= max", currentForm));
                    Program.MessageBoxShow("אירעה תקלה בשליחת הטפסים", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None);

                    if (closeCommunicationPort(null))
                        this.Close();
                    return;
                }
                // A short pause after each acknowledged form, before the completion check and the
                // next tick.
                Thread.Sleep(250);
            }
            // Reached after the last form is acknowledged, or on a tick where sendCurrentForm
            // found nothing left to send. Closing with a null message shows the success summary.
            if (currentForm > _endForm)
            {
                Program.trace("Process_Tick(): currentForm > _endForm");
                if (closeCommunicationPort(null))
                    this.Close();
            }

        }

        private bool sendCurrentForm(RalnoTia.EGUCommunicator.gameTypes _gType)
        {
            // Returns false once every form is sent, or when a send fails, so the caller skips
            // polling and goes straight to the completion check.
            if (currentForm > _endForm)
                return false;
            pProgress.Value = currentForm;
            string formNumbers;
            // formCount first holds the form's 1-based position in the range for the label. Later
            // it is reset and reused as the index into the per-game arrays.
            int formCount = currentForm - _startForm + 1;
            int allFormsCount = _endForm - _startForm + 1;

            lSend.Text = " שולח טופס מספר " + frmSendWinnerForms.NumberToWords(formCount) + " מתוך " + frmSendWinnerForms.NumberToWords(allFormsCount);
            pProgress.Refresh();
            lSend.Refresh();
            Program.trace(lSend.Text);
            int gameCount = _forms[currentForm - 1].Count;

            int[] count1 = new int[gameCount];
            byte[] game_numbers = new byte[gameCount];
            byte[] game_bet_type = new byte[gameCount];
            byte[] game_templates = new byte[gameCount];
            byte[] curValue = new byte[gameCount];
            formCount = 0;
            foreach (frmWinner.gameSelection game in _forms[currentForm - 1])
            {
                // Game numbers are sent zero-based: an int copy for the new terminal and a byte
                // copy for the older one.
                count1[formCount] = game.number - 1;
                game_numbers[formCount] = (byte)(game.number - 1);
                game_bet_type[formCount] = (byte)0;
                // The new terminal takes the selections combined: 1 adds 1, X adds 16 and 2 adds
                // 32, so choosing 1 and 2 gives 33. The older terminal takes only the first match
                // in the order 1, X, 2.
                if (Terminal != null)
                {
                    if ((game.betType & frmWinner.betTypes.BT_1) == frmWinner.betTypes.BT_1)
                        game_bet_type[formCount]++;
                    if ((game.betType & frmWinner.betTypes.BT_X) == frmWinner.betTypes.BT_X)
                        game_bet_type[formCount] = (byte)((int)game_bet_type[formCount] + 16);
                    if ((game.betType & frmWinner.betTypes.BT_2) == frmWinner.betTypes.BT_2)
                        game_bet_type[formCount] = (byte)((int)game_bet_type[formCount] + 32);
                }
                else if (Terminal_pre2016 != null)
                {
                    if ((game.betType & frmWinner.betTypes.BT_1) == frmWinner.betTypes.BT_1)
                        game_bet_type[formCount] = 1;
                    else if ((game.betType & frmWinner.betTypes.BT_X) == frmWinner.betTypes.BT_X)
                        game_bet_type[formCount] = 16;
                    else if ((game.betType & frmWinner.betTypes.BT_2) == frmWinner.betTypes.BT_2)
                        game_bet_type[formCount] = 32;
                }else
                    game_bet_type[formCount] = 1;
                game_templates[formCount] = (byte)game.template;
                formCount++;
            }
            if (Terminal != null)
            {
                // The new terminal also receives the game type, templates and the form's mark
                // value. Both kinds receive the form's price. On failure the retry prompt decides
                // whether the dialog closes, and false is returned either way.
                if (!Terminal.sendBets(out formNumbers, _gType, count1, game_bet_type, game_templates, _fromMarks[currentForm - 1], game_bet_type.Length, _formPrices[currentForm - 1]))
                {
                    Program.trace("Terminal.sendBets failed: " + formNumbers);
                    if (closeCommunicationPort("אירעה תקלה חמורה בשליחת הטפסים"))
                    {
                        this.Close();
                        return false;
                    }
                    return false;
                }
            }
            else if (Terminal_pre2016 != null)
            {
                if (!Terminal_pre2016.sendBets(out formNumbers, game_numbers, game_bet_type, game_bet_type.Length, _formPrices[currentForm - 1]))
                {
                    Program.trace("Terminal_pre2016.sendBets failed: " + formNumbers);
                    if (closeCommunicationPort("אירעה תקלה חמורה בשליחת הטפסים"))
                    {
                        this.Close();
                        return false;
                    }
                    return false;
                }
            }
            else return false;
            return true;
        }

        /// <summary>
        /// The stop button, shown once initialisation completes, uses the same confirmation as the
        /// close button and the keys.
        /// </summary>
        private void bStop_Click(object sender, EventArgs e)
        {
            Program.trace("bStop_Click()");
            closeFormQuery();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private RalnoTia.Controls.ShadowPanel shadowPanel2;
        private RalnoTia.Controls.atImageButton bClose;
        private System.Windows.Forms.Label lClose;
        private System.Windows.Forms.Label lSend;
        private System.Windows.Forms.Label lMsg;
        private RalnoTia.Controls.labelButton bStop;
        private System.Windows.Forms.Timer tProcess;
        private System.Windows.Forms.ProgressBar pProgress;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSendWinnerForms));
            this.shadowPanel2 = new RalnoTia.Controls.ShadowPanel();
            this.pProgress = new System.Windows.Forms.ProgressBar();
            this.bStop = new RalnoTia.Controls.labelButton();
            this.lSend = new System.Windows.Forms.Label();
            this.lClose = new System.Windows.Forms.Label();
            this.bClose = new RalnoTia.Controls.atImageButton();
            this.lMsg = new System.Windows.Forms.Label();
            this.tProcess = new System.Windows.Forms.Timer(this.components);
            this.shadowPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadowPanel2
            // 
            this.shadowPanel2.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel2.BorderColor = System.Drawing.Color.Black;
            this.shadowPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shadowPanel2.BorderWidth = 3;
            this.shadowPanel2.Controls.Add(this.pProgress);
            this.shadowPanel2.Controls.Add(this.bStop);
            this.shadowPanel2.Controls.Add(this.lSend);
            this.shadowPanel2.Controls.Add(this.lClose);
            this.shadowPanel2.Controls.Add(this.bClose);
            this.shadowPanel2.Controls.Add(this.lMsg);
            this.shadowPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadowPanel2.Location = new System.Drawing.Point(0, 0);
            this.shadowPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.shadowPanel2.Name = "shadowPanel2";
            this.shadowPanel2.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel2.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.shadowPanel2.Size = new System.Drawing.Size(560, 241);
            this.shadowPanel2.TabIndex = 69;
            // 
            // pProgress
            // 
            this.pProgress.BackColor = System.Drawing.Color.Black;
            this.pProgress.Location = new System.Drawing.Point(39, 124);
            this.pProgress.Name = "pProgress";
            this.pProgress.Size = new System.Drawing.Size(476, 7);
            this.pProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pProgress.TabIndex = 108;
            this.pProgress.Value = 25;
            this.pProgress.Visible = false;
            // 
            // bStop
            // 
            this.bStop.BackColor = System.Drawing.Color.YellowGreen;
            this.bStop.BorderColor = System.Drawing.Color.White;
            this.bStop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.bStop.colorBack = System.Drawing.Color.YellowGreen;
            this.bStop.colorClick = System.Drawing.Color.Green;
            this.bStop.colorHover = System.Drawing.Color.Chartreuse;
            this.bStop.colorSelected = System.Drawing.Color.Cyan;
            this.bStop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.bStop.ForeColorSec = System.Drawing.Color.Red;
            this.bStop.Location = new System.Drawing.Point(187, 179);
            this.bStop.Name = "bStop";
            this.bStop.Selected = false;
            this.bStop.Size = new System.Drawing.Size(165, 27);
            this.bStop.TabIndex = 107;
            this.bStop.Text = "עצור משלוח טפסים";
            this.bStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.bStop.TextSec = "";
            this.bStop.Visible = false;
            this.bStop.Click += new System.EventHandler(this.bStop_Click);
            // 
            // lSend
            // 
            this.lSend.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lSend.ForeColor = System.Drawing.Color.White;
            this.lSend.Location = new System.Drawing.Point(9, 91);
            this.lSend.Name = "lSend";
            this.lSend.Size = new System.Drawing.Size(543, 30);
            this.lSend.TabIndex = 104;
            this.lSend.Text = "לחץ על כפתור ה-EGU להתחלת משלוח הטפסים";
            this.lSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lClose
            // 
            this.lClose.AutoSize = true;
            this.lClose.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lClose.ForeColor = System.Drawing.Color.White;
            this.lClose.Location = new System.Drawing.Point(524, 38);
            this.lClose.Name = "lClose";
            this.lClose.Size = new System.Drawing.Size(35, 15);
            this.lClose.TabIndex = 105;
            this.lClose.Text = "ביטול";
            this.lClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.BackColor = System.Drawing.Color.Transparent;
            this.bClose.BorderColor = System.Drawing.Color.White;
            this.bClose.ButtonDrawHoverBackGround = true;
            this.bClose.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bClose.HighlightOnHoover = false;
            this.bClose.ImageHover = ((System.Drawing.Image)(resources.GetObject("bClose.ImageHover")));
            this.bClose.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bClose.ImageNormal")));
            this.bClose.Location = new System.Drawing.Point(523, 6);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(31, 31);
            this.bClose.TabIndex = 83;
            this.bClose.ToolTipText = "יציאה";
            this.bClose.unselected = false;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // lMsg
            // 
            this.lMsg.Dock = System.Windows.Forms.DockStyle.Top;
            this.lMsg.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lMsg.ForeColor = System.Drawing.Color.White;
            this.lMsg.Location = new System.Drawing.Point(0, 0);
            this.lMsg.Name = "lMsg";
            this.lMsg.Size = new System.Drawing.Size(558, 34);
            this.lMsg.TabIndex = 106;
            this.lMsg.Text = "Message";
            this.lMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tProcess
            // 
            this.tProcess.Interval = 300;
            this.tProcess.Tick += new System.EventHandler(this.tProcess_Tick);
            // 
            // frmSendWinnerForms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(560, 241);
            this.Controls.Add(this.shadowPanel2);
            this.Name = "frmSendWinnerForms";
            this.Text = "frmRange";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRange_KeyDown);
            this.shadowPanel2.ResumeLayout(false);
            this.shadowPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
