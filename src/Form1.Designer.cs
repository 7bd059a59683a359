namespace JI_820_AppRelease1
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.USBgroupBox = new System.Windows.Forms.GroupBox();
            this.devicesAvaibleLable = new System.Windows.Forms.Label();
            this.uSBdisconnectButton = new System.Windows.Forms.Button();
            this.uSBConnectButton = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatus_Voltage = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatus_OVRCurrent = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatus_Drive = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatus_CPR = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatus_Index = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatus_sigFaultEnable = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatus_USB = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.USB_ConnectTimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.openFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.utilitiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commandListExecutionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CycleFreqUpDown = new System.Windows.Forms.NumericUpDown();
            this.cycleFreqTextBox = new System.Windows.Forms.TextBox();
            this.modeGroupBox = new System.Windows.Forms.GroupBox();
            this.movePulsesButton = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.pulseMoveCntUpDown = new System.Windows.Forms.NumericUpDown();
            this.freeRunButton = new System.Windows.Forms.RadioButton();
            this.runButton = new System.Windows.Forms.Button();
            this.stopButton = new System.Windows.Forms.Button();
            this.SS_CCW_Bbutton = new System.Windows.Forms.Button();
            this.SS_CW_Bbutton = new System.Windows.Forms.Button();
            this.resetPositionButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CCWradioButton = new System.Windows.Forms.RadioButton();
            this.CWradioButton = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.cyclePeriodTextBox = new System.Windows.Forms.TextBox();
            this.cyclePeriodUpDown = new System.Windows.Forms.NumericUpDown();
            this.OutSignalGroupBox = new System.Windows.Forms.GroupBox();
            this.SigDisableRadioButton = new System.Windows.Forms.RadioButton();
            this.SigEnableRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.stepOnZCheckBox = new System.Windows.Forms.CheckBox();
            this.modeRunTimer = new System.Windows.Forms.Timer(this.components);
            this.encoderPositionGroupBox = new System.Windows.Forms.GroupBox();
            this.encoderRevTextBoxLabel = new System.Windows.Forms.Label();
            this.pulseCNTtextBoxLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pulseCNTtextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.encoderRevTextBox = new System.Windows.Forms.TextBox();
            this.encoderPhaseTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.encoderCycleTextBox = new System.Windows.Forms.TextBox();
            this.encoderPosTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RPMtextBox = new System.Windows.Forms.TextBox();
            this.RPMUpDown = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.cycleRPMMaxLabel = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cyclePeriodMaxLabel = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cycleRPMMinLabel = new System.Windows.Forms.Label();
            this.cycleFreqMaxLabel = new System.Windows.Forms.Label();
            this.cyclePeriodMinLabel = new System.Windows.Forms.Label();
            this.cycleFreqMinLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.signalStateGroupBox = new System.Windows.Forms.GroupBox();
            this.sigZTextBox = new System.Windows.Forms.TextBox();
            this.sigBTextBox = new System.Windows.Forms.TextBox();
            this.sigATextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label16 = new System.Windows.Forms.Label();
            this.USBgroupBox.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CycleFreqUpDown)).BeginInit();
            this.modeGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pulseMoveCntUpDown)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cyclePeriodUpDown)).BeginInit();
            this.OutSignalGroupBox.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.encoderPositionGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RPMUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.signalStateGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // USBgroupBox
            // 
            this.USBgroupBox.Controls.Add(this.devicesAvaibleLable);
            this.USBgroupBox.Controls.Add(this.uSBdisconnectButton);
            this.USBgroupBox.Controls.Add(this.uSBConnectButton);
            this.USBgroupBox.Location = new System.Drawing.Point(608, 440);
            this.USBgroupBox.Name = "USBgroupBox";
            this.USBgroupBox.Size = new System.Drawing.Size(185, 66);
            this.USBgroupBox.TabIndex = 4;
            this.USBgroupBox.TabStop = false;
            this.USBgroupBox.Text = "USB Connection";
            // 
            // devicesAvaibleLable
            // 
            this.devicesAvaibleLable.AutoSize = true;
            this.devicesAvaibleLable.Location = new System.Drawing.Point(25, 48);
            this.devicesAvaibleLable.Name = "devicesAvaibleLable";
            this.devicesAvaibleLable.Size = new System.Drawing.Size(104, 13);
            this.devicesAvaibleLable.TabIndex = 4;
            this.devicesAvaibleLable.Text = "Devices Available: 0";
            // 
            // uSBdisconnectButton
            // 
            this.uSBdisconnectButton.Enabled = false;
            this.uSBdisconnectButton.Location = new System.Drawing.Point(97, 19);
            this.uSBdisconnectButton.Name = "uSBdisconnectButton";
            this.uSBdisconnectButton.Size = new System.Drawing.Size(78, 23);
            this.uSBdisconnectButton.TabIndex = 3;
            this.uSBdisconnectButton.Text = "Disconnect";
            this.uSBdisconnectButton.UseVisualStyleBackColor = true;
            this.uSBdisconnectButton.Click += new System.EventHandler(this.uSBdisconnectButton_Click);
            // 
            // uSBConnectButton
            // 
            this.uSBConnectButton.Location = new System.Drawing.Point(13, 19);
            this.uSBConnectButton.Name = "uSBConnectButton";
            this.uSBConnectButton.Size = new System.Drawing.Size(78, 23);
            this.uSBConnectButton.TabIndex = 2;
            this.uSBConnectButton.Text = "Connect";
            this.uSBConnectButton.UseVisualStyleBackColor = true;
            this.uSBConnectButton.Click += new System.EventHandler(this.uSBConnectButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatus_Voltage,
            this.toolStripStatus_OVRCurrent,
            this.toolStripStatus_Drive,
            this.toolStripStatusLabel2,
            this.toolStripStatus_CPR,
            this.toolStripStatus_Index,
            this.toolStripStatusLabel3,
            this.toolStripStatus_sigFaultEnable,
            this.toolStripStatus_USB,
            this.toolStripStatusLabel5});
            this.statusStrip1.Location = new System.Drawing.Point(0, 525);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(805, 24);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(10, 19);
            // 
            // toolStripStatus_Voltage
            // 
            this.toolStripStatus_Voltage.AutoSize = false;
            this.toolStripStatus_Voltage.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatus_Voltage.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatus_Voltage.Name = "toolStripStatus_Voltage";
            this.toolStripStatus_Voltage.Size = new System.Drawing.Size(140, 19);
            this.toolStripStatus_Voltage.Text = "Voltage";
            // 
            // toolStripStatus_OVRCurrent
            // 
            this.toolStripStatus_OVRCurrent.AutoSize = false;
            this.toolStripStatus_OVRCurrent.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatus_OVRCurrent.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatus_OVRCurrent.Name = "toolStripStatus_OVRCurrent";
            this.toolStripStatus_OVRCurrent.Size = new System.Drawing.Size(85, 19);
            this.toolStripStatus_OVRCurrent.Text = "OVR-Current";
            // 
            // toolStripStatus_Drive
            // 
            this.toolStripStatus_Drive.AutoSize = false;
            this.toolStripStatus_Drive.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatus_Drive.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatus_Drive.Name = "toolStripStatus_Drive";
            this.toolStripStatus_Drive.Size = new System.Drawing.Size(120, 19);
            this.toolStripStatus_Drive.Text = "Drive";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(10, 19);
            // 
            // toolStripStatus_CPR
            // 
            this.toolStripStatus_CPR.AutoSize = false;
            this.toolStripStatus_CPR.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatus_CPR.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatus_CPR.Name = "toolStripStatus_CPR";
            this.toolStripStatus_CPR.Size = new System.Drawing.Size(100, 19);
            this.toolStripStatus_CPR.Text = "CPR";
            // 
            // toolStripStatus_Index
            // 
            this.toolStripStatus_Index.AutoSize = false;
            this.toolStripStatus_Index.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatus_Index.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatus_Index.Name = "toolStripStatus_Index";
            this.toolStripStatus_Index.Size = new System.Drawing.Size(120, 19);
            this.toolStripStatus_Index.Text = "Index";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.AutoSize = false;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(5, 19);
            this.toolStripStatusLabel3.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(0)))), ((int)(((byte)(128)))));
            // 
            // toolStripStatus_sigFaultEnable
            // 
            this.toolStripStatus_sigFaultEnable.AutoSize = false;
            this.toolStripStatus_sigFaultEnable.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatus_sigFaultEnable.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatus_sigFaultEnable.Name = "toolStripStatus_sigFaultEnable";
            this.toolStripStatus_sigFaultEnable.Size = new System.Drawing.Size(80, 19);
            this.toolStripStatus_sigFaultEnable.Text = "Sig Fault EN";
            // 
            // toolStripStatus_USB
            // 
            this.toolStripStatus_USB.AutoSize = false;
            this.toolStripStatus_USB.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatus_USB.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.toolStripStatus_USB.Name = "toolStripStatus_USB";
            this.toolStripStatus_USB.Size = new System.Drawing.Size(120, 19);
            this.toolStripStatus_USB.Text = "Status";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(118, 15);
            this.toolStripStatusLabel5.Text = "toolStripStatusLabel5";
            // 
            // USB_ConnectTimer
            // 
            this.USB_ConnectTimer.Enabled = true;
            this.USB_ConnectTimer.Interval = 1000;
            this.USB_ConnectTimer.Tick += new System.EventHandler(this.USB_ConnectTimer_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFileToolStripMenuItem,
            this.setupToolStripMenuItem,
            this.utilitiesToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(805, 24);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // openFileToolStripMenuItem
            // 
            this.openFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripSeparator1});
            this.openFileToolStripMenuItem.Name = "openFileToolStripMenuItem";
            this.openFileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.openFileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.openToolStripMenuItem.Text = "Open File...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.saveAsToolStripMenuItem.Text = "Save As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(130, 6);
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setupMenuToolStripMenuItem});
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.setupToolStripMenuItem.Text = "Setup";
            // 
            // setupMenuToolStripMenuItem
            // 
            this.setupMenuToolStripMenuItem.Name = "setupMenuToolStripMenuItem";
            this.setupMenuToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.setupMenuToolStripMenuItem.Text = "Setup Menu";
            this.setupMenuToolStripMenuItem.Click += new System.EventHandler(this.setupMenuToolStripMenuItem_Click);
            // 
            // utilitiesToolStripMenuItem
            // 
            this.utilitiesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.commandListExecutionToolStripMenuItem});
            this.utilitiesToolStripMenuItem.Name = "utilitiesToolStripMenuItem";
            this.utilitiesToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.utilitiesToolStripMenuItem.Text = "Utilities";
            // 
            // commandListExecutionToolStripMenuItem
            // 
            this.commandListExecutionToolStripMenuItem.Name = "commandListExecutionToolStripMenuItem";
            this.commandListExecutionToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.commandListExecutionToolStripMenuItem.Text = "Command List Exec";
            this.commandListExecutionToolStripMenuItem.Click += new System.EventHandler(this.commandListExecutionToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.testFormToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // testFormToolStripMenuItem
            // 
            this.testFormToolStripMenuItem.Enabled = false;
            this.testFormToolStripMenuItem.Name = "testFormToolStripMenuItem";
            this.testFormToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.testFormToolStripMenuItem.Text = "Test Form";
            this.testFormToolStripMenuItem.Click += new System.EventHandler(this.testFormToolStripMenuItem_Click);
            // 
            // CycleFreqUpDown
            // 
            this.CycleFreqUpDown.Location = new System.Drawing.Point(122, 24);
            this.CycleFreqUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.CycleFreqUpDown.Name = "CycleFreqUpDown";
            this.CycleFreqUpDown.Size = new System.Drawing.Size(84, 20);
            this.CycleFreqUpDown.TabIndex = 37;
            this.CycleFreqUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CycleFreqUpDown.ThousandsSeparator = true;
            this.CycleFreqUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CycleFreqUpDown.ValueChanged += new System.EventHandler(this.CycleFreqUpDown_ValueChanged);
            // 
            // cycleFreqTextBox
            // 
            this.cycleFreqTextBox.Location = new System.Drawing.Point(119, 24);
            this.cycleFreqTextBox.Name = "cycleFreqTextBox";
            this.cycleFreqTextBox.Size = new System.Drawing.Size(72, 20);
            this.cycleFreqTextBox.TabIndex = 38;
            this.cycleFreqTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cycleFreqTextBox.Leave += new System.EventHandler(this.cycleFreqTextBox_Leave);
            this.cycleFreqTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.cycleFreqTextBox_Validating);
            // 
            // modeGroupBox
            // 
            this.modeGroupBox.Controls.Add(this.movePulsesButton);
            this.modeGroupBox.Controls.Add(this.label3);
            this.modeGroupBox.Controls.Add(this.pulseMoveCntUpDown);
            this.modeGroupBox.Controls.Add(this.freeRunButton);
            this.modeGroupBox.Location = new System.Drawing.Point(32, 191);
            this.modeGroupBox.Name = "modeGroupBox";
            this.modeGroupBox.Size = new System.Drawing.Size(170, 109);
            this.modeGroupBox.TabIndex = 39;
            this.modeGroupBox.TabStop = false;
            this.modeGroupBox.Text = "Mode";
            // 
            // movePulsesButton
            // 
            this.movePulsesButton.AutoSize = true;
            this.movePulsesButton.Location = new System.Drawing.Point(26, 44);
            this.movePulsesButton.Name = "movePulsesButton";
            this.movePulsesButton.Size = new System.Drawing.Size(81, 17);
            this.movePulsesButton.TabIndex = 42;
            this.movePulsesButton.TabStop = true;
            this.movePulsesButton.Text = "Pulse Move";
            this.movePulsesButton.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(58, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 54;
            this.label3.Text = "Count";
            // 
            // pulseMoveCntUpDown
            // 
            this.pulseMoveCntUpDown.Location = new System.Drawing.Point(62, 82);
            this.pulseMoveCntUpDown.Maximum = new decimal(new int[] {
            15000000,
            0,
            0,
            0});
            this.pulseMoveCntUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pulseMoveCntUpDown.Name = "pulseMoveCntUpDown";
            this.pulseMoveCntUpDown.Size = new System.Drawing.Size(84, 20);
            this.pulseMoveCntUpDown.TabIndex = 53;
            this.pulseMoveCntUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pulseMoveCntUpDown.ThousandsSeparator = true;
            this.pulseMoveCntUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // freeRunButton
            // 
            this.freeRunButton.AutoSize = true;
            this.freeRunButton.Location = new System.Drawing.Point(26, 21);
            this.freeRunButton.Name = "freeRunButton";
            this.freeRunButton.Size = new System.Drawing.Size(69, 17);
            this.freeRunButton.TabIndex = 40;
            this.freeRunButton.TabStop = true;
            this.freeRunButton.Text = "Free Run";
            this.freeRunButton.UseVisualStyleBackColor = true;
            // 
            // runButton
            // 
            this.runButton.BackColor = System.Drawing.SystemColors.Control;
            this.runButton.Location = new System.Drawing.Point(17, 65);
            this.runButton.Name = "runButton";
            this.runButton.Size = new System.Drawing.Size(78, 23);
            this.runButton.TabIndex = 40;
            this.runButton.Text = "Run";
            this.runButton.UseVisualStyleBackColor = false;
            this.runButton.Click += new System.EventHandler(this.runButton_Click);
            // 
            // stopButton
            // 
            this.stopButton.BackColor = System.Drawing.SystemColors.Control;
            this.stopButton.Location = new System.Drawing.Point(17, 99);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(78, 23);
            this.stopButton.TabIndex = 41;
            this.stopButton.Text = "Stop";
            this.stopButton.UseVisualStyleBackColor = false;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // SS_CCW_Bbutton
            // 
            this.SS_CCW_Bbutton.Location = new System.Drawing.Point(17, 27);
            this.SS_CCW_Bbutton.Name = "SS_CCW_Bbutton";
            this.SS_CCW_Bbutton.Size = new System.Drawing.Size(99, 23);
            this.SS_CCW_Bbutton.TabIndex = 42;
            this.SS_CCW_Bbutton.Text = "Single-Step CCW";
            this.SS_CCW_Bbutton.UseVisualStyleBackColor = true;
            this.SS_CCW_Bbutton.Click += new System.EventHandler(this.SS_CCW_Bbutton_Click);
            // 
            // SS_CW_Bbutton
            // 
            this.SS_CW_Bbutton.Location = new System.Drawing.Point(130, 27);
            this.SS_CW_Bbutton.Name = "SS_CW_Bbutton";
            this.SS_CW_Bbutton.Size = new System.Drawing.Size(97, 23);
            this.SS_CW_Bbutton.TabIndex = 43;
            this.SS_CW_Bbutton.Text = "Single-Step CW";
            this.SS_CW_Bbutton.UseVisualStyleBackColor = true;
            this.SS_CW_Bbutton.Click += new System.EventHandler(this.SS_CW_Bbutton_Click);
            // 
            // resetPositionButton
            // 
            this.resetPositionButton.Location = new System.Drawing.Point(130, 65);
            this.resetPositionButton.Name = "resetPositionButton";
            this.resetPositionButton.Size = new System.Drawing.Size(96, 23);
            this.resetPositionButton.TabIndex = 44;
            this.resetPositionButton.Text = "Reset Position";
            this.resetPositionButton.UseVisualStyleBackColor = true;
            this.resetPositionButton.Click += new System.EventHandler(this.resetPositionButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 45;
            this.label1.Text = "Cycle Frequency";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CCWradioButton);
            this.groupBox2.Controls.Add(this.CWradioButton);
            this.groupBox2.Location = new System.Drawing.Point(226, 191);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(131, 72);
            this.groupBox2.TabIndex = 47;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Rotation Direction";
            // 
            // CCWradioButton
            // 
            this.CCWradioButton.AutoSize = true;
            this.CCWradioButton.Location = new System.Drawing.Point(26, 44);
            this.CCWradioButton.Name = "CCWradioButton";
            this.CCWradioButton.Size = new System.Drawing.Size(50, 17);
            this.CCWradioButton.TabIndex = 41;
            this.CCWradioButton.TabStop = true;
            this.CCWradioButton.Text = "CCW";
            this.CCWradioButton.UseVisualStyleBackColor = true;
            // 
            // CWradioButton
            // 
            this.CWradioButton.AutoSize = true;
            this.CWradioButton.Location = new System.Drawing.Point(26, 21);
            this.CWradioButton.Name = "CWradioButton";
            this.CWradioButton.Size = new System.Drawing.Size(43, 17);
            this.CWradioButton.TabIndex = 40;
            this.CWradioButton.TabStop = true;
            this.CWradioButton.Text = "CW";
            this.CWradioButton.UseVisualStyleBackColor = true;
            this.CWradioButton.CheckedChanged += new System.EventHandler(this.CWradioButton_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 48;
            this.label2.Text = "Cycle Period";
            // 
            // cyclePeriodTextBox
            // 
            this.cyclePeriodTextBox.Location = new System.Drawing.Point(119, 63);
            this.cyclePeriodTextBox.Name = "cyclePeriodTextBox";
            this.cyclePeriodTextBox.Size = new System.Drawing.Size(72, 20);
            this.cyclePeriodTextBox.TabIndex = 49;
            this.cyclePeriodTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cyclePeriodTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.cyclePeriodTextBox_Validating);
            // 
            // cyclePeriodUpDown
            // 
            this.cyclePeriodUpDown.Location = new System.Drawing.Point(122, 63);
            this.cyclePeriodUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.cyclePeriodUpDown.Name = "cyclePeriodUpDown";
            this.cyclePeriodUpDown.Size = new System.Drawing.Size(84, 20);
            this.cyclePeriodUpDown.TabIndex = 50;
            this.cyclePeriodUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cyclePeriodUpDown.ThousandsSeparator = true;
            this.cyclePeriodUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.cyclePeriodUpDown.ValueChanged += new System.EventHandler(this.cyclePeriodUpDown_ValueChanged);
            // 
            // OutSignalGroupBox
            // 
            this.OutSignalGroupBox.Controls.Add(this.SigDisableRadioButton);
            this.OutSignalGroupBox.Controls.Add(this.SigEnableRadioButton);
            this.OutSignalGroupBox.Location = new System.Drawing.Point(32, 458);
            this.OutSignalGroupBox.Name = "OutSignalGroupBox";
            this.OutSignalGroupBox.Size = new System.Drawing.Size(185, 48);
            this.OutSignalGroupBox.TabIndex = 51;
            this.OutSignalGroupBox.TabStop = false;
            this.OutSignalGroupBox.Text = "Output Signals";
            // 
            // SigDisableRadioButton
            // 
            this.SigDisableRadioButton.Checked = true;
            this.SigDisableRadioButton.Location = new System.Drawing.Point(104, 16);
            this.SigDisableRadioButton.Name = "SigDisableRadioButton";
            this.SigDisableRadioButton.Size = new System.Drawing.Size(72, 24);
            this.SigDisableRadioButton.TabIndex = 1;
            this.SigDisableRadioButton.TabStop = true;
            this.SigDisableRadioButton.Text = "Disabled";
            // 
            // SigEnableRadioButton
            // 
            this.SigEnableRadioButton.Location = new System.Drawing.Point(24, 16);
            this.SigEnableRadioButton.Name = "SigEnableRadioButton";
            this.SigEnableRadioButton.Size = new System.Drawing.Size(64, 24);
            this.SigEnableRadioButton.TabIndex = 0;
            this.SigEnableRadioButton.Text = "Enabled";
            this.SigEnableRadioButton.CheckedChanged += new System.EventHandler(this.SigEnableRadioButton_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.stepOnZCheckBox);
            this.groupBox3.Controls.Add(this.SS_CW_Bbutton);
            this.groupBox3.Controls.Add(this.SS_CCW_Bbutton);
            this.groupBox3.Controls.Add(this.runButton);
            this.groupBox3.Controls.Add(this.stopButton);
            this.groupBox3.Controls.Add(this.resetPositionButton);
            this.groupBox3.Location = new System.Drawing.Point(32, 306);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(325, 135);
            this.groupBox3.TabIndex = 52;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Operation";
            // 
            // stepOnZCheckBox
            // 
            this.stepOnZCheckBox.AutoSize = true;
            this.stepOnZCheckBox.Location = new System.Drawing.Point(240, 31);
            this.stepOnZCheckBox.Name = "stepOnZCheckBox";
            this.stepOnZCheckBox.Size = new System.Drawing.Size(73, 17);
            this.stepOnZCheckBox.TabIndex = 45;
            this.stepOnZCheckBox.Text = "Step on Z";
            this.stepOnZCheckBox.UseVisualStyleBackColor = true;
            this.stepOnZCheckBox.CheckedChanged += new System.EventHandler(this.stepOnZCheckBox_CheckedChanged);
            // 
            // modeRunTimer
            // 
            this.modeRunTimer.Tick += new System.EventHandler(this.modeRunTimer_Tick);
            // 
            // encoderPositionGroupBox
            // 
            this.encoderPositionGroupBox.Controls.Add(this.encoderRevTextBoxLabel);
            this.encoderPositionGroupBox.Controls.Add(this.pulseCNTtextBoxLabel);
            this.encoderPositionGroupBox.Controls.Add(this.label7);
            this.encoderPositionGroupBox.Controls.Add(this.pulseCNTtextBox);
            this.encoderPositionGroupBox.Controls.Add(this.label6);
            this.encoderPositionGroupBox.Controls.Add(this.encoderRevTextBox);
            this.encoderPositionGroupBox.Controls.Add(this.encoderPhaseTextBox);
            this.encoderPositionGroupBox.Controls.Add(this.label4);
            this.encoderPositionGroupBox.Controls.Add(this.label5);
            this.encoderPositionGroupBox.Controls.Add(this.encoderCycleTextBox);
            this.encoderPositionGroupBox.Location = new System.Drawing.Point(468, 273);
            this.encoderPositionGroupBox.Name = "encoderPositionGroupBox";
            this.encoderPositionGroupBox.Size = new System.Drawing.Size(205, 153);
            this.encoderPositionGroupBox.TabIndex = 55;
            this.encoderPositionGroupBox.TabStop = false;
            this.encoderPositionGroupBox.Text = "Encoder Position";
            // 
            // encoderRevTextBoxLabel
            // 
            this.encoderRevTextBoxLabel.AutoSize = true;
            this.encoderRevTextBoxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.encoderRevTextBoxLabel.ForeColor = System.Drawing.Color.Red;
            this.encoderRevTextBoxLabel.Location = new System.Drawing.Point(65, 13);
            this.encoderRevTextBoxLabel.Name = "encoderRevTextBoxLabel";
            this.encoderRevTextBoxLabel.Size = new System.Drawing.Size(61, 13);
            this.encoderRevTextBoxLabel.TabIndex = 63;
            this.encoderRevTextBoxLabel.Text = "Overflow!";
            this.encoderRevTextBoxLabel.Visible = false;
            // 
            // pulseCNTtextBoxLabel
            // 
            this.pulseCNTtextBoxLabel.AutoSize = true;
            this.pulseCNTtextBoxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pulseCNTtextBoxLabel.ForeColor = System.Drawing.Color.Red;
            this.pulseCNTtextBoxLabel.Location = new System.Drawing.Point(65, 103);
            this.pulseCNTtextBoxLabel.Name = "pulseCNTtextBoxLabel";
            this.pulseCNTtextBoxLabel.Size = new System.Drawing.Size(61, 13);
            this.pulseCNTtextBoxLabel.TabIndex = 62;
            this.pulseCNTtextBoxLabel.Text = "Overflow!";
            this.pulseCNTtextBoxLabel.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 63;
            this.label7.Text = "Pulse Cnt";
            // 
            // pulseCNTtextBox
            // 
            this.pulseCNTtextBox.Location = new System.Drawing.Point(68, 116);
            this.pulseCNTtextBox.MaxLength = 10;
            this.pulseCNTtextBox.Name = "pulseCNTtextBox";
            this.pulseCNTtextBox.Size = new System.Drawing.Size(127, 20);
            this.pulseCNTtextBox.TabIndex = 62;
            this.pulseCNTtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(37, 13);
            this.label6.TabIndex = 61;
            this.label6.Text = "Phase";
            // 
            // encoderRevTextBox
            // 
            this.encoderRevTextBox.Location = new System.Drawing.Point(68, 28);
            this.encoderRevTextBox.MaxLength = 100;
            this.encoderRevTextBox.Name = "encoderRevTextBox";
            this.encoderRevTextBox.Size = new System.Drawing.Size(84, 20);
            this.encoderRevTextBox.TabIndex = 56;
            this.encoderRevTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // encoderPhaseTextBox
            // 
            this.encoderPhaseTextBox.Location = new System.Drawing.Point(68, 80);
            this.encoderPhaseTextBox.MaxLength = 10;
            this.encoderPhaseTextBox.Name = "encoderPhaseTextBox";
            this.encoderPhaseTextBox.Size = new System.Drawing.Size(84, 20);
            this.encoderPhaseTextBox.TabIndex = 60;
            this.encoderPhaseTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 57;
            this.label4.Text = "Revs";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 13);
            this.label5.TabIndex = 59;
            this.label5.Text = "Cycle";
            // 
            // encoderCycleTextBox
            // 
            this.encoderCycleTextBox.Location = new System.Drawing.Point(68, 54);
            this.encoderCycleTextBox.MaxLength = 10;
            this.encoderCycleTextBox.Name = "encoderCycleTextBox";
            this.encoderCycleTextBox.Size = new System.Drawing.Size(84, 20);
            this.encoderCycleTextBox.TabIndex = 58;
            this.encoderCycleTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // encoderPosTimer
            // 
            this.encoderPosTimer.Tick += new System.EventHandler(this.encoderPosTimer_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RPMtextBox);
            this.groupBox1.Controls.Add(this.RPMUpDown);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.cycleRPMMaxLabel);
            this.groupBox1.Controls.Add(this.cyclePeriodTextBox);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cyclePeriodMaxLabel);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.cycleRPMMinLabel);
            this.groupBox1.Controls.Add(this.cyclePeriodUpDown);
            this.groupBox1.Controls.Add(this.cycleFreqMaxLabel);
            this.groupBox1.Controls.Add(this.cyclePeriodMinLabel);
            this.groupBox1.Controls.Add(this.cycleFreqMinLabel);
            this.groupBox1.Controls.Add(this.cycleFreqTextBox);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.CycleFreqUpDown);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(32, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(357, 139);
            this.groupBox1.TabIndex = 57;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Encoder Rate";
            // 
            // RPMtextBox
            // 
            this.RPMtextBox.Location = new System.Drawing.Point(119, 104);
            this.RPMtextBox.Name = "RPMtextBox";
            this.RPMtextBox.Size = new System.Drawing.Size(72, 20);
            this.RPMtextBox.TabIndex = 58;
            this.RPMtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RPMtextBox.WordWrap = false;
            this.RPMtextBox.Validating += new System.ComponentModel.CancelEventHandler(this.RPMtextBox_Validating);
            // 
            // RPMUpDown
            // 
            this.RPMUpDown.Location = new System.Drawing.Point(122, 104);
            this.RPMUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.RPMUpDown.Name = "RPMUpDown";
            this.RPMUpDown.Size = new System.Drawing.Size(84, 20);
            this.RPMUpDown.TabIndex = 62;
            this.RPMUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RPMUpDown.ThousandsSeparator = true;
            this.RPMUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RPMUpDown.ValueChanged += new System.EventHandler(this.RPMTextBox_ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(207, 107);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 13);
            this.label15.TabIndex = 62;
            this.label15.Text = "RPM";
            // 
            // cycleRPMMaxLabel
            // 
            this.cycleRPMMaxLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.cycleRPMMaxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cycleRPMMaxLabel.Location = new System.Drawing.Point(242, 100);
            this.cycleRPMMaxLabel.Name = "cycleRPMMaxLabel";
            this.cycleRPMMaxLabel.Size = new System.Drawing.Size(108, 12);
            this.cycleRPMMaxLabel.TabIndex = 71;
            this.cycleRPMMaxLabel.Text = "Max: 323345.6 Hz";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(208, 67);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(20, 13);
            this.label14.TabIndex = 63;
            this.label14.Text = "uS";
            // 
            // cyclePeriodMaxLabel
            // 
            this.cyclePeriodMaxLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.cyclePeriodMaxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cyclePeriodMaxLabel.Location = new System.Drawing.Point(242, 60);
            this.cyclePeriodMaxLabel.Name = "cyclePeriodMaxLabel";
            this.cyclePeriodMaxLabel.Size = new System.Drawing.Size(108, 12);
            this.cyclePeriodMaxLabel.TabIndex = 69;
            this.cyclePeriodMaxLabel.Text = "Max: 323345.6 Hz";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(209, 28);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(20, 13);
            this.label13.TabIndex = 62;
            this.label13.Text = "Hz";
            // 
            // cycleRPMMinLabel
            // 
            this.cycleRPMMinLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cycleRPMMinLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cycleRPMMinLabel.Location = new System.Drawing.Point(242, 116);
            this.cycleRPMMinLabel.Name = "cycleRPMMinLabel";
            this.cycleRPMMinLabel.Size = new System.Drawing.Size(86, 12);
            this.cycleRPMMinLabel.TabIndex = 70;
            this.cycleRPMMinLabel.Text = "Min: 323345.6 Hz";
            // 
            // cycleFreqMaxLabel
            // 
            this.cycleFreqMaxLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.cycleFreqMaxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cycleFreqMaxLabel.Location = new System.Drawing.Point(242, 20);
            this.cycleFreqMaxLabel.Name = "cycleFreqMaxLabel";
            this.cycleFreqMaxLabel.Size = new System.Drawing.Size(108, 12);
            this.cycleFreqMaxLabel.TabIndex = 67;
            this.cycleFreqMaxLabel.Text = "Max: 323345.6 Hz";
            // 
            // cyclePeriodMinLabel
            // 
            this.cyclePeriodMinLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cyclePeriodMinLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cyclePeriodMinLabel.Location = new System.Drawing.Point(242, 76);
            this.cyclePeriodMinLabel.Name = "cyclePeriodMinLabel";
            this.cyclePeriodMinLabel.Size = new System.Drawing.Size(86, 12);
            this.cyclePeriodMinLabel.TabIndex = 68;
            this.cyclePeriodMinLabel.Text = "Min: 323345.6 Hz";
            // 
            // cycleFreqMinLabel
            // 
            this.cycleFreqMinLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cycleFreqMinLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cycleFreqMinLabel.Location = new System.Drawing.Point(242, 36);
            this.cycleFreqMinLabel.Name = "cycleFreqMinLabel";
            this.cycleFreqMinLabel.Size = new System.Drawing.Size(86, 12);
            this.cycleFreqMinLabel.TabIndex = 66;
            this.cycleFreqMinLabel.Text = "Min: 1.222343 Hz";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(30, 107);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 58;
            this.label8.Text = "RPM";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(513, 66);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(160, 160);
            this.pictureBox1.TabIndex = 59;
            this.pictureBox1.TabStop = false;
            // 
            // signalStateGroupBox
            // 
            this.signalStateGroupBox.Controls.Add(this.sigZTextBox);
            this.signalStateGroupBox.Controls.Add(this.sigBTextBox);
            this.signalStateGroupBox.Controls.Add(this.sigATextBox);
            this.signalStateGroupBox.Controls.Add(this.label12);
            this.signalStateGroupBox.Controls.Add(this.label11);
            this.signalStateGroupBox.Controls.Add(this.label10);
            this.signalStateGroupBox.Location = new System.Drawing.Point(679, 273);
            this.signalStateGroupBox.Name = "signalStateGroupBox";
            this.signalStateGroupBox.Size = new System.Drawing.Size(79, 106);
            this.signalStateGroupBox.TabIndex = 60;
            this.signalStateGroupBox.TabStop = false;
            this.signalStateGroupBox.Text = "Signal State";
            // 
            // sigZTextBox
            // 
            this.sigZTextBox.Location = new System.Drawing.Point(41, 75);
            this.sigZTextBox.Name = "sigZTextBox";
            this.sigZTextBox.Size = new System.Drawing.Size(19, 20);
            this.sigZTextBox.TabIndex = 63;
            this.sigZTextBox.Text = "X";
            this.sigZTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sigZTextBox.WordWrap = false;
            // 
            // sigBTextBox
            // 
            this.sigBTextBox.Location = new System.Drawing.Point(41, 50);
            this.sigBTextBox.Name = "sigBTextBox";
            this.sigBTextBox.Size = new System.Drawing.Size(19, 20);
            this.sigBTextBox.TabIndex = 62;
            this.sigBTextBox.Text = "X";
            this.sigBTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sigBTextBox.WordWrap = false;
            // 
            // sigATextBox
            // 
            this.sigATextBox.Location = new System.Drawing.Point(41, 25);
            this.sigATextBox.Name = "sigATextBox";
            this.sigATextBox.Size = new System.Drawing.Size(19, 20);
            this.sigATextBox.TabIndex = 61;
            this.sigATextBox.Text = "X";
            this.sigATextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sigATextBox.WordWrap = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(21, 78);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(14, 13);
            this.label12.TabIndex = 63;
            this.label12.Text = "Z";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(21, 53);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 13);
            this.label11.TabIndex = 62;
            this.label11.Text = "B";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(21, 28);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 13);
            this.label10.TabIndex = 61;
            this.label10.Text = "A";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(554, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 13);
            this.label9.TabIndex = 61;
            this.label9.Text = "Rotor Position";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(425, 31);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(194, 13);
            this.label16.TabIndex = 75;
            this.label16.Text = "7-19-2019 Home:  Final Features added";
            this.label16.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 549);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.signalStateGroupBox);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.encoderPositionGroupBox);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.OutSignalGroupBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.modeGroupBox);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.USBgroupBox);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximumSize = new System.Drawing.Size(821, 587);
            this.MinimumSize = new System.Drawing.Size(821, 587);
            this.Name = "Form1";
            this.Text = "PRIVIVEX-820 Incremental Encoder Emulator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.USBgroupBox.ResumeLayout(false);
            this.USBgroupBox.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CycleFreqUpDown)).EndInit();
            this.modeGroupBox.ResumeLayout(false);
            this.modeGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pulseMoveCntUpDown)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cyclePeriodUpDown)).EndInit();
            this.OutSignalGroupBox.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.encoderPositionGroupBox.ResumeLayout(false);
            this.encoderPositionGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RPMUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.signalStateGroupBox.ResumeLayout(false);
            this.signalStateGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox USBgroupBox;
        private System.Windows.Forms.Label devicesAvaibleLable;
        private System.Windows.Forms.Button uSBdisconnectButton;
        private System.Windows.Forms.Button uSBConnectButton;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatus_Index;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatus_Drive;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatus_CPR;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatus_Voltage;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatus_USB;
        private System.Windows.Forms.Timer USB_ConnectTimer;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem openFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem utilitiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem setupMenuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testFormToolStripMenuItem;
        private System.Windows.Forms.NumericUpDown CycleFreqUpDown;
        private System.Windows.Forms.TextBox cycleFreqTextBox;
        private System.Windows.Forms.GroupBox modeGroupBox;
        private System.Windows.Forms.RadioButton movePulsesButton;
        private System.Windows.Forms.RadioButton freeRunButton;
        private System.Windows.Forms.Button resetPositionButton;
        private System.Windows.Forms.Button runButton;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Button SS_CCW_Bbutton;
        private System.Windows.Forms.Button SS_CW_Bbutton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton CCWradioButton;
        private System.Windows.Forms.RadioButton CWradioButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox cyclePeriodTextBox;
        private System.Windows.Forms.NumericUpDown cyclePeriodUpDown;
        private System.Windows.Forms.GroupBox OutSignalGroupBox;
        private System.Windows.Forms.RadioButton SigDisableRadioButton;
        public System.Windows.Forms.RadioButton SigEnableRadioButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown pulseMoveCntUpDown;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer modeRunTimer;
        private System.Windows.Forms.GroupBox encoderPositionGroupBox;
        private System.Windows.Forms.TextBox encoderRevTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox encoderCycleTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox encoderPhaseTextBox;
        public System.Windows.Forms.Timer encoderPosTimer;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox pulseCNTtextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox RPMtextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatus_sigFaultEnable;
        private System.Windows.Forms.GroupBox signalStateGroupBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox sigZTextBox;
        private System.Windows.Forms.TextBox sigBTextBox;
        private System.Windows.Forms.TextBox sigATextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label encoderRevTextBoxLabel;
        private System.Windows.Forms.Label pulseCNTtextBoxLabel;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label cycleRPMMaxLabel;
        private System.Windows.Forms.Label cyclePeriodMaxLabel;
        private System.Windows.Forms.Label cycleRPMMinLabel;
        private System.Windows.Forms.Label cycleFreqMaxLabel;
        private System.Windows.Forms.Label cyclePeriodMinLabel;
        private System.Windows.Forms.Label cycleFreqMinLabel;
        private System.Windows.Forms.NumericUpDown RPMUpDown;
        private System.Windows.Forms.CheckBox stepOnZCheckBox;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatus_OVRCurrent;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripMenuItem commandListExecutionToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Label label16;
    }
}
