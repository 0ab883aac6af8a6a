using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using RalnoTia.Controls;

namespace RalnoTia
{
    /// <summary>
    /// The settings window, and the settings the program reads. Program.SaveSettings keeps them
    /// between runs and Program.LoadSettings reads them back at the start.
    /// </summary>
    public class frmSettings : atForm
    {
        /// <summary>The price of a Toto column, in whole shekels as the Toto window reckons it.</summary>
        public static float TotoPrice = 2f;
        public static float LottoPrice = 3f;
        /// <summary>The terminal's serial port, 1-based (COM1 is 1).</summary>
        public static int COMPortIndex = 1;
        public static bool isNewTerminal = true;
        public static string PrinterName = string.Empty;
        /// <summary>The base address of the programme feeds (Toto rounds and matches, Winner).</summary>
        public static string FeedsUrl = "https://affiliates-xml.winner.co.il/xmls/";
        /// <summary>The base address of the messages server; empty starts no polling.</summary>
        public static string MessagesUrl = string.Empty;
        /// <summary>The terminal's port by name; empty means COM&lt;COMPortIndex&gt;.</summary>
        public static string PortName = string.Empty;

        internal readonly NumericUpDown nTotoPrice, nLottoPrice, nComPort;
        internal readonly CheckBox cbNewTerminal, cbShowVersion;
        internal readonly ComboBox cPrinter;
        internal readonly TextBox tFeedsUrl, tMessagesUrl, tPortName;
        internal readonly Button bSave, bCancel;
        readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(12) };

        public frmSettings()
        {
            Text = "הגדרות";
            RightToLeft = RightToLeft.Yes;
            BackColor = Color.FromArgb(30, 42, 58);
            ForeColor = Color.White;
            BorderColor = Color.Gold;
            BorderSize = 3;
            ClientSize = new Size(520, 400);
            StartPosition = FormStartPosition.CenterScreen;
            Font = new Font("Arial", 10F);

            nTotoPrice = Number((decimal)TotoPrice, 0);
            nLottoPrice = Number((decimal)LottoPrice, 2);
            nComPort = Number(COMPortIndex, 0);
            nComPort.Minimum = 1;
            cbNewTerminal = new CheckBox { Checked = isNewTerminal, AutoSize = true };
            cPrinter = new ComboBox { Width = 300, DropDownStyle = ComboBoxStyle.DropDown };
            foreach (string p in PrinterSettings.InstalledPrinters)
                cPrinter.Items.Add(p);
            cPrinter.Text = PrinterName;
            tFeedsUrl = new TextBox { Text = FeedsUrl, Width = 300, RightToLeft = RightToLeft.No };
            tMessagesUrl = new TextBox { Text = MessagesUrl, Width = 300, RightToLeft = RightToLeft.No };
            tPortName = new TextBox { Text = PortName, Width = 300, RightToLeft = RightToLeft.No };
            cbShowVersion = new CheckBox { Checked = Program.showVersion, AutoSize = true };

            Row("מחיר טור טוטו", nTotoPrice);
            Row("מחיר טור לוטו", nLottoPrice);
            Row("מספר יציאת COM", nComPort);
            Row("שם היציאה", tPortName);
            Row("מסוף חדש", cbNewTerminal);
            Row("מדפסת", cPrinter);
            Row("כתובת המשחקים", tFeedsUrl);
            Row("כתובת ההודעות", tMessagesUrl);
            Row("הצג גירסה בהפעלה", cbShowVersion);

            bSave = new Button { Text = "שמור", Size = new Size(100, 32), Location = new Point(290, 350), BackColor = Color.DarkGreen };
            bCancel = new Button { Text = "ביטול", Size = new Size(100, 32), Location = new Point(130, 350), BackColor = Color.DarkRed };
            bSave.Click += bSave_Click;
            bCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { table, bSave, bCancel });
            AcceptButton = bSave;
            CancelButton = bCancel;
        }

        static NumericUpDown Number(decimal value, int decimals)
        {
            return new NumericUpDown { DecimalPlaces = decimals, Maximum = 1000, Value = value, Width = 100, RightToLeft = RightToLeft.No };
        }

        void Row(string label, Control c)
        {
            table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Right, Margin = new Padding(3, 6, 3, 3) });
            table.Controls.Add(c);
        }

        void bSave_Click(object sender, EventArgs e)
        {
            // The box shows its value rounded, half away from zero; that is the price taken.
            TotoPrice = (float)decimal.Round(nTotoPrice.Value, MidpointRounding.AwayFromZero);
            LottoPrice = (float)nLottoPrice.Value;
            COMPortIndex = (int)nComPort.Value;
            isNewTerminal = cbNewTerminal.Checked;
            PrinterName = cPrinter.Text.Trim();
            FeedsUrl = tFeedsUrl.Text.Trim();
            MessagesUrl = tMessagesUrl.Text.Trim();
            PortName = tPortName.Text.Trim();
            Program.showVersion = cbShowVersion.Checked;
            Program.SaveSettings();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>The terminal's port: PortName where set, else COM&lt;n&gt; from the 0-based index.</summary>
        public static string PortNameOf(int port)
        {
            return string.IsNullOrEmpty(PortName) ? "COM" + (port + 1).ToString(CultureInfo.InvariantCulture) : PortName;
        }

        /// <summary>Points the document at the chosen printer; an unknown or empty name keeps the default one.</summary>
        public static void setPrinterSettings(ref PrintDocument pd)
        {
            if (pd == null)
                pd = new PrintDocument();
            if (!string.IsNullOrEmpty(PrinterName))
            {
                pd.PrinterSettings.PrinterName = PrinterName;
                if (!pd.PrinterSettings.IsValid)
                {
                    Program.trace("Printer " + PrinterName + " not found, using the default");
                    pd.PrinterSettings = new PrinterSettings();
                }
            }
        }
    }
}
