using System;
using System.Reflection;
using System.IO;
using System.Threading;


namespace RalnoTia
{ 
    class CurrentProgram
    {
    public static string newRenameFileName;
/// <summary>
/// Gets the entry filename of the assembly either locally or on the network.
/// Different that just using Assembly.GetExecutingAssembly().Location
/// </summary>
    public  static string FileName()
    {
        // GetEntryAssembly is null when no managed entry point started the process, so the calling
        // assembly stands in for it.
        Assembly myAssembly;
        if (Assembly.GetEntryAssembly() == null)
            myAssembly = Assembly.GetCallingAssembly();
        else
            myAssembly = Assembly.GetEntryAssembly();

        // Check if we are a Windows application off a network share
        if (myAssembly.CodeBase.StartsWith("http://"))
        {
            // A code base served over http has no local file to return, so callers must handle
            // null here.
            return null;
        }
        // else we are some other assembly (maybe one running on local disk)
        else if (File.Exists(myAssembly.Location))
        {
            return myAssembly.Location;
        }
        // BaseDirectory normally ends with a separator, which is why plain concatenation gives a
        // full path.
        if (File.Exists(AppDomain.CurrentDomain.BaseDirectory+AppDomain.CurrentDomain.FriendlyName))
        {
           return AppDomain.CurrentDomain.BaseDirectory + AppDomain.CurrentDomain.FriendlyName;
        }
        if (File.Exists(Assembly.GetExecutingAssembly().Location))
        {
           return Assembly.GetExecutingAssembly().Location;
        }
     
        return Program.Info.FileName;
    }

    /// <summary>
    /// Moves the file from FileName() to "&lt;name&gt;-old.exe" in the same folder, deleting an
    /// earlier one first. On success the new path is kept in newRenameFileName. On any exception
    /// the message is shown for 2.5 s and false is returned.
    /// </summary>
    public static bool Rename()
    {
        var old=FileName();
        var newFile=Path.Combine(Path.GetDirectoryName(old),Path.GetFileNameWithoutExtension(old)+"-old.exe");
        try
        {
            if(File.Exists(newFile))
                {
                at.UpdateWaitWindow(Program.fWait,"deleting "+newFile);
                File.Delete(newFile);
            }
                at.UpdateWaitWindow(Program.fWait,"renaming "+old+" -> "+newFile);
            File.Move(old,newFile);
                newRenameFileName=newFile;
          return ( File.Exists(newFile));
        }
        catch (Exception e)
        {
            at.UpdateWaitWindow(Program.fWait,e.Message);
                System.Threading.Thread.Sleep(2500);
        }
        return false;
    }
    }
}
