/*
 * Fills one label with a module's fields, one per line, taken from the device passed to the
 * constructor.
 */
using System.Windows.Forms;

namespace GaldeRex
{
    /// <summary>
    /// Shows what the discovery service knows of one module.
    /// </summary>
    public partial class DeviceDetailsForm : Form
    {
        public DeviceDetailsForm(BelvevikDevice device)
        {
            InitializeComponent();
            // A null result is replaced by text below rather than left blank.
            string reachableIP = device.getReachableIP();
            detailsLabel.Text = "Product type: " + device.getProductType()
                + "\nModule name: " + device.getModuleName()
                + "\nSerial number: " + device.getSerialNumber()
                + "\nMain IP: " + device.getMainIpAddress()
                + "\nTemporary IP: " + device.getTempIpAddress()
                + "\nReachable IP: " + (reachableIP ?? "not reachable at its current addresses");
        }
    }
}
