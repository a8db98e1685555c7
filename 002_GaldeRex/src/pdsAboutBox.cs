/*
 * Fills the About dialog from the running assembly's metadata, using its product and description
 * attributes and its assembly version, and builds the window title from the product name.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace GaldeRex
{
    /// <summary>
    /// The About box: product name, version and description from the assembly's attributes.
    /// </summary>
    public partial class pdsAboutBox : Form
    {
        public pdsAboutBox()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            productNameLabel.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            versionLabel.Text = "Version " + assembly.GetName().Version;
            descriptionLabel.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
            // Reads productNameLabel after it has been set, so the title always matches the
            // product name shown in the dialog.
            Text = "About " + productNameLabel.Text;
        }
    }
}
