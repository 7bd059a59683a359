using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using FTD2XX_NET;
using JI_820_AppRelease1;
using Xunit;

public class MainWindowTests : UiTest
{
    readonly Form1 form;

    public MainWindowTests()
    {
        form = Ui.Show(new Form1());
    }

    string Text(string name)
    {
        return Ui.Find<Control>(form, name).Text;
    }

    string Position()
    {
        return Text("encoderRevTextBox") + " " + Text("encoderCycleTextBox") + " " + Text("encoderPhaseTextBox") + " " + Text("pulseCNTtextBox");
    }

    void Enter(string box, string text)
    {
        TextBox textBox = Ui.Find<TextBox>(form, box);
        textBox.Text = text;
        Ui.Raise(textBox, "OnValidating", new CancelEventArgs());
    }

    [Fact]
    public void StartShowsDefaultRate()
    {
        Assert.Equal("200.00000", Text("cycleFreqTextBox"));
        Assert.Equal("5,000.00", Text("cyclePeriodTextBox"));
        Assert.Equal("60.000000", Text("RPMtextBox"));
        Assert.Equal("Max: 5,000,000.00 Hz", Text("cycleFreqMaxLabel"));
        Assert.Equal("Min: 0.20 uS", Text("cyclePeriodMinLabel"));
        Assert.Equal("Min: 3.0000 RPM", Text("cycleRPMMinLabel"));
    }

    [Fact]
    public void ConnectReadsTheUnitAndDisconnectReleasesIt()
    {
        Assert.True(Ui.WaitFor(() => Text("devicesAvaibleLable") == "Devices Available: 1"));
        Connect(form);
        Assert.Equal("6", Form1.JI820_SW_Version);
        Assert.True(Ui.WaitFor(() => Position() == "+0 1 1 0"));
        Assert.True(Ui.WaitFor(() => Text("devicesAvaibleLable") == "Devices Available: 0"));

        Ui.Click(form, "uSBdisconnectButton");
        Assert.False(Form1.uSBConnectFlag);
        Assert.Equal("X X X X", Position());
        Assert.True(Ui.WaitFor(() => Text("devicesAvaibleLable") == "Devices Available: 1"));
    }

    [Fact]
    public void ConnectWithNoUnitAttachedDoesNothing()
    {
        FTDI.DeviceCount = 0;
        Ui.Click(form, "uSBConnectButton");
        Assert.False(Form1.uSBConnectFlag);
        Assert.False(Ui.Find<Button>(form, "runButton").Enabled);
    }

    [Fact]
    public void PositionFollowsSingleStepsAndStatus()
    {
        Connect(form);
        Ui.Click(form, "SS_CCW_Bbutton");
        Assert.True(Ui.WaitFor(() => Position() == "-0 200 4 -1"));
        Assert.Equal("0 1 0", Text("sigATextBox") + " " + Text("sigBTextBox") + " " + Text("sigZTextBox"));

        Ui.Click(form, "SS_CW_Bbutton");
        Ui.Click(form, "SS_CW_Bbutton");
        Assert.True(Ui.WaitFor(() => Position() == "+0 1 2 1"));
        Assert.Equal("1 0 1", Text("sigATextBox") + " " + Text("sigBTextBox") + " " + Text("sigZTextBox"));

        FTDI.OverCurrent = true;
        Assert.True(Ui.WaitFor(() => Ui.Item(form, "toolStripStatus_OVRCurrent").Text == "OVR-Current"));
    }

    [Fact]
    public void WholeNegativeRevolutionIsCountedDownOneRev()
    {
        Form1.cyclesPerRev_Global = 1;
        Connect(form);
        for (int n = 0; n < 5; n++) Ui.Click(form, "SS_CCW_Bbutton");
        Assert.True(Ui.WaitFor(() => Position() == "-1 1 4 -5"));
        Ui.Click(form, "SS_CW_Bbutton");
        Assert.True(Ui.WaitFor(() => Position() == "-1 1 1 -4"));
    }

    [Fact]
    public void UnpluggedUnitStopsPollingWithAnError()
    {
        Connect(form);
        FTDI.DeviceCount = 0;
        var messages = Ui.Modal(() => Ui.Pump(500));
        Assert.Contains("Error: Encoder Position - Sample Quadrature Position", messages);
        Assert.False(form.encoderPosTimer.Enabled);
    }

