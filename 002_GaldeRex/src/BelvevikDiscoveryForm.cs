/*
 * Shows a window that lists devices found by a BelvevikDiscoveryService and lets the user act on
 * them from a right-click menu or pick one to return to a caller. Discovery results and progress
 * arrive through service events, which may fire on another thread, so both handlers re-enter
 * themselves on the UI thread before touching controls. The form runs in one of three modes chosen
 * by which public show method is called: standalone, selection (double-click returns a device) or
 * default-selected (also allows marking a device for PCB). Fields shared between the mouse
 * handler, the menu handlers and the show methods carry the clicked item and the chosen device
 * across these calls.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace GaldeRex
{
    public partial class BelvevikDiscoveryForm : Form
    {
        /// <summary>
        /// Delegate types that let the event handlers pass themselves to Invoke when they are
        /// called off the UI thread.
        /// </summary>
        private delegate void SetNewBelvevikDevice(BelvevikDevice newDevice);
        private delegate void SetProgressBar(int progress);
        private BelvevikDiscoveryService discoveryService = new BelvevikDiscoveryService();
        /// <summary>
        /// Back colour for the item that matches the caller's IP or was marked with "Select for
        /// PCB".
        /// </summary>
        private System.Drawing.Color HIGHLIGHT_COLOR = System.Drawing.Color.LightGreen;
        private const string HELP_FILENAME = "BelveVik_Discovery_Service.chm";

        /// <summary>
        /// Device that the menu actions and the selection dialog work on; set by a right-click, a
        /// double-click or a discovery result matching highlightedAddress.
        /// </summary>
        BelvevikDevice currentBelvevikDevice;
        ListViewItem selectedItem;
        BelvevikDevice defaultSelectedBelvevikDevice;
        ListViewItem defaultSelectedItem;
        /// <summary>
        /// The two mode flags; default-selected mode sets both, so code that checks only
        /// selectionDialog also runs in that mode.
        /// </summary>
        bool selectionDialog;
        bool defaultSelectedDialog;
        /// <summary>
        /// Address passed by the caller to highlight; left null when the caller's string does not
        /// parse, so no device is ever highlighted.
        /// </summary>
        IPAddress highlightedAddress;
        string helpFilePath;

        public BelvevikDiscoveryForm()
        {
            Application.EnableVisualStyles();
            InitializeComponent();
            selectionDialog = false;

            // don't show this "Select for PCB" option unless
            // we are displayed in DefaultSelected mode
            selectForPCBMenuItem.Visible = false;

            // The help file is looked up in the directory that the assembly's CodeBase reports, so
            // it must be shipped next to the executable.
            string helpFileDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
            helpFilePath = Path.Combine(helpFileDir, HELP_FILENAME);
            helpProvider.HelpNamespace = helpFilePath;

            // A null keyword with the Topic navigator makes F1 on the main form open the help file
            // at its default page.
            helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
            helpProvider.SetHelpKeyword(this, null);
            helpProvider.SetShowHelp(this, true);
        }

        /// <summary>
        /// ListView.Clear removes the columns as well as the items, so this must run again after
        /// every Clear before new items are added.
        /// </summary>
        private void addListViewColumns()
        {
            belvevikDevicesListView.Columns.Clear();
            belvevikDevicesListView.Columns.Add("Serial Number");
            belvevikDevicesListView.Columns.Add("Device Name");
            belvevikDevicesListView.Columns.Add("IP Address");
            // A new sorter is set each time so that the Sort call after each added device orders
            // items by this comparer.
            belvevikDevicesListView.ListViewItemSorter = new BelvevikDeviceSorter();
        }

        private void BelvevikDiscoveryForm_Load(object sender, EventArgs e)
        {
            addListViewColumns();
            // Both handlers are attached before the first request is sent, so no early result or
            // progress report can be missed.
            discoveryService.newDiscoveredDevice += new BelvevikDiscoveryService.discoveredDevice(discoveryService_newDiscoveredDevice);
            discoveryService.browseProgress += new BelvevikDiscoveryService.progressChanged(updateProgressBar);
            discoveryService.sendDiscoverRequest();
        }

        /// <summary>
        /// Can be called from the service's thread; Invoke blocks that thread until the UI thread
        /// has run this method again with the same device.
        /// </summary>
        void discoveryService_newDiscoveredDevice(BelvevikDevice newDevice)
        {

            if (belvevikDevicesListView.InvokeRequired)
            {
                SetNewBelvevikDevice dlg = new SetNewBelvevikDevice(discoveryService_newDiscoveredDevice);

                this.Invoke(dlg, new object[] { newDevice });
            }
            else
            {
                // The key combines product type and serial number, for example "PLX80" and "1234"
                // give "PLX80_1234", so a device that answers again replaces its earlier entry
                // rather than adding a duplicate.
                string itemKey = newDevice.getProductType() + "_" + newDevice.getSerialNumber();

                if (belvevikDevicesListView.Items.ContainsKey(itemKey)) {
                    belvevikDevicesListView.Items.RemoveByKey(itemKey);
                }

                // Product types with an image in the list get a full entry with name and
                // addresses; any other type is shown with the "Unknown" image and its bare serial
                // number only.
                if (belvevikDevicesImageList.Images.ContainsKey(newDevice.getProductType()))
                {
                    bool highlightDevice = false;
                    if (selectionDialog || defaultSelectedDialog) {
                        IPAddress addr;
                        // Only the main IP is compared; if it does not parse or highlightedAddress
                        // is null, Equals fails and the device is not highlighted.
                        if (IPAddress.TryParse(newDevice.getMainIpAddress(), out addr) && addr.Equals(highlightedAddress)) {
                            highlightDevice = true;
                            // A match also becomes the device a selection dialog returns, even if
                            // the user never clicks it.
                            currentBelvevikDevice = newDevice;
                            defaultSelectedBelvevikDevice = newDevice;
                        }
                    }

                    StringBuilder strNewDev = new StringBuilder();
                    strNewDev.Append("Sn: ");
                    strNewDev.Append(newDevice.getSerialNumber());
                    // The item's text reads, for example, "Sn: 1234", its image is picked by
                    // product type, and the device is kept in Tag for the menu handlers.
                    ListViewItem lvItem = belvevikDevicesListView.Items.Add(itemKey, strNewDev.ToString(), newDevice.getProductType());
                    lvItem.Tag = newDevice;

                    lvItem.SubItems.Add(newDevice.getModuleName());
                    lvItem.SubItems.Add(newDevice.getMainIpAddress());
                    if (highlightDevice) {
                        defaultSelectedItem = lvItem;
                        lvItem.BackColor = HIGHLIGHT_COLOR;
                    }
                    lvItem.SubItems.Add(newDevice.getTempIpAddress());
                }
                else
                {
                    ListViewItem lvItem = belvevikDevicesListView.Items.Add(itemKey, newDevice.getSerialNumber(), "Unknown");
                    lvItem.Tag = newDevice;
                }

                // Sorting after each insert keeps the list ordered while results keep arriving.
                belvevikDevicesListView.Sort();
            }
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate stop the list from redrawing while it is cleared and
            // rebuilt.
            belvevikDevicesListView.BeginUpdate();
            belvevikDevicesListView.Clear();
            addListViewColumns();
            discoveryService.sendDiscoverRequest();
            belvevikDevicesListView.EndUpdate();
        }

        /// <summary>
        /// Progress 0 marks the start of a browse and 100 its end; any other value only moves the
        /// bar, which keeps its default range of 0 to 100.
        /// </summary>
        private void updateProgressBar(int progress)
        {
            //   This code is here so we can call things from our background thread (worker)
            //   that will be used to update the UI
            if (statusStrip.InvokeRequired)
            {
                SetProgressBar dlg = new SetProgressBar(updateProgressBar);
                statusStrip.Invoke(dlg, new object[] { progress });
            }
            else
            {
                try
                {
                    toolStripProgressBar.Value = progress;
                    if (progress == 100)
                    {
                        // At the end the browse button is re-enabled and the bar is reset to 0 and
                        // hidden so the next browse starts empty.
                        browseButton.Enabled = true;
                        toolStripProgressBar.Visible = false;
                        toolStripProgressBar.Value = 0;
                        toolStripHelpLabel.Visible = true;
                    }
                    else if (progress == 0)
                    {
                        // At 0 a browse starts: the bar shows in place of the help label until it ends.
                        browseButton.Enabled = false;
                        toolStripProgressBar.Visible = true;
                        toolStripHelpLabel.Visible = false;
                    }

                }
                catch (Exception)
                {
                    // Don't worry about exceptions like ObjectDisposedException or
                    // ArgumentOutOfRangeException.
                }
            }
        }

        /// <summary>
        /// Saves the item under the pointer for every click so the menu handlers, including "Select
        /// for PCB", know which item was clicked.
        /// </summary>
        private void belvevikDevicesListView_MouseDown(object sender, MouseEventArgs e)
        {
            ListView senderList = (ListView)sender;
            selectedItem = senderList.GetItemAt(e.X, e.Y);
            if (e.Button == MouseButtons.Right)
            {
                // A right-click on empty space shows no menu and leaves currentBelvevikDevice
                // unchanged.
                if (selectedItem != null)
                {
                    currentBelvevikDevice = (BelvevikDevice)selectedItem.Tag;
                    belvevikDevicesContextMenu.Show(senderList, e.X, e.Y);
                }
            }
            else
            {
                // Any non-right button is handled here; only a double-click in a selection mode
                // has an effect.
                if (e.Clicks == 2)
                {
                    if (selectionDialog)
                    {
                        if (selectedItem != null)
                        {
                            currentBelvevikDevice = (BelvevikDevice)selectedItem.Tag;
                            defaultSelectedBelvevikDevice = (BelvevikDevice)selectedItem.Tag;
                            // Disposing the form ends the modal ShowDialog call in the show
                            // method, which then reads the device set here.
                            this.Dispose();
                        }
                        else
                        {
                            // A double-click on empty space clears the choice, so the selection
                            // dialog would return null unless a later action sets it again.
                            currentBelvevikDevice = null;
                        }
                    }
                }
            }
        }

        private void deviceDetailsMenuItem_Click(object sender, EventArgs e)
        {
            DeviceDetailsForm detailForm = new DeviceDetailsForm(currentBelvevikDevice);
            helpProvider.SetHelpNavigator(detailForm, HelpNavigator.Topic);
            // Each child dialog gets its own help topic so F1 inside it opens the matching page.
            helpProvider.SetHelpKeyword(detailForm, "30252.htm");
            helpProvider.SetShowHelp(detailForm, true);
            detailForm.ShowDialog();
        }

        /// <summary>
        /// Reached only from the context menu, so selectedItem is the item that was right-clicked.
        /// </summary>
        private void selectForPCBMenuItem_Click(object sender, EventArgs e)
        {
            if (defaultSelectedItem != null)
            {
                // The previously marked item is reset to white so at most one item stays
                // highlighted.
                defaultSelectedItem.BackColor = System.Drawing.Color.White;
            }

            selectedItem.BackColor = HIGHLIGHT_COLOR;
            defaultSelectedBelvevikDevice = (BelvevikDevice)selectedItem.Tag;
            defaultSelectedItem = selectedItem;
        }

        private void assignTemporaryIPMenuItem_Click(object sender, EventArgs e)
        {
            TemporaryIPForm tempIPForm = new TemporaryIPForm();
            helpProvider.SetHelpNavigator(tempIPForm, HelpNavigator.Topic);
            helpProvider.SetHelpKeyword(tempIPForm, "30253.htm");
            helpProvider.SetShowHelp(tempIPForm, true);
            // The service is passed along so the temporary address can be set through it.
            tempIPForm.ShowDialog(discoveryService, currentBelvevikDevice);
        }

        private void removeTempIPMenuItem_Click(object sender, EventArgs e)
        {
            discoveryService.removeTemporaryIPAddr(currentBelvevikDevice);
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, helpProvider.HelpNamespace);
        }

        private void WebPageMenuItem_Click(object sender, EventArgs e)
        {
            launchExternalBrowser(currentBelvevikDevice);
        }
        
        /// <summary>
        /// Returns the reachable IP of the chosen device, or null when none was chosen; the result
        /// can also come from an automatic highlight match during discovery.
        /// </summary>
        public string showAsSelectionDialog(string selectedIP)
        {
            if (!IPAddress.TryParse(selectedIP, out highlightedAddress))
            {
                selectedIP = null;
            }

            selectionDialog = true;

            // show help button
            helpButton.Visible = true;

            // don't show the help dropdown
            helpDropDownButton.Visible = false;

            ShowDialog();
            if (currentBelvevikDevice != null)
            {
                return currentBelvevikDevice.getReachableIP();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the chosen device's reachable IP, "" when a device was chosen but is not
        /// reachable, and null when none was chosen, so callers can tell these cases apart.
        /// </summary>
        public string showAsDefaultSelectedDialog(string selectedIP)
        {
            if (!IPAddress.TryParse(selectedIP, out highlightedAddress))
            {
                selectedIP = null;
            }

            defaultSelectedDialog = true;
            selectionDialog = true;

            // show help button
            helpButton.Visible = true;
            // don't show the help dropdown
            helpDropDownButton.Visible = false;

            selectForPCBMenuItem.Visible = true;

            ShowDialog();

            if (defaultSelectedBelvevikDevice != null)
            {
                string reachableIP = defaultSelectedBelvevikDevice.getReachableIP();
                if (reachableIP == null) {
                    return "";
                } else {
                    return reachableIP;
                }
            } else {
                return null;
            }
        }

        /// <summary>
        /// Same results as the other overload, and also returns the chosen device's main IP through
        /// mainIP, which is null when no device was chosen.
        /// </summary>
        public string showAsDefaultSelectedDialog(string selectedIP, out string mainIP)
        {
            if (!IPAddress.TryParse(selectedIP, out highlightedAddress))
            {
                selectedIP = null;
            }

            defaultSelectedDialog = true;
            selectionDialog = true;

            // show help button
            helpButton.Visible = true;
            // don't show the help dropdown
            helpDropDownButton.Visible = false;

            selectForPCBMenuItem.Visible = true;

            ShowDialog();

            if (defaultSelectedBelvevikDevice != null)
            {
                mainIP = defaultSelectedBelvevikDevice.getMainIpAddress();
                string reachableIP = defaultSelectedBelvevikDevice.getReachableIP();
                if (reachableIP == null)
                {
                    return "";
                }
                else
                {
                    return reachableIP;
                }
            } 
            else 
            {
                mainIP = null;
                return null;
            }
        }

        /// <summary>
        /// Clears selectionDialog so double-clicks do nothing, and shows the help dropdown in place
        /// of the single help button.
        /// </summary>
        public void showAsStandaloneProgram()
        {
            selectionDialog = false;

            helpButton.Visible = false;
            // show the help dropdown
            helpDropDownButton.Visible = true;

            selectForPCBMenuItem.Visible = false;

            ShowDialog();
        }

        public void preload()
        {
        }

        /// <summary>
        /// Shows a message instead of opening a page when the device has no reachable address.
        /// </summary>
        private void launchExternalBrowser(BelvevikDevice belvevikDevice)
        {
            string reachableIP = belvevikDevice.getReachableIP();
            if (reachableIP == null) {
                MessageBox.Show("This device is not reachable. Try changing the temporary IP Address", "Belvevik Discovery Service");
            } else {
                string fullURL = "http://" + reachableIP;
                Process.Start(fullURL);
            }
        }

        private void indexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the same help file that the HelpProvider uses for F1.
            Help.ShowHelp(this, helpProvider.HelpNamespace);
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pdsAboutBox aboutForm = new pdsAboutBox();
            aboutForm.ShowDialog();
        }

        private void belvevikDevicesListView_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

    }
}
