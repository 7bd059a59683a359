/*
 * Gives two buttons that switch the unit's LED on and off through the shared Form1.JI820_IO
 * object. Any nonzero return from LED_On or LED_Off counts as failure and is reported in a warning
 * box. The form keeps no state of its own.
 */
using System;
using System.Windows.Forms;

namespace JI_820_AppRelease1
{
    public partial class TestForm : Form
    {
        public TestForm()
        {
            InitializeComponent();
        }

        //------------------------------------------------------
        private void ledOnButton_Click(object sender, EventArgs e)
        {
            if (Form1.JI820_IO.LED_On() != 0)
            {
                warningMessage("LED_On Method");
            }
        }

        //------------------------------------------------------
        private void ledOffButton_Click(object sender, EventArgs e)
        {
            if (Form1.JI820_IO.LED_Off() != 0)
            {
                warningMessage("LED_Off Method");
            }
        }

        //------------------------------------------------------
        private void warningMessage(string message)
        {
            MessageBox.Show("Warning: " + message,
                     "Warning!", MessageBoxButtons.OK,
                     MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
    }
}
