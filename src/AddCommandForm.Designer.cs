namespace JI_820_AppRelease1
{
    partial class AddCommandForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.waitTimeUpDown = new System.Windows.Forms.NumericUpDown();
            this.waitPanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.directionPanel = new System.Windows.Forms.Panel();
            this.CCWButton = new System.Windows.Forms.RadioButton();
            this.CWButton = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.addCMDbutton = new System.Windows.Forms.Button();
            this.CMDselectComboBox = new System.Windows.Forms.ComboBox();
            this.runPanel = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.stopPanel = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.exitButton = new System.Windows.Forms.Button();
            this.modeLabel = new System.Windows.Forms.Label();
            this.movePanel = new System.Windows.Forms.Panel();
            this.pulseMoveCntUpDown = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.resetPanel = new System.Windows.Forms.Panel();
            this.resetLabel = new System.Windows.Forms.Label();
            this.setFrequencyPanel = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.RPMtextBox = new System.Windows.Forms.TextBox();
            this.periodTextBox = new System.Windows.Forms.TextBox();
            this.freqTextBox = new System.Windows.Forms.TextBox();
            this.RPMradioButton = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.periodButton = new System.Windows.Forms.RadioButton();
            this.RPMupDown1 = new System.Windows.Forms.NumericUpDown();
            this.freqRadioButton = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.periodUpDown = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.freqUpDown = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.waitTimeUpDown)).BeginInit();
            this.waitPanel.SuspendLayout();
            this.directionPanel.SuspendLayout();
            this.runPanel.SuspendLayout();
            this.stopPanel.SuspendLayout();
            this.movePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pulseMoveCntUpDown)).BeginInit();
            this.resetPanel.SuspendLayout();
            this.setFrequencyPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RPMupDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.freqUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // waitTimeUpDown
            // 
            this.waitTimeUpDown.DecimalPlaces = 1;
            this.waitTimeUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.waitTimeUpDown.Location = new System.Drawing.Point(64, 18);
            this.waitTimeUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.waitTimeUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.waitTimeUpDown.Name = "waitTimeUpDown";
            this.waitTimeUpDown.Size = new System.Drawing.Size(41, 20);
            this.waitTimeUpDown.TabIndex = 49;
            this.waitTimeUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // waitPanel
            // 
            this.waitPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.waitPanel.Controls.Add(this.label2);
            this.waitPanel.Controls.Add(this.label1);
            this.waitPanel.Controls.Add(this.waitTimeUpDown);
            this.waitPanel.Location = new System.Drawing.Point(141, 283);
            this.waitPanel.Name = "waitPanel";
            this.waitPanel.Size = new System.Drawing.Size(168, 60);
            this.waitPanel.TabIndex = 50;
            this.waitPanel.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(111, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 53;
            this.label2.Text = "Seconds";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 52;
            this.label1.Text = "Wait for ";
            // 
            // directionPanel
            // 
            this.directionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.directionPanel.Controls.Add(this.CCWButton);
            this.directionPanel.Controls.Add(this.CWButton);
            this.directionPanel.Controls.Add(this.label4);
            this.directionPanel.Location = new System.Drawing.Point(7, 102);
            this.directionPanel.Name = "directionPanel";
            this.directionPanel.Size = new System.Drawing.Size(240, 60);
            this.directionPanel.TabIndex = 51;
            this.directionPanel.Visible = false;
            // 
            // CCWButton
            // 
            this.CCWButton.AutoSize = true;
            this.CCWButton.Location = new System.Drawing.Point(173, 31);
            this.CCWButton.Name = "CCWButton";
            this.CCWButton.Size = new System.Drawing.Size(50, 17);
            this.CCWButton.TabIndex = 56;
            this.CCWButton.Text = "CCW";
            this.CCWButton.UseVisualStyleBackColor = true;
            // 
            // CWButton
            // 
            this.CWButton.AutoSize = true;
            this.CWButton.Checked = true;
            this.CWButton.Location = new System.Drawing.Point(173, 8);
            this.CWButton.Name = "CWButton";
            this.CWButton.Size = new System.Drawing.Size(43, 17);
            this.CWButton.TabIndex = 55;
            this.CWButton.TabStop = true;
            this.CWButton.Text = "CW";
            this.CWButton.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(156, 13);
            this.label4.TabIndex = 52;
            this.label4.Text = "Set Encoder rotatation direction";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(36, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 13);
            this.label6.TabIndex = 53;
            this.label6.Text = "Select Command";
            // 
            // addCMDbutton
            // 
            this.addCMDbutton.Location = new System.Drawing.Point(22, 193);
            this.addCMDbutton.Name = "addCMDbutton";
            this.addCMDbutton.Size = new System.Drawing.Size(85, 23);
            this.addCMDbutton.TabIndex = 54;
            this.addCMDbutton.Text = "Add Command";
            this.addCMDbutton.UseVisualStyleBackColor = true;
            this.addCMDbutton.Click += new System.EventHandler(this.addCMDbutton_Click);
            // 
            // CMDselectComboBox
            // 
            this.CMDselectComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMDselectComboBox.DropDownWidth = 2;
            this.CMDselectComboBox.Items.AddRange(new object[] {
            "Stop",
            "Run",
            "Wait",
            "Reset Position",
            "Set Direction",
            "Set Freq,Per,RPM",
            "Move Pulses"});
            this.CMDselectComboBox.Location = new System.Drawing.Point(22, 64);
            this.CMDselectComboBox.Name = "CMDselectComboBox";
            this.CMDselectComboBox.Size = new System.Drawing.Size(111, 21);
            this.CMDselectComboBox.TabIndex = 55;
            this.CMDselectComboBox.SelectedIndexChanged += new System.EventHandler(this.CMDselectComboBox_SelectedIndexChanged);
            // 
            // runPanel
            // 
            this.runPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.runPanel.Controls.Add(this.label5);
            this.runPanel.Location = new System.Drawing.Point(161, 214);
            this.runPanel.Name = "runPanel";
            this.runPanel.Size = new System.Drawing.Size(120, 35);
            this.runPanel.TabIndex = 56;
            this.runPanel.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(46, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 13);
            this.label5.TabIndex = 52;
            this.label5.Text = "Run";
            // 
            // stopPanel
            // 
            this.stopPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.stopPanel.Controls.Add(this.label3);
            this.stopPanel.Location = new System.Drawing.Point(12, 271);
            this.stopPanel.Name = "stopPanel";
            this.stopPanel.Size = new System.Drawing.Size(120, 35);
            this.stopPanel.TabIndex = 57;
            this.stopPanel.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(44, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 52;
            this.label3.Text = "Stop";
            // 
            // exitButton
            // 
            this.exitButton.Location = new System.Drawing.Point(308, 214);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(85, 23);
            this.exitButton.TabIndex = 58;
            this.exitButton.Text = "Exit";
            this.exitButton.UseVisualStyleBackColor = true;
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // modeLabel
            // 
            this.modeLabel.AutoSize = true;
            this.modeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modeLabel.Location = new System.Drawing.Point(149, 9);
            this.modeLabel.Name = "modeLabel";
            this.modeLabel.Size = new System.Drawing.Size(86, 16);
            this.modeLabel.TabIndex = 59;
            this.modeLabel.Text = "modeLabel";
            // 
            // movePanel
            // 
            this.movePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.movePanel.Controls.Add(this.pulseMoveCntUpDown);
            this.movePanel.Controls.Add(this.label8);
            this.movePanel.Location = new System.Drawing.Point(141, 141);
            this.movePanel.Name = "movePanel";
            this.movePanel.Size = new System.Drawing.Size(240, 60);
            this.movePanel.TabIndex = 60;
            this.movePanel.Visible = false;
            // 
            // pulseMoveCntUpDown
            // 
            this.pulseMoveCntUpDown.Location = new System.Drawing.Point(116, 20);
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
            this.pulseMoveCntUpDown.TabIndex = 61;
            this.pulseMoveCntUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.pulseMoveCntUpDown.ThousandsSeparator = true;
            this.pulseMoveCntUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(94, 13);
            this.label8.TabIndex = 52;
            this.label8.Text = "Pulse Move Count";
            // 
            // resetPanel
            // 
            this.resetPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.resetPanel.Controls.Add(this.resetLabel);
            this.resetPanel.Location = new System.Drawing.Point(12, 318);
            this.resetPanel.Name = "resetPanel";
            this.resetPanel.Size = new System.Drawing.Size(120, 35);
            this.resetPanel.TabIndex = 61;
            this.resetPanel.Visible = false;
            // 
            // resetLabel
            // 
            this.resetLabel.AutoSize = true;
            this.resetLabel.Location = new System.Drawing.Point(0, 10);
            this.resetLabel.Name = "resetLabel";
            this.resetLabel.Size = new System.Drawing.Size(118, 13);
            this.resetLabel.TabIndex = 52;
            this.resetLabel.Text = "Reset Encoder Position";
            // 
            // setFrequencyPanel
            // 
            this.setFrequencyPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.setFrequencyPanel.Controls.Add(this.label13);
            this.setFrequencyPanel.Controls.Add(this.label12);
            this.setFrequencyPanel.Controls.Add(this.RPMtextBox);
            this.setFrequencyPanel.Controls.Add(this.periodTextBox);
            this.setFrequencyPanel.Controls.Add(this.freqTextBox);
            this.setFrequencyPanel.Controls.Add(this.RPMradioButton);
            this.setFrequencyPanel.Controls.Add(this.label11);
            this.setFrequencyPanel.Controls.Add(this.periodButton);
            this.setFrequencyPanel.Controls.Add(this.RPMupDown1);
            this.setFrequencyPanel.Controls.Add(this.freqRadioButton);
            this.setFrequencyPanel.Controls.Add(this.label10);
            this.setFrequencyPanel.Controls.Add(this.periodUpDown);
            this.setFrequencyPanel.Controls.Add(this.label9);
            this.setFrequencyPanel.Controls.Add(this.freqUpDown);
            this.setFrequencyPanel.Controls.Add(this.label7);
            this.setFrequencyPanel.Location = new System.Drawing.Point(141, 9);
            this.setFrequencyPanel.Name = "setFrequencyPanel";
            this.setFrequencyPanel.Size = new System.Drawing.Size(240, 114);
            this.setFrequencyPanel.TabIndex = 62;
            this.setFrequencyPanel.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(195, 62);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(20, 13);
            this.label13.TabIndex = 65;
            this.label13.Text = "uS";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(195, 36);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(20, 13);
            this.label12.TabIndex = 64;
            this.label12.Text = "Hz";
            // 
            // RPMtextBox
            // 
            this.RPMtextBox.Location = new System.Drawing.Point(105, 84);
            this.RPMtextBox.Name = "RPMtextBox";
            this.RPMtextBox.Size = new System.Drawing.Size(68, 20);
            this.RPMtextBox.TabIndex = 68;
            this.RPMtextBox.Enter += new System.EventHandler(this.RPMtextBox_Enter);
            this.RPMtextBox.Leave += new System.EventHandler(this.RPMtextBox_Leave);
            // 
            // periodTextBox
            // 
            this.periodTextBox.Location = new System.Drawing.Point(105, 58);
            this.periodTextBox.Name = "periodTextBox";
            this.periodTextBox.Size = new System.Drawing.Size(68, 20);
            this.periodTextBox.TabIndex = 67;
            this.periodTextBox.Enter += new System.EventHandler(this.periodTextBox_Enter);
            this.periodTextBox.Leave += new System.EventHandler(this.periodTextBox_Leave);
            // 
            // freqTextBox
            // 
            this.freqTextBox.Location = new System.Drawing.Point(105, 32);
            this.freqTextBox.Name = "freqTextBox";
            this.freqTextBox.Size = new System.Drawing.Size(68, 20);
            this.freqTextBox.TabIndex = 66;
            this.freqTextBox.TextChanged += new System.EventHandler(this.freqTextBox_TextChanged);
            this.freqTextBox.Enter += new System.EventHandler(this.freqTextBox_Enter);
            this.freqTextBox.Leave += new System.EventHandler(this.freqTextBox_Leave);
            // 
            // RPMradioButton
            // 
            this.RPMradioButton.AutoSize = true;
            this.RPMradioButton.Checked = true;
            this.RPMradioButton.Location = new System.Drawing.Point(30, 84);
            this.RPMradioButton.Name = "RPMradioButton";
            this.RPMradioButton.Size = new System.Drawing.Size(49, 17);
            this.RPMradioButton.TabIndex = 65;
            this.RPMradioButton.TabStop = true;
            this.RPMradioButton.Text = "RPM";
            this.RPMradioButton.UseVisualStyleBackColor = true;
            this.RPMradioButton.CheckedChanged += new System.EventHandler(this.RPMradioButton_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(92, 13);
            this.label11.TabIndex = 63;
            this.label11.Text = "Set Encoder Rate";
            // 
            // periodButton
            // 
            this.periodButton.AutoSize = true;
            this.periodButton.Checked = true;
            this.periodButton.Location = new System.Drawing.Point(30, 58);
            this.periodButton.Name = "periodButton";
            this.periodButton.Size = new System.Drawing.Size(55, 17);
            this.periodButton.TabIndex = 64;
            this.periodButton.TabStop = true;
            this.periodButton.Text = "Period";
            this.periodButton.UseVisualStyleBackColor = true;
            this.periodButton.CheckedChanged += new System.EventHandler(this.periodButton_CheckedChanged);
            // 
            // RPMupDown1
            // 
            this.RPMupDown1.Location = new System.Drawing.Point(173, 84);
            this.RPMupDown1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.RPMupDown1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.RPMupDown1.Name = "RPMupDown1";
            this.RPMupDown1.Size = new System.Drawing.Size(16, 20);
            this.RPMupDown1.TabIndex = 64;
            this.RPMupDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.RPMupDown1.ThousandsSeparator = true;
            this.RPMupDown1.ValueChanged += new System.EventHandler(this.RPMupDown1_ValueChanged);
            // 
            // freqRadioButton
            // 
            this.freqRadioButton.AutoSize = true;
            this.freqRadioButton.Checked = true;
            this.freqRadioButton.Location = new System.Drawing.Point(30, 32);
            this.freqRadioButton.Name = "freqRadioButton";
            this.freqRadioButton.Size = new System.Drawing.Size(75, 17);
            this.freqRadioButton.TabIndex = 63;
            this.freqRadioButton.TabStop = true;
            this.freqRadioButton.Text = "Frequency";
            this.freqRadioButton.UseVisualStyleBackColor = true;
            this.freqRadioButton.CheckedChanged += new System.EventHandler(this.freqRadioButton_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(42, 86);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 65;
            this.label10.Text = "RPM";
            // 
            // periodUpDown
            // 
            this.periodUpDown.Location = new System.Drawing.Point(173, 58);
            this.periodUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.periodUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.periodUpDown.Name = "periodUpDown";
            this.periodUpDown.Size = new System.Drawing.Size(16, 20);
            this.periodUpDown.TabIndex = 63;
            this.periodUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.periodUpDown.ThousandsSeparator = true;
            this.periodUpDown.ValueChanged += new System.EventHandler(this.periodUpDown_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(42, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 63;
            this.label9.Text = "Period";
            // 
            // freqUpDown
            // 
            this.freqUpDown.Location = new System.Drawing.Point(173, 32);
            this.freqUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.freqUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.freqUpDown.Name = "freqUpDown";
            this.freqUpDown.Size = new System.Drawing.Size(16, 20);
            this.freqUpDown.TabIndex = 61;
            this.freqUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.freqUpDown.ThousandsSeparator = true;
            this.freqUpDown.ValueChanged += new System.EventHandler(this.freqUpDown_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(42, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 52;
            this.label7.Text = "Frequency";
            // 
            // AddCommandForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(405, 249);
            this.Controls.Add(this.setFrequencyPanel);
            this.Controls.Add(this.waitPanel);
            this.Controls.Add(this.resetPanel);
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.movePanel);
            this.Controls.Add(this.modeLabel);
            this.Controls.Add(this.runPanel);
            this.Controls.Add(this.stopPanel);
            this.Controls.Add(this.CMDselectComboBox);
            this.Controls.Add(this.addCMDbutton);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.directionPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddCommandForm";
            this.ShowIcon = false;
            this.Text = "Add/Edit Command";
            this.Load += new System.EventHandler(this.AddCommandForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.waitTimeUpDown)).EndInit();
            this.waitPanel.ResumeLayout(false);
            this.waitPanel.PerformLayout();
            this.directionPanel.ResumeLayout(false);
            this.directionPanel.PerformLayout();
            this.runPanel.ResumeLayout(false);
            this.runPanel.PerformLayout();
            this.stopPanel.ResumeLayout(false);
            this.stopPanel.PerformLayout();
            this.movePanel.ResumeLayout(false);
            this.movePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pulseMoveCntUpDown)).EndInit();
            this.resetPanel.ResumeLayout(false);
            this.resetPanel.PerformLayout();
            this.setFrequencyPanel.ResumeLayout(false);
            this.setFrequencyPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RPMupDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.freqUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.NumericUpDown waitTimeUpDown;
        private System.Windows.Forms.Panel waitPanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel directionPanel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button addCMDbutton;
        private System.Windows.Forms.RadioButton CCWButton;
        private System.Windows.Forms.RadioButton CWButton;
        private System.Windows.Forms.ComboBox CMDselectComboBox;
        private System.Windows.Forms.Panel runPanel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel stopPanel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button exitButton;
        private System.Windows.Forms.Label modeLabel;
        private System.Windows.Forms.Panel movePanel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown pulseMoveCntUpDown;
        private System.Windows.Forms.Panel resetPanel;
        private System.Windows.Forms.Label resetLabel;
        private System.Windows.Forms.Panel setFrequencyPanel;
        private System.Windows.Forms.NumericUpDown freqUpDown;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown periodUpDown;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown RPMupDown1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton RPMradioButton;
        private System.Windows.Forms.RadioButton periodButton;
        private System.Windows.Forms.RadioButton freqRadioButton;
        private System.Windows.Forms.TextBox freqTextBox;
        private System.Windows.Forms.TextBox periodTextBox;
        private System.Windows.Forms.TextBox RPMtextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
    }
}
