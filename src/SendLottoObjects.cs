/*
 * Turns keno file names into a sorted list of KenoChoice entries, and supplies two dialogs: one
 * for picking a clamped number and one for sending millionaire form combinations through
 * EGUCommunicator. KenoChoice.GetList reads three file-name arrays in turn, decodes fixed-width
 * fields from each name, keeps entries whose fields pass range checks and sorts them with
 * KCompare. frmNum keeps its value in a text box and clamps it on every write.
 * frmSendMillionaireForms runs on a timer: it waits for the terminal's first message, then sends
 * forms in batches and polls acknowledgement flags. The tick handler and sendCurrentForm share
 * currentForm and formStatus, with a refused batch re-sent from its first form; when all forms are
 * past, the port is closed and the acknowledged count reported.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace RalnoTia
{
    #region Keno

    /// <summary>
    /// Holds the fields decoded from one keno file name, plus Hovered and Selected flags that the
    /// class itself never reads.
    /// </summary>
    public class KenoChoice
    {
        public string FilePath { get; private set; }
        public int NumPerms { get; private set; }
        public int Give { get; private set; }
        public int Take { get; private set; }
        public int NumOfGames { get; private set; }
        public int MaxNum { get; private set; }
        public int Count { get; private set; }
        public bool Hovered { get; set; }
        public bool Selected { get; set; }


        public KenoChoice(string path, int numOfGames, int numPerms, int maxNum, int give, int take, int count)
        {
            this.FilePath = path;
            this.NumOfGames = numOfGames;
            this.MaxNum = maxNum;
            this.Count = count;


            this.NumPerms = numPerms;

            this.Give = give;
            this.Take = take;
            this.Hovered = false;

        }

        #region Static Methods

        /// <summary>
        /// Scans filesList, filesList2 and filesList3 in that order; a null array is skipped.
        /// fixedNum becomes NumPerms of every entry. The result is sorted by KCompare, so the order
        /// of the input arrays and the choice of Insert or Add do not decide the final order.
        /// List.Sort is unstable, so entries equal on Give, Take and Count have no fixed order.
        /// </summary>
        internal static List<KenoChoice> GetList(string[] filesList, string[] filesList2, string[] filesList3, int fixedNum)
        {

            List<KenoChoice> list = new List<KenoChoice>();

            for (int j = 1; j <= 3; ++j)
            {
                string[] list2;
                switch (j)
                {
                    case 2:
                        list2 = filesList2;
                        break;

                    case 1:
                        list2 = filesList;
                        break;

                    default:
                        list2 = filesList3;
                        break;
                }

                var count = 0;
                if (list2 != null)
                {
                    foreach (string file in list2)
                    {
                        // Lower-casing lets upper-case prefixes match; f[0] throws on a file whose
                        // name without extension is empty.
                        var f = Path.GetFileNameWithoutExtension(file).ToLower();


                        if (f[0] == 'l')
                        {
                            #region Regular Keno 18
                            // Example: "L120641-5.txt" becomes "l120641-5", so give=12, take=6,
                            // max=4, and the text after the first '-' gives count=5. The entry
                            // then gets NumOfGames=12, MaxNum=6, Give=12 and Take=4, in the order
                            // the constructor's parameters take them.
                            int give = f.Substring(1, 2).toInt(0, false);
                            int take = f.Substring(3, 2).toInt(0, false);
                            int max = f.Substring(5, 1).toInt(0, false);
                            string[] spl = f.Split('-');
                            count = 0;
                            // Without a '-' the count stays 0 and the check below drops the file.
                            if (spl != null && spl.Length > 1) count = spl[1].toInt(0, false);
                            // Any field that is not above zero, or a give of 18 or more, rejects
                            // the file.
                            if (give > 0 && take > 0 && max > 0 && count > 0 && give < 18) list.Insert(0, new KenoChoice(file, give, fixedNum, take, give, max, count));

                            #endregion
                        }
                        else if (f[0] == 'w')
                        {
                            #region Fixed Keno
                            // Example: "w100504-2" gives num=10, max=5, give=4, count=2. The
                            // object gets NumOfGames and MaxNum = 10, Give = 5 and Take = 4. The
                            // name needs at least 7 characters, or Substring throws.
                            int num = f.Substring(1, 2).toInt(0, false);
                            int max = f.Substring(3, 2).toInt(0, false);
                            int give = f.Substring(5, 2).toInt(0, false);
                            count = 0;
                            string[] spl = f.Split('-');
                            if (spl != null && spl.Length > 1) count = spl[1].toInt(0, false);
                            if (num > 0 && max > 0 && give > 0 && count > 0 && max < 18) list.Add(new KenoChoice(file, num, fixedNum, num, max, give, count));

                            #endregion
                        }
                        else if (f[0] == 'k')
                        {
                            #region Keno 12-20, Regular Keno 20
                            // Example: "k1006082-4" gives num=10, give=6, max=8, guar=2, count=4.
                            // The object stores Give=8 and Take=2; the parsed give is only tested
                            // for being positive. The name needs at least 8 characters.
                            int num = f.Substring(1, 2).toInt(0, false);
                            int give = f.Substring(3, 2).toInt(0, false);
                            int max = f.Substring(5, 2).toInt(0, false);
                            int guar = f.Substring(7, 1).toInt(0, false);
                            count = 0;
                            string[] spl = f.Split('-');
                            if (spl != null && spl.Length > 1) count = spl[1].toInt(0, false);
                            if (num > 0 && give > 0 && max > 0 && count > 0 && max < 18) list.Add(new KenoChoice(file, num, fixedNum, num, max, guar, count));

                            #endregion
                        }
                    }
                }
            }

            list.Sort(new Comparison<KenoChoice>(KCompare));
            return list;
        }

        /// <summary>
        /// Sorts the choices in the following order:
        ///  1. from the lowest GIVE value to highest.
        ///  2. If GIVE values are the same, sorts with TAKE value (highest first)
        ///  3. If TAKE values are the same, sorts with the COUNT value 
        /// </summary>
        private static int KCompare(KenoChoice x, KenoChoice y)
        {
            int i = x.Give.CompareTo(y.Give);
            if (i == 0)
            {
                // Operands are swapped here to get the descending order. Example: Give 6 and 6
                // tie, then Take 4 sorts before Take 2.
                i = y.Take.CompareTo(x.Take);
                if (i == 0)
                {
                    i = x.Count.CompareTo(y.Count);
                }
            }
            return i;
        }

        #endregion
    }

    #endregion


    /// <summary>
    /// Modal dialog returning OK or Cancel with a number kept between the from and until bounds.
    /// Up, down and typed input all go through Num.
    /// </summary>
    public class frmNum : RalnoTia.Controls.atForm
    {

        #region Members & Constructor

        public int UpDownMode = 1;
        private readonly int Min;
        private readonly int Max;

        /// <summary>
        /// Max is still 0 when Num is first set, yet the setter's second clamp restores Min.
        /// Example: from=3 gives 3 &gt; 0, so 0, then 0 &lt; 3, so 3.
        /// </summary>
        public frmNum(int from, int until, string NumText = null, string SendText = null, string Info = null)
        {
            InitializeComponent();
            Min = from;
            this.Num = Min;
            Max = until;
            numText = NumText;
            sendText = SendText;
            infoText = Info;
        }

        /// <summary>
        /// Null or blank values keep the designer text, so optional constructor arguments can be
        /// passed as null.
        /// </summary>
        public string numText
        {
            get { return label1.Text; }
            set { if (!string.IsNullOrWhiteSpace(value)) label1.Text = value; }
        }
        public string sendText
        {
            get { return lSend.Text; }
            set { if (!string.IsNullOrWhiteSpace(value)) lSend.Text = value; }
        }
        public string infoText
        {
            get { return lInfo.Text; }
            set { if (!string.IsNullOrWhiteSpace(value)) lInfo.Text = value; }
        }
        #endregion

        #region Properties
        public int Num
        {
            // Typed text is not clamped when read. Example with Min=1 and Max=50: "999" reads as
            // 999, and Num-- writes 998, clamped to 50. Non-numeric text reads as Min, so Num++
            // writes Min+1.
            get { int r; if (!int.TryParse(this.tFrom.Text, out r)) return Min; else return r; }
            set
            {
                if (value > Max) value = Max;
                if (value < Min) value = Min;
                // Invariant culture keeps the text parseable by int.TryParse without
                // culture-specific characters.
                this.tFrom.Text = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        #endregion

        #region Form Events, Click Events

        /// <summary>
        /// Enter accepts and Escape cancels. The handlers ignore their EventArgs, which is why null
        /// is passed.
        /// </summary>
        private void frmRange_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    bSend_Click(sender, null);
                    e.Handled = true;
                    break;

                case Keys.Escape:
                    e.Handled = true;
                    bClose_Click(sender, null);
                    break;
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void bSend_Click(object sender, EventArgs e)
        {
            // Nothing to change, close with OK result
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void bUp_Click(object sender, EventArgs e)
        {
            Num++;
        }

        private void bDown_Click(object sender, EventArgs e)
        {
            Num--;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - Do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNum));
            this.shadowPanel2 = new RalnoTia.Controls.ShadowPanel();
            this.lSend = new System.Windows.Forms.Label();
            this.lClose = new System.Windows.Forms.Label();
            this.bDown = new RalnoTia.Controls.atImageButton();
            this.bSend = new RalnoTia.Controls.atImageButton();
            this.bUp = new RalnoTia.Controls.atImageButton();
            this.bClose = new RalnoTia.Controls.atImageButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tFrom = new System.Windows.Forms.TextBox();
            this.lInfo = new System.Windows.Forms.Label();
            this.shadowPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadowPanel2
            // 
            this.shadowPanel2.BackColor = System.Drawing.Color.Transparent;
            this.shadowPanel2.BorderColor = System.Drawing.Color.Black;
            this.shadowPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shadowPanel2.BorderWidth = 3;
            this.shadowPanel2.Controls.Add(this.lSend);
            this.shadowPanel2.Controls.Add(this.lClose);
            this.shadowPanel2.Controls.Add(this.bDown);
            this.shadowPanel2.Controls.Add(this.bSend);
            this.shadowPanel2.Controls.Add(this.bUp);
            this.shadowPanel2.Controls.Add(this.bClose);
            this.shadowPanel2.Controls.Add(this.label1);
            this.shadowPanel2.Controls.Add(this.tFrom);
            this.shadowPanel2.Controls.Add(this.lInfo);
            this.shadowPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadowPanel2.Location = new System.Drawing.Point(0, 0);
            this.shadowPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.shadowPanel2.Name = "shadowPanel2";
            this.shadowPanel2.PanelColor = System.Drawing.Color.Empty;
            this.shadowPanel2.ShadowMargin = new System.Windows.Forms.Padding(0);
            this.shadowPanel2.Size = new System.Drawing.Size(433, 241);
            this.shadowPanel2.TabIndex = 69;
            // 
            // lSend
            // 
            this.lSend.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lSend.ForeColor = System.Drawing.Color.White;
            this.lSend.Location = new System.Drawing.Point(53, 186);
            this.lSend.Name = "lSend";
            this.lSend.Size = new System.Drawing.Size(325, 30);
            this.lSend.TabIndex = 104;
            this.lSend.Text = "שלח טפסים";
            this.lSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lSend.Click += new System.EventHandler(this.bSend_Click);
            // 
            // lClose
            // 
            this.lClose.AutoSize = true;
            this.lClose.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lClose.ForeColor = System.Drawing.Color.OliveDrab;
            this.lClose.Location = new System.Drawing.Point(524, 32);
            this.lClose.Name = "lClose";
            this.lClose.Size = new System.Drawing.Size(31, 12);
            this.lClose.TabIndex = 105;
            this.lClose.Text = "ביטול";
            this.lClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // bDown
            // 
            this.bDown.BackColor = System.Drawing.Color.Transparent;
            this.bDown.BorderColor = System.Drawing.Color.White;
            this.bDown.ButtonDrawHoverBackGround = true;
            this.bDown.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bDown.Checked = false;
            this.bDown.HighlightOnHoover = false;
            this.bDown.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bDown.ImageNormal")));
            this.bDown.Location = new System.Drawing.Point(263, 62);
            this.bDown.Name = "bDown";
            this.bDown.Size = new System.Drawing.Size(25, 24);
            this.bDown.TabIndex = 89;
            this.bDown.ToolTipText = null;
            this.bDown.unselected = false;
            this.bDown.Click += new System.EventHandler(this.bDown_Click);
            // 
            // bSend
            // 
            this.bSend.BackColor = System.Drawing.Color.Transparent;
            this.bSend.BorderColor = System.Drawing.Color.White;
            this.bSend.ButtonDrawHoverBackGround = false;
            this.bSend.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bSend.Checked = false;
            this.bSend.HighlightOnHoover = false;
            this.bSend.ImageHover = ((System.Drawing.Image)(resources.GetObject("bSend.ImageHover")));
            this.bSend.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bSend.ImageNormal")));
            this.bSend.Location = new System.Drawing.Point(191, 135);
            this.bSend.Name = "bSend";
            this.bSend.Size = new System.Drawing.Size(48, 48);
            this.bSend.TabIndex = 103;
            this.bSend.ToolTipText = null;
            this.bSend.unselected = false;
            this.bSend.Click += new System.EventHandler(this.bSend_Click);
            // 
            // bUp
            // 
            this.bUp.BackColor = System.Drawing.Color.Transparent;
            this.bUp.BorderColor = System.Drawing.Color.White;
            this.bUp.ButtonDrawHoverBackGround = true;
            this.bUp.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bUp.Checked = false;
            this.bUp.HighlightOnHoover = false;
            this.bUp.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bUp.ImageNormal")));
            this.bUp.Location = new System.Drawing.Point(263, 33);
            this.bUp.Name = "bUp";
            this.bUp.Size = new System.Drawing.Size(25, 24);
            this.bUp.TabIndex = 88;
            this.bUp.ToolTipText = null;
            this.bUp.unselected = false;
            this.bUp.Click += new System.EventHandler(this.bUp_Click);
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.BackColor = System.Drawing.Color.Transparent;
            this.bClose.BorderColor = System.Drawing.Color.White;
            this.bClose.ButtonDrawHoverBackGround = true;
            this.bClose.ButtonStyle = RalnoTia.Controls.atImageButton.Style.Default;
            this.bClose.Checked = false;
            this.bClose.HighlightOnHoover = false;
            this.bClose.ImageHover = ((System.Drawing.Image)(resources.GetObject("bClose.ImageHover")));
            this.bClose.ImageNormal = ((System.Drawing.Image)(resources.GetObject("bClose.ImageNormal")));
            this.bClose.Location = new System.Drawing.Point(396, 1);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(31, 31);
            this.bClose.TabIndex = 83;
            this.bClose.ToolTipText = "יציאה";
            this.bClose.unselected = false;
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(89, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(252, 17);
            this.label1.TabIndex = 86;
            this.label1.Text = "החל מטופס";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tFrom
            // 
            this.tFrom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.tFrom.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tFrom.ForeColor = System.Drawing.Color.Black;
            this.tFrom.Location = new System.Drawing.Point(170, 38);
            this.tFrom.Name = "tFrom";
            this.tFrom.Size = new System.Drawing.Size(90, 43);
            this.tFrom.TabIndex = 85;
            this.tFrom.Text = "1";
            this.tFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lInfo
            // 
            this.lInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lInfo.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lInfo.ForeColor = System.Drawing.Color.MediumSlateBlue;
            this.lInfo.Location = new System.Drawing.Point(0, 0);
            this.lInfo.Name = "lInfo";
            this.lInfo.Size = new System.Drawing.Size(431, 29);
            this.lInfo.TabIndex = 106;
            this.lInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(433, 241);
            this.Controls.Add(this.shadowPanel2);
            this.Name = "frmNum";
            this.Text = "frmRange";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRange_KeyDown);
            this.shadowPanel2.ResumeLayout(false);
            this.shadowPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
        private RalnoTia.Controls.ShadowPanel shadowPanel2;
        private RalnoTia.Controls.atImageButton bClose;
        private System.Windows.Forms.Label lClose;
        private System.Windows.Forms.Label lSend;
        private RalnoTia.Controls.atImageButton bDown;
        private RalnoTia.Controls.atImageButton bSend;
        private RalnoTia.Controls.atImageButton bUp;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The text box that Num reads and writes; it is the dialog's only store of the value.
        /// </summary>
        private System.Windows.Forms.TextBox tFrom;
        private System.Windows.Forms.Label lInfo;
        #endregion


    }

    /// <summary>
    /// Dialog that sends each int[] of dataToSend as one form, from the first to the last, and
    /// counts the forms the terminal acknowledged.
    /// </summary>
    public class frmSendMillionaireForms : RalnoTia.Controls.atForm
    {

        // EGU data
        EGUCommunicator Terminal;

        #region Member variables

        private int _startForm;
        private int _endForm;
        /// <summary>
        /// Indexed by 1-based form number, with index 0 unused. An entry turns true once its batch
        /// is acknowledged.
        /// </summary>
        private bool[] formStatus;
        /// <summary>
        /// Next form to send, 1-based. sendCurrentForm moves it past each batch it sends, and the
        /// tick handler moves it back when the batch fails.
        /// </summary>
        private int currentForm;
        /// <summary>
        /// True until the terminal's first message arrives; until then ticks only initialise.
        /// </summary>
        private bool waitForInit = true;
        List<int[]> dataToSend;
        /// <summary>
        /// Chooses the game type and the batch size in sendCurrentForm.
        /// </summary>
        byte games;

        #endregion


        /// <summary>
        /// Send given millionaire forms
        /// </summary>
        /// <param name="dataToSend">The comination that are ready to be sent</param>
        /// <param name="games">How many games in each form (5-9)</param>
        public frmSendMillionaireForms(List<int[]> dataToSend, byte games)
        {
            // A null or empty list throws, so _endForm is at least 1 from here on.
            if(dataToSend == null || dataToSend.Count == 0)
            {
                Close();
                throw new ArgumentException();
            }
            this.dataToSend = dataToSend;
            this.games = games;

            _startForm = 1;
            _endForm = dataToSend.Count;
            // One extra slot so form numbers can index the array directly.
            formStatus = new bool[_endForm + 1];

            InitializeComponent();

            int numOfForms = (_endForm - _startForm + 1);
            int i = frmSettings.COMPortIndex - 1;

            //If New Terminal not defined, show error and terminate
            if (!frmSettings.isNewTerminal)
            {
                Program.MessageBoxShow("ניתן לשלוח טפסים רק לטרמינל חדש", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                Close();
                throw new ArgumentException();
            }
            else if (numOfForms > 0)
            {
                Terminal = new EGUCommunicator(true, i);
                // A closed port leaves the error text on screen and the timer off, so nothing is
                // sent and the dialog stays open.
                if (!Terminal.Port.IsOpen)
                {
                    lMsg.Text = Terminal.LastError;
                    return;
                }
                if (numOfForms == 1) lMsg.Text = "שולח טופס אחד";
                else lMsg.Text = "שולח " + numOfForms.ToString() + " טפסים";

                // Starting the timer starts the whole send sequence in tProcess_Tick.
                tProcess.Enabled = true;
            }
            else
            {
                //No forms to send
                Close();
                throw new ArgumentException();
            }
        }

        #region Form Events, Click Events

        private void frmRange_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                case Keys.Escape:
                    // BeginInvoke puts off the confirmation box until the key event has been
                    // handled. Unlike frmNum, Enter and Escape both ask to cancel.
                    this.BeginInvoke(new Action(() => closeFormQuery()));
                    e.Handled = true;
                    break;
            }
        }

        private void closeFormQuery()
        {
            if (Program.MessageBoxShow("אשר ביטול משלוח הטפסים", "אישור", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.OK)
            {
                if (Terminal != null)
                {
                    // Setting Terminal to null makes any later tick return at once.
                    Terminal.Close();
                    Terminal = null;
                }
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            closeFormQuery();
        }

        /// <summary>
        /// Returns false when the user chooses OK on the error box: flags are reset, the timer
        /// resumes and the port stays open for a retry. Otherwise the port is closed, a summary is
        /// shown and true tells the caller it may close the form. A null msg means success and
        /// skips the error box.
        /// </summary>
        private bool closeCommunicationPort(string msg)
        {
            tProcess.Enabled = false;
            string portName = Terminal.Port.PortName;
            if (msg != null)
            {
                SendToBack();
                if (Program.MessageBoxShow(msg, "Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
                {
                    // RESTART
                    Terminal.resetFlags(false);
                    tProcess.Enabled = true;
                    return false;
                }
                else lSend.Text = msg;
            }
            else lSend.Text = "הטפסים נשלחו";

            lSend.Refresh();
            Terminal.Close();
            Terminal = null;

            // The count is the number of forms the terminal acknowledged, taken from formStatus.
            if (currentForm > 0 && currentForm < _endForm)
            {
                Program.MessageBoxShow("לפני התקלה, " + formStatus.Count(s => s).ToString() + " טפסים נשלחו בהצלחה \nשאר הטפסים לא ישלחו!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            }
            else if (currentForm >= _endForm)
            {
                string pfx = "";
                if (msg != null) pfx = "למרות התקלה, ";
                Program.MessageBoxShow(pfx + formStatus.Count(s => s).ToString() + " טפסים נשלחו בהצלחה ", "Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
            }
            return true;
        }

        #endregion

        #region Communication Stages

        /// <summary>
        /// Runs every 300 ms on the UI thread. The Thread.Sleep calls hold that thread, so no new
        /// tick starts while one batch is waiting.
        /// </summary>
        private void tProcess_Tick(object sender, EventArgs e)
        {
            if (Terminal == null) return;
            if (waitForInit)
            {
                // Called on each tick until GotFirstTimeMsg is set; this tick then only prepares
                // the progress bar.
                Terminal.InitializeIfNeeded();
                if (!Terminal.GotFirstTimeMsg)
                    return;
                this.waitForInit = false;
                // The bar runs from _startForm-1 (0) up to _endForm, so its value equals the form
                // number being sent.
                this.pProgress.Minimum = 0;
                this.pProgress.Maximum = _endForm;
                this.pProgress.Minimum = _startForm-1;
                this.pProgress.Value = _startForm;
                this.currentForm = _startForm;
                this.pProgress.Visible = this.bStop.Visible = true;
                return;
            }
            // sendCurrentForm advances currentForm, so first holds the batch's first form for
            // recording or rollback.
            int first = currentForm;
            if (sendCurrentForm())
            {
                //Wait
                for (int i = 0; i < 300; i++)
                {
                    System.Threading.Thread.Sleep(100);

                    if (Terminal.Acknowledged == true)
                    {
                        // sendCurrentForm has already advanced currentForm, so the batch is forms
                        // first to currentForm - 1 (1-based), and each of them is recorded.
                        //success
                        for (int k = first; k < currentForm; k++) formStatus[k] = true;
                        break;
                    }
                    else if (Terminal.NACK == true || Terminal.Error == true)
                    {
                        //failed
                        Terminal.resetFlags(false);
                        // Setting this ID to 0 is paired with the flag reset before the batch is
                        // sent again.
                        Terminal.CurrentCommunicationID = 0; //RESTART

                        break;
                    }
                }
                // A batch missing from formStatus was refused or never answered: it is sent again
                // on the next tick.
                if (!formStatus[first]) currentForm = first;
                // A timeout leaves formStatus[first] false, so it is retried the same way as a
                // NACK.
                System.Threading.Thread.Sleep(250);
            }

            // Reached after the last batch is acknowledged, or at once when sendCurrentForm had
            // nothing left to send.
            if (this.currentForm > this._endForm)
            {
                if (closeCommunicationPort(null)) this.Close();
            }
        }

        /// <summary>
        /// Sends the batch that starts at currentForm and advances currentForm past it. Returns
        /// false when nothing is left, or when the terminal call fails, in which case currentForm
        /// is restored.
        /// </summary>
        private bool sendCurrentForm()
        {
            if (currentForm > _endForm) return false;

            //Local vars
            string msg;
            int tmpForm = currentForm;
            this.pProgress.Value = currentForm;
            // With _startForm fixed at 1, form equals currentForm.
            int form = currentForm - _startForm + 1;
            int max = _endForm - _startForm + 1;
            lSend.Text = " שולח טופס מספר " + form.ToString() + " מתוך " + max.ToString();
            this.pProgress.Refresh();
            this.lSend.Refresh();

            EGUCommunicator.gameTypes selectedType = EGUCommunicator.gameTypes.None;
            int totalForms = 1;
            // Seven games send 10 forms per call; 5, 6, 8 and 9 send one. Any other value keeps
            // gameTypes.None and one form per call.
            switch (this.games)
            {
                case 5: selectedType = EGUCommunicator.gameTypes.Millionaire_5_7_734; break;
                case 6: selectedType = EGUCommunicator.gameTypes.Millionaire_6_7_734; break;
                case 7: selectedType = EGUCommunicator.gameTypes.Millionaire_702; totalForms = 10; break;
                case 8: selectedType = EGUCommunicator.gameTypes.Millionaire_7_8_734; break;
                case 9: selectedType = EGUCommunicator.gameTypes.Millionaire_7_9_734; break;
            }

            
            
            List<int[]> tmpData = new List<int[]>();
            // Example with games=7 and 23 forms: calls send 1–10, 11–20, then only 21–23 because
            // of the bound check, leaving currentForm at 24.
            for(int i = 0; i < totalForms; ++i)
            {
                if(currentForm <= _endForm)
                {
                    // Forms are 1-based and the list is 0-based, hence the -1.
                    tmpData.Add(this.dataToSend[currentForm-1]);
                    currentForm++;
                }
            }

            if (!Terminal.sendMillionaireBets(out msg, selectedType, tmpData))
            {
                currentForm = tmpForm;
                return false;
            }
            return true;
        }


        /// <summary>
        /// Stops sending and closes directly, without the confirmation that closeFormQuery asks for.
        /// </summary>
        private void bStop_Click(object sender, EventArgs e)
        {
            // The timer stops first so no tick runs against a closed or null Terminal.
            tProcess.Enabled = false;
            if (Terminal != null) { Terminal.Close(); Terminal = null; }
            Close();
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - Do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSendMillionaireForms));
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
            // frmSendMillionaireForms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(560, 241);
            this.Controls.Add(this.shadowPanel2);
            this.Name = "frmSendMillionaireForms";
            this.Text = "frmRange";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRange_KeyDown);
            this.shadowPanel2.ResumeLayout(false);
            this.shadowPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
        private RalnoTia.Controls.ShadowPanel shadowPanel2;
        private RalnoTia.Controls.atImageButton bClose;
        private System.Windows.Forms.Label lClose;
        private System.Windows.Forms.Label lSend;
        private System.Windows.Forms.Label lMsg;
        private RalnoTia.Controls.labelButton bStop;
        /// <summary>
        /// Drives the whole send sequence through tProcess_Tick, every 300 ms once enabled.
        /// </summary>
        private System.Windows.Forms.Timer tProcess;
        private System.Windows.Forms.ProgressBar pProgress;
        #endregion

    }

}
