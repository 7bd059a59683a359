/*
 * Runs the main window of an incremental encoder emulator. It connects to the device over USB
 * through the shared JI820_IO object and writes encoder settings held in public static fields into
 * device registers. It starts, stops and single-steps the quadrature output, and polls the device
 * to show position, A/B/Z levels and over-current state. The modal setup and command-list dialogs,
 * file load and file save all work on those static fields, and the values are written to the
 * device again once each of them finishes. A device call counts as successful only when it returns
 * 0; any other value goes to fatalErrorMessage, which also stops both polling timers. The
 * frequency, period and RPM fields are three views of one cycle-time multiplier, and
 * CycleFreqPeriodRPMTextBox_Update keeps them in step.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace JI_820_AppRelease1
{

    public partial class Form1 : Form
    {
        /// <summary>
        /// Single shared device I/O instance; every hardware access in this form goes through it,
        /// including connect and disconnect.
        /// </summary>
        public static JI820_IO_Class JI820_IO = new JI820_IO_Class();
        public static bool TestMode_USBbypass = false;

        public static int FPGA_CLK_FREQ = 40000000;     // FPGA Clock Frequency
        public static int FPGA_CLK_FREQ_MHz = 40;       // FPGA Clock Frequency in MHz
        /// <summary>
        /// Subtracted from the detected device count so that a device this form is connected to is
        /// not listed as available. It is set to 1 on connect and back to 0 on disconnect.
        /// </summary>
        public static int deviceCNTGlobal = 0;
        /// <summary>
        /// True from a successful ConnectUSB until disconnectUSB_JI640 clears it. Most handlers
        /// skip device writes while it is false. modeRunTimer_Tick also clears it when a status
        /// read fails, so that stopMethod does not send Run(0).
        /// </summary>
        public static bool uSBConnectFlag = false;
        /// <summary>
        /// The three version strings are filled by getAboutdata and are left unchanged when that
        /// read fails.
        /// </summary>
        public static string JI820_HW_Version = "";
        public static string JI820_SW_Version = "";
        public static string JI820_VHDL_Version = "";

        public static bool faultInjectDispalyEnable = false;
        // 
        public static int cyclesPerRev_Global = 200;    // Number of cycles per revolution
        /// <summary>
        /// Sent together with the four per-channel values to SetPhase, and also passed to
        /// SetZModeTiming alongside the Z edge phases.
        /// </summary>
        public static int phaseResolution_Global = 90;  // Number of counts per phase
        public static int phase1_Global = 90;           // Phase resolution of Channel A
        public static int phase2_Global = 90;           // Phase resolution of Channel B
        public static int phase3_Global = 90;           // Phase resolution of Channel C
        public static int phase4_Global = 90;           // Phase resolution of Channel D
        //
        public static bool rotationDirCW_Global = true;
        /// <summary>
        /// zSignalProcess writes the Z settings in this order: timing (mode, resolution, rising and
        /// falling edge phases), then polarity, then the enable flag as 1 or 0.
        /// </summary>
        public static bool zSignalEnabled_Global = true;    // Is the Z enabled (true)?
        public static int zSignalPolarity_Global = 0;       // Z signal polarity, 0: Postive, 1:Negative
        public static int zRisingEdgePhase_Global = 0;      // Only valid if mode = 2; Rising edge TCO
        public static int zFallingEdgePhase_Global = 90;    // Only valid if mode = 2; Falling edge TCO
        public static int zMode_Global = 2;                 // Signal0, 0: Position, 1: Single, 2:Gated 
        // 
        public static bool voltageSourceInternal_Global = true;
        /// <summary>
        /// updateToolStrip_All divides this by 1000 and shows two decimals, so 5000 appears as
        /// "Signal Voltage = 5.00V".
        /// </summary>
        public static int signalVoltage_Global = 5000;
        public static bool signalVoltUpdate_Global = false;
        // 
        public static bool signalOutputDrivePush_Global = true;
        // 
        public static bool sigFaultEnable_Global = false;
        /// <summary>
        /// Per-signal fault codes. checkFaultValues accepts only "N", "0", "1", "B" or "Z" and
        /// replaces anything else with "N" before SetSignalError sends them. sigFaultEnable_Global
        /// then selects EnableSignalError(1) or EnableSignalError(0).
        /// </summary>
        public static string sigAFault_Global = "N";
        public static string sigBFault_Global = "N";
        public static string sigZFault_Global = "N";
        // 
        public static int cycleTimeMultiplier_Global = 49999;
        /// <summary>
        /// For updateModeDirectionStepZ, 1 means free run and any other value means pulse move;
        /// loadGlobalParameters writes 1 or 2 from the radio buttons. The mode code sent to the
        /// device comes straight from the buttons (0x01 or 0x04), so these two fields only follow
        /// the controls after loadGlobalParameters runs, which happens before a save and before the
        /// command list opens.
        /// </summary>
        public static int encoderMode_Global = 1;
        public static int pulseMoveCount_Global = 1;
        // 
        public static bool enableZSS_Global = false;
        // 
        public static bool resetPositionFlg = false;

        /// <summary>
        /// The standard Windows device-change message and its arrival and removal-complete event
        /// codes, compared in WndProc.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;      // System detected any new device
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004; // Device has been removed
        private const int DBT_DEVTYP_VOLUME = 0x00000002;  // Logical volume

        /// <summary>
        /// Off-screen image for the rotor dial. It is created once in Form1_Load three pixels
        /// larger than the 150-pixel dial, so the 2-pixel outline on the right and bottom edges
        /// fits. It is then redrawn in place on every updateRotaryDisplay call.
        /// </summary>
        private Bitmap bmp;
        /// <summary>
        /// Drawing surface for bmp, taken from the bitmap and disposed inside each
        /// updateRotaryDisplay call.
        /// </summary>
        private Graphics g;

        /// <summary>
        /// Set only after Run(1) succeeds, and cleared by stopMethod (after a successful stop or
        /// while disconnected) and by disconnect.
        /// </summary>
        public static bool QuadProcessRunningFLG;

        /// <summary>
        /// Follows the over-current flag read on each encoderPosTimer tick: true while the device
        /// reports 1.
        /// </summary>
        public static bool OverCurrent_Global;

        /// <summary>
        /// Converts between the cycle-time multiplier and the frequency, period and RPM strings,
        /// checks their limits and formats min/max text; every rate string in this form comes from
        /// it.
        /// </summary>
        public EncoderRateDisplay_Class EncoderRateDisplay = new EncoderRateDisplay_Class();

        /// <summary>
        /// Dial geometry. The circle is drawn 150 by 150 from the bitmap origin, so halving these
        /// in Form1_Load puts the centre at (75, 75). The rotor line is 60 pixels long, and ticks
        /// end on the circle at radius 75.
        /// </summary>
        private int RotaryDisplay_WIDTH = 150;
        private int RotaryDisplay_HEIGHT = 150;
        private int RotaryDisplay_cx;
        private int RotaryDisplay_cy;
        private int RotaryDisplay_RotorLen = 60;

        /// <summary>
        /// Resting value for the three up/down spinners. Each handler puts its spinner back to 100
        /// after every click, so a reading of 101 or 99 tells it which arrow was pressed. The
        /// spinner never drifts toward its own 0 to 1,000,000 limits.
        /// </summary>
        private int cycleFreqPeriodRPMCNT = 100;
        /// <summary>
        /// Raw strings from the last position read. The revolution text box may later show an
        /// adjusted value, but pulseCountDispaly builds the pulse count from these fields.
        /// </summary>
        private string encoderRev;
        private string encoderCycle;
        private string encoderPhase;
        /// <summary>
        /// Set while CycleFreqPeriodRPMTextBox_Update rewrites the rate boxes; the three Validating
        /// handlers return at once while it is true, so a validation cannot start inside the
        /// update.
        /// </summary>
        private bool disableValidating_FreqPeriodRPMTextBox = false;

        public Form1()
        {
            // Builds the controls and hooks their events; the device is not contacted until the
            // Connect button is used.
            InitializeComponent();
        }

        // Dectect device coments (s.a.: USB device inserted)
        protected override void WndProc(ref Message m)
        {
            // Base processing runs first for every message; only WM_DEVICECHANGE is then examined
            // here.
            base.WndProc(ref m);

            if (m.Msg == WM_DEVICECHANGE)
            {
                switch ((int)m.WParam)
                {
                    // Arrival is ignored; a newly attached device shows up through the one-second
                    // device count poll instead.
                    case DBT_DEVICEARRIVAL:
                        break;
                    case DBT_DEVICEREMOVECOMPLETE:
                        // Removal of any USB device leads here. The about-data query serves as a
                        // liveness probe, and only when it fails while connected is the session
                        // torn down and the user warned. Other devices being unplugged therefore
                        // leave the connection alone.
                        if (uSBConnectFlag && (!getAboutdata()))
                        {
                            disconnectUSB_JI640();
                            USBconnectionLostMessage();
                        }
                        break;
                }
            }
        }

        //;------------------------------------------------------
        private void Form1_Load(object sender, EventArgs e)
        {
            // Starts in the disconnected state. The rate text is computed from the default
            // multiplier, and the mode, direction and step-on-Z controls are set from the
            // defaults. Every control that needs the device stays disabled until
            // uSBConnectButton_Click enables it. SigEnableRadioButton_CheckedChanged ignores the
            // radio changes here because uSBConnectFlag is still false.
            CycleFreqPeriodRPMTextBox_Update();
            updateModeDirectionStepZ();
            runButton.Enabled = false;
            stopButton.Enabled = false;
            resetPositionButton.Enabled = false;
            SS_CW_Bbutton.Enabled = false;
            SS_CCW_Bbutton.Enabled = false;
            OutSignalGroupBox.Enabled = false;
            SigEnableRadioButton.Checked = false;
            SigDisableRadioButton.Checked = true;
            updateToolStrip_USB(false);
            updateToolStrip_All();

            // The over-current indicator starts blank; encoderPosTimer_Tick turns it red with text
            // when the device reports 1.
            toolStripStatus_OVRCurrent.Text = "";
            toolStripStatus_OVRCurrent.BackColor = Color.WhiteSmoke;
            QuadProcessRunningFLG = false;
            openFileToolStripMenuItem.Enabled = true;
            saveAsToolStripMenuItem.Enabled = true;
            // The bitmap must exist before updateRotaryDisplay draws into it just below.
            bmp = new Bitmap(RotaryDisplay_WIDTH + 3, RotaryDisplay_HEIGHT + 3);

            RotaryDisplay_cx = RotaryDisplay_WIDTH / 2;
            RotaryDisplay_cy = RotaryDisplay_HEIGHT / 2;
            // Draws the rotor at zero. With 8 cycles, cycle 1 and phase 1 the pulse index is 0, so
            // the line points straight up and no Z arc is drawn.
            updateRotaryDisplay(8, 1, 1, 0);
            // X marks the position and signal fields as unknown until the first position read
            // after connecting.
            encoderRevTextBox.Text = "X";
            encoderCycleTextBox.Text = "X";
            encoderPhaseTextBox.Text = "X";
            pulseCNTtextBox.Text = "X";
            sigATextBox.Text = "X";
            sigBTextBox.Text = "X";
            sigZTextBox.Text = "X";
            OverCurrent_Global = false;

            this.Refresh();
        }

        //------------------------------------------------------
        private void updateToolStrip_All()
        {
            // Rebuilds the status bar text from the globals. It is called on load and after the
            // setup dialog, the command list and a file load, each of which may leave different
            // values.
            if (voltageSourceInternal_Global == true)
            {
                double tmpVal;
                string resultStr;
                // Example: 5000 gives 5.0, formatted as "5.00". With an external source no number
                // is shown at all.
                tmpVal = signalVoltage_Global / 1.0E3;
                resultStr = String.Format("{0:f2}", tmpVal);
                toolStripStatus_Voltage.Text = "Signal Voltage = " + resultStr + "V";
            }
            else
            {
                toolStripStatus_Voltage.Text = "Signal Voltage: Ext. Source";
            }
            toolStripStatus_CPR.Text = "CPR = " + cyclesPerRev_Global;
            if (signalOutputDrivePush_Global == true)
            {
                toolStripStatus_Drive.Text = "Drive = Push-Pull";
            }
            else
            {
                toolStripStatus_Drive.Text = "Drive = Open_Drain";
            }
            if (zSignalEnabled_Global == true)
            {
                toolStripStatus_Index.Text = "Index (Z): Enabled";
            }
            else
            {
                toolStripStatus_Index.Text = "Index (Z): Disabled";
            }

            // The fault-enable cell is highlighted only while faults are enabled and is blank
            // otherwise.
            if (sigFaultEnable_Global == true)
            {
                toolStripStatus_sigFaultEnable.Text = "Sig Fault EN";
                toolStripStatus_sigFaultEnable.BackColor = Color.Goldenrod;
            }
            else
            {
                toolStripStatus_sigFaultEnable.Text = "";
                toolStripStatus_sigFaultEnable.BackColor = Color.Transparent;
            }
        }

        //------------------------------------------------------
        private void updateToolStrip_USB(bool connect)
        {
            // Green "Connected" or yellow "Disconnected"; it is called only from load, connect and
            // disconnect.
            if (connect == true)
            {
                toolStripStatus_USB.Text = " USB: Connected";
                toolStripStatus_USB.BackColor = Color.LightGreen;
            }
            else
            {
                toolStripStatus_USB.Text = " USB: Disconnected";
                toolStripStatus_USB.BackColor = Color.Yellow;
            }
        }
        //------------------------------------------------------
        private void updateModeDirectionStepZ()
        {
            // Update Mode - Free Run or Pulse Move
            if (encoderMode_Global == 1)
            {
                // Copies mode, pulse-move count, direction and step-on-Z from the globals into the
                // controls. Setting the CW radio button fires CWradioButton_CheckedChanged, which
                // also sends the direction to the device when connected. Setting the step-on-Z box
                // writes the same value back to enableZSS_Global.
                freeRunButton.Checked = true;
                movePulsesButton.Checked = false;
            }
            else
            {
                freeRunButton.Checked = false;
                movePulsesButton.Checked = true;
            }
            // NumericUpDown throws when given a value outside its range, so pulseMoveCount_Global
            // must lie between 1 and 15,000,000, for example after a file load.
            pulseMoveCntUpDown.Value = pulseMoveCount_Global;

            // Update Rotation Direction
            if (rotationDirCW_Global == true)
            {
                CWradioButton.Checked = true;
                CCWradioButton.Checked = false;
            }
            else
            {
                CWradioButton.Checked = false;
                CCWradioButton.Checked = true;
            }
            // Update Step on Z button
            if (enableZSS_Global == true)
            {
                stepOnZCheckBox.Checked = true;
            }
            else
            {
                stepOnZCheckBox.Checked = false;
            }
        }
        //------------------------------------------------------
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only when connected: the run is stopped first, then the outputs are disabled.
            // Because of the else-if, the outputs are not switched off when the stop command
            // fails. Closing goes ahead either way.
            if (uSBConnectFlag == true)
            {
                if (JI820_IO.Run(0) != 0)
                {
                    fatalErrorMessage("Run: Stop");
                }
                else if (JI820_IO.SetOutputSiganls(false) != 0)
                {
                    fatalErrorMessage("SetCycleTimeMult Method");
                }
            }
        }
        //------------------------------------------------------
        private void getJI820DeviceCNT()
        {
            int devCNT;

            // Called each second by USB_ConnectTimer. On success a positive count has
            // deviceCNTGlobal removed, so with two devices attached and one connected the label
            // shows 1. A count of zero or less is shown as read.
            if (JI820_IO.GetJI640DeviceCNT(out devCNT) != 0)
            {
                devicesAvaibleLable.Text = "Devices Available: 01";
                return;
            }
            else
            {
                if (devCNT > 0) devCNT = devCNT - deviceCNTGlobal;
                devicesAvaibleLable.Text = "Devices Available: " + devCNT.ToString();
            }
        }

        //------------------------------------------------------
        private void uSBConnectButton_Click(object sender, EventArgs e)
        {
            // Connection sequence: enable the UI and set the flags, confirm the link with the
            // about-data read (which also fills the version strings), switch the outputs off, stop
            // any run, reset the position, write every register, then start position polling. A
            // failed about-data read undoes everything through disconnectUSB_JI640.
            if (JI820_IO.ConnectUSB() == 0)
            {
                uSBConnectButton.Enabled = false;
                uSBdisconnectButton.Enabled = true;
                uSBConnectFlag = true;
                // Counts this connection so that getJI820DeviceCNT no longer lists it as
                // available.
                deviceCNTGlobal = 1;
                updateToolStrip_USB(true);
                runButton.Enabled = true;
                stopButton.Enabled = false;
                SS_CW_Bbutton.Enabled = true;
                SS_CCW_Bbutton.Enabled = true;
                resetPositionButton.Enabled = true;
                OutSignalGroupBox.Enabled = true;
                // Keeps the outputs off at connect. uSBConnectFlag is already true, so if the
                // button was checked, the handler it fires also sends SetOutputSiganls(false).
                SigEnableRadioButton.Checked = false;

                if (getAboutdata() == false)
                {
                    disconnectUSB_JI640();
                    USBconnectionLostMessage();
                    return;
                }

                if (JI820_IO.SetOutputSiganls(false) != 0)  // Reset OutputSignal flag
                {
                    fatalErrorMessage("OutputEnable Method");

                }
                // ResetQuad and the register writes run only when the stop command succeeded. A
                // failing ResetQuad is reported but still lets the register writes go ahead.
                if (JI820_IO.Run(0) != 0)
                {
                    fatalErrorMessage("Run: Stop");
                }
                else
                {
                    if (JI820_IO.ResetQuad() != 0)
                    {
                        fatalErrorMessage("ResetQuad Method");
                    }
                    // registerSetupMethod has already shown its own error, and returning here
                    // leaves position polling off.
                    if (registerSetupMethod() != 0)
                    {
                        return;
                    }
                    encoderPosTimer.Enabled = true;
                }
            }
        }

        //------------------------------------------------------
        private void USBconnectionLostMessage()
        {
            // Both timers are stopped before the modal message box, because Windows Forms timers
            // keep ticking while it is open and each tick would call the device again.
            encoderPosTimer.Enabled = false;
            modeRunTimer.Enabled = false;
            MessageBox.Show("USB Connection Lost!",
                     "Warning", MessageBoxButtons.OK,
                     MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }

        //------------------------------------------------------
        private void fatalErrorMessage(string message)
        {
            // Every device error ends polling. The timers stay off until a later connect, run,
            // file load or command-list close enables them again.
            encoderPosTimer.Enabled = false;
            modeRunTimer.Enabled = false;
            MessageBox.Show("Error: " + message,
                     "Fatal Error #1!", MessageBoxButtons.OK,
                     MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
        //------------------------------------------------------
        private void warningMessage(string message)
        {
            // Unlike fatalErrorMessage, this leaves the timers running; it is used for entry and
            // file-version warnings.
            MessageBox.Show("Warning: " + message,
                     "Warning!", MessageBoxButtons.OK,
                     MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }

        //------------------------------------------------------
        private bool getAboutdata()
        {
            string hwDateVer, swDateVer, vhdlDateVer;
            // Serves both as the version read and as a test that the link is alive. Only a 0
            // return updates the three version strings and yields true.
            if (JI820_IO.GetAboutData(out hwDateVer, out swDateVer, out vhdlDateVer) != 0)
            {
                return (false);
            }
            else
            {
                JI820_HW_Version = hwDateVer;
                JI820_SW_Version = swDateVer;
                JI820_VHDL_Version = vhdlDateVer;
                return (true);
            }
        }
        //------------------------------------------------------
        private void uSBdisconnectButton_Click(object sender, EventArgs e)
        {
            disconnectUSB_JI640();
        }
        //------------------------------------------------------
        private void disconnectUSB_JI640()
        {
            // The timers are stopped first so that no tick reaches the device during teardown.
            // Stop and outputs-off are sent only while the flag still says connected, and their
            // results are ignored so the disconnect always completes. WndProc and a failed connect
            // also reach this path.
            modeRunTimer.Enabled = false;
            encoderPosTimer.Enabled = false;
            if (uSBConnectFlag == true)
            {
                JI820_IO.Run(0);
                JI820_IO.SetOutputSiganls(false);  // Stop/Reset output signals
            }
            encoderPosTimer.Enabled = false;
            uSBConnectButton.Enabled = true;
            uSBdisconnectButton.Enabled = false;
            updateToolStrip_USB(false);
            openFileToolStripMenuItem.Enabled = true;
            saveAsToolStripMenuItem.Enabled = true;

            runButton.Enabled = false;
            stopButton.Enabled = false;
            resetPositionButton.Enabled = false;
            SS_CW_Bbutton.Enabled = false;
            SS_CCW_Bbutton.Enabled = false;
            OutSignalGroupBox.Enabled = false;
            SigEnableRadioButton.Checked = false;
            SigDisableRadioButton.Checked = true;


            // The link is closed after the last commands. The rest of the method only resets the
            // display, buttons and flags to the state Form1_Load sets up.
            JI820_IO.DisconnectUSB();

            encoderRevTextBox.Text = "X";
            encoderCycleTextBox.Text = "X";
            encoderPhaseTextBox.Text = "X";
            pulseCNTtextBox.Text = "X";
            sigATextBox.Text = "X";
            sigBTextBox.Text = "X";
            sigZTextBox.Text = "X";
            // The flag is cleared only after the device calls above, which is why those calls
            // still run during this method.
            uSBConnectFlag = false;
            deviceCNTGlobal = 0;
            QuadProcessRunningFLG = false;
            OverCurrent_Global = false;
            toolStripStatus_OVRCurrent.Text = "";
            toolStripStatus_OVRCurrent.BackColor = Color.WhiteSmoke;


        }

        //------------------------------------------------------
        private void USB_ConnectTimer_Tick(object sender, EventArgs e)
        {
            getJI820DeviceCNT();
        }
        //------------------------------------------------------
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // About is shown modally; nothing on this form changes afterwards.
            About f = new About();
            f.ShowDialog();
        }

        //------------------------------------------------------
        private void setupMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // resetPositionFlg is cleared before the modal setup dialog, so the ResetQuad below
            // runs only when the flag is true again after the dialog closes.
            resetPositionFlg = false;
            SetupForm f = new SetupForm();
            f.ShowDialog();
            // Refreshes the rate text from the multiplier and, when connected, sends the
            // multiplier before the other settings below.
            CycleFreqPeriodRPMTextBox_Update();
            if (uSBConnectFlag == true)
            {
                // The writes below stop at the first failure. Later settings are then left unsent,
                // and the status bar and direction buttons at the end are not refreshed.
                if (JI820_IO.SetPhase(phaseResolution_Global,
                    phase1_Global, phase2_Global, phase3_Global, phase4_Global) != 0)
                {
                    fatalErrorMessage("SetPhase Method");
                    return;
                }
                if (JI820_IO.SetCyclesPerRev(cyclesPerRev_Global) != 0)
                {
                    fatalErrorMessage("SetCyclesPerRev Method");
                    return;
                }
                if (resetPositionFlg == true)
                {
                    if (JI820_IO.ResetQuad() != 0)
                    {
                        fatalErrorMessage("ResetQuad Method");
                        return;
                    }
                }
                if (JI820_IO.SetSignalVoltage(signalVoltage_Global) != 0)
                {
                    fatalErrorMessage("Set Signal Voltage, Call: setupMenuToolStripMenuItem_Click()");
                    return;
                }
                if (JI820_IO.SetVoltageSource(voltageSourceInternal_Global) != 0)
                {
                    fatalErrorMessage("SetVoltageSource, Call: setupMenuToolStripMenuItem_Click()");
                    return;
                }
                // Push-pull sends the configured voltage and then the drive mode. Open-drain sends
                // the drive mode first and then a fixed voltage.
                if (signalOutputDrivePush_Global == true)
                {
                    if (JI820_IO.SetSignalVoltage(signalVoltage_Global) != 0)
                    {
                        fatalErrorMessage("Set Signal Voltage, Call: setupMenuToolStripMenuItem_Click()");
                        return;
                    }
                    if (JI820_IO.SetOutputSignalDrive(true) != 0)
                    {
                        fatalErrorMessage("SetOutputSignalDrive, Call: setupMenuToolStripMenuItem_Click()");
                        return;
                    }
                }
                else
                {
                    if (JI820_IO.SetOutputSignalDrive(false) != 0)
                    {
                        fatalErrorMessage("SetOutputSignalDrive, Call: setupMenuToolStripMenuItem_Click()");
                        return;
                    }
                    if (JI820_IO.SetSignalVoltage(28000) != 0)      // Always set to highest voltage
                    {
                        fatalErrorMessage("Set Signal Voltage, Call: setupMenuToolStripMenuItem_Click()");
                        return;
                    }
                }
                // CW:  JI820_CW   0x00 
                // CCW: JI820_CCW  0x01 
                int tmp;
                // The direction code is 0 for CW and 1 for CCW, the same values SetQuadDIR_Method
                // derives from the radio buttons.
                if (rotationDirCW_Global == true)
                    tmp = 0;
                else
                    tmp = 1;
                if (JI820_IO.SetQuadDir(tmp) != 0)
                {
                    fatalErrorMessage(" Set Siganl Rotation , Call: setupMenuToolStripMenuItem_Click()");
                    return;
                }
                //
                if (zSignalProcess() != 0)
                {
                    fatalErrorMessage("Set Z signal. Call: zSignalProcess()");
                    return;
                }
                resetPositionFlg = false;
                if (JI820_IO.SetSignalError(sigAFault_Global, sigBFault_Global, sigZFault_Global) != 0)
                {
                    fatalErrorMessage("Set Signal Faults #1");
                    return;
                }
                else
                {
                    // The fault codes are sent before the enable flag is chosen, both here and in
                    // registerSetupMethod. Unlike registerSetupMethod, this path does not run
                    // checkFaultValues first.
                    if (sigFaultEnable_Global == true)
                    {
                        if (JI820_IO.EnableSignalError(1) != 0)
                        {
                            fatalErrorMessage("EnableSignalError(1), Call: registerSetupMethod()");
                            return;
                        }
                    }
                    else
                    {
                        if (JI820_IO.EnableSignalError(0) != 0)
                        {
                            fatalErrorMessage("EnableSignalError(0), Call: registerSetupMethod()");
                            return;
                        }
                    }
                }
            }
            // Runs whether or not a device is connected. Setting the direction buttons fires
            // CWradioButton_CheckedChanged, which sends the direction once more when connected.
            updateToolStrip_All();
            if (rotationDirCW_Global == true)
            {
                CWradioButton.Checked = true;
                CCWradioButton.Checked = false;
            }
            else
            {
                CWradioButton.Checked = false;
                CCWradioButton.Checked = true;
            }
        }
        //------------------------------------------------------
        private void testFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened modally; its menu item is disabled in the designer.
            TestForm f = new TestForm();
            f.ShowDialog();
        }
        //------------------------------------------------------
        private void commandListExecutionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Force to Free Run mode
            freeRunButton.Checked = true;
            // Free run is forced and the mode and pulse count are copied into the globals before
            // the dialog. Position polling is paused while the modal command list is open, and the
            // registers are written both before and after it when connected. After it closes, the
            // rate text, mode and direction controls, status bar and dial are rebuilt from the
            // globals.
            movePulsesButton.Checked = false;
            loadGlobalParameters();
            encoderPosTimer.Enabled = false;
            registerSetupMethodwUSBCk();
            CMDListExForm f = new CMDListExForm();
            f.ShowDialog();
            // Enabled again even when disconnected; encoderPosTimer_Tick returns at once in that
            // case.
            encoderPosTimer.Enabled = true;
            // Form closing, update parameters that maybe changed.
            CycleFreqPeriodRPMTextBox_Update();
            updateModeDirectionStepZ();
            registerSetupMethodwUSBCk();
            updateToolStrip_All();
            // Resets the dial to the zero drawing; the next poll redraws the actual position.
            updateRotaryDisplay(8, 1, 1, 0);

        }
        //------------------------------------------------------
        private void CWradioButton_CheckedChanged(object sender, EventArgs e)
        {
            // This is the only direction handler hooked up. It fires on both check and uncheck of
            // the CW button, and the global follows the CW state.
            if (CWradioButton.Checked == true)
                rotationDirCW_Global = true;
            else
                rotationDirCW_Global = false;
            if (uSBConnectFlag == true)
            {
                if (SetQuadDIR_Method() != 0)
                {
                    fatalErrorMessage("SetQuadDir Method");
                }
                else
                {
                }
            }
        }
        //------------------------------------------------------
        private void runButton_Click(object sender, EventArgs e)
        {
            // preRunMethod locks the controls and writes every register. If a write fails, the run
            // is not started, and the Stop button is left enabled so that stopMethod can unlock
            // the controls.
            if (preRunMethod() != 0)
            {
                return;
            }
            else
            {
                // The file and utilities menus stay disabled during a run until stopMethod
                // re-enables them.
                openFileToolStripMenuItem.Enabled = false;
                saveAsToolStripMenuItem.Enabled = false;
                utilitiesToolStripMenuItem.Enabled = false;
                if (JI820_IO.Run(1) != 0)
                {
                    fatalErrorMessage("Run: Start");
                }
                else
                {
                    QuadProcessRunningFLG = true;
                    // In free run, modeRunTimer polls the run status and calls stopMethod once the
                    // device reports status 0; in pulse-move mode that timer is not started here.
                    if (movePulsesButton.Checked == false)
                    {
                        modeRunTimer.Enabled = true;
                    }
                    encoderPosTimer.Enabled = true;
                }
            }
        }

        //------------------------------------------------------
        private int preRunMethod()
        {
            // Disable everything else
            runButton.Enabled = false;
            // Shared by run, single step and file load. It swaps the button states, locks the mode
            // group, then writes the full configuration, including the pulse-move count taken
            // straight from its spinner. It returns -1 on the first failed write.
            stopButton.Enabled = true;
            resetPositionButton.Enabled = false;
            SS_CW_Bbutton.Enabled = false;
            SS_CCW_Bbutton.Enabled = false;
            modeGroupBox.Enabled = false;
            // Reset in running mode. Apply parameters that accept in running mode.
            if (registerSetupMethod() != 0)
            {
                return (-1);
            }
            return (0);
        }

        //------------------------------------------------------
        private void registerSetupMethodwUSBCk()
        {
            // Writes the registers only when connected. Failures are still shown by
            // registerSetupMethod, but the result is discarded here.
            if (uSBConnectFlag == true)
            {
                registerSetupMethod();
            }
        }
        //------------------------------------------------------
        public int registerSetupMethod()
        {
            // Writes the full configuration in a fixed order: mode, direction, phases, cycles per
            // revolution, cycle-time multiplier, pulse-move count, Z settings, voltage, voltage
            // source, drive, step-on-Z, then fault codes and their enable. The first failing write
            // shows a message, which also stops both timers, and returns -1 without attempting
            // later writes. It returns 0 only when every write succeeded.
            if (SetQuadMode_Method() != 0)
            {
                fatalErrorMessage("SetQuadMode Method");
                return -1;
            }
            else if (SetQuadDIR_Method() != 0)
            {
                fatalErrorMessage("SetQuadDir Method");
                return -1;
            }
            else if (JI820_IO.SetPhase(phaseResolution_Global,
                    phase1_Global, phase2_Global, phase3_Global, phase4_Global) != 0)
            {
                fatalErrorMessage("SetPhase Method");
                return -1;
            }
            else if (JI820_IO.SetCyclesPerRev(cyclesPerRev_Global) != 0)
            {
                fatalErrorMessage("SetCyclesPerRev Method");
                return -1;
            }
            else if (JI820_IO.SetCycleTimeMult(cycleTimeMultiplier_Global) != 0)
            {
                fatalErrorMessage("SetCycleTimeMult Method");
                return -1;
            }
            else
            {
                int pulseMoveCNT;
                // Read from the spinner, not from pulseMoveCount_Global, so the device gets the
                // value currently on screen.
                pulseMoveCNT = (int)pulseMoveCntUpDown.Value;
                if (JI820_IO.SetPulseMoveCnt(pulseMoveCNT) != 0)
                {
                    fatalErrorMessage("SetPulseModeCnt Method");
                    return -1;
                }
                else if (zSignalProcess() != 0)
                {
                    fatalErrorMessage("Set Z signal. Call: zSignalProcess()");
                    return -1;
                }
                else if (JI820_IO.SetSignalVoltage(signalVoltage_Global) != 0)
                {
                    fatalErrorMessage("Set Siganl Voltage. Call: registerSetupMethod()");
                    return -1;
                }
                else if (JI820_IO.SetVoltageSource(voltageSourceInternal_Global) != 0)
                {
                    fatalErrorMessage("SetVoltageSource, Call: registerSetupMethod()");
                    return -1;
                }
                else
                {
                    // Unlike the setup-menu handler, this path sends the configured voltage for
                    // both drive modes.
                    if (signalOutputDrivePush_Global == true)
                    {
                        if (JI820_IO.SetOutputSignalDrive(true) != 0)
                        {
                            fatalErrorMessage("SetOutputSignalDrive, Call: registerSetupMethod()");
                            return -1;
                        }
                    }
                    else
                    {
                        if (JI820_IO.SetOutputSignalDrive(false) != 0)
                        {
                            fatalErrorMessage("SetOutputSignalDrive, Call: registerSetupMethod()");
                            return -1;
                        }
                    }
                    if (JI820_IO.EnableZ_SS(enableZSS_Global) != 0)
                    {
                        fatalErrorMessage("EnableZ_SS Method");
                        return -1;
                    }
                    else
                    {
                        // Replaces invalid fault codes before they are sent. Its return value is
                        // always 0 and is not used.
                        checkFaultValues();
                        if (JI820_IO.SetSignalError(sigAFault_Global, sigBFault_Global, sigZFault_Global) != 0)
                        {
                            fatalErrorMessage("Set Signal Faults #2");
                            return -1;
                        }
                        else
                        {
                            if (sigFaultEnable_Global == true)
                            {
                                if (JI820_IO.EnableSignalError(1) != 0)
                                {
                                    fatalErrorMessage("EnableSignalError(1), Call: registerSetupMethod()");
                                    return (-1);
                                }
                            }
                            else
                            {
                                if (JI820_IO.EnableSignalError(0) != 0)
                                {
                                    fatalErrorMessage("EnableSignalError(0), Call: registerSetupMethod()");
                                    return (-1);
                                }
                            }
                            return (0);
                        }
                    }
                }
            }
        }
        //------------------------------------------------------
        private int checkFaultValues()
        {
            // Each code is checked separately, so one call can replace all three values and show
            // up to three messages.
            switch (sigAFault_Global)
            {
                case "N": break;
                case "0": break;
                case "1": break;
                case "B": break;
                case "Z": break;
                default: sigAFault_Global = "N";
                    System.Windows.Forms.MessageBox.Show("Data Corrupted!: Signal A Fault.",
                    "Setup Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    break;
            }
            switch (sigBFault_Global)
            {
                case "N": break;
                case "0": break;
                case "1": break;
                case "B": break;
                case "Z": break;
                default: sigBFault_Global = "N";
                    System.Windows.Forms.MessageBox.Show("Data Corrupted!: Signal B Fault.",
                 "Setup Error", MessageBoxButtons.OK,
                 MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    break;
            }
            switch (sigZFault_Global)
            {
                case "N": break;
                case "0": break;
                case "1": break;
                case "B": break;
                case "Z": break;
                default: sigZFault_Global = "N";
                    System.Windows.Forms.MessageBox.Show("Data Corrupted!: Signal Z Fault.",
                  "Setup Error", MessageBoxButtons.OK,
                  MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    break;
            }


            return (0);
        }
        //------------------------------------------------------
        private int zSignalProcess()
        {
            // Sends Z timing, then polarity, then the enable flag, and returns -1 at the first
            // failure. Both callers also show their own message, so one failure produces two error
            // boxes.
            if (JI820_IO.SetZModeTiming(zMode_Global,
                phaseResolution_Global, zRisingEdgePhase_Global, zFallingEdgePhase_Global) != 0)
            {
                fatalErrorMessage("SetZModeTiming Method");
                return -1;
            }
            else if (JI820_IO.SetZPolarity(zSignalPolarity_Global) != 0)
            {
                fatalErrorMessage("Set Z Polarity");
                return -1;
            }
            else
            {
                int zEnable;
                if (zSignalEnabled_Global == true)
                    zEnable = 1;
                else
                    zEnable = 0;
                if (JI820_IO.EnableZ(zEnable) != 0)
                {
                    fatalErrorMessage("Z Enable");
                    return -1;
                }
            }
            return 0;
        }

        //------------------------------------------------------
        private void SS_CW_Bbutton_Click(object sender, EventArgs e)
        {
            // A single step locks the controls and writes the registers, sends one step, then
            // unlocks the controls and sends Run(0) through stopMethod. The step is sent whatever
            // preRunMethod returned.
            preRunMethod();
            if (JI820_IO.SS_CW() != 0)
            {
                fatalErrorMessage("Error: Single-Step CW Button");
            }
            stopMethod();
        }
        //------------------------------------------------------
        private void SS_CCW_Bbutton_Click(object sender, EventArgs e)
        {
            preRunMethod();
            if (JI820_IO.SS_CCW() != 0)
            {
                fatalErrorMessage("Error: Single-Step CCW Button");
            }
            stopMethod();
        }
        //------------------------------------------------------
        private void stepOnZCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only the global changes here. The device receives it with the next
            // registerSetupMethod, that is, on run, single step, connect, file load or command
            // list.
            if (stepOnZCheckBox.Checked == true)
                enableZSS_Global = true;
            else
                enableZSS_Global = false;
        }

        //------------------------------------------------------
        private void resetPositionButton_Click(object sender, EventArgs e)
        {
            // Hides the revolution overflow flag, which only encoderPosTimer_Tick sets, before the
            // device position is zeroed. The pulse-count overflow flag is left to the next poll.
            encoderRevTextBoxLabel.Visible = false;
            if (JI820_IO.ResetQuad() != 0)
            {
                fatalErrorMessage("ResetQuad Method");
            }
        }
        //------------------------------------------------------
        private void stopButton_Click(object sender, EventArgs e)
        {
            stopMethod();
        }

        //------------------------------------------------------
        public void stopMethod()
        {
            // The controls and menus are unlocked first, then the device is stopped. If Run(0)
            // fails, the method returns before clearing QuadProcessRunningFLG. When uSBConnectFlag
            // is false, no stop command is sent but the flag is still cleared.
            modeRunTimer.Enabled = false;
            runButton.Enabled = true;
            stopButton.Enabled = false;
            resetPositionButton.Enabled = true;
            SS_CW_Bbutton.Enabled = true;
            SS_CCW_Bbutton.Enabled = true;
            modeGroupBox.Enabled = true;

            openFileToolStripMenuItem.Enabled = true;
            saveAsToolStripMenuItem.Enabled = true;
            utilitiesToolStripMenuItem.Enabled = true;

            if (uSBConnectFlag == true)
            {
                if (JI820_IO.Run(0) != 0)
                {
                    fatalErrorMessage("Run: Stop");
                    return;
                }
            }
            QuadProcessRunningFLG = false;
        }
        //------------------------------------------------------
        private void SigEnableRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored while disconnected, so load, connect and disconnect can set the buttons
            // without device traffic. Only the Enable button is hooked, and it fires on both check
            // and uncheck, so each switch of the pair sends exactly one command.
            if (uSBConnectFlag == false) return;
            if (SigEnableRadioButton.Checked == true)
            {
                if (JI820_IO.SetOutputSiganls(true) != 0)  // True: Enable outptu signal)
                {
                    fatalErrorMessage("OutputEnable Method");

                }
            }

            else
            {
                if (JI820_IO.SetOutputSiganls(false) != 0)  // True: Enable outptu signal)
                {
                    fatalErrorMessage("OutputEnable Method");
                }
            }
        }

        //------------------------------------------------------
        public int SetQuadMode_Method()
        {
            int mode;
            // Maps the mode buttons to device codes: free run 0x01, pulse move 0x04. It returns -1
            // when neither button is checked, and registerSetupMethod reports that as a mode
            // failure.
            if (freeRunButton.Checked == true) mode = 0x01;
            else if (movePulsesButton.Checked == true) mode = 0x04;
            else
            {
                return (-1);
            }
            if (JI820_IO.SetQuadMode(mode) != 0)
            {
                return (-1);
            }
            return (0);
        }

        //------------------------------------------------------
        public int SetQuadDIR_Method()
        {
            int dir;
            // The direction comes from the CW button alone, so any state other than CW checked is
            // sent as CCW.
            if (CWradioButton.Checked == true) dir = 0x00; // CW:  JI820_CW   0x00 
            else dir = 0x01; // CCW: JI820_CCW  0x01 
            if (JI820_IO.SetQuadDir(dir) != 0)
            {
                return (-1);
            }
            return (0);
        }

        //------------------------------------------------------
        public int getRunStatus()
        {
            // The first two characters of the status string are read as a hex byte, and only the
            // low four bits are kept, so bit 7 is ignored. Example: "83" gives 0x83 & 0x0F = 3,
            // which is not 0, 1, 2 or 8, so the result is -1; "81" gives 1. A failed read also
            // returns -1. A non-hex string makes Convert throw.
            string quadStatus;
            if (JI820_IO.GetQuadStatus(out quadStatus) != 0)
            {
                return (-1);
            }
            else
            {
                quadStatus = quadStatus.Substring(0, 2);
                uint readStatus;
                readStatus = System.Convert.ToUInt16(quadStatus, 16);
                readStatus = readStatus & 0x0F;  // Bit7: Program Met-SS Flag, do not care when read back.....
                if (readStatus == 0 ||
                    readStatus == 1 ||
                    readStatus == 2 ||
                    readStatus == 8)
                {
                    return ((int)readStatus);
                }
                else
                {
                    return (-1);
                }
            }
        }
        //------------------------------------------------------
        public int getRevRollOver()
        {
            // Reads the same status byte but keeps only bit 7. Example: "83" gives 0x80, so the
            // result is 1; "03" gives 0. A failed read returns -1.
            string quadStatus;
            if (JI820_IO.GetQuadStatus(out quadStatus) != 0)
            {
                return (-1);
            }
            else
            {
                quadStatus = quadStatus.Substring(0, 2);
                uint readStatus;
                readStatus = System.Convert.ToUInt16(quadStatus, 16);
                readStatus = readStatus & 0x80;  // bit7 = 1: indicates of roll-over
                if (readStatus > 0)
                {
                    return (1);
                }
                else
                {
                    return (0);
                }
            }

        }

        //------------------------------------------------------
        private void modeRunTimer_Tick(object sender, EventArgs e)
        {
            // Run watchdog. Status 0 ends the run through stopMethod, while 1, 2 and 8 leave it
            // going. On -1 the connection flag is cleared first so that stopMethod unlocks the
            // controls without sending Run(0) over the failed link, and then the error is shown.
            int status = getRunStatus();
            if (status == -1)
            {
                uSBConnectFlag = false;
                stopMethod();
                fatalErrorMessage("Mode Run Timer");
            }
            else if (status == 0) stopMethod();
        }
        //------------------------------------------------------
        private void encoderPosTimer_Tick(object sender, EventArgs e)
        {
            // Each tick latches a position sample and reads revolutions, cycle and phase as
            // decimal strings into the text boxes. It then derives the A/B levels from the phase,
            // reads Z and over-current, redraws the dial and checks for revolution roll-over. Any
            // failed read stops this timer, shows an error and skips the rest of the tick.
            int tmp = 0;

            if (uSBConnectFlag == false)
            {
                return;
            }
            else if (JI820_IO.SampleQuadPos() != 0)
            {
                encoderPosTimer.Enabled = false;
                fatalErrorMessage("Encoder Position - Sample Quadrature Position");
                return;
            }
            else
            {
                string tmpStr;

                // First Revolution Count, same as in JI640.............
                if (JI820_IO.GetRevCount(out tmpStr) != 0)
                {
                    encoderPosTimer.Enabled = false;
                    fatalErrorMessage("Error: Encoder Position - Get Rev Count");
                    return;
                }
                else
                {
                    // The raw string is kept in encoderRev before the text box can be adjusted,
                    // because the pulse count is built from it.
                    encoderRev = tmpStr;
                    encoderRevTextBox.Text = tmpStr;
                }

                // Get Cycle Count
                if (JI820_IO.GetCycleCount(out tmpStr) != 0)
                {
                    encoderPosTimer.Enabled = false;
                    fatalErrorMessage("Error: Encoder Position - Get Cycle Count");
                    return;
                }
                else
                {
                    encoderCycle = tmpStr;
                    encoderCycleTextBox.Text = tmpStr;
                }

                // Get Phase Count
                if (JI820_IO.GetPhase(out tmpStr) != 0)
                {
                    encoderPosTimer.Enabled = false;
                    fatalErrorMessage("Error: Encoder Position - Get Phase");
                    return;
                }
                else
                {
                    encoderPhase = tmpStr;
                    encoderPhaseTextBox.Text = tmpStr;
                }
                // ..............................................................
                int tmpCyc, tmpPhas;
                // Parsed before adjustNegitiveRev, so the dial uses the raw cycle and phase. A
                // non-numeric string makes Convert throw inside the tick.
                tmpCyc = Convert.ToInt32(encoderCycle, 10);
                tmpPhas = Convert.ToInt32(encoderPhase, 10);
                // Since the Plus/Minus will appear in the Revision count, change back for position text box.
                adjustNegitiveRev();
                // Pulse Count.  encoder Rev(string) cycle, and phase
                pulseCountDispaly();

                // Phases 1 to 4 step A/B through 00, 10, 11, 01, a quadrature sequence in which
                // only one signal changes per step. Any other phase string is reported as an error
                // (which stops the timers), but the rest of this tick still runs.
                switch (encoderPhase)
                {
                    case "1": sigATextBox.Text = "0"; sigBTextBox.Text = "0";
                        break;
                    case "2": sigATextBox.Text = "1"; sigBTextBox.Text = "0";
                        break;
                    case "3": sigATextBox.Text = "1"; sigBTextBox.Text = "1";
                        break;
                    case "4": sigATextBox.Text = "0"; sigBTextBox.Text = "1";
                        break;
                    default: fatalErrorMessage("Error: Encoder Position - Dispaly Signal State");
                        break;
                }

                if (JI820_IO.GetZState(out tmpStr) != 0)
                {
                    encoderPosTimer.Enabled = false;
                    fatalErrorMessage("Error: GetZState");
                    return;
                }
                else
                {
                    // Z shows 1 only for the value 1 and 0 otherwise. tmp keeps this value and
                    // later goes to the dial as the Z state.
                    tmp = Convert.ToInt32(tmpStr, 10);
                    if (tmp == 1) sigZTextBox.Text = "1";
                    else sigZTextBox.Text = "0";
                }
                if (JI820_IO.GetOverIStatus(out tmpStr) != 0)
                {
                    encoderPosTimer.Enabled = false;
                    fatalErrorMessage("Error: GetOverIState");
                    return;
                }
                else
                {
                    int faultInject;
                    // The over-current flag is read as a decimal 1 or 0. Only 1 turns the status
                    // cell red and sets OverCurrent_Global.
                    faultInject = Convert.ToInt32(tmpStr, 10);
                    if (faultInject == 1)
                    {
                        toolStripStatus_OVRCurrent.Text = "OVR-Current";
                        toolStripStatus_OVRCurrent.BackColor = Color.Red;
                        OverCurrent_Global = true;
                    }
                    else
                    {
                        toolStripStatus_OVRCurrent.Text = "";
                        toolStripStatus_OVRCurrent.BackColor = Color.WhiteSmoke;
                        OverCurrent_Global = false;
                    }
                    // The dial uses the current cycles per revolution with the raw cycle and
                    // phase. Out-of-range values return -1 and leave the previous drawing in
                    // place.
                    updateRotaryDisplay(cyclesPerRev_Global, tmpCyc, tmpPhas, tmp);
                    int readExist;
                    // Once set here, the roll-over label stays visible on later ticks; only
                    // resetPositionButton_Click hides it.
                    readExist = getRevRollOver(); // -1:Failure...
                    if (readExist == -1)
                    {
                        encoderPosTimer.Enabled = false;
                        fatalErrorMessage("Error: getRevRollOver()");
                        return;
                    }
                    else if (readExist == 1)
                    {
                        encoderRevTextBoxLabel.Visible = true;
                    }
                }
            }

        }
        //+ (minus rev) description ------------------------
        private void adjustNegitiveRev()
        {
            // Works on the text boxes just filled. When the revolution text contains a minus sign
            // and the position is cycle 1, phase 1, the revolution shown is lowered by one.
            // Example: "-2" at cycle 1, phase 1 becomes "-3", while "-2" at cycle 5 stays. The raw
            // encoderRev field is not changed.
            int tmp;
            string resultStr = encoderRevTextBox.Text;
            if (resultStr.Contains("-"))
            {
                tmp = Convert.ToInt32(encoderCycleTextBox.Text, 10);
                if (tmp == 1)
                {
                    tmp = Convert.ToInt32(encoderPhaseTextBox.Text, 10);
                    if (tmp == 1)
                    {
                        tmp = Convert.ToInt32(encoderRevTextBox.Text, 10);
                        tmp -= 1;
                        encoderRevTextBox.Text = tmp.ToString();
                    }
                }
            }
        }
        //+ (minus rev) description ------------------------
        private void pulseCountDispaly()
        {
            // The sign test uses the text box, but the magnitude comes from the raw encoderRev,
            // encoderCycle and encoderPhase fields. A negative position counts pulses backward
            // from the end of the cycle and phase range; a positive one counts forward from cycle
            // 1, phase 1.
            Int64 cntPhase, cntCycle, cntRev;
            cntPhase = 0; cntCycle = 0; cntRev = 0;
            string tmpStr = encoderRevTextBox.Text;
            if (tmpStr.Contains("-"))
            {
                // Example with 200 cycles per revolution: rev "-1", cycle 200, phase 4 gives 5-4 =
                // 1, (200-200)*4 = 0 and 1*200*4 = 800, shown as "-801".
                cntPhase = 5 - Convert.ToInt64(encoderPhase, 10);
                cntCycle = (cyclesPerRev_Global - Convert.ToInt64(encoderCycle, 10)) * 4;
                //+ Make plus and add
                tmpStr = encoderRev.TrimStart('-');
                cntRev = Convert.ToInt64(tmpStr, 10) * cyclesPerRev_Global * 4;

                tmpStr = (cntPhase + cntCycle + cntRev).ToString();

                pulseCNTtextBox.Text = '-' + tmpStr;
            }
            else
            {
                // Example with 200 cycles per revolution: rev "+2", cycle 3, phase 2 gives 2-1 =
                // 1, (3-1)*4 = 8 and 2*800 = 1600, shown as "1609".
                cntPhase = Convert.ToInt64(encoderPhase, 10) - 1;
                cntCycle = (Convert.ToInt64(encoderCycle, 10) - 1) * 4;
                //+ Make plus and add
                tmpStr = encoderRev.TrimStart('+');
                cntRev = Convert.ToInt64(tmpStr, 10) * cyclesPerRev_Global * 4;
                pulseCNTtextBox.Text = (cntPhase + cntCycle + cntRev).ToString();
            }
            // The sum is formed without a sign in both branches. The overflow label appears only
            // when its decimal text is 20 characters or longer.
            tmpStr = (cntPhase + cntCycle + cntRev).ToString();
            if (tmpStr.Length < 20)
            {
                pulseCNTtextBoxLabel.Visible = false;
            }
            else
            {
                pulseCNTtextBoxLabel.Visible = true;
            }
        }
        //------------------------------------------------------
        private void CycleFreqUpDown_ValueChanged(object sender, EventArgs e)
        {

            // Spinner step: 101 (up) lowers the multiplier by one and 99 (down) raises it, within
            // 1 to 999999. Otherwise the rate text is rebuilt (and sent when connected) and the
            // spinner put back to 100. That reset fires this handler again with 100, which takes
            // neither branch and rebuilds the text once more. At a limit only the reset happens,
            // and its re-entry rebuilds the text from the unchanged multiplier.
            if ((int)CycleFreqUpDown.Value < cycleFreqPeriodRPMCNT)
            {
                if (cycleTimeMultiplier_Global < 999999)
                    cycleTimeMultiplier_Global += 1;
                else
                {
                    CycleFreqUpDown.Value = cycleFreqPeriodRPMCNT;
                    return;
                }
            }
            else if ((int)CycleFreqUpDown.Value > cycleFreqPeriodRPMCNT)
            {
                if (cycleTimeMultiplier_Global > 1)
                    cycleTimeMultiplier_Global -= 1;
                else
                {
                    CycleFreqUpDown.Value = cycleFreqPeriodRPMCNT;
                    return;
                }
            }
            CycleFreqPeriodRPMTextBox_Update();
            CycleFreqUpDown.Value = cycleFreqPeriodRPMCNT;
        }
        //------------------------------------------------------
        private void cyclePeriodUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Mirror of the frequency spinner with the direction reversed: 101 raises the
            // multiplier and 99 lowers it. It uses the same 1 to 999999 bounds and the same reset
            // to 100 with its extra re-entry.
            if ((int)cyclePeriodUpDown.Value > cycleFreqPeriodRPMCNT)
            {
                if (cycleTimeMultiplier_Global < 999999)
                {
                    cycleTimeMultiplier_Global += 1;
                }
                else
                {
                    cyclePeriodUpDown.Value = cycleFreqPeriodRPMCNT;
                    return;
                }
            }
            else if ((int)cyclePeriodUpDown.Value < cycleFreqPeriodRPMCNT)
            {
                if (cycleTimeMultiplier_Global > 1)
                {
                    cycleTimeMultiplier_Global -= 1;
                }
                else
                {
                    cyclePeriodUpDown.Value = cycleFreqPeriodRPMCNT;
                    return;
                }
            }
            CycleFreqPeriodRPMTextBox_Update();
            cyclePeriodUpDown.Value = cycleFreqPeriodRPMCNT;
        }
        //------------------------------------------------------
        private void RPMTextBox_ValueChanged(object sender, EventArgs e)
        {
            // Same direction as the frequency spinner. Example: a multiplier of 49999 and an up
            // click give 49998, and then all three rate boxes are rebuilt from it.
            if ((int)RPMUpDown.Value < cycleFreqPeriodRPMCNT)
            {
                if (cycleTimeMultiplier_Global < 999999)
                    cycleTimeMultiplier_Global += 1;
                else
                {
                    RPMUpDown.Value = cycleFreqPeriodRPMCNT;
                    return;
                }
            }
            else if ((int)RPMUpDown.Value > cycleFreqPeriodRPMCNT)
            {
                if (cycleTimeMultiplier_Global > 1)
                    cycleTimeMultiplier_Global -= 1;
                else
                {
                    RPMUpDown.Value = cycleFreqPeriodRPMCNT;
                    return;
                }
            }
            CycleFreqPeriodRPMTextBox_Update();
            RPMUpDown.Value = cycleFreqPeriodRPMCNT;
        }
        //------------------------------------------------------
        private void CycleFreqPeriodRPMTextBox_Update()
        {
            // All three rate boxes and their min/max labels are derived from
            // cycleTimeMultiplier_Global through EncoderRateDisplay, so a change to any one field
            // rewrites the other two. When connected, the multiplier is also sent to the device.
            // Nothing here checks whether a run is in progress.
            disableValidating_FreqPeriodRPMTextBox = true;
            // Calc Period from curreny Multiplier value.
            cyclePeriodTextBox.Text = EncoderRateDisplay.CalCyclePeriod();
            cyclePeriodMaxLabel.Text = EncoderRateDisplay.GetPeriodMax();
            cyclePeriodMinLabel.Text = EncoderRateDisplay.GetPeriodMin();
            // Calc Frequency
            cycleFreqTextBox.Text = EncoderRateDisplay.CalCycleFrequency();
            cycleFreqMaxLabel.Text = EncoderRateDisplay.GetFreqMax();
            cycleFreqMinLabel.Text = EncoderRateDisplay.GetFreqMin();
            // Calc RPM
            RPMtextBox.Text = EncoderRateDisplay.CalRPM();
            cycleRPMMaxLabel.Text = EncoderRateDisplay.GetRPMMax();
            cycleRPMMinLabel.Text = EncoderRateDisplay.GetRPMMin();
            //
            if (uSBConnectFlag == true)
            {
                if (JI820_IO.SetCycleTimeMult(cycleTimeMultiplier_Global) != 0)
                {
                    fatalErrorMessage("SetCycleTimeMult Method");
                }
            }
            disableValidating_FreqPeriodRPMTextBox = false;

        }
        //------------------------------------------------------
        private void cycleFreqTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Runs when the box loses focus. A non-numeric entry is replaced by text recomputed
            // from the unchanged multiplier. An out-of-range entry produces a warning and is
            // replaced by the string GetFreqLimitHiLo returns before conversion. e.Cancel is never
            // set, so focus always moves on.
            if (disableValidating_FreqPeriodRPMTextBox == true) return;
            if (EncoderRateDisplay.CheckValidNumStr(cycleFreqTextBox.Text) == false)
            {
                warningMessage("Invalid Entry!");
                CycleFreqPeriodRPMTextBox_Update();
            }
            else
            {
                if (EncoderRateDisplay.CheckFrequencyLimits(cycleFreqTextBox.Text) == false)
                {
                    warningMessage(EncoderRateDisplay.GetFreqLimitErrorMess(cycleFreqTextBox.Text));
                    cycleFreqTextBox.Text = EncoderRateDisplay.GetFreqLimitHiLo(cycleFreqTextBox.Text);

                }
                cycleTimeMultiplier_Global = EncoderRateDisplay.convertFreq(cycleFreqTextBox.Text);
                CycleFreqPeriodRPMTextBox_Update();
            }
        }
        //------------------------------------------------------
        private void cyclePeriodTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Same flow as the frequency box, using the period limit checks, messages and
            // conversion.
            if (disableValidating_FreqPeriodRPMTextBox == true) return;
            if (EncoderRateDisplay.CheckValidNumStr(cyclePeriodTextBox.Text) == false)
            {
                warningMessage("Invalid Entry!");
                CycleFreqPeriodRPMTextBox_Update();
            }
            else
            {
                if (EncoderRateDisplay.CheckPeriodLimits(cyclePeriodTextBox.Text) == false)
                {
                    warningMessage(EncoderRateDisplay.GetPeriodLimitErrorMess(cyclePeriodTextBox.Text));
                    cyclePeriodTextBox.Text = EncoderRateDisplay.GetPeriodLimitHiLo(cyclePeriodTextBox.Text);

                }
                cycleTimeMultiplier_Global = EncoderRateDisplay.convertPeriod(cyclePeriodTextBox.Text);
                CycleFreqPeriodRPMTextBox_Update();
            }
        }
        //------------------------------------------------------
        private void RPMtextBox_Validating(object sender, CancelEventArgs e)
        {
            // Same flow as the frequency box, using the RPM limit checks, messages and conversion.
            if (disableValidating_FreqPeriodRPMTextBox == true) return;
            if (EncoderRateDisplay.CheckValidNumStr(RPMtextBox.Text) == false)
            {
                warningMessage("Invalid Entry!");

                CycleFreqPeriodRPMTextBox_Update();
            }
            else
            {
                if (EncoderRateDisplay.CheckRPMLimits(RPMtextBox.Text) == false)
                {
                    warningMessage(EncoderRateDisplay.GetRPMLimitErrorMess(RPMtextBox.Text));
                    RPMtextBox.Text = EncoderRateDisplay.GetRPMLimitHiLo(RPMtextBox.Text);

                }
                cycleTimeMultiplier_Global = EncoderRateDisplay.convertRPM(RPMtextBox.Text);
                CycleFreqPeriodRPMTextBox_Update();
            }
        }

        //------------------------------------------------------
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the settings as a .sec file written with BinaryFormatter; a cancelled dialog
            // writes nothing.
            saveFileDialog1.Filter = "SEC files (*.sec)|*.sec";
            saveFileDialog1.FilterIndex = 1;

            DialogResult result = saveFileDialog1.ShowDialog();
            if (result.Equals(DialogResult.OK))
            {
                // 1. Load the global values for Mode and Pulse Move count. (non approved button state will not cause a problem)
                loadGlobalParameters();
                // 2. Instantize the file class (serializable) .... fileSaveVersion is initalized.
                FileSaveClass1 fileSave = new FileSaveClass1();
                // 3. Open the file for saving.
                Stream mystream = saveFileDialog1.OpenFile();
                // 3. Serialize the file class in the file. Binary data
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // The object written is the FileSaveClass1 instance created just above, after
                // loadGlobalParameters has copied the mode and pulse count from the controls into
                // the globals.
                binaryFormatter.Serialize(mystream, fileSave);
                mystream.Close();
            }
        }
        //------------------------------------------------------
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A load first stops the device (outputs off, run stopped, position reset, polling
            // off). It then reads the file through FileSaveBinder and copies every setting into
            // the globals before refreshing the controls and status bar. Finally
            // resumeAfterFileLoad writes the registers and restarts polling. If deserializing
            // fails, no global changes and the device stays stopped by stopForFileLoad.
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "SEC files (*.sec)|*.sec|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            DialogResult result = openFileDialog1.ShowDialog();
            if (result.Equals(DialogResult.OK))
            {
                stopForFileLoad();
                FileSaveClass1 fileSave = new FileSaveClass1();
                Stream myStream = openFileDialog1.OpenFile();
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                binaryFormatter.Binder = new FileSaveBinder();
                try
                {
                    fileSave = (FileSaveClass1)binaryFormatter.Deserialize(myStream);
                }
                catch (Exception)
                {
                    myStream.Close();
                    fatalErrorMessage("Incompatable File Format! No paratemers have been loaded!");
                    return;
                }
                // Any other version string still loads, after a warning.
                if (fileSave.fileSaveVersion != "JI820V1.1")
                {
                    warningMessage("Older File Version! Some parameters may not be set!");
                }
                myStream.Close();

                cyclesPerRev_Global = fileSave.cyclesPerRev_Global;
                phaseResolution_Global = fileSave.phaseResolution_Global;
                phase1_Global = fileSave.phase1_Global;
                phase2_Global = fileSave.phase2_Global;
                phase3_Global = fileSave.phase3_Global;
                phase4_Global = fileSave.phase4_Global;
                rotationDirCW_Global = fileSave.rotationDirCW_Global;
                zSignalEnabled_Global = fileSave.zSignalEnabled_Global;
                zSignalPolarity_Global = fileSave.zSignalPolarity_Global;
                zRisingEdgePhase_Global = fileSave.zRisingEdgePhase_Global;
                zFallingEdgePhase_Global = fileSave.zFallingEdgePhase_Global;
                zMode_Global = fileSave.zMode_Global;
                voltageSourceInternal_Global = fileSave.voltageSourceInternal_Global;
                signalVoltage_Global = fileSave.signalVoltage_Global;
                signalVoltUpdate_Global = fileSave.signalVoltUpdate_Global;
                signalOutputDrivePush_Global = fileSave.signalOutputDrivePush_Global;
                cycleTimeMultiplier_Global = fileSave.cycleTimeMultiplier_Global;
                encoderMode_Global = fileSave.encoderMode_Global;
                pulseMoveCount_Global = fileSave.pulseMoveCount_Global;
                enableZSS_Global = fileSave.enableZSS_Global;
                // Runs after the rate and mode globals are set but before the fault settings are
                // copied, and resends the multiplier when connected. updateModeDirectionStepZ then
                // sets the controls, and the direction change can send SetQuadDir through
                // CWradioButton_CheckedChanged.
                CycleFreqPeriodRPMTextBox_Update();
                updateModeDirectionStepZ();
                sigFaultEnable_Global = fileSave.sigFaultEnable_Global;
                sigAFault_Global = fileSave.sigAFault_Global;
                sigBFault_Global = fileSave.sigBFault_Global;
                sigZFault_Global = fileSave.sigZFault_Global;
                // The command list is stored with the settings and handed to CMDListExForm through
                // its static field.
                CMDListExForm.encoderCommandExecList_Fsave = fileSave.encoderCommandExecList_Fsave;
                updateToolStrip_All();
                updateRotaryDisplay(8, 1, 1, 0);
                // All registers, including the fault codes copied above, are written here when
                // connected.
                resumeAfterFileLoad();

                this.Refresh();
            }
        }

        //------------------------------------------------------
        private void loadGlobalParameters()
        {
            // Writes 1 for free run and 2 for pulse move, the codes updateModeDirectionStepZ reads
            // back.
            if (freeRunButton.Checked == true) encoderMode_Global = 1;
            else encoderMode_Global = 2;
            pulseMoveCount_Global = (int)pulseMoveCntUpDown.Value;
        }
        //------------------------------------------------------
        private void stopForFileLoad()
        {
            // Does nothing when disconnected. The outputs are switched off and the radio buttons
            // reset before the stop, and ResetQuad is sent only when the stop succeeded.
            // modeRunTimer and the run buttons are left as they are until resumeAfterFileLoad
            // calls stopMethod.
            if (uSBConnectFlag == false) return;
            encoderPosTimer.Enabled = false;
            if (JI820_IO.SetOutputSiganls(false) != 0)  // False: Disable outptu signal)
            {
                fatalErrorMessage("OutputEnable Method");
            }
            SigEnableRadioButton.Checked = false;
            SigDisableRadioButton.Checked = true;
            if (JI820_IO.Run(0) != 0)
            {
                fatalErrorMessage("Run: Stop");
            }
            else if (JI820_IO.ResetQuad() != 0)
            {
                fatalErrorMessage("ResetQuad Method");
            }
        }
        //------------------------------------------------------
        private void resumeAfterFileLoad()
        {
            // Does nothing when disconnected. Otherwise it writes all registers through
            // preRunMethod, sends one CW step, and stops through stopMethod, which also unlocks
            // the controls. It then sends ResetQuad so the position display starts from a reset,
            // and restarts position polling.
            if (uSBConnectFlag == false) return;
            preRunMethod();
            if (JI820_IO.SS_CW() != 0)
            {
                fatalErrorMessage("Error: Single-Step CW Button");
            }
            stopMethod();
            if (JI820_IO.ResetQuad() != 0)
            {
                fatalErrorMessage("ResetQuad Method");
            }
            encoderPosTimer.Enabled = true;
        }

        //------------------------------------------------------
        private void cycleFreqTextBox_Leave(object sender, EventArgs e)
        {
        }

        //------------------------------------------------------
        private int updateRotaryDisplay(int setCycles, int cycle, int phase, int zSignalState)
        {
            // Converts cycle and phase into a pulse index and draws the rotor at that fraction of
            // a turn, together with tick marks and, when Z is 1, a Z arc at the top. Out-of-range
            // input returns -1 without drawing; otherwise the result is 0.
            int pulseCNT;
            double quadrature_rad;
            double x, y;

            // Example: cycle 3, phase 2 gives (3-1)*4 + 2-1 = 9. With 200 cycles per revolution
            // that is 9/800 of a turn.
            pulseCNT = ((cycle - 1) * 4) + phase - 1;
            // protection, compared to Vhdl code proved to be false positive
            if ((pulseCNT < 0) || (pulseCNT > (setCycles * 4)) || phase > 4 || phase < 1 || cycle < 0)
            {
                return (-1);
            }


            // A full turn spans setCycles*4 pulses, so with 8 cycles each pulse is 1/32 of a turn,
            // about 11.25 degrees.
            quadrature_rad = (2.0 * Math.PI) * pulseCNT / (setCycles * 4.0);

            // x is the vertical offset and y the horizontal one, since the end point is (cx + y,
            // cy + x). Angle 0 therefore points straight up, and because screen y grows downward
            // the rotor turns clockwise. Example: a quarter turn gives x = 0 and y = 60, ending at
            // (135, 75) on the right.
            x = -RotaryDisplay_RotorLen * Math.Cos(quadrature_rad);
            y = RotaryDisplay_RotorLen * Math.Sin(quadrature_rad);

            // A new Graphics is taken from the same bitmap on each call and disposed at the end,
            // while the bitmap itself is reused.
            g = Graphics.FromImage(bmp);
            g.Clear(Color.White);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.DrawEllipse(new Pen(Color.Black, 2), 0, 0, RotaryDisplay_WIDTH, RotaryDisplay_HEIGHT);
            g.DrawLine(new Pen(Color.Red, 1), new Point(RotaryDisplay_cx, RotaryDisplay_cy), new Point(RotaryDisplay_cx + (int)y, RotaryDisplay_cy + (int)x));
            // Draw Tick marks
            double ang;
            double tLenST;
            double tLenST_out, tLenST_in, tLenST_out_x, tLenST_out_y, tLenST_in_x, tLenST_in_y;
            // Four 2-pixel blue ticks, one every 90 degrees, run from radius 63 out to the dial
            // edge at radius 75 (the centre offset). These angles start from the left side rather
            // than the top, which makes no difference at this even spacing.
            for (int i = 0; i < 360; i += 90)
            {
                ang = (2.0 * Math.PI) * i / 360.0;
                tLenST = 3.0;
                tLenST_out = -(RotaryDisplay_RotorLen + tLenST) * Math.Cos(ang); // So endpoint will be drawn not centered on circle
                tLenST_out_y = (RotaryDisplay_RotorLen + tLenST) * Math.Sin(ang);
                tLenST_in = -(RotaryDisplay_cx) * Math.Cos(ang);
                tLenST_in_y = (RotaryDisplay_cy) * Math.Sin(ang);
                tLenST_out_x = tLenST_out + RotaryDisplay_cx;
                tLenST_out_y = tLenST_out_y + RotaryDisplay_cy;
                tLenST_in_x = tLenST_in + RotaryDisplay_cx;
                tLenST_in_y = tLenST_in_y + RotaryDisplay_cy;
                g.DrawLine(new Pen(Color.Blue, 2), new Point((int)tLenST_out_x, (int)tLenST_out_y), new Point((int)tLenST_in_x, (int)tLenST_in_y));
            }
            // Sixteen 1-pixel black ticks, one every 22.5 degrees, run from radius 68 out to the
            // edge.
            for (double i = 0; i < 360; i += 22.5)
            {
                ang = (2.0 * Math.PI) * i / 360.0;
                tLenST = 8.0;
                tLenST_out = -(RotaryDisplay_RotorLen + tLenST) * Math.Cos(ang); // So endpoint will be drawn not centered on circle
                tLenST_out_y = (RotaryDisplay_RotorLen + tLenST) * Math.Sin(ang);
                tLenST_in = -(RotaryDisplay_cx) * Math.Cos(ang);
                tLenST_in_y = (RotaryDisplay_cy) * Math.Sin(ang);
                tLenST_out_x = tLenST_out + RotaryDisplay_cx;
                tLenST_out_y = tLenST_out_y + RotaryDisplay_cy;
                tLenST_in_x = tLenST_in + RotaryDisplay_cx;
                tLenST_in_y = tLenST_in_y + RotaryDisplay_cy;
                g.DrawLine(new Pen(Color.Black, 1), new Point((int)tLenST_out_x, (int)tLenST_out_y), new Point((int)tLenST_in_x, (int)tLenST_in_y));
            }

            // Z Indicator outline
            if (zSignalState == 1)
            {
                // The Z marker is 21 lines from 260 to 280 degrees. In this tick coordinate system
                // 270 degrees is straight up, so the arc sits over the rotor's zero position,
                // between radius 62 and the edge.
                for (double i = 260; i < 281; i += 1)
                {
                    ang = (2.0 * Math.PI) * i / 360.0;
                    tLenST = 2.0;
                    tLenST_out = -(RotaryDisplay_RotorLen + tLenST) * Math.Cos(ang); // So endpoint will be drawn not centered on circle
                    tLenST_out_y = (RotaryDisplay_RotorLen + tLenST) * Math.Sin(ang);
                    tLenST_in = -(RotaryDisplay_cx) * Math.Cos(ang);
                    tLenST_in_y = (RotaryDisplay_cy) * Math.Sin(ang);
                    tLenST_out_x = tLenST_out + RotaryDisplay_cx;
                    tLenST_out_y = tLenST_out_y + RotaryDisplay_cy;
                    tLenST_in_x = tLenST_in + RotaryDisplay_cx;
                    tLenST_in_y = tLenST_in_y + RotaryDisplay_cy;
                    g.DrawLine(new Pen(Color.Blue, 3), new Point((int)tLenST_out_x, (int)tLenST_out_y), new Point((int)tLenST_in_x, (int)tLenST_in_y));
                }
            }

            pictureBox1.Image = bmp;
            g.Dispose();

            return (0);
        }

    }
}
