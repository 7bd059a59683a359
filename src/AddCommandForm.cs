/*
 * Builds one command string and writes it into the command list grid of the open "CMDListExForm"
 * window, either as a new entry or over the clicked row. On load, column 3 of the clicked row
 * decides the mode: empty means a new entry, otherwise the command's first word picks the combo
 * index and its values fill the matching panel. Picking a combo entry shows exactly one parameter
 * panel. On Add/Save the panel values are turned into a command string, written to column 3 with
 * its description in column 1, and the list is renumbered. The rate controls share
 * Form1.cycleTimeMultiplier_Global, which the rate text boxes and loaded rate commands set and
 * which Save encodes as six hex digits.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JI_820_AppRelease1
{
    public partial class AddCommandForm : Form
    {
        /// <summary>
        /// Command text that Save writes to grid column 3, e.g. "Stop", "Wait 0.5", "Dir CCW",
        /// "SetFreq 0003e8" or "Move 1500".
        /// </summary>
        private string CMDselectedStr = "";
        private string CMDdescriptionStr = "";
        
        /// <summary>
        /// Wait spin box value as text; the box allows 0.1 to 180 in steps of 0.1.
        /// </summary>
        private string waitTimeStr = "";

        /// <summary>
        /// Holds "CW" or "CCW", taken from the direction radio buttons.
        /// </summary>
        private string encoderDirection = "";

        /// <summary>
        /// Pulse count as text; the spin box allows whole numbers from 1 to 15,000,000.
        /// </summary>
        private string pulseMoveCntStr = "";

        /// <summary>
        /// Turns a finished command string into the description written to grid column 1.
        /// </summary>
        public CommandDescConvert convertCMD_Desc = new CommandDescConvert();

        public AddCommandForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each rate text box's content is saved when it gains focus and put back when its new
        /// entry is rejected on leaving.
        /// </summary>
        private string freqTextBoxSave = "";
        private string periodTextBoxSave = "";
        private string RPMTextBoxSave = "";

        /// <summary>
        /// Rate conversion object; its Get methods fill the three rate text boxes and its Inc/Dec
        /// methods step the rate and report false at a limit.
        /// </summary>
        public FreqPeriodRPM FreqPeriodRPM_OBJ1 = new FreqPeriodRPM();

        /// <summary>
        /// 0 writes to a new entry row and keeps the form open for more entries; 1 writes over the
        /// clicked row and closes the form after Save.
        /// </summary>
        private int modeTypeInt = 0;                                                  // add/new command or edit

        /// <summary>
        /// Pulls the panel values back out of an existing command string when editing.
        /// </summary>
        public CMDtoPanelConvert CMDtoPanelValueConvert = new CMDtoPanelConvert();

        /// <summary>
        /// Looked up by name once, when this form is created, and cast to CMDListExForm on every
        /// grid access, so the list window must already be open at that point.
        /// </summary>
        Form f = Application.OpenForms["CMDListExForm"];
        
        /// <summary>
        /// Setting index 0 raises SelectedIndexChanged, so the Stop panel shows before modeSelector
        /// possibly switches to the edited command's panel.
        /// </summary>
        private void AddCommandForm_Load(object sender, EventArgs e)
        {
            CMDselectComboBox.SelectedIndex = 0;            // set initial Select Command ListBox to Stop
            modeSelector();
        }

        /// <summary>
        /// Reads the clicked row and its command number from the list window, then sets the mode
        /// from that row's command cell (column 3).
        /// </summary>
        private void modeSelector()
        {
            int cmdRowClickIndex = ((CMDListExForm)f).rowClick();
            int cmdDataGridViewCMDnumber = ((CMDListExForm)f).CMDnumberClick();

            if (((CMDListExForm)f).dataGridView1.Rows[cmdRowClickIndex].Cells[3].Value == (object)"")
            {
                // New entry: only the rate text boxes are filled; every other panel keeps its
                // designer defaults.
                modeLabel.Text = "Command Entry";
                modeTypeInt = 0;
                updateFreqPeriodRPM();
            }
            else
            {
                // An existing cell, including "Blank", puts the form in mode 1, so Save writes
                // back into the clicked row and closes the form.
                modeLabel.Text = "Edit - Command # " + cmdDataGridViewCMDnumber.ToString();
                modeTypeInt = 1;

                string cmdString = ((CMDListExForm)f).dataGridView1.Rows[cmdRowClickIndex].Cells[3].Value.ToString();

                // A "Blank" row shows as an entry but keeps the "Add Command" button text;
                // decodeCommand maps it to index 0, Stop.
                if (cmdString == "Blank")
                {
                    modeLabel.Text = "Command Entry";
                }
                else  // command exists
                {
                    addCMDbutton.Text = "Save";
                }

                // The combo index is set before the panel values so the matching panel is visible
                // when the values are filled in.
                CMDselectComboBox.SelectedIndex = decodeCommand(cmdString);
                setPanelVaules(cmdString);
            }
        }

        /// <summary>
        /// Refreshes the rate text boxes from the rate object first, so a rate command's own values
        /// below replace them, then fills the panel picked by the command's first word.
        /// </summary>
        private void setPanelVaules(string CMDstr)
        {
            updateFreqPeriodRPM();

            string[] strArray = CMDstr.Split(' ');

            // A rate command's own multiplier is what Save encodes again, unless it is changed.
            int CTM;
            if ((strArray.Length == 2) && FreqPeriodRPM_OBJ1.convertFreqPerRPMCommandToCTM(CMDstr, out CTM)) Form1.cycleTimeMultiplier_Global = CTM;

            // Stop, Run, Reset and Blank carry no values, so their panels need nothing; an
            // unrecognised first word shows the error box and leaves all panels as they are.
            switch (strArray[0])
            {
                case "Stop":
                    break;

                case "Run":
                    break;

                case "Wait":
                    waitTimeUpDown.Value = CMDtoPanelValueConvert.Wait(CMDstr);
                    break;

                case "Reset":
                    break;

                case "Dir":
                    CWButton.Checked = CMDtoPanelValueConvert.DirCW(CMDstr);               // CW - return (true) or CCW - return (false)
                    CCWButton.Checked = !CMDtoPanelValueConvert.DirCW(CMDstr);             // CCW - return (true) or CW - return (false)
                    break;

                // All three rate boxes are filled for any rate command, and the checked radio
                // button marks which form of the rate the command was saved as; each Checked
                // change runs updateFreqPeriodRPM_Buttons, which enables only that row's text box
                // and spin box.
                case "SetFreq":
                    freqTextBox.Text = CMDtoPanelValueConvert.Freq(CMDstr);
                    periodTextBox.Text = CMDtoPanelValueConvert.Period(CMDstr);
                    RPMtextBox.Text = CMDtoPanelValueConvert.RPM(CMDstr);
                    freqRadioButton.Checked = true;
                    periodButton.Checked = false;
                    RPMradioButton.Checked = false;
                    break;

                case "SetPer":
                    freqTextBox.Text = CMDtoPanelValueConvert.Freq(CMDstr);
                    periodTextBox.Text = CMDtoPanelValueConvert.Period(CMDstr);
                    RPMtextBox.Text = CMDtoPanelValueConvert.RPM(CMDstr);
                    freqRadioButton.Checked = false;
                    periodButton.Checked = true;
                    RPMradioButton.Checked = false;
                    break;

                case "SetRPM":
                    freqTextBox.Text = CMDtoPanelValueConvert.Freq(CMDstr);
                    periodTextBox.Text = CMDtoPanelValueConvert.Period(CMDstr);
                    RPMtextBox.Text = CMDtoPanelValueConvert.RPM(CMDstr);
                    freqRadioButton.Checked = false;
                    periodButton.Checked = false;
                    RPMradioButton.Checked = true;
                    break;

                case "Move":
                    pulseMoveCntUpDown.Value = CMDtoPanelValueConvert.Move(CMDstr);
                    break;

                case "Blank":
                    break;

                default:
                    MessageBox.Show("Method: setPanelVaules(), AddCommandForm.cs", "Fatal Error!!");
                    break;
            }


        }
        /// <summary>
        /// Hides all seven panels, then shows only the one for the selected index at the same spot
        /// (137, 64), overriding the designer locations. The index order matches the combo items
        /// and decodeCommand's return values.
        /// </summary>
        private void CMDselectComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            runPanel.Visible = false;
            stopPanel.Visible = false;
            waitPanel.Visible = false;
            resetPanel.Visible = false;
            directionPanel.Visible = false;
            setFrequencyPanel.Visible = false;
            movePanel.Visible = false;
            switch (CMDselectComboBox.SelectedIndex)
            {
                case 0:                                             // stop
                    stopPanel.Visible = true;
                    stopPanel.Location = new Point(137, 64);
                    break;
                case 1:                                             // run
                    runPanel.Visible = true;
                    runPanel.Location = new Point(137, 64);
                    break;
                case 2:                                             // wait
                    waitPanel.Visible = true;
                    waitPanel.Location = new Point(137, 64);
                    break;
                case 3:                                             // reset
                    resetPanel.Visible = true;
                    resetPanel.Location = new Point(137, 64);
                    break;
                case 4:                                             // direction
                    directionPanel.Visible = true;
                    directionPanel.Location = new Point(137, 64);
                    break;
                case 5:                                             // freq, period, RPM
                    setFrequencyPanel.Visible = true;
                    setFrequencyPanel.Location = new Point(137, 64);
                    break;
                case 6:                                             // move
                    movePanel.Visible = true;
                    movePanel.Location = new Point(137, 64);
                    break;
                default:                                            // shouldn't ever go here
                    break;
            }
        }
        /// <summary>
        /// Order matters here: updateCommandPanelValues sets CMDselectedStr to a rate command, and
        /// every case except 5 overwrites it, so index 5 keeps that rate command. Example: index 2
        /// with the wait box at 1.5 gives "Wait 1.5".
        /// </summary>
        private void updateCMDlist()
        {
            updateCommandPanelValues();

            switch (CMDselectComboBox.SelectedIndex)
            {
                case 0:
                    CMDselectedStr = "Stop";
                    break;
                case 1:
                    CMDselectedStr = "Run";
                    break;
                case 2:
                    CMDselectedStr = "Wait " + waitTimeStr;
                    break;
                case 3:
                    CMDselectedStr = "Reset";
                    break;
                case 4:
                    CMDselectedStr = "Dir " + encoderDirection;
                    break;
                case 5:
                    break;
                case 6:
                    CMDselectedStr = "Move " + pulseMoveCntStr;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Reads every panel at once, whichever command is selected, so updateCMDlist can pick the
        /// one it needs.
        /// </summary>
        private void updateCommandPanelValues()
        {
            waitTimeStr = waitTimeUpDown.Value.ToString();

            if (CWButton.Checked)
                encoderDirection = "CW";
            else
                encoderDirection = "CCW";

            // The shared multiplier is written as six lowercase hex digits, e.g. 1000 gives
            // "SetFreq 0003e8"; the rate boxes accept only 1 to 999999, which fits in six digits.
            if (freqRadioButton.Checked)           // set 6 digit Hex values that will replaces the XXXX's in "SetFreq XXXX" "SetPer XXXX" "SetRPM XXXX"  
            {
                CMDselectedStr = "SetFreq " + Form1.cycleTimeMultiplier_Global.ToString("x6");
            }
            else if (periodButton.Checked)
            {
                CMDselectedStr = "SetPer " + Form1.cycleTimeMultiplier_Global.ToString("x6");
            }
            else
            {
                CMDselectedStr = "SetRPM " + Form1.cycleTimeMultiplier_Global.ToString("x6");
            }
            pulseMoveCntStr = pulseMoveCntUpDown.Value.ToString();
        }
        /// <summary>
        /// Only the first space-separated word counts. All three rate words map to index 5, "Blank"
        /// maps to 0, and an unknown word shows the error box and also returns 0.
        /// </summary>
        private int decodeCommand(string CMDstr)                            //  decode addCMD entry command to comboBox index number
        {
            string[] strArray = CMDstr.Split(' ');
            CMDstr = strArray[0];

            switch (CMDstr)
            {
                case "Stop":
                    return 0;
                    
                case "Run":
                    return 1;

                case "Wait":
                    return 2;

                case "Reset":
                    return 3;

                case "Dir":
                    return 4;

                case "SetFreq":
                case "SetPer":
                case "SetRPM":
                    return 5;

                case "Move":
                    return 6;

                case "Blank":
                    return 0;

                default:
                    MessageBox.Show("Method: decodeCommand(), AddCommandForm.cs", "Fatal Error!!");
                    return 0;
            }
        }
        private void editModeProcessing()
        {

        }

        /// <summary>
        /// Builds the command string, picks the target row by mode, writes command and description,
        /// then asks the list window to renumber and recolour its rows.
        /// </summary>
        private void addCMDbutton_Click(object sender, EventArgs e)
        {
            updateCMDlist();

            int dataGridRow;

            if (modeTypeInt == 0)
               dataGridRow = ((CMDListExForm)f).getNewCMDEntryRow();
            else
                dataGridRow = ((CMDListExForm)f).rowClick();
            


            ((CMDListExForm)f).dataGridView1.Rows[dataGridRow].Cells[3].Value = CMDselectedStr;

             // Local string that receives the description; it is separate from the field of the
             // same name.
             string CMDdescriptionStr;
            convertCMD_Desc.convertCMD(CMDselectedStr, out CMDdescriptionStr);
            ((CMDListExForm)f).dataGridView1.Rows[dataGridRow].Cells[1].Value = CMDdescriptionStr;
            
            ((CMDListExForm)f).addMessageNumbersAndColor();

            
            if(modeTypeInt == 1)
                 this.Close();
        }

        /// <summary>
        /// The spin box, ranging -10 to 10 and resting at 0, works as a step button: up moves it to
        /// 1 and calls FreqInc, down moves it to -1 and calls FreqDec.
        /// </summary>
        private void freqUpDown_ValueChanged(object sender, EventArgs e)
        {
                // Detached while the value is reset to 0, so the reset does not re-enter this
                // handler and step the rate a second time.
                freqUpDown.ValueChanged -= new EventHandler(freqUpDown_ValueChanged);

                if (freqUpDown.Value > 0)
                {
                    // On a false result the limit message shows and the text boxes keep their
                    // current values.
                    if (FreqPeriodRPM_OBJ1.FreqInc())
                        updateFreqPeriodRPM();
                    else
                        MessageBox.Show("Freqency Limit");
                }
                else
                {
                    if(FreqPeriodRPM_OBJ1.FreqDec())
                        updateFreqPeriodRPM();
                    else
                        MessageBox.Show("Freqency Limit");
                }
        
                freqUpDown.Value = 0;                              // decrement/increment up down box back to zero
                freqUpDown.ValueChanged += new EventHandler(freqUpDown_ValueChanged);
        }

        /// <summary>
        /// Same step-button scheme as the frequency spin box, calling PeriodInc or PeriodDec.
        /// </summary>
        private void periodUpDown_ValueChanged(object sender, EventArgs e)      // period value changing from upDown button
        {
            periodUpDown.ValueChanged -= new EventHandler(periodUpDown_ValueChanged);

                if (periodUpDown.Value > 0)
                {
                    if (FreqPeriodRPM_OBJ1.PeriodInc())
                        updateFreqPeriodRPM();
                    else
                        MessageBox.Show("Period Limit");
                }
                else
                {
                    if (FreqPeriodRPM_OBJ1.PeriodDec())
                        updateFreqPeriodRPM();
                    else
                        MessageBox.Show("Period Limit");
                }
        
            periodUpDown.Value = 0;                   // decrement/increment up down box back to zero
            periodUpDown.ValueChanged += new EventHandler(periodUpDown_ValueChanged);                    
        }

        /// <summary>
        /// Same step-button scheme, calling RPMInc or RPMDec.
        /// </summary>
        private void RPMupDown1_ValueChanged(object sender, EventArgs e)
        {
            RPMupDown1.ValueChanged -= new EventHandler(RPMupDown1_ValueChanged);

                if (RPMupDown1.Value > 0)
                {
                    if (FreqPeriodRPM_OBJ1.RPMInc())
                        updateFreqPeriodRPM();
                    else
                        MessageBox.Show("RPM Limit");
                }
                else
                {
                    if (FreqPeriodRPM_OBJ1.RPMDec())
                        updateFreqPeriodRPM();
                    else
                        MessageBox.Show("RPM Limit");
                }
        
            RPMupDown1.Value = 0;                   // decrement/increment up down box back to zero
            RPMupDown1.ValueChanged += new EventHandler(RPMupDown1_ValueChanged);
        }

        /// <summary>
        /// Reloads all three text boxes from the rate object so frequency, period and RPM stay in
        /// step after any change.
        /// </summary>
        private void updateFreqPeriodRPM()
        {
            freqTextBox.Text = FreqPeriodRPM_OBJ1.GetFreq();
            periodTextBox.Text = FreqPeriodRPM_OBJ1.GetPeriod();
            RPMtextBox.Text = FreqPeriodRPM_OBJ1.GetRPM();
        }
        
        private void freqRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            updateFreqPeriodRPM_Buttons();
        }

        private void periodButton_CheckedChanged(object sender, EventArgs e)
        {
            updateFreqPeriodRPM_Buttons();
        }

        private void RPMradioButton_CheckedChanged(object sender, EventArgs e)
        {
            updateFreqPeriodRPM_Buttons();
        }

        /// <summary>
        /// Disables all six rate inputs, then enables only the text box and spin box of the checked
        /// radio button; when neither frequency nor period is checked, RPM's pair is enabled.
        /// </summary>
        private void updateFreqPeriodRPM_Buttons()
        {
            freqTextBox.Enabled = false;
            freqUpDown.Enabled = false;
            periodTextBox.Enabled = false;
            periodUpDown.Enabled = false;
            RPMtextBox.Enabled = false;
            RPMupDown1.Enabled = false;

            if (freqRadioButton.Checked)
            {
                freqTextBox.Enabled = true;
                freqUpDown.Enabled = true;
            }
            else if (periodButton.Checked)
            {
                periodTextBox.Enabled = true;
                periodUpDown.Enabled = true;
            }
            else
            {
                RPMtextBox.Enabled = true;
                RPMupDown1.Enabled = true;
            }

        }

        private void freqTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void freqTextBox_Enter(object sender, EventArgs e)
        {
            freqTextBoxSave = freqTextBox.Text;
        }

        /// <summary>
        /// Checks the entry in two steps: it must parse as a double, and its converted multiplier
        /// must be 1 to 999999; either failure restores the text saved on Enter. Example: "abc"
        /// fails the parse and the saved text returns.
        /// </summary>
        private void freqTextBox_Leave(object sender, EventArgs e)
        {
           
             string s = freqTextBox.Text;

            double doubleVarTest;
            try
            {
                 doubleVarTest = Convert.ToDouble(s);
            }
            catch
            {
                MessageBox.Show("Must be a decimal vaule!", "Error!");
                freqTextBox.Text = freqTextBoxSave;
                return;
            }

            int CTM = FreqPeriodRPM_OBJ1.FreqDecimalToCTM(doubleVarTest);

            if (CTM < 1 || CTM > 999999)
            {
                MessageBox.Show("Frequency value is out of Range!", "Entry Error!");
                freqTextBox.Text = freqTextBoxSave;
            }
            else
            {
                // Only an accepted value changes the shared multiplier, which Save encodes and the
                // other two boxes are refreshed from.
                Form1.cycleTimeMultiplier_Global = CTM;

                updateFreqPeriodRPM();
            }
        }

        private void periodTextBox_Enter(object sender, EventArgs e)
        {
            periodTextBoxSave = periodTextBox.Text;
        }

        /// <summary>
        /// Same checks as the frequency box, using the period conversion; an accepted value becomes
        /// the shared multiplier.
        /// </summary>
        private void periodTextBox_Leave(object sender, EventArgs e)
        {
                string s = periodTextBox.Text;

            double doubleVarTest;
            try
            {
                 doubleVarTest = Convert.ToDouble(s);
            }
            catch
            {
                MessageBox.Show("Must be a decimal vaule!", "Entry Error!");
                periodTextBox.Text = periodTextBoxSave;
                return;
            }

            int CTM = FreqPeriodRPM_OBJ1.PeriodDecimalToCTM(doubleVarTest);

            if (CTM < 1 || CTM > 999999)
            {
                MessageBox.Show("Period value is out of Range!", "Entry Error!");
                periodTextBox.Text = periodTextBoxSave;
            }
            else
            {
                Form1.cycleTimeMultiplier_Global = CTM;

                updateFreqPeriodRPM();
            }
        }

        private void RPMtextBox_Enter(object sender, EventArgs e)
        {
            RPMTextBoxSave = RPMtextBox.Text;
        }

        /// <summary>
        /// Same checks as the frequency box, using the RPM conversion; an accepted value becomes
        /// the shared multiplier.
        /// </summary>
        private void RPMtextBox_Leave(object sender, EventArgs e)
        {
            string s = RPMtextBox.Text;

            double doubleVarTest;
            try
            {
                 doubleVarTest = Convert.ToDouble(s);  // this tests for a valid decimal value
            }
            catch
            {
                MessageBox.Show("Must be a decimal vaule!", "Entry Error!");
                RPMtextBox.Text = RPMTextBoxSave;
                return;
            }

            int CTM = FreqPeriodRPM_OBJ1.RPMDecimalToCTM(doubleVarTest);

            if (CTM < 1 || CTM > 999999)
            {
                MessageBox.Show("RPM value is out of Range!", "Entry Error!");
                RPMtextBox.Text = RPMTextBoxSave;
            }
            else
            {
                Form1.cycleTimeMultiplier_Global = CTM;

                updateFreqPeriodRPM();
            }            
        }

        /// <summary>
        /// Closes without writing anything to the command list.
        /// </summary>
        private void exitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
