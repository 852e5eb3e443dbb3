using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrinoBex.Tests
{
    /// <summary>
    /// Starts the form as Program does, in the test host's folder (the program's folder here),
    /// with the stand-in device playing units on ip1 and ip2, and answers the dialogs and message
    /// boxes the jobs open from a timer, as a user would.
    /// </summary>
    /// <summary>
    /// The stand-in device runs while the tests of this collection run.
    /// </summary>
    public class StandIn : IDisposable
    {
        public void Dispose()
        {
            App.stopStandIns();
            if (Directory.Exists(App.units)) Directory.Delete(App.units, true);
        }
    }

    [CollectionDefinition("device")]
    public class DeviceCollection : ICollectionFixture<StandIn> { }

    public class App : IDisposable
    {
        public const string ip1 = "127.0.0.2", ip2 = "127.0.0.3", ipNone = "127.0.0.9";
        public static readonly string dir = Application.StartupPath + Path.DirectorySeparatorChar;
        public static readonly string units = Path.Combine(Path.GetTempPath(), "bbx-units-" + Process.GetCurrentProcess().Id);
        static readonly string[] files = { "LORBELIX_NetTest.pref", "SLPXI.pref", "SLPXI.custom.pref", "ips.pref", "default.cf", "mlog", "Factory", "close" };
        internal static Process standIn;

        public f form;
        public List<string> messages = new List<string>();
        public Queue<Action<Form>> dialogs = new Queue<Action<Form>>();
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public App(bool pFactory, params string[] pTicked)
        {
            if (standIn == null) standInStart();
            foreach (string n in files) File.Delete(dir + n);
            if (pFactory) File.WriteAllText(dir + "Factory", "");
            File.WriteAllLines(dir + "ips.pref", pTicked.Select(ip => ip + ",True"));
            timer.Tick += tick;
            timer.Start();
            form = new f();
            form.Show();
            Application.DoEvents();
            get<NumericUpDown>("nudNetTimeout").Value = 1;
        }

        public App(params string[] pTicked) : this(false, pTicked) { }

        /// <summary>
        /// Closes the form, which writes its files, and starts it again, which reads them.
        /// </summary>
        public void restart()
        {
            form.Close();
            form = new f();
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Close();
            timer.Dispose();
            foreach (string n in files) File.Delete(dir + n);
            if (Directory.Exists(dir + "images")) Directory.Delete(dir + "images", true);
        }

        public ucIPs ips { get { return get<ucIPs>("ips"); } }

        /// <summary>
        /// Ticks exactly these addresses in the IP list, as clicks on its rows would.
        /// </summary>
        public void tick(params string[] pIPs)
        {
            foreach (DataGridViewRow r in DialogTests.field<DataGridView>(ips, "dg").Rows)
                r.Cells["cbx"].Value = pIPs.Contains(r.Cells["ip"].Value.ToString());
        }

        public T get<T>(string pName) { return DialogTests.field<T>(form, pName); }

        /// <summary>
        /// Presses a button, link label or check box through its own Click wiring.
        /// </summary>
        public void click(string pControl)
        {
            onClick(get<Control>(pControl));
            Application.DoEvents();
        }

        static void onClick(Control c) { typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty }); }

        /// <summary>
        /// Presses pButton, as a user would, once the status label pLabel starts to show pText.
        /// </summary>
        public void cancelAt(string pLabel, string pText, string pButton)
        {
            Label l = get<Label>(pLabel);
            EventHandler h = null;
            h = (s, e) => { if (l.Text.StartsWith(pText)) { l.TextChanged -= h; onClick(get<Control>(pButton)); } };
            l.TextChanged += h;
        }

        /// <summary>
        /// Whether a control is shown once the tabs that hold it are picked.
        /// </summary>
        public bool shown(string pControl)
        {
            Control c = get<Control>(pControl);
            for (Control p = c; p != null; p = p.Parent) if (p is TabPage) ((TabControl)p.Parent).SelectedTab = (TabPage)p;
            return c.Visible;
        }

        /// <summary>
        /// Each row of a grid as the text of its cells.
        /// </summary>
        public List<string[]> rows(string pGrid)
        {
            return get<DataGridView>(pGrid).Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value == null ? "" : c.Value.ToString()).ToArray()).ToList();
        }

        /// <summary>
        /// Clicks a grid cell through the grid's own CellClick wiring.
        /// </summary>
        public void cellClick(string pGrid, string pColumn, int pRow)
        {
            DataGridView dg = get<DataGridView>(pGrid);
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(dg, new object[] { new DataGridViewCellEventArgs(dg.Columns[pColumn].Index, pRow) });
            Application.DoEvents();
        }

        public string text(string pGrid) { return string.Join("\n", rows(pGrid).Select(r => string.Join(",", r))); }

        /// <summary>
        /// Answers the next file or folder dialog with pPath, as a user would pick it.
        /// </summary>
        public void pick(string pPath)
        {
            dialogs.Enqueue(d =>
            {
                object owner = DialogTests.field<object>(d, "owner");
                if (owner is FolderBrowserDialog) { ((FolderBrowserDialog)owner).SelectedPath = pPath; d.DialogResult = DialogResult.OK; return; }
                d.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle != ComboBoxStyle.DropDownList).Text = pPath;
                d.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
        }

        /// <summary>
        /// Answers the dialog the next job opens: pSet fills its controls, then OK is pressed.
        /// </summary>
        public void answer<T>(Action<T> pSet) where T : Form
        {
            dialogs.Enqueue(d => { pSet((T)d); DialogTests.field<Button>(d, "btnOK").PerformClick(); });
        }

        bool busy;

        void tick(object sender, EventArgs e)
        {
            if (busy) return;
            busy = true;
            try
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (d == form || !d.Visible || !d.Modal) continue;
                    if (d.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(DialogTests.field<string>(d, "msgbox_text"));
                        MessageBoxButtons b = DialogTests.field<MessageBoxButtons>(d, "msgbox_buttons");
                        d.DialogResult = (b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel) ? DialogResult.Yes : DialogResult.OK;
                    }
                    else if (dialogs.Count > 0) dialogs.Dequeue()(d);
                    else { messages.Add("closed " + d.GetType().Name + ": " + d.Text); d.DialogResult = DialogResult.Cancel; }
                }
            }
            finally { busy = false; }
        }

        /// <summary>
        /// Feeds one input line to the stand-in, as people at a unit would, and waits until it is
        /// taken.
        /// </summary>
        public static string input(string pLine)
        {
            standIn.StandardInput.WriteLine(pLine);
            return standIn.StandardOutput.ReadLine();
        }

        public static string unitDir(string pIP) { return Path.Combine(units, pIP) + Path.DirectorySeparatorChar; }

        /// <summary>
        /// Ends the stand-in this run started, and any left over from a run that was killed.
        /// </summary>
        internal static void stopStandIns()
        {
            foreach (string d in Directory.GetDirectories("/proc"))
            {
                int pid;
                try
                {
                    if (int.TryParse(Path.GetFileName(d), out pid) && File.ReadAllText(d + "/cmdline").Contains("SmartLogStandIn.exe"))
                        Process.GetProcessById(pid).Kill();
                }
                catch { }
            }
            standIn = null;
        }

        static void standInStart()
        {
            stopStandIns();
            string exe = Path.Combine(Path.GetDirectoryName(typeof(App).Assembly.Location), "../../../../../stubs/SmartLogStandIn/bin/Debug/net48/SmartLogStandIn.exe");
            ProcessStartInfo si = new ProcessStartInfo("mono", "\"" + Path.GetFullPath(exe) + "\" " + ip1 + " " + ip2 + " --dir \"" + units + "\"");
            si.UseShellExecute = false;
            si.RedirectStandardInput = true;
            si.RedirectStandardOutput = true;
            standIn = Process.Start(si);
            if (standIn.StandardOutput.ReadLine() == null || standIn.StandardOutput.ReadLine() == null) throw new InvalidOperationException("the stand-in device did not start: " + exe);
            Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(Path.Combine(Path.GetDirectoryName(exe), "../../../..")) + ":" + Environment.GetEnvironmentVariable("PATH"));
        }
    }
}
