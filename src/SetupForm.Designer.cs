namespace JI_820_AppRelease1
{
    partial class SetupForm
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
            this.signalGroupBox = new System.Windows.Forms.GroupBox();
            this.cprLabel = new System.Windows.Forms.Label();
            this.cprUpDown = new System.Windows.Forms.NumericUpDown();
            this.phaseResLabel = new System.Windows.Forms.Label();
            this.phaseResUpDown = new System.Windows.Forms.NumericUpDown();
            this.phase1Label = new System.Windows.Forms.Label();
            this.phase1UpDown = new System.Windows.Forms.NumericUpDown();
            this.phase2Label = new System.Windows.Forms.Label();
            this.phase2UpDown = new System.Windows.Forms.NumericUpDown();
            this.phase3Label = new System.Windows.Forms.Label();
            this.phase3UpDown = new System.Windows.Forms.NumericUpDown();
            this.phase4Label = new System.Windows.Forms.Label();
            this.phase4UpDown = new System.Windows.Forms.NumericUpDown();
            this.CWradioButton = new System.Windows.Forms.RadioButton();
            this.CCWradioButton = new System.Windows.Forms.RadioButton();
            this.zGroupBox = new System.Windows.Forms.GroupBox();
            this.zEnableCheckBox = new System.Windows.Forms.CheckBox();
            this.zPolarityLabel = new System.Windows.Forms.Label();
            this.zPolarityComboBox = new System.Windows.Forms.ComboBox();
            this.zModeLabel = new System.Windows.Forms.Label();
            this.zModeComboBox = new System.Windows.Forms.ComboBox();
            this.zRisingEdgeLabel = new System.Windows.Forms.Label();
            this.zRisingEdgeUpDown = new System.Windows.Forms.NumericUpDown();
            this.zFallingEdgeLabel = new System.Windows.Forms.Label();
            this.zFallingEdgeUpDown = new System.Windows.Forms.NumericUpDown();
            this.voltageGroupBox = new System.Windows.Forms.GroupBox();
            this.internalRadioButton = new System.Windows.Forms.RadioButton();
            this.externalRadioButton = new System.Windows.Forms.RadioButton();
            this.voltageLabel = new System.Windows.Forms.Label();
            this.voltageUpDown = new System.Windows.Forms.NumericUpDown();
            this.driveGroupBox = new System.Windows.Forms.GroupBox();
            this.pushPullRadioButton = new System.Windows.Forms.RadioButton();
            this.openDrainRadioButton = new System.Windows.Forms.RadioButton();
            this.sigFaultGroupBox = new System.Windows.Forms.GroupBox();
            this.sigFaultEnableCheckBox = new System.Windows.Forms.CheckBox();
            this.sigAFaultLabel = new System.Windows.Forms.Label();
            this.sigAFaultComboBox = new System.Windows.Forms.ComboBox();
            this.sigBFaultLabel = new System.Windows.Forms.Label();
            this.sigBFaultComboBox = new System.Windows.Forms.ComboBox();
            this.sigZFaultLabel = new System.Windows.Forms.Label();
            this.sigZFaultComboBox = new System.Windows.Forms.ComboBox();
            this.resetPositionCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.signalGroupBox.SuspendLayout();
            this.zGroupBox.SuspendLayout();
            this.voltageGroupBox.SuspendLayout();
            this.driveGroupBox.SuspendLayout();
            this.sigFaultGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cprUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phaseResUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phase1UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phase2UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phase3UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.phase4UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zRisingEdgeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zFallingEdgeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voltageUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // signalGroupBox
            // 
            this.signalGroupBox.Controls.Add(this.CCWradioButton);
            this.signalGroupBox.Controls.Add(this.CWradioButton);
            this.signalGroupBox.Controls.Add(this.phase4UpDown);
            this.signalGroupBox.Controls.Add(this.phase4Label);
            this.signalGroupBox.Controls.Add(this.phase3UpDown);
            this.signalGroupBox.Controls.Add(this.phase3Label);
            this.signalGroupBox.Controls.Add(this.phase2UpDown);
            this.signalGroupBox.Controls.Add(this.phase2Label);
            this.signalGroupBox.Controls.Add(this.phase1UpDown);
            this.signalGroupBox.Controls.Add(this.phase1Label);
            this.signalGroupBox.Controls.Add(this.phaseResUpDown);
            this.signalGroupBox.Controls.Add(this.phaseResLabel);
            this.signalGroupBox.Controls.Add(this.cprUpDown);
            this.signalGroupBox.Controls.Add(this.cprLabel);
            this.signalGroupBox.Location = new System.Drawing.Point(12, 12);
            this.signalGroupBox.Name = "signalGroupBox";
            this.signalGroupBox.Size = new System.Drawing.Size(260, 200);
            this.signalGroupBox.TabIndex = 0;
            this.signalGroupBox.TabStop = false;
            this.signalGroupBox.Text = "Signal";
            // 
            // cprLabel
            // 
            this.cprLabel.AutoSize = true;
            this.cprLabel.Location = new System.Drawing.Point(15, 25);
            this.cprLabel.Name = "cprLabel";
            this.cprLabel.Size = new System.Drawing.Size(84, 13);
            this.cprLabel.TabIndex = 1;
            this.cprLabel.Text = "Cycles per Rev";
            // 
            // cprUpDown
            // 
            this.cprUpDown.Location = new System.Drawing.Point(150, 23);
            this.cprUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.cprUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.cprUpDown.Name = "cprUpDown";
            this.cprUpDown.Size = new System.Drawing.Size(70, 20);
            this.cprUpDown.TabIndex = 2;
            // 
            // phaseResLabel
            // 
            this.phaseResLabel.AutoSize = true;
            this.phaseResLabel.Location = new System.Drawing.Point(15, 52);
            this.phaseResLabel.Name = "phaseResLabel";
            this.phaseResLabel.Size = new System.Drawing.Size(96, 13);
            this.phaseResLabel.TabIndex = 3;
            this.phaseResLabel.Text = "Phase Resolution";
            // 
            // phaseResUpDown
            // 
            this.phaseResUpDown.Location = new System.Drawing.Point(150, 50);
            this.phaseResUpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.phaseResUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.phaseResUpDown.Name = "phaseResUpDown";
            this.phaseResUpDown.Size = new System.Drawing.Size(70, 20);
            this.phaseResUpDown.TabIndex = 4;
            // 
            // phase1Label
            // 
            this.phase1Label.AutoSize = true;
            this.phase1Label.Location = new System.Drawing.Point(15, 79);
            this.phase1Label.Name = "phase1Label";
            this.phase1Label.Size = new System.Drawing.Size(42, 13);
            this.phase1Label.TabIndex = 5;
            this.phase1Label.Text = "Phase 1";
            // 
            // phase1UpDown
            // 
            this.phase1UpDown.Location = new System.Drawing.Point(150, 77);
            this.phase1UpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.phase1UpDown.Name = "phase1UpDown";
            this.phase1UpDown.Size = new System.Drawing.Size(70, 20);
            this.phase1UpDown.TabIndex = 6;
            // 
            // phase2Label
            // 
            this.phase2Label.AutoSize = true;
            this.phase2Label.Location = new System.Drawing.Point(15, 104);
            this.phase2Label.Name = "phase2Label";
            this.phase2Label.Size = new System.Drawing.Size(42, 13);
            this.phase2Label.TabIndex = 7;
            this.phase2Label.Text = "Phase 2";
            // 
            // phase2UpDown
            // 
            this.phase2UpDown.Location = new System.Drawing.Point(150, 102);
            this.phase2UpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.phase2UpDown.Name = "phase2UpDown";
            this.phase2UpDown.Size = new System.Drawing.Size(70, 20);
            this.phase2UpDown.TabIndex = 8;
            // 
            // phase3Label
            // 
            this.phase3Label.AutoSize = true;
            this.phase3Label.Location = new System.Drawing.Point(15, 129);
            this.phase3Label.Name = "phase3Label";
            this.phase3Label.Size = new System.Drawing.Size(42, 13);
            this.phase3Label.TabIndex = 9;
            this.phase3Label.Text = "Phase 3";
            // 
            // phase3UpDown
            // 
            this.phase3UpDown.Location = new System.Drawing.Point(150, 127);
            this.phase3UpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.phase3UpDown.Name = "phase3UpDown";
            this.phase3UpDown.Size = new System.Drawing.Size(70, 20);
            this.phase3UpDown.TabIndex = 10;
            // 
            // phase4Label
            // 
            this.phase4Label.AutoSize = true;
            this.phase4Label.Location = new System.Drawing.Point(15, 154);
            this.phase4Label.Name = "phase4Label";
            this.phase4Label.Size = new System.Drawing.Size(42, 13);
            this.phase4Label.TabIndex = 11;
            this.phase4Label.Text = "Phase 4";
            // 
            // phase4UpDown
            // 
            this.phase4UpDown.Location = new System.Drawing.Point(150, 152);
            this.phase4UpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.phase4UpDown.Name = "phase4UpDown";
            this.phase4UpDown.Size = new System.Drawing.Size(70, 20);
            this.phase4UpDown.TabIndex = 12;
            // 
            // CWradioButton
            // 
            this.CWradioButton.AutoSize = true;
            this.CWradioButton.Location = new System.Drawing.Point(15, 180);
            this.CWradioButton.Name = "CWradioButton";
            this.CWradioButton.Size = new System.Drawing.Size(32, 17);
            this.CWradioButton.TabIndex = 13;
            this.CWradioButton.TabStop = true;
            this.CWradioButton.Text = "CW";
            this.CWradioButton.UseVisualStyleBackColor = true;
            // 
            // CCWradioButton
            // 
            this.CCWradioButton.AutoSize = true;
            this.CCWradioButton.Location = new System.Drawing.Point(80, 180);
            this.CCWradioButton.Name = "CCWradioButton";
            this.CCWradioButton.Size = new System.Drawing.Size(38, 17);
            this.CCWradioButton.TabIndex = 14;
            this.CCWradioButton.TabStop = true;
            this.CCWradioButton.Text = "CCW";
            this.CCWradioButton.UseVisualStyleBackColor = true;
            // 
            // zGroupBox
            // 
            this.zGroupBox.Controls.Add(this.zFallingEdgeUpDown);
            this.zGroupBox.Controls.Add(this.zFallingEdgeLabel);
            this.zGroupBox.Controls.Add(this.zRisingEdgeUpDown);
            this.zGroupBox.Controls.Add(this.zRisingEdgeLabel);
            this.zGroupBox.Controls.Add(this.zModeComboBox);
            this.zGroupBox.Controls.Add(this.zModeLabel);
            this.zGroupBox.Controls.Add(this.zPolarityComboBox);
            this.zGroupBox.Controls.Add(this.zPolarityLabel);
            this.zGroupBox.Controls.Add(this.zEnableCheckBox);
            this.zGroupBox.Location = new System.Drawing.Point(284, 12);
            this.zGroupBox.Name = "zGroupBox";
            this.zGroupBox.Size = new System.Drawing.Size(260, 200);
            this.zGroupBox.TabIndex = 15;
            this.zGroupBox.TabStop = false;
            this.zGroupBox.Text = "Index (Z)";
            // 
            // zEnableCheckBox
            // 
            this.zEnableCheckBox.AutoSize = true;
            this.zEnableCheckBox.Location = new System.Drawing.Point(15, 25);
            this.zEnableCheckBox.Name = "zEnableCheckBox";
            this.zEnableCheckBox.Size = new System.Drawing.Size(62, 17);
            this.zEnableCheckBox.TabIndex = 16;
            this.zEnableCheckBox.Text = "Enabled";
            this.zEnableCheckBox.UseVisualStyleBackColor = true;
            // 
            // zPolarityLabel
            // 
            this.zPolarityLabel.AutoSize = true;
            this.zPolarityLabel.Location = new System.Drawing.Point(15, 55);
            this.zPolarityLabel.Name = "zPolarityLabel";
            this.zPolarityLabel.Size = new System.Drawing.Size(48, 13);
            this.zPolarityLabel.TabIndex = 17;
            this.zPolarityLabel.Text = "Polarity";
            // 
            // zPolarityComboBox
            // 
            this.zPolarityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zPolarityComboBox.FormattingEnabled = true;
            this.zPolarityComboBox.Items.AddRange(new object[] {
            "Positive",
            "Negative"});
            this.zPolarityComboBox.Location = new System.Drawing.Point(150, 52);
            this.zPolarityComboBox.Name = "zPolarityComboBox";
            this.zPolarityComboBox.Size = new System.Drawing.Size(80, 21);
            this.zPolarityComboBox.TabIndex = 18;
            // 
            // zModeLabel
            // 
            this.zModeLabel.AutoSize = true;
            this.zModeLabel.Location = new System.Drawing.Point(15, 85);
            this.zModeLabel.Name = "zModeLabel";
            this.zModeLabel.Size = new System.Drawing.Size(24, 13);
            this.zModeLabel.TabIndex = 19;
            this.zModeLabel.Text = "Mode";
            // 
            // zModeComboBox
            // 
            this.zModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zModeComboBox.FormattingEnabled = true;
            this.zModeComboBox.Items.AddRange(new object[] {
            "Position",
            "Single",
            "Gated"});
            this.zModeComboBox.Location = new System.Drawing.Point(150, 82);
            this.zModeComboBox.Name = "zModeComboBox";
            this.zModeComboBox.Size = new System.Drawing.Size(80, 21);
            this.zModeComboBox.TabIndex = 20;
            // 
            // zRisingEdgeLabel
            // 
            this.zRisingEdgeLabel.AutoSize = true;
            this.zRisingEdgeLabel.Location = new System.Drawing.Point(15, 115);
            this.zRisingEdgeLabel.Name = "zRisingEdgeLabel";
            this.zRisingEdgeLabel.Size = new System.Drawing.Size(102, 13);
            this.zRisingEdgeLabel.TabIndex = 21;
            this.zRisingEdgeLabel.Text = "Rising Edge Phase";
            // 
            // zRisingEdgeUpDown
            // 
            this.zRisingEdgeUpDown.Location = new System.Drawing.Point(150, 113);
            this.zRisingEdgeUpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.zRisingEdgeUpDown.Name = "zRisingEdgeUpDown";
            this.zRisingEdgeUpDown.Size = new System.Drawing.Size(70, 20);
            this.zRisingEdgeUpDown.TabIndex = 22;
            // 
            // zFallingEdgeLabel
            // 
            this.zFallingEdgeLabel.AutoSize = true;
            this.zFallingEdgeLabel.Location = new System.Drawing.Point(15, 145);
            this.zFallingEdgeLabel.Name = "zFallingEdgeLabel";
            this.zFallingEdgeLabel.Size = new System.Drawing.Size(108, 13);
            this.zFallingEdgeLabel.TabIndex = 23;
            this.zFallingEdgeLabel.Text = "Falling Edge Phase";
            // 
            // zFallingEdgeUpDown
            // 
            this.zFallingEdgeUpDown.Location = new System.Drawing.Point(150, 143);
            this.zFallingEdgeUpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.zFallingEdgeUpDown.Name = "zFallingEdgeUpDown";
            this.zFallingEdgeUpDown.Size = new System.Drawing.Size(70, 20);
            this.zFallingEdgeUpDown.TabIndex = 24;
            // 
            // voltageGroupBox
            // 
            this.voltageGroupBox.Controls.Add(this.voltageUpDown);
            this.voltageGroupBox.Controls.Add(this.voltageLabel);
            this.voltageGroupBox.Controls.Add(this.externalRadioButton);
            this.voltageGroupBox.Controls.Add(this.internalRadioButton);
            this.voltageGroupBox.Location = new System.Drawing.Point(12, 218);
            this.voltageGroupBox.Name = "voltageGroupBox";
            this.voltageGroupBox.Size = new System.Drawing.Size(260, 80);
            this.voltageGroupBox.TabIndex = 25;
            this.voltageGroupBox.TabStop = false;
            this.voltageGroupBox.Text = "Voltage";
            // 
            // internalRadioButton
            // 
            this.internalRadioButton.AutoSize = true;
            this.internalRadioButton.Location = new System.Drawing.Point(15, 22);
            this.internalRadioButton.Name = "internalRadioButton";
            this.internalRadioButton.Size = new System.Drawing.Size(68, 17);
            this.internalRadioButton.TabIndex = 26;
            this.internalRadioButton.TabStop = true;
            this.internalRadioButton.Text = "Internal";
            this.internalRadioButton.UseVisualStyleBackColor = true;
            // 
            // externalRadioButton
            // 
            this.externalRadioButton.AutoSize = true;
            this.externalRadioButton.Location = new System.Drawing.Point(120, 22);
            this.externalRadioButton.Name = "externalRadioButton";
            this.externalRadioButton.Size = new System.Drawing.Size(68, 17);
            this.externalRadioButton.TabIndex = 27;
            this.externalRadioButton.TabStop = true;
            this.externalRadioButton.Text = "External";
            this.externalRadioButton.UseVisualStyleBackColor = true;
            // 
            // voltageLabel
            // 
            this.voltageLabel.AutoSize = true;
            this.voltageLabel.Location = new System.Drawing.Point(15, 52);
            this.voltageLabel.Name = "voltageLabel";
            this.voltageLabel.Size = new System.Drawing.Size(114, 13);
            this.voltageLabel.TabIndex = 28;
            this.voltageLabel.Text = "Signal Voltage (mV)";
            // 
            // voltageUpDown
            // 
            this.voltageUpDown.Location = new System.Drawing.Point(150, 50);
            this.voltageUpDown.Maximum = new decimal(new int[] {
            28000,
            0,
            0,
            0});
            this.voltageUpDown.Name = "voltageUpDown";
            this.voltageUpDown.Size = new System.Drawing.Size(70, 20);
            this.voltageUpDown.TabIndex = 29;
            // 
            // driveGroupBox
            // 
            this.driveGroupBox.Controls.Add(this.openDrainRadioButton);
            this.driveGroupBox.Controls.Add(this.pushPullRadioButton);
            this.driveGroupBox.Location = new System.Drawing.Point(284, 218);
            this.driveGroupBox.Name = "driveGroupBox";
            this.driveGroupBox.Size = new System.Drawing.Size(260, 80);
            this.driveGroupBox.TabIndex = 30;
            this.driveGroupBox.TabStop = false;
            this.driveGroupBox.Text = "Output Drive";
            // 
            // pushPullRadioButton
            // 
            this.pushPullRadioButton.AutoSize = true;
            this.pushPullRadioButton.Location = new System.Drawing.Point(15, 22);
            this.pushPullRadioButton.Name = "pushPullRadioButton";
            this.pushPullRadioButton.Size = new System.Drawing.Size(74, 17);
            this.pushPullRadioButton.TabIndex = 31;
            this.pushPullRadioButton.TabStop = true;
            this.pushPullRadioButton.Text = "Push-Pull";
            this.pushPullRadioButton.UseVisualStyleBackColor = true;
            // 
            // openDrainRadioButton
            // 
            this.openDrainRadioButton.AutoSize = true;
            this.openDrainRadioButton.Location = new System.Drawing.Point(15, 47);
            this.openDrainRadioButton.Name = "openDrainRadioButton";
            this.openDrainRadioButton.Size = new System.Drawing.Size(80, 17);
            this.openDrainRadioButton.TabIndex = 32;
            this.openDrainRadioButton.TabStop = true;
            this.openDrainRadioButton.Text = "Open-Drain";
            this.openDrainRadioButton.UseVisualStyleBackColor = true;
            // 
            // sigFaultGroupBox
            // 
            this.sigFaultGroupBox.Controls.Add(this.sigZFaultComboBox);
            this.sigFaultGroupBox.Controls.Add(this.sigZFaultLabel);
            this.sigFaultGroupBox.Controls.Add(this.sigBFaultComboBox);
            this.sigFaultGroupBox.Controls.Add(this.sigBFaultLabel);
            this.sigFaultGroupBox.Controls.Add(this.sigAFaultComboBox);
            this.sigFaultGroupBox.Controls.Add(this.sigAFaultLabel);
            this.sigFaultGroupBox.Controls.Add(this.sigFaultEnableCheckBox);
            this.sigFaultGroupBox.Location = new System.Drawing.Point(12, 304);
            this.sigFaultGroupBox.Name = "sigFaultGroupBox";
            this.sigFaultGroupBox.Size = new System.Drawing.Size(532, 55);
            this.sigFaultGroupBox.TabIndex = 33;
            this.sigFaultGroupBox.TabStop = false;
            this.sigFaultGroupBox.Text = "Signal Faults";
            // 
            // sigFaultEnableCheckBox
            // 
            this.sigFaultEnableCheckBox.AutoSize = true;
            this.sigFaultEnableCheckBox.Location = new System.Drawing.Point(15, 23);
            this.sigFaultEnableCheckBox.Name = "sigFaultEnableCheckBox";
            this.sigFaultEnableCheckBox.Size = new System.Drawing.Size(56, 17);
            this.sigFaultEnableCheckBox.TabIndex = 34;
            this.sigFaultEnableCheckBox.Text = "Enable";
            this.sigFaultEnableCheckBox.UseVisualStyleBackColor = true;
            // 
            // sigAFaultLabel
            // 
            this.sigAFaultLabel.AutoSize = true;
            this.sigAFaultLabel.Location = new System.Drawing.Point(120, 25);
            this.sigAFaultLabel.Name = "sigAFaultLabel";
            this.sigAFaultLabel.Size = new System.Drawing.Size(6, 13);
            this.sigAFaultLabel.TabIndex = 35;
            this.sigAFaultLabel.Text = "A";
            // 
            // sigAFaultComboBox
            // 
            this.sigAFaultComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sigAFaultComboBox.FormattingEnabled = true;
            this.sigAFaultComboBox.Items.AddRange(new object[] {
            "N",
            "0",
            "1",
            "B",
            "Z"});
            this.sigAFaultComboBox.Location = new System.Drawing.Point(140, 22);
            this.sigAFaultComboBox.Name = "sigAFaultComboBox";
            this.sigAFaultComboBox.Size = new System.Drawing.Size(60, 21);
            this.sigAFaultComboBox.TabIndex = 36;
            // 
            // sigBFaultLabel
            // 
            this.sigBFaultLabel.AutoSize = true;
            this.sigBFaultLabel.Location = new System.Drawing.Point(255, 25);
            this.sigBFaultLabel.Name = "sigBFaultLabel";
            this.sigBFaultLabel.Size = new System.Drawing.Size(6, 13);
            this.sigBFaultLabel.TabIndex = 37;
            this.sigBFaultLabel.Text = "B";
            // 
            // sigBFaultComboBox
            // 
            this.sigBFaultComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sigBFaultComboBox.FormattingEnabled = true;
            this.sigBFaultComboBox.Items.AddRange(new object[] {
            "N",
            "0",
            "1",
            "B",
            "Z"});
            this.sigBFaultComboBox.Location = new System.Drawing.Point(275, 22);
            this.sigBFaultComboBox.Name = "sigBFaultComboBox";
            this.sigBFaultComboBox.Size = new System.Drawing.Size(60, 21);
            this.sigBFaultComboBox.TabIndex = 38;
            // 
            // sigZFaultLabel
            // 
            this.sigZFaultLabel.AutoSize = true;
            this.sigZFaultLabel.Location = new System.Drawing.Point(390, 25);
            this.sigZFaultLabel.Name = "sigZFaultLabel";
            this.sigZFaultLabel.Size = new System.Drawing.Size(6, 13);
            this.sigZFaultLabel.TabIndex = 39;
            this.sigZFaultLabel.Text = "Z";
            // 
            // sigZFaultComboBox
            // 
            this.sigZFaultComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sigZFaultComboBox.FormattingEnabled = true;
            this.sigZFaultComboBox.Items.AddRange(new object[] {
            "N",
            "0",
            "1",
            "B",
            "Z"});
            this.sigZFaultComboBox.Location = new System.Drawing.Point(410, 22);
            this.sigZFaultComboBox.Name = "sigZFaultComboBox";
            this.sigZFaultComboBox.Size = new System.Drawing.Size(60, 21);
            this.sigZFaultComboBox.TabIndex = 40;
            // 
            // resetPositionCheckBox
            // 
            this.resetPositionCheckBox.AutoSize = true;
            this.resetPositionCheckBox.Location = new System.Drawing.Point(12, 370);
            this.resetPositionCheckBox.Name = "resetPositionCheckBox";
            this.resetPositionCheckBox.Size = new System.Drawing.Size(104, 17);
            this.resetPositionCheckBox.TabIndex = 41;
            this.resetPositionCheckBox.Text = "Reset Position";
            this.resetPositionCheckBox.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(388, 366);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 42;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(469, 366);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 43;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // SetupForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(556, 401);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.resetPositionCheckBox);
            this.Controls.Add(this.sigFaultGroupBox);
            this.Controls.Add(this.driveGroupBox);
            this.Controls.Add(this.voltageGroupBox);
            this.Controls.Add(this.zGroupBox);
            this.Controls.Add(this.signalGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setup";
            this.Load += new System.EventHandler(this.SetupForm_Load);
            this.signalGroupBox.ResumeLayout(false);
            this.signalGroupBox.PerformLayout();
            this.zGroupBox.ResumeLayout(false);
            this.zGroupBox.PerformLayout();
            this.voltageGroupBox.ResumeLayout(false);
            this.voltageGroupBox.PerformLayout();
            this.driveGroupBox.ResumeLayout(false);
            this.driveGroupBox.PerformLayout();
            this.sigFaultGroupBox.ResumeLayout(false);
            this.sigFaultGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cprUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phaseResUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phase1UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phase2UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phase3UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.phase4UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zRisingEdgeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zFallingEdgeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voltageUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox signalGroupBox;
        private System.Windows.Forms.Label cprLabel;
        private System.Windows.Forms.NumericUpDown cprUpDown;
        private System.Windows.Forms.Label phaseResLabel;
        private System.Windows.Forms.NumericUpDown phaseResUpDown;
        private System.Windows.Forms.Label phase1Label;
        private System.Windows.Forms.NumericUpDown phase1UpDown;
        private System.Windows.Forms.Label phase2Label;
        private System.Windows.Forms.NumericUpDown phase2UpDown;
        private System.Windows.Forms.Label phase3Label;
        private System.Windows.Forms.NumericUpDown phase3UpDown;
        private System.Windows.Forms.Label phase4Label;
        private System.Windows.Forms.NumericUpDown phase4UpDown;
        private System.Windows.Forms.RadioButton CWradioButton;
        private System.Windows.Forms.RadioButton CCWradioButton;
        private System.Windows.Forms.GroupBox zGroupBox;
        private System.Windows.Forms.CheckBox zEnableCheckBox;
        private System.Windows.Forms.Label zPolarityLabel;
        private System.Windows.Forms.ComboBox zPolarityComboBox;
        private System.Windows.Forms.Label zModeLabel;
        private System.Windows.Forms.ComboBox zModeComboBox;
        private System.Windows.Forms.Label zRisingEdgeLabel;
        private System.Windows.Forms.NumericUpDown zRisingEdgeUpDown;
        private System.Windows.Forms.Label zFallingEdgeLabel;
        private System.Windows.Forms.NumericUpDown zFallingEdgeUpDown;
        private System.Windows.Forms.GroupBox voltageGroupBox;
        private System.Windows.Forms.RadioButton internalRadioButton;
        private System.Windows.Forms.RadioButton externalRadioButton;
        private System.Windows.Forms.Label voltageLabel;
        private System.Windows.Forms.NumericUpDown voltageUpDown;
        private System.Windows.Forms.GroupBox driveGroupBox;
        private System.Windows.Forms.RadioButton pushPullRadioButton;
        private System.Windows.Forms.RadioButton openDrainRadioButton;
        private System.Windows.Forms.GroupBox sigFaultGroupBox;
        private System.Windows.Forms.CheckBox sigFaultEnableCheckBox;
        private System.Windows.Forms.Label sigAFaultLabel;
        private System.Windows.Forms.ComboBox sigAFaultComboBox;
        private System.Windows.Forms.Label sigBFaultLabel;
        private System.Windows.Forms.ComboBox sigBFaultComboBox;
        private System.Windows.Forms.Label sigZFaultLabel;
        private System.Windows.Forms.ComboBox sigZFaultComboBox;
        private System.Windows.Forms.CheckBox resetPositionCheckBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
