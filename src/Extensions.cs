/*
 * Parses text into ints, longs and UTC dates, formats ints with comma groups and a shekel sign,
 * and draws text on a Graphics either with a soft shadow or in a font shrunk to fit. The helpers
 * keep no state, and all number parsing and formatting uses the invariant culture, so results do
 * not change with the machine's locale.
 */
using System;
using System.Drawing;
using System.Globalization;

namespace RalnoTia
{
    public static class Extensions
    {
        /// <summary>
        /// Reads decimal numbers, with or without group separators ("1,024"), and hex ones ("0x101").
        /// Anything else ("--", blank) gives the default, traced when traceError is set.
        /// </summary>
        public static int toInt(this string s, int defaultValue = 0, bool traceError = true)
        {
            int v;
            // Null and blank text become empty, so they reach the default without a trace; "0x101"
            // gives 257 by the hex branch, "1,024" gives 1024 by the decimal one, and "0x" alone
            // fails both and returns the default.
            string t = (s ?? string.Empty).Trim();
            if (t.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                && int.TryParse(t.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out v))
                return v;
            if (int.TryParse(t, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out v))
                return v;
            if (traceError && t.Length > 0)
                Program.trace("Not a number: " + t);
            return defaultValue;
        }

        public static bool isNumber(this string s)
        {
            long v;
            // Takes the whole long range but no group separators, so "1,024" is not a number here
            // though toInt reads it.
            return long.TryParse((s ?? string.Empty).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out v);
        }

        /// <summary>Reads a feed's date ("2026-12-14T18:00:00", with or without a zone) as UTC.</summary>
        public static DateTime toUTCDateTime(this string s)
        {
            DateTime d;
            // AssumeUniversal treats a zoneless date as UTC and AdjustToUniversal converts a zoned
            // one; unreadable or null text gives DateTime.MinValue.
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out d))
                return d;
            return DateTime.MinValue;
        }

        public static string ToStrNum(this int n)
        {
            // 1234567 gives "1,234,567" and -1500 gives "-1,500".
            return n.ToString("#,##0", CultureInfo.InvariantCulture);
        }

        public static string ToStrNis(this int n)
        {
            return "₪" + n.ToStrNum();
        }
    }

    public static class GraphicsExtension
    {
        public static Rectangle Rectangle(RectangleF r)
        {
            return System.Drawing.Rectangle.Round(r);
        }

        public static void DrawShadowString(this Graphics g, string s, Font font, Brush brush, Rectangle r, StringFormat format)
        {
            var shadow = r;
            shadow.Offset(1, 1);
            using (var b = new SolidBrush(Color.FromArgb(128, Color.Black)))
                g.DrawString(s, font, b, shadow, format);
            g.DrawString(s, font, brush, r, format);
        }

        /// <summary>Shrinks the font, down to minSize points, until the text fits the rectangle.</summary>
        public static void DrawDynamicString(this Graphics g, string s, Font font, Brush brush, Rectangle r, StringFormat format, int minSize)
        {
            float size = font.SizeInPoints;
            Font f = font;
            // From 12 points with minSize 8 it tries 12, 11.5 and so on; the font made at 8 is
            // never measured, so text that still overflows is drawn at minSize. Only fonts made
            // here are disposed, never the caller's.
            while (size > minSize)
            {
                SizeF need = g.MeasureString(s, f, r.Width, format);
                if (need.Width <= r.Width && need.Height <= r.Height)
                    break;
                size -= 0.5f;
                if (f != font)
                    f.Dispose();
                f = new Font(font.FontFamily, Math.Max(size, minSize), font.Style, GraphicsUnit.Point);
            }
            g.DrawString(s, f, brush, r, format);
            if (f != font)
                f.Dispose();
        }
    }
}
