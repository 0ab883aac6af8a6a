/*
 * Opens the chance window at the screen corner and clicks its card rows with real pointer events,
 * then reads each row's marks back as 1-based card numbers.
 */
using System.Linq;
using System.Windows.Forms;
using RalnoTia;
using RalnoTia.Controls;
using Xunit;
using BS = RalnoTia.Controls.winnerTable.ButtonState;

public class ChanceTests
{
    static frmChance Open()
    {
        var f = new frmChance { StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(0, 0) };
        f.Show();
        // The condition never holds, so this just gives the new window 300 ms to show and lay out
        // before it is clicked.
        UI.Pump(() => false, 300);
        return f;
    }

    /// <summary>
    /// Aims at the middle of the card-th of eight equal cells: with a 400-pixel row, card 3 lands
    /// at 150 + 25 = 175.
    /// </summary>
    static void ClickCard(winnerTable row, int card) => UI.Mouse(row, new System.Drawing.Point(row.Width * card / 8 + row.Width / 16, row.Height / 2), 1);

    [Fact]
    public void CardsAreMarkedInSeveralRows()
    {
        using (var f = Open())
        {
            ClickCard(f.tSuits[0], 0);
            ClickCard(f.tSuits[0], 7);
            ClickCard(f.tSuits[2], 3);
            // Card indices 0 and 7 read back as numbers 1 and 8.
            Assert.Equal(new[] { 1, 8 }, f.tSuits[0].ListOfCheckedButtons(BS.Checked));
            Assert.Equal(new[] { 4 }, f.tSuits[2].ListOfCheckedButtons(BS.Checked));
            Assert.Empty(f.tSuits[1].ListOfCheckedButtons(BS.Checked));
        }
    }

    [Fact]
    public void GivingUpARowEmptiesItAndStopsMarksThereUntilClean()
    {
        using (var f = Open())
        {
            ClickCard(f.tSuits[1], 2);
            ClickCard(f.tSuits[3], 2);
            // The dialog asks which row to give up; the heart button answers.
            UI.WhenOpen<frmChanceChooseLine>(d => UI.Mouse(d.Controls["bHeart"], null, 1, wait: false));
            // The answer is set up before this click, since the click is what opens the dialog.
            UI.Click(f.bGiveUp);
            Assert.Equal(1, f.tSuits[3].CountButtons(BS.Checked));
            Assert.Equal(0, f.tSuits[1].CountButtons(BS.Checked));
            ClickCard(f.tSuits[1], 5);
            Assert.Equal(0, f.tSuits[1].CountButtons(BS.Checked));

            UI.Click(f.bClean);
            Assert.All(f.tSuits, t => Assert.Equal(0, t.CountButtons(BS.Checked)));
            ClickCard(f.tSuits[1], 5);
            Assert.Equal(new[] { 6 }, f.tSuits[1].ListOfCheckedButtons(BS.Checked));
        }
    }

    [Fact]
    public void MinimizeAndCloseButtons()
    {
        var f = Open();
        UI.MinimizesAndCloses(f, f.bMinimize, f.bClose);
    }
}
