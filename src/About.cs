/*
 * Fills the About dialog on load: title and version come from this assembly's name and version,
 * and the three unit version lines come from values read through Form1.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace JI_820_AppRelease1
{
    public partial class About : Form
    {
        public About()
        {
            // Creates the labels and subscribes About_Load, so it must run before the form is
            // shown.
            InitializeComponent();
        }

        //------------------------------------------------------
        private void About_Load(object sender, EventArgs e)
        {
            // Version reflects the assembly version set at build time.
            AssemblyName assemblyName = typeof(About).Assembly.GetName();
            titleLabel.Text = assemblyName.Name;
            versionLabel.Text = "Version " + assemblyName.Version.ToString();
            // Blank until Form1.getAboutdata has read them from a connected unit.
            hwVersionLabel.Text = "HW Version: " + Form1.JI820_HW_Version;
            swVersionLabel.Text = "SW Version: " + Form1.JI820_SW_Version;
            vhdlVersionLabel.Text = "VHDL Version: " + Form1.JI820_VHDL_Version;
        }
    }
}
