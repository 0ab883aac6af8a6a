/*
 * Tests of the Lotto window, each opening a fresh window through Open, setting most button states
 * from code and then clicking once with UI.Mouse so that the window runs its pass or action.
 * Answer arms polling timers that find and drive the windows the Lotto window opens, modal ones
 * too, while UI.Pump waits on a condition. Two statics are shared across tests: the trace log and
 * the list of pending answer timers. Open resets both, so one test's leftovers cannot act in the
 * next. Back and Log let each wait end only once every opened window is gone, and print what
 * stayed up when it fails.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalnoTia;
using RalnoTia.Controls;
using RalnoTia.Modules;
using Xunit;
using BS = RalnoTia.Controls.winnerTable.ButtonState;

/// <summary>
/// The Lotto window opened directly, driven with real pointer events under Xvfb. Each display pass
/// lists the tables of all seven schemes (a licence check each), so states are mostly set from code
/// (which raises nothing) and one click then runs the pass or the action.
/// </summary>
public class LottoTests
{
    // What the window traces (its message boxes too), and a closer for the boxes, so that none hangs a test.
    static readonly StringWriter log = new StringWriter();
    /// <summary>
    /// The static constructor runs once per type and routes everything the window traces into log,
    /// which Log reads back. Message box text reaches the tests this way even though the boxes
    /// themselves are closed.
    /// </summary>
    static LottoTests() { Trace.Listeners.Add(new TextWriterTraceListener(log)); }

    static frmLotto Open()
    {
        // Clears the last test's trace and disposes answer timers that never found their window,
        // so a stale answerer cannot act on this test's windows.
        log.GetStringBuilder().Clear();
        foreach (var t in pending.ToList()) t.Dispose();
        pending.Clear();
        var f = new frmLotto { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
        // Every 200 ms this closes any form whose type name contains "MessageBox", so no box can
        // block a test. The timer is disposed together with the window.
        var boxes = new Timer { Interval = 200 };
        boxes.Tick += (s, e) => { foreach (var b in Application.OpenForms.Cast<Form>().Where(w => w.GetType().Name.Contains("MessageBox")).ToList()) b.Close(); };
        boxes.Start();
        f.Disposed += (s, e) => boxes.Dispose();
        f.Show();
        // The condition is never true, so this pumps messages for the full 300 ms and lets the
        // window show and settle before the test drives it.
        UI.Pump(() => false, 300);
        return f;
    }

    /// <summary>True once no window the Lotto window opened (or a message box) is left open.</summary>
    static bool Back() => !Application.OpenForms.Cast<Form>().Any(w => w is frmPreview || w is frmPrintLotto
        || w is frmCheckLotto || w is frmShowLongString || w.GetType().Name.Contains("MessageBox"));

    /// <summary>
    /// Flushes Trace first so that buffered lines reach the writer, then appends the type names of
    /// all open forms. Used as an assertion message, it shows which window was still up when a wait
    /// timed out.
    /// </summary>
    static string Log { get { Trace.Flush(); return log.ToString() + string.Join(",", Application.OpenForms.Cast<Form>().Select(w => w.GetType().Name)); } }

    static T Get<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];
    // A click sooner than the double-click time after the last one is taken as its second half.
    static void Press(Control f, string name, bool wait = true)
    {
        // Waits out the full double-click time before each click, so two presses in a row stay two
        // single clicks.
        UI.Pump(() => false, SystemInformation.DoubleClickTime);
        UI.Mouse(Get<Control>(f, name), null, 1, wait);
    }

    static readonly MethodInfo cell = typeof(winnerTable).GetMethod("CellBounds", BindingFlags.NonPublic | BindingFlags.Instance);
    static void Pick(winnerTable t, params int[] numbers)
    {
        foreach (int n in numbers)
        {
            // CellBounds is private and is called through reflection with the 0-based index n - 1.
            // The click lands at the centre of the cell; for example, number 8 is cell 7.
            var r = (Rectangle)cell.Invoke(t, new object[] { n - 1 });
            UI.Mouse(t, new Point(r.X + r.Width / 2, r.Y + r.Height / 2), 1);
        }
    }
    /// <summary>
    /// SetButtonChecked takes a 0-based index and raises nothing, so no display pass runs. Mark(t,
    /// 1..8) checks indices 0 to 7.
    /// </summary>
    static void Mark(winnerTable t, params int[] numbers) { foreach (int n in numbers) t.SetButtonChecked(n - 1); }
    static int[] Range(int from, int to) => Enumerable.Range(from, to - from + 1).ToArray();
    /// <summary>
    /// Formats an amount as currency in the he-IL culture, in the same form as the window's price
    /// fields, so the two strings can be compared as they are.
    /// </summary>
    static string Nis(float v) => v.ToString("C", new CultureInfo("he-IL"));

    /// <summary>8 numbers (1-8), strong numbers, and the 6=6 scheme instead of scheme 1, all from code.</summary>
    static void SixOfEight(frmLotto f, params int[] strong)
    {
        Mark(f.tSelections, Range(1, 8));
        Mark(f.tStrongNums, strong);
        // Clears index 0 of tReductions (scheme 1) and checks index 0 of tSix, which leaves 6=6 as
        // the only scheme.
        f.tReductions.SetButtonState(0, BS.None);
        f.tSix.SetButtonChecked(0);
    }

    /// <summary>
    /// Answer timers that have not fired yet; Open disposes them all.
    /// </summary>
    static readonly System.Collections.Generic.List<Timer> pending = new System.Collections.Generic.List<Timer>();

    /// <summary>Answers the next window that `which` picks (a modal one too); gives up after 15 s or at the next Open.</summary>
    static void Answer(Func<Form, bool> which, Action<Form> answer)
    {
        var sw = Stopwatch.StartNew();
        // This timer ticks on the UI thread, so it runs during UI.Pump and inside a modal dialog's
        // own message loop.
        var timer = new Timer { Interval = 100 };
        pending.Add(timer);
        timer.Tick += (s, e) =>
        {
            var w = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && which(x));
            // Keeps polling while no matching visible window exists, for up to 15 s.
            if (w == null && sw.ElapsedMilliseconds < 15000) return;
            // Disposed and removed before the answer runs, so each Answer acts at most once, even
            // when the answer itself pumps messages.
            timer.Dispose();
            pending.Remove(timer);
            if (w == null) return;
            UI.Pump(() => false, 300);          // until the window is on the screen
            // If the answer throws, the window is closed so that a modal one cannot keep the
            // test's Press from returning, and the error is rethrown.
            try { answer(w); }
            catch { if (!w.IsDisposed) w.Close(); throw; }
        };
        timer.Start();
    }

    /// <summary>
    /// Sends key presses to the focused window through xdotool and waits up to 5 s for it to
    /// finish.
    /// </summary>
    static void Keys(string keys) => Process.Start(new ProcessStartInfo("xdotool", "key " + keys) { UseShellExecute = false }).WaitForExit(5000);

    [Fact]
    public void NumbersSchemeStrongDoubleAndFormSizeUpdateTheTotals()
    {
        // Fixes the row price at 2.5 and restores the old value in the finally block. Four rows
        // then cost Nis(10), 28 rows cost Nis(70), twice 28 rows with two strong numbers cost
        // Nis(140), and doubled rows cost 5 each, Nis(280).
        float price = frmSettings.LottoPrice;
        frmSettings.LottoPrice = 2.5f;
        try
        {
            using (var f = Open())
            {
                Mark(f.tSelections, Range(1, 7));
                Mark(f.tStrongNums, 1);
                Pick(f.tSelections, 8);
                // lN1 to lN7 read the seven schemes' row counts for eight numbers with one strong
                // number.
                Assert.Equal(new[] { "4", "1", "1", "28", "12", "7", "4" },
                    new[] { "lN1", "lN2", "lN3", "lN4", "lN5", "lN6", "lN7" }.Select(n => Get<Label>(f, n).Text));
                Assert.Equal(new[] { "1", "4", Nis(10) }, new[] { f.tForms.Text, f.tRows.Text, f.tPrice.Text });

                Pick(f.tSix, 1);                     // 6=6: every 6 of the 8, 28 rows
                Assert.Equal(0, f.tReductions.CountButtons(BS.Checked));
                Assert.Equal(new[] { "2", "28", Nis(70) }, new[] { f.tForms.Text, f.tRows.Text, f.tPrice.Text });
                Pick(f.tStrongNums, 2);              // fixed mode: each row once per strong number
                Assert.Equal(new[] { "4", Nis(140) }, new[] { f.tForms.Text, f.tPrice.Text });
                Pick(f.tDouble, 1);
                Assert.Equal(new[] { Nis(5), Nis(280) }, new[] { f.tPricePerRow.Text, f.tPrice.Text });

                // Pick is 1-based, so this clicks index 2 of tGames.
                Pick(f.tGames, 3);                   // the 7-number form has no table for 8 numbers
                Assert.Equal(new[] { "-", "-" }, new[] { f.tRows.Text, f.tPrice.Text });
                Assert.True(f.tReductions.Checked(0) && !f.tSix.Enabled);
            }
        }
        finally { frmSettings.LottoPrice = price; }
    }

    [Fact]
    public void PlusAndMinusDrawNumbersAtRandomUpToTheCount()
    {
        using (var f = Open())
        {
            Mark(f.tSelections, Range(1, 7));
            Pick(f.tSelections, 8);
            Press(f, "bPlus");
            Assert.Equal(9, f.tSelections.CountButtons(BS.Checked));
            // Num follows the count of checked numbers.
            Assert.Equal(9, f.Num);
            Assert.Equal(1, f.tStrongNums.CountButtons(BS.Checked));
            Press(f, "bMinus");
            Assert.Equal(8, f.tSelections.CountButtons(BS.Checked));
            Press(f, "bMinus");                      // never below 8
            Assert.Equal(8, f.tSelections.CountButtons(BS.Checked));
        }
    }

    [Fact]
    public void AutoFillMarksTwelveNumbersAndCleanClearsThem()
    {
        using (var f = Open())
        {
            // Auto fill marks 12 numbers and one strong number.
            Press(f, "bAuto");
            Assert.Equal(12, f.tSelections.CountButtons(BS.Checked));
            Assert.Equal(1, f.tStrongNums.CountButtons(BS.Checked));
            Assert.StartsWith("12 מספרים נבחרו", Get<Label>(f, "lSelectedNumbers").Text);
            Press(f, "bClean");
            Assert.Equal(0, f.tSelections.CountButtons(BS.Checked) + f.tStrongNums.CountButtons(BS.Checked));
            Assert.Equal("לא נבחרו מספרים...", Get<Label>(f, "lSelectedNumbers").Text);
        }
    }

    [Fact]
    public void PreviewPagesWithButtonsAndKeys()
    {
        using (var f = Open())
        {
            Mark(f.tSelections, Range(1, 9));       // 6=6 of 9 numbers: 84 rows, 6 pages of 14
            Mark(f.tStrongNums, 1);
            f.tReductions.SetButtonState(0, BS.None);
            f.tSix.SetButtonChecked(0);
            // Each page number is read right after its button or key. Starting from page 1, bNext
            // gives 2, Return gives 3, End gives the last page (6, since 84 rows at 14 a page),
            // bPrev gives 5 and Home gives 1.
            var pages = new System.Collections.Generic.List<int>();
            int max = 0, rows = 0;
            Answer(w => w is frmPreview, w =>
            {
                var list = ((frmPreview)w).list;
                max = list.MaxPages; rows = list.MaxPerms;
                Press(w, "bNext"); pages.Add(list.Page);
                Keys("Return"); UI.Pump(() => false, 300); pages.Add(list.Page);
                Keys("End"); UI.Pump(() => false, 300); pages.Add(list.Page);
                Press(w, "bPrev"); pages.Add(list.Page);
                Keys("Home"); UI.Pump(() => false, 300); pages.Add(list.Page);
                Press(w, "atImageButton1", false);
            });
            Press(f, "atImageButton4");
            Assert.True(UI.Pump(() => pages.Count == 5 && Back(), 15000), Log);
            Assert.Equal(6, max);
            Assert.Equal(84, rows);
            Assert.Equal(new[] { 2, 3, 6, 5, 1 }, pages);

            // Random strong numbers need none checked: the preview opens all the same.
            f.tStrongNums.Clean(BS.Checked);
            // Clears index 3 of tStrong and checks index 1, the random strong number mode.
            f.tStrong.SetButtonState(3, BS.None);
            f.tStrong.SetButtonChecked(1);
            bool random = false;
            Answer(w => w is frmPreview, w => { random = true; Press(w, "atImageButton1", false); });
            Press(f, "atImageButton4");
            Assert.True(UI.Pump(() => random && Back(), 15000), Log);
        }
    }

    [Fact]
    public void CustomerPagePrintsTheSelectionsTotals()
    {
        // Lists the PDF folder beforehand, so that a file appearing later can be picked out with
        // Except as this test's print.
        string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
        Directory.CreateDirectory(dir);
        var before = Directory.GetFiles(dir);
        string text = null;
        using (var f = Open())
        {
            Mark(f.tSelections, Range(1, 8));
            Mark(f.tStrongNums, 1);
            Answer(w => w is frmPreview, w => { text = ((frmPreview)w).TextStr; Press(w, "bPrint", false); });
            // The print preview's own print button (the first on its toolbar); the preview is closed once it has printed.
            Answer(w => w is PrintPreviewDialog, w =>
            {
                var doc = ((PrintPreviewDialog)w).Document;
                bool printed = false;
                // EndPrint also fires after a preview is rendered, so printed is set only when the
                // controller is not a preview one.
                doc.EndPrint += (s, e) => printed |= !doc.PrintController.IsPreview;
                var bar = w.Controls.OfType<ToolBar>().Single();
                // Clicks the centre of the toolbar's first button.
                var r = bar.Buttons[0].Rectangle;
                UI.Mouse(bar, new Point(r.X + r.Width / 2, r.Y + r.Height / 2), 1);
                UI.Pump(() => printed, 15000);
                w.Close();
            });
            Press(f, "bPrint");
            Assert.True(UI.Pump(() => text != null && Back(), 30000), Log);
        }
        Assert.Contains("8 מספרים נבחרו: 1, 2, 3, 4, 5, 6, 7, 8.", text);
        // Replace allows for a space before the colon.
        Assert.Contains("טורים: 4", text.Replace(" :", ":"));
        // Four rows at the configured price.
        Assert.Contains(Nis(4 * frmSettings.LottoPrice), text);

        // Other prints may land beside it: the page is a new PDF with the lines of the forms, rows and prices.
        // Ghostscript turns some glyphs of a font that mixes Hebrew and digits into pictures, and a line's runs
        // come out in the page's order, so pdftotext finds each line by its digits.
        string Digits(string l) => new string(l.Where(c => char.IsDigit(c) || c == '.').OrderBy(c => c).ToArray());
        // Each totals line is reduced to its sorted digits and dots; four such lines are expected.
        var totals = text.Split('\n').Where(l => l.Contains("טפסים") || l.Contains("טורים") || l.Contains("מחיר")).Select(Digits).ToList();
        Assert.Equal(4, totals.Count);
        // Waits until some new PDF has a layout line whose digit string matches each of the four
        // totals, whatever order the text runs come out in.
        Assert.True(UI.Pump(() => Directory.GetFiles(dir).Except(before).Any(pdf =>
            totals.All(UI.PdfText(pdf, layout: true).Split('\n').Select(Digits).ToList().Contains)), 30000));
    }

    [Fact]
    public void PrintingPrintsEachFormOnAPageAndCountsTheSale()
    {
        string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
        Directory.CreateDirectory(dir);
        var before = Directory.GetFiles(dir);
        // Reads the sale counter first, so the rise can be checked after printing.
        long counter = PelsaNo.Plug.getAppCounter(1);
        using (var f = Open())
        {
            SixOfEight(f, 1, 2);
            int forms = 0, lines = 0;
            Answer(w => w is frmPrintLotto, w =>
            {
                var p = (frmPrintLotto)w;
                forms = p.FormsCount; lines = p.SetsOfNums.Count;
                Press(p, "bPrint", false);
            });
            Press(f, "atImageButton1");
            Assert.True(UI.Pump(() => forms > 0 && Back(), 15000), Log);
            Assert.Equal(56, lines);                 // 28 rows, each with strong 1 and with strong 2
            Assert.Equal(4, forms);
            Assert.Equal("4", f.tForms.Text);
        }
        // The counter grows by rows × price × 100; at a price of 2.5 this is 56 × 250 = 14000.
        Assert.Equal(counter + (long)(56 * frmSettings.LottoPrice * 100), PelsaNo.Plug.getAppCounter(1));

        string pdf = null;
        // Waits for a new, non-empty file; the extra second lets it be completed before pdfinfo
        // reads it.
        Assert.True(UI.Pump(() => (pdf = Directory.GetFiles(dir).Except(before).FirstOrDefault()) != null && new FileInfo(pdf).Length > 0, 30000));
        UI.Pump(() => false, 1000);
        var info = Process.Start(new ProcessStartInfo("pdfinfo", "\"" + pdf + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
        string pages = info.StandardOutput.ReadToEnd();
        info.WaitForExit(5000);
        // The word boundary stops a count such as 40 from matching.
        Assert.Matches(@"Pages:\s+4\b", pages);
    }

    [Fact]
    public void CheckCountsThePrizeTiersAndListsThePrizes()
    {
        using (var f = Open())
        {
            SixOfEight(f, 1);
            string[] tiers = null;
            string prizes = null, over = null;
            Answer(w => w is frmCheckLotto, w =>
            {
                var c = (frmCheckLotto)w;
                // Draws 1, 2, 3, 4, 5 and 9 with strong number 1 against the 28 rows of 6=6 from 1
                // to 8.
                Pick(c.tSelections, 1, 2, 3, 4, 5, 9);
                Pick(c.tStrongNums, 1);
                tiers = new[] { c.t1, c.t2, c.t3, c.t4, c.t5, c.t6, c.t7, c.t8 }.Select(t => t.Text).ToArray();
                Answer(x => x is frmShowLongString, x => { prizes = ((frmShowLongString)x).tText.Text; Press(x, "bClose", false); });
                Press(c, "atImageButton1");
                UI.Pump(() => prizes != null, 15000);
                // A seventh number blanks the tiers, and the list has no prizes left either.
                Pick(c.tSelections, 10);
                Answer(x => x is frmShowLongString, x => { over = ((frmShowLongString)x).tText.Text; Press(x, "bClose", false); });
                Press(c, "atImageButton1");
                UI.Pump(() => over != null, 15000);
                Press(c, "bClose", false);
            });
            Press(f, "bCheck");
            Assert.True(UI.Pump(() => prizes != null && Back(), 20000));
            // 1-5 are in 3 rows (all with strong 1), four of them in 15, three in 10.
            Assert.Equal(new[] { "-", "-", "3", "-", "15", "-", "10", "-" }, tiers);
            Assert.Contains("קומבינציה 1, טופס=1, שורה=1,  מספרים :  1  +  6, 5, 4, 3, 2, 1", prizes);
            // Every one of the 28 rows gets a line in the prize list.
            Assert.Equal(28, prizes.Split('\n').Count(l => l.StartsWith("קומבינציה")));
            Assert.Equal("אין פרסים", over);
        }
    }

    [Fact]
    public void SaveToAndLoadFromACustomerFile()
    {
        // The file is deleted first, so the File.Exists wait sees only this save.
        string file = Path.Combine(Path.GetTempPath(), "lotto-test.customer");
        File.Delete(file);
        // Mono's file dialog is a form of its own; the file name is typed into it.
        Func<Form, bool> fileDialog = w => w.GetType().FullName.Contains("CommonDialog");
        // ctrl+a selects any name already in the dialog, so the typed path replaces it; Return
        // confirms.
        Action<Form> typeName = w => { Keys("ctrl+a"); Process.Start(new ProcessStartInfo("xdotool", "type --delay 20 " + file) { UseShellExecute = false }).WaitForExit(10000); Keys("Return"); };
        using (var f = Open())
        {
            Mark(f.tSelections, 3, 9, 17, 25, 36);
            Mark(f.tStrongNums, 3);
            // Moves tGames from index 1 to index 2 and turns tDouble on, so the saved state
            // differs from the defaults.
            f.tGames.SetButtonState(1, BS.None);
            f.tGames.SetButtonChecked(2);
            f.tDouble.SetButtonChecked(0);
            var saved = new[] { f.tSelections, f.tStrongNums, f.tGames, f.tReductions, f.tSix, f.tStrong, f.tDouble }.Select(t => t.Str).ToArray();
            Answer(fileDialog, typeName);
            Press(f, "bSave");
            Assert.True(UI.Pump(() => File.Exists(file), 15000));
            // The file holds the seven tables' Str values joined by '|', in the same order.
            Assert.Equal(string.Join("|", saved), File.ReadAllText(file));

            Press(f, "bClean");
            // Sets tGames and tDouble away from the saved values, so the load has to restore them.
            // The wait on tDouble being checked marks that the load has finished.
            f.tGames.Str = "010000";
            f.tDouble.Str = "0";
            Answer(fileDialog, typeName);
            Press(f, "bLoad");
            Assert.True(UI.Pump(() => f.tDouble.Checked(0), 15000));
            Assert.Equal(saved, new[] { f.tSelections, f.tStrongNums, f.tGames, f.tReductions, f.tSix, f.tStrong, f.tDouble }.Select(t => t.Str));
            Assert.StartsWith("5 מספרים נבחרו: 3, 9, 17, 25, 36.", Get<Label>(f, "lSelectedNumbers").Text);
        }
        File.Delete(file);
    }

    [Fact]
    public void MinimizeAndCloseButtons()
    {
        var f = Open();
        UI.MinimizesAndCloses(f, Get<Control>(f, "bMinimize"), Get<Control>(f, "bClose"));
    }

    [Fact]
    public void EachPrizeTierCountsItsOwnCombinationAndMoreThanSixDrawnCountsNone()
    {
        // Drawn 1-6 with strong 1; each pair of rows differs only in the strong number (1 wins it).
        var rows = new[] { new byte[] { 1, 2, 3, 4, 5, 6 }, new byte[] { 1, 2, 3, 4, 5, 7 }, new byte[] { 1, 2, 3, 4, 8, 9 },
                           new byte[] { 1, 2, 3, 8, 9, 10 }, new byte[] { 1, 2, 8, 9, 10, 11 } };
        // Appends strong 1 and then strong 2 to each row, giving ten results. Each pair differs
        // only in whether it wins the strong number.
        var results = rows.SelectMany(r => new[] { r.Concat(new byte[] { 1 }).ToArray(), r.Concat(new byte[] { 2 }).ToArray() }).ToList();
        using (var c = new frmCheckLotto(results) { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) })
        {
            c.Show();
            UI.Pump(() => false, 300);
            Pick(c.tSelections, 1, 2, 3, 4, 5, 6);
            Pick(c.tStrongNums, 1);
            // Each of the eight tiers matches exactly one result.
            Assert.All(new[] { c.t1, c.t2, c.t3, c.t4, c.t5, c.t6, c.t7, c.t8 }, t => Assert.Equal("1", t.Text));
            Pick(c.tSelections, 7);
            Assert.All(new[] { c.t1, c.t2, c.t3, c.t4, c.t5, c.t6, c.t7, c.t8 }, t => Assert.Equal("-", t.Text));
            Assert.Equal("נבחרו יותר משישה מספרים", Get<Label>(c, "lWarn").Text);
        }
    }

    [Fact]
    public void ATableRowThatIndexesBeyondThePlainNumbersIsReportedAsABadTable()
    {
        // One fixed and seven plain numbers on the 6-number form read 5\1\l050764-*.txt, whose row
        // asks for an eighth plain number.
        string table = Path.Combine(new atData().DataDir, "Lotto", "5", "1", "l050764-1.txt");
        // Writes a one-row table that asks for plain number 8; the finally block deletes the file.
        File.WriteAllText(table, "1 2 3 4 8\n");
        try
        {
            using (var f = Open())
            {
                Mark(f.tSelections, Range(1, 7));
                // Index 7, number 8, is set special-checked as the fixed number, which leaves
                // seven plain numbers.
                f.tSelections.SetButtonState(7, BS.SpChecked);
                Mark(f.tStrongNums, 1);
                bool previewed = false;
                Answer(w => w is frmPreview, w => { previewed = true; w.Close(); });
                Press(f, "atImageButton4");
                // Passes once the trace holds the bad-table message and every window is closed. No
                // preview may have opened.
                Assert.True(UI.Pump(() => Log.Contains("invalid element = 8 > 7") && Back(), 15000), Log);
                Assert.False(previewed);
            }
        }
        finally { File.Delete(table); }
    }
}
