/*
 * Converts between System.Version values and timestamps packed as Major.YY.MMDD.HHmm. Minor holds
 * the years since 2000, Build holds month*100+day and Revision holds hour*100+minute, so
 * 4.22.1212.1330 stands for 12 Dec 2022 13:30. fromDateTime and toDateTime are inverses over that
 * layout. fromFileCreationTime packs a file's creation time, with minVersion's date as the
 * fallback. fromString parses text and keeps it only if isValid accepts it, and toString writes
 * the fields zero-padded.
 */
using System;
using System.IO;

namespace RalnoTia
{
    

    static class atVersion
    {   

        /// <summary>
        /// Lowest accepted version; read through toDateTime it is 1 Jan 2016 00:00, since Build 101
        /// gives month 1, day 1.
        /// </summary>
        public static Version minVersion => new Version(4,16,101,0);

        public static Version fromFileCreationTime(string file)
        {
            
            // Default kept when the file name is empty, the file does not exist or reading its
            // times throws.
            DateTime fileDate=toDateTime(minVersion);
            if (!string.IsNullOrEmpty(file) && File.Exists(file))
            {
                try
                {
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(file);
                    var createTime = (fileInfo as FileSystemInfo).CreationTime;
                    if (createTime != null)
                        fileDate = createTime;
                }
                catch (Exception e)
                {
                    // The failure is only traced; the minVersion date is still used.
                    Program.trace($"Exception while looking for file creation time of {file}: {e.Message}");
                }
                
            }

            return fromDateTime(fileDate);
                
        }

        public static Version fromDateTime(DateTime time)
        {
            
            // Example: 5 Mar 2023 09:07 gives YY=23, MMDD=305, HHmm=907; Major comes from the
            // running program's version, not from the time.
            int YY= time.Year-2000;
            int MMDD= time.Month * 100 + time.Day;
            int HHmm = time.Hour * 100 + time.Minute;
            return new Version(Program.Info.Version.Major, YY, MMDD, HHmm);
        }

        public static DateTime toDateTime(Version ver)
        {
            // Unpacks the same layout; the DateTime constructor throws if the fields do not form a
            // real date or time.
            int YYYY= 2000+ver.Minor;
            int MM= ver.Build/100;
            int DD= ver.Build%100;
            int HH= ver.Revision/100;
            int mm = ver.Revision % 100;
            return new DateTime(YYYY,MM,DD,HH,mm,0);
        }

        public static string toString(Version version)
        {
            // Pads to 1, 2, 4 and 4 digits, so Version(4,23,305,907) becomes "4.23.0305.0907".
            return version.Major.ToString("D1")+"."+
            version.Minor.ToString("D2")+"."+
            version.Build.ToString("D4")+"."+
            version.Revision.ToString("D4");
        }

        /// <summary>
        /// Returns null when the string is not a valid version.
        /// Format accepted is Z.YY.MMDD.HHmm for example 4.22.1212.1330 = 12/12/2022 13:30 dev (Z)
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static Version fromString(string str)
        {
            if (!string.IsNullOrWhiteSpace(str) && !string.IsNullOrEmpty(str))
            {
                Version newVersion = new Version();
                // Only the part after the first dash is parsed, so "x-4.22.1212.1330" is read as
                // "4.22.1212.1330".
                if (str.Contains("-"))
                {
                    var v = str.Split('-');
                    str = v[1];
                }

                if (
                    Version.TryParse(str, out newVersion)
                    )
                {
                    // A three-part string such as "4.22.1212" has Revision -1; this check then
                    // sets Revision to 0, giving 4.22.1212.0.
                    int MM = newVersion.MinorRevision / 100;
                    int DD = newVersion.MinorRevision % 100;
                    if (newVersion.MinorRevision < 0 || newVersion.MajorRevision < 0 || newVersion.Revision < 0 || MM < 0 || MM > 59 || DD < 0 || DD > 59) {
                        newVersion = new Version(newVersion.Major, newVersion.Minor, newVersion.Build, 0);
                    }
                    if (isValid(newVersion))
                        return newVersion;
                    
                }
            }
            // Null for blank text, text Version.TryParse rejects, or a version isValid rejects.
            return null;
        }

        public static bool isValid(Version version)
        {
            // Major must be 4 to 10 and Minor 16 to 26, which are the years 2016 to 2026.
            if (version.Major < 4 || version.Major > 10)
                return false;
            if (version.Minor < 16 || version.Minor > 26)
                return false;
            int MM= version.Build/100;
            int DD= version.Build%100;
            int HH= version.Revision/100;
            int mm = version.Revision % 100;
            if(MM<1 || MM>12 )
            return false;
            if (DD < 1 || DD > 31)
                return false;
            if (HH < 0 || HH > 59)
                return false;
            if (mm < 0 || mm > 59)
                return false;
            try
            {
                // Building the date rejects days the range checks let through, such as 0231 (31
                // February), because the constructor throws and false is returned.
                DateTime check = new DateTime(2000 + version.Minor, MM, DD, HH, mm, 0);
                if (check.Month != MM || check.Day != DD || check.Hour != HH || check.Minute != mm)
                    return false;
            }
            catch
            {
                return false;
            }

            return true;
        }
    }
}
