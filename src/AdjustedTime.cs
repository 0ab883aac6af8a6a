using System;
using System.Linq;
using System.Xml.Linq;
using RalnoTia.Modules;

namespace RalnoTia
{
    /// <summary>
    /// The local clock corrected by the offset to a time service, so that dates (the licence's among
    /// them) do not follow a changed computer clock.
    /// </summary>
    public static class AdjustedTime
    {
        static TimeSpan offset = TimeSpan.Zero;

        public static DateTime Now => DateTime.Now + offset;

        /// <summary>
        /// Measures the offset against the time service the Winner window also asks (its root's "time"
        /// attribute / 1000 = milliseconds since 1970), never against an address from the settings.
        /// With no answer the offset stays as it was.
        /// </summary>
        public static bool CheckTime(bool trace)
        {
            XDocument timeInfo = TotoGames.LoadWithTimeOut("http://nist.time.gov/actualtime.cgi", 3000);
            XAttribute time = timeInfo?.Root?.Attributes().FirstOrDefault(a => a.Name.LocalName.ToLower() == "time");
            long ret;
            if (time == null || !long.TryParse(time.Value, out ret))
            {
                if (trace)
                    Program.trace("CheckTime: no answer from the time service");
                return false;
            }
            offset = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(ret / 1000).ToLocalTime() - DateTime.Now;
            if (trace)
                Program.trace("Time offset " + offset);
            return true;
        }
    }
}
