/*
 * Loads Toto columns from outside the program, either from a text file of signs or from a scanner
 * helper program, and passes them to the results and send dialogs or to the form's own entry
 * controls. On the file path, the text is read, processStrFile groups its columns into
 * FormOfColumns batches, and the results dialog shows them, with a send dialog if Send is pressed.
 * On the scan path, scan_available finds the embedded ScanAndAnalyze.exe resource and the target
 * path, ExtractEmbeddedFile writes it beside the running assembly, and bScan_Click runs it and
 * routes each reply line. K lines reach processScanData, which clears the form and loads each
 * scanned form through t0, statParams and swStat before adding it. scan_available must run first,
 * since it supplies the resource name and path that extraction needs.
 */
#pragma warning disable CS0162

using RalnoTia.Controls;
using RalnoTia.Modules;
using RalnoTia.Modules.Telephony;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using System.Windows.Forms;


namespace RalnoTia
{
    public partial class frmToto : atForm
    {
        // ---------------------------------------------------------------------
        private void bLoadExternalData_Click(object sender, EventArgs e)
        {
            // Whatever filter the user picks, the chosen file is parsed as STR text. The columns
            // found go to the results dialog, and the same list goes to the send dialog if Send
            // was pressed there.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = "%USERPROFILE%\\Documents";
            openFileDialog1.Filter = "Str Files (*.str)|*.str|Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            openFileDialog1.RestoreDirectory = true;

            // -----------------------------------------------------------------
            if (openFileDialog1.ShowDialog() == DialogResult.OK && openFileDialog1.FileName != "")
            {
                try
                {
                    // The whole file is read into memory. Read and parse errors fall through to
                    // the outer catch, which shows the exception message.
                    string ss = File.ReadAllText(openFileDialog1.FileName);
                    List<RalnoTia.Modules.TotoData.FormOfColumns> Columns;

                    Columns = processStrFile(ss);
                    // A null or empty list means no line held a token with 14 to 16 signs, so only
                    // a message is shown.
                    if (Columns == null || Columns.Count == 0)
                        Program.MessageBoxShow("לא נמצאו נתונים בקובץ", "אופס...");
                    else
                        try
                        {
                            int[] games = new int[16];
                            frmShowTotoResults frmA = new frmShowTotoResults(Columns, games, null, new Shita(0));

                            frmA.ShowSendButton();
                            frmA.ShowDialog();
                            if (frmA.SendWasPressed() && Columns != null && Columns.Count > 0)
                            {
                                frmSendTotoForms frmB = new frmSendTotoForms(Columns);
                                frmB.ShowDialog();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Exceptions thrown by either dialog end here without a message,
                            // unlike load errors, which are reported below.
                            at.closeLast();
                        }

                }
                catch (Exception ex)
                {
                    Program.MessageBoxShow("תקלה ארעה בטעינת הקובץ\n" + ex.Message, "אופס...");
                }
            }
        }

        /// <summary>
        /// Each line gives at most one column: the first token of at least 14 characters that holds
        /// 14 to 16 signs. Columns are packed into the current FormOfColumns until canAdd refuses
        /// one; then that batch is closed and a new one is started, sized by the refused column's
        /// sign count.
        /// </summary>
        private List<RalnoTia.Modules.TotoData.FormOfColumns> processStrFile(string ss)
        {
            List<RalnoTia.Modules.TotoData.FormOfColumns> lr = new List<RalnoTia.Modules.TotoData.FormOfColumns>();
            RalnoTia.Modules.TotoData.FormOfColumns list = new Modules.TotoData.FormOfColumns(16, false);
            // Splitting on '\n' here and on '\r' below handles both LF and CRLF line endings.
            string[] lines = ss.Split('\n');

            foreach (string s0 in lines)
            {
                // The '\r' left at the end of a CRLF line becomes an empty token, which the length
                // check skips.
                string[] ss2 = s0.Split(new char[] { ' ', '\r' });

                // -------------------------------------------------------------
                if (ss2 != null && ss2.Length > 0)
                {
                    foreach (string s1 in ss2)
                    {
                        // The length counts every character, not just signs. For example,
                        // "1-X-2-1-X-2-1-X" is 15 characters long but gives only 8 signs, so it is
                        // rejected below.
                        if( s1.Length >= 14 )
                        {
                            string s = s1;
                            // a is always 16 entries long, so for a 14-sign column the last two
                            // entries stay zero.
                            int[] a = new int[16];
                            int n = 0;

                            foreach (char c in s)
                            {
                                // A 17th sign is counted but not stored, so the token is ignored below.
                                if (n == a.Length && "12Xx4".IndexOf(c) >= 0) { n++; break; }
                                // Each sign is stored as a single flag value of 1, 16 or 256. Any
                                // other character is skipped and does not advance n.
                                switch (c)
                                {
                                    case '1': a[n++] = 1; break;
                                    case '2':
                                    case 'X':
                                    case 'x': a[n++] = 16; break;
                                    case '4': a[n++] = 256; break;
                                }
                            }

                            // Tokens that are long enough but give fewer than 14 signs, or more
                            // than 16, are ignored, and the rest of the line is searched.
                            if ( n >= 14 && n <= 16 )
                            {
                                // When the column does not fit the current batch, that batch is
                                // kept in lr and a fresh one is opened. game is set even when the
                                // batch is kept, so it ends up holding the sign count of the last
                                // column added.
                                if ( !list.canAdd(a) )
                                {
                                    lr.Add(list);
                                    list = new Modules.TotoData.FormOfColumns(n, false);
                                }
                                list.game = n;
                                list.Add(a);

                                // Only the first qualifying token on a line is used, and the rest
                                // of the line is ignored.
                                break;
                            }
                        }
                    }
                }
            }

            // The last batch is added only if it holds columns, so input without columns gives an
            // empty list rather than a list with one empty batch.
            if( list.columns.Count > 0 )
                lr.Add(list);

            return lr;
        }

        /// <summary>
        /// Returns null after a message suggesting an STR file. processDatFile below does the same.
        /// </summary>
        private List<RalnoTia.Modules.TotoData.FormOfColumns> processTextFile(string ss)
        {
            Program.MessageBoxShow("נסה קובץ מסוג STR", "אופס...");
            return null;
        }

        private List<RalnoTia.Modules.TotoData.FormOfColumns> processDatFile(string ss)
        {
            Program.MessageBoxShow("נסה קובץ מסוג STR", "אופס...");
            return null;
        }

    
        /// <summary>
        /// Collects each distinct letter, digit or punctuation character, sorted by character code.
        /// Whitespace and symbols such as '+' are left out. For example, "b a,a" gives ',', 'a',
        /// 'b'.
        /// </summary>
        private List<char> getUniqueListOfChars(string ss)
        {
            List<char> lc = new List<char>();

            foreach ( char c in ss )
            {
                if( ! Char.IsWhiteSpace(c) )
                {
                    if ((Char.IsLetterOrDigit(c) || char.IsPunctuation(c)) &&
                        !lc.Contains(c))
                        lc.Add(c);
                }
            }

            lc.Sort();

            return lc;
        }

        /// <summary>
        /// Searches the assembly's manifest resources for the scanner program. It returns true with
        /// the resource name and the target path beside the running assembly, or false with both
        /// outputs null.
        /// </summary>
        private bool scan_available( out string n, out string f )
        {
            Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            string[] names = thisExe.GetManifestResourceNames();
            string p = Path.GetDirectoryName(thisExe.Location);
            string fName = Path.Combine(p, "ScanAndAnalyze.exe");

            foreach ( string name in names )
            {
                // A name like "Proj.Res.ScanAndAnalyze.exe" splits into four parts. Names with
                // more or fewer dots never match.
                string[] s = name.Split('.');

                // ---------------------------------------------------------:
                if ( s.Length == 4 &&
                      string.Equals(s[3], "exe", StringComparison.InvariantCultureIgnoreCase) &&
                      string.Equals(s[2], "ScanAndAnalyze", StringComparison.InvariantCultureIgnoreCase) )
                {
                    // The file name keeps the resource name's own casing.
                    fName = Path.Combine(p, s[2] + "." + s[3]);
                    n = name;
                    f = fName;

                    return true;
                }
            }

            n = null;
            f = null;
  
            return false;
        }

        /// <summary>
        /// Runs the scanner program with /Scan only if its resource exists and extraction succeeds.
        /// Each line of its reply is then routed by its leading type letter.
        /// </summary>
        private void bScan_Click(object sender, EventArgs e)
        {
            bool b;

            string n;
            string fName;

            // ---------------------------------------:
            b = scan_available( out n, out fName );

            if (b && ExtractEmbeddedFile(n, fName))
            {
                // Standard output can be redirected only when UseShellExecute is false.
                Process proc = new Process()
                {
                    StartInfo =
                    {
                        WorkingDirectory = Path.GetDirectoryName(fName),
                        CreateNoWindow = false,
                        FileName = fName,
                        Arguments = "/Scan",
                        UseShellExecute = false,
                        WindowStyle = ProcessWindowStyle.Normal,
                        RedirectStandardOutput = true
                    }
                };

                proc.Start();
                // All output is read before WaitForExit, so the child cannot stall on a full
                // output pipe. The UI thread is blocked until the scanner program exits.
                string res = proc.StandardOutput.ReadToEnd();
                proc.WaitForExit();

                res = res.Trim();

                if (res.Length > 0)
                {
                    Program.trace("Received reply: " + res);

                    // Each reply line starts with a type letter and one separator character, which
                    // Substring(2) drops. E is an error message, F is image data, K is column
                    // data. Blank lines and lines with any other letter are ignored.
                    string[] lines = res.Split('\n');

                    foreach (string s0 in lines)
                    {
                        string cres = s0.Trim();
                        if (cres.Length == 0) continue;

                        if (cres[0] == 'E')
                        {
                            cres = cres.Substring(2).Trim();

                            // The NoScanner code is replaced with a Hebrew message before it is
                            // shown. Other error texts are shown as received.
                            if (string.Equals(cres, "NoScanner", StringComparison.InvariantCultureIgnoreCase))
                                cres = "לא נמצאו סורקים";

                            Program.MessageBoxShow(cres, "אופס...");
                        }
                        else if (cres[0] == 'F')
                        {
                            processScanImages(cres.Substring(2).Trim());
                        }
                        else if (cres[0] == 'K')
                        {
                            processScanData(cres.Substring(2).Trim());
                        }
                    }
                }
            }
        }

        private void processScanImages(string v)
        {
            
        }

        /// <summary>
        /// Parses scanned forms and loads each one into t0, then adds it. Pieces come from
        /// splitting on '{', '(' and ')'; a piece counts as a form only if '|' splits it into at
        /// least two parts. Each part is "key=signs": keys 1 to 16 are rows, and key 0 sets the
        /// system.
        /// </summary>
        private void processScanData(string v)
        {
            int[] si = new int[5];
            List<int[]> li = new List<int[]>();
            int nsi = 0;

            string[] items = v.Split('{');

            if( items != null && items.Length > 0 ) foreach( string item in items )
            {
                string[] items2 = item.Split(new char[] { '(', ')' });

                if( items2 != null && items2.Length > 0)
                    foreach( string item2 in items2 )
                    {
                        string[] items3 = item2.Split(new char[] { '|' });

                        if (items3 != null && items3.Length > 1)
                        {
                            // The system number defaults to 1 when the form has no usable key 0.
                            int ns = 1;
                            int[] game = new int[16];

                            foreach (string item3 in items3)
                            {
                                // Parts without '=' are ignored.
                                string[] items4 = item3.Split(new char[] { '=' });

                                if (items4 != null && items4.Length > 1)
                                {
                                    Int32 newCol = 0;
                                    int n = items4[0].toInt(0);
                                    string v4 = items4[1].ToUpper();

                                    // The sign flags are summed, so several signs combine. For
                                    // example, "1X" gives 1+16=17 and "1*" gives 4097, while a
                                    // repeated sign adds twice, so "11" gives 2.
                                    foreach (char c in v4)
                                    {
                                        switch (c)
                                        {
                                            case '1': newCol += 1; break;
                                            case '3':
                                            case 'X': newCol += 16; break;
                                            case '2': newCol += 256; break;
                                            case '*':
                                            case 'S': newCol += 4096; break;
                                        }
                                    }
                                    // Only keys 1 to 16 fill rows, at index key minus one. Other
                                    // keys, apart from 0, are dropped.
                                    if (n > 0 && n < 17)
                                        game[n - 1] = newCol;

                                    if (n == 0)
                                    {
                                        // Under key 0, a lone X (16) selects system 3 and a lone 2
                                        // (256) selects system 2. Any other value leaves 1.
                                        if (newCol == 16)
                                            ns = 3;

                                        if (newCol == 256)
                                            ns = 2;
                                    }
                                }
                            }
                            // li is filled in reverse order while si is filled in parse order. si
                            // has room for five forms, so a sixth would index past its end.
                            li.Insert(0, game);
                            si[nsi++] = ns;
                        }
                    }
            }

            int g;
            // The form is cleared before loading, even when no forms were parsed.
            bCleanAll_Click(null, null);

            for ( int n = 0; n < li.Count; n++ )
            {
                // The game size is the highest of rows 16 and 15 that is non-zero, otherwise 14.
                // For example, a form whose last filled row is 15 gives g=15, and one with rows 15
                // and 16 empty gives 14.
                for (g = 16; g > 14; g--)
                {
                    if (li[n][g - 1] != 0)
                        break;
                }

                this.selectGame(g);
                // Because li is reversed, li[n] is the form parsed at position nsi-n-1. For
                // example, with three forms A, B, C, li is C, B, A and n=0 reads si[2], which is
                // C's system.
                t0.ShitaNum = new Shita(si[nsi - n - 1]);
                Int32[] l0 = new int[g];

                for (int m = 0; m < g; m++)
                {
                    l0[m] = li[n][m];
                }

                t0.Lines = l0;
                bool lines_complete = true;

                // Any zero row is taken as a row the scanner could not read.
                for (int i = 0; i < g; i++)
                    if (t0.Lines[i] == 0)
                    {
                        lines_complete = false;
                        break;
                    }

                // The statistics parameters are reset and swStat is unchecked. t0_cChanged is then
                // called directly so its handler runs for the new lines.
                this.statParams = new statParams();
                this.swStat.Checked = false;
                this.t0.Refresh();
                this.t0_cChanged(this.t0, new System.EventArgs());

                // A complete form is added through bAdd_Click. An incomplete one stays on screen
                // with a message, and the forms after it are not loaded, while those before it are
                // already added.
                if (lines_complete)
                    bAdd_Click(null, null);
                else
                {
                    frmMsgBox.Show("הסריקה לא הצליחה לקרוא את כל השורות יש לתקן את הטופס");
                    return;
                }
            }
        }

        /// <summary>
        /// Writes resource n to fName and returns whether the file is then present. A null n with
        /// an existing file returns true without touching resources.
        /// </summary>
        bool ExtractEmbeddedFile(string n, string fName)
        {
            if (n == null && File.Exists(fName))
                return true;

            string p = Path.GetDirectoryName(fName);

            try
            {
                // Failure to create the folder is traced and shown, and the method returns false.
                if (!Directory.Exists(p))
                    Directory.CreateDirectory(p);
            }
            catch (Exception ex)
            {
                Program.trace(ex.Message);
                MessageBox.Show(ex.Message);
                return false;
            }

            using (Stream file = Assembly.GetExecutingAssembly().GetManifestResourceStream(n))
            {
                try
                {

                    if (File.Exists(fName))
                    {
                        FileInfo fi = new FileInfo(fName);

                        // Only lengths are compared, so an existing file of the same size is kept
                        // even if its content differs.
                        if ( fi.Length == file.Length )
                        {
                            Program.trace(fName + " already present... no need to extract");
                            return true;
                        }
                        else
                        {
                            Program.trace(fName + " already present but not matching... deleting....");
                            File.Delete(fName);
                        }
                    }

                    Program.trace("Started Extracting " + fName);

                    using (FileStream outputFileStream = File.Create(fName, 4096))
                    {
                        // The stream is rewound before copying so the whole resource is written.
                        file.Seek(0, SeekOrigin.Begin);
                        file.CopyTo(outputFileStream);
                        outputFileStream.Close();
                    }

                    Program.trace("Done Extracting " + fName);

                    // Errors while deleting, creating or copying are traced and shown in the catch
                    // below, which returns false.
                    return File.Exists(fName);
                }
                catch ( Exception ex )
                {
                    Program.trace(ex.Message);
                    MessageBox.Show(ex.Message);
                    return false;
                }
            }
        }

        private void bPriceList_Click(object sender, EventArgs e)
        {
        }

        private void bMsgs_Click(object sender, EventArgs e)
        {
            // Opening the messages view is passed to frmMain under the request key "msgs".
            frmMain.OpenRequest("msgs");
        }

        private void lMsgs_Click(object sender, EventArgs e)
        {
            // The label click reuses the button handler, so both act the same.
            bMsgs_Click(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, not from a
            // finalizer, and base disposal runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
#pragma warning restore CS0162
