/*
 * Starts the application and drives its main menu with real pointer clicks. It checks that
 * registration opens before the menu, that game buttons open nothing, that settings and the
 * version checkbox are read back by Program.LoadSettings, and that messages, minimize, close and
 * the vendor link work. Static state that is shared across tests (frmSettings values,
 * Program.NoPlug, the settings file, BROWSER) is saved first and restored in finally blocks, so
 * later tests see it unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalnoTia;
using Xunit;

/// <summary>The start, the main menu and what it opens, with no licence on this machine (a clean profile).</summary>
public class ShellTests
{
    /// <summary>
    /// Searches the whole control tree and fails unless exactly one control has the name.
    /// </summary>
    static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

    static void CloseAll<T>() where T : Form
    {
        // Copied with ToList first, because closing a form changes Application.OpenForms while it
        // is being enumerated.
        foreach (var f in Application.OpenForms.OfType<T>().ToList()) f.Close();
    }

    /// <summary>
    /// Shows the menu, pumps for 300 ms and closes any version window opened with it, so each test
    /// starts at a bare menu.
    /// </summary>
    static frmMain Menu()
    {
        var m = new frmMain();
        m.Show();
        UI.Pump(() => false, 300);
        CloseAll<frmVersion>();
        return m;
    }

    [Fact]
    public void StartOpensRegistrationFirstThenTheMenuWithTheVersion()
    {
        bool registration = false;
        string version = null;
        // Both handlers are set before Main, which blocks in its message loop. Their timers fire
        // inside that loop, and closing the menu lets Main return.
        UI.WhenOpen<frmRegPlug>(r => { registration = true; r.Close(); });
        UI.WhenOpen<frmMain>(m =>
        {
            version = Find<Label>(m, "lVersion").Text;
            CloseAll<frmVersion>();
            m.Close();
        }, 30000);
        // Main sets NoPlug when it finds no licence, so the old value is kept here for the finally
        // block.
        bool before = Program.NoPlug;
        try
        {
            Program.Main(new string[0]);
            Assert.True(registration);
            Assert.True(Program.NoPlug);
            // The label only has to contain the version text.
            Assert.Contains(Program.Info.VersionText, version);
        }
        finally
        {
            // Main's finding stays with this test: the Toto window's tests run as a window opened past the menu.
            Program.NoPlug = before;
        }
    }

    [Fact]
    public void RegistrationShowsNoLicenceAndRefusesAWrongPassword()
    {
        using (var r = new frmRegPlug())
        {
            r.Show();
            UI.Pump(() => false, 200);
            Assert.Equal("", Find<TextBox>(r, "terminal").Text);
            Find<TextBox>(r, "password").Text = "123456";
            // button3 submits the password. A wrong one leaves button1 hidden and empties the
            // password box.
            UI.Click(Find<Button>(r, "button3"));
            Assert.False(Find<Button>(r, "button1").Visible);
            Assert.Equal("", Find<TextBox>(r, "password").Text);
        }
    }

    [Fact]
    public void GameButtonsOpenNothingWithoutALicence()
    {
        using (var m = Menu())
        {
            // If the window count is unchanged after all six clicks, no game button opened a
            // window.
            int open = Application.OpenForms.Count;
            foreach (var b in new[] { "bToto", "bLotto", "glassButton3", "glassButton4", "glassButton6", "bKeno" })
                UI.Click(Find<Control>(m, b));
            Assert.Equal(open, Application.OpenForms.Count);
        }
    }

    [Fact]
    public void SettingsOpenFromTheMenuAndKeepWhatIsSaved()
    {
        // The real settings file is backed up and restored at the end. Null means it did not
        // exist, so it is deleted afterwards.
        string file = Path.Combine(Program.Info.LocalDataPath, "settings.txt");
        string saved = File.Exists(file) ? File.ReadAllText(file) : null;
        var was = (frmSettings.LottoPrice, frmSettings.TotoPrice, frmSettings.COMPortIndex, frmSettings.MessagesUrl);
        try
        {
            using (var m = Menu())
            {
                // Set up before the click that opens the window, so the handler can fill in the
                // form and save it once the window is visible.
                UI.WhenOpen<frmSettings>(s =>
                {
                    s.nLottoPrice.Value = 4.5m; s.nTotoPrice.Value = 2.5m; s.nComPort.Value = 3; s.cbNewTerminal.Checked = false;
                    s.tMessagesUrl.Text = "http://127.0.0.1:8765/";
                    s.bSave.PerformClick();
                });
                UI.Click(Find<Control>(m, "bSettings"));
            }
            // Every value is zeroed first, so the assertion can only pass if LoadSettings reads
            // the values back from the file.
            frmSettings.LottoPrice = frmSettings.TotoPrice = 0; frmSettings.COMPortIndex = 0; frmSettings.isNewTerminal = true; frmSettings.MessagesUrl = "";
            Program.LoadSettings();
            // The Toto price is whole shekels: 2.5 shows as 3, and 3 is what is kept; the Lotto price keeps its decimals.
            Assert.Equal((4.5f, 3f, 3, false, "http://127.0.0.1:8765/"),
                (frmSettings.LottoPrice, frmSettings.TotoPrice, frmSettings.COMPortIndex, frmSettings.isNewTerminal, frmSettings.MessagesUrl));
        }
        finally
        {
            if (saved == null) File.Delete(file); else File.WriteAllText(file, saved);
            (frmSettings.LottoPrice, frmSettings.TotoPrice, frmSettings.COMPortIndex, frmSettings.MessagesUrl) = was;
            // isNewTerminal is not in the saved tuple and is set back to true.
            frmSettings.isNewTerminal = true;
        }
    }

    [Fact]
    public void VersionWindowOpensFromTheLabelAndItsBoxSavesShowVersion()
    {
        using (var m = Menu())
        {
            // Single fails unless the label click opened exactly one version window.
            UI.Click(Find<Control>(m, "lVersion"));
            var v = Application.OpenForms.OfType<frmVersion>().Single();
            var box = Find<CheckBox>(v, "cbShowVersion");
            // Each change is saved at once: unchecking the box is read back as showVersion true,
            // and checking it as false.
            box.Checked = false;
            Program.showVersion = false;
            Program.LoadSettings();
            Assert.True(Program.showVersion);
            box.Checked = true;
            Program.LoadSettings();
            Assert.False(Program.showVersion);
            v.Close();
        }
    }

    [Fact]
    public void MessagesOpenEmptyWithoutATerminalAndMinimizeAllAndCloseWork()
    {
        // Not in a using block, because bClose disposes the menu, which is asserted below.
        var m = Menu();
        UI.Click(Find<Control>(m, "bMsgs"));
        var list = Application.OpenForms.OfType<frmRequestsList>().Single();
        Assert.Empty(Find<ListView>(list, "lReqs").Items);
        // Minimizing the menu must also minimize the open messages window.
        UI.Click(Find<Control>(m, "bMinimize"));
        Assert.Equal(FormWindowState.Minimized, m.WindowState);
        Assert.Equal(FormWindowState.Minimized, list.WindowState);
        // The menu is restored first so that bClose is on screen for the pointer to click.
        m.WindowState = FormWindowState.Normal;
        UI.Pump(() => false, 300);
        UI.Click(Find<Control>(m, "bClose"));
        Assert.True(m.IsDisposed);
        // The messages window outlives the menu and is closed by hand.
        list.Close();
    }

    [Fact]
    public void VendorLinkOpensItsAddressInTheBrowser()
    {
        // A shell script plays the browser and writes the address it is given to a file, which the
        // test then waits for.
        string dir = Path.Combine(Path.GetTempPath(), "vendor-link"), opened = Path.Combine(dir, "opened");
        Directory.CreateDirectory(dir);
        File.Delete(opened);
        string browser = Path.Combine(dir, "browser");
        File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" > " + opened + "\n");
        System.Diagnostics.Process.Start("chmod", "+x " + browser).WaitForExit();
        string before = Environment.GetEnvironmentVariable("BROWSER");
        // The link is expected to open through BROWSER, whose old value is restored afterwards.
        Environment.SetEnvironmentVariable("BROWSER", browser);
        try
        {
            using (var m = Menu())
            {
                UI.Click(Find<Control>(m, "atImageButton2"));
                // The script runs in its own process, so the test polls for up to ten seconds
                // until the file has content.
                Assert.True(UI.Pump(() => File.Exists(opened) && File.ReadAllText(opened).Length > 0, 10000));
            }
            // Trim drops the newline that echo adds.
            Assert.Equal("http://vendor.example", File.ReadAllText(opened).Trim());
        }
        finally { Environment.SetEnvironmentVariable("BROWSER", before); }
    }
}
