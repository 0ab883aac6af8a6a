using System.Collections.Generic;
using System.Xml;

namespace RalnoTia.Modules
{
    /// <summary>
    /// Reads the Toto feeds: the list of active rounds and the matches of one round. Every field is
    /// an element of its own, named after the TotoRound or totoGame property it fills.
    /// </summary>
    public static class xmlHelper
    {
        /// <summary>
        /// Adds one TotoRound for each round element, filled from the fields inside it.
        /// </summary>
        public static void enumRounds(string uri, ref List<TotoRound> rounds)
        {
            using (XmlReader reader = XmlReader.Create(uri))
            {
                reader.MoveToContent();
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element && reader.Name == "round")
                    {
                        TotoRound round = new TotoRound();
                        while (reader.Read())
                        {
                            if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "round")
                                break;
                            if (reader.NodeType == XmlNodeType.Element && !readRoundField(reader, round))
                                Program.trace("Unable to process entry with Data: " + reader.Name + " = " + reader.ReadString());
                        }
                        rounds.Add(round);
                    }
                }
            }
        }

        /// <summary>
        /// The round fields outside the game elements fill round. Each game element gives a match,
        /// and the first count of them are added to games. Returns the number added.
        /// </summary>
        public static int enumGames(string uri, ref List<totoGame> games, ref TotoRound round, int count)
        {
            int added = 0;
            using (XmlReader reader = XmlReader.Create(uri))
            {
                reader.MoveToContent();
                while (reader.Read())
                {
                    if (reader.NodeType != XmlNodeType.Element)
                        continue;
                    if (reader.Name != "game")
                    {
                        readRoundField(reader, round);
                        continue;
                    }

                    totoGame gm = new totoGame();
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "game")
                            break;
                        if (reader.NodeType != XmlNodeType.Element)
                            continue;
                        switch (reader.Name)
                        {
                            case "serialNum": gm.serialNum = reader.ReadString(); break;
                            case "No": gm.No = reader.ReadString(); break;
                            case "team1": gm.team1 = reader.ReadString(); break;
                            case "team1Code": gm.team1Code = reader.ReadString(); break;
                            case "team2": gm.team2 = reader.ReadString(); break;
                            case "team2Code": gm.team2Code = reader.ReadString(); break;
                            case "Result": gm.Result = reader.ReadString(); break;
                            case "League": gm.League = reader.ReadString(); break;
                            case "leagueCode": gm.leagueCode = reader.ReadString(); break;
                            case "time": gm.time = reader.ReadString(); break;
                            case "GameStatus": gm.GameStatus = reader.ReadString(); break;
                            case "Status1x2": gm.Status1x2 = reader.ReadString(); break;
                            case "SeasonNum": gm.SeasonNum = reader.ReadString(); break;
                            case "WeekDay": gm.WeekDay = reader.ReadString(); break;
                            default:
                                Program.trace("Unable to process entry with Data: " + reader.Name + " = " + reader.ReadString());
                                break;
                        }
                    }
                    if (added < count)
                    {
                        games.Add(gm);
                        added++;
                    }
                }
            }
            return added;
        }

        /// <summary>
        /// Returns false, reading nothing, when the element is not a round field.
        /// </summary>
        private static bool readRoundField(XmlReader reader, TotoRound round)
        {
            switch (reader.Name)
            {
                case "roundBeginDate": round.roundBeginDate = reader.ReadString(); return true;
                case "roundEndDate": round.roundEndDate = reader.ReadString(); return true;
                case "roundNum": round.roundNum = reader.ReadString(); return true;
                case "roundId": round.roundId = reader.ReadString(); return true;
            }
            return false;
        }
    }
}