    [Fact]
    public void TypedFrequencySetsAllBoxesAndTheUnitRate()
    {
        Connect(form);
        Enter("cycleFreqTextBox", "1000");
        Assert.Equal("1,000.00", Text("cyclePeriodTextBox"));
        Assert.Equal("300.00000", Text("RPMtextBox"));
        Assert.Equal(9999, Form1.cycleTimeMultiplier_Global);

        Ui.Click(form, "runButton");
        Ui.Pump(400);
        Ui.Click(form, "stopButton");
        Assert.True(Ui.WaitFor(() => long.Parse(Text("pulseCNTtextBox")) > 250));
    }

    [Fact]
    public void RateEntryErrorsWarnAndClamp()
    {
        var messages = Ui.Modal(() => Enter("cycleFreqTextBox", "abc"));
        Assert.Equal(new[] { "Warning: Invalid Entry!" }, messages);
        Assert.Equal("200.00000", Text("cycleFreqTextBox"));

        messages = Ui.Modal(() => Enter("cyclePeriodTextBox", "0.05"));
        Assert.Equal(new[] { "Warning: Minimim Period is 0.20 uS" }, messages);
        Assert.Equal("0.20", Text("cyclePeriodTextBox"));
        Assert.Equal(1, Form1.cycleTimeMultiplier_Global);

        messages = Ui.Modal(() => Enter("RPMtextBox", "2000000"));
        Assert.Equal(new[] { "Warning: Max RPM is: 1,500,000.00 RPM" }, messages);
        Assert.Equal("5,000,000.0", Text("cycleFreqTextBox"));
    }

    [Fact]
    public void UpDownControlsStepTheMultiplier()
    {
        Ui.Find<NumericUpDown>(form, "CycleFreqUpDown").Value = 101;
        Assert.Equal(49998, Form1.cycleTimeMultiplier_Global);
        Ui.Find<NumericUpDown>(form, "cyclePeriodUpDown").Value = 101;
        Ui.Find<NumericUpDown>(form, "cyclePeriodUpDown").Value = 101;
        Assert.Equal(50000, Form1.cycleTimeMultiplier_Global);
        Ui.Find<NumericUpDown>(form, "RPMUpDown").Value = 99;
        Assert.Equal(50001, Form1.cycleTimeMultiplier_Global);
        Assert.Equal("5,000.20", Text("cyclePeriodTextBox"));

        Form1.cycleTimeMultiplier_Global = 1;
        Ui.Find<NumericUpDown>(form, "CycleFreqUpDown").Value = 101;
        Assert.Equal(1, Form1.cycleTimeMultiplier_Global);
    }

    [Fact]
    public void RunStopPulseMoveDirectionAndReset()
    {
        Connect(form);
        Ui.Click(form, "runButton");
        Assert.True(Ui.WaitFor(() => Text("pulseCNTtextBox") != "0"));
        Assert.Equal("01", UnitStatus());
        Ui.Click(form, "stopButton");
        Assert.Equal("00", UnitStatus());

        // Free run: the window stops when the unit reports that it has stopped.
        Ui.Click(form, "runButton");
        Form1.JI820_IO.Run(0);
        Assert.True(Ui.WaitFor(() => Ui.Find<Button>(form, "runButton").Enabled));

        Ui.Click(form, "resetPositionButton");
        Assert.True(Ui.WaitFor(() => Text("pulseCNTtextBox") == "0"));

        Ui.Find<RadioButton>(form, "CCWradioButton").Checked = true;
        Ui.Find<RadioButton>(form, "movePulsesButton").Checked = true;
        Ui.Find<NumericUpDown>(form, "pulseMoveCntUpDown").Value = 5;
        Ui.Click(form, "runButton");
        Assert.True(Ui.WaitFor(() => Text("pulseCNTtextBox") == "-5"));
        Assert.Equal("00", UnitStatus());
        Ui.Click(form, "stopButton");

        Ui.Find<CheckBox>(form, "stepOnZCheckBox").Checked = true;
        Assert.True(Form1.enableZSS_Global);
        Assert.Empty(Ui.Modal(() => Ui.Find<RadioButton>(form, "SigEnableRadioButton").Checked = true));
    }

    [Fact]
    public void SaveAsThenOpenRestoresSettingsAndRefusesOtherFiles()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sec");
        Form1.cyclesPerRev_Global = 321;
        CMDListExForm.encoderCommandExecList_Fsave.Add("Run");
        Ui.Modal(() => Ui.Item(form, "saveAsToolStripMenuItem").PerformClick(), d => Ui.FileDialog(d, path));
        Assert.True(File.Exists(path));

