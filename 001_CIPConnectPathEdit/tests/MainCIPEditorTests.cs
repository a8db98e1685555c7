/*
 * Drives the editor through CIPCEditorClass.runDLL as a caller would. run starts a Windows Forms
 * timer before the blocking call, and its Tick fires inside the dialog's message loop and finds
 * the open MainCIPEditor. The test then sets controls and clicks buttons by name, and the click on
 * OK or Cancel ends the call, whose returned path is asserted. checkPath is also tested directly.
 * Tests run one at a time, so Application.OpenForms holds only the current test's forms.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CIPConnectPathEdit;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MainCIPEditorTests
{
    // Starts a timer before the modal call, so that `use` runs on the open dialog.
    static string run(Func<string> call, Action<MainCIPEditor> use)
    {
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            MainCIPEditor form = Application.OpenForms.OfType<MainCIPEditor>().FirstOrDefault();
            if (form != null)
            {
                // Stopping first makes use run once, even while it blocks in a nested dialog.
                timer.Stop();
                use(form);
            }
        };
        timer.Start();
        // Blocks until the dialog closes, so the timer must already be running.
        return call();
    }

    static T find<T>(Form form, string name) where T : Control
    {
        // Searches nested controls too, since most of them sit in editPanel, and a missing name
        // throws on the index.
        return (T)form.Controls.Find(name, true)[0];
    }

    [Fact]
    public void FirstOverloadShowsHopsAndBannerAndReturnsTheAddedHopOnOK()
    {
        string path = run(() => new CIPCEditorClass().runDLL("1,1,2,192.168.1.10,1,0"), form =>
        {
            Assert.Equal(3, find<ListView>(form, "hopsListView").Items.Count);
            Assert.True(find<PictureBox>(form, "headerPictureBox").Visible);
            Assert.True(find<TextBox>(form, "pathTextBox").ReadOnly);
            find<ComboBox>(form, "hopKindComboBox").SelectedIndex = 0;
            find<TextBox>(form, "hopValueTextBox").Text = "3";
            // Adding backplane slot 3 appends '1,3', and OK then finds the box equal to the hops
            // and returns it.
            find<Button>(form, "addButton").PerformClick();
            find<Button>(form, "okButton").PerformClick();
        });
        Assert.Equal("1,1,2,192.168.1.10,1,0,1,3", path);
    }

    [Fact]
    public void SecondOverloadTakesATypedPathWithoutBorderOrBanner()
    {
        string path = run(() => new CIPCEditorClass().runDLL("", 0), form =>
        {
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            Assert.False(find<PictureBox>(form, "headerPictureBox").Visible);
            // The typed text differs from the empty hop list, passes checkPath and becomes the
            // result.
            find<TextBox>(form, "pathTextBox").Text = "1,1,2,10.0.0.5";
            find<Button>(form, "okButton").PerformClick();
        });
        Assert.Equal("1,1,2,10.0.0.5", path);
    }

    [Fact]
    public void CancelReturnsTheOriginalPath()
    {
        string path = run(() => new CIPCEditorClass().runDLL("1,0,2,5"), form =>
        {
            ListView hops = find<ListView>(form, "hopsListView");
            // Removing the first hop '1,0' leaves '2,5' in the box, yet Cancel returns the path
            // passed in.
            hops.Items[0].Selected = true;
            find<Button>(form, "removeButton").PerformClick();
            Assert.Equal("2,5", find<TextBox>(form, "pathTextBox").Text);
            find<Button>(form, "cancelButton").PerformClick();
        });
        Assert.Equal("1,0,2,5", path);
    }

    [Fact]
    public void TypedInvalidPathIsRefusedWithAMessageAndTheHopsStay()
    {
        bool messageShown = false;
        string path = run(() => new CIPCEditorClass().runDLL("1,0", 0), form =>
        {
            // OK on an invalid path blocks in a modal message, so a second timer closes the first
            // open form other than the editor and records that it did.
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                if (box != null)
                {
                    closer.Stop();
                    messageShown = true;
                    box.Close();
                }
            };
            closer.Start();
            // '1,a' has an even part count, but its link is neither a byte nor an IPv4 address.
            find<TextBox>(form, "pathTextBox").Text = "1,a";
            find<Button>(form, "okButton").PerformClick();
            // The refused text leaves the single '1,0' row and the dialog open.
            Assert.Single(find<ListView>(form, "hopsListView").Items.Cast<ListViewItem>());
            Assert.True(form.Visible);
            find<Button>(form, "cancelButton").PerformClick();
        });
        Assert.True(messageShown);
        Assert.Equal("1,0", path);
    }

    /// <summary>
    /// Each case fails a different check: odd part count, non-numeric port, IP on the backplane,
    /// link above 255, and a three-octet address.
    /// </summary>
    [Theory]
    [InlineData("1,0,2")]
    [InlineData("a,0")]
    [InlineData("1,192.168.1.10")]
    [InlineData("2,256")]
    [InlineData("2,10.0.0")]
    public void InvalidPathsAreRefused(string path)
    {
        Assert.NotNull(MainCIPEditor.checkPath(path));
    }

    [Fact]
    public void ValidPathsOfEveryHopKindAreTaken()
    {
        // Covers a backplane slot, an Ethernet address and a ControlNet node in one path.
        Assert.Null(MainCIPEditor.checkPath("1,1,2,192.168.1.10,2,5,1,0"));
    }
}
