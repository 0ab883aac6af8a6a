/*
 * Runs ServerDownloader against a Python message server that each test instance starts on a free
 * port over its own temporary folder, with frmSettings.MessagesUrl pointed at it. Items are JSON
 * files under a subfolder named by terminal number. A downloader built for a terminal raises
 * NewItem for them, and the tests gather those reports in a blocking queue and read them with
 * timeouts. Dispose stops the server, clears the URL and removes the folder, so each test starts
 * from an empty store.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using RalnoTia;
using Xunit;

/// <summary>ServerDownloader as frmMain and frmRequestsList use it, against stubs/msgserver.py.</summary>
public class ServerDownloaderTests : IDisposable
{
    /// <summary>
    /// A new folder for each test instance, so items one test drops never reach another test's
    /// server.
    /// </summary>
    readonly string root = Path.Combine(Path.GetTempPath(), "msg" + Guid.NewGuid().ToString("N"));
    readonly Process server;
    /// <summary>
    /// Filled by NewItem handlers on whatever thread raises them, and drained by Next, which blocks
    /// until an item arrives or the timeout passes.
    /// </summary>
    readonly BlockingCollection<string> reported = new BlockingCollection<string>();

    public ServerDownloaderTests()
    {
        Directory.CreateDirectory(root);
        // Messages waits up to ten seconds for the server to print its port and fails the test
        // otherwise, so the URL is live before any downloader is built.
        server = UI.Messages(root, out string url);
        frmSettings.MessagesUrl = url;
    }

    public void Dispose()
    {
        server.Kill();
        server.WaitForExit(5000);
        // Cleared so that later code does not reach a server that has already been killed.
        frmSettings.MessagesUrl = string.Empty;
        Directory.Delete(root, true);
    }

    /// <summary>
    /// Writes the item where the server lists it, root/terminal/name, and returns only the name,
    /// because NewItem reports names and Download and Delete take them.
    /// </summary>
    string Drop(int terminal, string name, string json)
    {
        Directory.CreateDirectory(Path.Combine(root, terminal.ToString()));
        File.WriteAllText(Path.Combine(root, terminal.ToString(), name), json);
        return name;
    }

    ServerDownloader Start(int terminal)
    {
        var d = new ServerDownloader(terminal);
        // Only reports from a thread-pool thread are queued as the bare name; any other thread
        // gets a prefix, so an equality check fails if NewItem is raised on the caller's thread.
        d.NewItem += (s, item) => reported.Add(Thread.CurrentThread.IsThreadPoolThread ? item : "on the caller's thread: " + item);
        return d;
    }

    /// <summary>
    /// Null means nothing was reported within ms milliseconds.
    /// </summary>
    string Next(int ms = 8000) => reported.TryTake(out string item, ms) ? item : null;

    [Fact]
    public void NewItemIsReportedOnceDownloadsIntactAndIsGoneAfterDelete()
    {
        string json = "{\"Columns\":[[1,0,0],[0,1,0]],\"Name\":\"טופס \\\"א\\\"\"}";
        using (Start(12345))
        {
            // The items are written after the downloader has been running for half a second, so
            // they appear while it runs rather than before it starts.
            Thread.Sleep(500);
            // Belongs to another terminal and must not reach the downloader for 12345.
            Drop(54321, "p0_toto_9_23_01_15_10_30.json", "{}");
            string item = Drop(12345, "p0_toto_7_23_01_15_10_30.json", json);
            Assert.Equal(item, Next());
            // A second report within six seconds would mean the same item was reported twice.
            Assert.Null(Next(6000));
            // Nested arrays, non-ASCII text and escaped quotes must all come back unchanged.
            Assert.Equal(json, ServerDownloader.Download(item, false, false));
            ServerDownloader.Delete(item, true);
            Assert.False(File.Exists(Path.Combine(root, "12345", item)));
            // Once the item is deleted, Download returns an empty string rather than throwing.
            Assert.Equal("", ServerDownloader.Download(item, false, false));
        }
    }

    [Fact]
    public void ResetProcessedThenCheckContentReportsTheRemainingItemsAgain()
    {
        string a = Drop(12345, "p0_toto_1_23_01_15_10_30.json", "{}"), b = Drop(12345, "p0_toto_2_23_01_15_10_31.json", "{}");
        using (var d = Start(12345))
        {
            // Sorted, since the two reports may arrive in either order.
            Assert.Equal(new[] { a, b }, new[] { Next(), Next() }.OrderBy(x => x));
            ServerDownloader.Delete(a, false);
            // Once ResetProcessed has cleared what was already reported, CheckContent reports what
            // is still on the server: only b, because a was deleted.
            d.ResetProcessed();
            d.CheckContent();
            Assert.Equal(b, Next(3000));
            Assert.Null(Next(500));
        }
    }

    [Fact]
    public void AServerThatDoesNotAnswerLeavesTheDownloaderQuiet()
    {
        // Port 0 takes a free port. The listener accepts connections but never answers them.
        var silent = new TcpListener(IPAddress.Loopback, 0);
        silent.Start();
        frmSettings.MessagesUrl = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port;
        try
        {
            using (var d = Start(12345))
            {
                // CheckContent, Download and Delete must return without throwing. Download must
                // return an empty string, and no item may be reported.
                d.CheckContent();
                Assert.Equal("", ServerDownloader.Download("p0_toto_1_23_01_15_10_30.json", false, false));
                ServerDownloader.Delete("p0_toto_1_23_01_15_10_30.json", false);
                Assert.Null(Next(1000));
            }
        }
        finally { silent.Stop(); }
    }
    [Fact]
    public void MessagesWindowListsPreviewsDeletesAndRefreshes()
    {
        // Two items, so that removing one and refreshing leaves exactly one row to check.
        Drop(12345, "p0_toto_4711_23_01_15_10_30.json", "{\"sets\":[]}");
        Drop(12345, "p0_toto_4712_23_01_16_11_45.json", "{\"sets\":[{\"id\":0}]}");
        using (var d = new ServerDownloader(12345))
        using (var list = new frmRequestsList(d))
        {
            // As the main menu joins them: each new item is downloaded and added to the list.
            d.NewItem += (s, item) => list.AddItem(item, ServerDownloader.Download(item, false, false));
            list.Show();
            var rows = (ListView)list.Controls.Find("lReqs", true).Single();
            // Rows are added as NewItem fires, so messages are pumped until both rows are there.
            Assert.True(UI.Pump(() => rows.Items.Count == 2, 8000), "list");
            Assert.Equal("טוטו", rows.Items[0].Text);

            string shown = null;
            // The preview opens a message box. The handler records its title and closes it so that
            // the click can return.
            UI.WhenOpen<Form>(box => { shown = box.Text; box.Close(); }, which: box => box.GetType().Name == "MessageBoxForm");
            UI.Click(list.Controls.Find("bPreview", true).Single());
            Assert.True(UI.Pump(() => shown != null), "preview");

            // Removal asks for confirmation in frmMsgBox, and OK lets it go ahead.
            UI.WhenOpen<frmMsgBox>(ask => ask.DialogResult = DialogResult.OK);
            rows.Items[0].Selected = true;
            // Column 5 holds the item's file name, which is used below to check that the server's
            // file is gone.
            string gone = rows.Items[0].SubItems[5].Text;
            UI.Pump(() => false, 500);
            UI.Click(list.Controls.Find("bRemove", true).Single());
            Assert.True(UI.Pump(() => !File.Exists(Path.Combine(root, "12345", gone))), "delete");

            UI.Pump(() => false, 500);
            UI.Click(list.Controls.Find("bRefresh", true).Single());
            // After the refresh, only the other item is listed.
            Assert.True(UI.Pump(() => rows.Items.Count == 1 && rows.Items[0].SubItems[5].Text != gone, 8000), "refresh");
        }
    }
}
