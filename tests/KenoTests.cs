using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalnoTia;
using RalnoTia.Controls;
using Xunit;
using BS = RalnoTia.Controls.winnerTable.ButtonState;

/// <summary>
/// The 777/KENO window opened directly, driven with real pointer events under Xvfb. Each change of
/// numbers or form size lists three table families (a licence check each), so most numbers are
/// marked from code (which raises nothing) and one click then runs the pass.
/// </summary>
public class KenoTests
{
    static frmKeno Open()
    {
        var f = new frmKeno { StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
        f.Show();
        UI.Pump(() => false, 300);
        return f;
    }

    static T Get<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];
    static void Press(Control f, string name, bool wait = true) => UI.Mouse(Get<Control>(f, name), null, 1, wait);

    static readonly MethodInfo cell = typeof(winnerTable).GetMethod("CellBounds", BindingFlags.NonPublic | BindingFlags.Instance);
    /// <summary>Clicks the buttons of the given 1-based numbers (right button: fixed numbers).</summary>
    static void Pick(winnerTable t, int button, params int[] numbers)
    {
        foreach (int n in numbers)
        {
            var r = (Rectangle)cell.Invoke(t, new object[] { n - t.StartCount });
            UI.Mouse(t, new Point(r.X + r.Width / 2, r.Y + r.Height / 2), button);
        }
    }
    /// <summary>No window of type T (and, if given, of that type name) is open any more.</summary>
    static bool Gone<T>(string name = null) where T : Form => !Application.OpenForms.OfType<T>().Any(w => name == null || w.GetType().Name == name);
    static void Mark(winnerTable t, IEnumerable<int> numbers) { foreach (int n in numbers) t.SetButtonChecked(n - 1); }
    static IEnumerable<int> Range(int from, int to) => Enumerable.Range(from, to - from + 1);

    static IList Systems(frmKeno f) => (IList)typeof(winnerLineList).GetField("items", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Get<winnerLineList>(f, "KenoChoices")) ?? new object[0];
    static void PointAtSystem(frmKeno f, int row, int button = 1)
    {
        var list = Get<winnerLineList>(f, "KenoChoices");
        UI.Mouse(list, new Point(list.Width / 2, row * 20 + 10), button);
    }
    static string Totals(frmKeno f) => string.Join(" ", f.tGive.Text, f.tTake.Text, f.tForms.Text, f.tRows.Text, f.tPrice.Text);

    /// <summary>Numbers 11-19 picked (the last by a click) on the 7-number form: 6 systems, the first "catch 6, get 6" in 16 rows.</summary>
    static void NineNumbers(frmKeno f)
    {
        Mark(f.tSelections, Range(11, 18));
        Pick(f.tSelections, 1, 19);
    }

