/*
 * Drives the discovery forms and service against a DeviceStandIn process that answers on loopback.
 * The tests check listing order, selection results, temporary IP assignment and the help file
 * location. A class fixture starts that process once for every test in the class, and test
 * parallelization is off, so the tests run one after another against the same process and its
 * module state. Private controls and handlers are reached by reflection. WinForms timers are
 * started before a modal call so that they act on the form from inside its message loop.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GaldeRex;
using Xunit;
using Timer = System.Windows.Forms.Timer;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the device stand-in on 127.0.0.1 for the tests, and stops it after them.
public class DeviceStandIn : IDisposable
{
    private readonly Process process;

    public DeviceStandIn()
    {
        string folder = Path.GetDirectoryName(new Uri(typeof(DeviceStandIn).Assembly.CodeBase).LocalPath);
        // Runs DeviceStandIn.exe under mono, with the test assembly's folder as the working
        // directory.
        process = Process.Start(new ProcessStartInfo("mono", "DeviceStandIn.exe") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true });
        // Blocks until the process prints its first line, which it writes only after binding its
        // UDP socket, so no test sends a request before the socket listens.
        process.StandardOutput.ReadLine();
    }

    public void Dispose()
    {
        // The process loops forever on receive, so Kill is what ends it, and with it any temporary
        // IPs it was holding.
        process.Kill();
    }
}

public class BelvevikDiscoveryTests : IClassFixture<DeviceStandIn>
{
    static T field<T>(object owner, string name)
    {
        // GetField returns null for an unknown name, so a renamed field fails here with a
        // NullReferenceException.
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    // Opens the form with `show`, and once its browse has listed the four modules hands the list to `use`.
    // Returns whether the progress bar showed during the browse.
    static bool whenListed(BelvevikDiscoveryForm form, Action show, Action<ListView> use)
    {
        bool progressShown = false;
        ListView list = field<ListView>(form, "belvevikDevicesListView");
        // Started before show() because show() blocks until the form closes; the ticks then run on
        // this thread inside the form's message loop.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // Sampled only on each tick, so a progress bar visible for less than one 50 ms
            // interval can be missed.
            progressShown |= field<ToolStripProgressBar>(form, "toolStripProgressBar").Visible;
            // An enabled browse button together with four items marks a finished browse, four
            // being the number of modules these tests expect.
            if (field<ToolStripButton>(form, "browseButton").Enabled && list.Items.Count == 4)
            {
                // Stopped before use runs, so a use that opens or closes forms is not entered
                // again by the next tick.
                timer.Stop();
                use(list);
            }
        };
        timer.Start();
        show();
        return progressShown;
    }

    // Closes the next dialog that opens beside `owner`, and returns a function that tells whether it did.
    static Func<bool> closeNextDialog(Form owner)
    {
        bool closed = false;
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // Takes the first visible open form other than owner, so any other visible window
            // would be closed in place of the dialog.
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != owner && f.Visible);
            if (dialog != null)
            {
                timer.Stop();
                dialog.Close();
                closed = true;
            }
        };
        timer.Start();
        return () => closed;
    }

    static void waitFor(Func<bool> condition)
    {
        // Polls up to 50 times at 100 ms, about five seconds; Thread.Sleep pumps no messages, so
        // the condition has to change through work outside this thread's message loop.
        for (int i = 0; i < 50 && !condition(); i++)
        {
            Thread.Sleep(100);
        }
        // Checked once more, so a timeout fails the test instead of returning silently.
        Assert.True(condition());
    }

    [Fact]
    public void BrowseListsTheModulesInSorterOrderWithTheUnknownOneUnderUnknown()
    {
        BelvevikDiscoveryForm form = new BelvevikDiscoveryForm();
        string[] tiles = null;
        bool progressShown = whenListed(form, form.showAsStandaloneProgram, list =>
        {
            tiles = list.Items.Cast<ListViewItem>().Select(item => item.Name + " " + item.ImageKey).ToArray();
            form.Close();
        });
        // Tiles are expected in item-name order, and the MVI69 module is expected to carry the
        // Unknown image key.
        Assert.Equal(new[] { "ILX56_10001 ILX56", "ILX56_10002 ILX56", "MVI69_30001 Unknown", "PLX80_20001 PLX80" }, tiles);
        Assert.True(progressShown);
    }

    [Fact]
    public void SelectionDialogHighlightsAndReturnsTheModuleWithTheGivenIP()
    {
        BelvevikDiscoveryForm form = new BelvevikDiscoveryForm();
        string ip = null;
        Color highlight = Color.Empty;
        whenListed(form, () => ip = form.showAsSelectionDialog("127.0.0.22"), list =>
        {
            highlight = list.Items["ILX56_10002"].BackColor;
            form.Close();
        });
        Assert.Equal(Color.LightGreen, highlight);
        Assert.Equal("127.0.0.22", ip);
    }

    [Fact]
    public void DoubleClickInTheSelectionDialogReturnsThatModulesIP()
    {
        BelvevikDiscoveryForm form = new BelvevikDiscoveryForm();
        string ip = null;
        whenListed(form, () => ip = form.showAsSelectionDialog(null), list =>
        {
            Rectangle tile = list.Items["PLX80_20001"].Bounds;
            // Calls the private MouseDown handler directly, in place of a real double-click, with
            // a two-click left-button event 4 pixels inside the tile.
            typeof(BelvevikDiscoveryForm).GetMethod("belvevikDevicesListView_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { list, new MouseEventArgs(MouseButtons.Left, 2, tile.X + 4, tile.Y + 4, 0) });
        });
        Assert.Equal("127.0.0.21", ip);
    }

    [Fact]
    public void DefaultSelectedDialogHandsBackTheMainIPOrNullWhenNoneWasChosen()
    {
        BelvevikDiscoveryForm form = new BelvevikDiscoveryForm();
        string ip = null, mainIP = null;
        whenListed(form, () => ip = form.showAsDefaultSelectedDialog("203.0.113.7", out mainIP), list => form.Close());
        Assert.Equal("", ip);
        Assert.Equal("203.0.113.7", mainIP);

        form = new BelvevikDiscoveryForm();
        // For an address the test expects no listed module to carry, both results are null.
        whenListed(form, () => ip = form.showAsDefaultSelectedDialog("10.1.2.3", out mainIP), list => form.Close());
        Assert.Null(ip);
        Assert.Null(mainIP);
    }

    [Fact]
    public void TemporaryIPFormRefusesABadAddressThenAssignsOneThatRemoveTakesBack()
    {
        BelvevikDiscoveryService service = new BelvevikDiscoveryService();
        BelvevikDevice module = null;
        // Keeps only the module with serial 10001 and ignores every other discovered module.
        service.newDiscoveredDevice += device => { if (device.getSerialNumber() == "10001") module = device; };
        service.sendDiscoverRequest();
        waitFor(() => module != null);
        // With no temporary IP set, the module has no reachable IP, and the details form reports
        // it as not reachable.
        Assert.Null(module.getReachableIP());
        Assert.Contains("Reachable IP: not reachable", new DeviceDetailsForm(module).Controls["detailsLabel"].Text);

        TemporaryIPForm form = new TemporaryIPForm();
        bool refused = false;
        // A single tick inside ShowDialog's modal loop acts as the user, entering a bad address
        // first and then a good one.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            timer.Stop();
            // 300 is outside an octet's 0–255 range, so IPAddress.TryParse fails and
            // okButton_Click shows its message and returns with the form still open.
            form.Controls["ipTextBox"].Text = "300.1.2.3";
            Func<bool> messageClosed = closeNextDialog(form);
            ((Button)form.Controls["okButton"]).PerformClick();
            // Counts as refused only if a message box was closed and the form stayed visible.
            refused = messageClosed() && form.Visible;
            form.Controls["ipTextBox"].Text = "127.0.0.60";
            ((Button)form.Controls["okButton"]).PerformClick();
        };
        timer.Start();
        // ShowDialog returns OK only after the second click passes validation and sets
        // DialogResult.
        Assert.Equal(DialogResult.OK, form.ShowDialog(service, module));
        Assert.True(refused);

        // The assignment is confirmed asynchronously, so the test waits for the module to report
        // the new temporary IP.
        waitFor(() => module.getTempIpAddress() == "127.0.0.60");
        Assert.Equal("127.0.0.60", module.getReachableIP());
        Assert.Contains("Reachable IP: 127.0.0.60", new DeviceDetailsForm(module).Controls["detailsLabel"].Text);

        // Removing the address again leaves module 10001 with no temporary IP in the shared device
        // process for the tests that follow.
        service.removeTemporaryIPAddr(module);
        waitFor(() => module.getTempIpAddress() == "");
        Assert.Null(module.getReachableIP());
    }

    [Fact]
    public void HelpFileIsBuiltWhereTheHelpProviderPoints()
    {
        string helpPath = field<HelpProvider>(new BelvevikDiscoveryForm(), "helpProvider").HelpNamespace;
        // The text after the file: prefix is taken as a local path and must name an existing file.
        Assert.StartsWith("file:", helpPath);
        Assert.True(File.Exists(helpPath.Substring("file:".Length)));
    }
}
