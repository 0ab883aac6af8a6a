using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

/// <summary>Drives windows as a user does under Xvfb: real pointer events (xdotool) and answers to modal windows.</summary>
static class UI
{
    // A window manager, where one is installed, so that minimizing a window really happens.
    static readonly Process windowManager = StartWindowManager();

    static Process StartWindowManager()
    {
        try
        {
            var p = Process.Start(new ProcessStartInfo("openbox") { UseShellExecute = false, RedirectStandardError = true });
            Thread.Sleep(500);
            return p;
        }
        catch (System.ComponentModel.Win32Exception) { return null; }
    }

    /// <summary>The repository's root, above the folder the tests run from: Data/ and stubs/ are under it.</summary>
    public static readonly string Repo = FindRepo();

    static string FindRepo()
    {
        string d = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(d, "stubs")))
            d = Path.GetDirectoryName(d.TrimEnd('/'));
        return d;
    }

    /// <summary>Days the feeds stand-in (stubs/feeds/serve.py) moves the samples' dates by today.</summary>
    public static int FeedsMoved => (DateTime.Today - new DateTime(2026, 12, 14)).Days;

    /// <summary>Starts the feeds stand-in on a free port; url is its address, for frmSettings.FeedsUrl.</summary>
    public static Process Feeds(out string url)
    {
        var p = Process.Start(new ProcessStartInfo("python3", $"{Repo}/stubs/feeds/serve.py 0")
        { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
        url = $"http://127.0.0.1:{p.StandardOutput.ReadLine()}/";
        p.BeginErrorReadLine();
        return p;
    }

    /// <summary>Starts the message server stand-in on a free port, serving root's folders; url is its address, for frmSettings.MessagesUrl.</summary>
    public static Process Messages(string root, out string url)
    {
        var p = Process.Start(new ProcessStartInfo("python3", $"\"{Repo}/stubs/msgserver.py\" 0 \"{root}\"") { UseShellExecute = false, RedirectStandardOutput = true });
        var port = p.StandardOutput.ReadLineAsync();
        Xunit.Assert.True(port.Wait(10000), "message server did not start");
        url = "http://127.0.0.1:" + port.Result;
        return p;
    }

    /// <summary>The text layer of a printed PDF (pdftotext, read as UTF-8; -layout keeps each line's runs together).</summary>
    public static string PdfText(string pdf, bool layout = false)
    {
        using (var p = Process.Start(new ProcessStartInfo("pdftotext", (layout ? "-layout " : "") + $"\"{pdf}\" -")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, StandardOutputEncoding = System.Text.Encoding.UTF8 }))
        {
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit(10000);
            return text;
        }
    }

    public static bool Pump(Func<bool> until, int ms = 3000)
    {
        var sw = Stopwatch.StartNew();
        while (sw.ElapsedMilliseconds < ms)
        {
            Application.DoEvents();
            if (until()) return true;
            Thread.Sleep(10);
        }
        return until();
    }

    /// <summary>Moves the pointer to p in c (its centre by default) and, when button is 1 or 3, clicks it there.</summary>
    public static void Mouse(Control c, Point? p = null, int button = 0, bool wait = true)
    {
        var s = c.PointToScreen(p ?? new Point(c.Width / 2, c.Height / 2));
        var x = Process.Start(new ProcessStartInfo("xdotool", $"mousemove {s.X} {s.Y}" + (button > 0 ? $" click {button}" : "")) { UseShellExecute = false });
        if (!wait) return;
        x.WaitForExit(5000);
        x.Dispose();
        Pump(() => false, 150);
    }

    public static void Click(Control c) => Mouse(c, null, 1);

    /// <summary>A game window's own buttons: minimize minimizes it, and close (after it is restored) closes it.</summary>
    public static void MinimizesAndCloses(Form f, Control minimize, Control close)
    {
        Click(minimize);
        Xunit.Assert.Equal(FormWindowState.Minimized, f.WindowState);
        f.WindowState = FormWindowState.Normal;
        Pump(() => false, 300);
        Click(close);
        Xunit.Assert.True(Pump(() => f.IsDisposed, 2000));
    }

    /// <summary>Once a window of type T (that fits which) opens, a modal one too, runs answer on it; gives up after ms.</summary>
    public static void WhenOpen<T>(Action<T> answer, int ms = 10000, Func<T, bool> which = null) where T : Form
    {
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        var sw = Stopwatch.StartNew();
        timer.Tick += (s, e) =>
        {
            var f = Application.OpenForms.OfType<T>().FirstOrDefault(w => w.Visible && (which == null || which(w)));
            if (f == null && sw.ElapsedMilliseconds < ms) return;
            timer.Dispose();
            if (f != null) answer(f);
        };
        timer.Start();
    }
}