    /// <summary>Answers the next window that `which` picks (a modal one too) once it has been up for 0.3 s; gives up after 15 s.</summary>
    static void Answer(Func<Form, bool> which, Action<Form> answer)
    {
        var sw = Stopwatch.StartNew();
        long seen = -1;
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            var w = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && which(x));
            if (w != null && seen < 0) seen = sw.ElapsedMilliseconds;
            if ((w == null || sw.ElapsedMilliseconds - seen < 300) && sw.ElapsedMilliseconds < 15000) return;
            timer.Dispose();
            if (w != null) answer(w);
        };
        timer.Start();
    }

    [Fact]
    public void NumbersAndFixedNumbersListTheSystemsForTheFormSize()
    {
        using (var f = Open())
        {
            Mark(f.tSelections, Range(11, 17));
            Pick(f.tSelections, 1, 18, 19);
            Assert.Equal("נבחרו 9 מספרים", f.lInfo.Text);
            Assert.Equal(6, Systems(f).Count);                    // k0709: 3 tables, l0709: 3

            Pick(f.tGames, 1, 8);                                 // 8 numbers a row: l0809, 3 tables
            Assert.Equal(3, Systems(f).Count);
            Pick(f.tSelections, 3, 20);                           // a fixed number: 7 more from the 9 picked
            Assert.Equal("נבחרו 10 מספרים", f.lInfo.Text);
            Assert.Equal(6, Systems(f).Count);
            PointAtSystem(f, 0);
            var rows = f.GenerateResults();
            Assert.Equal(16, rows.Count);
            Assert.All(rows, r => { Assert.Equal(8, r.Length); Assert.Equal(20, r[0]); });
            Assert.Equal(new[] { 20, 11, 12, 13, 14, 15, 16, 19 }, rows[0]);
        }
    }

    [Fact]
    public void SystemsListHighlightsTheHoveredRowAndSelectingOneShowsItsTotals()
    {
        using (var f = Open())
        {
            NineNumbers(f);
            PointAtSystem(f, 1, 0);
            var items = Systems(f).Cast<KenoChoice>().ToList();
            Assert.Equal(new[] { false, true, false }, items.Take(3).Select(k => k.Hovered));
            PointAtSystem(f, 1);
            Assert.Equal("6 5 2 4 ₪28", Totals(f));               // catch 6, get 5: 4 rows, 3 a 777 form, ₪7 each
            PointAtSystem(f, 0);
            Assert.Equal("6 6 6 16 ₪112", Totals(f));
            Assert.True(items[0].Selected);
        }
    }

    [Fact]
    public void FormTypeStakeAndDrawsSetTheTotal()
    {
        using (var f = Open())
        {
            NineNumbers(f);
            PointAtSystem(f, 0);                                   // 16 rows
            Pick(f.tPrices, 1, 1);                                 // 777 keeps its ₪7 stake
            Assert.True(f.tPrices.Checked(3));
            Assert.Equal("6 6 6 16 ₪112", Totals(f));

            Pick(f.tForm, 1, 2);                                   // KENO: one row a form, from ₪2
            Assert.Equal("6 6 16 16 ₪32", Totals(f));
            Pick(f.tPrices, 1, 3);
            Assert.Equal("₪80", f.tPrice.Text);

            var cb = Get<ComboBox>(f, "cbRepeat");
            Assert.Equal(17, cb.Items.Count);                      // KENO runs for up to 90 draws
            UI.Mouse(cb, new Point(cb.Width - 8, cb.Height / 2), 1);
            UI.Mouse(cb, new Point(cb.Width / 2, cb.Height + cb.ItemHeight * 2 + cb.ItemHeight / 2), 1);
            Assert.Equal("3", cb.Text);
            Assert.Equal("₪240", f.tPrice.Text);                  // 3 draws x ₪5 x 16 rows

            Pick(f.tForm, 1, 1);                                   // back to 777: ₪7, 1 to 4 draws
            Assert.Equal(4, cb.Items.Count);
            Assert.Equal("₪336", f.tPrice.Text);
        }
    }

    [Fact]
    public void ClickingTheLitStakeFormTypeOrFormSizeLeavesItLit()
    {
        using (var f = Open())
        {
            NineNumbers(f);
            PointAtSystem(f, 0);                                   // 16 rows
            Pick(f.tForm, 1, 2);                                   // KENO
            Pick(f.tPrices, 1, 3);                                 // ₪5
            Pick(f.tPrices, 1, 3);
            Pick(f.tForm, 1, 2);
            Pick(f.tGames, 1, 7);
            Assert.Equal("0010 01 100", string.Join(" ", f.tPrices.Str, f.tForm.Str, f.tGames.Str));
            Assert.Equal("6 6 16 16 ₪80", Totals(f));
        }
    }

    [Fact]
    public void AutoFillDrawsTheCountAskedFor()
    {
        using (var f = Open())
        {
            Answer(w => w is frmNum, w => { ((frmNum)w).Num = 10; Press(w, "bSend", false); });
            Press(f, "bAuto");
            Assert.True(UI.Pump(() => Gone<frmNum>(), 15000));
            Assert.Equal(10, f.tSelections.CountButtons(BS.Checked));
            Assert.Equal("נבחרו 10 מספרים", f.lInfo.Text);
            Assert.Equal(6, Systems(f).Count);                    // k0710: 3, l0710: 3

            // Asked for fewer than the fixed numbers: the plain ones go, then fixed ones.
            foreach (int n in f.tSelections.ListOfCheckedButtons(BS.Checked).Take(3)) f.tSelections.SetButtonState(n - f.tSelections.StartCount, BS.SpChecked);
            Answer(w => w is frmNum, w => { ((frmNum)w).Num = 2; Press(w, "bSend", false); });
            UI.Pump(() => false, 600);                           // not a double click
            Press(f, "bAuto");
            Assert.True(UI.Pump(() => Gone<frmNum>(), 15000));
            Assert.Equal((0, 2), (f.tSelections.CountButtons(BS.Checked), f.tSelections.CountButtons(BS.SpChecked)));
        }
    }

    [Fact]
    public void CleanClearsNumbersSystemsAndTotals()
    {
        using (var f = Open())
        {
            NineNumbers(f);
            PointAtSystem(f, 0);
            Press(f, "bClean");
            Assert.Equal(0, f.tSelections.CountButtons(BS.Checked | BS.SpChecked));
            Assert.Empty(Systems(f));
            Assert.Equal("    ", Totals(f));
        }
    }

    [Fact]
    public void PreviewShowsTheRowsOfTheChosenSystem()
    {
        using (var f = Open())
        {
            NineNumbers(f);
            PointAtSystem(f, 1);                                   // 4 rows
            List<int> numbers = null; int cols = 0;
            Answer(w => w is frmPreview, w => { var p = (frmPreview)w; numbers = p.list.Numbers.ToList(); cols = p.list.Cols; Press(p, "bClose", false); });
            Press(f, "atImageButton4");
            Assert.True(UI.Pump(() => numbers != null && Gone<frmPreview>(), 15000));
            Assert.Equal(7, cols);
            Assert.Equal(new[] { 11, 12, 13, 14, 15, 17, 18, 11, 12, 13, 14, 16, 18, 19, 11, 12, 14, 15, 17, 18, 19, 12, 13, 15, 16, 17, 18, 19 }, numbers);
        }
    }

    [Fact]
    public void CheckCountsTheHitsOfEachTierAndListsThePrizes()
    {
        using (var f = Open())
        {
            NineNumbers(f);
            PointAtSystem(f, 0);                                   // 16 rows
            string tiers = null, prizes = null;
            Answer(w => w is frmKenoChecker, w =>
            {
                var c = (frmKenoChecker)w;
                Pick(c.tSelections, 1, 11, 12, 13, 14, 15, 16, 19);   // the first row
                tiers = string.Join(" ", c.t1.Text, c.t2.Text, c.t3.Text, c.t4.Text, c.t5.Text, c.t6.Text);
                Answer(x => x is frmShowLongString, x => { prizes = x.Controls.OfType<TextBox>().First().Text; x.Close(); Press(c, "bClose", false); });
                Press(c, "atImageButton1", false);
            });
            Press(f, "bCheck");
            Assert.True(UI.Pump(() => prizes != null && Gone<frmKenoChecker>(), 20000));
            Assert.Equal("1 6 9 0 0 0", tiers);
            Assert.Contains("פרס ראשון (7):", prizes);
            Assert.Contains("קומבינציה 1, טופס=1, שורה=1,  מספרים :  19, 16, 15, 14, 13, 12, 11", prizes);
            Assert.Equal(16, prizes.Split('\n').Count(l => l.Contains("קומבינציה")));
        }
    }

    static long Counter() => PelsaNo.Plug.getAppCounter(1);

    [Fact]
    public void PrintPrintsEachFormOnAPageAndCountsTheSaleOnlyWhenPrinted()
    {
        string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
        Directory.CreateDirectory(dir);
        var before = Directory.GetFiles(dir);
        long counter = Counter();
        string lines = null;
        using (var f = Open())
        {
            NineNumbers(f);
            PointAtSystem(f, 1);                                   // 4 rows: two 777 forms, ₪28
            Answer(w => w is frmKenoPrinter, w => w.Close());
            Press(f, "bPrint");
            Assert.True(UI.Pump(() => Gone<frmKenoPrinter>(), 15000));
            Assert.Equal(counter, Counter());                      // not printed, not sold

            int forms = 0;
            Answer(w => w is frmKenoPrinter, w => { var p = (frmKenoPrinter)w; forms = p.FormsCount; lines = p.tForms.Text; UI.Mouse(p.bPrint, null, 1, false); });
            Press(f, "lPrint");
            Assert.True(UI.Pump(() => forms > 0 && Gone<frmKenoPrinter>(), 15000));
            Assert.Equal(2, forms);
        }
        Assert.Equal(counter + 2800, Counter());

        // The printer's lines hold the forms' rows; the PDF's text layer loses some digits, so of it only its pages are counted.
        Assert.Contains("11, 12, 13, 14, 15, 17, 18", lines);
        Assert.Contains("12, 13, 15, 16, 17, 18, 19", lines);
        Assert.True(UI.Pump(() => Directory.GetFiles(dir).Except(before).Any(p => UI.PdfText(p).Split('\f').Length == 3), 30000));
    }

    [Fact]
    public void AskingForRowsWithNoSystemChosenIsAnsweredByItsMessage()
    {
        using (var f = Open())
        {
            NineNumbers(f);
            string said = null;
            Answer(w => w.GetType().Name == "MessageBoxForm", w => { said = (string)w.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(w); w.Close(); });
            Press(f, "bCheck");
            Assert.True(UI.Pump(() => said != null && Gone<Form>("MessageBoxForm"), 15000));
            Assert.Equal("לא נבחרה שיטה", said);
        }
    }

    [Fact]
    public void MinimizeAndClose()
    {
        var f = Open();
        UI.MinimizesAndCloses(f, Get<Control>(f, "atImageButton2"), Get<Control>(f, "bClose"));
    }

    [Fact]
    public void SystemsAreReadFromTheThreeTableFamiliesAndSorted()
    {
        string[] l = { "Data/Millionaire/l07096-4.txt", "l18096-4.txt", "l07090-2.txt" };
        string[] w = { "Data/Winner/w070504-7.txt", "w070504.txt" };
        string[] k = { "Data/Keno/k0709065-4.txt", "k0709066-16.txt", "k0709076-0.txt", "x0709076-4.txt" };
        var list = KenoChoice.GetList(l, w, k, 1);
        Assert.Equal(new[] { "w070504-7", "k0709066-16", "k0709065-4", "l07096-4" }, list.Select(c => Path.GetFileNameWithoutExtension(c.FilePath)));
        Assert.Equal(new[] { "5 4 7 7", "6 6 16 7", "6 5 4 7", "7 6 4 7" }, list.Select(c => $"{c.Give} {c.Take} {c.Count} {c.NumOfGames}"));
        Assert.All(list, c => Assert.Equal(1, c.NumPerms));
        Assert.Equal(2, KenoChoice.GetList(null, null, k, 0).Count);
    }

    [Fact]
    public void EverySystemListedKeepsItsCatchAndGetAndNoTableIsListedTwice()
    {
        // The window's three name patterns for rows of `row` numbers picked from n; the tables are
        // read here, not through the program, whose every read counts towards the licence check.
        string data = Path.Combine(UI.Repo, "Data");
        for (int row = 4; row <= 9; row++)
            for (int n = row + 1; n <= 12; n++)
            {
                var seen = new HashSet<string>();
                foreach (var c in KenoChoice.GetList(Directory.GetFiles(Path.Combine(data, "Millionaire"), $"l{row:00}{n:00}*.txt"),
                    Directory.GetFiles(Path.Combine(data, "Winner"), $"w{n:00}??{row:00}-*.txt"), Directory.GetFiles(Path.Combine(data, "Keno"), $"k{row:00}{n:00}*.txt"), 9 - row))
                {
                    var rows = File.ReadAllLines(c.FilePath).Where(l => l.Trim().Length > 0).Select(l => l.Split(' ').Select(int.Parse).ToArray()).ToList();
                    // One table can keep several guarantees (a single row of l04051, l04052 and l04053), each its line.
                    Assert.True(seen.Add($"{c.Give} {c.Take}: " + string.Join("|", rows.Select(r => string.Join(" ", r.OrderBy(x => x))).OrderBy(x => x))), c.FilePath + " is listed twice");
                    // Whichever Give of the n numbers are drawn, a row holds Take of them.
                    Assert.True(Keeps(rows, n, c.Give, c.Take), c.FilePath);
                }
            }
    }

    /// <summary>Whether, whichever give of the numbers 1..n are drawn, a row holds take of them (every draw tried).</summary>
    internal static bool Keeps(IEnumerable<int[]> rows, int n, int give, int take)
    {
        var masks = rows.Select(r => r.Aggregate(0, (m, x) => m | 1 << x - 1)).ToList();
        for (int draw = 0; draw < 1 << n; draw++)
            if (Bits(draw) == give && masks.Max(m => Bits(m & draw)) < take) return false;
        return true;
    }

    static int Bits(int m) { int k = 0; for (; m != 0; m &= m - 1) k++; return k; }

    [Fact]
    public void CheckerSplitsLongRowsIntoSevensAndCountsTiers()
    {
        var rows = new List<int[]>
        {
            Range(1, 7).ToArray(), Range(1, 8).ToArray(), Range(1, 9).ToArray(),   // 1, 8 and 36 lines of seven
            Range(20, 26).ToArray(),                                               // no hit: a prize too
            new[] { 1, 2, 30, 31, 32, 33, 34 },                                    // two hits: none
            Range(1, 10).ToArray(),                                                // longer rows give no line
        };
        using (var c = new frmKenoChecker(rows, 1))
        {
            c.Show();
            UI.Pump(() => false, 300);
            Mark(c.tSelections, Range(1, 6));
            Pick(c.tSelections, 1, 7);
            Assert.Equal("3 21 21 0 0 1", string.Join(" ", c.t1.Text, c.t2.Text, c.t3.Text, c.t4.Text, c.t5.Text, c.t6.Text));
            Mark(c.tSelections, Range(20, 30));
            Pick(c.tSelections, 1, 31);                                            // 19 numbers: too many
            Assert.Equal("- - - - - -", string.Join(" ", c.t1.Text, c.t2.Text, c.t3.Text, c.t4.Text, c.t5.Text, c.t6.Text));
        }
    }
}
