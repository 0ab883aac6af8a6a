// Stand-in for ScanAndAnalyze.exe, the helper the Toto window runs with /Scan (the real one drives a form
// scanner and reads the marked boxes). This one reads the sheets drawn in scanned-forms.txt beside it, as
// if they had just been scanned, and prints the reply lines the Toto window reads:
//   F:<file>                          the scanned "image" of the sheets
//   K:{(0=X|1=1|2=1X|...)(...)}{...}  the forms: '{' starts a sheet, '(' a column, row=marks ('*' standing)
//   E:NoScanner / E:<message>         nothing to scan, or a sheet that can't be read
// A blank line stands between the F and K lines.
// Sheet format: a line "== ..." starts a sheet; its header row names the boxes of each column ("1X2*");
// each following line is a row number (0 = the system boxes, 1..16 the matches), then one block of
// box marks per column, '#' marked and '.' empty. A column with no mark at all is left out.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

static class ScanAndAnalyze
{
    static int Main(string[] args)
    {
        string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "scanned-forms.txt");
        if (!args.Contains("/Scan", StringComparer.OrdinalIgnoreCase) || !File.Exists(file))
        {
            Console.WriteLine("E:NoScanner");
            return 1;
        }
        var reply = new StringBuilder();
        string[] header = null;
        var columns = new List<List<string>>();
        int lineNo = 0;
        foreach (string raw in File.ReadAllLines(file).Concat(new[] { "==" }))
        {
            lineNo++;
            string line = raw.Trim();
            if (line.StartsWith("=="))
            {
                var marked = columns.Where(c => c.Any(r => !r.EndsWith("="))).ToList();
                if (marked.Count > 0)
                    reply.Append('{').Append(string.Concat(marked.Select(c => "(" + string.Join("|", c) + ")")));
                header = null;
                columns.Clear();
                continue;
            }
            if (line.Length == 0 || line.StartsWith("#"))
                continue;
            string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (header == null)
            {
                header = parts.Skip(1).ToArray();
                columns.AddRange(header.Select(h => new List<string>()));
                continue;
            }
            bool readable = int.TryParse(parts[0], out int row) && row >= 0 && row <= 16 && parts.Length - 1 == header.Length;
            for (int c = 0; readable && c < header.Length; c++)
            {
                string marks = parts[c + 1], boxes = header[c];
                readable = marks.Length == boxes.Length && marks.All(m => m == '#' || m == '.');
                if (readable)
                    columns[c].Add(row + "=" + new string(boxes.Where((b, i) => marks[i] == '#').ToArray()));
            }
            if (!readable)
            {
                Console.WriteLine($"E:{Path.GetFileName(file)} line {lineNo} can't be read");
                return 2;
            }
        }
        if (reply.Length == 0)
        {
            Console.WriteLine("E:NoScanner");
            return 1;
        }
        Console.WriteLine("F:" + file);
        Console.WriteLine();
        Console.WriteLine("K:" + reply);
        return 0;
    }
}
