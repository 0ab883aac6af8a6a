/*
 * Windows Forms dialog that shows and updates license data kept on a hardware key through Plug: a
 * signature, terminal number, expiry date and two app counters. Loading hides every editing
 * control, and button3 reveals them once the matching code is typed. button1 decodes the password
 * against the terminal number and typed date into a new expiry and terminal value. After
 * confirmation it writes them to the key in a fixed order. Other buttons clean or read key memory
 * and reset counters.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PelsaNo;


namespace RalnoTia
{
    public partial class frmRegPlug : Form
    {
        /// <summary>
        /// Counts button3 clicks; the sixth click closes the form.
        /// </summary>
        int counter = 0;
        public frmRegPlug()
        {
            InitializeComponent();
            Plug.CheckForKey(false);
        }


        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                // The signature selects the branch: 0 is handled as a blank key, the same constant
                // button1 writes as a programmed key, and any other value as an error.
                var sig = Plug.readSignature();
                button3.Visible = true;
                // Runs on every load, including the reload at the end of button1_Click, so the
                // editing controls must be unlocked through button3 again each time.
                bToto.Visible = false;bLotto.Visible=false;
                lToto.Visible =  false; lLotto.Visible = false;
                button1.Visible = false;button2.Visible = false;
                lExpDate.Visible=false; expDate.Visible=false;
                label1.Visible=false; terminal.Visible=false;
                // Counter 1 is shown above bToto and counter 2 above bLotto, matching the numbers
                // resetCounter receives.
                lToto.Text = Plug.getAppCounterString(1);
                lLotto.Text = Plug.getAppCounterString(2);
                if (sig == 0)
                {
                    setDate(expDate, AdjustedTime.Now.AddYears(1));
                    terminal.Text = "";
                }
                else
                {
                    if (sig == 405156119)
                    {
                        var exp = Plug.ReadDate();
                        // A stored date in the past or more than 2048 days ahead is reported and
                        // replaced by one year from now.
                        if (exp < AdjustedTime.Now || exp > AdjustedTime.Now.AddDays(2048))
                        {
                            frmMsgBox.Show($"Plug reports an Invalid Date {exp}", null);
                            exp = AdjustedTime.Now.AddYears(1);
                        }
                        terminal.Text = Plug.readTerminal().ToString();
                        setDate(expDate, exp);
                    }
                    else
                    {
                        setDate(expDate, AdjustedTime.Now.AddYears(1));
                        terminal.Text = "";
                        frmMsgBox.Show("אנא צרו קשר עם דני (טל. 050-0000000) לחידוש מפתח ההגנה", "תקלה קריטית");
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only traced; the controls keep whatever was set before the throw.
                Program.trace($"Exception Occured in {new StackTrace(ex,true).GetFrame(0).GetMethod().Name} at {new StackTrace(ex, true).GetFrame(0).GetFileName()}:{new StackTrace(ex, true).GetFrame(0).GetFileLineNumber()})");
            }
        }

        /// <summary>
        /// Tries '/', '\\', '-' and ' ' as separators in that order and reads the first three-part
        /// split as day, month, year. With no three-part split it returns one year from now. Each
        /// part that toInt cannot read takes the matching part of that date, and a year below 2000
        /// gets 2000 added, so "25" becomes 2025.
        /// </summary>
        DateTime getDate(TextBox _expDate)
        {
            // Match the International Date Format
            var v = _expDate.Text.Split('/');
            if(v==null || v.Length!=3)
            v = _expDate.Text.Split('\\');
             if (v == null || v.Length != 3)
                v = _expDate.Text.Split('-');
            if (v == null || v.Length != 3)
                v = _expDate.Text.Split(' ');
            if(v==null || v.Length!=3)
            return AdjustedTime.Now.AddYears(1);
            var dt = AdjustedTime.Now.AddYears(1);
            int year=v[2].toInt(dt.Year);
            if (year < 2000)
                year += 2000;
            return new DateTime(year,v[1].toInt(dt.Month),v[0].toInt(dt.Day));
        }

        void setDate(TextBox _expDate, DateTime dateTime)
        {

            // Day-first order matches what getDate reads back.
            _expDate.Text = dateTime.ToString("dd/MM/yyyy");
        }

        // 0 1 2 3 4
        // * * * * *
        // 4 3 2 1 0

        private string Reverse(string text)
        {
            // Appends characters from last to first, so "12345" becomes "54321".
            var charArray=new StringBuilder(text.Length);
            for (int i = text.Length - 1; i >= 0; i--)
            {
                charArray.Append(text[i]);
            }
            return charArray.ToString();
        }


        private void button1_Click(object sender, EventArgs e)
        {
            long term;
            // The terminal must be a whole number strictly between 11000 and 40000.
            if (long.TryParse(terminal.Text.Trim(), out term) && term > 11000 && term < 40000)
            {
                var _expDate = getDate(expDate);
                if (_expDate <= DateTime.Now)
                {
                    frmMsgBox.Show("התאריך איננו תקין");
                    return;
                }
                var YY = _expDate.Year - 2000; var MM = _expDate.Month; var DD = _expDate.Day;
                // YY above 22 means years from 2023 on.
                if (YY > 22 && MM > 0 && MM < 13 && DD > 0 && DD < 32)
                {
                    // Example: terminal 12345 gives 345*12345 = 4259025. With date 15/06/2025 the
                    // integer divisions by 25, 6 and 15 give 1892, so adder is 2. A last digit
                    // above 5 loses 5, so 7 gives 2.
                    var key = (term % 1000) * term;
                    key = key / YY / MM / DD;
                    var adder = (int)(key) % 10;
                    adder = (adder) > 5 ? adder - 5 : adder;

                    var flg = 0;
                    // The password is parsed reversed, and the field is emptied before parsing.
                    // Text that is not a number or overflows int goes to the empty-password
                    // message.
                    var pass =Reverse(password.Text.Trim());
                    password.Text = "";
                    if (int.TryParse(pass, out flg))
                    {
                        // The reversed number is split by integer arithmetic into temp, temp2,
                        // DD2, days and DD4, each also depending on key and adder.
                        flg = flg-(int)(key) % 2;
                        int temp = flg / 10 % 10000;
                        flg = flg / 10 - flg % 10;
                        int temp2 = flg - adder * 10000;

                        flg = flg - (int)(key % 10000);
                        int DD2 = flg / 1000 - flg % 1000;
                        var days = (DD2 + 10) / (adder + (flg + 10000) / ((adder + 1) * 10000));
                        var DD4 = ((DD2 + adder + 10) * temp) / (temp2 * (days + 1));
                        try
                        {
                            var yearShift = days + (adder > DD4 ? DD4 - adder - 10 : adder - DD4 - 10);

                            // New expiry = typed date + DD4 days − DD2*6*24 minutes (DD2/10 days)
                            // + days seconds + 2*yearShift years.
                            var nExpiredDate =_expDate.AddDays(DD4);
                            nExpiredDate=nExpiredDate.AddMinutes(-DD2*6*24);
                            nExpiredDate=nExpiredDate.AddSeconds(days);
                            nExpiredDate = nExpiredDate.AddYears(2 * yearShift);

                            var remainDaysUnprocessed = nExpiredDate - AdjustedTime.Now;
                            var terminalReadBack = ((int)term * Math.Abs(1 + (DD2 + 10) / (adder + 1) - days));
                            // Accepted only when the readback equals the typed terminal, the date
                            // is not past and is at most 700 days ahead, and the readback is below
                            // one million.
                            if (terminalReadBack != term || nExpiredDate < AdjustedTime.Now || remainDaysUnprocessed.TotalDays > 700  || terminalReadBack/1000000>0)
                            {
                                // too much days remaining or some other error
                                frmMsgBox.Show("סיסמה לא תקינה או ערכים לא תקינים");
                            }
                            else
                            {
                                var msg = $"הפרטים הבאים יעודכנו ברישיון:\nמספר תחנה={terminalReadBack.ToString()}\nתאריך תפוגה חדש = {nExpiredDate.ToShortDateString()}\nמאשר?";
                                var msg2 = "אשר";
                                var r = Program.MessageBoxShow(msg, msg2, MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1,MessageBoxOptions.RtlReading );
                                if (r == DialogResult.OK)
                                {
                                    string err = "unknown error";
                                    // The writes run in this order, and the first one that returns
                                    // false names itself in err and skips the rest. Only full
                                    // success closes the form and returns before the reload.
                                    if (Plug.writeSignature(405156119))
                                    {
                                        if (Plug.SetExpDate(nExpiredDate))
                                        {
                                            if (Plug.writeTerminal(terminalReadBack))
                                            {
                                                if (Plug.WriteDate(nExpiredDate))
                                                {
                                                    if (Plug.WriteRemainingDays(remainDaysUnprocessed, false))
                                                    {
                                                        // all went well, close the form
                                                        frmMsgBox.Show("Done.", null);
                                                        Close();
                                                        return;
                                                    }

                                                    err = ($"WriteRemainingDays({remainDaysUnprocessed}) failed");

                                                }
                                                else
                                                {
                                                    err = ($"WriteDate({nExpiredDate}) failed");
                                                }
                                            }
                                            else
                                            {
                                                err = ($"writeTerminal({terminalReadBack}) failed");
                                            }

                                        }
                                        else
                                        {
                                            err = ($"SetExpDate({nExpiredDate}) failed");
                                        }
                                    }
                                    else
                                    {
                                        err = ("writeSignature() failed");
                                    }

                                    // A failure is reported three ways: trace, console and message
                                    // box.
                                    Program.trace("Failed to update plug\n" + err);
                                    Console.WriteLine("Failed to update plug\n" + err);
                                    frmMsgBox.Show("Failed to update plug\n" + err, null);

                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Program.trace($"Exception Occured in {new StackTrace(ex, true).GetFrame(0).GetMethod().Name} at {new StackTrace(ex, true).GetFrame(0).GetFileName()}:{new StackTrace(ex, true).GetFrame(0).GetFileLineNumber()})");
                        }
                    }
                    else
                    {
                        frmMsgBox.Show("סיסמה ריקה אינה תקינה", null);
                    }
                }
                else frmMsgBox.Show("התאריך איננו תקין");
            }

            else frmMsgBox.Show("מספר התחנה איננו תקין");


            // Reached on every path except success; reloads the key data and hides the editing
            // controls again.
            Form1_Load(null, null);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow("אשר איפוס", "אישור", MessageBoxButtons.OKCancel,MessageBoxIcon.None,MessageBoxDefaultButton.Button1,MessageBoxOptions.RtlReading) == DialogResult.OK)
            {
                // Runs the "resetplug" command through Program.exec, only after the confirmation
                // returns OK.
                Program.exec("resetplug", true); frmMsgBox.Show("Done", null);
            }
        }

        /// <summary>
        /// The middle button only reads key memory. The right and left buttons first ask for
        /// confirmation, then clean memory with false or true respectively before reading it back.
        /// </summary>
        private void button2_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button.HasFlag(MouseButtons.Middle))
            {
                Plug.ReadAllMemory(false);
            }
            if (e.Button.HasFlag(MouseButtons.Right))
            {
                if(Program.MessageBoxShow("1אשר איפוס", "אישור", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                    Plug.cleanPlugMemory(false, 9999);
                    Plug.ReadAllMemory(false);
                }
            }

            if (e.Button.HasFlag(MouseButtons.Left))
            {
                if (Program.MessageBoxShow("אשר איפוס", "אישור", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    Plug.cleanPlugMemory(true, 9999);
                    Plug.ReadAllMemory(false);
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Close does not stop this method, so the sixth attempt is still checked and cleared.
            if (++counter > 5) Close();
            // Text toInt cannot read counts as 13. The controls unlock only when value*7+11 equals
            // the constant.
            if ((password.Text.Trim().toInt(13) * 7 + 11) == 35712793)
            {
                bToto.Visible = true; bLotto.Visible = true;
                lToto.Visible = true; lLotto.Visible = true;
                button1.Visible = true;
                button2.Visible = true;
                button3.Visible = false;
                 lExpDate.Visible = true; expDate.Visible = true;
                label1.Visible = true; terminal.Visible = true;
            }
            password.Text = "";
        }

        private void frmRegPlug_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter submits to button3 while the form is locked and to button1 once unlocked; the null
        /// EventArgs is not read by either handler.
        /// </summary>
        private void password_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (button3.Visible)
                    button3_Click(sender, null);
                else
                    if(button1.Visible)
                        button1_Click(sender, null);
            }

        }

        private void bToto_Click(object sender, EventArgs e)
        {
            resetCounter(1);
        }

        private void bLotto_Click(object sender, EventArgs e)
        {
            resetCounter(2);
        }
        /// <summary>
        /// The expected password is terminal*(terminal%1000) mod 1000000, compared as a decimal
        /// string with an exact match. Both counter labels are refreshed after a reset.
        /// </summary>
        private void resetCounter(UInt16 n)
        {
            string userInput="";
            if(InputBox("איפוס", "סיסמה לאיפוס", ref userInput,true)== DialogResult.OK)
            {
                int terminalNum = 0;
                // The terminal text must be non-empty, pass isNumber and fit in an int.
                if (terminal.Text.Length>0 && terminal.Text.isNumber()&& int.TryParse(terminal.Text, out terminalNum))
                {
                    terminalNum = (terminalNum * (terminalNum % 1000))% 1000000;
                    if (userInput.Equals(terminalNum.ToString()))
                    {
                        Plug.resetAppCounter(n);
                        lToto.Text = Plug.getAppCounterString(1);
                        lLotto.Text = Plug.getAppCounterString(2);
                    }
                    else
                    {
                        MessageBox.Show("סיסמה שגויה");
                    }
                        
                }
                else
                    MessageBox.Show("מספר תחנה שגוי");

            }

        }

        /// <summary>
        /// Builds and shows a modal prompt and returns how it closed. value is copied back even on
        /// Cancel.
        /// </summary>
        public static DialogResult InputBox(string title, string promptText, ref string value,bool isPassword=false)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            buttonOk.Text = "OK";
            buttonCancel.Text = "Cancel";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            textBox.UseSystemPasswordChar = isPassword;
            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // Width is the larger of 300 and the label's right edge plus 10.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // Enter presses OK and Escape presses Cancel, and each closes the dialog through its
            // DialogResult.
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;



            DialogResult dialogResult = form.ShowDialog();
            value=textBox.Text;
            return dialogResult;
        }
    }
}
