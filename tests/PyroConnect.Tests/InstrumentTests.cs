/*
 * Exercises the Instrument Settings window against Device instances run with --verbose, judging
 * each action by the commands the device logged. Session connects, opens the window on the About
 * tab, runs one test body, and always closes the main window with a responder that answers every
 * question No. Mark and Received turn the log into a list of command texts plus an index into it.
 * A test takes a mark, acts, then reads only what arrived since; Writes further drops queries and
 * OUT toggles. Tell sends a command straight through MainCOM, so the instrument changes without
 * the window knowing and a later Refresh can be checked.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraTab;
using PyroConnect.Properties;
using Xunit;

namespace PyroConnect.Tests
{
    // Instrument Settings (frmInstrument) as frmMain opens it, against the device stand-in run
    // with --verbose so its log tells which commands arrived.
    public class InstrumentTests
    {
        /// <summary>
        /// The log sits in the directory named by PYRO_STUB_DIR, with a fixed fallback when the
        /// variable is unset. Every Received call rereads the whole file.
        /// </summary>
        static readonly string DeviceLog = Path.Combine(Environment.GetEnvironmentVariable("PYRO_STUB_DIR") ?? "/tmp/pyro-stubs", "device.log");

        // Connects through frmConnect's manual choice, as a user would, then opens Instrument
        // Settings from the ribbon.
        static frmInstrument Open(frmMain main, Device dev)
        {
            // Tab index 8 is the About tab, which the About test expects as the initial selection.
            Settings.Default.SelectedTabInstrumentSettings = 8;
            Settings.Default.EnableLog = false;
            UI.Connect(main, dev);
            UI.Click(main, "barInstrument");
            return UI.Open<frmInstrument>();
        }

        // One connected session: the stand-in (logging), the main window and Instrument Settings.
        // The main window is closed, as a user would, while the instrument is still there.
        static void Session(string model, Action<frmMain, frmInstrument> test, params string[] options)
        {
            UI.Reset();
            using (var dev = new Device(model, new[] { "--verbose" }.Concat(options).ToArray()))
            using (var main = new frmMain())
            {
                main.Show();
                try
                {
                    // The test body gets the window Open returned.
                    test(main, Open(main, dev));
                }
                finally
                {
                    // The responder is replaced in finally, so closing the main window answers OK
                    // boxes with OK and questions with No, whatever responder the test left
                    // behind.
                    XtraMessageBox.Responder = (t, c, b) => b == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.No;
                    main.Close();
                }
            }
        }

        // Commands the device received since the mark (a count of earlier commands).
        static int Mark()
        {
            // Pumping first lets commands queued by the last action reach the log before they are
            // counted.
            UI.Pump(100);
            return Received(0).Count;
        }

        static List<string> Received(int from)
        {
            UI.Pump(100);
            // Only lines containing " <- " are received commands. The command is the text after
            // that arrow, up to "  -> ". For example, "... <- DEG F  -> reply" yields "DEG F".
            // Skip(from) then drops the commands counted by an earlier Mark.
            return File.ReadAllLines(DeviceLog).Where(l => l.Contains(" <- "))
                .Select(l => l.Substring(l.IndexOf(" <- ") + 4).Split(new[] { "  -> " }, StringSplitOptions.None)[0]).Skip(from).ToList();
        }

        // Everything but queries and output on/off.
        static List<string> Writes(int from)
        {
            // Queries start with "?" and output toggles with "OUT ". What remains is what the
            // action wrote to the instrument.
            return Received(from).Where(c => !c.StartsWith("?") && !c.StartsWith("OUT ")).ToList();
        }

        // A command typed at the instrument behind the program's back, e.g. from a terminal.
        static void Tell(string cmd)
        {
            string r = "";
            // The reply is discarded; only the instrument's changed state matters.
            frmMain.MainCOM.transmit(cmd + "\r", ref r, 0);
        }

        static T F<T>(frmInstrument f, string name)
        {
            return UI.Field<T>(f, name);
        }

        static string Text(Form f, string name)
        {
            return UI.Field<Control>(f, name).Text;
        }

        static void SetText(frmInstrument f, string name, string text)
        {
            F<Control>(f, name).Text = text;
            // OnValidated is invoked after the text is set, so the control's validation runs as if
            // the user left the field. Out-of-range entries are replaced there.
            UI.Invoke(F<Control>(f, name), "OnValidated", EventArgs.Empty);
        }

        static void Press(frmInstrument f, string button)
        {
            var b = F<SimpleButton>(f, button);
            // OnClick would run even on a disabled button, so Enabled is asserted first to keep
            // the press realistic.
            Assert.True(b.Enabled, button + " is disabled");
            UI.Invoke(b, "OnClick", EventArgs.Empty);
            Application.DoEvents();
        }

        static void Spin(frmInstrument f, string spin, bool up)
        {
            F<SpinEdit>(f, spin).PerformSpin(up);
            Application.DoEvents();
        }

        // Answers message boxes (Yes/No ones with the given answer) and records "caption: text".
        static List<string> Boxes(DialogResult answer = DialogResult.Yes)
        {
            var seen = new List<string>();
            XtraMessageBox.Responder = (text, caption, buttons) =>
            {
                seen.Add(caption + ": " + text);
                // OK-only boxes get OK; every other box gets the given answer.
                return buttons == MessageBoxButtons.OK ? DialogResult.OK : answer;
            };
            return seen;
        }

        // Runs the action while a UI timer notes the wait screen's text (and calls onTick).
        static List<string> Watching(Action action, Action onTick = null)
        {
            var seen = new List<string>();
            // This Forms timer ticks on the UI thread only while messages are pumped, so samples
            // are taken during the action's own waits, every 100 ms.
            using (var t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    // This is null when no wait form is open, and such ticks record nothing.
                    var w = UI.Open<WaitFormLoad>();
                    if (w != null)
                        seen.Add(Text(w, "lblDescription"));
                    onTick?.Invoke();
                };
                t.Start();
                action();
            }
            // Distinct keeps the first occurrence of each text in order, collapsing repeated
            // samples.
            return seen.Distinct().ToList();
        }

        static bool[] Tabs(frmInstrument f)
        {
            // Each entry is one tab page's visibility, in tab order from index 0 to 8.
            return F<XtraTabControl>(f, "tabControlPyroSettings").TabPages.Select(p => p.PageVisible).ToArray();
        }

        [Fact]
        public void SettingsAreReadOnOpenAndRefreshIntoTheModelsTabs()
        {
            Session("ONYX", (main, f) =>
            {
                Assert.Equal("Instrument Settings", f.Text);
                // ONYX shows tabs 0 to 2 and the About tab.
                Assert.Equal(new[] { true, true, true, false, false, false, false, false, true }, Tabs(f));
                Assert.Equal("0.950", Text(f, "txtEmiss1"));
                Assert.Equal("1.000", Text(f, "txtTrans"));

                // Both settings are changed on the instrument, not in the window, so only Refresh
                // can bring them in.
                Tell("EMISS 1 0.800");
                Tell("RATIO OFF 2");
                Press(f, "btnReloadSettings");
                Assert.Equal("0.800", Text(f, "txtEmiss1"));
                // "RATIO OFF 2" shows as channel-selector index 2.
                Assert.Equal(2, F<ComboBoxEdit>(f, "comboChannelSel").SelectedIndex);
                Assert.Equal("Refresh", Text(f, "btnReloadSettings"));
                // The refresh ends by turning output back on.
                Assert.Equal("OUT 1", Received(0).Last());
            });
            Session("OR4000T", (main, f) =>
            {
                // The OR4000T shows tabs 3 and 5 to 8.
                Assert.Equal(new[] { false, false, false, true, false, true, true, true, true }, Tabs(f));
                Assert.Equal("0.950", Text(f, "txtMCEmiss4"));
                Assert.Equal("1.000", Text(f, "txtMCCust1"));
                Assert.Equal("400", Text(f, "txtMCAlarmLow2"));
                // The third entry in "--modules" is 0, so the channel 3 page is hidden.
                Assert.False(F<DevExpress.XtraBars.Navigation.NavigationPage>(f, "navPageMCCh3").PageVisible);
                Assert.Equal("192.168.0.10", Text(f, "txtMCIPAddress"));
            }, "--modules", "1,1,0,1");
        }

        [Fact]
        public void AboutTabShowsTheInstrumentAndCopiesIt()
        {
            Session("ONYX", (main, f) =>
            {
                Assert.Equal(8, F<XtraTabControl>(f, "tabControlPyroSettings").SelectedTabPageIndex);
                // The clipboard is cleared first, so the text read back comes from this press.
                Clipboard.Clear();
                Press(f, "btnCopyAboutInfo");
                string about = Clipboard.GetText();
                Assert.Contains("Model ONYX, 090-0000-000\r\n", about);
                Assert.Contains("Serial 778899\r\n", about);
                Assert.Contains("Version 3.05\r\n", about);
                Assert.Contains("Temp. Range 1 300C - 1500C\r\n", about);
                Assert.Contains("Cal Date 2023-06-15\r\n", about);
            }, "--serial", "778899");
        }

        [Fact]
        public void ApplySendsOnlyWhatChangedThenBurnsAndReloads()
        {
            Session("OR4000T", (main, f) =>
            {
                // The gauges window is opened to check that the dial's range follows the unit
                // change.
                UI.Click(main, "barGauges");
                var arc = UI.Field<ArcScaleComponent>(UI.Open<frmGauges>(), "mceAnalogDial");
                Assert.Equal(1500f, arc.MaxValue);
                var apply = F<SimpleButton>(f, "btnApply");
                // Apply stays disabled until a setting differs from what was read.
                Assert.False(apply.Enabled);

                // Unit index 1 is sent as "DEG F".
                F<RadioGroup>(f, "radioUnitSelect").SelectedIndex = 1;
                Assert.True(apply.Enabled);
                SetText(f, "txtMCEmiss2", "0.900");
                Spin(f, "rrMCSpin", true);
                F<ToggleSwitch>(f, "toggleMCEnableCh3").IsOn = false;
                int mark = Mark();
                Press(f, "btnApply");
                // Only the four changed settings are written, bracketed by AUTOSAVE OFF and
                // AUTOSAVE ON, with BURN SETTINGS last.
                Assert.Equal(new[] { "AUTOSAVE OFF", "DEG F", "RPS 100.0", "EMISS 2 0.900", "OFF 3", "BURN SETTINGS", "AUTOSAVE ON" }, Writes(mark));
                Assert.Equal("OUT 1", Received(mark).Last());
                // After the switch to ºF, the dial maximum goes from 1500 to 2800.
                Assert.Equal(2800f, arc.MaxValue);

                // The reload took what was written, so a second Apply has nothing to send.
                Assert.Equal("DEG F", frmMain.InstFormState.unitsMode);
                Assert.False(frmMain.PyroDetails.chON[2]);
                mark = Mark();
                // The handler is invoked directly because nothing changed and the button is
                // disabled.
                UI.Invoke(f, "btnApply_Click", apply, EventArgs.Empty);
                Assert.Equal(new[] { "AUTOSAVE OFF", "BURN SETTINGS", "AUTOSAVE ON" }, Writes(mark));

                // At least one temperature channel stays on.
                var boxes = Boxes();
                // Channel 3 is already off, so switching off 1 and 2 leaves channel 4 as the last
                // one on. Switching that one off is refused with a single box.
                foreach (var ch in new[] { "toggleMCEnableCh1", "toggleMCEnableCh2", "toggleMCEnableCh4" })
                    F<ToggleSwitch>(f, ch).IsOn = false;
                Assert.True(F<ToggleSwitch>(f, "toggleMCEnableCh4").IsOn);
                Assert.Equal(new[] { "Instrument Settings: At least 1 pyrometer channel must be turned on." }, boxes);
            });
        }

        [Fact]
        public void TemperatureCalibrationMatchesTheSelectedChannelToTheTarget()
        {
            Session("OR4000T", (main, f) =>
            {
                var boxes = Boxes();
                // Spinning up moves calibration from channel 1 to channel 2.
                Spin(f, "spinTCal", true);
                Assert.Equal("Channel 2", Text(f, "lblTCALChan"));
                SetText(f, "txtTcalMCE", "1000");
                int mark = Mark();
                Press(f, "btnTCalMCE");
                Assert.Equal(new[] { "AUTOSAVE OFF", "TEMP 2 1000", "BURN SETTINGS", "AUTOSAVE ON" }, Writes(mark));
                Assert.Equal(new[] { "Calibration Good: Temperature matched" }, boxes);
                Assert.Equal("Calibrate", Text(f, "btnTCalMCE"));
                // Tab index 7 stays selected after calibrating.
                Assert.Equal(7, F<XtraTabControl>(f, "tabControlPyroSettings").SelectedTabPageIndex);

                // A target in ºF goes out in ºC; one the instrument refuses is not burned.
                Tell("DEG F");
                Press(f, "btnReloadSettings");
                // 3632 ºF is sent as (3632 − 32) × 5 / 9 = 2000 ºC, written "2000.0".
                SetText(f, "txtTcalMCE", "3632");
                boxes.Clear();
                mark = Mark();
                Press(f, "btnTCalMCE");
                // The instrument refuses 2000, so BURN SETTINGS is skipped and only the AUTOSAVE
                // bracket remains.
                Assert.Equal(new[] { "AUTOSAVE OFF", "TEMP 2 2000.0", "AUTOSAVE ON" }, Writes(mark));
                Assert.Equal(new[] { "Calibration Error: Target temperature is out of range" }, boxes);

                // Switching the instrument to current output makes the window refuse a temperature
                // match before writing anything.
                Tell("CURRENT");
                Press(f, "btnReloadSettings");
                boxes.Clear();
                mark = Mark();
                Press(f, "btnTCalMCE");
                Assert.Empty(Writes(mark));
                Assert.Equal(new[] { "Incorrect Mode: Temperature match is not allowed in current mode.  Please change the pyrometer to temperature output mode." }, boxes);
            });
        }

        [Fact]
        public void DarkOffsetCalibrationReportsTheInstrumentsAnswer()
        {
            // There are two sessions. The success run first declines the confirmation once; the
            // fail run starts the device with --zero-fail.
            foreach (bool fail in new[] { false, true })
            {
                Session("ONYX", (main, f) =>
                {
                    // On the success run the first answer is No, so the first press must write
                    // nothing and show only the question.
                    var boxes = Boxes(fail ? DialogResult.Yes : DialogResult.No);
                    int mark = Mark();
                    if (!fail)
                    {
                        Press(f, "btnBurble");
                        Assert.Empty(Writes(mark));
                        Assert.Single(boxes);
                        boxes = Boxes(DialogResult.Yes);
                    }
                    var titles = Watching(() => Press(f, "btnBurble"));
                    Assert.Equal(new[] { "ZERO OFFSET" }, Writes(mark));
                    // The wait form shows a countdown while ZERO OFFSET runs.
                    Assert.Contains("Running dark offset calibration ...  5 seconds remaining ... ", titles);
                    // The wait form is closed once the press returns.
                    Assert.Null(UI.Open<WaitFormLoad>());
                    Assert.Equal("Offset Calibration: Are you sure you wish to perform the offset calibration measurement?", boxes[0]);
                    // TrimEnd drops trailing whitespace after the instrument's answer before
                    // comparing.
                    Assert.Equal("Offset Calibration: Calibration complete.\r\n" + (fail ? "Offset on channel 1 out of range" : "Dark current calibration succeeded"), boxes[1].TrimEnd());
                    Assert.True(F<SimpleButton>(f, "btnBurble").Enabled);
                    Assert.Equal("OUT 1", Received(mark).Last());
                }, fail ? new[] { "--zero-fail" } : new string[0]);
            }
        }

        [Fact]
        public void ZeroCalibrationRunsWithTheWindowDisabled()
        {
            Session("OR4000T", (main, f) =>
            {
                var boxes = Boxes();
                var enabled = new List<bool>();
                int mark = Mark();
                // Enabled is sampled only on ticks while the wait form is open, so the list
                // records the window's state during the calibration.
                var titles = Watching(() => Press(f, "btnZeroCal"), () => { if (UI.Open<WaitFormLoad>() != null) enabled.Add(f.Enabled); });
                Assert.Equal(new[] { "ZERO CAL" }, Writes(mark));
                Assert.Contains("Running Zero Cal ...  3 seconds remaining ... ", titles);
                Assert.NotEmpty(enabled);
                Assert.DoesNotContain(true, enabled);
                // The window is enabled again once the calibration returns.
                Assert.True(f.Enabled);
                Assert.Empty(boxes);
            });
        }

        [Fact]
        public void BhcMeasurementAveragesTheStreamedBackgroundCurrent()
        {
            // The E format is a program setting, so it is set before the window reads it at open.
            Settings.Default.OR4000E_EFormat = true;
            Session("OR4000E", (main, f) =>
            {
                Assert.True(Tabs(f)[4]);
                Assert.Equal("MATCH E", Text(f, "btnEMATCH"));
                Spin(f, "spinECal", true);
                // Pair 3/4 leaves BHC measurement disabled; stepping back selects pair 1/2.
                Assert.Equal("Pair 3/4", Text(f, "lblECalChannels"));
                Assert.False(F<SimpleButton>(f, "btnMeasureBHC").Enabled);
                Spin(f, "spinECal", false);
                Assert.Equal("Pair 1/2", Text(f, "lblECalChannels"));

                var boxes = Boxes();
                int mark = Mark();
                var titles = Watching(() => Press(f, "btnMeasureBHC"));
                var sent = Writes(mark);
                // The instrument is first put into current output in ºC. Then comes the BHC value
                // (fourth write), followed by BURN SETTINGS and AUTOSAVE ON.
                Assert.Equal(new[] { "AUTOSAVE OFF", "CURRENT", "DEG C" }, sent.Take(3));
                Assert.Equal(new[] { "BURN SETTINGS", "AUTOSAVE ON" }, sent.Skip(4));
                Assert.StartsWith("BHC 1 ", sent[3]);
                // The BHC value is the text after "BHC 1 ", parsed with the invariant culture.
                double bhc = double.Parse(sent[3].Substring(6), CultureInfo.InvariantCulture);
                Assert.InRange(bhc, 1.1e-10, 1.3e-10);
                Assert.Equal(sent[3].Substring(6), Text(f, "lblExistingBHC"));
                Assert.StartsWith("BHC Complete: BHC Average: " + sent[3].Substring(6), boxes.Single());
                // During the measurement the wait form shows the running average in exponent form
                // and an ESC hint.
                Assert.Contains(titles, t => t.StartsWith("5 seconds remaining ... BHC Average (1.") && t.EndsWith("e-10)\r\n (Press ESC to cancel)"));
                // A completed measurement marks the settings for reload.
                Assert.True(frmMain.InstFormState.reloadSettings);

                // ESC on the button cancels a measurement: nothing is stored.
                boxes.Clear();
                mark = Mark();
                var esc = System.Diagnostics.Stopwatch.StartNew();
                var btn = F<SimpleButton>(f, "btnMeasureBHC");
                // After 1000 ms, each tick sends Escape to the button's OnKeyDown.
                Watching(() => Press(f, "btnMeasureBHC"), () => { if (esc.ElapsedMilliseconds > 1000) UI.Invoke(btn, "OnKeyDown", new KeyEventArgs(Keys.Escape)); });
                // The cancelled run must end between 1000 and 5000 ms.
                Assert.InRange(esc.ElapsedMilliseconds, 1000, 5000);
                // The mode and unit writes still happen, but no BHC or BURN SETTINGS follows.
                Assert.Equal(new[] { "AUTOSAVE OFF", "CURRENT", "DEG C", "AUTOSAVE ON" }, Writes(mark));
                Assert.Empty(boxes);

                // The OR4000E's reading format is the program's own setting.
                F<ToggleSwitch>(f, "toggleEFormat").IsOn = false;
                Assert.False(Settings.Default.OR4000E_EFormat);
                // ERATE 0 makes the next BHC press refuse with the active-emissivity message.
                Tell("ERATE 0");
                Press(f, "btnReloadSettings");
                // With the E format off, the match button reads MATCH R.
                Assert.Equal("MATCH R", Text(f, "btnEMATCH"));
                mark = Mark();
                Press(f, "btnMeasureBHC");
                Assert.Empty(Writes(mark));
                Assert.Equal(new[] { "Emissometer OFF: Please turn on active emissivity in the 'Emissometer Settings' group before initiating calibration sequence." }, boxes);
            }, "--modules", "1,3,1,0");
        }

        [Fact]
        public void ReflectanceMatchOffersTheNewScalerAndKeepsOrRestoresIt()
        {
            Session("MXE", (main, f) =>
            {
                // The MXE shows tabs 3 to 8.
                Assert.Equal(new[] { false, false, false, true, true, true, true, true, true }, Tabs(f));
                Assert.Equal("MATCH E", Text(f, "btnEMATCH"));
                SetText(f, "txtEMATCH", "1.5");
                // An entry of 1.5 is replaced by 0.9999.
                Assert.Equal("0.9999", Text(f, "txtEMATCH"));
                SetText(f, "txtEMATCH", "0.9000");
                // The existing scaler is shown in "0.0000e+00" form.
                Assert.Equal("1.0000e+00", Text(f, "lblExistingEScale"));

                // With No, the new scaler is refused: AP_RSCALE restores the old value and nothing
                // is burned.
                var boxes = Boxes(DialogResult.No);
                int mark = Mark();
                Press(f, "btnEMATCH");
                var sent = Writes(mark);
                Assert.Equal(new[] { "AUTOSAVE OFF", "RMATCH 1 0.9000", "AP_RSCALE 1 1.0000e+00", "AUTOSAVE ON" }, sent);
                Assert.Equal("1.0000e+00", Text(f, "lblExistingEScale"));
                Assert.StartsWith("Match Complete: Match succeeded, new scaler =1.0", boxes.Single());
                Press(f, "btnReloadSettings");
                Assert.Equal(1.0, frmMain.InstFormState.EScaler[0]);

                // With Yes, the new scaler is kept and burned.
                boxes = Boxes(DialogResult.Yes);
                mark = Mark();
                Press(f, "btnEMATCH");
                sent = Writes(mark);
                Assert.Equal(new[] { "AUTOSAVE OFF", "RMATCH 1 0.9000", "BURN SETTINGS", "AUTOSAVE ON" }, sent);
                // The scaler is the text between "=" and the first "\r" of the box.
                string scaler = boxes.Single().Split('=')[1].Split('\r')[0];
                Assert.Equal(double.Parse(scaler, CultureInfo.InvariantCulture).ToString("0.0000e+00"), Text(f, "lblExistingEScale"));
                Press(f, "btnReloadSettings");
                Assert.Equal(double.Parse(scaler, CultureInfo.InvariantCulture), frmMain.InstFormState.EScaler[0]);
            });
        }

        [Fact]
        public void RepeatedReplyTimeoutsLeaveTheInstrumentWorking()
        {
            // An empty target gets a one-line refusal where two lines are awaited, so each match
            // waits out the reply timer.
            Session("ONYX", (main, f) =>
            {
                Boxes();
                // Six consecutive reply timeouts must not leave the port unusable.
                for (int i = 0; i < 6; i++)
                {
                    SetText(f, "txtTempMatch", "");
                    Press(f, "btnTempMatch");
                    // The button caption is restored after each timeout.
                    Assert.Equal("Calibrate", Text(f, "btnTempMatch"));
                }
                string r = "";
                // A plain query afterwards still gets its reply.
                Assert.True(frmMain.MainCOM.transmit("?UNITS\r", ref r, 0));
                Assert.Contains("DEG C", r);
            });
        }

        [Fact]
        public void WorkIsRefusedWhileDisconnectedOrCapturing()
        {
            // This first part never connects, so the window opens in its disconnected state.
            UI.Reset();
            using (var main = new frmMain())
            {
                main.Show();
                UI.Click(main, "barInstrument");
                var f = UI.Open<frmInstrument>();
                Assert.Equal("Instrument Settings (Disconnected)", f.Text);
                Assert.False(F<XtraTabControl>(f, "tabControlPyroSettings").Enabled);
                Assert.False(F<SimpleButton>(f, "btnReloadSettings").Enabled);
                Assert.False(F<SimpleButton>(f, "btnApply").Enabled);
                main.Close();
            }
            Session("ONYX", (main, f) =>
            {
                var boxes = Boxes();

                // Nothing changed: Apply is off, and writes no setting. Out-of-range entries fall back.
                Assert.False(F<SimpleButton>(f, "btnApply").Enabled);
                int mark = Mark();
                // Even with nothing changed, the handler writes the AUTOSAVE bracket and BURN
                // SETTINGS.
                UI.Invoke(f, "btnApply_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "AUTOSAVE OFF", "BURN SETTINGS", "AUTOSAVE ON" }, Writes(mark));
                SetText(f, "txtEmiss1", "1.5");
                SetText(f, "txtSensor1", "0.0001");
                SetText(f, "txtTrans", "0.01");
                // All three out-of-range entries fall back to 1.0000.
                Assert.Equal(new[] { "1.0000", "1.0000", "1.0000" }, new[] { Text(f, "txtEmiss1"), Text(f, "txtSensor1"), Text(f, "txtTrans") });

                // The state a running capture sets (starting one through the live chart takes
                // minutes under Mono: it fills a 10000-row grid).
                frmMain.CaptureOn = true;
                mark = Mark();
                Press(f, "btnApply");
                Press(f, "btnReloadSettings");
                Assert.Empty(Writes(mark));
                // Both presses produce the same box, so Distinct reduces the list to one entry.
                Assert.Equal(new[] { "Capture Active: Function not available while capture running." }, boxes.Distinct());
                frmMain.CaptureOn = false;

                UI.Click(main, "barConnect");
                // The disconnect handler is invoked with a null sender.
                UI.Invoke(UI.Open<frmConnect>(), "btnDisconnect_Click", null, EventArgs.Empty);
                Assert.False(frmMain.ComFormState.ActiveConnection);
                boxes.Clear();
                Press(f, "btnApply");
                Press(f, "btnReloadSettings");
                Press(f, "btnTempMatch");
                // Refresh and temperature match produce the same refresh message; Apply has its
                // own.
                Assert.Equal(new[] {
                    "COM Error: No pyrometer connected.  Please connect to a pyrometer before writing settings.",
                    "COM Error: No pyrometer connected.  Please connect to a pyrometer before refresing settings.",
                    "COM Error: No pyrometer connected.  Please connect to a pyrometer before refresing settings." }, boxes);
            });
        }
    }
}
