using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using RalnoTia;
using Xunit;

/// <summary>ServerDownloader as frmMain and frmRequestsList use it, against stubs/msgserver.py.</summary>
public class ServerDownloaderTests : IDisposable
{
    readonly string root = Path.Combine(Path.GetTempPath(), "msg" + Guid.NewGuid().ToString("N"));
    readonly Process server;
    readonly BlockingCollection<string> reported = new BlockingCollection<string>();

    public ServerDownloaderTests()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "stubs/msgserver.py"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
        Directory.CreateDirectory(root);
        server = Process.Start(new ProcessStartInfo("python3", $"\"{dir}/stubs/msgserver.py\" 0 \"{root}\"") { UseShellExecute = false, RedirectStandardOutput = true });
        var port = server.StandardOutput.ReadLineAsync();
        Assert.True(port.Wait(10000), "message server did not start");
        frmSettings.MessagesUrl = "http://127.0.0.1:" + port.Result;
    }

    public void Dispose()
    {
        server.Kill();
        server.WaitForExit(5000);
        frmSettings.MessagesUrl = string.Empty;
        Directory.Delete(root, true);
    }

    string Drop(int terminal, string name, string json)
    {
        Directory.CreateDirectory(Path.Combine(root, terminal.ToString()));
        File.WriteAllText(Path.Combine(root, terminal.ToString(), name), json);
        return name;
    }

    ServerDownloader Start(int terminal)
    {
        var d = new ServerDownloader(terminal);
        d.NewItem += (s, item) => reported.Add(Thread.CurrentThread.IsThreadPoolThread ? item : "on the caller's thread: " + item);
        return d;
    }

    string Next(int ms = 8000) => reported.TryTake(out string item, ms) ? item : null;

    [Fact]
    public void NewItemIsReportedOnceDownloadsIntactAndIsGoneAfterDelete()
    {
        string json = "{\"Columns\":[[1,0,0],[0,1,0]],\"Name\":\"טופס \\\"א\\\"\"}";
        using (Start(12345))
        {
            Thread.Sleep(500);
            Drop(54321, "p0_toto_9_23_01_15_10_30.json", "{}");
            string item = Drop(12345, "p0_toto_7_23_01_15_10_30.json", json);
            Assert.Equal(item, Next());
            Assert.Null(Next(6000));
            Assert.Equal(json, ServerDownloader.Download(item, false, false));
            ServerDownloader.Delete(item, true);
            Assert.False(File.Exists(Path.Combine(root, "12345", item)));
            Assert.Equal("", ServerDownloader.Download(item, false, false));
        }
    }

    [Fact]
    public void ResetProcessedThenCheckContentReportsTheRemainingItemsAgain()
    {
        string a = Drop(12345, "p0_toto_1_23_01_15_10_30.json", "{}"), b = Drop(12345, "p0_toto_2_23_01_15_10_31.json", "{}");
        using (var d = Start(12345))
        {
            Assert.Equal(new[] { a, b }, new[] { Next(), Next() }.OrderBy(x => x));
            ServerDownloader.Delete(a, false);
            d.ResetProcessed();
            d.CheckContent();
            Assert.Equal(b, Next(3000));
            Assert.Null(Next(500));
        }
    }

    [Fact]
    public void AServerThatDoesNotAnswerLeavesTheDownloaderQuiet()
    {
        var silent = new TcpListener(IPAddress.Loopback, 0);
        silent.Start();
        frmSettings.MessagesUrl = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port;
        try
        {
            using (var d = Start(12345))
            {
                d.CheckContent();
                Assert.Equal("", ServerDownloader.Download("p0_toto_1_23_01_15_10_30.json", false, false));
                ServerDownloader.Delete("p0_toto_1_23_01_15_10_30.json", false);
                Assert.Null(Next(1000));
            }
        }
        finally { silent.Stop(); }
    }
}
