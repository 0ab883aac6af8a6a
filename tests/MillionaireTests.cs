/*
 * Drives the Millionaire window through its private controls and checks what it shows against the
 * table files under Data/Millionaire, and tests MillionaireData's lookups directly. Open shows the
 * window at the screen's corner, and Get and Pick reach private fields and the grids' cell bounds
 * by reflection. Answer runs a timer that replies to each modal window the code opens, so a test
 * that shows message boxes or the range dialog starts it before the click and disposes it after.
 * Tests that send start a Terminal, which records each form the other end accepts. Tests that
 * change the static ticket price restore it in finally.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PelsaNo;
using RalnoTia;
using RalnoTia.Controls;
using RalnoTia.Modules;
using Xunit;

/// <summary>
/// The Millionaire window opened directly, with the tables in Data/Millionaire (4 to 9 marks, one more
/// number up to 12) and, for sending, the terminal stand-in (stubs/terminal) on a socat pty pair.
/// </summary>
public class MillionaireTests
{
    /// <summary>
    /// Private instance members: the window's controls and the grid's CellBounds method are reached
    /// by reflection with these flags.
    /// </summary>
    const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
    /// <summary>
    /// Expected prices are formatted as he-IL currency so they compare equal to the text the window
    /// shows.
    /// </summary>
    static readonly CultureInfo IL = new CultureInfo("he-IL");

    /// <summary>
    /// The pump's condition never holds, so it lets the window settle for the full 300 ms before
    /// use.
    /// </summary>
    static frmMillionaire Open()
    {
        var f = new frmMillionaire { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
        f.Show();
        UI.Pump(() => false, 300);
        return f;
    }

    /// <summary>
    /// Reads a private field by name; a wrong name makes GetField return null and GetValue then
    /// throws.
    /// </summary>
    static Control Get(Form f, string name) => (Control)f.GetType().GetField(name, Hidden).GetValue(f);

    /// <summary>Clicks a grid's button (button 3, the right one, makes a fixed number).</summary>
    static void Pick(winnerTable t, int index, int button = 1)
    {
        // CellBounds is private, so it is invoked by reflection, and the click lands in the middle
        // of the cell with the given index, counted from 0.
        var r = (Rectangle)typeof(winnerTable).GetMethod("CellBounds", Hidden).Invoke(t, new object[] { index });
        UI.Mouse(t, new Point(r.X + r.Width / 2, r.Y + r.Height / 2), button);
    }

    /// <summary>Hands every open modal window not yet answered to answer until the timer is disposed.</summary>
    static Timer Answer(Action<Form> answer)
    {
        // A Windows Forms timer ticks on the UI thread only while a pump or modal loop runs. The
        // list is copied before answering because answering can close windows and change
        // Application.OpenForms. A window the handler leaves alone keeps DialogResult.None and is
        // offered again on every tick.
        var t = new Timer { Interval = 100 };
        t.Tick += (s, e) =>
        {
            foreach (var f in Application.OpenForms.Cast<Form>().Where(w => w.Visible && w.Modal && w.DialogResult == DialogResult.None).ToList())
                answer(f);
        };
        t.Start();
        return t;
    }

    /// <summary>
    /// Null for any window without a msgbox_text field, which the handlers use to tell message
    /// boxes from other modal windows.
    /// </summary>
    static string BoxText(Form box) => (string)box.GetType().GetField("msgbox_text", Hidden)?.GetValue(box);

    /// <summary>
    /// Blank lines are dropped, and every other line must hold numbers separated by single spaces
    /// or int.Parse throws.
    /// </summary>
    static List<int[]> TableRows(string name)
    {
        return File.ReadAllLines(Path.Combine(UI.Repo, "Data", "Millionaire", name)).Where(l => l.Trim().Length > 0)
            .Select(l => l.Split(' ').Select(int.Parse).ToArray()).ToList();
    }

    [Fact]
    public void NumbersMarksAndLevelSetTicketsRowsAndPrice()
    {
        // TotoPrice is static and shared by every test, so it is set for the prices below and
        // restored in finally.
        float price = frmSettings.TotoPrice;
        frmSettings.TotoPrice = 2.5f;
        try
        {
            using (var f = Open())
            {
                Assert.Equal(new[] { "-", "-", "-", 2.5f.ToString("C", IL) }, new[] { f.tForms.Text, f.tRows.Text, f.tPrice.Text, f.tPricePerRow.Text });
                Assert.False(Get(f, "lWarn").Visible);
                // Left clicks on cells 0 to 11 make numbers 1 to 12 plain. The table l07126-39.txt
                // then gives 39 tickets of one row each, and 39 × 2.5 = 97.5.
                for (int i = 0; i < 12; i++) Pick(f.tSelections, i);
                Assert.Equal(new[] { "39", "39", 97.5f.ToString("C", IL) }, new[] { f.tForms.Text, f.tRows.Text, f.tPrice.Text });
                Assert.Equal(new[] { "39", "6", "2" }, new[] { "lN1", "lN2", "lN3" }.Select(n => Get(f, n).Text));

                // 8 marks with one fixed number: 7-mark tickets, 8 rows each.
                Pick(f.tGames, 2);
                // The right button makes number 13 fixed. The 39 tickets now take 8 rows each: 39
                // × 8 = 312 rows, and 312 × 2.5 = 780.
                Pick(f.tSelections, 12, 3);
                Assert.Equal(new[] { "39", "312", 780f.ToString("C", IL) }, new[] { f.tForms.Text, f.tRows.Text, f.tPrice.Text });
                // The second level cuts the tickets to 6, so 6 × 8 = 48 rows and 48 × 2.5 = 120.
                Pick(f.tReductions, 1);
                Assert.Equal(new[] { "6", "48", 120f.ToString("C", IL) }, new[] { f.tForms.Text, f.tRows.Text, f.tPrice.Text });
            }
        }
        finally { frmSettings.TotoPrice = price; }
    }

    [Fact]
    public void OneFixedNumberTooManyIsWarnedAndMadePlain()
    {
        using (var f = Open())
        {
            Pick(f.tGames, 2);
            // With 8 marks only four fixed numbers fit. The fifth right click is refused and that
            // cell is stored as plain, so Str starts 2, 2, 2, 2, 1.
            for (int i = 0; i < 5; i++) Pick(f.tSelections, i, 3);
            Assert.True(Get(f, "lWarn").Visible);
            Assert.Equal(" ניתן לבחור רק עד 4 מספרים קבועים", Get(f, "lWarn").Text);
            Assert.StartsWith("222210", f.tSelections.Str);
            Assert.Contains("מספר נבחר: 5.", Get(f, "lSelectedNumbers").Text);
        }
    }

    [Fact]
    public void CleanEmptiesTheNumbersAndRestoresSevenMarksAndLevelOne()
    {
        using (var f = Open())
        {
            // Str holds one digit per number: 0 unchosen, 1 plain, 2 fixed.
            f.tSelections.Str = "111111111112";
            Pick(f.tGames, 3);
            Pick(f.tReductions, 2);
            UI.Click(Get(f, "bClean"));
            Assert.Equal(new string('0', 33), f.tSelections.Str);
            // Index 1 of the games grid is the seven-mark choice, and index 0 of the reductions
            // grid is level one.
            Assert.Equal("0100", f.tGames.Str);
            Assert.Equal("100", f.tReductions.Str);
            Assert.Equal("-", f.tForms.Text);
            Assert.Equal("לא נבחרו מספרים...", Get(f, "lSelectedNumbers").Text);
        }
    }

    [Fact]
    public void RegularCustomersShowsAndHidesTheIdBox()
    {
        using (var f = Open())
        {
            UI.Click(Get(f, "bCustomer"));
            Assert.True(f.tCustomer.Visible && f.tCustomer.Focused);
            // Clicking another control, here label4, hides the box again.
            UI.Click(Get(f, "label4"));
            Assert.False(f.tCustomer.Visible);
        }
    }

    [Fact]
    public void ShowListsTheTicketsTenToAMessage()
    {
        var pages = new List<string[]>();
        // Each message box's title and text are recorded, and OK closes it so the next page can
        // show.
        using (var f = Open())
        using (Answer(b => { pages.Add(new[] { b.Text, BoxText(b) }); b.DialogResult = DialogResult.OK; }))
        {
            f.tSelections.Str = "111111111111";
            UI.Click(Get(f, "bShow"));
            // 39 tickets at 10 a message give pages of 10, 10, 10 and 9.
            UI.Pump(() => pages.Count == 4);
        }
        Assert.Equal(new[] { "1 --> 10 / 39", "11 --> 20 / 39", "21 --> 30 / 39", "31 --> 39 / 39" }.Select(p => "תצוגת טפסים " + p), pages.Select(p => p[0]));
        var lines = pages.SelectMany(p => p[1].Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)).ToList();
        // Numbers 1..12 are the plain numbers, so each ticket is its table row.
        Assert.Equal(TableRows("l07126-39.txt").Select(r => string.Join(" - ", r)), lines);
    }

    [Fact]
    public void SendChargesTheCounterAndTheTerminalTakesTheChosenPages()
    {
        float price = frmSettings.TotoPrice;
        frmSettings.TotoPrice = 2.5f;
        string done = null;
        // The terminal refuses the first batch: it is sent again.
        var terminal = new Terminal("--busy 1");
        try
        {
            using (var f = Open())
            using (Answer(w =>
            {
                // The range dialog offers 4 pages (39 tickets at 10 a form). Narrowing it to pages
                // 2 to 3 sends tickets 11 to 30, 20 in all. Any other window with box text is the
                // closing report.
                if (w is frmRange r && r.Until == 4) { r.From = 2; r.Until = 3; r.DialogResult = DialogResult.OK; }
                else if (BoxText(w) != null) { done = BoxText(w); w.DialogResult = DialogResult.OK; }
            }))
            {
                // The counter is read before the send so that only this send's charge is measured.
                long before = Plug.getAppCounter(2);
                f.tSelections.Str = "111111111111";
                UI.Click(Get(f, "atImageButton1"));
                // Two accepted lines mean the refused batch went again and both pages got through.
                // The report text serves as the failure message.
                Assert.True(UI.Pump(() => done != null && terminal.Accepted.Count == 2, 20000), done);
                Assert.Equal("20 טפסים נשלחו בהצלחה ", done);
                // The whole price shown is charged, in agorot.
                Assert.Equal(9750, Plug.getAppCounter(2) - before);
            }
            var rows = TableRows("l07126-39.txt").Select(r => string.Join(",", r)).ToList();
            // Form 1 holds table rows 11 to 20 and form 2 holds rows 21 to 30. Each row is
            // comma-joined and the rows are space-separated.
            Assert.Equal("form 1: MILLIONAIRE Millionaire_702 " + string.Join(" ", rows.Skip(10).Take(10)), terminal.Accepted[0]);
            Assert.Equal("form 2: MILLIONAIRE Millionaire_702 " + string.Join(" ", rows.Skip(20).Take(10)), terminal.Accepted[1]);
        }
        finally
        {
            terminal.Dispose();
            frmSettings.TotoPrice = price;
        }
    }

    [Fact]
    public void StopAndCancelEndTheSendingAtOnce()
    {
        var terminal = new Terminal();
        var f = Open();
        Form sending = null;
        string button = null;
        int sent = 0;
        // The range dialog is accepted as offered. The sending window gets one click on the button
        // under test, once its stop button shows and the terminal has taken a form in this round.
        // Confirmation boxes get OK.
        var answer = Answer(w =>
        {
            if (w is frmRange r) r.DialogResult = DialogResult.OK;
            else if (w is frmSendMillionaireForms s && sending == null && Get(s, "bStop").Visible && terminal.Accepted.Count > sent)
                UI.Mouse(Get(sending = s, button), null, 1, wait: false);
            // Asked to confirm the cancel.
            else if (BoxText(w) != null) w.DialogResult = DialogResult.OK;
        });
        try
        {
            // 8 marks with a fixed number: one ticket a message, 39 of them.
            Pick(f.tGames, 2);
            f.tSelections.Str = "1111111111112";
            foreach (var b in new[] { "bStop", "bClose" })
            {
                // Each round resets the click target, the captured window and the count already
                // accepted, so the handler acts once per round.
                button = b;
                sending = null;
                sent = terminal.Accepted.Count;
                UI.Click(Get(f, "atImageButton1"));
                Assert.True(UI.Pump(() => sending != null && !sending.Visible, 20000), b);
                int n = terminal.Accepted.Count;
                // 1.5 s more with no new form shows the stop or cancel took effect at once. At
                // least one and at most 30 of the 39 forms went out.
                UI.Pump(() => false, 1500);
                Assert.Equal(n, terminal.Accepted.Count);
                Assert.InRange(n - sent, 1, 30);
            }
        }
        finally
        {
            // Sending windows left open by a failed assertion are disposed before the timer, the
            // window and the terminal.
            foreach (var s in Application.OpenForms.OfType<frmSendMillionaireForms>().ToList()) s.Dispose();
            answer.Dispose();
            f.Dispose();
            terminal.Dispose();
        }
    }

    [Fact]
    public void MinimizeAndCloseButtons()
    {
        var f = Open();
        UI.MinimizesAndCloses(f, Get(f, "bMinimize"), Get(f, "bClose"));
    }

    [Fact]
    public void FindTakesMarksAsGamesLessFixedSkipsAsSevenLessTheLevelAndFiveToElevenGames()
    {
        var d = new MillionaireData();
        // 9 marks with two fixed numbers: the 7-mark tables of the plain numbers.
        Assert.Equal(new[] { 20, 8, 1 }, new[] { 11, 10, 8 }.Select(n => d.Count(n, 2, 1, 9)));
        // Level 0 finds no table.
        Assert.Equal(0, d.Count(12, 0, 0, 7));
        // Marks 7 in each case; only 5 to 11 games a form are looked up.
        Assert.Equal(39, d.Count(12, 4, 1, 11));
        Assert.Equal(0, d.Count(12, 5, 1, 12));
        Assert.Equal(39, d.Count(12, -2, 1, 5));
        Assert.Equal(0, d.Count(12, -3, 1, 4));
    }

    [Fact]
    public void PrepareFormsMapsEachRowOntoThePlainNumbersAndAddsTheFixedOnes()
    {
        var d = new MillionaireData();
        int[] plain = { 2, 4, 6, 8, 10, 12, 14, 16, 18, 20, 22, 24 };
        var matrix = new byte[33];
        // Even numbers 2 to 24 are the twelve plain numbers; number 1 and number 30 get other
        // values below.
        foreach (var p in plain) matrix[p - 1] = 1;
        matrix[0] = 4;
        matrix[29] = 2;
        var rows = TableRows("l07126-39.txt");
        // Arguments 5 and 7 pick rows 5 to 7, counted from 1, as Skip(4).Take(3). In each row the
        // indexes 1 to 12 become the matching plain numbers, number 1 is added and the form is
        // sorted. Number 30 is not added.
        var forms = d.PrepareForms(matrix, 1, 5, 7, 8);
        Assert.Equal(rows.Skip(4).Take(3).Select(r => r.Select(x => plain[x - 1]).Concat(new[] { 1 }).OrderBy(x => x).ToArray()), forms);
        // A start of 38 with an end of 0 runs to the last row, giving rows 38 and 39. A start of 0
        // takes all 39, and a second argument of 0 gives no forms.
        Assert.Equal(2, d.PrepareForms(matrix, 1, 38, 0, 8).Count);
        Assert.Equal(39, d.PrepareForms(matrix, 1, 0, 0, 8).Count);
        Assert.Empty(d.PrepareForms(matrix, 0, 0, 0, 8));
    }

    [Fact]
    public void EveryChoiceOfTheWindowHasATableThatKeepsTheGuaranteeOfItsLevel()
    {
        // Whichever min(marks, 7) of the plain numbers are drawn, a row holds all of them but the
        // level (marks = the form's marks less the fixed numbers). The tables are read here, not
        // through the program, whose every read counts towards the licence check.
        var d = new MillionaireData();
        // The fixed count stops at games − 4, so marks never drop below 4, and plain runs from
        // marks + 1 to 12.
        for (int games = 6; games <= 9; games++)
            for (int fixedNums = 0; fixedNums <= games - 4; fixedNums++)
                for (int plain = games - fixedNums + 1; plain <= 12; plain++)
                    for (int level = 1; level <= 3; level++)
                    {
                        int marks = games - fixedNums, drawn = Math.Min(marks, 7), count = d.Count(plain, fixedNums, level, (byte)games);
                        // For example, 9 games, 2 fixed, 11 plain and level 1 give marks 7, drawn
                        // 7 and count 20, so the name is l07116-20.txt.
                        string name = $"l{marks:00}{plain:00}{drawn - level}-{count}.txt";
                        var rows = TableRows(name);
                        Assert.True(count > 0 && rows.Count == count, name);
                        // Every row holds exactly marks distinct numbers between 1 and plain.
                        Assert.All(rows, r => Assert.Equal(marks, r.Distinct().Count(x => x >= 1 && x <= plain)));
                        // The guarantee is checked by KenoTests.Keeps with the same plain, drawn
                        // and drawn − level that name the file.
                        Assert.True(KenoTests.Keeps(rows, plain, drawn, drawn - level), name);
                    }
    }
}
