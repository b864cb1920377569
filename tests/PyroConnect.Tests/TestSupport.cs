using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace PyroConnect.Tests
{
    // Helpers the tests share: pumping the message loop, reaching private controls,
    // and starting the device stand-in (stubs/start-devices.sh) on a pseudo-terminal.
    internal static class UI
    {
        // Pumps the message loop until the condition holds; false on timeout.
        public static bool WaitFor(Func<bool> condition, int timeoutMs = 10000)
        {
            var sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > timeoutMs)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static void Pump(int ms)
        {
            WaitFor(() => false, ms);
        }

        public static T Field<T>(object owner, string name)
        {
            var t = owner.GetType();
            FieldInfo f = null;
            for (; f == null && t != null; t = t.BaseType)
                f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return (T)f.GetValue(owner);
        }

        public static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(owner, args);
        }

        public static void Click(frmMain main, string barItem)
        {
            Field<BarItem>(main, barItem).PerformClick();
            Application.DoEvents();
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        // Connects the pyrometer and/or the reference source through frmConnect's manual choice,
        // as a user does.
        public static void Connect(frmMain main, Device dev, bool pyro = true, bool bb = false)
        {
            Properties.Settings.Default.connectScanRadio = false;
            Click(main, "barConnect");
            var form = Open<frmConnect>();
            Field<CheckEdit>(form, "chkConnectPyro").Checked = pyro;
            Field<CheckEdit>(form, "chkConnectBB").Checked = bb;
            if (pyro)
                Pick(form, "comComboBox", dev.Port);
            if (bb)
                Pick(form, "comComboBlackBody", dev.BBPort);
            Field<SimpleButton>(form, "btnConnect").PerformClick();
            Assert.True((!pyro || frmMain.ComFormState.ActiveConnection) && (!bb || frmMain.ComFormState.optionalBB));
        }

        public static IEnumerable<string> Items(ImageComboBoxEdit c)
        {
            return Enumerable.Range(0, c.Properties.Items.Count).Select(i => c.Properties.Items.GetItem(i).Description);
        }

        public static void Pick(frmConnect f, string combo, string port)
        {
            var c = Field<ImageComboBoxEdit>(f, combo);
            c.SelectedIndex = Items(c).ToList().FindIndex(d => d.StartsWith(port + " "));
            Assert.StartsWith(port + " ", c.Text);
        }

        // Closes every window and forgets what the last test left in frmMain's static state.
        public static void Reset()
        {
            // Closing after a failed test may meet a box (capture running, a port whose instrument
            // has gone) that nobody is there to answer, or a port that can no longer be closed.
            XtraMessageBox.Responder = (text, caption, buttons) => DialogResult.OK;
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                f.Close();
            Application.DoEvents();
            foreach (Action close in new Action[] { frmMain.MainCOM.closeIt, frmMain.MainCOM.closeBBPort })
                try { close(); } catch (Exception) { }
            frmMain.PyroDetails = new PyroInfo();
            frmMain.ComFormState = new ComFormStateInfo();
            frmMain.InstFormState = new InstrumentFormState();
            frmMain.LiveChartState = new ChartState();
            frmMain.GaugeFormState = new GaugeFormStateInfo();
            frmMain.BBDetails = new BlackBodyInfo();
            frmMain.CaptureOn = false;
        }
    }

    // One simulated instrument (and the 400R reference source) for the length of a test.
    internal sealed class Device : IDisposable
    {
        public static readonly string Root = FindRoot();
        public readonly string Port = Environment.GetEnvironmentVariable("PYRO_PORT") ?? "/dev/ttyUSB7";
        public readonly string BBPort = Environment.GetEnvironmentVariable("PYRO_BB_PORT") ?? "/dev/ttyUSB8";

        public Device(string model, params string[] options)
        {
            Run("start-devices.sh", model + " " + string.Join(" ", options));
        }

        public void Dispose()
        {
            // A close running on its own thread (OnyxCom.safeClose) must end while the port exists.
            UI.WaitFor(() => !frmMain.MainCOM.pOpen && !frmMain.MainCOM.pOpenBB, 500);
            Run("stop-devices.sh", "");
        }

        static void Run(string script, string args)
        {
            var psi = new ProcessStartInfo("bash", Path.Combine(Root, "stubs", script) + " " + args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd();
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException(script + " failed: " + err);
            }
        }

        static string SourceDir([System.Runtime.CompilerServices.CallerFilePath] string file = "")
        {
            return Path.GetDirectoryName(file);
        }

        static string FindRoot()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && dir.TrimEnd('/').Length > 0 && !Directory.Exists(Path.Combine(dir, "stubs")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            // Built outside the work tree (PYRO_TEST_OUT): the tree this file was compiled from.
            return dir != null && Directory.Exists(Path.Combine(dir, "stubs")) ? dir : Path.GetFullPath(Path.Combine(SourceDir(), "..", ".."));
        }
    }
}
