/*
 * Shows the encoder settings kept in Form1's static fields and lets the user change them. The Load
 * handler copies each stored value into its control, and the OK handler copies every control back.
 * The two handlers must stay in step, field for field. Within this class only okButton_Click
 * writes the stored values, so an edit not confirmed with OK never reaches Form1.
 */
using System;
using System.Windows.Forms;

namespace JI_820_AppRelease1
{
    public partial class SetupForm : Form
    {
        public SetupForm()
        {
            InitializeComponent();
        }

        //------------------------------------------------------
        private void SetupForm_Load(object sender, EventArgs e)
        {
            // Signal
            cprUpDown.Value = Form1.cyclesPerRev_Global;
            // NumericUpDown.Value throws ArgumentOutOfRangeException when given a number outside
            // the control's Minimum and Maximum. Those limits must therefore cover any value the
            // globals can hold.
            phaseResUpDown.Value = Form1.phaseResolution_Global;
            phase1UpDown.Value = Form1.phase1_Global;
            phase2UpDown.Value = Form1.phase2_Global;
            phase3UpDown.Value = Form1.phase3_Global;
            phase4UpDown.Value = Form1.phase4_Global;
            // Both buttons are set from the one flag, so the pair matches it whatever the designer
            // checked. Only the CW state is stored back.
            CWradioButton.Checked = Form1.rotationDirCW_Global;
            CCWradioButton.Checked = !Form1.rotationDirCW_Global;
            // Index (Z)
            zEnableCheckBox.Checked = Form1.zSignalEnabled_Global;
            // Polarity and mode are kept as list positions, so reordering the combo box items
            // changes what a stored number means.
            zPolarityComboBox.SelectedIndex = Form1.zSignalPolarity_Global;
            zModeComboBox.SelectedIndex = Form1.zMode_Global;
            zRisingEdgeUpDown.Value = Form1.zRisingEdgePhase_Global;
            zFallingEdgeUpDown.Value = Form1.zFallingEdgePhase_Global;
            // Voltage
            internalRadioButton.Checked = Form1.voltageSourceInternal_Global;
            externalRadioButton.Checked = !Form1.voltageSourceInternal_Global;
            voltageUpDown.Value = Form1.signalVoltage_Global;
            // Output drive
            pushPullRadioButton.Checked = Form1.signalOutputDrivePush_Global;
            openDrainRadioButton.Checked = !Form1.signalOutputDrivePush_Global;
            // Signal faults
            sigFaultEnableCheckBox.Checked = Form1.sigFaultEnable_Global;
            // A fault choice is selected by matching the stored string against the items, and
            // saved from Text. The stored value is therefore the item's displayed text.
            sigAFaultComboBox.SelectedItem = Form1.sigAFault_Global;
            sigBFaultComboBox.SelectedItem = Form1.sigBFault_Global;
            sigZFaultComboBox.SelectedItem = Form1.sigZFault_Global;
            resetPositionCheckBox.Checked = Form1.resetPositionFlg;
        }

        //------------------------------------------------------
        private void okButton_Click(object sender, EventArgs e)
        {
            // The decimal-to-int casts drop any fractional part the controls might show.
            Form1.cyclesPerRev_Global = (int)cprUpDown.Value;
            Form1.phaseResolution_Global = (int)phaseResUpDown.Value;
            Form1.phase1_Global = (int)phase1UpDown.Value;
            Form1.phase2_Global = (int)phase2UpDown.Value;
            Form1.phase3_Global = (int)phase3UpDown.Value;
            Form1.phase4_Global = (int)phase4UpDown.Value;
            Form1.rotationDirCW_Global = CWradioButton.Checked;
            Form1.zSignalEnabled_Global = zEnableCheckBox.Checked;
            Form1.zSignalPolarity_Global = zPolarityComboBox.SelectedIndex;
            Form1.zMode_Global = zModeComboBox.SelectedIndex;
            Form1.zRisingEdgePhase_Global = (int)zRisingEdgeUpDown.Value;
            Form1.zFallingEdgePhase_Global = (int)zFallingEdgeUpDown.Value;
            Form1.voltageSourceInternal_Global = internalRadioButton.Checked;
            Form1.signalVoltage_Global = (int)voltageUpDown.Value;
            Form1.signalOutputDrivePush_Global = pushPullRadioButton.Checked;
            Form1.sigFaultEnable_Global = sigFaultEnableCheckBox.Checked;
            Form1.sigAFault_Global = sigAFaultComboBox.Text;
            Form1.sigBFault_Global = sigBFaultComboBox.Text;
            Form1.sigZFault_Global = sigZFaultComboBox.Text;
            Form1.resetPositionFlg = resetPositionCheckBox.Checked;
        }
    }
}
