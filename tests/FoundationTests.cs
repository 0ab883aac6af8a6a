/*
 * Checks small shared helpers: the licence check with no key, the clock correction against a local
 * HTTP server, string-to-int parsing, and reading a zip by folder and name pattern.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Ionic.Zip;
using PelsaNo;
using RalnoTia;
using RalnoTia.Modules;
using Xunit;

public class FoundationTests
{
    [Fact]
    public void LicenceRefusesOnACleanProfileWithNoKey()
    {
        Assert.False(Plug.CheckForKey());
        Assert.False(Plug.UpdateRemaingDays());
        Assert.Equal(0, Plug.readTerminal());
    }

    [Fact]
    public void TheLicenceClockFollowsNoFeedsServersDate()
    {
        // Port 0 lets the system pick a free port, read back from LocalEndpoint when the URL is
        // built.
        var server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        // Answers every connection with an empty reply whose Date header lies far from the
        // present; Stop makes AcceptTcpClient throw, which ends the thread.
        new Thread(() =>
        {
            try
            {
                while (true)
                    using (var c = server.AcceptTcpClient())
                    {
                        var s = c.GetStream();
                        s.Read(new byte[4096], 0, 4096);
                        var answer = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nDate: Mon, 01 Jan 2018 00:00:00 GMT\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                        s.Write(answer, 0, answer.Length);
                    }
            }
            catch (SocketException) { }
        }) { IsBackground = true }.Start();
        string old = frmSettings.FeedsUrl;
        try
        {
            frmSettings.FeedsUrl = $"http://127.0.0.1:{((IPEndPoint)server.LocalEndpoint).Port}/";
            AdjustedTime.CheckTime(false);
            // The adjusted clock must stay within a minute of the local one despite that header.
            Assert.InRange((AdjustedTime.Now - DateTime.Now).TotalMinutes, -1, 1);
        }
        finally
        {
            // FeedsUrl is shared static state, so it is put back even when an assert fails.
            frmSettings.FeedsUrl = old;
            server.Stop();
        }
    }

    [Fact]
    public void ToIntReadsHexGroupedAndGivesTheDefaultForNonNumbers()
    {
        Assert.Equal(0x101, "0x101".toInt());
        Assert.Equal(1024, "1,024".toInt());
        Assert.Equal(7, "--".toInt(7));
        Assert.Equal(1, "".toInt(defaultValue: 1));
    }

    [Fact]
    public void ZipListsAndReadsEntriesInFolders()
    {
        string path = Path.GetTempFileName();
        using (var z = new ZipFile())
        {
            z.AddEntry("diamond.txt", "top");
            z.AddEntry("Toto/123/02D01T-1_4.txt", "AB\nCD");
            z.AddEntry("Toto/123/03D00T-1_8.txt", "x");
            z.AddEntry("Toto/WithConditions/02D00T01R02N-3.txt", "y");
            z.Save(path);
        }
        using (var zip = new atZip(path, 5))
        {
            // Folders may be given with backslashes and come back with forward slashes; false
            // keeps the search to the folder itself, so Toto alone holds no match, while a
            // recursive search finds the WithConditions file.
            Assert.Equal(new[] { "Toto/123/02D01T-1_4.txt", "Toto/123/03D00T-1_8.txt" }, zip.ListFiles("Toto\\123", "??D??T-*.txt", false));
            Assert.Single(zip.ListFiles("Toto", "*N-*.txt", true));
            Assert.Empty(zip.ListFiles("Toto", "*N-*.txt", false));
            Assert.Equal("AB\nCD", zip.ReadString("Toto\\123\\02D01T-1_4.txt"));
            Assert.Null(zip.ReadString("Toto/none.txt"));
        }
        File.Delete(path);
    }
}
