using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using RalnoTia;
using RalnoTia.Modules;
using Xunit;

/// <summary>The terminal link through the stand-in (stubs/terminal) on a socat pty pair (tests/Terminal.cs).</summary>
public class EGUTests : IDisposable
{
    readonly Terminal terminal = new Terminal();
    List<string> accepted => terminal.Accepted;

    public void Dispose() => terminal.Dispose();

    /// <summary>
    /// Polls every 50 ms until the time runs out, then asks once more, so a success at the deadline
    /// still counts.
    /// </summary>
    static bool Until(Func<bool> done, int ms)
    {
        for (var sw = Stopwatch.StartNew(); sw.ElapsedMilliseconds < ms; Thread.Sleep(50))
            if (done()) return true;
        return done();
    }

    /// <summary>As the send windows do: the timer tick calls InitializeIfNeeded until the first message.</summary>
    static EGUCommunicator Ready()
    {
        var t = new EGUCommunicator(true, 0);
        // LastError is the assert's message, so a failed open shows why.
        Assert.True(t.Port.IsOpen, t.LastError);
        Assert.True(Until(() => { t.InitializeIfNeeded(); return t.GotFirstTimeMsg && t.isInitialized; }, 5000));
        return t;
    }

    [Fact]
    public void TotoFormArrivesAsSentAndIsAcknowledged()
    {
        var t = Ready();
        // The expected line reads 0x100 as 2, 0x010 as X and 0x001 as 1.
        var col = new[] { 0x100, 0x010, 0x001, 0x100, 0x100, 0x010, 0x001, 0x001, 0x100, 0x010, 0x100, 0x001, 0x010, 0x100, 0x001, 0x100 };
        var special = (int[])col.Clone();
        special[0] = 0x1111; special[1] = 0x120;
        Assert.True(t.sendTotoBets(out string code, EGUCommunicator.gameTypes.Sec_16, new List<int[]> { col, col }));
        Assert.True(Until(() => t.Acknowledged, 5000));
        Assert.True(t.sendTotoBets(out code, EGUCommunicator.gameTypes.Xsec_16, new List<int[]> { special }));
        Assert.True(Until(() => t.Acknowledged, 5000));
        t.Close();
        const string lines = "2,X,1,2,2,X,1,1,2,X,2,1,X,2,1,2";
        Assert.True(Until(() => accepted.Count == 2, 2000));
        Assert.Equal($"form 1: TOTO Sec_16 {lines} {lines}", accepted[0]);
        // The special column's first two marks, 0x1111 and 0x120, are expected as 1X2 and X2;
        // Substring(3) drops the plain line's first two marks.
        Assert.Equal("form 2: TOTO Xsec_16 1X2,X2" + lines.Substring(3), accepted[1]);
    }

    [Fact]
    public void OldTerminalTakesWinnerBetsAfterKeepAlives()
    {
        var t = new EGUCommunicator_pre2016(true, 0, 19200, 8, Parity.None, StopBits.One, Handshake.None);
        Assert.True(Until(() => { t.sendKeepAliveMessage(false, false); return t.GotFirstTimeMsg; }, 5000));
        // Games 4, 0 and 17 with marks 1, 16 and 32 are expected back as 1, X and 2, under the
        // count 12.
        Assert.True(t.sendBets(out string nums, new byte[] { 4, 0, 17 }, new byte[] { 1, 16, 32 }, 3, 12));
        Assert.True(Until(() => t.Acknowledged, 5000));
        t.sendReleaseEGUMessage(true);
        t.resetFlags(false);
        t.Close();
        Assert.True(Until(() => accepted.Count == 1, 2000));
        Assert.Equal("form 1: BETS 12 4:1 0:X 17:2", accepted.Single());
    }

    [Fact]
    public void RefusedFormSetsNackAndNotAStaleAcknowledge()
    {
        var t = Ready();
        Assert.True(t.sendMillionaireBets(out string msg, EGUCommunicator.gameTypes.Millionaire_702, new List<int[]> { new[] { 1, 5, 9, 12, 20, 27, 33 } }));
        Assert.True(Until(() => t.Acknowledged, 5000));
        // One game marked twice on a Winner form.
        Assert.True(t.sendBets(out msg, EGUCommunicator.gameTypes.HoponaGame, new[] { 3, 3 }, new byte[] { 17, 32 }, new byte[] { 0, 0 }, 1, 2, 10));
        Assert.True(Until(() => t.NACK, 5000));
        // The earlier form's acknowledge must not linger once this form is refused; resetFlags
        // then clears the NACK.
        Assert.False(t.Acknowledged || t.Error);
        t.resetFlags(false);
        Assert.False(t.NACK);
        t.Close();
        Assert.Equal("form 1: MILLIONAIRE Millionaire_702 1,5,9,12,20,27,33", accepted.Single());
    }

    [Fact]
    public void MissingClosedOrLostPortReportsFailureWithoutWaiting()
    {
        frmSettings.PortName = terminal.Port + "-none";
        var missing = new EGUCommunicator(true, 0);
        Assert.False(missing.Port.IsOpen);
        Assert.Contains("none", missing.LastError);
        missing.InitializeIfNeeded();
        Assert.False(missing.GotFirstTimeMsg || missing.isInitialized);
        // With the port never opened, sends from both communicator classes return false.
        Assert.False(missing.sendTotoBets(out string code, EGUCommunicator.gameTypes.Sec_16, new List<int[]> { new int[16] }));
        var old = new EGUCommunicator_pre2016(true, 0, 19200, 8, Parity.None, StopBits.One, Handshake.None);
        Assert.False(old.sendBets(out code, new byte[] { 1 }, new byte[] { 1 }, 1, 5));

        frmSettings.PortName = terminal.Port;
        var t = Ready();
        t.Close();
        Assert.False(t.sendTotoBets(out code, EGUCommunicator.gameTypes.Sec_16, new List<int[]> { new int[16] }));

        // The cable is pulled: the write times out.
        t = Ready();
        // Killing socat removes the pty pair under an open port; the failed send's code is then
        // the same text as LastError.
        terminal.Socat.Kill();
        terminal.Socat.WaitForExit(2000);
        Assert.False(t.sendTotoBets(out code, EGUCommunicator.gameTypes.Sec_16, new List<int[]> { new int[16] }));
        Assert.Equal(code, t.LastError);
        t.Close();
    }
}
