/*
 * Checks the Winner window end to end against a local feeds server and, in some tests, the
 * Terminal class, clicking games and systems with real pointer events and then reading the loaded
 * games, prices, sent forms and message-box texts. The constructor starts the server, points the
 * static frmSettings.FeedsUrl at it, selects the new terminal and waits for the Winner feed;
 * Dispose restores the URL and stops the server. A timer started in the constructor closes each
 * visible message box with the current Answer and records its text in boxes, so a test must set
 * Answer before the action that raises the box. The last tests call the rules directly on
 * hand-built games.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalnoTia;
using Xunit;
using BT = RalnoTia.frmWinner.betTypes;
using G = RalnoTia.winner.winnerGame;

/// <summary>
/// The Winner window on the sample feeds (stubs/feeds) served by stubs/feeds/serve.py, the terminal
/// stand-in (stubs/terminal) for sending, and the rules under them. Message boxes are answered
/// with Answer and their texts kept in boxes.
/// </summary>
public class WinnerTests : IDisposable
{
    static readonly string root = UI.Repo;
    /// <summary>
    /// frmSettings.FeedsUrl is static, so it is saved here for Dispose to restore; otherwise this
    /// test's server address would stay set for later code.
    /// </summary>
    readonly string savedFeeds = frmSettings.FeedsUrl;
    readonly Process server;
    readonly List<string> boxes = new List<string>();
    /// <summary>
    /// A Windows Forms timer ticks on the UI thread only while messages are pumped, so boxes are
    /// answered during UI.Pump or inside a modal loop.
    /// </summary>
    readonly Timer answerer = new Timer { Interval = 100 };
    /// <summary>
    /// Every answered box gets this result; tests change it between sends to choose what the window
    /// does next.
    /// </summary>
    DialogResult Answer = DialogResult.Yes;

    // Game list columns (frmWinner): house, standing, "2", "X", "1".
    const int House = 0, Standing = 1, Two = 2, X = 3, One = 4;

    public WinnerTests()
    {
        server = UI.Feeds(out string url);
        frmSettings.FeedsUrl = url;
        frmSettings.isNewTerminal = true;
        // Waits up to 5 s for checkUrl to succeed on Winner.XML; the result is not checked here.
        UI.Pump(() => winner.RPMProgrammList.checkUrl(frmSettings.FeedsUrl + "Winner.XML"), 5000);
        answerer.Tick += (s, e) =>
        {
            // ToList takes a snapshot first, because closing a box changes Application.OpenForms
            // while it is being walked.
            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
            {
                // Reads the box's private msgbox_text field by reflection; if the type has no such
                // field, ?. gives null and ?? falls back to the window caption.
                boxes.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? box.Text);
                // Setting DialogResult on a modal form ends its ShowDialog loop with that value.
                box.DialogResult = Answer;
            }
        };
        answerer.Start();
    }

    public void Dispose()
    {
        answerer.Dispose();
        frmSettings.FeedsUrl = savedFeeds;
        // Reset to the constructor's value, since some tests switch to the old terminal.
        frmSettings.isNewTerminal = true;
        // HasExited is checked first because Kill throws on a process that has already ended.
        if (!server.HasExited) { server.Kill(); server.WaitForExit(2000); }
    }

    static frmWinner Open()
    {
        // A manual position at the screen's origin keeps the whole window on the display, where
        // the xdotool clicks have to land.
        var f = new frmWinner { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
        f.Show();
        // Lets the shown window handle its pending messages before a test reads or clicks it.
        UI.Pump(() => false, 300);
        return f;
    }

    /// <summary>Clicks a game's cell in the games list, as a user does.</summary>
    static void Pick(frmWinner f, int game, int column)
    {
        // Starts 2 px in, then adds the widths of the columns left of the target; for column One
        // (4) that is columns 0 to 3.
        int x = 2;
        for (int c = 0; c < column; c++) x += f.GameWidth(c);
        // Rows are 26 px high and the click hits a row's middle: game 3 gives y = 2 × 26 + 13 =
        // 65.
        UI.Mouse(f.games, new Point(x + f.GameWidth(column) / 2, (game - 1) * 26 + 13), 1);
    }

    /// <summary>Games 1 (1X), 3 (1), 7 (X), 9 (2) and 11 (1) of the main programme, and its one system "4 - 3".</summary>
    static void PickFiveAndTheSystem(frmWinner f)
    {
        // Clicking One and then X on game 1 makes it a double, so game 1 counts as one chosen game
        // with two outcomes.
        Pick(f, 1, One); Pick(f, 1, X); Pick(f, 3, One); Pick(f, 7, X); Pick(f, 9, Two); Pick(f, 11, One);
        // The systems list fills in after the picks; clicking before it has its one entry would
        // hit an empty list.
        UI.Pump(() => f.systems.Count == 1, 3000);
        // y = 12 is the middle of the first 24-px row, as PickSystem computes for index 0.
        UI.Mouse(f.bets, new Point(100, 12), 1);
    }

    static G Game(int id, List<G> list, int progDay = 0, params int[] exceptions)
    {
        // Every built game has the same day and time, so none counts as started until a test moves
        // a game's day back.
        var g = new G(progDay, list) { Id = id.ToString(), day = "20/12/2026", time = "18:00" };
        // Exceptions holds the ids of the games this one clashes with.
        g.Exceptions.AddRange(exceptions);
        list.Add(g);
        return g;
    }

    [Fact]
    public void LoadsTheMainProgrammeAndTheOpenProgrammes()
    {
        using (var f = Open())
        {
            Assert.Equal(12, f.gamesCount);
            // The closed programme and the one whose data file is missing are left out.
            Assert.Equal(new[] { "תוכניה ראשית", "ליגות אירופה WL-5001" }, f.cbProgram.Items.Cast<string>());
            // The expected date is moved by UI.FeedsMoved days, as the feeds server moves the
            // samples' dates.
            Assert.Equal(new DateTime(2026, 12, 16, 19, 0, 0).AddDays(UI.FeedsMoved), f.data.Games[0].date);
            var g = f.data.Games;
            Assert.Equal(new[] { "1", "מכבי חיפה", "הפועל באר שבע", "2.10", "3.05", "2.95", "19:00", "D" },
                new[] { g[0].Id, g[0].home, g[0].guest, g[0].rate1, g[0].ratex, g[0].rate2, g[0].time, g[0].Double });
            Assert.Null(g[3].ratex);
            // "3-4" in the exclusions list (Line_CombiCloseList.XML).
            Assert.Equal(new[] { "4", "3", "12" }, new[] { g[2], g[3], g[8] }.Select(x => string.Join(",", x.Exceptions)));
            Assert.Empty(boxes);
        }
    }

    [Fact]
    public void ChoosingAProgrammeShowsItsGames()
    {
        using (var f = Open())
        {
            f.cbProgram.SelectedIndex = 1;
            Assert.Equal(8, f.gamesCount);    // the fictional entry is skipped
            var g = f.data.Games;
            Assert.Equal("ארסנל/צ'לסי", g[0].home);
            Assert.Equal(2, g[0].ProgDay);
            // The open programmes' times are UTC (game 4's carries an offset), so the expected
            // values are converted to local time before comparing.
            Assert.Equal(new DateTime(2026, 12, 17, 17, 0, 0, DateTimeKind.Utc).AddDays(UI.FeedsMoved).ToLocalTime(), g[0].date);
            Assert.Equal(new DateTime(2026, 12, 18, 18, 0, 0, DateTimeKind.Utc).AddDays(UI.FeedsMoved).ToLocalTime(), g[3].date);   // "+02:00"
            Assert.Equal(new[] { "ליברפול/טוטנהאם", "מעל/מתחת שערים", null }, new[] { g[2].home, g[2].guest, g[2].ratex });
            Assert.Equal(new[] { 2 }, g[2].Exceptions);
            Assert.Equal(new[] { "איאקס/פיינורד", "מחצית ראשונה" }, new[] { g[6].home, g[6].guest });   // periodId 102
            Assert.Equal("S", g[3].Single);
            f.cbProgram.SelectedIndex = 0;
            Assert.Equal(12, f.gamesCount);
        }
        // An entry whose market has no outcome shows no rate and no result.
        var doc = winner.RPMDocument.Deserialize(File.ReadAllText(Path.Combine(root, "stubs", "feeds", "RPMWinnerLinePresentData_2_5001.json")));
        doc.exportedProgrammeEntries[0].market.outcomes.Clear();
        // A fresh list and programme day 2 match how the window builds games from this feed.
        var none = doc.exportedProgrammeEntries[0].toWinnerGame(2, new List<G>());
        Assert.Equal(("0", (string)null, (string)null), (none.rate1, none.ratex, none.RealResult));
    }

    [Fact]
    public void OutcomesDoublesStandingAndHousePerGame()
    {
        using (var f = Open())
        {
            var g = f.data.Games;
            Pick(f, 3, One);
            Assert.Equal(BT.BT_1, g[2].BetType);
            // Choosing game 3 hides game 4 because the two exclude each other; the click on game 4
            // then selects nothing.
            Assert.True(g[3].isHidden);     // game 4 clashes with game 3 (exclusions feed)
            Pick(f, 4, One);
            Assert.False(g[3].isSelected());
            // Two then X makes the double 2X, Standing switches its flag on, and each House click
            // adds one: 0, then 1, then 2.
            Pick(f, 1, Two); Pick(f, 1, X); Pick(f, 1, Standing); Pick(f, 1, House); Pick(f, 1, House);
            Assert.Equal(BT.BT_2X, g[0].BetType);
            Assert.True(g[0].Standing);
            Assert.Equal(2, g[0].House);
            // Moving the day back marks game 7 as started, so the click on it must be refused.
            g[6].day = "01/12/2026";        // game 7 has started
            Pick(f, 7, One);
            Assert.False(g[6].isSelected());
            Pick(f, 3, One);                // unchosen: game 4 is open again
            Assert.False(g[3].isHidden);
            // Only game 1 is left: game 3 was unchosen, and games 4 and 7 were refused.
            Assert.Equal(new[] { g[0] }, f.chosen);
            UI.Click(f.bClean);
            Assert.Empty(f.chosen);
            Assert.False(g[0].Standing);
        }
    }

    [Fact]
    public void SelectionsAndSystemsWithTheirPrices()
    {
        using (var f = Open())
        {
            PickFiveAndTheSystem(f);
            Assert.Equal(new[] { 1, 3, 7, 9, 11 }, f.chosen.Select(g => g.IdAsInt));
            Assert.Equal("4 - 3  =  4", f.system.ToString());
            Assert.Contains("3 טפסים, מחיר ₪4", f.lTotal.Text);
            // Every count on the way to five games has its tables, so no box complains.
            Assert.Empty(boxes);
        }
    }

    [Fact]
    public void PriceListHoversAndPrintsToThePdfPrinter()
    {
        // One second of slack keeps a PDF written in this same second from failing the
        // LastWriteTime check.
        var since = DateTime.Now.AddSeconds(-1);
        object hoveredCol = null;
        using (var f = Open())
        {
            // WhenOpen only arms a polling timer and returns, so the handler is set before
            // bPriceList is clicked.
            UI.WhenOpen<frmWinnerPriceList>(p =>
            {
                UI.Pump(() => false, 500);   // mapped and placed by the window manager
                // Two 65-px columns plus 30 and two 25-px rows plus 12 put the pointer at (160,
                // 62); hovering there must leave SelectedCol at 1.
                UI.Mouse(p.Controls["Prices"], new Point(65 + 65 + 30, 25 + 25 + 12));
                hoveredCol = typeof(frmWinnerPriceList).GetField("SelectedCol", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p);
                UI.WhenOpen<PrintPreviewDialog>(d =>
                {
                    UI.Pump(() => false, 1000);
                    // The first toolbar button of PrintPreviewDialog prints to the system printer,
                    // which writes PDFs into $HOME/PDF.
                    var bar = d.Controls.OfType<ToolBar>().First();
                    var r = bar.Buttons[0].Rectangle;
                    UI.Mouse(bar, new Point(r.X + r.Width / 2, r.Y + r.Height / 2), 1);
                    d.Close();
                    p.Close();
                });
                // wait: false lets this timer callback return before the click opens the modal
                // preview, so the preview's loop does not run inside the callback.
                UI.Mouse(p.Controls["bCheck"], null, 1, wait: false);
            });
            UI.Click(f.bPriceList);
            // The nested handler closes the price list after printing; this waits up to 20 s for
            // that.
            UI.Pump(() => !Application.OpenForms.OfType<frmWinnerPriceList>().Any(), 20000);
        }
        Assert.Equal(1, hoveredCol);
        // Other programs may print to the same folder: the table is the PDF with its header and counts.
        string pdfs = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
        Func<bool> printed = () => Directory.Exists(pdfs) && new DirectoryInfo(pdfs).GetFiles("*.pdf").Where(i => i.LastWriteTime >= since).Any(i =>
        {
            string text = UI.PdfText(i.FullName);
            return text.Contains("קבל") && text.Contains("11");   // w080605-11
        });
        Assert.True(UI.Pump(printed, 30000), "no price list PDF in " + pdfs);
    }

    [Fact]
    public void MinimizeAndCloseButtons()
    {
        // There is no using block, because MinimizesAndCloses closes the window and waits for it
        // to be disposed.
        var f = Open();
        UI.MinimizesAndCloses(f, f.bMinimize, f.bClose);
    }

    [Fact]
    public void SendsARangeOfFormsOnTheNewAndTheOldTerminal()
    {
        using (var t = new Terminal())
        using (var f = Open())
        {
            UI.Pump(() => false, 500);
            PickFiveAndTheSystem(f);
            Answer = DialogResult.No;   // "clean the screen?" no: the same system goes out again
            // From 2 and Until 3 send only the system's second and third forms.
            UI.WhenOpen<frmRange>(r => { r.From = 2; r.Until = 3; r.DialogResult = DialogResult.OK; });
            UI.Click(f.bSend);
            Assert.True(UI.Pump(() => t.Accepted.Count == 2, 20000));

            frmSettings.isNewTerminal = false;
            t.Press();
            Answer = DialogResult.Yes;
            // Until 1 sends only the first form, now in the old terminal's BETS format; answering
            // Yes lets the window clear its choice afterwards.
            UI.WhenOpen<frmRange>(r => { r.Until = 1; r.DialogResult = DialogResult.OK; });
            UI.Click(f.bSend);
            Assert.True(UI.Pump(() => t.Accepted.Count == 3, 20000));
            Assert.True(UI.Pump(() => f.chosen.Count == 0, 5000));
            // Game numbers go out as number minus one (game 3 is 2, game 11 is 10), and the
            // terminal keeps counting forms across the sends.
            Assert.Equal(new[] {
                "form 1: WINNER HoponaGame 3 1 2:1:0 6:X:0 10:1:0",
                "form 2: WINNER HoponaGame 3 2 8:2:0 0:1X:0 10:1:0",
                "form 3: BETS 1 2:1 6:X 8:2" }, t.Accepted);
        }
    }

    /// <summary>Sends every form of the chosen system and waits until the window has cleared its choice.</summary>
    static void SendAll(frmWinner f)
    {
        // With the range left as it opens, OK sends all the forms.
        UI.WhenOpen<frmRange>(r => r.DialogResult = DialogResult.OK);
        UI.Click(f.bSend);
        Assert.True(UI.Pump(() => f.chosen.Count == 0, 20000));
    }

    /// <summary>Clicks the system that shows as text in the systems list.</summary>
    static void PickSystem(frmWinner f, string text)
    {
        UI.Pump(() => f.systems.Any(b => b.ToString() == text), 3000);
        // Row i of the systems list is centred at 12 + 24 × i.
        UI.Mouse(f.bets, new Point(100, 12 + 24 * f.systems.FindIndex(b => b.ToString() == text)), 1);
    }

    [Fact]
    public void TwoDoublesOnAOneGameSystemListItsFormsAndSendThem()
    {
        using (var t = new Terminal())
        using (var f = Open())
        {
            UI.Pump(() => false, 500);
            Pick(f, 5, One); Pick(f, 5, X); Pick(f, 6, One); Pick(f, 6, X);
            PickSystem(f, "2 - 1  =  2");   // w020201: one game a form
            Assert.Contains("1 טפסים, מחיר ₪2", f.lTotal.Text);
            SendAll(f);
            Assert.Equal(new[] { "form 1: WINNER HoponaGame 1 2 4:1X:0" }, t.Accepted);
        }
    }

    [Fact]
    public void GameSixOfTwoProgrammesGoesOnOneForm()
    {
        using (var t = new Terminal())
        using (var f = Open())
        {
            UI.Pump(() => false, 500);
            Pick(f, 6, X);
            f.cbProgram.SelectedIndex = 1;
            // In the form, game 6 of each programme is sent as 5, and the last field tells the
            // programmes apart: 0 for the main one, 2 for the one with ProgDay 2.
            Pick(f, 6, Two);
            PickSystem(f, "2 - 2  =  1");
            SendAll(f);
            Assert.Equal(new[] { "form 1: WINNER HoponaGame 2 1 5:X:0 5:2:2" }, t.Accepted);
        }
    }

    [Fact]
    public void HarmlessMistakesGetTheCodesOwnMessages()
    {
        using (var f = Open())
        {
            UI.Click(f.bSend);
            Assert.True(UI.Pump(() => boxes.Contains("לא נבחרה שיטה"), 3000));
        }
        // Nothing listens on port 1 of the loopback address, so loading fails at once with a
        // "Connection refused" box.
        frmSettings.FeedsUrl = "http://127.0.0.1:1/";
        using (var f = Open())
        {
            Assert.Equal(0, f.gamesCount);
            Assert.Contains(boxes, b => b.Contains("Connection refused"));
            // With no list of programmes the code offers seven stand-in programmes.
            Assert.Equal(8, f.cbProgram.Items.Count);
        }
    }

    [Fact]
    public void UpdateIsHiddenFlagHidesClashesKeepsOtherProgrammesAndDropsStartedGames()
    {
        var list = new List<G>();
        // a clashes with 2, b clashes with 1, and c clashes with nothing.
        G a = Game(1, list, 0, 2), b = Game(2, list, 0, 1), c = Game(3, list);
        a.Selected[2] = b.Selected[2] = true;
        // With null there is no earlier kept list; the result holds the selected games, and b,
        // clashing with a, is hidden and unselected.
        var kept = a.UpdateIsHiddenFlag(null);
        Assert.Equal(new[] { a }, kept);
        Assert.True(b.isHidden);
        Assert.False(b.isSelected());

        a.Unselect();
        kept = a.UpdateIsHiddenFlag(kept);
        Assert.Empty(kept);
        Assert.False(b.isHidden);

        // A game from another list with programme day 2 stays in the kept list across calls on c.
        G other = Game(7, new List<G>(), 2);
        other.Selected[3] = c.Selected[1] = true;
        kept = c.UpdateIsHiddenFlag(new List<G> { other });
        Assert.Equal(new[] { other, c }, kept);
        // Moving other's day back makes it started, so the next call drops it from the list and
        // unselects it.
        other.day = "01/12/2026";
        kept = c.UpdateIsHiddenFlag(kept);
        Assert.Equal(new[] { c }, kept);
        Assert.False(other.isSelected());
    }

    [Fact]
    public void BetTypesReachTheTerminalAsMarks()
    {
        var all = new[] { BT.BT_1, BT.BT_X, BT.BT_2, BT.BT_1X, BT.BT_12, BT.BT_2X, BT.BT_1X2 };
        // The template, 3, comes back as each mark's last field.
        var form = all.Select((bt, i) => new frmWinner.gameSelection { number = i + 1, betType = bt, template = 3 }).ToList();
        var forms = new List<List<frmWinner.gameSelection>> { form };
        using (var t = new Terminal())
        {
            UI.Pump(() => false, 500);
            foreach (bool isNew in new[] { true, false })
            {
                frmSettings.isNewTerminal = isNew;
                t.Press();
                using (var s = new frmSendWinnerForms(forms, new[] { 108 }, new[] { 7 }, 1, 1, 0))
                    s.ShowDialog();
            }
            Assert.True(UI.Pump(() => t.Accepted.Count == 2, 5000));
            // On the new terminal each game's outcomes go out whole, with 2X written as X2.
            Assert.Equal("form 1: WINNER HoponaGame 7 108 0:1:3 1:X:3 2:2:3 3:1X:3 4:12:3 5:X2:3 6:1X2:3", t.Accepted[0]);
            // The old terminal takes one mark a game: 1 before X before 2.
            Assert.Equal("form 2: BETS 108 0:1 1:X 2:2 3:1 4:1 5:X 6:1", t.Accepted[1]);
        }
    }
}
