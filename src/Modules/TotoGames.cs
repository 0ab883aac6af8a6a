/*
 * Loads Toto round data from XML feeds and exposes one game list at a time. loadTotoGames reads
 * the active rounds, picks the round containing the requested date through findRound, then fills
 * the 15- and 16-game lists from that round's feeds. It checks their counts and builds the
 * half-time list from the first 14 games of the 16-game list. setGames points the shared Games and
 * Round fields at one list and its round, and a successful load ends by selecting 16.
 * LoadWithTimeOut separately fetches an XML document over HTTP with a timeout.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Diagnostics;
using System.Windows.Forms;

using System.Xml.Linq;
using System.Threading;

namespace RalnoTia.Modules
{
    public class TotoGames
    {
        public List<totoGame> Games14 = new List<totoGame>();
        public List<totoGame> Games15 = new List<totoGame>();
        public List<totoGame> Games16 = new List<totoGame>();
        public List<totoGame> GamesHalfTime = new List<totoGame>();
        /// <summary>
        /// Games and Round stay null until setGames runs, then refer to one of the four lists and
        /// its matching round.
        /// </summary>
        public List<totoGame> Games;
        public TotoRound Round;

        /// <summary>
        /// Rebuilt on every load; findRound searches it, so it must be filled before findRound is
        /// called.
        /// </summary>
        public List<TotoRound> totoRounds;
        public TotoRound totoRound14;
        public TotoRound totoRound15;
        public TotoRound totoRound16;
        public TotoRound totoRoundHalfTime;

        public DateTime timeStamp { get; set; }
        public TimeSpan timeDelta { get; set; }
        public DateTime timeRead { get; set; }

        /// <summary>
        /// After a successful load this is 0 + 15 + 16 + 14 = 45, because Games14 is cleared and
        /// nothing in this class adds to it.
        /// </summary>
        public int totalGamesCount { get { return Games14.Count + Games15.Count + Games16.Count + GamesHalfTime.Count; } }

        /// <summary>
        /// Returns "_" plus the number of the first round whose begin and end dates, both
        /// inclusive, contain date. For round 123 that is "_123", which names feeds like
        /// "TotoWorld_123.xml"; with no match no suffix is added.
        /// </summary>
        private string findRound(DateTime date)
        {
            string round = string.Empty;

            if (date == default(DateTime))
            {
                date = DateTime.Now;
            }

            foreach (TotoRound myRound in totoRounds)
            {
                var dBeginDate = myRound.roundBeginDate.toUTCDateTime();
                var dEndDate = myRound.roundEndDate.toUTCDateTime();
                if (date >= dBeginDate)
                {
                    if (date <= dEndDate)
                    {
                        round = "_" + myRound.roundNum;
                        break;
                    }
                }
            }

            return round;
        }

        public bool LoadData(DateTime date = default(DateTime))
        {
            // loadTotoGames returns 0 on every failure path, so any nonzero count means success.
            return loadTotoGames(date) != 0;
        }

        /// <summary>
        /// Returns null when the request is not HTTP, the response is null, or any exception is
        /// thrown; exceptions are traced rather than rethrown.
        /// </summary>
        public static XDocument LoadWithTimeOut(string uri, int timeOut)
        {
            var hwr = WebRequest.Create(uri) as HttpWebRequest;
            if (hwr != null)
            {
                hwr.Timeout = timeOut; // timeout in ms

                try
                {
                    using (var wr = hwr.GetResponse() as HttpWebResponse)
                    {
                        if (wr != null)
                        {
                            return XDocument.Load(wr.GetResponseStream());
                        }
                    }
                }
                catch (Exception ex)
                {
                    var st = new StackTrace(ex, true);
                    Program.trace(
                        $"Exception Occured in {st.GetFrame(0).GetMethod().Name} at {st.GetFrame(0).GetFileName()}:{st.GetFrame(0).GetFileLineNumber()})");
                }
            }

            return null;
        }

        public int loadTotoGames(DateTime date)
        {
            // Every return path below closes this window before returning.
            var waitWindow = at.NewWaitWindow("טוען נתוני טוטו");
            try
            {
                totoRounds = new List<TotoRound>();
                xmlHelper.enumRounds(frmSettings.FeedsUrl + "TotoAllActiveRounds.xml",
                    ref totoRounds);

                totoRound14 = new TotoRound();
                totoRound15 = new TotoRound();
                totoRound16 = new TotoRound();
                totoRoundHalfTime = new TotoRound();

                Games14.Clear();
                Games15.Clear();
                Games16.Clear();
                GamesHalfTime.Clear();

                timeStamp = AdjustedTime.Now;

                var round = findRound(date);

                // The same round suffix is used for both feeds, so both lists come from one round.
                var r = xmlHelper.enumGames(frmSettings.FeedsUrl + "TotoWorld" + round + ".xml",
                    ref Games15, ref totoRound15, 15);

                r = xmlHelper.enumGames(frmSettings.FeedsUrl + "Toto16plus1" + round + ".xml",
                    ref Games16, ref totoRound16, 16);

                // If a feed left the round number blank, the "_" is stripped from the found
                // suffix; when no round matched, the number stays blank.
                if (string.IsNullOrWhiteSpace(totoRound15.roundNum)) totoRound15.roundNum = round.Length > 1 ? round.Substring(1) : round;
                if (string.IsNullOrWhiteSpace(totoRound16.roundNum)) totoRound16.roundNum = round.Length > 1 ? round.Substring(1) : round;
            }
            catch (Exception ex)
            {
                waitWindow.Close();
                frmMsgBox.Show(ex.Message);
                return 0;
            }

            // Checks run in order, so a fully empty load shows only the "no data" message.
            if (totalGamesCount == 0)
            {
                waitWindow.Close();
                frmMsgBox.Show("Error: No Toto Data was loaded");
                return 0;
            }
            if (Games15.Count != 15)
            {
                waitWindow.Close();
                frmMsgBox.Show($"Error: Invalid Toto 15 Data with only {Games15.Count} elements");
                return 0;
            }
            if (Games16.Count != 16)
            {
                waitWindow.Close();
                frmMsgBox.Show($"Error: Invalid Toto 16 Data with only {Games16.Count} elements");
                return 0;
            }

            // The half-time list holds the same game objects as the first 14 entries of Games16,
            // and its round is the same object as totoRound16, not a copy.
            for (int i = 0; i < 14; i++)
            {
                GamesHalfTime.Add(Games16[i]);
            }
            totoRoundHalfTime = totoRound16;

            at.UpdateWaitWindow(waitWindow, "נטענו " + totalGamesCount + " רשומות");
            Thread.Sleep(100);
            waitWindow.Close();
            // Selecting 16 makes the 16-game list the default view after loading.
            setGames(16);

            return totalGamesCount;
        }

        public int setGames(int index)
        {

            // Any index other than 14, 15 or 16, such as 0, selects the half-time list.
            switch (index)
            {
                case 14:
                    Games = Games14;
                    Round = totoRound14;
                    break;
                case 15:
                    Games = Games15;
                    Round = totoRound15;
                    break;
                case 16:
                    Games = Games16;
                    Round = totoRound16;
                    break;
                default:
                    Games = GamesHalfTime;
                    Round = totoRoundHalfTime;
                    break;
            }

            // Returns the size of the selected list, so selecting 14 returns 0 here.
            return Games.Count;
        }
    }

    /// <summary>
    /// One game row; every field, including the result and time, is held as a string.
    /// </summary>
    public class totoGame
    {
        public string serialNum { get; set; }
        public string No { get; set; }
        public string team1 { get; set; }
        public string team1Code { get; set; }
        public string team2 { get; set; }
        public string team2Code { get; set; }
        public string Result { get; set; }
        public string League { get; set; }
        public string leagueCode { get; set; }
        public string time { get; set; }
        public string GameStatus { get; set; }
        public string Status1x2 { get; set; }
        public string SeasonNum { get; set; }
        public string WeekDay { get; set; }
    }
}
