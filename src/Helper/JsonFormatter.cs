/*
 * Re-indents JSON in one pass, tracking the nesting depth and whether the scan is inside a string.
 * Outside strings it drops whitespace and breaks lines after an opening bracket or comma and
 * before a closing one; inside strings it copies every character.
 */
using System.Text;

namespace RalnoTia.Helper
{
    public static class JsonFormatter
    {
        /// <summary>Indents JSON text by two spaces a level; strings are copied as they are.</summary>
        public static string Prettify(string json)
        {
            var sb = new StringBuilder();
            int depth = 0;
            bool inString = false;
            for (int i = 0; i < json.Length; i++)
            {
                char c = json[i];
                if (inString)
                {
                    sb.Append(c);
                    // A backslash copies the next character too, so an escaped quote does not end
                    // the string.
                    if (c == '\\' && i + 1 < json.Length)
                        sb.Append(json[++i]);
                    else if (c == '"')
                        inString = false;
                    continue;
                }
                // {"a":[1,2]} becomes the lines {, then "a": [ at two spaces, 1, and 2 at four, ]
                // at two, and } at none.
                switch (c)
                {
                    case '"': inString = true; sb.Append(c); break;
                    case '{':
                    case '[': sb.Append(c).AppendLine().Append(' ', ++depth * 2); break;
                    case '}':
                    case ']': sb.AppendLine().Append(' ', --depth * 2).Append(c); break;
                    case ',': sb.Append(c).AppendLine().Append(' ', depth * 2); break;
                    case ':': sb.Append(": "); break;
                    default: if (!char.IsWhiteSpace(c)) sb.Append(c); break;
                }
            }
            return sb.ToString();
        }
    }
}
