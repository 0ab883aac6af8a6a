/*
 * Drives one shared Toto window through reflection, pointer clicks and xdotool keys, and checks
 * its columns, system counts, views, saves, scans, statistics and sends against fixed
 * expectations. The constructor reuses the window for every test on the same thread, resets the
 * price, the merge switch and all columns, and arms a watchdog; Dispose closes result windows and
 * fails the test if any handler threw. Modal dialogs are answered by arming a polling timer (When
 * and its wrappers) before the click that opens them, because WinForms timers still tick inside a
 * dialog's modal loop. Send tests start the terminal helper with Terminal() and read what it
 * accepted through Sent.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RalnoTia;
using RalnoTia.Controls;
using RalnoTia.Modules;
using Xunit;

/// <summary>
/// The Toto window opened directly (the licence check is in the main menu), driven by pointer and keys under
/// Xvfb. One window serves every test, since each opening reads the Toto tables (the licence limits reads).
/// The feeds come from stubs/feeds over 127.0.0.1; sending goes to stubs/terminal on a socat pty pair.
/// TOTO_SHOTS=dir saves a screenshot of each job's result there.
/// </summary>
public class TotoWindowTests : IDisposable, IClassFixture<TotoWindowTests.AfterAll>
{
    /// <summary>After the last test: the window closes and the helpers stop, so other test classes meet none of them.</summary>
    public class AfterAll : IDisposable
    {
        /// <summary>
        /// Resetting testTime stops the stopwatch, so the static watchdog timer, which is never
        /// stopped, returns early and closes no dialogs of later test classes.
        /// </summary>
        public void Dispose()
        {
            shared?.Close();
            shared = null;
            testTime.Reset();
            // HasExited is checked first because the feeds process may already have ended on its
            // own.
            if (feeds != null && !feeds.HasExited) feeds.Kill();
            terminal?.Dispose();
            feeds = null;
            terminal = null;
        }
    }

    /// <summary>
    /// The window and the managed thread that built it; WinForms controls belong to their creating
    /// thread, so a test running on another thread gets a fresh window.
    /// </summary>
    static frmToto shared;
    static int sharedThread;
    static Process feeds;
    static string feedsUrl;
    static readonly string Root = UI.Repo;
    /// <summary>
    /// Instance copy of the shared window that Get, Call and Col read through reflection.
    /// </summary>
    readonly frmToto f;

    /// <summary>
    /// Sign masks as Form decodes them: 0x1 is 1, 0x10 is X, 0x100 is 2, so D1 is 1 or X, D2 is X
    /// or 2, and TR is all three.
    /// </summary>
    const int D1 = 0x011, D2 = 0x110, TR = 0x111;
    /// <summary>
    /// Sixteen single signs, a complete column; Lines pads shorter heads with its tail.
    /// </summary>
    static readonly int[] Singles = { 1, 0x10, 0x100, 1, 1, 0x10, 0x100, 0x100, 1, 0x10, 1, 0x100, 0x10, 1, 0x100, 1 };

    /// <summary>What the window's handlers throw (Mono would otherwise end the message loops): each test fails on it.</summary>
    static readonly List<Exception> thrown = new List<Exception>();

    /// <summary>
    /// Times the running test only: restarted in the constructor, reset in Dispose and in AfterAll.
    /// </summary>
    static readonly Stopwatch testTime = new Stopwatch();
    static System.Windows.Forms.Timer watchdog;
    static global::Terminal terminal;
    /// <summary>
    /// Every use here takes a lock on this list before reading or clearing it.
    /// </summary>
    static List<string> sent => terminal.Accepted;

    public TotoWindowTests()
    {
        // Restarted before any set-up, so a hang in opening the window also counts toward the
        // watchdog's limit.
        testTime.Restart();
        if (watchdog == null)
        {
            // No test hangs: two minutes into one, every dialog still open is closed and the test fails.
            watchdog = new System.Windows.Forms.Timer { Interval = 1000 };
            watchdog.Tick += (s, e) =>
            {
                if (!testTime.IsRunning || testTime.ElapsedMilliseconds < 120000) return;
                // Only modal forms are closed; ToList copies OpenForms first because closing a
                // form changes that collection during the loop.
                foreach (var w in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                {
                    thrown.Add(new TimeoutException(w.Text));
                    w.Close();
                }
            };
            watchdog.Start();
        }
        // Registered only while no shared window exists, which in a run of this class is the first
        // test, so one handler collects for all tests.
        if (thrown.Count == 0 && shared == null)
            Application.ThreadException += (s, e) => thrown.Add(e.Exception);
        // Starts each test with an empty list, so Dispose's assertion only sees exceptions thrown
        // during this test.
        thrown.Clear();
        // A window is rebuilt when none exists, when a test closed and disposed it, or when this
        // test runs on a different thread from the one that created it.
        if (shared == null || shared.IsDisposed || sharedThread != Thread.CurrentThread.ManagedThreadId)
        {
            shared = Open();
            sharedThread = Thread.CurrentThread.ManagedThreadId;
        }
        f = shared;
        // Per-test reset: unit price 1, merging off and every column cleared by calling the
        // handler directly rather than clicking, so no pointer timing is involved.
        frmSettings.TotoPrice = 1;
        Get<ToolStripMenuItem>("mMergeForms").Checked = false;
        Call("bCleanAll_Click", null, EventArgs.Empty);
    }

    public void Dispose()
    {
        testTime.Reset();
        // Result windows left open by a test are closed before the thrown check, so a failed
        // assertion still leaves none behind for the next test.
        foreach (var w in Application.OpenForms.OfType<frmShowTotoResults>().ToList()) w.Close();
        Assert.Empty(thrown);
    }

    /// <summary>
    /// Starts the feeds helper once per process and registers a kill on exit, then builds a window
    /// at the screen's origin so pointer coordinates computed from control bounds land on it.
    /// </summary>
    static frmToto Open()
    {
        if (feeds == null)
        {
            var server = feeds = UI.Feeds(out feedsUrl);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { if (!server.HasExited) server.Kill(); };
        }
        // Set before the window is constructed, since opening reads the Toto tables from the
        // feeds.
        frmSettings.FeedsUrl = feedsUrl;
        // A condition that is never true makes Pump run the message loop for the full time given;
        // the 1000 ms after Show lets the loading and first paint finish.
        UI.Pump(() => false, 10);
        var w = new frmToto { StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(0, 0) };
        w.Show();
        UI.Pump(() => false, 1000);
        return w;
    }

    /// <summary>The terminal stand-in (tests/Terminal.cs), kept for the class, its button pressed for a new session.</summary>
    static void Terminal()
    {
        // Built once with "--no-press"; each call then presses the terminal's button itself to
        // start a new session.
        if (terminal == null)
        {
            var started = terminal = new global::Terminal("--no-press");
            // The pty pair and the helper are killed on process exit if AfterAll never ran.
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { foreach (var p in new[] { started.Stand, started.Socat }) if (!p.HasExited) p.Kill(); };
            UI.Pump(() => false, 500);
        }
        // Points the window's settings at the helper's pty and marks the terminal as new for this
        // session.
        frmSettings.PortName = terminal.Port;
        frmSettings.isNewTerminal = true;
        // Clearing the accepted list lets Sent(n) wait for n forms sent by this test alone.
        lock (sent) sent.Clear();
        terminal.Press();
    }

    /// <summary>Answers the send windows: all the forms, the message that they went, and yes to clearing.</summary>
    static void AnswerSend(bool clear)
    {
        // The three answers are armed together, each with its own timer, and each waits for its
        // own window type, so they fire in the order the window shows them.
        Answer<frmRange>(null, "bSend");
        AnswerBox("OK");
        if (clear) Answer<frmMsgBox>(null, "lOk");
    }

    /// <summary>The forms the terminal accepted, from the game type on (its form count runs on across tests).</summary>
    static List<string> Sent(int forms)
    {
        // Waits up to 10 s for the count, then keeps each accepted line from just after "TOTO ",
        // the game type on.
        UI.Pump(() => { lock (sent) return sent.Count >= forms; }, 10000);
        lock (sent) return sent.Select(x => x.Substring(x.IndexOf("TOTO ") + 5)).ToList();
    }

    /// <summary>
    /// Builds the expected terminal text: the type, then one comma-joined column per array, 0 as
    /// "-", 1 as "1", 0x10 as "X" and any other value as "2"; Form("Sec_16", new[] { 1, 0x10, 0x100
    /// }) gives "Sec_16 1,X,2".
    /// </summary>
    static string Form(string type, params int[][] columns) =>
        type + " " + string.Join(" ", columns.Select(c => string.Join(",", c.Select(l => l == 0 ? "-" : l == 1 ? "1" : l == 0x10 ? "X" : "2"))));

    /// <summary>
    /// Reads a private instance field of the window by name; Call below invokes a public or private
    /// instance method the same way, so tests can skip the pointer.
    /// </summary>
    T Get<T>(string name) => (T)typeof(frmToto).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
    object Call(string name, params object[] a) =>
        typeof(frmToto).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(f, a);
    /// <summary>
    /// t0 is the editor column and t1 onwards are the stored slots.
    /// </summary>
    totoColumn Col(int i) => Get<totoColumn>("t" + i);
    void Click(string name) => Click(Get<Control>(name));
    static readonly Stopwatch sinceClick = Stopwatch.StartNew();
    /// <summary>Clicks at p in c (its centre by default), never sooner than 600 ms after the last click, which would make a double click.</summary>
    static void Click(Control c, System.Drawing.Point? p = null, bool wait = true)
    {
        // The 700 ms bound covers the longest possible wait of 600 ms; the stopwatch restarts only
        // after the click is made.
        UI.Pump(() => sinceClick.ElapsedMilliseconds > 600, 700);
        UI.Mouse(c, p, 1, wait);
        sinceClick.Restart();
    }
    /// <summary>
    /// Flattens the control tree depth first, each parent before its children; Find then throws if
    /// no control has the name.
    /// </summary>
    static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
    static Control Find(Control c, string name) => All(c).First(x => x.Name == name);

    /// <summary>Puts lines in the editor column, as the keypad does, and lets the window count them.</summary>
    void Fill(params int[] lines)
    {
        // Assigning Lines does not count them; calling t0_cChanged afterwards does what the
        // keypad's change event would.
        Col(0).Lines = lines;
        Call("t0_cChanged", Col(0), EventArgs.Empty);
    }

    /// <summary>
    /// Replaces the start of Singles with head: Lines(D1, D1, D1) is three 0x011 lines followed by
    /// Singles[3..15], still 16 lines.
    /// </summary>
    int[] Lines(params int[] head) => head.Concat(Singles.Skip(head.Length)).ToArray();

    /// <summary>Opens the system menu from a column's system label (t0's by default) and clicks the item, through its submenu.</summary>
    void Menu(string item, totoColumn from = null)
    {
        // Clicking the system label opens mShita; the loop below walks OwnerItem upward and
        // inserts at the front, so the path runs from the top-level item down to the wanted one.
        Click(Find(from ?? Col(0), "dShita"));
        var path = new List<ToolStripItem>();
        for (ToolStripItem i = Get<ToolStripMenuItem>(item); i != null; i = i.OwnerItem)
            path.Insert(0, i);
        foreach (var i in path)
        {
            // Each submenu opens only after its parent is clicked, so the click waits up to 2 s
            // for the item's strip to show; Bounds are relative to that strip, hence the centre is
            // computed from them.
            UI.Pump(() => i.Owner.Visible, 2000);
            Click(i.Owner, new System.Drawing.Point(i.Bounds.X + i.Bounds.Width / 2, i.Bounds.Y + i.Bounds.Height / 2));
        }
        // Waits for the menu to close so the next step does not click through it.
        UI.Pump(() => !Get<ContextMenuStrip>("mShita").Visible, 2000);
    }

    /// <summary>
    /// The tests pump with DoEvents, which leaves out what Application.Run does first with a key: PreProcessMessage,
    /// where ProcessCmdKey sees it. This filter puts that step back while keys are typed.
    /// </summary>
    class KeyLoop : IMessageFilter
    {
        /// <summary>
        /// 0x100 is WM_KEYDOWN; when the target control's PreProcessMessage handles the key, the
        /// filter returns true and the message is not dispatched again.
        /// </summary>
        public bool PreFilterMessage(ref Message m) => m.Msg == 0x100 && Control.FromChildHandle(m.HWnd) is Control c && c.PreProcessMessage(ref m);
    }

    static void Key(string keys)
    {
        var loop = new KeyLoop();
        Application.AddMessageFilter(loop);
        // xdotool types into the focused window; the filter stays installed for a further 300 ms
        // of pumping so those keys pass through it.
        Process.Start(new ProcessStartInfo("xdotool", "key " + keys) { UseShellExecute = false }).WaitForExit(5000);
        UI.Pump(() => false, 300);
        Application.RemoveMessageFilter(loop);
    }

    /// <summary>
    /// Answers the next modal dialog of type D: sets it up, then clicks the named control (or closes it), once the
    /// window has settled where the pointer will find it.
    /// </summary>
    static void Answer<D>(Action<D> setUp = null, string click = null) where D : Form =>
        When(w => w is D, w => { setUp?.Invoke((D)w); if (click == null) w.Close(); else { UI.Pump(() => false, 300); Click(Find(w, click), wait: false); } });

    /// <summary>Once a window that match picks opens (a message box or a file dialog too), runs answer on it.</summary>
    static void When(Func<Form, bool> match, Action<Form> answer, int ms = 15000)
    {
        // Polls every 100 ms for up to ms; with no matching window by then, it stops without
        // running answer.
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        var sw = Stopwatch.StartNew();
        int after = 0;
        // Ticks go on a second after the answer: a modal loop notices its result only on a later message.
        timer.Tick += (s, e) =>
        {
            // Once answered, the timer runs ten more ticks, about a second, before disposing
            // itself.
            if (after > 0) { if (++after > 10) timer.Dispose(); return; }
            // The first visible open form that match accepts; hidden forms are passed over.
            var w = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
            if (w == null && sw.ElapsedMilliseconds < ms) return;
            after = 1;
            if (w != null) answer(w);
        };
        timer.Start();
    }

    /// <summary>Answers the next message box with the button named (OK, Yes, ...), noting its caption and text.</summary>
    static void AnswerBox(string button, List<string> seen = null) => When(w => w.GetType().Name == "MessageBoxForm", w =>
    {
        // Records "caption|text", the text read from the message box form's private msgbox_text
        // field; a test compares the whole string.
        seen?.Add(w.Text + "|" + typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm")
            .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(w));
        // A click that comes before the box is up on the screen is lost: it waits for it to settle, as in Answer.
        UI.Pump(() => false, 300);
        // Mnemonic ampersands are removed before matching, so "&Yes" answers to "Yes".
        Click(All(w).OfType<Button>().First(b => b.Text.Replace("&", "") == button), wait: false);
    });

    /// <summary>Answers the next open or save dialog with path.</summary>
    static void AnswerFile(string path) => When(w => w.GetType().Name == "DialogForm", w =>
    {
        // The file name box is the plain ComboBox of DropDown style; the exact type check passes
        // over subclasses, and the accept button then confirms the path.
        All(w).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
        ((IButtonControl)w.AcceptButton).PerformClick();
    });

    /// <summary>
    /// The newest visible open form of type T, or null when none is open.
    /// </summary>
    T Window<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault(w => w.Visible);

    static void Shot(string name)
    {
        // Without TOTO_SHOTS nothing is captured; otherwise the whole root window is saved after a
        // 300 ms pump so the screen is painted.
        string dir = Environment.GetEnvironmentVariable("TOTO_SHOTS");
        if (dir == null) return;
        UI.Pump(() => false, 300);
        Process.Start(new ProcessStartInfo("import", $"-window root {dir}/{name}.png") { UseShellExecute = false }).WaitForExit(10000);
    }

    [Fact]
    public void LoadShowsTheRoundItsMatchesAndTheScanButton()
    {
        // The round heading and the sixteen matches come from the feeds helper on loading.
        Assert.Equal("אירוע 52", Get<Label>("lTop").Text);
        Assert.Equal(16, Get<TotoGames>("totoGames").Games.Count);
        Assert.True(Get<atImageButton>("bScan").Visible);
        Shot("load");
    }

    [Fact]
    public void GameImagesSwitchTheGameAndKeepTheMarks()
    {
        // Each image button picks a game: ibW gives 15 with 15 matches, ibH gives 13 with 14 and
        // ib16 gives 16 with 16; only the first 14 lines are compared, the count the shortest game
        // keeps.
        Fill(Singles);
        foreach (var (button, game, matches) in new[] { ("ibW", 15, 15), ("ibH", 13, 14), ("ib16", 16, 16) })
        {
            // The game picker opens from the column's "ib" image and shows pGames.
            Click(Find(Col(0), "ib"));
            Assert.True(Get<ShadowPanel>("pGames").Visible);
            Click(button);
            Assert.Equal(game, Col(0).Game);
            Assert.Equal(matches, Get<TotoGames>("totoGames").Games.Count);
            Assert.Equal(Singles.Take(14), Col(0).Lines.Take(14));
        }
    }

    [Fact]
    public void AMatchPickedInTheListIsHighlighted()
    {
        var games = Get<winnerLineList>("games");
        // Rows are 23 px high, so y = 4 * 23 + 11 = 103 is the middle of the fifth row, and
        // Highlighted counts from 1.
        Click(games, new System.Drawing.Point(games.Width / 2, 4 * 23 + 11));
        Assert.Equal(5, Col(0).Highlighted);
    }

    [Fact]
    public void KeypadWritesItsSignsOnTheHighlightedLine()
    {
        Col(0).Highlighted = 2;
        // Keypad buttons carry their sign mask as a hex string in Tag; "0x101" is 1 and 2
        // together.
        Click(All(f).OfType<labelButton>().First(b => (string)b.Tag == "0x101"));
        Assert.Equal(0x101, Col(0)[2]);
    }

    [Fact]
    public void MouseOnTheEditorColumnMarksASign()
    {
        // The editor line whose Tag is "3"; the clicks below add to its marks.
        var line = All(Col(0)).OfType<label1x2>().First(l => l.Tag.ToString() == "3");
        // The boxes are drawn right to left: 1, X, 2.
        Click(line, new System.Drawing.Point(line.Width * 5 / 6, line.Height / 2));
        // A click at five sixths of the width hits the rightmost box, 1; the next at one sixth
        // hits the leftmost, 2, giving 1 | 0x100 = 0x101.
        Assert.Equal(1, Col(0)[3]);
        Click(line, new System.Drawing.Point(line.Width / 6, line.Height / 2));
        Assert.Equal(0x101, Col(0)[3]);
    }

    [Fact]
    public void KeysMarkStandAndMove()
    {
        // Clicking the heading gives the window focus so the typed keys reach it.
        Click(Get<Label>("lTop"));
        Col(0).Highlighted = 4;
        Key("2 x 8");
        int marked = Col(0)[4];
        Key("Return 1 Up Delete Down Down");
        Assert.Equal(0x1110, marked);
        Assert.Equal(0, Col(0)[4]);
        Assert.Equal(1, Col(0)[5]);
        Assert.Equal(6, Col(0).Highlighted);
    }

    [Fact]
    public void DeleteClearsTheLineOrTheOneBefore()
    {
        Fill(Singles.Take(3).ToArray());
        Col(0).Highlighted = 4;
        Click("labelButton20");
        Assert.Equal(new[] { 1, 0x10, 0, 0 }, Col(0).Lines.Take(4));
        Assert.Equal(3, Col(0).Highlighted);
        Col(0).Highlighted = 1;
        Click("labelButton20");
        Assert.Equal(0, Col(0)[1]);
    }

    [Fact]
    public void UpAndDownMoveTheHighlight()
    {
        Col(0).Highlighted = 3;
        Click("bUp");
        Assert.Equal(2, Col(0).Highlighted);
        Click("bDown");
        Click("bDown");
        Assert.Equal(4, Col(0).Highlighted);
    }

    [Fact]
    public void ClearEmptiesTheEditorColumn()
    {
        Fill(Singles);
        Click("bClear");
        Assert.All(Col(0).Lines, l => Assert.Equal(0, l));
    }

    [Fact]
    public void RandomFillHasTheAskedDoublesAndTriples()
    {
        // The range window is answered before the click that opens it: From is taken as doubles
        // and Until as triples, leaving 16 - 3 - 2 = 11 singles.
        Answer<frmRange>(d => { d.From = 3; d.Until = 2; }, "bSend");
        Click("bRand");
        var n = TotoData.calculateNums(Col(0).Lines);
        Assert.Equal((3, 2, 11), (n.doubles, n.triples, n.singles));
    }

    [Fact]
    public void AddStoresTheColumnInTheFirstFreeSlot()
    {
        // The first Add goes to t1 and the second to t2, with t3 still free and the editor emptied
        // after each.
        Fill(Lines(D1, D1, D1));
        Click("bAdd");
        Fill(Lines(D2, D2, D2));
        Click("bAdd");
        Assert.Equal(Lines(D1, D1, D1), Col(1).Lines);
        Assert.Equal(Lines(D2, D2, D2), Col(2).Lines);
        Assert.False(Col(3).isEnabled);
        Assert.All(Col(0).Lines, l => Assert.Equal(0, l));
        Assert.Equal("₪4", Get<Label>("lTotPrice").Text);
        Shot("add");
    }

    [Fact]
    public void AStoredColumnIsSelectedAndChangedInTheEditor()
    {
        Fill(Singles);
        // The handler is called directly; only the title click under test goes through the
        // pointer.
        Call("bAdd_Click", null, EventArgs.Empty);
        Click(Find(Col(1), "lTitle"));
        Assert.True(Col(1).isSelected);
        Assert.Equal(Singles, Col(0).Lines);
        Col(0).Highlighted = 1;
        // A selected stored column takes every change the keypad makes in the editor, so t1 and t0
        // stay equal.
        Click(All(f).OfType<labelButton>().First(b => (string)b.Tag == "0x111"));
        Assert.Equal(TR, Col(1)[1]);
        Assert.Equal(Col(0).Lines, Col(1).Lines);
    }

    [Fact]
    public void CleanFreesTheSelectedColumn()
    {
        Fill(Singles);
        Call("bAdd_Click", null, EventArgs.Empty);
        Fill(Singles);
        Call("bAdd_Click", null, EventArgs.Empty);
        Click(Find(Col(1), "lTitle"));
        // Cleaning t1 leaves t2 stored and the Add button shown.
        Click("bClean");
        Assert.False(Col(1).isEnabled);
        Assert.True(Col(2).isEnabled);
        Assert.True(Get<atImageButton>("bAdd").Visible);
    }

    [Fact]
    public void CleanAllEmptiesEveryColumnAndTurnsTheFilterOff()
    {
        Fill(Singles);
        Call("bAdd_Click", null, EventArgs.Empty);
        // Both the filter flag and its switch are turned on first, so the clean can be seen
        // resetting both.
        f.statParams.enabled = true;
        Get<atImageButton>("swStat").Checked = true;
        Click("bCleanAll");
        Assert.All(Enumerable.Range(1, 5), i => Assert.False(Col(i).isEnabled));
        Assert.False(f.statParams.enabled);
        Assert.False(Get<atImageButton>("swStat").Checked);
    }

    [Fact]
    public void EachSystemOfTheMenuCountsItsColumns()
    {
        // Each row is (lines, menu item, count shown in lComb); for m0 on four doubles and two
        // triples, 2^4 * 3^2 = 16 * 9 = 144.
        foreach (var (lines, item, tours) in new[] {
            (Lines(D1, D1, D1, D1, TR, TR), "m0", "144"), (Lines(D1, D1, D1, D1, TR, TR), "m3", "3"),
            (Lines(D1, D1, D1, TR, TR), "m2", "4"), (Lines(D1, D1, D1, D1, D1, D1, D1), "m1", "16"),
            (Lines(D1, D1, D1, D1, D1, D1, D1), "m5", "16"), (Lines(TR, TR, TR, TR), "m6", "9") })
        {
            Fill(lines);
            Menu(item);
            // The item name without its first letter is the system number: "m3" gives 3.
            Assert.Equal(item.Substring(1), Col(0).ShitaNum.number.ToString());
            Assert.Equal(tours, Get<Label>("lComb").Text);
        }
        Shot("system");
        // Ratio 1:4 takes at most three free doubles: the fourth is made standing at random when asked.
        Fill(Lines(D1, D1, D1, D1));
        // The question box is armed before the menu click that raises it.
        AnswerBox("Yes");
        Menu("m4");
        Assert.Equal(4, Col(0).ShitaNum.number);
        Assert.Single(Col(0).Lines, l => (l & 0x1000) != 0);
        Assert.Equal("4", Get<Label>("lComb").Text);
    }

    [Fact]
    public void DiamondTakesElevenLinesWithReds()
    {
        // Eleven lines of mask 0x021.
        Fill(Lines(Enumerable.Repeat(0x021, 11).ToArray()));
        Menu("m7");
        Assert.Equal(7, Col(0).ShitaNum.number);
        Assert.Equal("132", Get<Label>("lComb").Text);  // the rows of Data/Toto/diamond.txt
    }

    [Fact]
    public void ConditionsComeFromTheRangeWindow()
    {
        Fill(Lines(0x021, 0x021, 0x021, D1));
        Answer<frmRange>(d => { d.From = 1; d.Until = 2; }, "bSend");
        Menu("tnaiDef");
        // Number 8 with the range window's From and Until stored as tFrom and tUntil.
        Assert.Equal((8, 1, 2), (Col(0).ShitaNum.number, Col(0).ShitaNum.tFrom, Col(0).ShitaNum.tUntil));
        // Columns with one or two of the three reds, each with either sign of the plain double: (3 + 3) * 2.
        Assert.Equal("12", Get<Label>("lComb").Text);
    }

    [Fact]
    public void ReductionsWithConditionsAreOfferedForRedLines()
    {
        Fill(Lines(Enumerable.Repeat(0x021, 7).ToArray()));
        // The item's text is read before it is clicked.
        Assert.Equal("3 מתוך 7", Get<ToolStripMenuItem>("mt1").Text);
        Menu("mt1");
        Assert.True(Col(0).ShitaNum.withConditions);
        Assert.Equal((3, 7, false), (Col(0).ShitaNum.wcFrom, Col(0).ShitaNum.wcUntil, Col(0).ShitaNum.wcSpecial));
        Assert.Equal("15", Get<Label>("lComb").Text);   // the rows of WithConditions/07D00T03R07N-15

        Fill(Lines(Enumerable.Repeat(0x021, 6).Concat(new[] { 0x121 }).ToArray()));
        Menu("mi1");
        Assert.True(Col(0).ShitaNum.wcSpecial);
        // The 15 rows of 3 of 7 (WithConditions/07D00T03R07N-15), the 7 whose last line is not red twice (1 and 2).
        Assert.Equal("22", Get<Label>("lComb").Text);
    }

    [Fact]
    public void GroupsSplitTheColumnIntoBaitsWithTheirOwnSystems()
    {
        Fill(Lines(D1, D1, TR, TR));
        Menu("mBatim");
        Assert.True(Col(0).ShitaNum.isBatim);
        Click(Find(Col(0), "s3"));
        Click(Find(Col(0), "s4"));
        Assert.Equal(new[] { 1, 1, 2, 2 }, Col(0).Batim.Take(4));
        Assert.Equal("בית 2", Find(Col(2), "lTop").Text);
        // Full systems per group: two doubles give 4 and two triples give 9, so the total is 4 * 9
        // = 36 for both the label and the view.
        Menu("m0", Col(1));
        Menu("m0", Col(2));
        Assert.Equal("36", Get<Label>("lTotalTours").Text);
        Click("bView");
        Assert.Equal(36, Window<frmShowTotoResults>().forms.Sum(x => x.totalCombinations));
        Shot("batim");
    }

    [Fact]
    public void MergedFormsJoinWhatViewSplits()
    {
        // The same full system is viewed twice, first split and then with merging on: both hold
        // 144 combinations, but merged forms are special and use fewer columns.
        Fill(Lines(D1, D1, D1, D1, TR, TR));
        Menu("m0");
        Click("bView");
        var split = Window<frmShowTotoResults>().forms;
        Window<frmShowTotoResults>().Close();
        Menu("mMergeForms");
        Assert.True(Get<ToolStripMenuItem>("mMergeForms").Checked);
        Click("bView");
        var merged = Window<frmShowTotoResults>().forms;
        Assert.Equal(144, split.Sum(x => x.columns.Count));
        Assert.True(merged.Sum(x => x.columns.Count) < 144);
        Assert.All(merged, x => Assert.True(x.isSpecial));
        Assert.All(split, x => Assert.False(x.isSpecial));
        Assert.Equal(144, merged.Sum(x => x.totalCombinations));
    }

    [Fact]
    public void ViewShowsTheFormsOfTheSystem()
    {
        Fill(Lines(D1, D1, D1));
        Click("bView");
        var w = Window<frmShowTotoResults>();
        Assert.Equal(2, w.forms.Sum(x => x.totalCombinations));
        Shot("view");
    }

    [Fact]
    public void CheckShowsTheFormsAgainstTheResults()
    {
        Fill(Lines(D1));
        Menu("m0");
        List<TotoData.FormOfColumns> shown = null;
        // The results window's answer is armed inside the check dialog's set-up, so it starts only
        // once that dialog is up; with no control named, that answer closes the window.
        Answer<frmTotoCheck>(d => { d.Lines = Singles; Answer<frmShowTotoResults>(r => { Shot("check"); shown = r.forms; }); }, "bCheck");
        Click("bCheck");
        Assert.Equal(2, shown.Sum(x => x.totalCombinations));
    }

    [Fact]
    public void CustomerSheetListsEachMatchWithItsMarksAndPrints()
    {
        // PDFs already in ~/PDF are noted so only a file made by this print is examined.
        string pdfDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
        var before = Directory.Exists(pdfDir) ? Directory.GetFiles(pdfDir, "*.pdf") : new string[0];
        Fill(Lines(D1));
        Click("bAdd");
        Fill(Lines(D1));
        List<string> sheet = null;
        Answer<frmCustomerView>(v => { sheet = ((ListView)Find(v, "l")).Items.Cast<ListViewItem>().Select(i => i.Text).ToList(); Shot("sheet"); }, "bPrint");
        Click("bPrint");
        var games = Get<TotoGames>("totoGames").Games;
        // Two sheet lines start with "(" per match, one for the stored column and one for the
        // editor's: 2 * 16.
        Assert.Equal(2 * games.Count, sheet.Count(l => l.StartsWith("(")));
        Assert.Contains($"({games[0].No}) {games[0].team1} - {games[0].team2}: {TotoData.Combination.ToString(D1)}", sheet);
        Assert.Contains("_משחק : טוטו16", sheet);

        // Other prints may land beside it: the sheet is a new PDF that holds the heading's game, the system, the
        // price and each match line (pdftotext -layout; spaces and direction marks aside). Ghostscript turns some
        // glyphs of a font that mixes Hebrew and Latin into pictures, and a line's runs come out in the page's
        // order, so a match line is known by its number, marks and punctuation, in any order.
        string Flat(string l) => new string(l.Where(c => !char.IsWhiteSpace(c) && !char.IsControl(c) && char.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.Format).ToArray());
        // Drops the Hebrew block U+0590 to U+05FF and sorts what remains, so a match line compares
        // by its number, marks and punctuation whatever order its runs come in.
        string Marks(string l) => new string(Flat(l).Where(c => c < '\u0590' || c > '\u05FF').OrderBy(c => c).ToArray());
        // A PDF is the sheet when it has the game heading, every line holding " = " appears
        // flattened, and every match line appears by its marks.
        bool Sheet(string pdf)
        {
            var lines = UI.PdfText(pdf, layout: true).Split('\n');
            return lines.Any(l => Flat(l).Contains("טוטו16")) && sheet.Where(l => l.Contains(" = ")).All(l => lines.Select(Flat).Contains(Flat(l)))
                && sheet.Where(l => l.StartsWith("(")).All(l => lines.Select(Marks).Contains(Marks(l)));
        }
        string printed = null;
        // Waits up to 60 s for the print to land and picks the first new PDF that passes Sheet.
        Assert.True(UI.Pump(() => Directory.Exists(pdfDir) && (printed = Directory.GetFiles(pdfDir, "*.pdf").Except(before).FirstOrDefault(Sheet)) != null, 60000));

        // A page a set. Mono hands every page the same Graphics: the second page's lines are as far apart as the
        // first's, to a point. Ghostscript gives some glyphs odd boxes in the text layer, so the lines are found in
        // the pages' pictures (72 dpi, grey): a line starts where a run of rows with ink does, and a page's spacing
        // is the usual gap between those starts.
        string prefix = Path.Combine(Path.GetTempPath(), "sheet" + Guid.NewGuid().ToString("N"));
        // Renders pages 1 and 2 at 72 dpi in grey as PGM files named from a unique prefix.
        Process.Start(new ProcessStartInfo("pdftoppm", $"-q -gray -r 72 -f 1 -l 2 \"{printed}\" \"{prefix}\"") { UseShellExecute = false }).WaitForExit(30000);
        var spacing = Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(prefix) + "*.pgm").OrderBy(p => p).Select(p =>
        {
            var pgm = File.ReadAllBytes(p);
            File.Delete(p);
            // The header is "P5 width height maxval": skipping the magic number, the next two
            // fields are width and height.
            var size = System.Text.Encoding.ASCII.GetString(pgm, 0, 20).Split(new[] { ' ', '\n' }).Skip(1).Take(2).Select(int.Parse).ToArray();
            // With one byte per pixel, the pixels are the last width * height bytes, so their
            // offset is the file length minus that product.
            int width = size[0], data = pgm.Length - size[0] * size[1];
            // A row has ink when any of its pixels is darker than 128.
            var ink = Enumerable.Range(0, size[1]).Select(y => Enumerable.Range(data + y * width, width).Any(i => pgm[i] < 128)).ToList();
            // A line starts at a row with ink just below a row without.
            var starts = Enumerable.Range(1, size[1] - 1).Where(y => ink[y] && !ink[y - 1]).ToList();
            // The median gap between starts: for starts 10, 30, 50, 75 the gaps sort to 20, 20, 25
            // and index (4 - 1) / 2 = 1 gives 20.
            return starts.Zip(starts.Skip(1), (a, b) => b - a).OrderBy(g => g).ElementAt((starts.Count - 1) / 2);
        }).ToList();
        Assert.Equal(2, spacing.Count);
        // The second page's spacing may differ from the first's by one pixel at most.
        Assert.InRange(spacing[1], spacing[0] - 1, spacing[0] + 1);
    }

    [Fact]
    public void AnIncompleteColumnIsRefusedWithItsMessage()
    {
        var seen = new List<string>();
        Fill(Singles.Take(4).ToArray());
        AnswerBox("OK", seen);
        Click("bAdd");
        Assert.Equal("אופס...|שורה מספר 5 איננה מלאה", seen.Single());
        Assert.False(Col(1).isEnabled);
    }

    [Fact]
    public void MessagesOpenTheMainMenusList()
    {
        // A main menu must be open for the messages button to open its list; the version windows
        // it shows are closed before the shared window is activated again.
        var menu = new frmMain();
        menu.Show();
        UI.Pump(() => false, 300);
        foreach (var v in Application.OpenForms.OfType<frmVersion>().ToList()) v.Close();
        f.Activate();
        UI.Pump(() => false, 300);
        Click("bMsgs");
        var list = Window<frmRequestsList>();
        Shot("messages");
        Assert.NotNull(list);
        list.Close();
        menu.Close();
    }

    [Fact]
    public void AMessageWaitingAtStartIsListedOnceReadableAndOpensIntoTheWindow()
    {
        // The message is the window's own serialization of one stored column, placed in folder
        // 12345 of the messages helper before the main menu starts.
        Fill(Lines(D1, D1));
        Call("bAdd_Click", null, EventArgs.Empty);
        string message = (string)Call("SerializeToto");
        Call("bCleanAll_Click", null, EventArgs.Empty);
        string root = Path.Combine(Path.GetTempPath(), "msg" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(root, "12345"));
        File.WriteAllText(Path.Combine(root, "12345", "p0_toto_4711_26_12_14_09_30.json"), message);
        var server = UI.Messages(root, out string url);
        frmSettings.MessagesUrl = url;
        var menu = new frmMain();
        try
        {
            // A try behind the licence: the downloader the menu's constructor makes when the licence gives terminal 12345.
            var downloader = new ServerDownloader(12345);
            typeof(frmMain).GetField("serverDownloader", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(menu, downloader);
            // Binds the menu's private ServerDownloader_NewItem handler to the downloader's event,
            // as the constructor does.
            downloader.NewItem += (EventHandler<string>)Delegate.CreateDelegate(typeof(EventHandler<string>), menu, "ServerDownloader_NewItem");
            menu.Show();
            UI.Pump(() => false, 300);
            foreach (var v in Application.OpenForms.OfType<frmVersion>().ToList()) v.Close();
            // This window stands where the menu's Toto button puts it once the licence allows (there is none here).
            typeof(frmMain).GetField("fToto", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(menu, f);
            Assert.True(UI.Pump(() => Window<frmRequestsList>() != null, 15000), "the list opens with the waiting message");
            var list = Window<frmRequestsList>();
            var rows = (ListView)Find(list, "lReqs");
            UI.Pump(() => false, 2000);
            Assert.Single(rows.Items);
            // The row's text colour differs from the list's background, so the message is
            // readable.
            Assert.NotEqual(rows.BackColor.ToArgb(), rows.Items[0].ForeColor.ToArgb());
            Shot("message");
            // The message box that opening shows is answered before bOpen is clicked.
            Answer<frmMsgBox>(null, "lOk");
            Click(Find(list, "bOpen"));
            Assert.True(UI.Pump(() => Col(1).isEnabled, 3000));
            Assert.Equal(Lines(D1, D1), Col(1).Lines);
            list.Close();
        }
        finally
        {
            // Runs even on failure, so the helper, the messages URL and the folder do not outlast
            // the test.
            menu.Close();
            server.Kill();
            frmSettings.MessagesUrl = string.Empty;
            Directory.Delete(root, true);
        }
    }

    [Fact]
    public void MinimizeAndClose()
    {
        // A separate window, so closing it leaves the shared one for later tests.
        var own = Open();
        Click(Find(own, "atImageButton2"));
        Assert.Equal(FormWindowState.Minimized, own.WindowState);
        // Restored before the close click so the button is on screen to be clicked.
        own.WindowState = FormWindowState.Normal;
        Click(Find(own, "bClose"));
        Assert.True(own.IsDisposed);
    }

    [Fact]
    public void ScanLoadsTheScannedForms()
    {
        Click("bScan");
        // Scanning finishes asynchronously; the test waits up to 20 s for t3 to be filled.
        Assert.True(UI.Pump(() => Col(3).isEnabled, 20000));
        // The forms come in the reverse order of the reply: the first column of sheet 1 is t3.
        Assert.Equal(new[] { 1, 0x10, 0x100, 0x11, 1, 0x100, 0x110, 1 }, Col(3).Lines.Take(8));
        Assert.Equal(3, Col(3).ShitaNum.number);
        Assert.Equal(0x1011, Col(2)[4] & 0x1111);
        Assert.Equal(15, Col(1).Game);
        Assert.False(Col(4).isEnabled);
        Shot("scan");
    }

    [Fact]
    public void SavedFileLoadsBack()
    {
        // The file path is answered in each file dialog, armed before bSave and again before
        // bLoad.
        string file = Path.Combine(Path.GetTempPath(), $"toto-{Guid.NewGuid():N}.toto");
        Call("selectGame", 15);
        Fill(Lines(D1, D1, D1).Take(15).ToArray());
        Call("bAdd_Click", null, EventArgs.Empty);
        AnswerFile(file);
        Click("bSave");
        Assert.True(File.Exists(file));
        Click("bCleanAll");
        AnswerFile(file);
        Click("bLoad");
        Assert.Equal(15, Col(1).Game);
        Assert.Equal(Lines(D1, D1, D1).Take(15), Col(1).Lines);
        File.Delete(file);
    }

    [Fact]
    public void SendReachesTheTerminal()
    {
        Terminal();
        Fill(Lines(D1, D1, D1));
        AnswerSend(clear: true);
        Click("bSend");
        var forms = Sent(1);
        // One Sec_16 form holding the two expected single columns; with clearing answered yes, t1
        // stays free after sending.
        Assert.Equal(new[] { Form("Sec_16", Lines(1, 1, 1), Lines(0x10, 0x10, 0x10)) }, forms);
        Assert.False(Col(1).isEnabled);
    }

    [Fact]
    public void AnExternalFileIsShownAndSent()
    {
        Terminal();
        string file = Path.Combine(Path.GetTempPath(), $"toto-{Guid.NewGuid():N}.str");
        string[] columns = { "1x2411241x24124", "x2x1x4444121x21" };
        File.WriteAllText(file, $"1 {columns[0]} a\r\n12 {columns[1]} 1111111111111111\r\n");
        // Three answers are armed in order: the file dialog, the results window's send button,
        // then the send windows without clearing.
        AnswerFile(file);
        Answer<frmShowTotoResults>(w => Shot("external"), "bSend");
        AnswerSend(clear: false);
        Click("bLoadExternalData");
        Assert.Equal(new[] { Form("Sec_15", columns.Select(c => c.Select(x => x == '1' ? 1 : x == '4' ? 0x100 : 0x10).Concat(new[] { 0 }).ToArray()).ToArray()) }, Sent(1));
        File.Delete(file);
    }

    [Fact]
    public void StatisticsFilterOnViewsItsColumnsAndOffViewsAll()
    {
        Fill(Lines(D1, D1));
        Menu("m0");
        // The statistics dialog keeps columns with exactly 8 singles of the first kind; of the
        // four columns two doubles give, one remains, starting 1, 1.
        Answer<frmTotoStats>(d => { Click(d.cbSingles); d.suSingles1.Data = new UpDownData { From = 8, Until = 8 }; Shot("stats"); }, "bView");
        Click("swStat");
        Assert.True(f.statParams.enabled && Get<atImageButton>("swStat").Checked);
        var w = Window<frmShowTotoResults>();
        Assert.Equal(new[] { 1, 1 }, w.forms.SelectMany(x => x.columns).Single().Take(2));
        w.Close();
        // Turning the switch off again clears the filter, so the next view shows all four columns.
        Click("swStat");
        Assert.False(f.statParams.enabled);
        Click("bView");
        Assert.Equal(4, Window<frmShowTotoResults>().forms.Sum(x => x.columns.Count));
    }

    [Fact]
    public void StatisticsFilterCanSendAtOnce()
    {
        Terminal();
        Fill(Lines(D1, D1));
        Menu("m0");
        Answer<frmTotoStats>(d => { Click(d.cbSingles); d.suSingles1.Data = new UpDownData { From = 8, Until = 8 }; }, "bSend");
        AnswerSend(clear: true);
        // The statistics dialog's send button sends the filtered single column straight to the
        // terminal.
        Click("bStats");
        Assert.Equal(new[] { Form("Sec_16", Lines(1, 1)) }, Sent(1));
    }

    [Fact]
    public void ASavedFileGivesBackEveryColumnGameSystemAndGroup()
    {
        // A column of each game is stored: 15 lines, 14 lines for the half game, and 16.
        foreach (var (game, lines) in new[] { (15, Lines(D1, D1, D1).Take(15)), (13, Lines(D2, D2, D2).Take(14)), (16, Lines(TR, TR, TR, TR)) })
        {
            Call("selectGame", game);
            Fill(lines.ToArray());
            Call("bAdd_Click", null, EventArgs.Empty);
        }
        // A filter is set too, so its range and the switch must survive the round trip.
        f.statParams = new statParams { enabled = true, singlesEnabled = true, singles_x = new UpDownData { From = 2, Until = 5 } };
        var stored = Enumerable.Range(1, 3).Select(i => (Col(i).Game, Col(i).Lines, Col(i).ShitaNum.Serialize())).ToList();
        var json = (string)Call("SerializeToto");
        Call("bCleanAll_Click", null, EventArgs.Empty);
        // LoadContent returns true when it reads the json back.
        Assert.True((bool)Call("LoadContent", json));
        Assert.Equal(stored, Enumerable.Range(1, 3).Select(i => (Col(i).Game, Col(i).Lines, Col(i).ShitaNum.Serialize())));
        Assert.Equal((true, 2, 5), (f.statParams.singlesEnabled, f.statParams.singles_x.From, f.statParams.singles_x.Until));
        Assert.True(Get<atImageButton>("swStat").Checked);

        // Groups: t0 keeps the lines and their groups, t1 and t2 the systems of the groups.
        Call("bCleanAll_Click", null, EventArgs.Empty);
        Fill(Lines(D1, D1, TR, TR, D2, D2));
        Call("mBatim_Click", null, EventArgs.Empty);
        Col(0).setBait(3, 2);
        Col(0).setBait(6, 2);
        Call("t0_cChanged", Col(0), EventArgs.Empty);
        // Group 2's system is set to 0 so the reload is seen restoring each group's own system.
        Col(2).ShitaNum = new Shita(0);
        var batim = Col(0).Batim;
        json = (string)Call("SerializeToto");
        Call("bCleanAll_Click", null, EventArgs.Empty);
        Assert.True((bool)Call("LoadContent", json));
        Assert.Equal(batim, Col(0).Batim);
        Assert.Equal(Lines(D1, D1, TR, TR, D2, D2), Col(0).Lines);
        Assert.Equal((1, 0), (Col(1).ShitaNum.number, Col(2).ShitaNum.number));
    }

    [Fact]
    public void StrFilesGiveOneColumnALineInFormsOfTheirLength()
    {
        string fifteen = "1x2411241x24124";
        // Eleven lines each give one 15-sign column, the first fitting token on the line, and the
        // last line has no token that fits.
        var text = string.Join("\n", Enumerable.Repeat($"{fifteen} 4444444444444444", 11)) + "\r\nshort 1x24 1x241124\n";
        var forms = (List<TotoData.FormOfColumns>)Call("processStrFile", text);
        // Eleven columns split into forms of 10 and 1.
        Assert.Equal(new[] { (15, 10), (15, 1) }, forms.Select(x => (x.game, x.columns.Count)));
        // "1x241" reads as 1, X, X, 2, 1: 'x' and '2' both mean X and '4' means 2.
        Assert.Equal(new[] { 1, 0x10, 0x10, 0x100, 1 }, forms[0].columns[0].Take(5));
        Assert.Equal(0, forms[1].columns[0][15]);
        Assert.Equal(16, ((List<TotoData.FormOfColumns>)Call("processStrFile", "1111111111111111")).Single().game);
        // A token of 17 signs is passed over for the next one.
        Assert.Equal(15, ((List<TotoData.FormOfColumns>)Call("processStrFile", "11111111111111111 " + fifteen)).Single().game);

        // A file with nothing to send says so.
        string file = Path.Combine(Path.GetTempPath(), $"toto-{Guid.NewGuid():N}.str");
        // A file with no usable token.
        File.WriteAllText(file, "nothing here\n");
        var seen = new List<string>();
        AnswerFile(file);
        AnswerBox("OK", seen);
        Click("bLoadExternalData");
        Assert.Equal("אופס...|לא נמצאו נתונים בקובץ", seen.Single());
        File.Delete(file);
    }

    [Fact]
    public void StatisticsKeepTheColumnsInsideEveryEnabledRange()
    {
        // Four 16-line columns; the doubles column has two D1 lines, so it splits into four single
        // columns and the forms hold seven in all.
        int[] ones = Enumerable.Repeat(1, 16).ToArray(), alternate = Enumerable.Range(0, 16).Select(i => i % 2 == 0 ? 1 : 0x10).ToArray(),
            halves = Enumerable.Range(0, 16).Select(i => i < 8 ? 1 : 0x100).ToArray(), doubles = new[] { D1, D1 }.Concat(ones.Skip(2)).ToArray();
        var forms = new List<TotoData.FormOfColumns>();
        foreach (var c in new[] { ones, alternate, halves, doubles })
        {
            var form = new TotoData.FormOfColumns(16, true);
            form.Add(c);
            forms.Add(form);
        }
        UpDownData R(int from, int until) => new UpDownData { From = from, Until = until };
        int[][] Kept(statParams p) => frmTotoStats.filterColumns(forms, p).ToArray();

        // A disabled filter keeps all seven even when a range is set, and an enabled one with no
        // range on keeps them too.
        Assert.Equal(7, Kept(new statParams { enabled = false, singlesEnabled = true, singles_1 = R(0, 0) }).Length);
        Assert.Equal(7, Kept(new statParams { enabled = true }).Length);
        // The double lines split into four single columns: XX, 1X, X1 and 11.
        int[] xx = new[] { 0x10, 0x10 }.Concat(ones.Skip(2)).ToArray(), x1 = new[] { 0x10, 1 }.Concat(ones.Skip(2)).ToArray();
        // Columns whose signs change at most once stay: ones, halves, XX, X1 and 11; alternate
        // changes fifteen times and 1X twice.
        Assert.Equal(new[] { ones, halves, xx, x1, ones }, Kept(new statParams { enabled = true, limitsEnabled = true, changes = R(-1, 1) }));
        Assert.Equal(new[] { alternate }, Kept(new statParams { enabled = true, singlesEnabled = true, singles_x = R(8, -1) }));
        // Only the two columns of sixteen 1s pass: ones itself and the 11 split of doubles.
        Assert.Equal(new[] { ones, ones }, Kept(new statParams { enabled = true, singlesEnabled = true, singles_1 = R(16, 16) }));
        Assert.Equal(new[] { halves }, Kept(new statParams { enabled = true, strokesEnabled = true, strokes_1 = R(1, 8), strokes_2 = R(8, 8) }));
        var shapes = new List<statShape> { new statShape { lines = { 1, 0x10 }, udData = R(7, -1) }, new statShape { negative = true, lines = { 0x100 }, udData = R(1, -1) } };
        Assert.Equal(new[] { alternate }, Kept(new statParams { enabled = true, shapesEnabled = true, shapes = shapes }));
        var surprise = new statSurprise { udData = R(1, 1) };
        surprise.lines[15] = 0x100;
        Assert.Equal(new[] { halves }, Kept(new statParams { enabled = true, surprisesEnabled = true, surprises = new List<statSurprise> { surprise } }));
    }

    [Fact]
    public void ScannedFormsLoadUntilOneWithAnEmptyLine()
    {
        // Builds one scanned group, "(0=system|1=sign|...|16=sign)", leaving lines past the count
        // empty.
        string Group(string system, Func<int, string> sign, int lines = 16) =>
            $"(0={system}|" + string.Join("|", Enumerable.Range(1, 16).Select(i => $"{i}={(i <= lines ? sign(i) : "")}")) + ")";
        string complete = Group("2", i => i == 3 ? "1X*" : i == 4 ? "S12" : "x"), fifteen = Group("", i => "1", 15), broken = Group("X", i => i == 9 ? "" : "2");
        Call("processScanData", "{" + broken + fifteen + "{" + complete);
        Assert.Equal(new[] { 0x10, 0x10, 0x1011, 0x1101, 0x10 }, Col(1).Lines.Take(5));
        Assert.Equal(2, Col(1).ShitaNum.number);
        // The fifteen group's 16th line is empty, yet it is loaded as a 15 game rather than
        // stopping the loading.
        Assert.Equal((15, 1), (Col(2).Game, Col(2).ShitaNum.number));
        Assert.False(Col(3).isEnabled);
        var message = Application.OpenForms.OfType<frmMsgBox>().Single();
        Assert.Equal("הסריקה לא הצליחה לקרוא את כל השורות יש לתקן את הטופס", Find(message, "lMsg").Text);
        message.Close();

        // No scanner: the helper's error is shown in the window's words.
        string sheets = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "scanned-forms.txt");
        // The sheets file is moved aside so the helper finds no scanner, and moved back in finally
        // whatever the outcome.
        File.Move(sheets, sheets + ".away");
        try
        {
            var seen = new List<string>();
            AnswerBox("OK", seen);
            Click("bScan");
            // Waits up to 10 s for the error box to be seen.
            UI.Pump(() => seen.Count > 0, 10000);
            Assert.Equal("אופס...|לא נמצאו סורקים", seen.Single());
        }
        finally { File.Move(sheets + ".away", sheets); }
    }

    [Fact]
    public void RatioSystemsCountAndViewTheirTablesColumns()
    {
        int[] Mix(int doubles, int triples) => Lines(Enumerable.Repeat(D1, doubles).Concat(Enumerable.Repeat(TR, triples)).ToArray());
        // Rows of (lines, ratio system, expected columns), built from doubles and triples by Mix.
        foreach (var (lines, item, columns) in new[] { (Mix(6, 1), "m5", 24), (Mix(5, 2), "m5", 36), (Mix(3, 3), "m6", 24), (Mix(6, 2), "m6", 64) })
        {
            Fill(lines);
            Menu(item);
            // The item is paired with each value so a failing row names its system.
            Assert.Equal((item, columns.ToString()), (item, Get<Label>("lComb").Text));
            Click("bView");
            Assert.Equal((item, columns), (item, Window<frmShowTotoResults>().forms.Sum(x => x.columns.Count)));
            Window<frmShowTotoResults>().Close();
        }
    }

    [Fact]
    public void AHalfTimeColumnGoesToTheTerminalAsAThirteenForm()
    {
        Terminal();
        // Game 13 uses 14 lines; the terminal form is padded with two empty lines to 16.
        Call("selectGame", 13);
        Fill(Lines(D1, D1, D1).Take(14).ToArray());
        AnswerSend(clear: true);
        Click("bSend");
        int[] Half(params int[] head) => Lines(head).Take(14).Concat(new[] { 0, 0 }).ToArray();
        Assert.Equal(new[] { Form("Sec_13", Half(1, 1, 1), Half(0x10, 0x10, 0x10)) }, Sent(1));
    }

    [Fact]
    public void AReversedConditionsRangeLeavesTheWindowOpenWithNoCount()
    {
        Fill(Lines(Enumerable.Repeat(0x021, 6).ToArray()));
        // Typed straight into the text boxes, From 6 above Until 2, so the values are stored as
        // given.
        Answer<frmRange>(d => { Find(d, "tFrom").Text = "6"; Find(d, "tUntil").Text = "2"; }, "bSend");
        Menu("tnaiDef");
        Assert.Equal((8, 6, 2), (Col(0).ShitaNum.number, Col(0).ShitaNum.tFrom, Col(0).ShitaNum.tUntil));
        // The count shows "--" and the window stays open.
        Assert.Equal("--", Get<Label>("lComb").Text);
        Assert.True(f.Visible);
    }
}
