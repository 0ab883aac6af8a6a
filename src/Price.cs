/*
 * Reads winner data files whose names encode a count, a give value, a take value and a number, and
 * turns each valid name into a Price. generateListOfPrices groups the results into an array of
 * lists indexed by count minus MinCount, so a caller reaches all prices for one count by index.
 * The constants bound which names are accepted and are exposed through static properties that the
 * price grid uses for its size and row encoding.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Windows.Forms;
using RalnoTia.Modules;
using System.IO;
namespace RalnoTia
{
    public class Price
    {
        /// <summary>
        /// These are parsed from the file name: count from name characters 1-2, give from 3-4, take
        /// from 5-6, and _numPerms from the part after the dash.
        /// </summary>
        public int _count;
        public int _numPerms;
        public int _give;
        public int _take;
        public string _fileName;
        public bool Hovered;

        /// <summary>
        /// These are the bounds checked in generateListOfPrices; MinPairs and MaxPairs also drive
        /// the take/give row encoding in the price grid.
        /// </summary>
        private const int _MaxCount = 90;
        private const int _MaxGive = 24;
        private const int _MaxTake = 10;
        private const int _MinCount = 5;
        private const int _MaxPairs = 19;
        private const int _MinPairs = 2;

        public static int MaxPairs
        {
            get
            {
                return _MaxPairs;
            }
        }
        public static int MinPairs
        {
            get
            {
                return _MinPairs;
            }
        }
        public static int MaxCount
        {
            get
            {
                return _MaxCount;
            }
        }
        public static int MinCount
        {
            get
            {
                return _MinCount;
            }
        }
        public static int MaxGive
        {
            get
            {
                return _MaxGive;
            }
        }
        public static int MaxTake
        {
            get
            {
                return _MaxTake;
            }
        }

        public Price(int count, int numPerms, int give, int take, string fileName)
        {
            _count = count;
            _numPerms = numPerms;
            _give = give;
            _take = take;
            _fileName = fileName;
            Hovered = false;
        }

        /// <summary>
        /// Formats as count:give:take = numPerms, e.g. Price(12, 1500, 6, 3, ...) gives "12:6:3 =
        /// 1500".
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}:{1}:{2} = {3}", _count, _give, _take, _numPerms);
        }

        /// <summary>
        /// Returns 86 slots (90 - 5 + 1), one per count from 5 to 90; a slot stays null when no
        /// file has that count, so callers must check for null before iterating it.
        /// </summary>
        public static List<Price>[] generateListOfPrices()
        {
            System.Windows.Forms.Form waitWindow = at.NewWaitWindow("מרענן טבלת מחירים");

            // The finally block closes the wait form on every exit, including the early return and
            // any exception.
            try
            {
                System.Collections.Generic.List<Price>[] results = new System.Collections.Generic.List<Price>[_MaxCount - _MinCount + 1];
                System.Array.Clear(results, 0, results.Length);


                string[] files = atData.GetFiles("Winner", "w??????-*.txt");
                // With no matching files the user is told, and the array is returned with every
                // slot null.
                if (files.Length == 0)
                {
                    Program.trace("Could not find winner Files ");
                    Program.MessageBoxShow("בתיקיית הנתונים חסרים קבצי ווינר", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    return results;
                }

                int cnt = 0;
                foreach (string name in files)
                {
                    string fileNameOnly = Path.GetFileNameWithoutExtension(name);

                    if (fileNameOnly != null)
                    {
                        string[] x = fileNameOnly.Split('-');
                        if (x.Length > 1)
                        {
                            int count = 0;
                            int num = 0;
                            int give = 0;
                            int take = 0;

                            // For "w120603-1500", x[0] is "w120603" and x[1] is "1500", giving
                            // count 12, give 6, take 3 and num 1500, which lands in results[7].
                            if (Int32.TryParse(x[1], out num) && Int32.TryParse(x[0].Substring(1, 2), out count) && Int32.TryParse(x[0].Substring(3, 2), out give) && Int32.TryParse(x[0].Substring(5, 2), out take))
                            {
                                // take may not exceed give. A name whose count is in range but
                                // whose give or take fails is reported to the user; a count
                                // outside 5 to 90 is dropped without a message.
                                if (count >= _MinCount && count <= _MaxCount && give >= 1 && give <= _MaxGive && take >= 1 && take <= _MaxTake && take <= give)
                                {
                                    // Index count - 5 matches the array sized from MinCount; the
                                    // list is created on the first file seen for that count.
                                    if (results[count - 5] == null)
                                        results[count - 5] = new System.Collections.Generic.List<Price>();
                                    results[count - 5].Add(new Price(count, num, give, take, name));
                                    cnt++;
                                }
                                else
                                    if (count >= 5 && count <= _MaxCount)
                                {
                                    Program.trace("generateListOfPrices found an invalid file name with count = " + count + ": " + name);
                                    Program.MessageBoxShow("generateListOfPrices found an invalid file name with count = " + count + ": " + name, "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                                }
                            }
                            else
                            {
                                Program.trace("generateListOfPrices found an invalid file name with x[0] = " + x[0] + " and x[1] = " + x[1] + ": " + name);
                                Program.MessageBoxShow("generateListOfPrices found an invalid file name x[0] = " + x[0] + " and x[1] = " + x[1] + ": " + name, "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                            }
                        }
                        else
                        {
                            // Names without a dash are only traced, not shown to the user.
                            Program.trace("generateListOfPrices found an invalid file name with x = " + x + ":  " + name);
                        }
                    }
                }

                return results;
            }
            finally
            {
                waitWindow.Close();
            }
        }
    }
}
