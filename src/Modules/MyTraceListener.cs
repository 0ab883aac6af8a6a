/*
 * Registers a trace listener that appends every message to a log file named for the minute of
 * setup and echoes it to the console; Init first prunes old logs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace RalnoTia.Modules
{
  public sealed class MyTraceListener : TraceListener
  {
    public static void Init(string dirName)
    {
      DateTime now = DateTime.Now;
      string todayLog = string.Format("{0:D4}{1:D2}{2:D2}-{3:D2}{4:D2}.log", now.Year, now.Month,
          now.Day, now.Hour, now.Minute);

      var allExisting = Directory.GetFiles(dirName, "*.log").ToList();
      allExisting.Sort();
      if (allExisting.Count >= 10)
      {
        // Zero-padded year-to-minute names sort oldest first; all but the newest nine are deleted
        // so ten remain once the new log is added, e.g. 12 existing files lose 3.
        for (int i = 0; i <= allExisting.Count - 10; i++)
        {
          try
          {
            File.Delete(allExisting[i]);
          }
          catch (Exception)
          {
            OutputDebugString("Failed to delete " + allExisting[i]);
          }
        }
      }
      var listener = new MyTraceListener(Path.Combine(dirName, todayLog));
      Trace.Listeners.Add(listener);
    }

    readonly string outputFileName;
    [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
    static extern void OutputDebugString(string message);

    public MyTraceListener(string fileName)
    {
      this.Name = "Logger";
      this.outputFileName = fileName;
    }

    public override void Write(string message)
    {
      // The file is opened and closed for each message, so no handle stays open between writes.
      using (StreamWriter str = File.AppendText(outputFileName))
      {
        str.Write(message);
      }
      Console.WriteLine(message);
    }

    public override void WriteLine(string message)
    {
      Write(message + Environment.NewLine);
    }
  }
}
