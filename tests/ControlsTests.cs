/*
 * Puts each owner-drawn control alone on a borderless form at the screen corner, clicks it at
 * computed pixels and checks the states, events and callbacks that follow. The number grid's
 * checked and fixed states are also read back through Str into a second grid. The line list and
 * the grid record every event and drawn cell in local lists, which are asserted after the host
 * form is closed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RalnoTia.Controls;
using Tools;
using Xunit;
using BS = RalnoTia.Controls.winnerTable.ButtonState;

/// <summary>The shared owner-drawn controls, driven with real pointer events (xdotool) under Xvfb.</summary>
public class ControlsTests
{
    static bool Pump(Func<bool> until, int ms = 3000) => UI.Pump(until, ms);
    static void Mouse(Control c, Point p, int button = 0) => UI.Mouse(c, p, button);

    static Form Host(Control c, int w, int h)
    {
        var f = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, Location = new Point(0, 0), ClientSize = new Size(w, h) };
        c.Bounds = new Rectangle(0, 0, w, h);
        f.Controls.Add(c);
        f.Show();
        Pump(() => false, 300);
        return f;
    }

    static winnerTable Table(int count, int columns, int rows, int skip, bool toggle)
    {
        // StartCount 1 makes the numbers read back 1-based, while SetButtonChecked and
        // SetButtonState take 0-based indices.
        return new winnerTable { Count = count, Columns = columns, Rows = rows, Skip = skip, StartCount = 1, ToggleMode = toggle, AllowSpCheck = !toggle, Padding = Padding.Empty };
    }

    [Fact]
    public void NumberGridClicksCheckAndFixNumbersAndStrRestoresThem()
    {
        // Lotto's grid: 37 numbers in 4 x 10 cells of 40 x 20 after 3 empty cells.
        var t = Table(37, 10, 4, 3, false);
        int raised = 0;
        t.SelectionChanged += (s, e) => raised++;
        using (Host(t, 400, 80))
        {
            // The 400 x 80 host gives cells of 40 x 20; a cell is row * 10 + column and its number
            // is cell - 3 + 1, so cell 3 is number 1.
            Mouse(t, new Point(3 * 40 + 20, 10), 1);       // first button, number 1
            Mouse(t, new Point(9 * 40 + 20, 30), 3);       // cell 19: number 17, fixed
            Mouse(t, new Point(5 * 40 + 20, 70), 1);       // cell 35: number 33
            Mouse(t, new Point(5 * 40 + 20, 70), 1);       // and off again
            // Each of the four clicks, the unchecking one included, raises SelectionChanged once.
            Assert.True(Pump(() => raised == 4));
        }
        Assert.Equal(new[] { 1 }, t.ListOfCheckedButtons(BS.Checked));
        Assert.Equal(new[] { 17 }, t.ListOfCheckedButtons(BS.SpChecked));
        Assert.Equal(2, t.CountButtons(BS.Checked | BS.SpChecked));

        // A plain check from code turns the fixed number plain and raises nothing.
        t.SetButtonChecked(16);
        Assert.True(t.Checked(16) && !t.Button(16).SpChecked && t.Button(16).num == 17);
        // Index 30 is number 31; neither call from code moves the count.
        t.SetButtonState(30, BS.SpChecked);
        Assert.Equal(4, raised);

        var copy = Table(37, 10, 4, 3, false);
        // Str carries both checked and fixed marks, so the copy gets 1 and 17 checked and 31
        // fixed.
        copy.Str = t.Str;
        Assert.Equal(t.Str, copy.Str);
        Assert.Equal(new[] { 1, 17 }, copy.ListOfCheckedButtons(BS.Checked));
        Assert.Equal(new[] { 31 }, copy.ListOfCheckedButtons(BS.SpChecked));
        copy.Str = "";
        Assert.Equal(0, copy.CountButtons(BS.Checked | BS.SpChecked));
    }

    [Fact]
    public void OptionRowIsOneChoiceAndItsOwnHandlerDoesNotRecurse()
    {
        // frmKeno's tPrices: while locked, its handler puts the check back on the fourth price.
        var t = Table(4, 4, 1, 0, true);
        bool locked = false;
        int calls = 0;
        t.SelectionChanged += (s, e) =>
        {
            calls++;
            if (locked) { t.Clean(BS.Checked | BS.SpChecked | BS.Hovered); t.SetButtonChecked(3); }
        };
        t.SetButtonChecked(0);
        using (Host(t, 200, 30))
        {
            // Four buttons across 200 pixels are 50 wide, so x = 125 is the third, number 3; in
            // toggle mode it replaces number 1.
            Mouse(t, new Point(125, 15), 1);
            Assert.True(Pump(() => calls == 1));
            Assert.Equal(new[] { 3 }, t.ListOfCheckedButtons(BS.Checked));

            locked = true;
            Mouse(t, new Point(25, 15), 1);
            // Only two calls: the handler's own Clean and SetButtonChecked do not raise
            // SelectionChanged again.
            Assert.True(Pump(() => calls == 2));
            Assert.Equal(new[] { 4 }, t.ListOfCheckedButtons(BS.Checked));
        }
        // Clean from outside a handler raises once (Lotto's clean refreshes its totals through it).
        t.Clean(BS.Checked | BS.SpChecked | BS.Hovered);
        Assert.Equal(3, calls);
    }

    [Fact]
    public void LineListReportsHoverLeaveAndSelectWithTheItemUnderThePointer()
    {
        var list = new winnerLineList();
        var items = Enumerable.Range(0, 30).Select(i => "item" + i).ToList();
        var log = new List<string>();
        var drawn = new HashSet<object>();
        using (Host(list, 200, 100))
        {
            list.Initialize(null, 1, (g, r, o, c, s) => { }, (o, x, y, a) => log.Add(a + " " + o), o => true, c => 150, 20);
            Assert.False(list.HasScrollBar(true));
            list.Initialize(items, 2, (g, r, o, c, s) => drawn.Add(o), (o, x, y, a) => log.Add(a + " " + o + " " + y),
                o => (string)o != "item4", c => 90, 20);
            Assert.True(list.HasScrollBar(true));
            // Rows are 20 high and the pointer's row picks the item, so y = 50 is item2, y = 30
            // item1, y = 70 item3 and y = 90 item4; 30 items of 20 pixels overflow the 100-pixel
            // height, hence the scroll bar.
            Mouse(list, new Point(50, 50));
            Mouse(list, new Point(50, 30), 1);
            Mouse(list, new Point(50, 70), 1);
            Mouse(list, new Point(50, 90));                 // item4 fails validation: no hover
            Assert.True(Pump(() => drawn.Contains("item4")));
        }
        // Each move to another row logs Leave before the next Hover, and selecting item3 unselects
        // item1 first; the move onto item4 logs only the Leave of item3.
        Assert.Equal(new[] { "Hover item2 2", "Leave item2 2", "Hover item1 1", "Select item1 1", "Leave item1 1",
                             "Hover item3 3", "Unselect item1 1", "Select item3 3", "Leave item3 3" }, log);
        // item4 is still inside the 100-pixel height and drawn; item5, below it, is not.
        Assert.DoesNotContain("item5", drawn);
    }

    [Fact]
    public void GridReportsDataPositionsAndDrawsHeadersAtZero()
    {
        var grid = new atGrid();
        var log = new List<string>();
        var cells = new HashSet<string>();
        using (Host(grid, 300, 200))
        {
            grid.Initialize(170, 85, (c, r) => c + ":" + r, (g, rc, o, c, r, s) => cells.Add(c + "," + r + "=" + o),
                (o, c, r, a) => log.Add(a + " " + o), c => 50, 25);
            // Cells are 50 x 25, so (110, 60) is column 2, row 2; row and column 0 hold headers,
            // so the data position reported is 1:1.
            Mouse(grid, new Point(110, 60), 1);             // grid column 2, grid row 2
            Assert.True(Pump(() => log.Count == 2));
        }
        Assert.Equal(new[] { "Hover 1:1", "Select 1:1" }, log);
        Assert.Contains("0,0=", cells);
        Assert.Contains("1,0=", cells);
        Assert.Contains("2,2=1:1", cells);
    }
}
