/*
 * Starts the program and holds the state other windows share. Main opens the log under the local
 * data folder and loads the stored settings. With a "resetplug" argument it then runs only the
 * reset call; otherwise it runs the key checks behind a wait window before the main menu. trace
 * writes every log line, and MessageBoxShow logs through it before showing. SaveSettings and
 * LoadSettings keep the frmSettings statics and three of Program's own in one key=value text file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace RalnoTia
{
    /// <summary>
    /// The program's start and its shared state: the log, message boxes and the stored settings.
    /// </summary>
    public static partial class Program
    {
        public static assemblyInfo Info = new assemblyInfo();
        public static Form fWait;
        public static bool NoPlug;
        public static bool showVersion = true;
        public static int tnaiFrom;
        public static int tnaiUntil;
        /// <summary>Running under Mono, where a few things differ from .NET on Windows.</summary>
        public static readonly bool OnMono = Type.GetType("Mono.Runtime") != null;

        [STAThread]
        public static void Main(string[] args)
        {
            // The Logs folder must exist before the listener is set up on it; CreateDirectory
            // leaves an existing folder as it is.
            string logDir = Path.Combine(Info.LocalDataPath, "Logs");
            Directory.CreateDirectory(logDir);
            Modules.MyTraceListener.Init(logDir);
            trace(Info.Product + " " + Info.VersionText + " starting");
            // Settings load before the argument is checked, so the reset run sees them too.
            LoadSettings();
            // With resetplug as first argument the program runs only the reset call and exits,
            // with no window and no message loop.
            if (args.Length > 0 && args[0] == "resetplug")
            {
                PelsaNo.Plug.cleanPlugMemory();
                return;
            }
            Application.EnableVisualStyles();
            fWait = at.NewWaitWindow("טוען רישיון...");
            // NoPlug is true when CheckForKey returns false; then, or when UpdateRemaingDays
            // returns false, the registration dialog is shown modally before going on.
            // UpdateRemaingDays is not called when NoPlug is already true.
            NoPlug = !PelsaNo.Plug.CheckForKey();
            if (NoPlug || !PelsaNo.Plug.UpdateRemaingDays())
                new frmRegPlug().ShowDialog();
            PelsaNo.Plug.runCyclicVerification(600);
            fWait.Close();
            fWait = null;
            Application.Run(new frmMain());
        }

        static string SettingsFile => Path.Combine(Info.LocalDataPath, "settings.txt");

        public static void trace(string msg)
        {
            Trace.WriteLine(AdjustedTime.Now.ToString("HH:mm:ss ") + msg);
        }

        public static void trace(string msg, string caption, int code = 0, string where = null)
        {
            // Example: where "Print", caption "Err", code 255 and msg "x" give "Print [Err 0xFF]
            // x"; a null where leaves a leading space.
            trace(string.Format("{0} [{1} 0x{2:X}] {3}", where, caption, code, msg));
        }

        public static DialogResult MessageBoxShow(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK,
            MessageBoxIcon icon = MessageBoxIcon.None, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, MessageBoxOptions options = 0)
        {
            trace(caption + ": " + text);
            return MessageBoxShowNoTrace(text, caption, buttons, icon, defaultButton, options);
        }

        public static DialogResult MessageBoxShowNoTrace(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defaultButton, MessageBoxOptions options)
        {
            // A timer thread has no message loop of its own; the box then runs on the open main window's thread.
            Form owner = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            // Invoke runs the box on the owner's thread and blocks this one until it closes; with
            // no window open the box shows on the calling thread.
            if (owner != null && owner.InvokeRequired)
                return (DialogResult)owner.Invoke(new Func<DialogResult>(() => MessageBox.Show(text, caption, buttons, icon, defaultButton, options)));
            return MessageBox.Show(text, caption, buttons, icon, defaultButton, options);
        }

        /// <summary>Starts this program again with the verb as its argument, and waits for it when asked.</summary>
        public static bool exec(string verb, bool wait)
        {
            try
            {
                string exe = System.Reflection.Assembly.GetEntryAssembly().Location;
                // Under Mono the assembly is passed to the mono launcher, its path in quotes so
                // spaces survive; UseShellExecute false starts the file directly.
                var psi = OnMono
                    ? new ProcessStartInfo("mono", "\"" + exe + "\" " + verb)
                    : new ProcessStartInfo(exe, verb);
                psi.UseShellExecute = false;
                var p = Process.Start(psi);
                if (wait)
                    p.WaitForExit();
                // Without wait, a started process counts as success; with wait, only an exit code
                // of 0 does. Any exception, such as a failed start, is logged and gives false.
                return !wait || p.ExitCode == 0;
            }
            catch (Exception e)
            {
                trace("exec " + verb + ": " + e.Message);
                return false;
            }
        }

        public static void SaveSettings()
        {
            // Prices are written with the invariant culture, so 3.5 is stored as "3.5" and not
            // "3,5", matching the invariant parse in LoadSettings.
            var s = new Dictionary<string, string>
            {
                ["TotoPrice"] = frmSettings.TotoPrice.ToString(CultureInfo.InvariantCulture),
                ["LottoPrice"] = frmSettings.LottoPrice.ToString(CultureInfo.InvariantCulture),
                ["COMPortIndex"] = frmSettings.COMPortIndex.ToString(),
                ["isNewTerminal"] = frmSettings.isNewTerminal.ToString(),
                ["PrinterName"] = frmSettings.PrinterName,
                ["FeedsUrl"] = frmSettings.FeedsUrl,
                ["MessagesUrl"] = frmSettings.MessagesUrl,
                ["PortName"] = frmSettings.PortName,
                ["showVersion"] = showVersion.ToString(),
                ["tnaiFrom"] = tnaiFrom.ToString(),
                ["tnaiUntil"] = tnaiUntil.ToString(),
            };
            Directory.CreateDirectory(Info.LocalDataPath);
            var lines = new List<string>();
            foreach (var kv in s)
                lines.Add(kv.Key + "=" + kv.Value);
            File.WriteAllLines(SettingsFile, lines);
        }

        public static void LoadSettings()
        {
            if (!File.Exists(SettingsFile))
                return;
            var s = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(SettingsFile))
            {
                // Split at the first '=', so a value may itself hold '=', as a URL query can; a
                // line with no '=' or starting with one is skipped, and a later line for the same
                // key wins.
                int i = line.IndexOf('=');
                if (i > 0)
                    s[line.Substring(0, i)] = line.Substring(i + 1);
            }
            string v;
            float f;
            // A price that is missing or fails to parse leaves the current value as it is.
            if (s.TryGetValue("TotoPrice", out v) && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out f)) frmSettings.TotoPrice = f;
            if (s.TryGetValue("LottoPrice", out v) && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out f)) frmSettings.LottoPrice = f;
            if (s.TryGetValue("COMPortIndex", out v)) frmSettings.COMPortIndex = v.toInt(frmSettings.COMPortIndex);
            // Only the exact text True, as bool.ToString writes it, gives true; any other value,
            // lowercase true included, gives false.
            if (s.TryGetValue("isNewTerminal", out v)) frmSettings.isNewTerminal = v == bool.TrueString;
            if (s.TryGetValue("PrinterName", out v)) frmSettings.PrinterName = v;
            if (s.TryGetValue("FeedsUrl", out v)) frmSettings.FeedsUrl = v;
            if (s.TryGetValue("MessagesUrl", out v)) frmSettings.MessagesUrl = v;
            if (s.TryGetValue("PortName", out v)) frmSettings.PortName = v;
            if (s.TryGetValue("showVersion", out v)) showVersion = v == bool.TrueString;
            if (s.TryGetValue("tnaiFrom", out v)) tnaiFrom = v.toInt();
            if (s.TryGetValue("tnaiUntil", out v)) tnaiUntil = v.toInt();
        }
    }
}
