using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace GaldeRex
{
    /// <summary>
    /// Takes a temporary IP address for one module and has the discovery service assign it.
    /// </summary>
    public partial class TemporaryIPForm : Form
    {
        private BelvevikDiscoveryService discoveryService;
        private BelvevikDevice device;

        public TemporaryIPForm()
        {
            InitializeComponent();
        }

        public DialogResult ShowDialog(BelvevikDiscoveryService discoveryService, BelvevikDevice device)
        {
            this.discoveryService = discoveryService;
            this.device = device;
            deviceLabel.Text = device.getProductType() + "  Sn: " + device.getSerialNumber() + "  Main IP: " + device.getMainIpAddress();
            ipTextBox.Text = device.getTempIpAddress();
            return ShowDialog();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            string ipAddress = ipTextBox.Text.Trim();
            // Only a full dotted IPv4 address is taken; the dialog stays open otherwise.
            if (!IPAddress.TryParse(ipAddress, out IPAddress address) || address.AddressFamily != AddressFamily.InterNetwork || address.ToString() != ipAddress)
            {
                MessageBox.Show("Enter an IPv4 address such as 192.168.1.50.", Text);
                return;
            }
            discoveryService.assignTemporaryIPAddr(device, ipAddress);
            DialogResult = DialogResult.OK;
        }
    }
}
