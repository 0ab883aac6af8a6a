/*
 * The Winner Line window builds its layout in the constructor, loads the programmes in Load and
 * lets the user pick outcomes per game in the games list. The three winnerLineList controls call
 * back into this class to draw, to handle actions and to get column widths. Every change to a
 * choice runs UpdateChoices, which rebuilds chosen, the selection list and the candidate systems
 * and clears the chosen system. Clicking a system row stores it in system. Sending then maps that
 * system's numbered lines onto the chosen games in Forms, asks for a range of forms, and passes
 * forms, prices and game counts to the send window, cleaning up when the send succeeds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using RalnoTia.Controls;

namespace RalnoTia
{
    /// <summary>
    /// The Winner Line window: the games of the main programme or of an open programme, outcomes
    /// 1, X and 2 chosen per game, the chosen games, the reduction systems for them with their
    /// prices, the price list, and sending the system's forms to the terminal.
    /// </summary>
    public class frmWinner : atForm
    {
        /// <summary>
        /// Outcome flags; a double or triple is the sum of its outcomes, as the send window tests
        /// each flag on its own.
        /// </summary>
        [Flags]
        public enum betTypes
        {
            BT_None = 0,
            BT_1 = 1,
            BT_X = 2,
            BT_2 = 4,
            /// <summary>
            /// Combined values are unions of bits, so Outcomes counts the set bits: BT_1X2 is 7 and
            /// has 3 outcomes.
            /// </summary>
            BT_1X = BT_1 | BT_X,
            BT_12 = BT_1 | BT_2,
            BT_2X = BT_2 | BT_X,
            BT_1X2 = BT_1 | BT_X | BT_2,
        }

        /// <summary>One game of a form: its 1-based number, outcomes and programme template.</summary>
        public class gameSelection
        {
            public int number;
            public betTypes betType;
            /// <summary>
            /// Filled from the game's ProgDay in Forms.
            /// </summary>
            public int template;
        }

        internal readonly winner data = new winner();
        /// <summary>Chosen games, as UpdateIsHiddenFlag returns them (other programmes' ones included).</summary>
        internal List<winner.winnerGame> chosen = new List<winner.winnerGame>();
        /// <summary>
        /// Rebuilt on every UpdateChoices.
        /// </summary>
        internal List<winner.Bets> systems = new List<winner.Bets>();
        /// <summary>
        /// Null until a system row is selected. It is reset on every UpdateChoices, so Forms never
        /// uses a system built for an earlier set of chosen games.
        /// </summary>
        internal winner.Bets system;
        /// <summary>Picker entry to template id (0 is the main programme).</summary>
        readonly List<int> programmes = new List<int>();
        /// <summary>
        /// Starts at 0, the main programme that Load selects, so the picker's first entry needs no
        /// reload.
        /// </summary>
        int shownProgramme;

        internal readonly winnerLineList games = new winnerLineList(), selections = new winnerLineList(), bets = new winnerLineList();
        internal readonly ComboBox cbProgram = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Font = new Font("Segoe UI", 10F), Bounds = new Rectangle(660, 46, 250, 26) };
        /// <summary>
        /// Draws the column titles with the same GameWidth values as the games list, so titles and
        /// cells stay aligned.
        /// </summary>
        readonly Panel pHeader = new Panel { BackColor = Color.Transparent, Bounds = new Rectangle(360, 78, 650, 22) };
        internal readonly Label lTotal = Caption("", 11F, new Rectangle(12, 560, 336, 70));
        internal readonly labelButton bClose, bMinimize, bClean, bPriceList, bSend;

        /// <summary>Game list columns, left to right: house, standing, 2, X, 1, start, guest, home, number.</summary>
        static readonly string[] headers = { "בית", "עומד", "2", "X", "1", "מועד", "אורחת", "מארחת", "מס'" };
        /// <summary>
        /// Maps games-list columns to the index used by gm.Selected and Rate. Column 2 (title "2")
        /// gives 1, which reads rate2; column 3 (X) gives 3, which reads ratex; column 4 (1) gives
        /// 2, which reads rate1. Columns 0 and 1 are not outcomes.
        /// </summary>
        static readonly int[] outcomeOf = { -1, -1, 1, 3, 2 };

        public frmWinner()
        {
            Text = "ווינר ליין";
            BackColor = Color.FromArgb(19, 35, 68);
            BorderColor = Color.Gold;
            BorderSize = 2;
            ClientSize = new Size(1024, 640);
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = true;
            Font = new Font("Segoe UI", 9F, FontStyle.Bold);

            games.Bounds = new Rectangle(360, 100, 650, 530);
            selections.Bounds = new Rectangle(12, 100, 336, 220);
            bets.Bounds = new Rectangle(12, 350, 336, 200);
            foreach (var l in new[] { games, selections, bets })
            {
                l.BorderColor = Color.FromArgb(100, 100, 100);
                l.BackColor = Color.FromArgb(30, 50, 90);
                l.Font = Font;
            }
            pHeader.Paint += pHeader_Paint;
            cbProgram.SelectedIndexChanged += cbProgram_SelectedIndexChanged;

            bClose = Button("יציאה", 950, (s, e) => Close());
            bMinimize = Button("מזעור", 880, (s, e) => WindowState = FormWindowState.Minimized);
            bClean = Button("נקה", 160, (s, e) => Clean());
            bPriceList = Button("מחירון", 90, bPriceList_Click);
            bSend = Button("שלח", 20, bSend_Click);
            Controls.AddRange(new Control[] {
                games, selections, bets, cbProgram, pHeader, lTotal,
                Caption("ווינר ליין", 16F, new Rectangle(700, 6, 170, 34)),
                Caption("תוכניה", 10F, new Rectangle(915, 48, 95, 24)),
                Caption("המשחקים שנבחרו", 10F, new Rectangle(12, 76, 336, 22)),
                Caption("שיטות (קבל - תפוס = טורים)   מחיר", 10F, new Rectangle(12, 326, 336, 22)),
            });
            Load += frmWinner_Load;
        }

        static Label Caption(string text, float size, Rectangle r)
        {
            return new Label { Text = text, Bounds = r, ForeColor = Color.White, BackColor = Color.Transparent, TextAlign = ContentAlignment.MiddleRight, RightToLeft = RightToLeft.Yes, Font = new Font("Segoe UI", size, FontStyle.Bold) };
        }

        labelButton Button(string text, int x, EventHandler click)
        {
            var b = new labelButton { Text = text, Bounds = new Rectangle(x, 8, 64, 30), ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter, colorHover = Color.SteelBlue, colorClick = Color.Gold };
            b.Click += click;
            Controls.Add(b);
            return b;
        }

        /// <summary>The number of games shown; 0 when nothing could be loaded.</summary>
        public int gamesCount
        {
            get { return data.Count; }
        }

        /// <summary>
        /// A cell box: a light gradient, gold when selected, green when special, lighter on hover,
        /// grey when dimmed, with a white frame when framed or a red one when marked.
        /// </summary>
        public static void drawBox(Graphics g, Rectangle r, bool selected, bool hovered, bool framed, bool dimmed, bool marked, bool special)
        {
            // Boxes under 2 pixels wide or high are not drawn, which also keeps the gradient brush
            // off an empty rectangle.
            if (r.Width < 2 || r.Height < 2) return;
            Color top = selected ? Color.Gold : special ? Color.PaleGreen : Color.WhiteSmoke;
            Color bottom = selected ? Color.Orange : special ? Color.MediumSeaGreen : Color.LightSteelBlue;
            if (hovered) { top = ControlPaint.LightLight(top); bottom = ControlPaint.Light(bottom); }
            // Dimming replaces any selected, special or hover colours with one flat grey.
            if (dimmed) top = bottom = Color.DimGray;
            using (var b = new LinearGradientBrush(r, top, bottom, LinearGradientMode.Vertical))
                g.FillRectangle(b, r);
            // The white frame for framed comes before the red frame for marked; either one is 2
            // pixels wide.
            using (var p = new Pen(framed ? Color.White : marked ? Color.Red : Color.Gray, framed || marked ? 2 : 1))
                g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        private void frmWinner_Load(object sender, EventArgs e)
        {
            // Each item added to the picker is paired with an entry in programmes, so a picker
            // index maps straight to a template id.
            programmes.Add(0);
            cbProgram.Items.Add("תוכניה ראשית");
            // The main programme's games are selected only when loading found some. Otherwise the
            // list stays empty and gamesCount is 0.
            if (data.loadWinnerGames() > 0)
                data.SelectGames(0, null);
            if (data.loadWinnerRPMGames() > 0)
                foreach (winner.RPMProgram p in data.RPMPrograms)
                {
                    programmes.Add(p.templateId);
                    cbProgram.Items.Add(p.templateName + " " + p.externalProgrammeIdentifier);
                }
            // This fires SelectedIndexChanged, which returns early because template 0 equals
            // shownProgramme. ShowGames is therefore called here explicitly.
            cbProgram.SelectedIndex = 0;
            ShowGames();
        }

        private void cbProgram_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Max guards against index -1 when nothing is selected.
            int template = programmes[Math.Max(0, cbProgram.SelectedIndex)];
            if (template == shownProgramme) return;
            Form waitForm = at.NewWaitWindow("טוען תוכניה");
            int count;
            try { count = data.SelectGames(template, waitForm); }
            finally { waitForm.Close(); }
            // A programme that could not be loaded leaves the games shown before (the loader told why).
            if (count == 0) { cbProgram.SelectedIndex = programmes.IndexOf(shownProgramme); return; }
            // shownProgramme changes only after a successful load. The reset above re-enters this
            // handler, and it returns early only because shownProgramme still holds the old value.
            shownProgramme = template;
            ShowGames();
        }

        void ShowGames()
        {
            // Nine columns at a row height of 26. The predicate is false for hidden or expired
            // games.
            games.Initialize(data.Games, headers.Length, GameDraw, GameAction, g => !((winner.winnerGame)g).isHidden && !((winner.winnerGame)g).Expired, GameWidth, 26);
            UpdateChoices();
        }

        /// <summary>Hides the clashing games and lists the chosen ones and their systems again.</summary>
        void UpdateChoices()
        {
            // UpdateIsHiddenFlag is called on the first game with the previous chosen list, so it
            // needs at least one loaded game.
            if (data.Games.Count > 0)
                chosen = data.Games[0].UpdateIsHiddenFlag(chosen);
            selections.Initialize(winner.Selection.generateListOfSelections(chosen.Count, chosen), 3, SelectionDraw, SelectionAction, s => true, SelectionWidth, 22);
            system = null;
            systems = new List<winner.Bets>();
            if (chosen.Count > 0)
            {
                // Standing games multiply standingMul by their number of outcomes and are kept out
                // of the other counts. For example, 1X, 1X2, 1 and a standing 1X give singles 1,
                // doubles 1, triples 1, standing 1 and standingMul 2.
                int singles = 0, doubles = 0, triples = 0, standing = 0, standingMul = 1;
                foreach (var gm in chosen)
                {
                    int n = Outcomes(gm.BetType);
                    if (gm.Standing) { standing++; standingMul *= n; }
                    else if (n == 1) singles++;
                    else if (n == 2) doubles++;
                    else triples++;
                }
                // Games open to single bets may stand alone, those open to doubles in pairs; others need three.
                bool allSingles = chosen.All(gm => gm.Single == "S"), allDoubles = chosen.All(gm => gm.Double == "D");
                systems = winner.Bets.generateListOfBets(chosen.Count, singles, doubles, triples, standing, standingMul, allDoubles, allSingles ? 1 : allDoubles ? 2 : 3);
            }
            bets.Initialize(systems, 2, BetDraw, BetAction, b => true, BetWidth, 24);
            ShowTotal();
            // Hidden flags may have changed, so the games list is repainted.
            games.Invalidate();
        }

        void ShowTotal()
        {
            // The system line is shown only once a system is chosen.
            lTotal.Text = "נבחרו " + chosen.Count + " משחקים" + (system == null ? "" :
                Environment.NewLine + "שיטה " + system.Give + " - " + system.Take + ": " + system.forms.Count + " טפסים, מחיר " + system.NumPerms.ToStrNis());
        }

        static int Outcomes(betTypes bt)
        {
            return ((bt & betTypes.BT_1) != 0 ? 1 : 0) + ((bt & betTypes.BT_X) != 0 ? 1 : 0) + ((bt & betTypes.BT_2) != 0 ? 1 : 0);
        }

        static string Rate(winner.winnerGame gm, int outcome)
        {
            // Outcome 2 reads rate1 and 3 reads ratex. Any other value, including 1, reads rate2.
            return outcome == 2 ? gm.rate1 : outcome == 3 ? gm.ratex : gm.rate2;
        }

        /// <summary>An outcome the programme offers: a rate other than none or "0" (hidden).</summary>
        static bool Offered(string rate)
        {
            return !string.IsNullOrEmpty(rate) && rate != "0";
        }

        private void GameAction(object item, int column, int row, winnerLineList.itemActions action)
        {
            var gm = item as winner.winnerGame;
            if (gm == null) return;
            if (action == winnerLineList.itemActions.Hover || action == winnerLineList.itemActions.Leave)
                gm.Hovered[0] = action == winnerLineList.itemActions.Hover;
            // Hover and Leave only update the hover state; only Select changes choices.
            if (action != winnerLineList.itemActions.Select) return;
            if (column >= 2 && column <= 4)
            {
                int o = outcomeOf[column];
                // Outcomes the programme does not offer cannot be toggled.
                if (!Offered(Rate(gm, o))) return;
                gm.Selected[o] = !gm.Selected[o];
                // Clearing a game's last outcome calls Unselect on it.
                if (!gm.isSelected()) gm.Unselect();
            }
            else if (column == 1 && gm.isSelected())
                gm.Standing = !gm.Standing;
            else if (column == 0 && gm.isSelected())
                gm.House = (gm.House + 1) % (winner.winnerGame.MaxHouses + 1);
            else
                return;
            UpdateChoices();
        }

        internal int GameWidth(int column)
        {
            // The fixed widths add up to 370. Columns 6 and 7 share what is left equally: a usable
            // width of 600 gives (600 - 370) / 2 = 115 each.
            int[] fixedW = { 30, 44, 56, 56, 56, 92, 0, 0, 36 };
            if (column != 6 && column != 7) return fixedW[column];
            // The scroll bar's width is subtracted only while the scroll bar is shown, so the
            // columns still fit.
            int w = games.ClientSize.Width - 4 - (games.HasScrollBar(true) ? SystemInformation.VerticalScrollBarWidth : 0);
            return (w - fixedW.Sum()) / 2;
        }

        private void GameDraw(Graphics g, Rectangle r, object item, int column, bool selected)
        {
            var gm = item as winner.winnerGame;
            if (gm == null) return;
            bool off = gm.isHidden || gm.Expired, hover = gm.Hovered[0];
            var box = Rectangle.Inflate(r, -1, -2);
            string text;
            switch (column)
            {
                case 0:
                    drawBox(g, box, gm.House > 0, hover, false, off, false, false);
                    text = gm.House > 0 ? gm.House.ToString() : "";
                    break;
                case 1:
                    drawBox(g, box, gm.Standing, hover, false, off, gm.Standing, false);
                    text = gm.Standing ? "ע" : "";
                    break;
                case 2:
                case 3:
                case 4:
                    string rate = Rate(gm, outcomeOf[column]);
                    // A null rate draws nothing. A rate of "0" or an empty one draws a dimmed box.
                    if (rate == null) return;
                    // A selected outcome of a standing game gets the red frame.
                    drawBox(g, box, gm.Selected[outcomeOf[column]], hover, false, off || !Offered(rate), gm.Standing && gm.Selected[outcomeOf[column]], false);
                    text = rate;
                    break;
                default:
                    // When the game has no date, its day and time text are shown instead.
                    text = column == 5 ? (gm.date == default(DateTime) ? gm.day + " " + gm.time : gm.date.ToString("dd/MM HH:mm")) :
                           column == 6 ? gm.guest : column == 7 ? gm.home : gm.Id;
                    using (var b = new SolidBrush(off ? Color.Gray : Color.GhostWhite))
                        g.DrawShadowString(text, games.Font, b, r, Centered);
                    return;
            }
            g.DrawString(text, games.Font, Brushes.Black, box, Centered);
        }

        /// <summary>
        /// Shared by the games list and the header: right-to-left, one line, with an ellipsis when
        /// the text is too long.
        /// </summary>
        static readonly StringFormat Centered = new StringFormat { FormatFlags = StringFormatFlags.DirectionRightToLeft | StringFormatFlags.NoWrap, Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };

        private void pHeader_Paint(object sender, PaintEventArgs e)
        {
            int x = 2;
            for (int c = 0; c < headers.Length; c++)
            {
                int w = GameWidth(c);
                e.Graphics.DrawShadowString(headers[c], games.Font, Brushes.Gold, new Rectangle(x, 0, w, pHeader.Height), Centered);
                x += w;
            }
        }

        int SelectionWidth(int column)
        {
            int w = selections.ClientSize.Width - 4 - (selections.HasScrollBar(true) ? SystemInformation.VerticalScrollBarWidth : 0);
            // The bet text gets what is left after the two 60-pixel columns.
            return column == 0 ? w - 120 : 60;
        }

        private void SelectionDraw(Graphics g, Rectangle r, object item, int column, bool selected)
        {
            var s = item as winner.Selection;
            if (s == null) return;
            var box = Rectangle.Inflate(r, -1, -1);
            drawBox(g, box, false, s.Hovered, false, false, s.standing, false);
            g.DrawString(column == 0 ? s.BetString : column == 1 ? s.num.ToString() : s.templateString, selections.Font, Brushes.Black, box, Centered);
        }

        private void SelectionAction(object item, int column, int row, winnerLineList.itemActions action)
        {
            var s = item as winner.Selection;
            if (s != null && (action == winnerLineList.itemActions.Hover || action == winnerLineList.itemActions.Leave))
                s.Hovered = action == winnerLineList.itemActions.Hover;
        }

        int BetWidth(int column)
        {
            int w = bets.ClientSize.Width - 4 - (bets.HasScrollBar(true) ? SystemInformation.VerticalScrollBarWidth : 0);
            // The price column is 90 pixels wide; the system's description gets the rest.
            return column == 0 ? 90 : w - 90;
        }

        private void BetDraw(Graphics g, Rectangle r, object item, int column, bool selected)
        {
            var b = item as winner.Bets;
            if (b == null) return;
            var box = Rectangle.Inflate(r, -1, -1);
            // The chosen system is drawn gold; systems where Give equals Take are drawn green.
            drawBox(g, box, b == system, b.Hovered, false, false, false, b.Give == b.Take);
            g.DrawString(column == 0 ? b.NumPerms.ToStrNis() : b.ToString(), bets.Font, Brushes.Black, box, Centered);
        }

        private void BetAction(object item, int column, int row, winnerLineList.itemActions action)
        {
            var b = item as winner.Bets;
            if (b == null) return;
            if (action == winnerLineList.itemActions.Hover || action == winnerLineList.itemActions.Leave)
                b.Hovered = action == winnerLineList.itemActions.Hover;
            else if (action == winnerLineList.itemActions.Select)
            {
                system = b;
                ShowTotal();
            }
        }

        /// <summary>Unselects every chosen game, in every programme.</summary>
        void Clean()
        {
            // chosen may hold games from other programmes, and each one is unselected.
            foreach (var gm in chosen)
                gm.Unselect();
            chosen.Clear();
            UpdateChoices();
        }

        private void bPriceList_Click(object sender, EventArgs e)
        {
            using (var f = new frmWinnerPriceList())
                f.ShowDialog(this);
        }

        /// <summary>
        /// The chosen system's forms: each line's numbers stand for the chosen games (triples on the
        /// table's triple numbers, then doubles, then singles), and the standing games join every
        /// form. A form's price is its number of columns.
        /// </summary>
        List<List<gameSelection>> Forms(out int[] prices, out int[] fromMarks)
        {
            // Maps each table number in the system to the chosen game placed on it.
            var byNumber = new Dictionary<int, winner.winnerGame>();
            var free = chosen.Where(gm => !gm.Standing).ToList();
            // Each call expects at least as many games as the system has numbers of that kind.
            Place(byNumber, system._triplesNums, free.Where(gm => Outcomes(gm.BetType) == 3).ToList());
            Place(byNumber, system._doublesNums, free.Where(gm => Outcomes(gm.BetType) == 2).ToList());
            Place(byNumber, system._singlesNums, free.Where(gm => Outcomes(gm.BetType) == 1).ToList());
            var forms = new List<List<gameSelection>>();
            foreach (List<int> line in system.forms)
                forms.Add(line.Select(n => byNumber[n]).Concat(chosen.Where(gm => gm.Standing))
                    .Select(gm => new gameSelection { number = gm.IdAsInt, betType = gm.BetType, template = gm.ProgDay }).ToList());
            // A form with a double, a triple and a single costs 2 * 3 * 1 = 6.
            prices = forms.Select(f => f.Aggregate(1, (p, s) => p * Outcomes(s.betType))).ToArray();
            // The number of games in each form.
            fromMarks = forms.Select(f => f.Count).ToArray();
            return forms;
        }

        static void Place(Dictionary<int, winner.winnerGame> byNumber, List<int> numbers, List<winner.winnerGame> gms)
        {
            // Pairs the i-th number with the i-th game in the given order.
            for (int i = 0; i < numbers.Count; i++)
                byNumber[numbers[i]] = gms[i];
        }

        private void bSend_Click(object sender, EventArgs e)
        {
            if (system == null)
            {
                Program.MessageBoxShow("לא נבחרה שיטה", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                return;
            }
            int[] prices, fromMarks;
            var forms = Forms(out prices, out fromMarks);
            // The range window lets the user pick which forms, from 1 to their count, are sent.
            using (var range = new frmRange(1, forms.Count))
            {
                if (range.ShowDialog(this) != DialogResult.OK) return;
                using (var send = new frmSendWinnerForms(forms, prices, fromMarks, range.From, range.Until, frmSettings.COMPortIndex - 1))
                    if (send.ShowDialog(this) == DialogResult.OK)
                        Clean();
            }
        }
    }
}
