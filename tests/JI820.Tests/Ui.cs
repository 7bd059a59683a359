using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FTD2XX_NET;
using JI_820_AppRelease1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Puts the program's statics and the stand-in unit back to their start state before each test,
/// and closes every window and the unit after it.
/// </summary>
public abstract class UiTest : IDisposable
{
    static readonly FieldInfo[] settings = typeof(Form1).GetFields(BindingFlags.Public | BindingFlags.Static)
        .Where(f => f.FieldType.IsValueType || f.FieldType == typeof(string)).ToArray();
    static readonly object[] defaults = settings.Select(f => f.GetValue(null)).ToArray();

    protected UiTest()
    {
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        for (int n = 0; n < settings.Length; n++) settings[n].SetValue(null, defaults[n]);
        CMDListExForm.encoderCommandExecList_Fsave = new ArrayList();
        CMDListExForm.CMD_ListLoopingState = false;
        FTDI.DeviceCount = 1;
        FTDI.OverCurrent = false;
    }

    public void Dispose()
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Dispose();
        Form1.JI820_IO.DisconnectUSB();
        Form1.uSBConnectFlag = false;
    }

    protected static void Connect(Form1 form)
    {
        Ui.Click(form, "uSBConnectButton");
        Assert.True(Form1.uSBConnectFlag);
    }

    protected static string UnitStatus()
    {
        string status;
        Assert.Equal(0, Form1.JI820_IO.GetQuadStatus(out status));
        return status;
    }

    /// <summary>Opens the unit the way Form1's Connect does, for tests of the classes below it.</summary>
    protected static void ConnectUnit()
    {
        Assert.Equal(0, Form1.JI820_IO.ConnectUSB());
        Form1.uSBConnectFlag = true;
        string hw, sw, vhdl;
        Assert.Equal(0, Form1.JI820_IO.GetAboutData(out hw, out sw, out vhdl));
        Form1.JI820_SW_Version = sw;
    }
}

static class Ui
{
    public static T Show<T>(T form) where T : Form
    {
        form.Show();
        Application.DoEvents();
        return form;
    }

    public static T Find<T>(Control root, string name) where T : Control
    {
        return (T)root.Controls.Find(name, true).Single();
    }

    /// <summary>A menu or status strip item of the form, by name.</summary>
    public static ToolStripItem Item(Form form, string name)
    {
        return All(form).OfType<ToolStrip>().SelectMany(s => Items(s.Items)).Single(i => i.Name == name);
    }

    static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
    {
        foreach (ToolStripItem item in items)
        {
            yield return item;
            ToolStripDropDownItem menu = item as ToolStripDropDownItem;
            if (menu != null) foreach (ToolStripItem sub in Items(menu.DropDownItems)) yield return sub;
        }
    }

    static IEnumerable<Control> All(Control root)
    {
        foreach (Control c in root.Controls)
        {
            yield return c;
            foreach (Control k in All(c)) yield return k;
        }
    }

    public static void Click(Control root, string name)
    {
        Find<Button>(root, name).PerformClick();
        Application.DoEvents();
    }

    /// <summary>Raises a protected event method, such as a mouse click on the grid.</summary>
    public static void Raise(Control control, string method, EventArgs args)
    {
        typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
    }

    public static bool WaitFor(Func<bool> condition, int ms = 3000)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!condition())
        {
            if (watch.ElapsedMilliseconds > ms) return false;
            Application.DoEvents();
            Thread.Sleep(5);
        }
        return true;
    }

    public static void Pump(int ms)
    {
        WaitFor(() => false, ms);
    }

    /// <summary>
    /// Runs act while a timer answers every modal window it opens: message boxes are read and
    /// closed, any other dialog goes to handle (or is closed). Returns the message boxes' texts.
    /// </summary>
    public static List<string> Modal(Action act, Action<Form> handle = null)
    {
        List<string> messages = new List<string>();
        HashSet<Form> seen = new HashSet<Form>();
        Exception failure = null;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
            if (dialog == null) return;
            seen.Add(dialog);
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (text != null)
            {
                messages.Add((string)text.GetValue(dialog));
                dialog.Close();
            }
            else
            {
                try { if (handle != null) handle(dialog); }
                catch (Exception ex) { failure = failure ?? ex; }
                if (failure != null || handle == null) dialog.Close();
            }
        };
        timer.Start();
        try { act(); }
        finally { timer.Dispose(); }
        if (failure != null) throw new InvalidOperationException("Dialog handler failed", failure);
        return messages;
    }

    /// <summary>Answers a file dialog with the given path.</summary>
    public static void FileDialog(Form dialog, string path)
    {
        All(dialog).OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
        All(dialog).OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick();
    }
}
