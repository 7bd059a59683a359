namespace JI_820_AppRelease1 
{
   partial class CMDListExForm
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
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
          this.singleStepButton = new System.Windows.Forms.Button();
          this.messageLoopCheckBox = new System.Windows.Forms.CheckBox();
          this.resetQueButton = new System.Windows.Forms.Button();
          this.stopButton = new System.Windows.Forms.Button();
          this.runButton = new System.Windows.Forms.Button();
          this.label1 = new System.Windows.Forms.Label();
          this.dataGridView1 = new System.Windows.Forms.DataGridView();
          this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.Command = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
          this.CMDListTimer = new System.Windows.Forms.Timer(this.components);
          this.signalStateGroupBox = new System.Windows.Forms.GroupBox();
          this.sigZTextBox = new System.Windows.Forms.TextBox();
          this.sigBTextBox = new System.Windows.Forms.TextBox();
          this.sigATextBox = new System.Windows.Forms.TextBox();
          this.label12 = new System.Windows.Forms.Label();
          this.label11 = new System.Windows.Forms.Label();
          this.label10 = new System.Windows.Forms.Label();
          this.encoderPositionGroupBox = new System.Windows.Forms.GroupBox();
          this.encoderRevTextBoxLabel = new System.Windows.Forms.Label();
          this.pulseCNTtextBoxLabel = new System.Windows.Forms.Label();
          this.label7 = new System.Windows.Forms.Label();
          this.pulseCNTtextBox = new System.Windows.Forms.TextBox();
          this.label6 = new System.Windows.Forms.Label();
          this.encoderRevTextBox = new System.Windows.Forms.TextBox();
          this.encoderPhaseTextBox = new System.Windows.Forms.TextBox();
          this.label5 = new System.Windows.Forms.Label();
          this.label8 = new System.Windows.Forms.Label();
          this.encoderCycleTextBox = new System.Windows.Forms.TextBox();
          this.encoderRateGroupBox = new System.Windows.Forms.GroupBox();
          this.label2 = new System.Windows.Forms.Label();
          this.RPMlabel = new System.Windows.Forms.Label();
          this.PerLabel = new System.Windows.Forms.Label();
          this.label18 = new System.Windows.Forms.Label();
          this.freqLabel = new System.Windows.Forms.Label();
          this.label19 = new System.Windows.Forms.Label();
          this.RPMtextBox = new System.Windows.Forms.TextBox();
          this.PeriodtextBox = new System.Windows.Forms.TextBox();
          this.freqTextBox = new System.Windows.Forms.TextBox();
          this.rotationDirectionGroupBox = new System.Windows.Forms.GroupBox();
          this.label15 = new System.Windows.Forms.Label();
          this.rotationDirTextBox = new System.Windows.Forms.TextBox();
          this.encoderStatusGroupBox = new System.Windows.Forms.GroupBox();
          this.label3 = new System.Windows.Forms.Label();
          this.encoderStatusTextBox = new System.Windows.Forms.TextBox();
          this.menuStrip1 = new System.Windows.Forms.MenuStrip();
          this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
          this.openFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
          this.saveAsFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
          this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
          this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
          this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
          this.testFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
          this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
          this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
          this.groupBox1 = new System.Windows.Forms.GroupBox();
          this.encoderMotionGroupBox = new System.Windows.Forms.GroupBox();
          this.encoderMotionStopButton = new System.Windows.Forms.Button();
          this.exitButton = new System.Windows.Forms.Button();
          this.encoderPositionReadTimer = new System.Windows.Forms.Timer(this.components);
          ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
          this.signalStateGroupBox.SuspendLayout();
          this.encoderPositionGroupBox.SuspendLayout();
          this.encoderRateGroupBox.SuspendLayout();
          this.rotationDirectionGroupBox.SuspendLayout();
          this.encoderStatusGroupBox.SuspendLayout();
          this.menuStrip1.SuspendLayout();
          this.groupBox1.SuspendLayout();
          this.encoderMotionGroupBox.SuspendLayout();
          this.SuspendLayout();
          // 
          // singleStepButton
          // 
          this.singleStepButton.Location = new System.Drawing.Point(13, 90);
          this.singleStepButton.Name = "singleStepButton";
          this.singleStepButton.Size = new System.Drawing.Size(75, 23);
          this.singleStepButton.TabIndex = 76;
          this.singleStepButton.Text = "Single-Step";
          this.singleStepButton.UseVisualStyleBackColor = true;
          this.singleStepButton.Click += new System.EventHandler(this.singleStepButton_Click_1);
          // 
          // messageLoopCheckBox
          // 
          this.messageLoopCheckBox.AutoSize = true;
          this.messageLoopCheckBox.Location = new System.Drawing.Point(13, 133);
          this.messageLoopCheckBox.Name = "messageLoopCheckBox";
          this.messageLoopCheckBox.Size = new System.Drawing.Size(110, 17);
          this.messageLoopCheckBox.TabIndex = 75;
          this.messageLoopCheckBox.Text = "CMD List Looping";
          this.messageLoopCheckBox.UseVisualStyleBackColor = true;
          // 
          // resetQueButton
          // 
          this.resetQueButton.Location = new System.Drawing.Point(98, 25);
          this.resetQueButton.Name = "resetQueButton";
          this.resetQueButton.Size = new System.Drawing.Size(75, 23);
          this.resetQueButton.TabIndex = 73;
          this.resetQueButton.Text = "Reset Que";
          this.resetQueButton.UseVisualStyleBackColor = true;
          this.resetQueButton.Click += new System.EventHandler(this.resetQueButton_Click_1);
          // 
          // stopButton
          // 
          this.stopButton.Location = new System.Drawing.Point(13, 54);
          this.stopButton.Name = "stopButton";
          this.stopButton.Size = new System.Drawing.Size(75, 23);
          this.stopButton.TabIndex = 68;
          this.stopButton.Text = "Stop";
          this.stopButton.UseVisualStyleBackColor = true;
          this.stopButton.Click += new System.EventHandler(this.stopButton_Click_1);
          // 
          // runButton
          // 
          this.runButton.Location = new System.Drawing.Point(13, 25);
          this.runButton.Name = "runButton";
          this.runButton.Size = new System.Drawing.Size(75, 23);
          this.runButton.TabIndex = 67;
          this.runButton.Text = "Execute";
          this.runButton.UseVisualStyleBackColor = true;
          this.runButton.Click += new System.EventHandler(this.runButton_Click_1);
          // 
          // label1
          // 
          this.label1.AutoSize = true;
          this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.label1.Location = new System.Drawing.Point(326, 34);
          this.label1.Name = "label1";
          this.label1.Size = new System.Drawing.Size(117, 18);
          this.label1.TabIndex = 66;
          this.label1.Text = "Command List";
          // 
          // dataGridView1
          // 
          this.dataGridView1.AllowUserToAddRows = false;
          this.dataGridView1.AllowUserToDeleteRows = false;
          this.dataGridView1.AllowUserToResizeColumns = false;
          this.dataGridView1.AllowUserToResizeRows = false;
          this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
          this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
          this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Command,
            this.Column2,
            this.Column6});
          this.dataGridView1.Location = new System.Drawing.Point(209, 66);
          this.dataGridView1.Name = "dataGridView1";
          this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
          this.dataGridView1.RowTemplate.Height = 18;
          this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
          this.dataGridView1.Size = new System.Drawing.Size(332, 611);
          this.dataGridView1.TabIndex = 64;
          this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
          this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
          // 
          // Column1
          // 
          this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
          dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
          dataGridViewCellStyle1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
          this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
          this.Column1.Frozen = true;
          this.Column1.HeaderText = "Cmd #";
          this.Column1.MaxInputLength = 200;
          this.Column1.Name = "Column1";
          this.Column1.ReadOnly = true;
          this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
          this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
          this.Column1.Width = 50;
          // 
          // Command
          // 
          dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
          dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
          dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
          this.Command.DefaultCellStyle = dataGridViewCellStyle2;
          this.Command.FillWeight = 125F;
          this.Command.Frozen = true;
          this.Command.HeaderText = "         Command Description";
          this.Command.Name = "Command";
          this.Command.ReadOnly = true;
          this.Command.Width = 275;
          // 
          // Column2
          // 
          this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
          dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
          dataGridViewCellStyle3.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Column2.DefaultCellStyle = dataGridViewCellStyle3;
          this.Column2.Frozen = true;
          this.Column2.HeaderText = "Status";
          this.Column2.MaxInputLength = 20;
          this.Column2.Name = "Column2";
          this.Column2.ReadOnly = true;
          this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
          this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
          // 
          // Column6
          // 
          dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
          dataGridViewCellStyle4.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.Column6.DefaultCellStyle = dataGridViewCellStyle4;
          this.Column6.Frozen = true;
          this.Column6.HeaderText = "Hidden CMD";
          this.Column6.MaxInputLength = 20;
          this.Column6.Name = "Column6";
          this.Column6.ReadOnly = true;
          this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
          this.Column6.Width = 125;
          // 
          // CMDListTimer
          // 
          this.CMDListTimer.Interval = 20;
          this.CMDListTimer.Tick += new System.EventHandler(this.CMDListTimer_Tick_1);
          // 
          // signalStateGroupBox
          // 
          this.signalStateGroupBox.Controls.Add(this.sigZTextBox);
          this.signalStateGroupBox.Controls.Add(this.sigBTextBox);
          this.signalStateGroupBox.Controls.Add(this.sigATextBox);
          this.signalStateGroupBox.Controls.Add(this.label12);
          this.signalStateGroupBox.Controls.Add(this.label11);
          this.signalStateGroupBox.Controls.Add(this.label10);
          this.signalStateGroupBox.Location = new System.Drawing.Point(766, 83);
          this.signalStateGroupBox.Name = "signalStateGroupBox";
          this.signalStateGroupBox.Size = new System.Drawing.Size(79, 106);
          this.signalStateGroupBox.TabIndex = 78;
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
          // encoderPositionGroupBox
          // 
          this.encoderPositionGroupBox.Controls.Add(this.encoderRevTextBoxLabel);
          this.encoderPositionGroupBox.Controls.Add(this.pulseCNTtextBoxLabel);
          this.encoderPositionGroupBox.Controls.Add(this.label7);
          this.encoderPositionGroupBox.Controls.Add(this.pulseCNTtextBox);
          this.encoderPositionGroupBox.Controls.Add(this.label6);
          this.encoderPositionGroupBox.Controls.Add(this.encoderRevTextBox);
          this.encoderPositionGroupBox.Controls.Add(this.encoderPhaseTextBox);
          this.encoderPositionGroupBox.Controls.Add(this.label5);
          this.encoderPositionGroupBox.Controls.Add(this.label8);
          this.encoderPositionGroupBox.Controls.Add(this.encoderCycleTextBox);
          this.encoderPositionGroupBox.Location = new System.Drawing.Point(555, 83);
          this.encoderPositionGroupBox.Name = "encoderPositionGroupBox";
          this.encoderPositionGroupBox.Size = new System.Drawing.Size(205, 153);
          this.encoderPositionGroupBox.TabIndex = 77;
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
          // label5
          // 
          this.label5.AutoSize = true;
          this.label5.Location = new System.Drawing.Point(29, 31);
          this.label5.Name = "label5";
          this.label5.Size = new System.Drawing.Size(32, 13);
          this.label5.TabIndex = 57;
          this.label5.Text = "Revs";
          // 
          // label8
          // 
          this.label8.AutoSize = true;
          this.label8.Location = new System.Drawing.Point(30, 57);
          this.label8.Name = "label8";
          this.label8.Size = new System.Drawing.Size(33, 13);
          this.label8.TabIndex = 59;
          this.label8.Text = "Cycle";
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
          // encoderRateGroupBox
          // 
          this.encoderRateGroupBox.Controls.Add(this.label2);
          this.encoderRateGroupBox.Controls.Add(this.RPMlabel);
          this.encoderRateGroupBox.Controls.Add(this.PerLabel);
          this.encoderRateGroupBox.Controls.Add(this.label18);
          this.encoderRateGroupBox.Controls.Add(this.freqLabel);
          this.encoderRateGroupBox.Controls.Add(this.label19);
          this.encoderRateGroupBox.Controls.Add(this.RPMtextBox);
          this.encoderRateGroupBox.Controls.Add(this.PeriodtextBox);
          this.encoderRateGroupBox.Controls.Add(this.freqTextBox);
          this.encoderRateGroupBox.Location = new System.Drawing.Point(555, 242);
          this.encoderRateGroupBox.Name = "encoderRateGroupBox";
          this.encoderRateGroupBox.Size = new System.Drawing.Size(281, 114);
          this.encoderRateGroupBox.TabIndex = 80;
          this.encoderRateGroupBox.TabStop = false;
          this.encoderRateGroupBox.Text = "Encoder Rate";
          // 
          // label2
          // 
          this.label2.AutoSize = true;
          this.label2.Location = new System.Drawing.Point(202, 79);
          this.label2.Name = "label2";
          this.label2.Size = new System.Drawing.Size(31, 13);
          this.label2.TabIndex = 86;
          this.label2.Text = "RPM";
          // 
          // RPMlabel
          // 
          this.RPMlabel.AutoSize = true;
          this.RPMlabel.Location = new System.Drawing.Point(65, 79);
          this.RPMlabel.Name = "RPMlabel";
          this.RPMlabel.Size = new System.Drawing.Size(31, 13);
          this.RPMlabel.TabIndex = 85;
          this.RPMlabel.Text = "RPM";
          // 
          // PerLabel
          // 
          this.PerLabel.AutoSize = true;
          this.PerLabel.Location = new System.Drawing.Point(65, 53);
          this.PerLabel.Name = "PerLabel";
          this.PerLabel.Size = new System.Drawing.Size(37, 13);
          this.PerLabel.TabIndex = 86;
          this.PerLabel.Text = "Period";
          // 
          // label18
          // 
          this.label18.AutoSize = true;
          this.label18.Location = new System.Drawing.Point(202, 53);
          this.label18.Name = "label18";
          this.label18.Size = new System.Drawing.Size(20, 13);
          this.label18.TabIndex = 85;
          this.label18.Text = "uS";
          // 
          // freqLabel
          // 
          this.freqLabel.AutoSize = true;
          this.freqLabel.Location = new System.Drawing.Point(65, 27);
          this.freqLabel.Name = "freqLabel";
          this.freqLabel.Size = new System.Drawing.Size(57, 13);
          this.freqLabel.TabIndex = 84;
          this.freqLabel.Text = "Frequency";
          // 
          // label19
          // 
          this.label19.AutoSize = true;
          this.label19.Location = new System.Drawing.Point(202, 27);
          this.label19.Name = "label19";
          this.label19.Size = new System.Drawing.Size(20, 13);
          this.label19.TabIndex = 83;
          this.label19.Text = "Hz";
          // 
          // RPMtextBox
          // 
          this.RPMtextBox.Location = new System.Drawing.Point(128, 76);
          this.RPMtextBox.Name = "RPMtextBox";
          this.RPMtextBox.Size = new System.Drawing.Size(68, 20);
          this.RPMtextBox.TabIndex = 89;
          this.RPMtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          // 
          // PeriodtextBox
          // 
          this.PeriodtextBox.Location = new System.Drawing.Point(128, 50);
          this.PeriodtextBox.Name = "PeriodtextBox";
          this.PeriodtextBox.Size = new System.Drawing.Size(68, 20);
          this.PeriodtextBox.TabIndex = 88;
          this.PeriodtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          // 
          // freqTextBox
          // 
          this.freqTextBox.Location = new System.Drawing.Point(128, 24);
          this.freqTextBox.Name = "freqTextBox";
          this.freqTextBox.Size = new System.Drawing.Size(68, 20);
          this.freqTextBox.TabIndex = 87;
          this.freqTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
          // 
          // rotationDirectionGroupBox
          // 
          this.rotationDirectionGroupBox.Controls.Add(this.label15);
          this.rotationDirectionGroupBox.Controls.Add(this.rotationDirTextBox);
          this.rotationDirectionGroupBox.Location = new System.Drawing.Point(555, 362);
          this.rotationDirectionGroupBox.Name = "rotationDirectionGroupBox";
          this.rotationDirectionGroupBox.Size = new System.Drawing.Size(281, 62);
          this.rotationDirectionGroupBox.TabIndex = 81;
          this.rotationDirectionGroupBox.TabStop = false;
          this.rotationDirectionGroupBox.Text = "Rotation Direction";
          // 
          // label15
          // 
          this.label15.AutoSize = true;
          this.label15.Location = new System.Drawing.Point(65, 27);
          this.label15.Name = "label15";
          this.label15.Size = new System.Drawing.Size(47, 13);
          this.label15.TabIndex = 84;
          this.label15.Text = "Rotation";
          // 
          // rotationDirTextBox
          // 
          this.rotationDirTextBox.Location = new System.Drawing.Point(128, 24);
          this.rotationDirTextBox.Name = "rotationDirTextBox";
          this.rotationDirTextBox.Size = new System.Drawing.Size(51, 20);
          this.rotationDirTextBox.TabIndex = 87;
          this.rotationDirTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          // 
          // encoderStatusGroupBox
          // 
          this.encoderStatusGroupBox.Controls.Add(this.label3);
          this.encoderStatusGroupBox.Controls.Add(this.encoderStatusTextBox);
          this.encoderStatusGroupBox.Location = new System.Drawing.Point(555, 430);
          this.encoderStatusGroupBox.Name = "encoderStatusGroupBox";
          this.encoderStatusGroupBox.Size = new System.Drawing.Size(281, 62);
          this.encoderStatusGroupBox.TabIndex = 82;
          this.encoderStatusGroupBox.TabStop = false;
          this.encoderStatusGroupBox.Text = "Encoder Status";
          // 
          // label3
          // 
          this.label3.AutoSize = true;
          this.label3.Location = new System.Drawing.Point(65, 23);
          this.label3.Name = "label3";
          this.label3.Size = new System.Drawing.Size(37, 13);
          this.label3.TabIndex = 84;
          this.label3.Text = "Status";
          // 
          // encoderStatusTextBox
          // 
          this.encoderStatusTextBox.Location = new System.Drawing.Point(128, 20);
          this.encoderStatusTextBox.Name = "encoderStatusTextBox";
          this.encoderStatusTextBox.Size = new System.Drawing.Size(105, 20);
          this.encoderStatusTextBox.TabIndex = 87;
          this.encoderStatusTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          // 
          // menuStrip1
          // 
          this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
          this.menuStrip1.Location = new System.Drawing.Point(0, 0);
          this.menuStrip1.Name = "menuStrip1";
          this.menuStrip1.Size = new System.Drawing.Size(859, 24);
          this.menuStrip1.TabIndex = 85;
          this.menuStrip1.Text = "menuStrip1";
          // 
          // fileToolStripMenuItem
          // 
          this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFileToolStripMenuItem,
            this.saveAsFileToolStripMenuItem,
            this.toolStripSeparator1});
          this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
          this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
          this.fileToolStripMenuItem.Text = "File";
          // 
          // openFileToolStripMenuItem
          // 
          this.openFileToolStripMenuItem.Name = "openFileToolStripMenuItem";
          this.openFileToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
          this.openFileToolStripMenuItem.Text = "Open...";
          this.openFileToolStripMenuItem.Click += new System.EventHandler(this.openFileToolStripMenuItem_Click);
          // 
          // saveAsFileToolStripMenuItem
          // 
          this.saveAsFileToolStripMenuItem.Name = "saveAsFileToolStripMenuItem";
          this.saveAsFileToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
          this.saveAsFileToolStripMenuItem.Text = "Save As...";
          this.saveAsFileToolStripMenuItem.Click += new System.EventHandler(this.saveAsFileToolStripMenuItem_Click);
          // 
          // toolStripSeparator1
          // 
          this.toolStripSeparator1.Name = "toolStripSeparator1";
          this.toolStripSeparator1.Size = new System.Drawing.Size(120, 6);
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
          // 
          // openFileDialog1
          // 
          this.openFileDialog1.FileName = "openFileDialog1";
          // 
          // groupBox1
          // 
          this.groupBox1.Controls.Add(this.runButton);
          this.groupBox1.Controls.Add(this.stopButton);
          this.groupBox1.Controls.Add(this.resetQueButton);
          this.groupBox1.Controls.Add(this.messageLoopCheckBox);
          this.groupBox1.Controls.Add(this.singleStepButton);
          this.groupBox1.Location = new System.Drawing.Point(11, 83);
          this.groupBox1.Name = "groupBox1";
          this.groupBox1.Size = new System.Drawing.Size(185, 168);
          this.groupBox1.TabIndex = 86;
          this.groupBox1.TabStop = false;
          this.groupBox1.Text = "Command List Operation";
          // 
          // encoderMotionGroupBox
          // 
          this.encoderMotionGroupBox.Controls.Add(this.encoderMotionStopButton);
          this.encoderMotionGroupBox.Location = new System.Drawing.Point(555, 498);
          this.encoderMotionGroupBox.Name = "encoderMotionGroupBox";
          this.encoderMotionGroupBox.Size = new System.Drawing.Size(281, 62);
          this.encoderMotionGroupBox.TabIndex = 87;
          this.encoderMotionGroupBox.TabStop = false;
          this.encoderMotionGroupBox.Text = "Encoder Motion";
          // 
          // encoderMotionStopButton
          // 
          this.encoderMotionStopButton.Enabled = false;
          this.encoderMotionStopButton.Location = new System.Drawing.Point(128, 19);
          this.encoderMotionStopButton.Name = "encoderMotionStopButton";
          this.encoderMotionStopButton.Size = new System.Drawing.Size(75, 23);
          this.encoderMotionStopButton.TabIndex = 88;
          this.encoderMotionStopButton.Text = "Stop";
          this.encoderMotionStopButton.UseVisualStyleBackColor = true;
          this.encoderMotionStopButton.Click += new System.EventHandler(this.encoderMotionStopButton_Click);
          // 
          // exitButton
          // 
          this.exitButton.Location = new System.Drawing.Point(772, 677);
          this.exitButton.Name = "exitButton";
          this.exitButton.Size = new System.Drawing.Size(75, 23);
          this.exitButton.TabIndex = 89;
          this.exitButton.Text = "Exit";
          this.exitButton.UseVisualStyleBackColor = true;
          this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
          // 
          // encoderPositionReadTimer
          // 
          this.encoderPositionReadTimer.Tick += new System.EventHandler(this.encoderPositionReadTimer_Tick);
          // 
          // CMDListExForm
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(859, 712);
          this.Controls.Add(this.dataGridView1);
          this.Controls.Add(this.exitButton);
          this.Controls.Add(this.encoderMotionGroupBox);
          this.Controls.Add(this.groupBox1);
          this.Controls.Add(this.menuStrip1);
          this.Controls.Add(this.encoderStatusGroupBox);
          this.Controls.Add(this.rotationDirectionGroupBox);
          this.Controls.Add(this.encoderRateGroupBox);
          this.Controls.Add(this.signalStateGroupBox);
          this.Controls.Add(this.encoderPositionGroupBox);
          this.Controls.Add(this.label1);
          this.MaximizeBox = false;
          this.MaximumSize = new System.Drawing.Size(875, 750);
          this.MinimizeBox = false;
          this.MinimumSize = new System.Drawing.Size(875, 750);
          this.Name = "CMDListExForm";
          this.ShowIcon = false;
          this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
          this.Text = "Command List";
          this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CMDListExForm_FormClosing);
          this.Load += new System.EventHandler(this.CMDListExForm_Load);
          ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
          this.signalStateGroupBox.ResumeLayout(false);
          this.signalStateGroupBox.PerformLayout();
          this.encoderPositionGroupBox.ResumeLayout(false);
          this.encoderPositionGroupBox.PerformLayout();
          this.encoderRateGroupBox.ResumeLayout(false);
          this.encoderRateGroupBox.PerformLayout();
          this.rotationDirectionGroupBox.ResumeLayout(false);
          this.rotationDirectionGroupBox.PerformLayout();
          this.encoderStatusGroupBox.ResumeLayout(false);
          this.encoderStatusGroupBox.PerformLayout();
          this.menuStrip1.ResumeLayout(false);
          this.menuStrip1.PerformLayout();
          this.groupBox1.ResumeLayout(false);
          this.groupBox1.PerformLayout();
          this.encoderMotionGroupBox.ResumeLayout(false);
          this.ResumeLayout(false);
          this.PerformLayout();

      }

      #endregion

      //
      // Global Variables      
      //
      

      private System.Windows.Forms.Button singleStepButton;
      private System.Windows.Forms.CheckBox messageLoopCheckBox;
      private System.Windows.Forms.Button resetQueButton;
      private System.Windows.Forms.Button stopButton;
      private System.Windows.Forms.Button runButton;
      private System.Windows.Forms.Label label1;
      public System.Windows.Forms.DataGridView dataGridView1;
      private System.Windows.Forms.Timer CMDListTimer;
      private System.Windows.Forms.GroupBox signalStateGroupBox;
      private System.Windows.Forms.TextBox sigZTextBox;
      private System.Windows.Forms.TextBox sigBTextBox;
      private System.Windows.Forms.TextBox sigATextBox;
      private System.Windows.Forms.Label label12;
      private System.Windows.Forms.Label label11;
      private System.Windows.Forms.Label label10;
      private System.Windows.Forms.GroupBox encoderPositionGroupBox;
      private System.Windows.Forms.Label encoderRevTextBoxLabel;
      private System.Windows.Forms.Label pulseCNTtextBoxLabel;
      private System.Windows.Forms.Label label7;
      private System.Windows.Forms.TextBox pulseCNTtextBox;
      private System.Windows.Forms.Label label6;
      private System.Windows.Forms.TextBox encoderRevTextBox;
      private System.Windows.Forms.TextBox encoderPhaseTextBox;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.Label label8;
      private System.Windows.Forms.TextBox encoderCycleTextBox;
      private System.Windows.Forms.GroupBox encoderRateGroupBox;
      private System.Windows.Forms.Label RPMlabel;
      private System.Windows.Forms.Label PerLabel;
      private System.Windows.Forms.Label label18;
      private System.Windows.Forms.Label freqLabel;
      private System.Windows.Forms.Label label19;
      private System.Windows.Forms.TextBox RPMtextBox;
      private System.Windows.Forms.TextBox PeriodtextBox;
      private System.Windows.Forms.TextBox freqTextBox;
      private System.Windows.Forms.GroupBox rotationDirectionGroupBox;
      private System.Windows.Forms.Label label15;
      private System.Windows.Forms.TextBox rotationDirTextBox;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.GroupBox encoderStatusGroupBox;
      private System.Windows.Forms.Label label3;
      public System.Windows.Forms.TextBox encoderStatusTextBox;
      private System.Windows.Forms.MenuStrip menuStrip1;
      private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem openFileToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem saveAsFileToolStripMenuItem;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
      private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
      private System.Windows.Forms.ToolStripMenuItem testFormToolStripMenuItem;
      private System.Windows.Forms.SaveFileDialog saveFileDialog1;
      private System.Windows.Forms.OpenFileDialog openFileDialog1;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.GroupBox encoderMotionGroupBox;
      private System.Windows.Forms.Button encoderMotionStopButton;
      private System.Windows.Forms.Button exitButton;
      private System.Windows.Forms.Timer encoderPositionReadTimer;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
      private System.Windows.Forms.DataGridViewTextBoxColumn Command;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column6;




   }
}
