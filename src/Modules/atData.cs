/*
 * Finds program data in a zip archive or a Data directory, trying the archive first, and reads
 * file lists and lines from them. The constructor probes both sources and stores itself in _this.
 * The static helpers reach it through sThis, which builds an instance only when none exists yet. A
 * source counts only when it holds a diamond.txt, and the archive's copy must exceed 1000
 * characters.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;


namespace RalnoTia.Modules
{
  internal class atData : IDisposable
  {
    public bool HasDataDir { get; }
    public bool HasZip { get; }

    public atData()
    {
      HasZip = InitZip();
      HasDataDir = InitDataDir();
      _this = this;
    }

    /// <summary>
    /// Returns the first name zipFile.ListFiles gives, else the path under DataDir if that file
    /// exists; if both fail it shows a message and still returns the bare dirName/fileName path.
    /// </summary>
    internal string Locate(String dirName, String fileName)
    {
      if (HasZip)
      {
        List<string> lst = zipFile.ListFiles(dirName, fileName);
        if (lst.Count > 0)
          return lst[0];
      }

      if (HasDataDir)
      {
        string p = Path.Combine(DataDir, dirName, fileName);
        if (File.Exists(p))
          return p;
      }

      Program.MessageBoxShow("Could not locate " + fileName + " in " + dirName, "Error", MessageBoxButtons.OK);
      return Path.Combine(dirName, fileName);
    }

    #region statics
    private static atData _this;

    public string[] GetListOfFiles(string dirName, string fileName)
    {
      PelsaNo.Plug.randVerification();
      if (HasZip)
      {
        Program.trace("Processing file " + _dataZip + "(" + fileName + ")");
        var lst = zipFile.ListFiles(dirName, fileName, false);
        if ((lst != null) && (lst.Count > 0))
          return lst.ToArray();
        Program.trace("Failed to Process file " + _dataZip + "(" + fileName + ")");


      }
      // Reached when there is no archive or when the archive listing is null or empty.
      if (HasDataDir)
      {
        string pattern = Path.Combine(DataDir, dirName, fileName);
        // fileName may carry its own subfolder, so the directory and the pattern are split again
        // from the combined path before listing.
        string d = Path.GetDirectoryName(pattern);
        string f = Path.GetFileName(pattern);
        if (d == null || !Directory.Exists(d))
        {
          Program.trace("Could not find Directory " + (d ?? string.Empty));
          Program.MessageBoxShow("תיקיית הנתונים " + d + " חסרה", "אופס...", MessageBoxButtons.OK);
          // Null here and at the end means no listing; MillionaireData checks for it.
          return null;
        }
        Program.trace("Processing Directory " + d);
        return Directory.GetFiles(d, f);
      }
      return null;
    }

    public static string LocateFile(string dir, string file)
    {
      return sThis.Locate(dir, file);
    }

    public string[] ReadAllLines(string fileName)
    {
      if (HasZip)
      {
        try
        {
          // Carriage returns are dropped before splitting on '\n', so a trailing newline leaves a
          // final empty entry that callers skip as blank.
          string s = zipFile.ReadString(fileName).Replace("\r", string.Empty);
          string[] lines = s.Split('\n');

          if (lines.Length > 0)
            return lines;
        }
        catch { }
      }

      // Any archive read error is swallowed. The name is then read as a disk path exactly as
      // given, not combined with DataDir, so it must be a usable path such as one from
      // GetListOfFiles.
      if (HasDataDir)
      {
        try
        {
          var randomZipFile = File.ReadAllLines(fileName);
          if (randomZipFile.Length > 0)
            return randomZipFile;
        }
        catch { }
      }

      // Null means the file could not be read from either source or the disk file was empty.
      return null;
    }

    public static string[] GetFiles(string dirName, string fileName)
    {
      return sThis.GetListOfFiles(dirName, fileName);
    }

    public static string[] ReadLines(string fileName)
    {
      PelsaNo.Plug.randVerification();
      return sThis.ReadAllLines(fileName);
    }

    public static int[] fromTextToNumbers(string line)
    {
      // Example: " 1, 2-3\t4 " gives 1, 2, 3, 4; runs of separators make no empty tokens, and
      // "1.5" becomes 1 and 5 because '.' is a separator.
      string[] arrayOfNumbers = line.Trim().
        Split(new char[] { ' ', ';', ',', '-', '_', '.', '\t' }, StringSplitOptions.RemoveEmptyEntries);
      // An empty line or one of only separators yields an empty array, not null.
      if (arrayOfNumbers == null || arrayOfNumbers.Length < 1)
        return new int[0];

      int[] values = new int[arrayOfNumbers.Length];
      for (int i = 0; i < arrayOfNumbers.Length; i++)
        values[i] = arrayOfNumbers[i].toInt(0);
      return values;
    }

    public static List<int[]> ReadLinesOfDataFromFile(string filePath)
    {
      var dataOfFile = new List<int[]>();
      var array = ReadLines(filePath);
      // Returns null rather than an empty list when the file is unreadable or empty; blank lines
      // and lines without numbers are left out.
      if (array == null || array.Length == 0)
        return null;

      foreach (var x in array)
      {
        var y = x.Trim();
        if (string.IsNullOrWhiteSpace(y))
          continue;
        var yy = fromTextToNumbers(y);
        if (yy != null && yy.Length > 0)
          dataOfFile.Add(yy);
      }
      return dataOfFile;
    }
    #endregion

    #region zipfile

    public string _dataZip;
    public string _dataDir;
    private atZip zipFile;

    /// <summary>
    /// The atData constructor assigns _this, so only the first access without an instance builds
    /// one.
    /// </summary>
    static atData sThis => _this ?? new atData();

    private bool InitZip()
    {
      try
      {
        _dataZip = LocateDataZipFile();

        if (_dataZip != null)
        {
          zipFile = new atZip(_dataZip, 5);
          string randomStr = zipFile.ReadString("diamond.txt");
          // The archive stays open only when diamond.txt reads back with more than 1000
          // characters; otherwise it is closed, and zipFile and _dataZip are cleared so HasZip
          // ends false.
          if (!string.IsNullOrEmpty(randomStr))
            if (randomStr.Length > 1000)
            {
              return true;
            }
          zipFile.Close();
        }
      }
      catch (Exception ex)
      {
          Program.trace("Exception: " + ex.Message);
      }
      zipFile = null;
      _dataZip = null;
      return false;
    }
    static string AssemblyDirectory => Path.GetDirectoryName(FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileName);

    public string DataDir => _dataDir;
    public string DataZip => _dataZip;

    public string ZipFileName => _dataZip;
    public Version dataVersion
    {
      get
      {
        return atVersion.fromFileCreationTime(_dataZip);
      }
      set
      {
        if ((_dataZip != null) && File.Exists(_dataZip))
        {
          string zipName = _dataZip;
          // The open archive is released before its creation, write and access times are set to
          // the date from atVersion; InitZip then repeats the whole search and reopens an archive.
          Dispose();
          DateTime dt = atVersion.toDateTime(value);
          File.SetCreationTime(zipName, dt);
          File.SetLastWriteTime(zipName, dt);
          File.SetLastAccessTime(zipName, dt);
          InitZip();
        }
      }
    }

    /// <summary>
    /// True only for an existing file that opens as an archive whose diamond.txt exceeds 1000
    /// characters; any exception is traced and counts as false.
    /// </summary>
    public bool ConsiderDataFile(string f)
    {
      try
      {
        Program.trace("Considering " + f + " as data file...");
        if (!File.Exists(f))
        {
          Program.trace("file not there");
          return false;
        }

        atZip zn = new atZip(f, 5);
        string rndTxt = zn.ReadString("diamond.txt");
        if (!string.IsNullOrEmpty(rndTxt))
          if (rndTxt.Length > 1000)
          {
            Program.trace(f + " is a Data file");
            zn.Close();
            return true;
          }
        Program.trace("diamond.txt not found");
      }
      catch (Exception ex)
      {
        Program.trace("Exception occured during consideration: " + ex.Message);
      }
      return false;
    }

    /// <summary>
    /// Search order: PelsaNo.Data beside the assembly, then Data\PelsaNo.Data, then other
    /// PelsaNo.* names containing "pelsano.data".
    /// </summary>
    public string LocateDataZipFile()
    {
      string assemblyDir = AssemblyDirectory;

      var destFileName = Path.Combine(assemblyDir, "PelsaNo.Data");
      if (ConsiderDataFile(destFileName))
        return (destFileName);

      destFileName = Path.Combine(assemblyDir, "Data", "PelsaNo.Data");
      if (ConsiderDataFile(destFileName))
        return (destFileName);

      Program.trace("PelsaNo.Data was not Found !!!!\nLooking for other files....");

      assemblyDir = AssemblyDirectory;

      // Candidates are tried in descending name order, and only names containing pelsano.data in
      // any letter case are considered.
      var zipFiles = Directory.GetFiles(assemblyDir, "PelsaNo.*").ToList();
      zipFiles.Sort();
      zipFiles.Reverse();

      foreach (var k in zipFiles)
      {
        if (k.ToLower().Contains("pelsano.data"))
        {
          try
          {
            if (ConsiderDataFile(k))
            {
              Program.trace("Copying " + k + " to PelsaNo.Data");
              destFileName = Path.Combine(assemblyDir, "PelsaNo.Data");
              try
              {
                // File.Copy does not overwrite, so an existing target makes it throw; the target
                // is checked anyway, and the source is returned when the target is not a valid
                // archive.
                File.Copy(k, destFileName);
              }
              catch (Exception ex)
              {
                Program.trace("File Copy Exception: " + ex.Message);
              }
              if (ConsiderDataFile(destFileName))
              {
                Program.trace("Copy OK");
                return destFileName;
              }
              Program.trace("Copy Failed !!!!");
              return k;
            }
          }
          catch (Exception e)
          {
            Program.trace("Exception: " + e.Message);
          }
        }
      }
      return null;
    }

    /// <summary>
    /// Walks up from the assembly directory and returns the first Data subfolder found, e.g. from
    /// app\bin it checks app\bin\Data, then app\Data, up to the root, and then returns null.
    /// </summary>
    public string LocateDataDirectory()
    {
      string startDir = AssemblyDirectory;

      while (true)
      {
        string dataDir = Path.Combine(startDir, "Data");
        if (Directory.Exists(dataDir))
          return dataDir;

        DirectoryInfo parent = Directory.GetParent(startDir);
        if (parent == null)
          break;

        startDir = parent.FullName;
      }
      return null;
    }

    public bool InitDataDir()
    {
      _dataDir = LocateDataDirectory();
      if (_dataDir != null)
      {
        // A Data folder counts only if it holds Toto\diamond.txt; otherwise _dataDir is reset to
        // null and HasDataDir ends false.
        string rndFile = Path.Combine(_dataDir, "Toto", "diamond.txt");
        if (File.Exists(rndFile))
          return true;
      }
      _dataDir = null;
      return false;
    }

    #endregion

    public void Dispose()
    {
      if (zipFile != null)
      {
        zipFile.Close();
        zipFile.Dispose();
        // Clearing zipFile makes a second Dispose call do nothing.
        zipFile = null;
      }
    }
  }
}
