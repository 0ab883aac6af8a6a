/*
 * Builds betting columns from a selection of up to 16 positions. In each position's int, the low
 * 12 bits hold the checks 0x001, 0x010 and 0x100, the 0xF000 bits mark the position as standing,
 * and red marks are read through label1x2. calculateForms runs calculateColumns, which picks table
 * entries with find or findWC, expands each entry's symbol lines from loadData through the
 * Deceipher methods, and hands the columns to getFormsOfColumns to merge, split and pack into
 * FormOfColumns. Two tables are loaded once by the constructor and read by find, Count, findWC,
 * CountWC and ListOfMenuOptions. Several methods change the int arrays and lists passed to them in
 * place.
 */
using RalnoTia;
using RalnoTia.Controls;
using RalnoTia.Modules;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace RalnoTia.Modules
{
    /// <summary>
    /// Most of the work is done by static helpers. An instance is needed for the table-backed calls
    /// (find, Count, findWC, CountWC, ListOfMenuOptions, CountTnaim, CountColumnsOfShita), and
    /// calculateColumns takes one as its data argument.
    /// </summary>
    public class TotoData
    {
        #region class Combination

        /// <summary>
        /// One table entry: the doubles and triples it covers, its shita, how many columns it
        /// yields and the file holding its symbol lines. The static methods turn one symbol
        /// character into a position value.
        /// </summary>
        public class Combination
        {
            public int doubles;
            public int triples;
            /// <summary>
            /// reds and nums are parsed only from with-conditions file names, and findWC matches
            /// them against shita.wcFrom and shita.wcUntil.
            /// </summary>
            public int reds;
            public int nums;
            /// <summary>
            /// A count of 0 makes loadData return no lines for the entry.
            /// </summary>
            public int count;
            /// <summary>
            /// Null for generated entries, whose lines loadData builds from '*' instead of reading
            /// a file.
            /// </summary>
            public string fileName;
            /// <summary>
            /// loadData treats shita 0 and 8 as generated entries; entries read from the tables get
            /// the shita parsed from their file name.
            /// </summary>
            public Shita shita = new Shita(0);

            /// <summary>
            /// Decoder used instead of Deceipher when the shita has conditions; it receives the raw
            /// line with its red marks still set. '0'/'A' keep what label1x2.ExtractReds yields,
            /// '1'/'8' and ':'/'D' call ExtractBlacks with 1 and 2, and any other character keeps
            /// the state.
            /// </summary>
            public static int DeceipherWC(int state, char X)
            {
                int res;
                switch (X)
                {
                    case '0':
                    case 'A':
                        res = label1x2.ExtractReds(state);
                        break;
                    case '1':
                    case '8':
                        res = label1x2.ExtractBlacks(state, 1);
                        break;
                    case ':':
                    case 'D':
                        res = label1x2.ExtractBlacks(state, 2);
                        break;
                    default:
                        res = state;
                        break;
                }

                // A result that still has two or more checks gets the 0x1000 bit, so calculateNums
                // and Deceipher later treat the position as standing and leave it whole.
                if (label1x2.NumberOfChecks(res) <= 1) return res;

                return res | 0x1000;
            }

            /// <summary>
            /// Decoder for triples when shita.wcSpecial is set, reading its character from the
            /// double symbols. It passes 0 to ExtractBlacks in both black cases and otherwise
            /// follows DeceipherWC, including the standing flag on multi-check results.
            /// </summary>
            public static int DeceipherWCPlus(int state, char X)
            {
                int res;
                switch (X)
                {
                    case '0':
                    case 'A':
                        res = label1x2.ExtractReds(state);
                        break;
                    case '1':
                    case '8':
                        res = label1x2.ExtractBlacks(state, 0);
                        break;
                    case ':':
                    case 'D':
                        res = label1x2.ExtractBlacks(state, 0);
                        break;
                    default:
                        res = state;
                        break;
                }

                if (label1x2.NumberOfChecks(res) <= 1) return res;

                return res | 0x1000;
            }

            /// <summary>
            /// Maps one symbol of a table line onto a position's check bits. Example: state 0x101
            /// with 'D' has its reds cleared, matches the 0x101 case and returns 0x100; with 'A' it
            /// returns 0x001. A character not listed for the state's pattern falls through to 0.
            /// </summary>
            public static int Deceipher(int state, char X, bool redFirst = false)
            {
                // '*' keeps the position whole. loadData's generated lines consist only of '*', so
                // those entries leave every position as selected.
                if (X == '*') return state;
                // Standing positions are never reduced, whatever the symbol.
                if ((state & 0xF000) != 0) return state;
                // '1' and '6' hand the state to label1x2.ExtractReds and ExtractBlacks, and '\0'
                // clears the position, all before reds are cleared below.
                if (X == '1') return label1x2.ExtractReds(state);
                if (X == '6') return label1x2.ExtractBlacks(state, 0);
                if (X == '\0') return 0;

                // Reds are cleared before matching, so the switch sees only the three check bits
                // plus any flag bits, which make the value miss every case.
                state = label1x2.ResetReds(state);

                switch (state & 0xFFF)
                {
                    // No check or a single check leaves nothing to choose between, so the value is
                    // returned as is.
                    case 0x000:
                    case 0x001:
                    case 0x010:
                    case 0x100:
                        return state;
                    // For a double, 'A'/'C' pick the lower of its two bits and 'D'/'F' pick the
                    // higher; e.g. 0x110 with 'C' gives 0x010.
                    case 0x011:
                        switch (X)
                        {
                            case 'A':
                            case 'C':
                                return 0x001;
                            case 'D':
                            case 'F':
                                return 0x010;
                        }
                        break;
                    case 0x101:
                        switch (X)
                        {
                            case 'A':
                            case 'C':
                                return 0x001;
                            case 'D':
                            case 'F':
                                return 0x100;
                        }
                        break;
                    case 0x110:
                        switch (X)
                        {
                            case 'A':
                            case 'C':
                                return 0x010;
                            case 'D':
                            case 'F':
                                return 0x100;
                        }
                        break;
                    // For a triple, 'B'/'E' choose 0x001, 'A'/'C' choose 0x010 and 'D'/'F' choose
                    // 0x100.
                    case 0x111:
                        switch (X)
                        {
                            case 'A':
                            case 'C':
                                return 0x010;
                            case 'D':
                            case 'F':
                                return 0x100;
                            case 'B':
                            case 'E':
                                return 0x001;
                        }
                        break;
                }

                // Reached for a character not handled by the matched case, e.g. 0x011 with 'B', or
                // for a pattern outside the cases.
                return 0;
            }

            /// <summary>
            /// Classifies the low 12 bits against two fixed lists of patterns: 1 for the first
            /// list, 2 for the second and 0 for anything else.
            /// </summary>
            private static int DecipherWithRedFirst(int v, char x)
            {
                switch (v & 0xFFF)
                {
                    case 2:
                    case 18:
                    case 32:
                    case 33:
                    case 34:
                    case 258:
                    case 274:
                    case 288:
                    case 289:
                    case 290:
                    case 514:
                    case 530:
                        return 1;
                    case 512:
                    case 513:
                    case 528:
                    case 529:
                    case 544:
                    case 545:
                        return 2;
                    default:
                        return 0;
                }
            }

            /// <summary>
            /// Renders a position as three characters after stripping reds and flags. A single
            /// check puts '1', 'X' or '2' in the first, second or third slot; each multi-check
            /// pattern has the fixed string listed. An empty position prints like a lone 0x001, and
            /// bits outside these patterns give an empty string.
            /// </summary>
            public static string ToString(int state)
            {
                state = label1x2.ResetReds(state) & 0xFFF;
                switch (state)
                {
                    case 0x000:
                    case 0x001:
                        return "1--";
                    case 0x010:
                        return "-X-";
                    case 0x100:
                        return "--2";
                    case 0x011:
                        return "X1-";
                    case 0x101:
                        return "2-1";
                    case 0x110:
                        return "-2X";
                    case 0x111:
                        return "2X1";
                    default:
                        return string.Empty;
                }
            }
        }
        #endregion
        #region class TotoSelectionNumbers
        /// <summary>
        /// Counters filled by calculateNums. With min set, only singles, doubles and triples are
        /// counted. Otherwise standing positions also count in standing, and their doubles and
        /// triples go to sDoubles and sTriples instead of doubles and triples. The r fields count
        /// non-standing multi-check positions with red marks.
        /// </summary>
        public class TotoSelectionNumbers
        {
            public int standing;
            public int singles;
            public int doubles;
            public int triples;
            public int sDoubles;
            public int sTriples;
            public int rDoubles;
            public int rTriples;
            /// <summary>
            /// rDoublesWC also counts triples with two reds, since a position like that is expanded
            /// as a double when the shita has conditions.
            /// </summary>
            public int rDoublesWC;
            public int rTriplesWC;

            public TotoSelectionNumbers()
            {
            }
        }
        #endregion
        #region class FormStructure
        /// <summary>
        /// Caps on how many doubles and triples one column may keep before getFormsOfColumns splits
        /// it; calculate also uses forms for a number of forms.
        /// </summary>
        public class FormStructure
        {
            public int forms;
            public int maxTriples;
            public int maxDoubles;

            public FormStructure(int f, int d, int t)
            {
                forms = f;
                maxDoubles = d;
                maxTriples = t;
            }

            /// <summary>
            /// Handles only the all-doubles case. With no triples, 3 to 8 doubles fit one form, and
            /// 9 to 16 doubles give 2^(doubles-8) forms of 8 doubles each; e.g. 10 doubles give 4
            /// forms. Fewer than 8 combinations, such as 2 doubles (4), or any triple, give null.
            /// </summary>
            public static List<FormStructure> calculate(int doubles, int triples)
            {
                if (FormOfColumns.NumOfCombinations(doubles, triples) < 8)
                {
                    return null;
                }

                List<FormStructure> fs = new List<FormStructure>();

                if (triples == 0)
                {
                    if (doubles >= 1 && doubles <= 8)
                    {
                        fs.Add(new FormStructure(1, doubles, 0));
                        return fs;
                    }
                    else if (doubles >= 9 && doubles <= 16)
                    {
                        fs.Add(new FormStructure((int)Math.Pow(2, doubles - 8), 8, 0));
                        return fs;
                    }

                    return null;
                }

                return null;
            }

            /// <summary>
            /// The doubles argument is not read, because the cap depends on triples alone. Each
            /// pair keeps 2^d*3^t within MAX_COMBINATIONS: 256, 384, 288, 432, 324 and 243 for 0 to
            /// 5 triples. More than 5 triples get the 5-triple cap.
            /// </summary>
            internal static FormStructure calculateMaxNumbers(int doubles, int triples)
            {
                switch (triples)
                {
                    case 0: return new FormStructure(0, 8, 0);
                    case 1: return new FormStructure(0, 7, 1);
                    case 2: return new FormStructure(0, 5, 2);
                    case 3: return new FormStructure(0, 4, 3);
                    case 4: return new FormStructure(0, 2, 4);
                    case 5: return new FormStructure(0, 0, 5);
                }

                return new FormStructure(0, 0, 5);
            }
        }
        #endregion
        #region class FormOfColumns

        /// <summary>
        /// A form: columns grouped under two limits, a column count of 5 for special forms and 10
        /// otherwise, and a combination total kept at or below MAX_COMBINATIONS. Non-special forms
        /// accept only single-check columns, while special forms accept doubles and triples.
        /// numOfForms counts the columns of this form.
        /// </summary>
        public class FormOfColumns
        {
            /// <summary>
            /// 432 equals 2^4*3^3, the most combinations one form may hold; isValid rejects forms
            /// below MIN_COMBINATIONS.
            /// </summary>
            public const int MAX_COMBINATIONS = 432;
            public const int MIN_COMBINATIONS = 8;

            public bool isSpecial;
            public int numOfForms;
            public int maxNumOfForms;
            public int totalCombinations;
            public int game;
            public List<int[]> columns;

            /// <summary>
            /// Room left for more combinations; Add and canAdd compare each new column's count
            /// against it.
            /// </summary>
            public int spareCombinations { get { return MAX_COMBINATIONS - totalCombinations; } }
            /// <summary>
            /// Checked for special forms at the end of getFormsOfColumns. A form fails if it has no
            /// columns or too many, a total outside 8..432, or a column with a single combination,
            /// that is, with no double or triple.
            /// </summary>
            public bool isValid
            {
                get
                {
                    if (numOfForms == 0) return false;
                    if (numOfForms > maxNumOfForms) return false;
                    if (totalCombinations < MIN_COMBINATIONS) return false;
                    if (totalCombinations > MAX_COMBINATIONS) return false;
                    foreach (int[] lines in columns)
                    {
                        TotoData.TotoSelectionNumbers nums = calculateNums(lines, true);
                        if (NumOfCombinations(nums.doubles, nums.triples) <= 1) return false;
                    }

                    return true;
                }
            }

            public FormOfColumns(int game, bool isSpecial)
            {
                this.isSpecial = isSpecial;
                this.game = game;
                this.maxNumOfForms = this.isSpecial ? 5 : 10;
                this.columns = new List<int[]>();
            }

            /// <summary>
            /// Combinations one column stands for: 2 per double times 3 per triple. Example: 3
            /// doubles and 2 triples give 8*9 = 72.
            /// </summary>
            public static int NumOfCombinations(int doubles, int triples)
            {
                return (int)(Math.Pow(2, doubles) * Math.Pow(3, triples));
            }
            /// <summary>
            /// The min count ignores standing bits, so standing doubles and triples are costed here
            /// too.
            /// </summary>
            public static int NumOfCombinations(int[] lines)
            {
                TotoData.TotoSelectionNumbers nums = TotoData.calculateNums(lines, true);
                return NumOfCombinations(nums.doubles, nums.triples);
            }
            /// <summary>
            /// Same limits as Add, but it skips the non-special check and leaves the form
            /// unchanged.
            /// </summary>
            public bool canAdd(int[] lines)
            {
                if (this.numOfForms >= this.maxNumOfForms) return false;

                if (this.spareCombinations <= 0) return false;
                int newCombinations = NumOfCombinations(lines);

                return newCombinations <= this.spareCombinations;
            }

            /// <summary>
            /// List.Contains and Remove compare int arrays by reference, so only the very array
            /// that was added is removed, and an equal copy returns false. The column and
            /// combination counts are reduced to match.
            /// </summary>
            public bool Remove(int[] lines)
            {
                if (this.columns.Contains(lines))
                {
                    this.columns.Remove(lines);
                    this.numOfForms--;
                    this.totalCombinations -= NumOfCombinations(lines);
                    return true;
                }

                return false;
            }

            /// <summary>
            /// Adds a column when the form has a free slot and enough spare combinations. Example:
            /// with 400 combinations used, 32 remain, so a column of 5 doubles (32) fits but one of
            /// 6 doubles (64) is refused.
            /// </summary>
            public bool Add(int[] lines)
            {
                if (this.numOfForms >= this.maxNumOfForms) return false;

                if (this.spareCombinations <= 0) return false;

                // The non-min count splits standing positions into sDoubles and sTriples, so both
                // are summed back below to cost every multi-check position.
                TotoData.TotoSelectionNumbers nums = calculateNums(lines, false);
                // A non-special form takes single-check columns only. Each costs 1 combination, so
                // its 10-column cap is what fills it.
                if (!this.isSpecial) if (nums.doubles + nums.sDoubles > 0 || nums.triples + nums.sTriples > 0) return false;

                int newCombinations = NumOfCombinations(nums.doubles + nums.sDoubles, nums.triples + nums.sTriples);
                if (newCombinations > this.spareCombinations)
                    return false;


                this.numOfForms++;
                this.totalCombinations += newCombinations;
                this.columns.Add(lines);

                return true;
            }


            /// <summary>
            /// Replaces each special form with the non-special forms from BreakForm and passes
            /// other forms through unchanged.
            /// </summary>
            public static List<FormOfColumns> removeSpecial(List<FormOfColumns> forms)
            {
                List<FormOfColumns> newForms = new List<FormOfColumns>();

                foreach (FormOfColumns f in forms)
                {
                    if (f.isSpecial)
                    {
                        List<FormOfColumns> lf = f.BreakForm(f.game);
                        newForms.AddRange(lf);
                    }
                    else
                    {
                        newForms.Add(f);
                    }
                }

                return newForms;
            }

            /// <summary>
            /// Copies by serializing to XML in a memory stream and reading it back, so the result
            /// shares no arrays with obj. Break uses it to branch its partial columns.
            /// </summary>
            public static T DeepClone<T>(T obj)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(T));
                    serializer.Serialize(ms, obj);
                    ms.Position = 0;

                    return (T)serializer.Deserialize(ms);
                }
            }

            /// <summary>
            /// Expands one column into columns in which doubles and triples beyond the given
            /// budgets are split into their single checks. Budgets are used up from the first
            /// position on. Example: three doubles with maxDoubles 1 keep the first double and
            /// split the other two, giving 4 columns. Positions with fewer than two checks are
            /// copied to every output.
            /// </summary>
            internal static List<int[]> Break(int[] lines, int maxDoubles, int maxTriples)
            {
                List<int[]> clone = new List<int[]>();

                // Starts with one empty column. Every branch writes position i into all partial
                // columns, so each ends fully written.
                clone.Add(new int[lines.Length]);
                int i = 0;
                foreach (int line in lines)
                {
                    int charsChecked = label1x2.NumberOfChecks(line);
                    if (charsChecked < 2)
                    {
                        foreach (int[] l in clone)
                        {
                            l[i] = line;
                        }
                    }
                    else if (charsChecked == 2)
                    {
                        if (maxDoubles > 0)
                        {
                            maxDoubles--;
                            foreach (int[] l in clone)
                            {
                                l[i] = line;
                            }
                        }
                        else
                        {
                            // The partials are copied: the originals take one check of the double
                            // and the copies take the other, doubling the count.
                            List<int[]> c1 = DeepClone(clone);
                            int val1 = 0;
                            int val2 = 0;

                            // Reds are cleared first, so only the check pattern picks the two
                            // single values.
                            switch (label1x2.ResetReds(line) & 0xFFF)
                            {
                                case 0x11: val1 = 0x10; val2 = 0x01; break;
                                case 0x101: val1 = 0x100; val2 = 0x01; break;
                                case 0x110: val1 = 0x100; val2 = 0x10; break;
                            }

                            foreach (int[] l in clone)
                            {
                                l[i] = val1;
                            }

                            foreach (int[] l in c1)
                            {
                                l[i] = val2;
                            }
                            clone.AddRange(c1);
                            c1.Clear();
                        }
                    }
                    else if (charsChecked == 3)
                    {
                        if (maxTriples > 0)
                        {
                            maxTriples--;
                            foreach (int[] l in clone)
                            {
                                l[i] = line;
                            }
                        }
                        else
                        {
                            // For a triple the partials are tripled: the originals get 0x01 and
                            // the two copies get 0x10 and 0x100.
                            List<int[]> c1 = DeepClone(clone);
                            List<int[]> c2 = DeepClone(clone);
                            int val0 = 0x01;
                            int val1 = 0x10;
                            int val2 = 0x100;

                            foreach (int[] l in clone)
                            {
                                l[i] = val0;
                            }

                            foreach (int[] l in c1)
                            {
                                l[i] = val1;
                            }

                            foreach (int[] l in c2)
                            {
                                l[i] = val2;
                            }

                            clone.AddRange(c1);
                            c1.Clear();
                            clone.AddRange(c2);
                            c2.Clear();
                        }
                    }

                    i++;
                }

                return clone;
            }

            /// <summary>
            /// Splits every column to single checks and regroups them with specials off and
            /// breakColumns on, giving non-special forms of up to 10 columns each.
            /// </summary>
            internal List<FormOfColumns> BreakForm(int game)
            {
                List<int[]> temp = new List<int[]>();
                foreach (int[] c in this.columns)
                {
                    temp.AddRange(Break(c, 0, 0));
                }

                return getFormsOfColumns(temp, game, false, true);
            }

            /// <summary>
            /// True only when the list and every form hold at least one column, and each column has
            /// more than one combination.
            /// </summary>
            internal static bool isSpecialOk(List<FormOfColumns> forms)
            {
                if (forms == null) return false;
                if (forms.Count == 0) return false;

                foreach (FormOfColumns form in forms)
                {
                    if (form.columns == null) return false;
                    if (form.columns.Count == 0) return false;

                    foreach (int[] lines in form.columns)
                    {
                        TotoData.TotoSelectionNumbers nums = calculateNums(lines, true);
                        if (NumOfCombinations(nums.doubles, nums.triples) <= 1) return false;
                    }
                }

                return true;
            }

            /// <summary>
            /// Concatenates the levels of every column against the result in lines. GetPriceLevel
            /// yields at least one entry per column, so the [0] fallback applies only to a form
            /// without columns.
            /// </summary>
            internal List<int> getPriceLevel(int[] lines)
            {
                List<int> res = new List<int>();
                foreach (int[] clines in columns)
                {
                    res.AddRange(GetPriceLevel(clines, lines));
                }

                if (res.Count == 0) res.Add(0);

                return res;
            }
        }
        #endregion

        /// <summary>
        /// Returns the symbol lines of one table entry. Entries of shita 0 or 8 have no file: each
        /// loop appends '*' to the single string, so 2 triples and 3 doubles give ["*****"], and 0
        /// of both gives an empty list. Other entries read fileName, trimming lines and skipping
        /// blank ones. A null entry or a count of 0 gives an empty list.
        /// </summary>
        public List<string> loadData(Combination c)
        {
            List<string> res = new List<string>();

            if (c != null && c.count > 0)
            {
                if (c.shita.number == 0 || c.shita.number == 8)
                {
                    for (int i = 0; i < c.triples; i++)
                    {
                        if (res.Count == 0)
                        {
                            res.Add("*");
                        }
                        else
                        {
                            List<string> newRes = new List<string>();
                            foreach (string s in res)
                            {
                                newRes.Add(s + "*");
                            }
                            res = newRes;
                        }
                    }

                    for (int i = 0; i < c.doubles; i++)
                    {
                        if (res.Count == 0)
                        {
                            res.Add("*");
                        }
                        else
                        {
                            List<string> newRes = new List<string>();
                            foreach (string s in res)
                            {
                                newRes.Add(s + "*");
                            }
                            res = newRes;
                        }
                    }
                }
                else if (!string.IsNullOrWhiteSpace(c.fileName))
                {
                    foreach (string s in atData.ReadLines(c.fileName))
                    {
                        if (!string.IsNullOrWhiteSpace(s)) res.Add(s.Trim());
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// True when any position holds two or more checks, which means the column needs a special
        /// form.
        /// </summary>
        public static bool isSpecial(int[] lines)
        {
            foreach (int l in lines)
            {
                if (label1x2.NumberOfChecks(l) > 1) return true;
            }
            return false;
        }
        /// <summary>
        /// Negation of isSpecial, in the shape List.TrueForAll expects.
        /// </summary>
        public static bool isNotSpecial(int[] lines)
        {
            return !isSpecial(lines);
        }

        /// <summary>
        /// Counts positions with at least one red check, whatever their check count; break_columns
        /// filters its columns on this number.
        /// </summary>
        public static int calculateNumsOfRedLines(int[] lines)
        {
            int numOfRedColumns = 0;
            foreach (int line in lines)
            {
                if (label1x2.NumberOfRedChecks(line) > 0) numOfRedColumns++;
            }

            return numOfRedColumns;
        }
        /// <summary>
        /// Counts position kinds for one column. min set gives plain single, double and triple
        /// counts; otherwise standing and red positions are split out as TotoSelectionNumbers
        /// describes.
        /// </summary>
        public static TotoData.TotoSelectionNumbers calculateNums(int[] lines, bool min = false)
        {
            TotoData.TotoSelectionNumbers nums = new TotoData.TotoSelectionNumbers();

            foreach (int line in lines)
            {
                int chars = label1x2.NumberOfChecks(line);

                if (min)
                {
                    if (chars == 1)
                        nums.singles++;
                    else if (chars == 2)
                        nums.doubles++;
                    else if (chars == 3)
                        nums.triples++;
                }
                else
                {
                    //Actual Numbers
                    bool standing = (line & 0xF000) != 0;
                    // Any bit in 0xF000 makes a position standing; Deceipher returns such
                    // positions unchanged.
                    if (standing)
                    {
                        nums.standing++;
                    }

                    if (chars == 1)
                        nums.singles++;
                    else if (chars == 2)
                    {
                        if (standing)
                            nums.sDoubles++;
                        else
                            nums.doubles++;
                    }
                    else if (chars == 3) 
                    {
                        if (standing)
                            nums.sTriples++;
                        else
                            nums.triples++;
                    }

                    //Red Numbers
                    if (chars > 1)
                    {
                        // Red counters skip standing positions. One red on a double or triple, or
                        // two reds on a double, count in both the plain r field and its WC field.
                        // A triple with two reds counts in rTriples but in rDoublesWC, because
                        // calculateColumns expands it as a double under conditions. A triple with
                        // three reds adds to no red counter.
                        int red = label1x2.NumberOfRedChecks(line);
                        if (red > 0 && !standing)
                        {
                            if (chars == 2 && red == 1)
                            {
                                nums.rDoubles++;
                                nums.rDoublesWC++;
                            }
                            else if (chars == 3 && red == 1)
                            {
                                nums.rTriples++;
                                nums.rTriplesWC++;
                            }
                            else if (chars == 3 && red == 2)
                            {
                                nums.rTriples++;
                                nums.rDoublesWC++;
                            }
                            else if (chars == 2 && red == 2)
                            {
                                nums.rDoubles++;
                                nums.rDoublesWC++;
                            }
                        }
                    }
                }
            }

            return nums;
        }

        /// <summary>
        /// Totals the combinations of the columns produced for a Shita built from the two bounds,
        /// with messages off. Gives 0 when tnaiUntil is not positive or no columns come back. lines
        /// is passed to calculateColumns itself, not a copy.
        /// </summary>
        public int CountTnaim(int[] lines, int tnaiFrom, int tnaiUntil)
        {
            int cnt = 0;

            if (tnaiUntil > 0)
            {
                List<int[]> tempColumns = calculateColumns(this, lines, new Shita(tnaiFrom, tnaiUntil), false);
                if (tempColumns != null)
                {
                    foreach (int[] tempLines in tempColumns)
                    {
                        cnt += CountTours(tempLines);
                    }
                }
            }

            return cnt;
        }
        /// <summary>
        /// Totals the combinations of the columns calculateColumns builds for the given shita, with
        /// messages off; lines may be changed by that call.
        /// </summary>
        public int CountColumnsOfShita(int[] lines, Shita shita)
        {
            int cnt = 0;
            List<int[]> tempColumns = calculateColumns(this, lines, shita, false);
            if (tempColumns != null)
            {
                foreach (int[] tempLines in tempColumns)
                {
                    cnt += CountTours(tempLines);
                }
            }

            return cnt;
        }

        /// <summary>
        /// Entries parsed from the file names under Toto/123 and matched by doubles, triples and
        /// shita number.
        /// </summary>
        private readonly List<Combination> data;
        /// <summary>
        /// Entries from Toto/WithConditions, also matched on reds and nums; each gets Shita(1).
        /// </summary>
        private readonly List<Combination> dataWC; // including conditions

        /// <summary>
        /// Orders columns with more triples first, then more doubles, by weighting a triple as 16
        /// doubles. Example: a with 1 triple and 2 doubles scores 18 and b with 5 doubles scores 5,
        /// so 5 - 18 = -13 puts a first.
        /// </summary>
        public static int rCompareLines(int[] a, int[] b)
        {
            TotoData.TotoSelectionNumbers aNums = calculateNums(a, true);
            TotoData.TotoSelectionNumbers bNums = calculateNums(b, true);

            return (bNums.triples * 16 + bNums.doubles) - (aNums.triples * 16 + aNums.doubles);
        }

        /// <summary>
        /// Packs columns into forms. With breakColumns it merges near-equal columns when
        /// allowSpecial is set, splits columns over the calculateMaxNumbers caps, packs multi-check
        /// columns into special forms and single-check ones into non-special forms, then repairs or
        /// splits special forms that end up invalid. Without breakColumns every column is split to
        /// single checks first and the packed list is returned at once.
        /// </summary>
        public static List<FormOfColumns> getFormsOfColumns(List<int[]> columns, int game, bool allowSpecial, bool breakColumns)
        {
            try
            {
                // Shown only for large inputs with breakColumns. Both return paths of that mode
                // close it, and the finally calls at.closeLast on every exit.
                Form WaitWindow = null;

                List<FormOfColumns> res = new List<FormOfColumns>();

                // Null or empty input gives an empty list, not null.
                if (columns == null || columns.Count == 0)
                {
                    return res;
                }

                if (breakColumns && (columns.Count > 500))
                {
                    WaitWindow = at.NewWaitWindow("מכין רשימת טפסים");
                }

                int totalCombinations = 0;
                List<int[]> brokes = new List<int[]>();

                List<int[]> removeColumns = new List<int[]>();
                List<int[]> simpleColumns = new List<int[]>();

                int combinedCount = 0;

                if (breakColumns)
                {
                    if (allowSpecial)
                    {
                        // Progress is the share of i,j pairs visited out of n*n. It is updated on
                        // every 11th j, and only when the percentage changes.
                        long totalJoined = (long)columns.Count * columns.Count;
                        long jTotalJoined = 0;
                        long lastPer = 0;

                        // Merges any two columns that differ at exactly one position: that
                        // position of column j is ORed into column i and column j is removed.
                        // Example: two columns equal except 0x001 and 0x010 at one position become
                        // one column with 0x011 there. After a merge i steps back so the merged
                        // column is scanned again, and an extra step covers a j before i, whose
                        // removal shifts column i down one place.
                        for (int i = 0; i < columns.Count; i++)
                        {
                            for (int j = 0; j < columns.Count; j++)
                            {
                                jTotalJoined++;
                                if (i != j)
                                {
                                    if (WaitWindow != null && (j % 11) == 0)  //Dont need to update every time
                                    {
                                        long jper = jTotalJoined * 100 / totalJoined;
                                        if (lastPer != jper)
                                        {
                                            lastPer = jper;
                                            if (WaitWindow != null)
                                            {
                                                at.UpdateWaitWindow(WaitWindow, string.Format("מחבר יחד טורים {0}%, {1} חוברו יחד", lastPer, combinedCount));
                                            }
                                        }
                                    }

                                    int differentLine;
                                    if (numOfDifferentLines(columns[j], columns[i], out differentLine) == 1)
                                    {
                                        if (differentLine >= 0)
                                        {
                                            combinedCount++;
                                            columns[i][differentLine] |= columns[j][differentLine];
                                            columns.RemoveAt(j);
                                            if (i > j) i--;
                                            i--;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        if (WaitWindow != null)
                        {
                            at.UpdateWaitWindow(WaitWindow, string.Format("מכין רשימת טפסים"));
                        }
                    }

                    // Each column over its calculateMaxNumbers caps is split by Break with those
                    // caps, so every piece fits one special form's 432 combinations. The originals
                    // are removed and their pieces appended at the end, so the column order
                    // changes.
                    foreach (int[] c1 in columns)
                    {
                        TotoData.TotoSelectionNumbers nums = calculateNums(c1, true);
                        totalCombinations += FormOfColumns.NumOfCombinations(nums.doubles, nums.triples);

                        FormStructure fs = FormStructure.calculateMaxNumbers(nums.doubles, nums.triples);
                        if (nums.triples > fs.maxTriples || nums.doubles > fs.maxDoubles)
                        {
                            brokes.AddRange(FormOfColumns.Break(c1, fs.maxDoubles, fs.maxTriples));
                            removeColumns.Add(c1);

                        }
                    }

                    foreach (int[] l in removeColumns)
                    {
                        if (!columns.Remove(l))
                        {
                            Program.trace("ERROR: failed to remove column");
                        }
                    }
                    removeColumns.Clear();

                    foreach (int[] l in brokes)
                    {
                        columns.Add(l);
                    }
                    brokes.Clear();

                    // This total is discarded; the packing loop recounts combinations, for special
                    // forms only.
                    totalCombinations = 0;
                }
                else
                {
                    // Without breakColumns every column is split to single checks, so the packing
                    // below sees only one-combination columns.
                    List<int[]> newColumns = new List<int[]>();

                    foreach (int[] c1 in columns)
                    {
                        newColumns.AddRange(FormOfColumns.Break(c1, 0, 0));
                    }

                    columns = newColumns;
                }

                // Special forms are used only when they are allowed and at least one column still
                // has a double or triple.
                bool allNotSpecial = columns.TrueForAll(isNotSpecial);
                bool canBeASpecial = allowSpecial && !allNotSpecial;

                FormOfColumns f = null;

                // Greedy packing: each column goes into the current form, and a new form is opened
                // when that fails. If even a fresh form refuses it, as a non-special form does for
                // a multi-check column, the column is split into single checks and those are
                // packed the same way.
                foreach (int[] c1 in columns)
                {
                    TotoData.TotoSelectionNumbers nums = calculateNums(c1, true);

                    int combinationsCount = FormOfColumns.NumOfCombinations(nums.doubles, nums.triples);

                    // Columns with one combination wait until every multi-check column is placed,
                    // then fill non-special forms.
                    if (combinationsCount < 2)
                    {
                        simpleColumns.Add(c1);
                        continue;
                    }

                    // Counted only for special packing; the check below uses it to decide whether
                    // a special result is large enough.
                    if (canBeASpecial)
                    {
                        totalCombinations += combinationsCount;
                    }

                    if (f == null || !f.Add(c1))
                    {
                        f = new FormOfColumns(game, canBeASpecial);
                        if (f.Add(c1))
                        {
                            res.Add(f);
                            continue;
                        }
                        else
                        {
                            List<int[]> broked = FormOfColumns.Break(c1, 0, 0);

                            foreach (int[] l in broked)
                            {
                                if (!f.Add(l))
                                {
                                    f = new FormOfColumns(game, canBeASpecial);
                                    if (f.Add(l)) res.Add(f);
                                }
                                else
                                {
                                    // The fresh form opened above enters res with its first
                                    // single; later singles find it already there.
                                    if (!res.Contains(f)) res.Add(f);
                                }
                            }
                        }
                    }
                }

                f = null;
                // Single-combination columns fill non-special forms of up to 10 columns each, in
                // order.
                foreach (int[] c1 in simpleColumns)
                {
                    if (f == null || !f.Add(c1))
                    {
                        f = new FormOfColumns(game, false);
                        if (f.Add(c1))
                        {
                            res.Add(f);
                        }
                        else
                        {
                            Program.trace("Error: Failed to add simple form");
                        }
                    }
                }

                if (!breakColumns)
                {
                    return res;
                }

                // When specials are not used, or all multi-check columns together give fewer than
                // 8 combinations, no special form could pass isValid. In the latter case every
                // special form is split back to single checks by removeSpecial.
                if (!canBeASpecial || totalCombinations < FormOfColumns.MIN_COMBINATIONS)
                {
                    if (WaitWindow != null)
                    {
                        WaitWindow.Close();
                    }

                    return canBeASpecial ? FormOfColumns.removeSpecial(res) : res;
                }
                
                // lets fix the last form
                if (res.Count > 1)
                {
                    // Moves the last column of each earlier form, nearest first, into the last
                    // form until it reaches 8 combinations; a column moves only when the last form
                    // accepts it. Example: a last form at 4 and a previous form whose last column
                    // is worth 4: the column moves, the last form reaches 8 and the loop ends.
                    for (int i = 2; i <= res.Count; i++)
                    {
                        if ((res[res.Count - 1].totalCombinations >= FormOfColumns.MIN_COMBINATIONS))
                            break;

                        if (res[res.Count - 1].Add(res[res.Count - i].columns[res[res.Count - i].columns.Count - 1]))
                        {
                            res[res.Count - i].Remove(res[res.Count - i].columns[res[res.Count - i].columns.Count - 1]);
                        }
                    }
                }


                List<FormOfColumns> toAdd = new List<FormOfColumns>();
                List<FormOfColumns> toBreak = new List<FormOfColumns>();
                // Special forms still invalid after that, such as a donor form left under 8
                // combinations, are replaced by their non-special breakdown. Removals and
                // additions wait until after the loop, because res cannot change while it is
                // enumerated.
                foreach (FormOfColumns form in res)
                {
                    if (form.isSpecial && !form.isValid)
                    {
                        List<FormOfColumns> ls = form.BreakForm(game);
                        if (ls.Count > 0)
                        {
                            toAdd.AddRange(ls);
                            toBreak.Add(form);
                        }
                    }
                }

                if (toBreak.Count > 0)
                {
                    foreach (FormOfColumns form in toBreak)
                    {
                        if (!res.Remove(form))
                        {
                            Program.trace("Error: Failed to remove form");
                        }
                    }
                }

                if (toAdd.Count > 0)
                {
                    res.AddRange(toAdd);
                }

                if (WaitWindow != null)
                {
                    WaitWindow.Close();
                }

                return res;
            }
            finally
            {
                // Runs on every exit, including the early empty return and exceptions.
                at.closeLast();
            }
        }

        /// <summary>
        /// Flattens the forms' columns and repacks them with merging and specials allowed, using
        /// the first form's game. Null or empty input is returned as given. The column arrays are
        /// shared, so merging also changes them inside the old forms.
        /// </summary>
        public static List<FormOfColumns> JoinForms(List<FormOfColumns> forms)
        {
            if (forms != null && forms.Count > 0)
            {
                return getFormsOfColumns(BreakFormsToLines(forms), forms[0].game, true, true);
            }

            return forms;
        }
        /// <summary>
        /// Collects the columns of all forms in order; the arrays themselves are not copied.
        /// </summary>
        public static List<int[]> BreakFormsToLines(List<FormOfColumns> forms)
        {
            List<int[]> ls = new List<int[]>();
            foreach (FormOfColumns f in forms)
            {
                ls.AddRange(f.columns);
            }

            return ls;
        }

        /// <summary>
        /// Splits every double and triple into single checks, so a column with d doubles and t
        /// triples yields 2^d*3^t columns.
        /// </summary>
        public static List<int[]> BreakLines(int[] lines)
        {
            return FormOfColumns.Break(lines, 0, 0);
        }
        /// <summary>
        /// Splits every form down to single-check columns and repacks them into non-special forms
        /// using the first form's game. Empty input gives an empty list.
        /// </summary>
        public static List<FormOfColumns> BreakForms(List<FormOfColumns> forms)
        {
            if (forms == null || forms.Count == 0)
            {
                return new List<FormOfColumns>();
            }

            List<int[]> toBreak = new List<int[]>();
            foreach (FormOfColumns form in forms)
            {
                foreach (FormOfColumns f in form.BreakForm(form.game))
                {
                    toBreak.AddRange(f.columns);
                }
            }

            return getFormsOfColumns(toBreak, forms[0].game, false, true);
        }

        /// <summary>
        /// Without batim this is calculateForms with specials and splitting on. With batim,
        /// positions outside the groups are copied as selected into one base column. Each group's
        /// positions go through calculateForms with that group's shita, split to single checks, and
        /// columnsCombine crosses the results. Example: a base column, 3 columns from group 1 and 4
        /// from group 2 give 12 columns, which getFormsOfColumns then merges and packs.
        /// </summary>
        internal static List<FormOfColumns> calculateListOfForms(TotoData data, int game, int[] lines, Shita shita, int[] batim, Shita[] shitot)
        {
            List<FormOfColumns> res = null;

            if (shita.isBatim)
            {
                int cnt = 0;
                List<int[]> allBatim = new List<int[]>();

                int[] tempBatim = new int[16];
                int b1 = 0, b2 = 0;
                // A batim value outside 1..5 keeps that position in the base column, and positions
                // past the end of lines are left 0 there.
                for (int i = 0; i < batim.Length; i++)
                {
                    if (batim[i] < 1 || batim[i] > 5)
                    {
                        b1++;
                        if (i < lines.Length)
                        {
                            tempBatim[i] = lines[i];
                        }
                        else
                        {
                            tempBatim[i] = 0;
                        }
                    }
                    else
                    {
                        tempBatim[i] = 0;
                    }
                }

                // The base column is used only when some position is outside the groups. Otherwise
                // allBatim stays empty, and columnsCombine takes the first group's columns as they
                // are.
                if (b1 > 0)
                {
                    allBatim.Add(tempBatim);
                    cnt += b1;
                }

                // Group k+1 uses shitot[k], which is read only when that group has at least one
                // position.
                for (int k = 0; k < 5; k++)
                {
                    tempBatim = new int[16];
                    b2 = 0;
                    for (int i = 0; i < batim.Length; i++)
                    {
                        if (batim[i] == k + 1)
                        {
                            b2++;
                            tempBatim[i] = lines[i];
                        }
                        else
                        {
                            tempBatim[i] = 0;
                        }
                    }
                    if (b2 > 0)
                    {
                        // A group whose shita yields no columns gives an empty form list, which
                        // columnsCombine ignores, leaving the combined columns unchanged.
                        List<FormOfColumns> fs = calculateForms(data, game, tempBatim, shitot[k], true, false);
                        allBatim = columnsCombine(allBatim, fs);
                        cnt += b2;
                    }
                }

                res = getFormsOfColumns(allBatim, game, true, true);
            }
            else
            {
                res = calculateForms(data, game, lines, shita, true, true);
            }

            return res;
        }
        /// <summary>
        /// Counts the positions where the two columns differ and reports the last such index, or -1
        /// when they are equal. Lines2 must be at least as long as lines1.
        /// </summary>
        private static int numOfDifferentLines(int[] lines1, int[] Lines2, out int differentLine)
        {
            int numOfDifferentLines = 0;
            differentLine = -1;
            for (int i = 0; i < lines1.Length; i++)
            {
                if (lines1[i] != Lines2[i])
                {
                    numOfDifferentLines++;
                    differentLine = i;
                }
            }
            return numOfDifferentLines;
        }

        /// <summary>
        /// Computes the columns and packs them. A null column list from calculateColumns becomes an
        /// empty form list.
        /// </summary>
        public static List<FormOfColumns> calculateForms(TotoData data, int game, int[] lines, Shita shita, bool allowSpecial, bool breakColumns, bool displayError = true)
        {
            return getFormsOfColumns(calculateColumns(data, lines, shita, displayError), game, allowSpecial, breakColumns);
        }
        /// <summary>
        /// Counts the selection's kinds, checks the shita 7 and 8 rules and gets table entries from
        /// find. For each symbol line from loadData it builds a 16-wide column by feeding each
        /// position's state and its next symbol to the Deceipher methods. Returns null, after an
        /// optional message, when a check fails or no column is produced. For shita 0, lines may
        /// gain 0x1000 flags.
        /// </summary>
        public static List<int[]> calculateColumns(TotoData data, int[] lines, Shita shita, bool displayError = true)
        {
            TotoSelectionNumbers nums;

            // For shita 0, marks enough doubles and triples as standing (0x1000) to keep the free
            // part within 432 combinations and at most 5 triples. Example: 2 triples and 8
            // doubles, none standing: no triple is marked, 432/9 = 48, log2 48 truncates to 5, so
            // the first 3 unmarked doubles get the flag, leaving 2^5*9 = 288.
            if (shita != null && shita.number == 0)
            {
                TotoSelectionNumbers nms = calculateNums(lines);
                if (nms.sTriples < 5)
                {
                    int maxTnaimForss = 5 - nms.sTriples;
                    int maxTnaimBasing = nms.triples > maxTnaimForss ? nms.triples - maxTnaimForss : 0;
                    int maxTnaimDoubles = 432 / (int)Math.Pow(3, nms.triples - maxTnaimBasing);
                    int tnaimBasingDifference = (maxTnaimDoubles <= 0) ? 0 : (int)Math.Log(maxTnaimDoubles, 2); // safty
                    if (nms.sDoubles < tnaimBasingDifference)
                    {
                        int maxTnaimDoublesBasing = nms.doubles > tnaimBasingDifference ? nms.doubles - tnaimBasingDifference : 0;
                        for (int i = 0; i < lines.Length; i++)
                        {
                            if ((lines[i] & 0x1000) == 0)
                            {
                                int tmp = label1x2.NumberOfChecks(lines[i]);
                                if (tmp == 3 && maxTnaimBasing > 0)
                                {
                                    maxTnaimBasing--;
                                    lines[i] |= 0x1000;
                                }
                                else if (tmp == 2 && maxTnaimDoublesBasing > 0)
                                {
                                    maxTnaimDoublesBasing--;
                                    lines[i] |= 0x1000;
                                }
                            }
                        }
                    }
                }
            }

            // Recounted after the marking, so the newly flagged positions move to sDoubles and
            // sTriples.
            nums = calculateNums(lines);

            // Shita 7 needs exactly 11 non-standing doubles or triples with a red mark, and shita
            // 8 needs at least 2.
            if (shita != null && shita.number == 7)
            {
                if ((nums.rTriples + nums.rDoubles) != 11)
                {
                    if (displayError)
                        Program.MessageBoxShow(string.Format("לשיטת יהלום יש לבחור אחד עשר כפולים או משולשים עם אדום אחד לפחות\nכרגע נבחרו רק {0}", nums.rTriples + nums.rDoubles), "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    return null;
                }
            }
            else if (shita != null && shita.number == 8)
            {
                int toCheck = nums.rTriples + nums.rDoubles;
                int minToCheck = 2;
                if (toCheck < minToCheck)
                {
                    if (displayError)
                        Program.MessageBoxShow(string.Format("לתנאים יש לבחור  לפחות {0} כפולים או משולשים עם אדום אחד לפחות\nכרגע נבחרו רק {1}", minToCheck, nums.rTriples + nums.rDoubles), "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    return null;

                }
            }

            List<int[]> res = new List<int[]>();

            // Conditions change how table lines are split, which positions are expanded and which
            // decoder is used.
            bool withConditions = (shita != null) && shita.withConditions;

            int newDoubles;
            int newTriples;
            // newDoubles and newTriples size the two symbol buffers. find returns nothing for a
            // null shita, so the shita reads below run only when a shita is present.
            foreach (Combination c in data.find(nums, shita, out newDoubles, out newTriples))
            {
                List<string> templs = data.loadData(c);

                foreach (string l in templs)
                {
                    int ss1 = 0;
                    int ss2 = 0;
                    char[] templs1 = new char[newDoubles];
                    char[] templs2 = new char[newTriples];

                    // With conditions a table line holds the double symbols first; without, the
                    // triple symbols come first, matching the order of loadData's generated lines.
                    if (withConditions)
                    {
                        for (; ss1 < templs1.Length; ss1++)
                        {
                            templs1[ss1] = l[ss1];
                        }

                        int j = 0;
                        while (ss1 < l.Length)
                        {
                            templs2[j] = l[ss1];
                            ss1++;
                            j++;
                        }
                    }
                    else
                    {
                        for (; ss2 < templs2.Length; ss2++)
                        {
                            templs2[ss2] = l[ss2];
                        }

                        int j = 0;
                        while (ss2 < l.Length)
                        {
                            templs1[j] = l[ss2];
                            ss2++;
                            j++;
                        }
                    }

                    // Positions beyond lines.Length stay 0.
                    int[] temp = new int[16];
                    int k = 0;
                    int m = 0;

                    // m and k consume double and triple symbols left to right, so the n-th double
                    // position takes the n-th double symbol.
                    for (int i = 0; i < lines.Length; i++)
                    {
                        bool standing = (lines[i] & 0xF000) != 0;
                        int red = label1x2.NumberOfRedChecks(lines[i]);
                        // Shita 7 and 8 keep the red marks in state because their expansion
                        // depends on them; other shitot clear reds first.
                        int state = (shita.number == 7 || shita.number == 8) ? lines[i] : label1x2.ResetReds(lines[i]);
                        // Under shita 7 a position without reds reports 0 checks, falls to the
                        // default branch and stays whole.
                        int checks = shita.number == 7 ? (red > 0 ? label1x2.NumberOfChecks(state) : 0) : label1x2.NumberOfChecks(state);

                        // A triple with two reds is handled as a double, just as calculateNums
                        // counts it in rDoublesWC.
                        if (withConditions && checks == 3 && red == 2)
                        {
                            checks = 2;
                        }

                        if (standing)
                        {
                            temp[i] = TotoData.Combination.Deceipher(state, '*');
                        }
                        else
                        {
                            if (withConditions && red == 0)  // we wont add red state
                            {
                                // Kept whole and, when it has several checks, flagged standing so
                                // later counts treat it as fixed.
                                temp[i] = TotoData.Combination.Deceipher(state, '*') | ((checks > 1) ? 0x1000 : 0x0);
                            }
                            else
                            {
                                switch (checks)
                                {
                                    case 2:
                                        {
                                            // When the double symbols run out, the position is
                                            // kept whole and flagged standing.
                                            if (m >= templs1.Length)
                                            {
                                                temp[i] = state | 0x1000;  //Saftyaret
                                            }
                                            else
                                            {
                                                temp[i] = withConditions ? TotoData.Combination.DeceipherWC(lines[i], templs1[m++]) : TotoData.Combination.Deceipher(state, templs1[m++]);
                                            }
                                            break;
                                        }
                                    case 3:
                                        {
                                            // With wcSpecial, triples take their symbols from the
                                            // doubles buffer, which findWC sizes to wcUntil.
                                            if (shita.wcSpecial)
                                            {
                                                if (m >= templs1.Length)
                                                {
                                                    temp[i] = state | 0x1000;  //Saftyaret
                                                }
                                                else
                                                {
                                                    temp[i] = TotoData.Combination.DeceipherWCPlus(lines[i], templs1[m++]);
                                                }
                                            }
                                            else if (k >= templs2.Length)
                                            {
                                                temp[i] = state | 0x1000;  //Saftyaret
                                            }
                                            else
                                            {
                                                temp[i] = withConditions ? TotoData.Combination.DeceipherWC(lines[i], templs2[k++]) : TotoData.Combination.Deceipher(state, templs2[k++]);
                                            }

                                            break;
                                        }
                                    default:
                                        {
                                            temp[i] = TotoData.Combination.Deceipher(state, '*');
                                            break;
                                        }
                                }
                            }
                        }
                    }


                    res.Add(temp);
                }
            }

            // Shita 8 columns are split further on their red positions and filtered by
            // tFrom..tUntil.
            if (shita != null && shita.number == 8)
            {
                res = break_columns(res, shita.tFrom, shita.tUntil);
            }

            // An empty result is reported as null, not as an empty list.
            if (res.Count == 0)
            {
                if (displayError)
                    Program.MessageBoxShow("לא נמצאו תוצאות", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                return null;
            }

            return res;
        }

        /// <summary>
        /// For each column, every red double or triple splits all partial columns in two using the
        /// table below: existing partials take val1 and the copies take val2, e.g. low bits 33 give
        /// 32 and 1. Non-red and single-check positions are copied to all partials. Each red
        /// position doubles the count, and only partials whose number of red positions lies within
        /// tnaiFrom..tnaiUntil are kept.
        /// </summary>
        private static List<int[]> break_columns(List<int[]> cList, int tnaiFrom, int tnaiUntil)
        {
            List<int[]> res = new List<int[]>();
            foreach (int[] c in cList)
            {
                List<int[]> toAdd = new List<int[]>();
                toAdd.Add(new int[16]);
                for (int i = 0; i < c.Length; i++)
                {
                    int red = label1x2.NumberOfRedChecks(c[i]);
                    int chks = label1x2.NumberOfChecks(c[i]);

                    if (red == 0 || chks == 1)
                    {
                        foreach (int[] t in toAdd)
                        {
                            t[i] = c[i];
                        }

                        continue;
                    }
                    else if (chks == 2 || chks == 3)
                    {
                        if (red > 0)
                        {
                            List<int[]> l2 = new List<int[]>();
                            foreach (int[] cc in toAdd)
                            {
                                // Copying only the positions before i is enough, since later
                                // positions are written into every partial as the loop goes on.
                                int[] temp = new int[16];
                                for (int j = 0; j < i; j++)
                                {
                                    temp[j] = cc[j];
                                }
                                l2.Add(temp);
                            }


                            {
                                int val1 = 0;
                                int val2 = 0;
                                switch (c[i] & 0xFFF)
                                {
                                    case 33: val1 = 32; val2 = 1; break;
                                    case 513: val1 = 512; val2 = 1; break;
                                    case 528: val1 = 512; val2 = 16; break;
                                    case 18: val1 = 16; val2 = 2; break;
                                    case 258: val1 = 256; val2 = 2; break;
                                    case 288: val1 = 256; val2 = 32; break;
                                    case 274: val1 = 272; val2 = 2; break;
                                    case 529: val1 = 17; val2 = 512; break;
                                    case 289: val1 = 257; val2 = 32; break;
                                    case 290: val1 = 256; val2 = 34; break;
                                    case 545: val1 = 1; val2 = 544; break;
                                    case 530: val1 = 16; val2 = 514; break;
                                }

                                foreach (int[] cc in toAdd)
                                {
                                    cc[i] = val1;
                                }

                                foreach (int[] cc in l2)
                                {
                                    cc[i] = val2;
                                }

                                toAdd.AddRange(l2);

                                continue;
                            }
                        }
                    }


                    // Reached only for a red position whose check count is not 1, 2 or 3; that
                    // position stays 0 in every partial.
                    Program.trace("ERROR");
                }

                foreach (int[] t in toAdd)
                {
                    int numOfRedLines = calculateNumsOfRedLines(t);
                    if (numOfRedLines >= tnaiFrom && numOfRedLines <= tnaiUntil) res.Add(t);
                }
            }

            return res;
        }

        /// <summary>
        /// Chooses table entries for the counts in nums. A null shita gives none, a shita without
        /// conditions looks up non-standing doubles and triples, and a shita with conditions goes
        /// to findWC. newDoubles and newTriples report how many symbols of each kind the entries'
        /// lines carry.
        /// </summary>
        public List<Combination> find(TotoSelectionNumbers nums, Shita shita, out int newDoubles, out int newTriples)
        {
            newDoubles = 0;
            newTriples = 0;

            if (shita == null)
            {
                return new List<Combination>();
            }

            if (!shita.withConditions)
            {
                return find(nums.doubles, nums.triples, shita, out newDoubles, out newTriples);
            }

            return findWC(nums, shita, out newDoubles, out newTriples);
        }
        /// <summary>
        /// Looks entries up by shita number. Shitot 4, 5 and 6 redirect to a shita 1 entry for a
        /// smaller fixed pattern, 7 uses one fixed file, and 8 and 0 get a generated all-'*' entry.
        /// Any other number matches this.data exactly, and -1 matches every shita. The out values
        /// follow a redirect, because the recursive call sets them.
        /// </summary>
        private List<Combination> find(int doubles, int triples, Shita shita, out int newDoubles, out int newTriples)
        {
            newDoubles = doubles;
            newTriples = triples;

            List<Combination> res = new List<Combination>();

            if (shita.withConditions) return res;

            // Shita 4 uses up to 4 doubles and no triples; with 2 or fewer doubles nothing matches
            // and the empty list is returned.
            if (shita.number == 4)
            {
                if (doubles > 2)
                {
                    if (doubles > 4) doubles = 4;
                    return find(doubles, 0, new Shita(1), out newDoubles, out newTriples);
                }
            }
            else if (shita.number == 5)
            {
                // The first pattern the selection can hold wins: 7 doubles, else 6 doubles and 1
                // triple, else 5 doubles and 2 triples.
                if (doubles >= 7) { return find(7, 0, new Shita(1), out newDoubles, out newTriples); }
                if (doubles >= 6 && triples >= 1) { return find(6, 1, new Shita(1), out newDoubles, out newTriples); }
                if (doubles >= 5 && triples >= 2) { return find(5, 2, new Shita(1), out newDoubles, out newTriples); }
            }
            else if (shita.number == 6)
            {
                // The first pattern that fits wins: 4 triples, else 3 triples and 3 doubles, else
                // 2 triples and 6 doubles.
                if (triples >= 4) return find(0, 4, new Shita(1), out newDoubles, out newTriples);
                if (triples >= 3 && doubles >= 3) return find(3, 3, new Shita(1), out newDoubles, out newTriples);
                if (triples >= 2 && doubles >= 6) return find(6, 2, new Shita(1), out newDoubles, out newTriples);
            }
            else if (shita.number == 7)
            {
                // Shita 7 needs 11 doubles and triples together; its entry has a fixed count of
                // 132 and a single file.
                if (triples + doubles >= 11)
                {
                    Combination c = new Combination();
                    c.shita = new Shita(7);
                    c.doubles = doubles;
                    c.triples = triples;
                    c.count = 132;
                    c.fileName = atData.LocateFile("Toto",  "diamond.txt");
                    res.Add(c);
                }
            }
            else if ((shita.number > 3 && shita.number <= 8) || shita.number == 0)
            {
                // Only 0 and 8 reach here, since 4 to 7 are handled above. The entry has no file,
                // and its count is the full 2^d*3^t from Shita(0), because Count throws for 8.
                Combination c = new Combination();
                c.shita = shita;
                c.doubles = doubles;
                c.triples = triples;
                c.count = Count(doubles, triples, new Shita(0));
                c.fileName = null;
                res.Add(c);
            }
            else if (this.data != null)
            {
                foreach (Combination c in this.data)
                {
                    if (c.doubles == doubles && c.triples == triples)
                    {
                        if (c.shita.number == shita.number || shita.number == -1) // -1 means find all
                        {
                            res.Add(c);
                        }
                    }
                }
            }

            return res;

        }

        /// <summary>
        /// Number of columns a shita yields, without building them. Shita 0 gives 2^d*3^t, and
        /// shitot 4, 5 and 6 divide that by 4, 8 and 9 once their minimum patterns are met: e.g.
        /// shita 5 with 7 doubles gives 128/8 = 16, and shita 6 with 4 triples gives 81/9 = 9.
        /// Shita 7 gives 132 from 11 doubles and triples, shitot 1 to 3 read the table, and
        /// anything else gives 0.
        /// </summary>
        public int Count(int doubles, int triples, Shita shita)
        {
            if (shita.number == 0)
            {
                return (int)(Math.Pow(2, doubles) * Math.Pow(3, triples));
            }
            // Shita 8 throws instead of returning a count.
            if (shita.number == 8)
            {
                throw new Exception("error");
            }
            if (shita.number == 7)
            {
                if (triples + doubles < 11)
                {
                    return 0;
                }

                return 132;
            }
            if (shita.number == 4 || shita.number == 5 || shita.number == 6)
            {
                if (shita.number == 4)
                {
                    if (doubles < 3)
                    {
                        return 0;
                    }
                }
                if (shita.number == 5)
                {
                    if (doubles < 5 || doubles + triples < 7)
                    {
                        return 0;
                    }
                }
                if (shita.number == 6)
                {
                    if (triples < 4)
                    {
                        if (triples < 3 || doubles < 3)
                        {
                            if (triples < 2 || doubles < 6)
                            {
                                return 0;
                            }
                        }
                    }
                }

                int val = Count(doubles, triples, new Shita(0));
                return val / (shita.number == 4 ? 4 : shita.number == 5 ? 8 : 9);
            }
            else if (this.data != null)
            {
                if (shita.number == 1 || shita.number == 2 || shita.number == 3)
                {
                    foreach (Combination c in this.data)
                    {
                        if (c.doubles == doubles && c.triples == triples && c.shita.number == shita.number)
                        {
                            return c.count;
                        }
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Loads both tables, each behind its own wait window; a missing folder's files leave that
        /// table empty after a message.
        /// </summary>
        public TotoData()
        {
            this.data = LoadListOfCombinations();
            this.dataWC = LoadListOfCombinationsWithConditions();
        }

        /// <summary>
        /// Builds entries from file names alone; loadData reads the contents later. A name like
        /// 08D02T-1_96 gives 8 doubles, 2 triples, shita 1 and count 96. Names that do not split
        /// into exactly two parts on '-' and then on '_' are skipped.
        /// </summary>
        private static List<Combination> LoadListOfCombinations()
        {
            Form WaitWindow = at.NewWaitWindow("מרענן טבלת צימצומים");

            try
            {
                List<Combination> res = new List<Combination>();
                string[] files = atData.GetFiles(Path.Combine("Toto", "123"), "??D??T-*.txt");

                if (files.Length == 0)
                {
                    Program.trace("Could not find Toto Files");
                    Program.MessageBoxShow("בתיקיית הנתונים חסרים קבצים", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    return res;
                }

                foreach (string s in files)
                {
                    string[] head = Path.GetFileNameWithoutExtension(s)?.Split('-');
                    if (head != null && head.Length == 2)
                    {
                        string[] head2 = head[1].Split('_');
                        if (head2 != null && head2.Length == 2)
                        {
                            Combination c = new Combination();
                            c.doubles = head[0].Substring(0, 2).toInt();
                            c.triples = head[0].Substring(3, 2).toInt();
                            c.shita = new Shita(head2[0].toInt());
                            c.count = head2[1].toInt();
                            c.fileName = s;
                            res.Add(c);
                        }
                    }
                }

                return res;
            }
            finally
            {
                WaitWindow.Close();
            }
        }
        /// <summary>
        /// Menu texts from the with-conditions entries for this pattern, one for each distinct pair
        /// of reds and nums. Each text has reds as its first space-separated token and nums as its
        /// third, which is the form CountWC parses back.
        /// </summary>
        public List<string> ListOfMenuOptions(int doubles, int triples)
        {
            List<string> res = new List<string>();

            foreach (Combination c in dataWC)
            {
                if (c.doubles == doubles && c.triples == triples)
                {
                    string menu = string.Format("{0} מתוך {1}", c.reds, c.nums);
                    if (!res.Contains(menu))
                        res.Add(menu);
                }
            }

            res.Sort();

            return res;
        }

        /// <summary>
        /// Finds with-conditions entries whose reds and nums equal shita.wcFrom and shita.wcUntil.
        /// Normally an entry must also match the red doubles and triples counted for WC. With
        /// wcSpecial it must be an all-doubles entry of wcUntil doubles, and newDoubles is set to
        /// wcUntil so triples read double symbols. Reds below 1 or nums below 7 give no entries.
        /// </summary>
        public List<Combination> findWC(TotoSelectionNumbers nums, Shita shita, out int newDoubles, out int newTriples)
        {
            List<Combination> res = new List<Combination>();

            bool isTriples = (shita.wcSpecial);
            int reds = shita.wcFrom;
            int nums1 = shita.wcUntil;


            newDoubles = isTriples ? nums1 : nums.rDoublesWC;
            newTriples = isTriples ? 0 : nums.rTriplesWC;

            if (reds < 1 || nums1 < 7) return res;

            foreach (Combination c in dataWC)
            {
                if (!isTriples && c.doubles == nums.rDoublesWC && c.triples == nums.rTriplesWC && nums1 == c.nums && reds == c.reds)
                {
                    res.Add(c);
                }
                else if (isTriples && c.doubles == nums1 && c.triples == 0 && nums1 == c.nums && reds == c.reds)
                {
                    res.Add(c);
                }
            }

            return res;

        }

        /// <summary>
        /// Loads entries the same way as LoadListOfCombinations, for names like 05D01T03R07N-40,
        /// which give 5 doubles, 1 triple, 3 reds, 7 nums and count 40. Every entry gets Shita(1).
        /// </summary>
        private static List<Combination> LoadListOfCombinationsWithConditions()
        {
            Form WaitWindow = at.NewWaitWindow("מרענן טבלת צימצומים");

            try
            {
                List<Combination> res = new List<Combination>();
                string[] files = atData.GetFiles(Path.Combine("Toto", "WithConditions"), "??D??T??R??N-*.txt");

                if (files.Length == 0)
                {
                    Program.trace("Could not find Toto WC Files");
                    Program.MessageBoxShow("בתיקיית הנתונים חסרים קבצים", "אופס...", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                    return res;
                }

                foreach (string s in files)
                {
                    string[] head = Path.GetFileNameWithoutExtension(s)?.Split('-');
                    if (head != null && head.Length == 2)
                    {
                        Combination c = new Combination();
                        c.doubles = head[0].Substring(0, 2).toInt();
                        c.triples = head[0].Substring(3, 2).toInt();
                        c.reds = head[0].Substring(6, 2).toInt();
                        c.nums = head[0].Substring(9, 2).toInt();
                        c.shita = new Shita(1);
                        c.count = head[1].toInt();
                        c.fileName = s;

                        res.Add(c);
                    }
                }

                return res;
            }
            finally
            {
                WaitWindow.Close();
            }
        }

        /// <summary>
        /// Combination count of one column, the same value NumOfCombinations gives.
        /// </summary>
        public static int CountTours(int[] lines)
        {
            return FormOfColumns.NumOfCombinations(lines);
        }

        /// <summary>
        /// Parses a menu text from ListOfMenuOptions and returns the count of the first matching
        /// with-conditions entry. Gives 0 when reds or nums parse to 0 or no entry matches. A third
        /// token ending in '+' asks for the all-doubles entry of nums doubles, as findWC does with
        /// wcSpecial.
        /// </summary>
        public int CountWC(TotoSelectionNumbers nums, string menu)
        {
            string[] splitt = menu.Split(' ');

            if (splitt.Length < 1) return 0;

            int reds = splitt[0].toInt();
            if (reds == 0) return 0;

            int nums1 = splitt[2].toInt();
            if (nums1 == 0) return 0;

            bool useAllTriples = (splitt[2].EndsWith("+"));

            foreach (Combination c in dataWC)
            {
                if (useAllTriples && c.triples == 0 && c.doubles == nums1 && c.nums == nums1 && c.reds == reds)
                    return c.count;
                else
                if (!useAllTriples && c.triples == nums.rTriplesWC && c.doubles == nums.rDoublesWC && c.nums == nums1 && c.reds == reds)
                    return c.count;
            }

            return 0;
        }

        /// <summary>
        /// Orders entries by reds, then nums, then count, all ascending.
        /// </summary>
        private int compareCombination(Combination x, Combination y)
        {
            if (x.reds != y.reds)
            {
                return x.reds - y.reds;
            }
            if (x.nums != y.nums)
            {
                return x.nums - y.nums;
            }
            return x.count - y.count;
        }

        /// <summary>
        /// Crosses every column in columns with every column of the forms, ORing them position by
        /// position, e.g. 2 columns and 3 form columns give 6. Null columns give null, no forms
        /// give columns unchanged, and an empty columns list gives the forms' columns flattened.
        /// Where both columns have a value at the same position, a message box is shown and the
        /// values are still ORed.
        /// </summary>
        public static List<int[]> columnsCombine(List<int[]> columns, List<FormOfColumns> fs)
        {
            List<int[]> newColumns = new List<int[]>();
            if (columns == null)
            {
                return null;
            }
            if (fs == null || fs.Count == 0)
            {
                return columns;
            }
            if (columns.Count == 0)
            {
                foreach (FormOfColumns form in fs)
                {
                    foreach (int[] c in form.columns)
                    {
                        newColumns.Add(c);
                    }
                }
                return newColumns;
            }

            foreach (int[] c1 in columns)
            {
                foreach (FormOfColumns form in fs)
                {
                    foreach (int[] c2 in form.columns)
                    {
                        // 16 wide like the other columns; the length of c1 decides how many
                        // positions are combined.
                        int[] c = new int[16];
                        for (int i = 0; i < c1.Length; i++)
                        {
                            if (c1[i] != 0 && c2[i] != 0) System.Windows.Forms.MessageBox.Show("error");
                            c[i] = c1[i] | c2[i];
                        }

                        newColumns.Add(c);
                    }
                }
            }

            return newColumns;
        }

        /// <summary>
        /// Splits the ticket column into single-check columns, with reds turned black by ResetReds
        /// and flags dropped by &amp; 0xFFF. For each one, level = lines marked - lines hit + 1,
        /// and levels above 5 are dropped. A result line hits when it is nonzero and all its bits
        /// are in the ticket line. Example: 16 marked lines with 14 hits give level 3. Returns [0]
        /// when no level is reached.
        /// </summary>
        public static List<int> GetPriceLevel(int[] cLines, int[] lines)
        {
            int hitCnt = 0, ticketCnt = 0;

            List<int[]> temp = new List<int[]>();
            List<int> res = new List<int>();
            temp.Add(new int[cLines.Length]);

            // Builds every single-check column the ticket column stands for, the same way
            // break_columns branches: each double doubles the list and each triple triples it.
            for (int i = 0; i < cLines.Length; i++)
            {
                int v = label1x2.ResetReds(cLines[i]) & 0xFFF;
                int chk = label1x2.NumberOfChecks(v);

                if (chk <= 1)
                {
                    foreach (int[] tempV in temp)
                    {
                        tempV[i] = v;
                    }
                }
                else
                {
                    List<int> toAdd = new List<int>();
                    switch (v)
                    {
                        case 0x0011: toAdd.Add(0x0001); toAdd.Add(0x0010); break;
                        case 0x0101: toAdd.Add(0x0001); toAdd.Add(0x0100); break;
                        case 0x0110: toAdd.Add(0x0010); toAdd.Add(0x0100); break;
                        case 0x0111: toAdd.Add(0x0001); toAdd.Add(0x0010); toAdd.Add(0x0100); break;
                    }

                    if (chk == 2)
                    {
                        // cnt is taken before the loop, so the columns added inside it are not
                        // branched again at this position.
                        int cnt = temp.Count;
                        for (int m = 0; m < cnt; m++)
                        {
                            int[] newTemp = new int[cLines.Length];
                            // Only the positions before i are copied, because later ones are
                            // written into every column as the outer loop goes on.
                            for (int l = 0; l < i; l++)
                            {
                                newTemp[l] = temp[m][l];
                            }

                            temp[m][i] = toAdd[0];
                            newTemp[i] = toAdd[1];

                            temp.Add(newTemp);
                        }
                    }
                    else
                    {
                        int cnt = temp.Count;
                        for (int m = 0; m < cnt; m++)
                        {
                            int[] newTemp1 = new int[cLines.Length];
                            int[] newTemp2 = new int[cLines.Length];
                            for (int l = 0; l < i; l++)
                            {
                                // The two new columns share the prefix of column m; m keeps the
                                // first single check and the new ones take the second and third.
                                newTemp1[l] = newTemp2[l] = temp[m][l];
                            }

                            temp[m][i] = toAdd[0];
                            newTemp1[i] = toAdd[1];
                            newTemp2[i] = toAdd[2];


                            temp.Add(newTemp1);
                            temp.Add(newTemp2);
                        }
                    }
                }
            }

            foreach (int[] l in temp)
            {
                hitCnt = 0;
                ticketCnt = 0;

                for (int i = 0; i < cLines.Length; i++)
                {
                    if (l[i] != 0)
                    {
                        ticketCnt++;
                        if (lines[i] != 0 && (lines[i] & l[i]) == lines[i])
                        {
                            hitCnt++;
                        }
                    }
                }

                int n = ticketCnt - hitCnt + 1;
                if (n <= 5)
                {
                    res.Add(n);
                }
            }

            if (res.Count == 0)
            {
                res.Add(0);
            }

            return res;
        }

    }
}
