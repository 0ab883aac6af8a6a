using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using RalnoTia;
using Xunit;

/// <summary>
/// The terminal stand-in (stubs/terminal) on a fresh socat pty pair; the settings' port name points at it
/// until it is disposed. Mono opens a pty as a serial port only with stubs/terminal/ptyshim.so preloaded:
/// .ci/run and the README's test command set LD_PRELOAD.
/// </summary>
sealed class Terminal : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), "egu-" + Guid.NewGuid().ToString("N"));
    public readonly Process Socat, Stand;
    /// <summary>The forms the stand-in accepted, a line each.</summary>
    public readonly List<string> Accepted = new List<string>();
    /// <summary>The program's end of the pair.</summary>
    public string Port => dir + "/pc";

    /// <summary>Starts the pair and the stand-in, with its own options (for example --no-press).</summary>
    public Terminal(string options = "")
    {
        Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("ptyshim"),
            "run the tests with LD_PRELOAD=stubs/terminal/ptyshim.so (README, Build and test)");
        Directory.CreateDirectory(dir);
        Socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={dir}/pc pty,raw,echo=0,link={dir}/egu") { UseShellExecute = false });
        UI.Pump(() => File.Exists(dir + "/pc") && File.Exists(dir + "/egu"), 5000);
        Stand = Process.Start(new ProcessStartInfo("python3", $"{UI.Repo}/stubs/terminal/terminal.py {dir}/egu {options}")
        { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
        Stand.OutputDataReceived += (s, e) => { if (e.Data != null) lock (Accepted) Accepted.Add(e.Data); };
        Stand.ErrorDataReceived += (s, e) => { };
        Stand.BeginOutputReadLine();
        Stand.BeginErrorReadLine();
        frmSettings.PortName = Port;
    }

    /// <summary>Presses the stand-in's EGU button, opening a session again.</summary>
    public void Press() => Process.Start("kill", "-USR1 " + Stand.Id).WaitForExit(2000);

    public void Dispose()
    {
        frmSettings.PortName = string.Empty;
        foreach (var p in new[] { Stand, Socat })
            if (!p.HasExited) { p.Kill(); p.WaitForExit(2000); }
        Directory.Delete(dir, true);
    }
}
