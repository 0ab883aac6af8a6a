/*
 * Builds the Chance window in code: one winnerTable of eight card buttons for each suit, with the
 * suit's sign to its right, and two buttons acting on all four tables together. Giving up a row
 * asks frmChanceChooseLine for its index, then empties and disables that table. Cleaning empties
 * all four and enables them again, so a row given up comes back only through cleaning.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RalnoTia.Controls;

namespace RalnoTia
{
    /// <summary>
    /// The Chance window: four suit rows (spade, heart, diamond, clubs, numbered as
    /// frmChanceChooseLine numbers them) of the cards 7 to A, in which the user marks cards, and
    /// the step that gives up one row.
    /// </summary>
    public class frmChance : atForm
    {
        /// <summary>
        /// Index s of suits is row s of tSuits, so this order must match the numbering of
        /// frmChanceChooseLine.
        /// </summary>
        static readonly string[] suits = { "♠", "♥", "♦", "♣" };
        static readonly string[] cards = { "7", "8", "9", "10", "J", "Q", "K", "A" };

        internal readonly winnerTable[] tSuits = new winnerTable[4];
        internal readonly GlassButton bGiveUp, bClean;
        internal readonly atImageButton bClose, bMinimize;

        public frmChance()
        {
            Text = "צ'אנס";
            RightToLeft = RightToLeft.Yes;
            BackColor = Color.FromArgb(20, 60, 110);
            BackgroundImage = Properties.Resources.tapisBleu;
            BorderColor = Color.Black;
            BorderSize = 6;
            ShowInTaskbar = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(560, 330);
            Font = new Font("Segoe UI", 11F);

            Controls.Add(new Label { Text = "צ'אנס", ForeColor = Color.White, BackColor = Color.Transparent, Font = new Font("Segoe UI", 16F, FontStyle.Bold), Location = new Point(20, 12), Size = new Size(200, 32) });
            // Rows stack 50 pixels apart from y 60: 60, 110, 160 and 210 for s 0 to 3, so the last
            // row, 40 high, ends at 250, above the buttons at 270.
            for (int s = 0; s < 4; s++)
            {
                // RightToLeft No on the table keeps the form's right-to-left setting from being
                // passed down to it.
                var t = new winnerTable
                {
                    Rows = 1, Columns = cards.Length, Count = cards.Length, StartCount = 1, ShowText = true,
                    Location = new Point(20, 60 + s * 50), Size = new Size(440, 40), Name = "tSuit" + s,
                    RightToLeft = RightToLeft.No,
                };
                for (int c = 0; c < cards.Length; c++)
                    t.SetButtonText(c, cards[c]);
                // Hearts and diamonds, indices 1 and 2, get red signs; spades and clubs get black.
                Controls.Add(new Label
                {
                    Text = suits[s], Location = new Point(470, 60 + s * 50), Size = new Size(60, 40), BackColor = Color.Transparent,
                    ForeColor = s == 1 || s == 2 ? Color.Red : Color.Black, Font = new Font("Segoe UI", 20F), TextAlign = ContentAlignment.MiddleCenter,
                });
                // The assignment stores the table in tSuits and hands the same table to
                // Controls.Add.
                Controls.Add(tSuits[s] = t);
            }
            bGiveUp = new GlassButton { Text = "ויתור על שורה", Location = new Point(300, 270), Size = new Size(160, 44), ColorGlow = Color.Gold, ColorShine = Color.Orange };
            bClean = new GlassButton { Text = "נקה", Location = new Point(100, 270), Size = new Size(160, 44), ColorGlow = Color.Gold, ColorShine = Color.Orange };
            bClose = new atImageButton { ImageNormal = Properties.Resources.DarkBack, ToolTipText = "יציאה", Location = new Point(520, 10), Size = new Size(31, 31), ButtonDrawHoverBackGround = true };
            bMinimize = new atImageButton { ImageNormal = Properties.Resources.DarkBack, ToolTipText = "מזער", Location = new Point(485, 20), Size = new Size(20, 8), ButtonDrawHoverBackGround = true };
            bGiveUp.Click += bGiveUp_Click;
            bClean.Click += bClean_Click;
            bClose.Click += (s, e) => Close();
            bMinimize.Click += (s, e) => WindowState = FormWindowState.Minimized;
            Controls.AddRange(new Control[] { bGiveUp, bClean, bClose, bMinimize });
        }

        /// <summary>Asks which row to give up; that row empties and can't be marked.</summary>
        private void bGiveUp_Click(object sender, EventArgs e)
        {
            using (var f = new frmChanceChooseLine())
            {
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog(this);
                var t = tSuits[f.LineChoosen];
                // f.LineChoosen is read after the dialog closes, however it closed, and must be 0
                // to 3 to index tSuits. Clean is given the checked, special-checked and hovered
                // states together.
                t.Clean(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked | winnerTable.ButtonState.Hovered);
                // Disabling keeps the row from being marked until the clean button enables it
                // again.
                t.Enabled = false;
            }
        }

        /// <summary>Empties every row and brings back a row given up.</summary>
        private void bClean_Click(object sender, EventArgs e)
        {
            foreach (var t in tSuits)
            {
                t.Clean(winnerTable.ButtonState.Checked | winnerTable.ButtonState.SpChecked | winnerTable.ButtonState.Hovered);
                t.Enabled = true;
            }
        }
    }
}
