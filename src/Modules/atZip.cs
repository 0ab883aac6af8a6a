using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Ionic.Zip;

namespace RalnoTia.Modules
{
    /// <summary>
    /// Reads the data archive (PelsaNo.Data): lists entries by folder and wildcard and reads them as text.
    /// Entry folders may be written with '\' or '/'.
    /// </summary>
    public class atZip : IDisposable
    {
        ZipFile zip;

        /// <summary>Opens the archive, trying again up to `tries` times while another process holds it.</summary>
        public atZip(string path, int tries)
        {
            for (int i = 1; ; i++)
            {
                try
                {
                    zip = ZipFile.Read(path);
                    return;
                }
                catch (IOException) when (i < tries)
                {
                    Thread.Sleep(100);
                }
            }
        }

        static string Norm(string name) => name.Replace('\\', '/').Trim('/');

        public string ReadString(string name)
        {
            var e = zip[Norm(name)];
            if (e == null)
                return null;
            using (var ms = new MemoryStream())
            {
                e.Extract(ms);
                ms.Position = 0;
                using (var reader = new StreamReader(ms, Encoding.UTF8, true))
                    return reader.ReadToEnd();
            }
        }

        public List<string> ListFiles(string dirName, string fileName)
        {
            return ListFiles(dirName, fileName, true);
        }

        /// <summary>
        /// The entries in dirName whose name fits the wildcard fileName (* and ?); with subFolders,
        /// also those in dirName's sub-folders.
        /// </summary>
        public List<string> ListFiles(string dirName, string fileName, bool subFolders)
        {
            string dir = Norm(dirName ?? string.Empty);
            var pattern = new Regex("^" + Regex.Escape(fileName).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            return zip.Entries.Where(e => !e.IsDirectory).Select(e => e.FileName).Where(n =>
            {
                string d = Path.GetDirectoryName(n)?.Replace('\\', '/') ?? string.Empty;
                bool inDir = string.Equals(d, dir, StringComparison.OrdinalIgnoreCase)
                    || (subFolders && d.StartsWith(dir + "/", StringComparison.OrdinalIgnoreCase));
                return inDir && pattern.IsMatch(Path.GetFileName(n));
            }).ToList();
        }

        public void Close()
        {
            Dispose();
        }

        public void Dispose()
        {
            if (zip != null)
                zip.Dispose();
            zip = null;
        }
    }
}