        Form1.cyclesPerRev_Global = 200;
        CMDListExForm.encoderCommandExecList_Fsave.Clear();
        Assert.Empty(Ui.Modal(() => Ui.Item(form, "openToolStripMenuItem").PerformClick(), d => Ui.FileDialog(d, path)));
        Assert.Equal(321, Form1.cyclesPerRev_Global);
        Assert.Equal("CPR = 321", Ui.Item(form, "toolStripStatus_CPR").Text);
        Assert.Equal(new object[] { "Run" }, CMDListExForm.encoderCommandExecList_Fsave.ToArray());

        File.WriteAllText(path, "not a settings file");
        var messages = Ui.Modal(() => Ui.Item(form, "openToolStripMenuItem").PerformClick(), d => Ui.FileDialog(d, path));
        Assert.Equal(new[] { "Error: Incompatable File Format! No paratemers have been loaded!" }, messages);

        Type saveClass = typeof(Form1).Assembly.GetType("JI_820_AppRelease1.FileSaveClass1");
        object older = Activator.CreateInstance(saveClass, true);
        saveClass.GetField("fileSaveVersion").SetValue(older, "JI820V1.0");
        using (Stream stream = File.Create(path)) new BinaryFormatter().Serialize(stream, older);
        messages = Ui.Modal(() => Ui.Item(form, "openToolStripMenuItem").PerformClick(), d => Ui.FileDialog(d, path));
        Assert.Equal(new[] { "Warning: Older File Version! Some parameters may not be set!" }, messages);
        File.Delete(path);
    }

    [Fact]
    public void SetupDialogSendsNewCprAndCancelKeepsSettings()
    {
        Connect(form);
        Ui.Modal(() => Ui.Item(form, "setupMenuToolStripMenuItem").PerformClick(), d =>
        {
            Ui.Find<NumericUpDown>(d, "cprUpDown").Value = 100;
            Ui.Find<Button>(d, "okButton").PerformClick();
        });
        Assert.Equal("CPR = 100", Ui.Item(form, "toolStripStatus_CPR").Text);
        Assert.Equal("120.00000", Text("RPMtextBox"));
        Ui.Click(form, "SS_CCW_Bbutton");
        Assert.True(Ui.WaitFor(() => Position() == "-0 100 4 -1"));

        Ui.Modal(() => Ui.Item(form, "setupMenuToolStripMenuItem").PerformClick(), d =>
        {
            Ui.Find<NumericUpDown>(d, "voltageUpDown").Value = 3300;
            Ui.Find<Button>(d, "cancelButton").PerformClick();
        });
        Assert.Equal(5000, Form1.signalVoltage_Global);
    }

    [Fact]
    public void AboutShowsTheUnitVersionsOnceConnected()
    {
        string versions = "";
        Action<Form> read = d =>
        {
            versions = Ui.Find<Label>(d, "hwVersionLabel").Text + "|" + Ui.Find<Label>(d, "swVersionLabel").Text + "|" + Ui.Find<Label>(d, "vhdlVersionLabel").Text;
            d.Close();
        };
        Ui.Modal(() => Ui.Item(form, "aboutToolStripMenuItem").PerformClick(), read);
        Assert.Equal("HW Version: |SW Version: |VHDL Version: ", versions);

        Connect(form);
        Ui.Modal(() => Ui.Item(form, "aboutToolStripMenuItem").PerformClick(), read);
        Assert.Equal("HW Version: HW-2.1|SW Version: 6|VHDL Version: VHDL-3.4", versions);
    }

    [Fact]
    public void TestFormLedTestWarnsOnlyWithoutAUnit()
    {
        TestForm test = Ui.Show(new TestForm());
        Assert.Equal(new[] { "Warning: LED_On Method" }, Ui.Modal(() => Ui.Click(test, "ledOnButton")));
        Connect(form);
        Assert.Empty(Ui.Modal(() => Ui.Click(test, "ledOnButton")));
        Assert.Empty(Ui.Modal(() => Ui.Click(test, "ledOffButton")));
    }

    [Fact]
    public void ClosingTheWindowStopsTheUnit()
    {
        Connect(form);
        Ui.Click(form, "runButton");
        Assert.Equal("01", UnitStatus());
        form.Close();
        Assert.Equal("00", UnitStatus());
    }
}
