/*
 * Describes one betting system ("shita") as a kind number plus two optional ranges, and can turn
 * it into a display label or a pipe-separated string and back. The kind number decides which
 * fields matter: numTnaim uses tFrom/tUntil, numSpecial uses wcFrom/wcUntil/wcSpecial, and every
 * other kind ignores both ranges. The constructors each set one kind and zero the fields that kind
 * does not use. As a result, two instances of the same kind built through the constructors compare
 * equal by number alone.
 */
using PelsaNo.Tasks;
using System;

namespace RalnoTia.Controls
{
    public class Shita
    {
        /// <summary>
        /// Compares the kind number first, then only the range fields that the kind uses. The check
        /// is gated on this instance's kind, so two tnaim systems with different wc values still
        /// compare equal.
        /// </summary>
        public bool Equals(Shita s)
        {
            if (s == null) {
                return false;
            }
            if (number != s.number)
            {
                return false;
            }
            if (withConditions && wcSpecial != s.wcSpecial)
            {
                return false;
            }
            if (withConditions && wcFrom != s.wcFrom)
            {
                return false;
            }
            if (withConditions && wcUntil != s.wcUntil)
            {
                return false;
            }
            if (hasTnaim && tFrom != s.tFrom)
            {
                return false;
            }
            if (hasTnaim && tUntil != s.tUntil)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a system of any kind by number with no ranges set. This is what Default uses with
        /// kind 1.
        /// </summary>
        public Shita(int num)
        {
            number = num;
            tFrom = 0;
            tUntil = 0;
            wcFrom = 0;
            wcUntil = 0;
            wcSpecial = false;
        }

        /// <summary>
        /// Builds either the batim kind (12) or kind 0. This is the same kind 0 that the string
        /// constructor falls back to.
        /// </summary>
        public Shita(bool IsBatim)
        {
            number = IsBatim ? numBatim : 0;
            tFrom = 0;
            tUntil = 0;
            wcFrom = 0;
            wcUntil = 0;
            wcSpecial = false;
        }

        /// <summary>
        /// Builds a special (kind 11) system, for example (3, 5, true) gives number 11, wcFrom 3,
        /// wcUntil 5, wcSpecial true.
        /// </summary>
        public Shita(int f, int u, bool s)
        {
            number = numSpecial;
            tFrom = 0;
            tUntil = 0;
            wcFrom = f;
            wcUntil = u;
            wcSpecial = s;
        }

        /// <summary>
        /// Builds a tnaim (kind 8) system with the range f..u. The wc fields stay zero.
        /// </summary>
        public Shita(int f, int u)
        {
            number = numTnaim;
            tFrom = f;
            tUntil = u;
            wcFrom = 0;
            wcUntil = 0;
            wcSpecial = false;
        }

        public const int numTnaim = 8;
        public const int numBatim = 12;
        public const int numSpecial = 11;
        public int number;
        public int tFrom;
        public int tUntil;
        public int wcFrom;
        public int wcUntil;
        public bool wcSpecial;



        /// <summary>
        /// isBatim, withConditions and hasTnaim each test for one of the three constants above.
        /// hasRange is true for the two kinds that carry a range.
        /// </summary>
        public bool isBatim => number == numBatim;

        public bool withConditions => number == numSpecial;

        public bool WC => withConditions;

        public bool hasRange => withConditions || hasTnaim;

        public bool hasTnaim => number == numTnaim;

        /// <summary>
        /// Returns a new kind-1 instance on every access, so callers may change it without
        /// affecting other callers.
        /// </summary>
        public static Shita Default => new Shita(1);

        /// <summary>
        /// Kinds 0 to 7 and 12 map to fixed labels, and any unknown number gives an empty string.
        /// For tnaim, a space follows the word unless both bounds are above 9. For example, 5-12
        /// keeps the space but 10-12 does not. The special label shows wcUntil, then wcFrom, then a
        /// plus when wcSpecial is set.
        /// </summary>
        public override string ToString()
        {
            switch (number) {
                case 0: return "מלא";
                case 1: return "נפילה אחת";
                case 2:return "שתי נפילות";
                case 3: return "שלוש נפילות";
                case 4: return "יחס 1:4";
                case 5: return "יחס 1:8";
                case 6: return "יחס 1:9";
                case 7: return "יהלום";
                case numTnaim: return $"תנאים{((tFrom > 9 && tUntil > 9) ? "" : " ")}{tFrom}-{tUntil}";
                case numSpecial: return $"{wcUntil} מתוך {wcFrom}{(wcSpecial ? "+" : "")}";
                case numBatim: return "בתים";
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Writes six fields in constructor order, with wcSpecial as 0 or 1. For example, new
        /// Shita(3, 5, true) becomes "11|0|0|3|5|1".
        /// </summary>
        public string Serialize()
        {
            return $"{number}|{tFrom}|{tUntil}|{wcFrom}|{wcUntil}|{(wcSpecial ? 1 : 0)}";
        }
        /// <summary>
        /// Reverses Serialize. Any input that does not split into exactly six fields yields kind 0
        /// with all ranges zero. A nonzero last field sets wcSpecial.
        /// </summary>
        public Shita(string s)
        {
            string[] split = s.Split('|');
            if (split.Length != 6) {
                number = 0;
                tFrom = 0;
                tUntil = 0;
                wcFrom = 0;
                wcUntil = 0;
                wcSpecial = false;
            }
            else
            {
                number = split[0].toInt();
                tFrom = split[1].toInt();
                tUntil = split[2].toInt();
                wcFrom = split[3].toInt();
                wcUntil = split[4].toInt();
                wcSpecial = (split[5].toInt()) != 0;
            }
        }

    }
}
