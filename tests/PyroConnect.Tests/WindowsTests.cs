/*
 * xUnit tests that drive frmMain's gauge panel, comm monitor and reference source windows as a
 * user would, against a Device built from a model string. Each test runs inside Connected, which
 * resets UI state, shows frmMain, connects the chosen instruments, and always closes frmMain
 * afterwards. Windows are opened by clicking ribbon items and fetched with UI.Open. Private
 * controls are reached by field name through UI.Field, and protected handlers are raised with
 * UI.Invoke. Live values are checked against static frmMain state such as MainCOM's reading queue,
 * PyroDetails and CommWindow.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using Xunit;

namespace PyroConnect.Tests
{
    // The gauge panel, comm monitor and reference source windows, opened from frmMain's ribbon.
    public class WindowsTests
    {
        [Fact]
        public void OnyxGaugesShowTheNewestReadingAndKeepAUserScale()
        {
            // Pyrometer only, no reference source, so just the ONYX dial and digital display are
            // in play.
            Connected("ONYX", true, false, main =>
            {
                UI.Click(main, "barGauges");
                var g = UI.Open<frmGauges>();
                var digital = UI.Field<DigitalGauge>(g, "digitalGauge1");
                var needle = UI.Field<ArcScaleNeedleComponent>(g, "OnyxSAnalogNeedle");
                // FollowsNewest passes only after two different readings have matched, so a
                // display that matched once and then froze fails.
                Assert.True(FollowsNewest(() => digital.Text, r => r.temp1.ToString("F1")), digital.Text);
                // The digital text is rounded to one decimal, so it can differ from the needle by
                // up to 0.05; the extra 0.001 allows for float error.
                Assert.InRange(Math.Abs(needle.Value - float.Parse(digital.Text)), 0, 0.051);
                Assert.InRange(needle.Value, 450, 550);

                // Double-click the dial, set 450..650 step 50 in frmGaugeScale and apply.
                UI.Invoke(UI.Field<GaugeControl>(g, "analogGaugeControl1"), "OnDoubleClick", EventArgs.Empty);
                var dlg = UI.Open<frmGaugeScale>();
                Assert.True(g.ScaleDlgOpen);
                UI.Field<TextEdit>(dlg, "txtMin").Text = "450";
                UI.Field<TextEdit>(dlg, "txtMax").Text = "650";
                UI.Field<TextEdit>(dlg, "txtStep").Text = "50";
                UI.Field<SimpleButton>(dlg, "btnApply").PerformClick();
                UI.Field<SimpleButton>(dlg, "btnDone").PerformClick();
                // Lets the dialog's close messages run before ScaleDlgOpen is checked.
                UI.Pump(100);
                Assert.False(g.ScaleDlgOpen);

                // After an instrument Apply (whose read-back brings a new high alarm) frmMain rescales the
                // dial: the alarm band moves and the user's scale is kept.
                frmMain.PyroDetails.alarmMax[0] = 600;
                // Simulates the read-back after an instrument Apply: a new high alarm of 600 is
                // set, and then frmMain rescales.
                main.AdjustGaugeRanges();
                var arc = UI.Field<ArcScaleComponent>(g, "primaryAnalogArc");
                // 450..650 at step 50 gives (650-450)/50 = 4 intervals, so 5 major ticks. The
                // alarm band at Ranges[1] now starts at the new 600 alarm, while the user's min
                // and max stay.
                Assert.Equal(new[] { 450f, 650f, 5f, 600f }, new[] { arc.MinValue, arc.MaxValue, arc.MajorTickCount, arc.Ranges[1].StartValue });

                g.Close();
                // Closing the gauge window must also clear frmMain's streaming flag.
                Assert.False(UI.Field<bool>(main, "streaming"));
            });
        }

        [Fact]
        public void MceGaugesShowEachChannelAndALabelClickSelectsTheDialChannel()
        {
            // The module list enables channels 1 and 3, as the visibility check below confirms.
            Connected("OR4000E --modules 1,0,1,0", true, false, main =>
            {
                UI.Click(main, "barGauges");
                var g = UI.Open<frmGauges>();
                var ch1 = UI.Field<LabelControl>(g, "lblMCEDigital1");
                var ch3 = UI.Field<LabelControl>(g, "lblMCEDigital3");
                // "{0, 8:0.0}" right-aligns to width 8 with one decimal; for example, 500.0
                // becomes "   500.0".
                Assert.True(FollowsNewest(() => ch1.Text, r => string.Format("{0, 8:0.0}", r.temp1)), ch1.Text);
                Assert.True(FollowsNewest(() => ch3.Text, r => string.Format("{0, 8:0.0}", r.temp3)), ch3.Text);
                // float.Parse accepts the leading padding spaces.
                Assert.InRange(float.Parse(ch3.Text), 450, 550);
                Assert.Equal(new[] { true, false, true, false }, new[] { 1, 2, 3, 4 }.Select(i => UI.Field<LabelControl>(g, "lblMCEDigital" + i).Visible));
                // The strip-chart label must show the same padded text as the channel 3 display.
                Assert.Equal(ch3.Text, UI.Field<LabelControl>(g, "stripLabel3").Text);
                Assert.InRange(UI.Field<LinearScaleLevelComponent>(g, "linearScaleLevelComponent1").Value, 450, 550);

                UI.Invoke(UI.Field<LabelControl>(g, "lblCh3Select"), "OnClick", EventArgs.Empty);
                // The channel shown on the dial is named on this digital gauge.
                Assert.Equal("ºC CH3", UI.Field<DigitalGauge>(g, "digitalGaugeCHDisplay").Text);
                var needle = UI.Field<ArcScaleNeedleComponent>(g, "MCEAnalogNeedle");
                // After the selection, the needle must follow channel 3, formatted the same way as
                // its label.
                Assert.True(UI.WaitFor(() => ch3.Text == string.Format("{0, 8:0.0}", needle.Value)), ch3.Text + " / " + needle.Value);
            });
        }

        [Fact]
        public void CommMonitorSendsATypedCommandToEachDeviceAndShowsTheReply()
        {
            // Both instruments are connected, so the device radio group has two entries: 0 for the
            // pyrometer and 1 for the reference source.
            Connected("ONYX", true, true, main =>
            {
                UI.Click(main, "barCommMonitor");
                var m = UI.Open<frmCommMonitor>();
                var radio = UI.Field<RadioGroup>(m, "radioGroupDevice");
                var text = UI.Field<TextEdit>(m, "txtTransmit");
                var send = UI.Field<SimpleButton>(m, "btnTX");
                var view = UI.Field<RichTextBox>(m, "rtDisplay");

                radio.SelectedIndex = 0;
                text.Text = "?UNITS";
                // Enter in the text box sends just as the TX button does, and it empties the box.
                UI.Invoke(text, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.True(UI.WaitFor(() => view.Text.Contains("DEG C")), view.Text);
                Assert.Equal("", text.Text);
                radio.SelectedIndex = 1;
                text.Text = "?MODEL";
                send.PerformClick();
                Assert.True(UI.WaitFor(() => view.Text.Contains("400R")), view.Text);
                // Sent commands are echoed with a '>' prefix ahead of the replies.
                Assert.Contains(">?UNITS", view.Text);
                // Reply text is coloured per device: DodgerBlue for index 0 and ForestGreen for
                // index 1.
                Assert.Equal(Color.DodgerBlue, ColorOf(view, "DEG C"));
                Assert.Equal(Color.ForestGreen, ColorOf(view, "400R"));

                // Clear empties the view; an empty command is neither echoed nor sent.
                UI.Field<SimpleButton>(m, "btnClear").PerformClick();
                text.Text = "";
                // The pump gives any reply time to arrive, so an empty view proves nothing was
                // sent or echoed.
                send.PerformClick();
                UI.Pump(600);
                Assert.Equal("", view.Text);
                UI.Field<SimpleButton>(m, "cmdDone").PerformClick();
                Assert.False(frmMain.CommWindow.formOpen);
            });
        }

        [Fact]
        public void RefSourceShowsItsValuesAndAppliesASetPoint()
        {
            // Reference source only; the pyrometer stays disconnected.
            Connected("BB", false, true, main =>
            {
                UI.Click(main, "iRefSource");
                var r = UI.Open<frmRefSource>();
                Func<string, string> text = name => UI.Field<Control>(r, name).Text;
                var setpoint = UI.Field<DigitalGauge>(r, "bbSetpointDisplay");
                Assert.Equal("Reference Source 400R, 4001234", r.Text);
                Assert.Equal(new[] { "4001234", "1.20", "STATE STABLE", "CAL 2", "2600.0", "1234" },
                    new[] { text("lblBBSn"), text("lblBBVer"), text("lblState"), setpoint.Text, text("lblColorTemp"), text("lblPwrOn") });
                // The ambient reading is compared within a range rather than as exact text.
                Assert.InRange(double.Parse(text("lblBBAmbient")), 26.7, 26.9);

                // Refresh reads the lamp's current and voltage again (CAL 2: 4.80 A x 10.20 V).
                UI.Field<SimpleButton>(r, "btnReloadSettings").PerformClick();
                // 4.80 A x 10.20 V = 48.96 W, shown with three decimals.
                Assert.Equal("48.960 W", text("lblLampPower"));

                var spin = UI.Field<SpinEdit>(r, "spinBBSetpoint");
                var apply = UI.Field<SimpleButton>(r, "btnApply");
                // Apply stays disabled until the set-point spinner has been changed.
                Assert.False(apply.Enabled);
                spin.PerformSpin(false);
                spin.PerformSpin(false);
                spin.PerformSpin(false);
                // Three steps down from CAL 2 reach the padded " OFF " text.
                Assert.Equal(" OFF ", setpoint.Text);
                apply.PerformClick();
                // Applying OFF blanks the colour temperature and reports zero lamp power.
                Assert.Equal(new[] { " OFF ", "Off", "STATE OFF", "0.000 W" },
                    new[] { setpoint.Text, text("lblColorTemp"), text("lblState"), text("lblLampPower") });

                spin.PerformSpin(true);
                spin.PerformSpin(true);
                // Two steps up from OFF return to CAL 2, so its values come back.
                apply.PerformClick();
                Assert.Equal(new[] { "CAL 2", "2600.0", "48.960 W" },
                    new[] { setpoint.Text, text("lblColorTemp"), text("lblLampPower") });

                // Disconnecting the source closes this window and disables the ribbon item.
                UI.Click(main, "barConnect");
                UI.Field<SimpleButton>(UI.Open<frmConnect>(), "btnDisconnect").PerformClick();
                // UI.Open yields null once the window has been closed by the disconnect.
                Assert.Null(UI.Open<frmRefSource>());
                Assert.False(main.iRefSource.Enabled);
            });
        }

        [Fact]
        public void WithTheCommMonitorOpenTheRefSourceReadsAndAppliesItsValues()
        {
            Connected("BB", false, true, main =>
            {
                UI.Click(main, "barCommMonitor");
                var view = UI.Field<RichTextBox>(UI.Open<frmCommMonitor>(), "rtDisplay");
                UI.Click(main, "iRefSource");
                var r = UI.Open<frmRefSource>();
                Func<string, string> text = name => UI.Field<Control>(r, name).Text;
                UI.Field<SimpleButton>(r, "btnReloadSettings").PerformClick();
                Assert.Equal("48.960 W", text("lblLampPower"));

                // Set-point 3 is applied and read back (4.40 A x 8.60 V).
                UI.Field<SpinEdit>(r, "spinBBSetpoint").PerformSpin(true);
                UI.Field<SimpleButton>(r, "btnApply").PerformClick();
                Assert.Equal(new[] { "CAL 3", "2400.0", "37.840 W" },
                    new[] { UI.Field<DigitalGauge>(r, "bbSetpointDisplay").Text, text("lblColorTemp"), text("lblLampPower") });
                // The open monitor logs the OUT reply carrying the applied current, voltage and
                // colour temperature.
                Assert.True(UI.WaitFor(() => view.Text.Contains("OUT 4.40 8.60 2400.0")), view.Text);
            });
        }

        [Fact]
        public void WithNothingConnectedGaugesAndMonitorTakeNoInput()
        {
            // A null model starts no Device and makes no connection.
            Connected(null, false, false, main =>
            {
                UI.Click(main, "barGauges");
                var g = UI.Open<frmGauges>();
                // Guards the check below, since Assert.All passes trivially when there are no
                // controls.
                Assert.NotEmpty(g.Controls);
                Assert.All(g.Controls.Cast<Control>(), c => Assert.False(c.Enabled, c.Name));
                Assert.False(g.ContextMenuStrip.Enabled);

                UI.Click(main, "barCommMonitor");
                var m = UI.Open<frmCommMonitor>();
                Assert.False(UI.Field<SimpleButton>(m, "btnTX").Enabled);
                Assert.False(UI.Field<SimpleButton>(m, "btnClear").Enabled);
                Assert.False(UI.Field<TextEdit>(m, "txtTransmit").Enabled);
                // Every device choice in the radio group must also be disabled, not just the group
                // itself.
                Assert.All(UI.Field<RadioGroup>(m, "radioGroupDevice").Properties.Items.Cast<DevExpress.XtraEditors.Controls.RadioGroupItem>(),
                    i => Assert.False(i.Enabled));
            });
        }

        // Starts the device stand-in, connects the pyrometer and/or reference source through frmConnect's
        // manual choice as a user does, runs the test and closes frmMain (its ports and windows) before the
        // stand-in stops. Message boxes fail the test.
        private static void Connected(string model, bool pyro, bool bb, Action<frmMain> test)
        {
            // Clears helper state left by earlier tests.
            UI.Reset();
            // The first word names the model and the rest become Device arguments. For "OR4000E
            // --modules 1,0,1,0", that gives the model "OR4000E" and the arguments ["--modules",
            // "1,0,1,0"].
            string[] words = (model ?? "").Split(' ');
            // A using on a null resource skips Dispose, so the null-model case needs no separate
            // branch.
            using (var dev = model == null ? null : new Device(words[0], words.Skip(1).ToArray()))
            {
                // Set before frmMain is built, so that message boxes during startup also throw and
                // fail the test, with the caption and text in the message.
                XtraMessageBox.Responder = (t, c, b) => throw new InvalidOperationException(c + ": " + t);
                var main = new frmMain();
                try
                {
                    main.Show();
                    if (model != null)
                        UI.Connect(main, dev, pyro, bb);
                    test(main);
                }
                finally
                {
                    // Switched back to OK before closing, so that prompts raised by Close and
                    // Dispose cannot throw out of the finally block.
                    XtraMessageBox.Responder = (t, c, b) => DialogResult.OK;
                    // This runs inside the using block, so frmMain's ports close before the Device
                    // is disposed.
                    main.Close();
                    main.Dispose();
                }
            }
        }

        // True once the shown text has matched the newest reading with two different values.
        private static bool FollowsNewest(Func<string> shown, Func<PyroReading, string> format)
        {
            // This variable lives across polls and holds the first matching text.
            string first = null;
            return UI.WaitFor(() =>
            {
                string now = shown();
                // At least two readings must exist. The text is then compared against the queue
                // entry at PeekQPtr, formatted the way the display formats it.
                if (frmMain.MainCOM.readingsCollected < 2 || now != format(frmMain.MainCOM.ReadingQ[frmMain.MainCOM.PeekQPtr()]))
                    return false;
                // Trace: the first match, "500.1", is stored. A later poll showing "500.3" that
                // matches the newest reading returns true, while a repeat of "500.1" keeps
                // waiting.
                first = first ?? now;
                return now != first;
            });
        }

        private static Color ColorOf(RichTextBox box, string text)
        {
            // Selects the first occurrence of the text, so SelectionColor reports that run's
            // colour.
            box.Select(box.Text.IndexOf(text), text.Length);
            return box.SelectionColor;
        }
    }
}
