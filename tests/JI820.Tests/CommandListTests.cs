/*
 * Drives the command list editor, CMDListExForm, over a shown Form1. Each test fills the static
 * encoderCommandExecList_Fsave list and opens the form, then works its grid, right-click menu,
 * add-command dialog, run controls and file menu. It checks grid cells, status boxes, the unit's
 * status and the text of modal message boxes. Each command takes two grid rows, so entries are
 * read at even row indexes. The static list, CMDListExForm.runFlag and Form1's global settings
 * outlive a single form, and several tests depend on that.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using JI_820_AppRelease1;
using Xunit;

public class CommandListTests : UiTest
{
    readonly Form1 main;
    CMDListExForm list;

    public CommandListTests()
    {
        main = Ui.Show(new Form1());
    }

    void OpenList(params string[] commands)
    {
        // Entries go into the static list before the form is created, which is where the new form
        // gets its rows. AddRange appends to whatever an earlier open left there.
        CMDListExForm.encoderCommandExecList_Fsave.AddRange(commands);
        list = Ui.Show(new CMDListExForm());
    }

    string Command(int row)
    {
        // Column 3 holds the command string, such as "Wait 0.5". Unlike Description, a null cell
        // would throw here.
        return list.dataGridView1.Rows[row].Cells[3].Value.ToString();
    }

    string Description(int row)
    {
        // Column 1 holds the readable description. Convert.ToString gives an empty string for a
        // null cell.
        return Convert.ToString(list.dataGridView1.Rows[row].Cells[1].Value);
    }

    string Text(string name)
    {
        return Ui.Find<Control>(list, name).Text;
    }

    void DoubleClick(int row)
    {
        // The current cell sets the row the add dialog opens on. Row 0 exists even in an empty
        // list.
        list.dataGridView1.CurrentCell = list.dataGridView1[0, row];
        Ui.Raise(list.dataGridView1, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
    }

    // Picks an item of the grid's right-click menu, with the given rows selected.
    void ContextMenu(string item, params int[] rows)
    {
        list.dataGridView1.CurrentCell = list.dataGridView1[0, rows[0]];
        list.dataGridView1.ClearSelection();
        foreach (int row in rows) list.dataGridView1.Rows[row].Selected = true;
        // Calls the private handler by reflection with a new menu item that carries only the item
        // text. The handler must act on that text and on the grid's selected rows, so the
        // selection is set first.
        typeof(CMDListExForm).GetMethod("contextMenu_ItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(list, new object[] { list.dataGridView1, new ToolStripItemClickedEventArgs(new ToolStripMenuItem(item)) });
    }

    [Fact]
    public void AddCommandDialogAddsAndEditsCommandsThatTheListKeeps()
    {
        OpenList();
        // Each Add click appends the chosen command. The wait, direction, pulse count and rate are
        // set on the dialog before the click that uses them.
        Ui.Modal(() => DoubleClick(0), d =>
        {
            ComboBox command = Ui.Find<ComboBox>(d, "CMDselectComboBox");
            command.SelectedIndex = 0;
            Ui.Click(d, "addCMDbutton");
            command.SelectedIndex = 2;
            Ui.Find<NumericUpDown>(d, "waitTimeUpDown").Value = 0.2m;
            Ui.Click(d, "addCMDbutton");
            command.SelectedIndex = 1;
            Ui.Click(d, "addCMDbutton");
            command.SelectedIndex = 4;
            Ui.Find<RadioButton>(d, "CCWButton").Checked = true;
            Ui.Click(d, "addCMDbutton");
            command.SelectedIndex = 6;
            Ui.Find<NumericUpDown>(d, "pulseMoveCntUpDown").Value = 20;
            Ui.Click(d, "addCMDbutton");
            command.SelectedIndex = 5;
            Ui.Find<RadioButton>(d, "freqRadioButton").Checked = true;
            TextBox freq = Ui.Find<TextBox>(d, "freqTextBox");
            freq.Text = "1000";
            // The frequency text is checked on Leave, as the next test shows, so OnLeave is raised
            // before Add.
            Ui.Raise(freq, "OnLeave", EventArgs.Empty);
            Ui.Click(d, "addCMDbutton");
            Ui.Find<RadioButton>(d, "periodButton").Checked = true;
            Ui.Find<NumericUpDown>(d, "periodUpDown").Value = 1;
            Ui.Click(d, "addCMDbutton");
            Ui.Click(d, "exitButton");
        });
        Assert.Equal(new[] { "Stop Encoder", "Wait for 0.2 Seconds", "Run Encoder", "Set direction CCW", "Move 20 Pulses",
                             "Set Frequency = 1000.0000 Hz", "Set Period = 1000.10 uS" },
                     new[] { Description(0), Description(2), Description(4), Description(6), Description(8), Description(10), Description(12) });
        // 1000 Hz becomes multiplier 9999, hex 270f. With a phase step of 90, the stub's rate is
        // 40 MHz / ((9999 + 1) * 4) = 1000 cycles a second.
        Assert.Equal("SetFreq 00270f", Command(10));

        // Double-clicking an entry reopens the dialog on its command, index 2 being the wait. Add
        // then replaces that entry instead of inserting one.
        Ui.Modal(() => DoubleClick(2), d =>
        {
            Assert.Equal(2, Ui.Find<ComboBox>(d, "CMDselectComboBox").SelectedIndex);
            Ui.Find<NumericUpDown>(d, "waitTimeUpDown").Value = 0.5m;
            Ui.Click(d, "addCMDbutton");
        });
        Assert.Equal("Wait 0.5", Command(2));
        Ui.Modal(() => DoubleClick(10), d => Ui.Click(d, "addCMDbutton"));
        Assert.Equal("SetFreq 00270f", Command(10));

        list.Close();
        string first = null;
        // After the form is closed, reopening from the main menu still shows the edit, since the
        // static list outlives the form.
        Ui.Modal(() => Ui.Item(main, "commandListExecutionToolStripMenuItem").PerformClick(), d =>
        {
            list = (CMDListExForm)d;
            first = Description(0) + "|" + Description(2);
            d.Close();
        });
        Assert.Equal("Stop Encoder|Wait for 0.5 Seconds", first);
    }

    [Fact]
    public void AddCommandRateEntryIsChecked()
    {
        OpenList();
        AddCommandForm add = Ui.Show(new AddCommandForm());
        TextBox freq = Ui.Find<TextBox>(add, "freqTextBox");
        freq.Text = "abc";
        // Ui.Modal returns the texts of the message boxes raised during the action. Both a
        // non-number and a too-small rate are refused, and the multiplier keeps 49999, which is
        // 200 Hz by the same formula.
        Assert.Equal(new[] { "Must be a decimal vaule!" }, Ui.Modal(() => Ui.Raise(freq, "OnLeave", EventArgs.Empty)));
        freq.Text = "0.001";
        Assert.Equal(new[] { "Frequency value is out of Range!" }, Ui.Modal(() => Ui.Raise(freq, "OnLeave", EventArgs.Empty)));
        Assert.Equal(49999, Form1.cycleTimeMultiplier_Global);
    }

    [Fact]
    public void DeleteCutCopyPasteAndInsertEditTheList()
    {
        OpenList("Stop", "Run", "Reset");
        // Rows 2 and 3 form the one Run entry, so pasting them over rows 0 and 1 replaces Stop
        // with Run.
        ContextMenu("Copy", 2, 3);
        ContextMenu("Paste", 0, 1);
        Assert.Equal("Run Encoder", Description(0));
        // A two-row buffer pasted over four rows is refused in either selection order, and the
        // list is left unchanged.
        Assert.Equal(new[] { "Source size does not match target size" }, Ui.Modal(() => ContextMenu("Paste", 0, 1, 2, 3)));
        Assert.Equal(new[] { "Source size does not match target size" }, Ui.Modal(() => ContextMenu("Paste", 3, 2, 1, 0)));
        Assert.Equal("Run Run Reset", Command(0) + " " + Command(2) + " " + Command(4));
        // After Reset's two rows are deleted, row 4 reads as an empty command.
        ContextMenu("Delete", 4, 5);
        Assert.Equal("Run Run ", Command(0) + " " + Command(2) + " " + Command(4));

        // New Line inserts a Blank entry above the selected row. Copy Buffer inserts the copied
        // entry there, pushing the rest down.
        ContextMenu("Insert - New Line", 0);
        Assert.Equal("Blank Run Run", Command(0) + " " + Command(2) + " " + Command(4));
        ContextMenu("Copy", 2, 3);
        ContextMenu("Insert - Copy Buffer", 0);
        Assert.Equal("Run Blank Run Run", Command(0) + " " + Command(2) + " " + Command(4) + " " + Command(6));
        ContextMenu("Insert - Copy Buffer", 2);
        Assert.Equal("Run Run Blank Run Run ", Command(0) + " " + Command(2) + " " + Command(4) + " " + Command(6) + " " + Command(8) + " " + Command(10));
        // Cut removes the Blank at rows 4 and 5, leaving four Run entries.
        ContextMenu("Cut", 4, 5);
        Assert.Equal("Run Run Run Run ", Command(0) + " " + Command(2) + " " + Command(4) + " " + Command(6) + " " + Command(8));
    }

    [Fact]
    public void ExecuteRunsTheListOnTheUnit()
    {
        Connect(main);
        // SetFreq 00270f runs at 1000 Hz, and Dir CCW makes the pulse count go negative once
        // running.
        OpenList("SetFreq 00270f", "Dir CCW", "Move 5", "Run", "Wait 0.2", "Stop");
        Ui.Click(list, "runButton");
        // Ui.WaitFor polls until its condition holds, so the test first sees Running, then runFlag
        // dropping when the list ends.
        Assert.True(Ui.WaitFor(() => Text("encoderStatusTextBox") == "Running"));
        Assert.True(Ui.WaitFor(() => !CMDListExForm.runFlag));
        // "00" is the stub's not-running quad status, so the list's final Stop reached the unit.
        Assert.Equal("00", UnitStatus());
        Assert.Equal("Stopped", Text("encoderStatusTextBox"));
        Assert.Equal("1000.0000 CCW", Text("freqTextBox") + " " + Text("rotationDirTextBox"));
        Assert.True(Ui.WaitFor(() => long.Parse(Text("pulseCNTtextBox")) < -100));

        // A single step runs one entry and leaves the current cell on row 2.
        Ui.Click(list, "singleStepButton");
        Assert.True(Ui.WaitFor(() => !CMDListExForm.runFlag));
        Assert.Equal(2, list.dataGridView1.CurrentCell.RowIndex);

        Ui.Click(list, "resetQueButton");
        Assert.True(Ui.WaitFor(() => Text("pulseCNTtextBox") == "0"));
        Assert.Equal(0, list.dataGridView1.CurrentCell.RowIndex);
    }

    [Fact]
    public void LoopingListRunsUntilStopped()
    {
        Connect(main);
        OpenList("Run", "Wait 0.1");
        // With looping on, a list of about 0.1 s a pass must still be running after 500 ms. Stop
        // then ends it.
        Ui.Find<CheckBox>(list, "messageLoopCheckBox").Checked = true;
        Ui.Click(list, "runButton");
        Ui.Pump(500);
        Assert.True(CMDListExForm.runFlag);
        Ui.Click(list, "stopButton");
        Assert.True(Ui.WaitFor(() => !CMDListExForm.runFlag));
        Assert.Equal("00", UnitStatus());
    }

    [Fact]
    public void MotionStopButtonStopsTheUnit()
    {
        Connect(main);
        OpenList("Run", "Wait 5");
        Ui.Click(list, "runButton");
        // Waits for the motion stop button to become enabled, then checks right after its click
        // that the unit stopped. The list Stop then ends the run, which would otherwise still be
        // in its 5 s wait.
        Assert.True(Ui.WaitFor(() => Ui.Find<Button>(list, "encoderMotionStopButton").Enabled));
        Ui.Click(list, "encoderMotionStopButton");
        Assert.Equal("00", UnitStatus());
        Ui.Click(list, "stopButton");
    }

    [Fact]
    public void ListWithABlankEntryIsRefused()
    {
        Connect(main);
        OpenList("Blank", "Run");
        // One Blank entry makes Run refuse the whole list with a single warning, so runFlag stays
        // false and the unit never starts.
        var messages = Ui.Modal(() => Ui.Click(list, "runButton"));
        Assert.Equal(new[] { "Warning: Command List contains one or more blank entries! Delete blank entries prior to executing Command List." }, messages);
        Assert.False(CMDListExForm.runFlag);
        Assert.Equal("00", UnitStatus());
    }

    [Fact]
    public void SaveAsAndOpenFileCarryTheListAndAboutOpens()
    {
        // A GUID file name in the temp folder keeps this file apart from any other run.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sec");
        Form1.cyclesPerRev_Global = 50;
        OpenList("Stop", "Wait 0.3");
        Ui.Modal(() => Ui.Item(list, "saveAsFileToolStripMenuItem").PerformClick(), d => Ui.FileDialog(d, path));
        list.Close();

        // The global and the static list are changed before reopening, so the 50 and both entries
        // seen after Open can only come from the file.
        Form1.cyclesPerRev_Global = 200;
        CMDListExForm.encoderCommandExecList_Fsave.Clear();
        Connect(main);
        OpenList();
        Ui.Modal(() => Ui.Item(list, "openFileToolStripMenuItem").PerformClick(), d => Ui.FileDialog(d, path));
        Assert.Equal("Stop Encoder|Wait for 0.3 Seconds", Description(0) + "|" + Description(2));
        Assert.Equal(50, Form1.cyclesPerRev_Global);

        // A file not in the settings format is refused with one warning, and the unit is left not
        // running.
        File.WriteAllText(path, "not a settings file");
        var messages = Ui.Modal(() => Ui.Item(list, "openFileToolStripMenuItem").PerformClick(), d => Ui.FileDialog(d, path));
        Assert.Equal(new[] { "Warning: Incompatable File Format! No paratemers have been loaded!" }, messages);
        Assert.Equal("00", UnitStatus());
        File.Delete(path);

        Form about = null;
        Ui.Modal(() => Ui.Item(list, "aboutToolStripMenuItem").PerformClick(), d => { about = d; d.Close(); });
        Assert.IsType<About>(about);
    }
}
