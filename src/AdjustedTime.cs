using System;
using System.Net;

namespace RalnoTia
{
    /// <summary>
    /// The local clock corrected by the offset to a time source, so that dates do not follow a
    /// changed computer clock.
    /// </summary>
    public static class AdjustedTime
    {
        static TimeSpan offset = TimeSpan.Zero;

        public static DateTime Now => DateTime.Now + offset;

        /// <summary>
        /// Measures the offset against the Date header of the feeds server (frmSettings.FeedsUrl).
        /// With no answer the offset stays as it was.
        /// </summary>
        public static bool CheckTime(bool trace)
        {
            try
            {
                var req = (HttpWebRequest)WebRequest.Create(frmSettings.FeedsUrl);
                req.Method = "HEAD";
                req.Timeout = 3000;
                using (var resp = (HttpWebResponse)req.GetResponse())
                {
                    string date = resp.Headers[HttpResponseHeader.Date];
                    if (string.IsNullOrEmpty(date))
                        return false;
                    offset = DateTime.Parse(date, System.Globalization.CultureInfo.InvariantCulture,
                        System.Globalization.DateTimeStyles.AdjustToUniversal).ToLocalTime() - DateTime.Now;
                }
                if (trace)
                    Program.trace("Time offset " + offset);
                return true;
            }
            catch (Exception e)
            {
                if (trace)
                    Program.trace("CheckTime: " + e.Message);
                return false;
            }
        }
    }
}
