/*
 * Exercises Toto's parts away from the main window. TotoGames is loaded from a served feed and
 * from a copied, damaged one. TotoData's table decoding, columns and prize levels are checked, and
 * the results, check, customer and send windows are driven. Fill turns one letter a line into the
 * masks these calls take: 0x001, 0x010 and 0x100 for 1, X and 2, with a red X as 0x020 and a red 2
 * as 0x200. Windows are clicked through UI or driven with xdotool pointer and key input, while
 * Windows Forms timers answer or close the dialogs they open.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RalnoTia;
using RalnoTia.Controls;
using RalnoTia.Modules;
using Xunit;

/// <summary>
/// Toto's parts on their own: the feeds, the reduction tables, the results, check and customer
/// windows, driven with real pointer and key events (xdotool) under Xvfb.
/// </summary>
public class TotoPartsTests
{
    /// <summary>
    /// Built lazily on first use and shared by every test in the class.
    /// </summary>
    static readonly Lazy<TotoData> data = new Lazy<TotoData>(() => new TotoData());
    static readonly DateTime inRound = new DateTime(2026, 12, 15, 12, 0, 0);
    /// <summary>
    /// Sixteen lines each: seven or eleven doubles 1X with X red, then singles.
    /// </summary>
    const string SevenRedDoubles = "DDDDDDD112x1121x", ElevenRedDoubles = "DDDDDDDDDDD11111";

    static string Repo(string sub) => Path.Combine(UI.Repo, sub);

    /// <summary>One letter a line: 1, x, 2 singles; d = 1X; D = 1X with X red; t = 1X2; T = 1X2 with 2 red.</summary>
    static int[] Fill(string spec)
    {
        // For example, 'D' is 0x021, which is 1 plus a red X. A letter outside the table throws
        // KeyNotFoundException.
        var v = new Dictionary<char, int> { ['1'] = 0x001, ['x'] = 0x010, ['2'] = 0x100, ['d'] = 0x011, ['D'] = 0x021, ['t'] = 0x111, ['T'] = 0x211 };
        return spec.Select(c => v[c]).ToArray();
    }

    static void X(string args)
    {
        // Waits at most 15 s for xdotool to finish its whole command, sleeps included.
        using (var x = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false }))
            x.WaitForExit(15000);
    }

    /// <summary>A click, then a pause: Mono takes two quick clicks at one spot for a double click.</summary>
    static void Press(Control c)
    {
        UI.Click(c);
        UI.Pump(() => false, 600);
    }

    /// <summary>
    /// Searches all descendants and takes the first match; no match throws.
    /// </summary>
    static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true)[0];

    static frmShowTotoResults Results(string fill, Shita shita)
    {
        // The forms are calculated for 16 lines with null for the last two arguments. The same
        // lines and system are then handed to the window.
        var forms = TotoData.calculateListOfForms(data.Value, 16, Fill(fill), shita, null, null);
        var f = new frmShowTotoResults(forms, Fill(fill), null, shita) { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
        f.Show();
        UI.Pump(() => false, 500);
        return f;
    }

    [Fact]
    public void FeedsLoadTheOpenRoundIntoThe13_15And16Lists()
    {
        // UI.Feeds serves the feed files and returns their URL. Its process is killed in finally.
        var server = UI.Feeds(out string url);
        string old = frmSettings.FeedsUrl;
        try
        {
            frmSettings.FeedsUrl = url;
            var g = new TotoGames();
            Assert.True(g.LoadData());
            // setGames returns the size of the chosen list: 14 for the 13 list, and 15 and 16 for
            // the others.
            Assert.Equal(14, g.setGames(13));
            Assert.Equal("52", g.Round.roundNum);
            Assert.Equal("עירוני טבריה", g.Games[13].team1);
            Assert.Equal(15, g.setGames(15));
            Assert.Equal("ארסנל", g.Games[0].team1);
            // The served round end is moved by UI.FeedsMoved days, so the expected date moves the
            // same way.
            Assert.Equal(new DateTime(2026, 12, 20, 21, 0, 0).AddDays(UI.FeedsMoved).ToString("s"), g.Round.roundEndDate);
            Assert.Equal(16, g.setGames(16));
            Assert.Equal("הפועל כפר שלם", g.Games[15].team2);
        }
        finally
        {
            frmSettings.FeedsUrl = old;
            server.Kill();
            server.WaitForExit(5000);
        }
    }

    [Fact]
    public void ResultsWindowPagesWithItsButtonsAndTrackBar()
    {
        using (var f = Results(ElevenRedDoubles, new Shita(7)))
        {
            // Eleven doubles under system 7 give 132 columns, priced at the current ticket price
            // and cut to a whole number.
            Assert.Equal("₪" + (int)(132 * frmSettings.TotoPrice), Find<Label>(f, "lPrice").Text);
            Press(Find<Control>(f, "bUp"));
            Press(Find<Control>(f, "bUp"));
            Press(Find<Control>(f, "bDown"));
            // Up twice and down once leave the view on the second form, index 1; the label shows 2
            // and the 14 forms.
            Assert.Equal(1, f.startIndex);
            Assert.Equal("2 מתוך 14", Find<Label>(f, "l0").Text);
            var tb = Find<TrackBar>(f, "tb");
            // The drag starts one step along a bar of 14 positions, 8 pixels in from each end,
            // near value 1.
            var from = tb.PointToScreen(new Point(8 + (tb.Width - 16) / 13, tb.Height / 2));
            // The pointer moves 300 pixels right in two steps, which must carry the value past 3.
            X($"mousemove {from.X} {from.Y} sleep 0.3 mousedown 1 sleep 0.3 mousemove {from.X + 100} {from.Y} sleep 0.2 mousemove {from.X + 300} {from.Y} sleep 0.2 mouseup 1");
            Assert.True(UI.Pump(() => f.startIndex > 3));
            // The window follows the bar, so its index equals the bar's value.
            Assert.Equal(tb.Value, f.startIndex);
            Assert.Equal($"{f.startIndex + 1} מתוך 14", Find<Label>(f, "l0").Text);
        }
    }

    [Fact]
    public void CheckWindowTakesTheResultByKeysAndTheResultsMarkWinnersAndPrizeLevels()
    {
        using (var f = Results(ElevenRedDoubles, new Shita(7)))
        {
            int ticks = 0;
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            // The typing waits for the second tick that finds the check window visible. It then
            // enters 111xxx, ten 1s and Return, which is 16 results. After 40 ticks, about 12 s,
            // the window is closed so the test cannot hang.
            timer.Tick += (s, e) =>
            {
                var check = Application.OpenForms.OfType<frmTotoCheck>().FirstOrDefault();
                if (check == null || !check.Visible) return;
                if (++ticks == 2)
                {
                    var p = check.PointToScreen(new Point(60, 200));
                    X($"mousemove {p.X} {p.Y} key --delay 100 1 1 1 x x x 1 1 1 1 1 1 1 1 1 1 Return");
                }
                else if (ticks > 40) check.Close();
            };
            timer.Start();
            Press(Find<Control>(f, "bCheck"));
            Assert.True(UI.Pump(() => !Application.OpenForms.OfType<frmTotoCheck>().Any(), 15000));
            timer.Stop();

            // Form 1 wins nothing: the view opens on form 2, the first that wins, and the bar follows.
            Assert.Equal(1, f.startIndex);
            Assert.Equal(1, Find<TrackBar>(f, "tb").Value);
            // 4 + 8 + 24 + 96 = 132, every column of the ticket.
            Assert.Equal("4 טורים זכו בפרס שלישי\n8 טורים זכו בפרס רביעי\n24 טורים זכו בפרס חמישי\n96 טורים לא זכו כלל",
                Find<Label>(f, "lResTotals").Text.Replace(Environment.NewLine, "\n"));
            // Labels c1 to c10 give the mark of each form shown, form 1 first.
            var marks = Enumerable.Range(1, 10).Select(i => Find<Label>(f, "c" + i).Text).ToList();
            Assert.Equal(new[] { "לא זכה", "לא זכה", "פרס 4", "לא זכה", "פרס 5", "לא זכה", "פרס 5", "לא זכה", "לא זכה", "לא זכה" }, marks);

            // Back from the first winner: no form before it wins, so the view stops at form 1.
            Press(Find<Control>(f, "bDown"));
            Assert.Equal(0, f.startIndex);
            Assert.Equal(0, Find<TrackBar>(f, "tb").Value);
        }
    }

    [Fact]
    public void CustomerSheetShowsPreviewsAndPrintsToThePdfPrinter()
    {
        // The sheet is header lines, then one line per game with its combination, then system and
        // price, then a form feed.
        var sheet = new List<string> { "", "_משחק : טוטו16" };
        var column = Fill(SevenRedDoubles);
        for (int j = 0; j < 16; j++)
            sheet.Add($"({j + 1}) Home {j + 1} - Away {j + 1}: " + TotoData.Combination.ToString(column[j]));
        sheet.AddRange(new[] { "", "שיטה = " + new Shita(1), "מחיר = ₪24", "\u000C" });
        string pdfDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
        // PDFs already in ~/PDF are remembered so that only a new file counts.
        var before = Directory.Exists(pdfDir) ? Directory.GetFiles(pdfDir, "*.pdf") : new string[0];

        var f = new frmCustomerView(sheet) { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
        f.Show();
        UI.Pump(() => false, 500);
        Assert.Equal(sheet.Count, Find<ListView>(f, "l").Items.Count);

        int shown = 0;
        var timer = new System.Windows.Forms.Timer { Interval = 300 };
        // Counts the ticks while a print preview is open and closes it on the fifth, about 1.5 s
        // after it appears.
        timer.Tick += (s, e) =>
        {
            var preview = Application.OpenForms.OfType<PrintPreviewDialog>().FirstOrDefault();
            if (preview != null && ++shown == 5) preview.Close();
        };
        timer.Start();
        Press(Find<Control>(f, "atImageButton4"));
        Assert.True(UI.Pump(() => shown >= 5 && !Application.OpenForms.OfType<PrintPreviewDialog>().Any(), 15000));
        timer.Stop();
        // Closing the preview leaves the sheet window open.
        Assert.True(f.Visible);

        Press(Find<Control>(f, "bPrint"));
        // Printing disposes the sheet window at once, but the file may appear later.
        Assert.True(f.IsDisposed);
        // Other prints may land beside it: the sheet's PDF is the new one that holds its lines.
        Assert.True(UI.Pump(() => Directory.Exists(pdfDir) && Directory.GetFiles(pdfDir, "*.pdf").Except(before).Any(pdf => UI.PdfText(pdf).Contains("(16) Home")), 60000));
    }

    [Fact]
    public void FormsInTheAskedRangeAreSentToTheTerminalAndShowThere()
    {
        var terminal = new Terminal();
        var shown = terminal.Accepted;
        var answer = new System.Windows.Forms.Timer { Interval = 200 };
        var giveUp = Stopwatch.StartNew();
        // Message boxes are closed as they appear. The sending window itself is closed only after
        // 60 s, so a stuck send cannot hang the test.
        answer.Tick += (s, e) => Application.OpenForms.Cast<Form>()
            .Where(w => w.GetType().Name == "MessageBoxForm" || (w is frmSendTotoForms && giveUp.ElapsedMilliseconds > 60000)).ToList().ForEach(w => w.Close());
        try
        {
            var lines = Fill(SevenRedDoubles);
            // The first call gets a copy of the lines, so the second starts from the same lines
            // whatever the first does with its array. Forms for systems 1 and 4 go into one list.
            var forms = TotoData.calculateListOfForms(data.Value, 16, (int[])lines.Clone(), new Shita(1), null, null);
            forms.AddRange(TotoData.calculateListOfForms(data.Value, 16, lines, new Shita(4), null, null));
            // When the range dialog opens it gets bUp once, then bSend.
            UI.WhenOpen<frmRange>(r =>
            {
                Press(Find<Control>(r, "bUp"));
                Press(Find<Control>(r, "bSend"));
            });
            using (var send = new frmSendTotoForms(forms))
            {
                answer.Start();
                send.ShowDialog();
            }
            // Accepted is filled from the process output thread, so it is read under its lock.
            Assert.True(UI.Pump(() => { lock (shown) return shown.Count == 2; }, 5000));
            Assert.Equal("form 1: TOTO Sec_16 X,1,X,1,X,1,X,1,1,2,X,1,1,2,1,X X,1,X,X,1,X,1,1,1,2,X,1,1,2,1,X X,X,1,1,X,X,1,1,1,2,X,1,1,2,1,X "
                + "X,X,1,X,1,1,X,1,1,2,X,1,1,2,1,X X,X,X,1,1,1,1,1,1,2,X,1,1,2,1,X X,X,X,X,X,X,X,1,1,2,X,1,1,2,1,X", shown[0]);
            Assert.Equal("form 2: TOTO Xsec_16 1,1,1,1X,1X,1X,1X,1,1,2,X,1,1,2,1,X X,X,X,1X,1X,1X,1X,1,1,2,X,1,1,2,1,X", shown[1]);
        }
        finally
        {
            answer.Dispose();
            terminal.Dispose();
        }
    }

    [Fact]
    public void TableRowsDecodeToColumnsThatKeepTheGuaranteeTheirSystemNames()
    {
        // In these cases a line carrying 0x1000 comes back whole with the bit, and '*' returns the
        // line unchanged. The other letters keep one mark or none.
        Assert.Equal(new[] { 0x001, 0x010, 0x001, 0x100, 0x011 | 0x1000, 0x101, 0 },
            new[] { TotoData.Combination.Deceipher(0x011, 'A'), TotoData.Combination.Deceipher(0x011, 'F'), TotoData.Combination.Deceipher(0x111, 'B'),
                TotoData.Combination.Deceipher(0x111, 'D'), TotoData.Combination.Deceipher(0x1011, 'A'), TotoData.Combination.Deceipher(0x101, '*'),
                TotoData.Combination.Deceipher(0x011, 'B') });
        // DeceipherWC gives a single mark for each red double or triple here, and turns the plain
        // triple 0x111 with 'B' into 0x111 | 0x1000.
        Assert.Equal(new[] { 0x010, 0x001, 0x010, 0x001, 0x111 | 0x1000 },
            new[] { TotoData.Combination.DeceipherWC(0x021, '0'), TotoData.Combination.DeceipherWC(0x021, '1'), TotoData.Combination.DeceipherWC(0x211, '8'),
                TotoData.Combination.DeceipherWC(0x211, ':'), TotoData.Combination.DeceipherWC(0x111, 'B') });

        // Each table's rows, decoded, reach every outcome of the marked lines within its falls.
        foreach (var (fill, system, rows) in new[] { ("ddd1111111111111", 1, 2), ("dddd111111111111", 1, 4), ("ddtt111111111111", 1, 6),
            ("tttt111111111111", 1, 9), ("ddddddd111111111", 1, 16), ("dddtt11111111111", 2, 4), ("ddddt11111111111", 2, 3), ("ddddtt1111111111", 3, 3),
            ("ddddddt111111111", 1, 24), ("dddddtt111111111", 1, 36), ("dddttt1111111111", 1, 24), ("ddddddtt11111111", 1, 64) })
        {
            int[] lines = Fill(fill);
            var columns = TotoData.calculateColumns(data.Value, lines, new Shita(system), false);
            // Comparing tuples puts the fill in the failure message.
            Assert.Equal((fill, rows), (fill, columns.Count));
            var singles = columns.SelectMany(TotoData.BreakLines).ToList();
            // The outcomes start as one all-zero result, and each line multiplies them by its
            // marked values.
            IEnumerable<int[]> outcomes = new[] { new int[16] };
            for (int i = 0; i < 16; i++)
            {
                // Copies i so that the lambdas see this line's index.
                int line = i;
                var checks = new[] { 0x001, 0x010, 0x100 }.Where(v => (lines[line] & v) != 0).ToList();
                outcomes = outcomes.SelectMany(o => checks.Select(v => { var n = (int[])o.Clone(); n[line] = v; return n; })).ToList();
            }
            foreach (var o in outcomes)
                Assert.True(singles.Min(c => c.Where((v, i) => (v & 0xFFF) != o[i]).Count()) <= system, fill + " misses " + string.Join("", o.Select(v => v == 1 ? '1' : v == 0x10 ? 'x' : '2')));
        }
    }

    [Fact]
    public void PrizeLevelIsTheMissesPlusOneUpToFiveAndAnEmptyResultClearsTheFilter()
    {
        int[] result = Fill("1111111111111111");
        // Against the all-1 result, no misses give level 1, four give 5 and five give 0.
        Assert.Equal(new[] { 1 }, TotoData.GetPriceLevel(Fill("1111111111111111"), result));
        Assert.Equal(new[] { 5 }, TotoData.GetPriceLevel(Fill("xxxx111111111111"), result));
        Assert.Equal(new[] { 0 }, TotoData.GetPriceLevel(Fill("xxxxx11111111111"), result));
        // d and t expand to 6 columns: one with no miss, three with one and two with two, giving
        // 1, 2, 2, 2, 3, 3.
        Assert.Equal(new[] { 1, 2, 2, 2, 3, 3 }, TotoData.GetPriceLevel(Fill("dt11111111111111"), result).OrderBy(v => v));
        // Red marks count as black ones: a red double, a red triple and a red single.
        var reds = Fill("DT11111111111111");
        reds[2] = 0x002;
        Assert.Equal(new[] { 1, 2, 2, 2, 3, 3 }, TotoData.GetPriceLevel(reds, result).OrderBy(v => v));
        // Lines holding 0 do not count as misses, so 13 matching singles give level 1.
        Assert.Equal(new[] { 1 }, TotoData.GetPriceLevel(new int[16].Select((v, i) => i < 13 ? 0x001 : 0).ToArray(), result));

        using (var f = Results(SevenRedDoubles, new Shita(1)))
        {
            // A full result shows the totals; an all-zero result hides them again.
            f.filterBy(result);
            Assert.True(Find<Label>(f, "lResTotals").Visible);
            f.filterBy(new int[16]);
            Assert.False(Find<Label>(f, "lResTotals").Visible);
        }
    }

    [Fact]
    public void AMalformedFeedStopsTheLoadWithItsMessageAndAShortListIsRefused()
    {
        string dir = Path.Combine(Path.GetTempPath(), "feeds" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        foreach (var file in Directory.GetFiles(Repo("stubs/feeds")))
            File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
        // The full text is kept so that each damaged version is cut from the whole file.
        string world = Path.Combine(dir, "TotoWorld_52.xml"), full = File.ReadAllText(world);
        string old = frmSettings.FeedsUrl;
        try
        {
            // The trailing slash makes the feed file names resolve inside the directory.
            frmSettings.FeedsUrl = new Uri(dir + "/").AbsoluteUri;
            // Cut at the first <game> past character 2000 and ended with an unclosed element, the
            // XML is incomplete. The load returns 0 and exactly one message box shows the parser's
            // message.
            File.WriteAllText(world, full.Substring(0, full.IndexOf("<game>", 2000)) + "<game><No>3</No");
            var g = new TotoGames();
            Assert.Equal(0, g.loadTotoGames(inRound));
            var msg = Application.OpenForms.OfType<frmMsgBox>().Single();
            Assert.StartsWith("Unexpected end of file", Find<Label>(msg, "lMsg").Text);
            msg.Close();

            // Dropping the last game and closing the round leaves 14 games where 15 are needed, so
            // the load is refused.
            File.WriteAllText(world, full.Substring(0, full.LastIndexOf("<game>")) + "</round>");
            Assert.Equal(0, g.loadTotoGames(inRound));
            msg = Application.OpenForms.OfType<frmMsgBox>().Single();
            Assert.Equal("Error: Invalid Toto 15 Data with only 14 elements", Find<Label>(msg, "lMsg").Text);
            msg.Close();
        }
        finally
        {
            frmSettings.FeedsUrl = old;
            Directory.Delete(dir, true);
        }
    }
}
