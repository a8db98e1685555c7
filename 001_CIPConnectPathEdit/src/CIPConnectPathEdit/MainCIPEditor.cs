/*
 * Edits a CIP connection path as a list of hops and hands it back as a comma-separated string.
 * setPathString loads a path, checkPath decides whether it is usable, and showHops splits it into
 * rows whose Tag holds each 'port,link' pair. hopsPath joins those tags back into the text shown
 * in pathTextBox. Add, Remove and OK keep the list and the text box in step, and OK accepts text
 * typed into the box only after checkPath passes. getPathString then returns the edited path after
 * OK, or the loaded one otherwise.
 */
using System;
using System.Windows.Forms;
using CIPConnectPathEditDLL.Properties;

namespace CIPConnectPathEdit
{
    /// <summary>
    /// Modal editor for a CIP connection path: comma-separated port,link pairs, shown one hop a row.
    /// </summary>
    public partial class MainCIPEditor : Form
    {
        /// <summary>
        /// Backplane hops use this port: checkPath rejects an IP address as its link, and addHop
        /// shows any hop on it as a slot.
        /// </summary>
        private const int BACKPLANE_PORT = 1;
        // Ethernet and ControlNet hops leave through the bridge module's network port.
        private const int NETWORK_PORT = 2;
        // Hop kinds, in the order of the kind box and of the images.
        private static readonly string[] HOP_KINDS = { "Backplane slot", "Ethernet", "ControlNet node" };

        /// <summary>
        /// Kept unchanged from setPathString so that getPathString can return it when the dialog
        /// ends without OK.
        /// </summary>
        private string originalPath = "";

        public MainCIPEditor(int showHeader)
        {
            InitializeComponent();
            // 1 shows the header banner above the editor; 0 leaves it out.
            headerPictureBox.Visible = showHeader == 1;
            headerPictureBox.Image = Resources.CIPConnectHeader;
            // Images 0 to 2 must follow the order of HOP_KINDS, since addHop passes the kind index
            // as the image index.
            hopImageList.Images.Add(Resources.ControLogix_Module_Small);
            hopImageList.Images.Add(Resources.ControLogix_ENBT_Small);
            hopImageList.Images.Add(Resources.ControLogix_CNB_Small);
            hopKindComboBox.Items.AddRange(HOP_KINDS);
            // Selecting the first kind means addButton_Click has an index into HOP_KINDS before
            // the user picks one.
            hopKindComboBox.SelectedIndex = 0;
        }

        public void setPathString(string path)
        {
            originalPath = path;
            // An invalid path gives an empty hop list while the next line still shows its raw
            // text, so OK refuses it until it is corrected or the hops are rebuilt.
            showHops(checkPath(path) == null ? path : "");
            pathTextBox.Text = path;
        }

        /// <summary>
        /// The path built in the editor after OK; the path the dialog was opened with otherwise.
        /// </summary>
        public string getPathString()
        {
            return DialogResult == DialogResult.OK ? pathTextBox.Text : originalPath;
        }

        public void EnableTextBoxPathEdit(bool enable)
        {
            pathTextBox.ReadOnly = !enable;
        }

        /// <summary>
        /// Returns null for a valid path, else why it is not one.
        /// </summary>
        internal static string checkPath(string path)
        {
            // An empty path is valid and stands for no hops.
            if (path == "")
            {
                return null;
            }
            string[] parts = path.Split(',');
            // For example, '1,0,2' splits into three parts and fails here.
            if (parts.Length % 2 != 0)
            {
                return "A path is made of port,link pairs.";
            }
            for (int i = 0; i < parts.Length; i += 2)
            {
                if (!byte.TryParse(parts[i], out byte port))
                {
                    return "Port '" + parts[i] + "' is not a number.";
                }
                bool isAddress = isIPv4(parts[i + 1]);
                if (isAddress && port == BACKPLANE_PORT)
                {
                    return "The backplane port 1 takes a slot number, not an IP address.";
                }
                if (!isAddress && !byte.TryParse(parts[i + 1], out _))
                {
                    return "Link '" + parts[i + 1] + "' is neither a number 0-255 nor an IPv4 address.";
                }
            }
            return null;
        }

        private static bool isIPv4(string text)
        {
            string[] parts = text.Split('.');
            return parts.Length == 4 && Array.TrueForAll(parts, part => byte.TryParse(part, out _));
        }

        private void showHops(string path)
        {
            hopsListView.Items.Clear();
            string[] parts = path.Split(',');
            // The i + 1 bound drops a trailing unpaired part, and an empty path's single empty
            // part adds no row.
            for (int i = 0; i + 1 < parts.Length; i += 2)
            {
                addHop(parts[i], parts[i + 1]);
            }
            pathTextBox.Text = path;
        }

        private void addHop(string port, string link)
        {
            int kind = byte.Parse(port) == BACKPLANE_PORT ? 0 : isIPv4(link) ? 1 : 2;
            ListViewItem item = hopsListView.Items.Add(HOP_KINDS[kind] + " " + link, kind);
            item.SubItems.Add(port);
            // The pair text is kept as Tag so hopsPath can rebuild the path without reparsing the
            // shown text.
            item.Tag = port + "," + link;
        }

        private string hopsPath()
        {
            string[] pairs = new string[hopsListView.Items.Count];
            for (int i = 0; i < pairs.Length; i++)
            {
                pairs[i] = (string)hopsListView.Items[i].Tag;
            }
            return string.Join(",", pairs);
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            string link = hopValueTextBox.Text.Trim();
            int kind = hopKindComboBox.SelectedIndex;
            // Ethernet needs an IPv4 link, while backplane and ControlNet need a number 0-255.
            if (kind == 1 ? !isIPv4(link) : !byte.TryParse(link, out _))
            {
                MessageBox.Show(HOP_KINDS[kind] + " needs " + (kind == 1 ? "an IPv4 address." : "a number 0-255."), Text);
                return;
            }
            // Backplane slots get port 1, and both network kinds get port 2.
            addHop((kind == 0 ? BACKPLANE_PORT : NETWORK_PORT).ToString(), link);
            pathTextBox.Text = hopsPath();
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            if (hopsListView.SelectedItems.Count > 0)
            {
                // MultiSelect is off, so at most one row is selected.
                hopsListView.Items.Remove(hopsListView.SelectedItems[0]);
                pathTextBox.Text = hopsPath();
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // A path typed into the box replaces the hops only when it is valid.
            if (pathTextBox.Text != hopsPath())
            {
                // An unchanged box skips validation, but text that differs from the hops, whether
                // typed or loaded invalid, must pass checkPath.
                string error = checkPath(pathTextBox.Text);
                if (error != null)
                {
                    MessageBox.Show(error, Text);
                    return;
                }
                // Rebuilds the rows from the accepted text, so rows and text agree when the dialog
                // closes.
                showHops(pathTextBox.Text);
            }
            // OK has no DialogResult of its own in the designer, so setting it here closes the
            // modal dialog, while the earlier return keeps the dialog open.
            DialogResult = DialogResult.OK;
        }
    }
}
