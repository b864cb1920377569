/*
 * Drives the connection window (frmConnect) from frmMain as a user would, against Device
 * instances, covering scanning, manual connect, streaming, disconnect, the reference-source
 * connection and failed connects. Each test starts with UI.Reset and Boxes, so message boxes are
 * recorded as "caption: text" and answered OK instead of being shown. OpenConnect sets the
 * scan-radio setting before the ribbon click, so the window opens in the wanted mode. Click
 * presses a button and pumps messages so its handlers finish before the asserts. Results are read
 * from frmMain's static state (cInfo, ComFormState, MainCOM, PyroDetails, BBDetails) and from the
 * status bar caption.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace PyroConnect.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// A scan with a pyrometer and a reference source present lists only the pyrometer, and
        /// double-clicking the entry connects to it. A second scan while connected is refused with
        /// a message, and the connection stays up.
        /// </summary>
        [Fact]
        public void ScanListsOnlyThePyrometerAndItsEntryConnects()
        {
            UI.Reset();
            var boxes = Boxes();
            // dev exposes two ports: Port for the pyrometer and BBPort for the 400R, and both are
            // used to narrow the scan.
            using (var dev = new Device("ONYX", "--8n1"))
            using (var main = new frmMain())
            {
                main.Show();
                var f = OpenConnect(main, true);
                // The scan probes only this test's ports: the 400R, which answers ?MODEL but is no
                // pyrometer, then the pyrometer, found at 8-N-1 after 7-E-1 fails. (Last, as the
                // close that follows a find runs on its own thread.)
                UI.Field<SimpleButton>(f, "btnScanAllPorts").EnabledChanged += (s, e) =>
                {
                    // This runs on every Enabled change of the scan button. It removes every cInfo
                    // entry whose name is neither of dev's ports.
                    frmMain.cInfo.RemoveAll(p => p.Name != dev.Port && p.Name != dev.BBPort);
                    // The comparator ranks the pyrometer's port above any other, so it sorts last.
                    // For example, [Port, BBPort] becomes [BBPort, Port]. Two non-pyrometer names
                    // would compare equal, but after the filter above only one remains.
                    frmMain.cInfo.Sort((a, b) => a.Name == dev.Port ? 1 : b.Name == dev.Port ? -1 : 0);
                };
                Click(f, "btnScanAllPorts");
                var list = UI.Field<ListBox>(f, "listBoxFoundPyros");
                // The expected entry pads the port with 16 spaces before the model and uses two
                // tabs before the serial. The 400R has no entry.
                Assert.Equal(new[] { dev.Port + "                ONYX\t\tserial # 123456" }, list.Items.Cast<string>());
                Assert.Empty(boxes);

                // The double-click handler is invoked directly and acts on the selected item, so
                // the selection must be set first.
                list.SelectedIndex = 0;
                UI.Invoke(f, "listBoxFoundPyros_DoubleClick", list, EventArgs.Empty);
                Assert.True(f.IsDisposed);
                Assert.Equal("Connected to ONYX sn 123456 on " + dev.Port, Status(main));

                // The second scan is attempted while the connection from the double-click is still
                // active.
                f = OpenConnect(main, true);
                Click(f, "btnScanAllPorts");
                Assert.Equal("Pyro Scan: Connection active.  Please disconnect pyrometer before scanning all ports.", boxes.Single());
                // The refused scan leaves ActiveConnection set.
                Assert.True(frmMain.ComFormState.ActiveConnection);
                main.Close();
            }
        }

        /// <summary>
        /// Each model connects manually twice. The first pass also checks streaming and both
        /// outcomes of disconnect. The second pass only reconnects, and leaves the connection open
        /// for main.Close.
        /// </summary>
        [Fact]
        public void ManualConnectAtEitherFramingStreamsAndReconnectsAfterDisconnect()
        {
            // OR4000T answering at 8-N-1 is put back to 7-E-1 (ASCII) by the connect, so its
            // reconnect succeeds at 7-E-1; ONYX at 7-E-1 is switched to 8-N-1 (binary), so its
            // reconnect finds 7-E-1 garbled and retries at 8-N-1.
            foreach (var setup in new[] { new[] { "OR4000T", "--8n1" }, new[] { "ONYX" } })
            {
                UI.Reset();
                var boxes = Boxes();
                // Everything after the model name is passed as options, so ONYX gets none and
                // answers at its default framing.
                using (var dev = new Device(setup[0], setup.Skip(1).ToArray()))
                using (var main = new frmMain())
                {
                    main.Show();
                    // Pass 0 connects, streams, is refused a disconnect during capture, then
                    // disconnects. Pass 1 reconnects and breaks out before streaming.
                    for (int pass = 0; pass < 2; pass++)
                    {
                        var f = OpenConnect(main, false);
                        UI.Pick(f, "comComboBox", dev.Port);
                        Click(f, "btnConnect");
                        Assert.Empty(boxes);
                        Assert.True(f.IsDisposed);
                        Assert.Equal("Connected to " + setup[0] + " sn 123456 on " + dev.Port, Status(main));
                        // binaryData is expected only for ONYX, which the connect switches to
                        // 8-N-1.
                        Assert.Equal(setup[0] == "ONYX", frmMain.PyroDetails.binaryData);
                        if (pass == 1)
                            break;

                        CheckStreaming(main, setup[0]);

                        // Disconnect is refused during a capture; otherwise it stops the stream
                        // and closes the port.
                        f = OpenConnect(main, false);
                        // CaptureOn is set directly on frmMain, so no capture runs; only the flag
                        // the disconnect handler checks is set.
                        frmMain.CaptureOn = true;
                        Click(f, "btnDisconnect");
                        Assert.Equal("Capture Active: Capture running.  Please stop the current capture before disconnecting.", boxes.Single());
                        // The refused disconnect leaves the port open.
                        Assert.True(frmMain.MainCOM.pOpen);
                        boxes.Clear();
                        frmMain.CaptureOn = false;
                        Click(f, "btnDisconnect");
                        Assert.Equal("No Connection", Status(main));
                        Assert.False(frmMain.ComFormState.ActiveConnection);
                        // This polls rather than asserting at once, because pOpen may still be set
                        // when Click returns.
                        Assert.True(UI.WaitFor(() => !frmMain.MainCOM.pOpen));
                        // The connect window is closed here so the next pass opens a fresh one.
                        f.Close();
                    }
                    main.Close();
                }
            }
        }

        // Readings arrive with the stand-in's values; Start and Stop may each come twice, Start
        // during a capture keeps the queue, and after Stop a command gets its own reply.
        static void CheckStreaming(frmMain main, string model)
        {
            var com = frmMain.MainCOM;
            main.StartStreaming();
            main.StartStreaming();
            // This waits up to 3000 for at least five queued readings. A timeout fails the test.
            Assert.True(UI.WaitFor(() => com.Qptr >= 5, 3000));
            main.StopStreaming();
            main.StopStreaming();
            // n is read after the second Stop, so it bounds exactly the readings checked below.
            uint n = com.Qptr;
            for (uint i = 0; i < n; i++)
            {
                PyroReading r = com.ReadingQ[i];
                Assert.InRange(r.temp1, 470f, 530f);
                Assert.InRange(r.temp2, 470f, 530f);
                Assert.InRange(r.ambient, 24.6f, 25.4f);
                if (model == "ONYX")
                {
                    // ONYX's curr1 follows temp1 as 1e-9 × ((temp1 + 273.15) / 773.15)^6, compared
                    // to 12 decimal places. For example, temp1 = 500 gives a ratio of 773.15 /
                    // 773.15 = 1, so curr1 = 1e-9.
                    Assert.Equal(1e-9 * Math.Pow((r.temp1 + 273.15) / 773.15, 6), r.curr1, 12);
                    Assert.Equal(0, r.status);
                }
                else
                    Assert.InRange(r.temp4, 470f, 530f);
                // Consecutive seqNo values show that no reading in the queue was dropped or
                // repeated.
                if (i > 0)
                    Assert.Equal(com.ReadingQ[i - 1].seqNo + 1, r.seqNo);
            }
            string reply = "";
            Assert.True(com.transmit("?MODEL\r", ref reply, 0));
            Assert.Equal(model, reply);

            frmMain.CaptureOn = true;
            main.StartStreaming();
            // Starting during a capture must not reset Qptr below the count already queued.
            Assert.True(com.Qptr >= n);
            // At least two more readings must arrive on top of the kept queue.
            Assert.True(UI.WaitFor(() => com.Qptr >= n + 2, 3000));
            main.StopStreaming();
            frmMain.CaptureOn = false;
            Assert.True(com.transmit("?MODEL\r", ref reply, 0));
            Assert.Equal(model, reply);
        }

        /// <summary>
        /// A port that appears after the window opened shows up only after Reload. Using the same
        /// port for both instruments is refused. A reference-source-only connect enables
        /// iRefSource, and disconnect closes that port.
        /// </summary>
        [Fact]
        public void RefreshedPortTakesTheReferenceSourceAndDisconnectClosesIt()
        {
            UI.Reset();
            var boxes = Boxes();
            using (var main = new frmMain())
            {
                main.Show();
                var f = OpenConnect(main, false);
                // The device is created after the window opened, so its BBPort is not yet among
                // the listed ports.
                using (var dev = new Device("BB"))
                {
                    var combo = UI.Field<ImageComboBoxEdit>(f, "comComboBlackBody");
                    Assert.DoesNotContain(UI.Items(combo), d => d.StartsWith(dev.BBPort + " "));
                    Click(f, "btnReloadComList");
                    Assert.Contains(UI.Items(combo), d => d.StartsWith(dev.BBPort + " "));
                    // Reloading leaves the pyrometer combo on its first entry.
                    Assert.Equal(0, UI.Field<ImageComboBoxEdit>(f, "comComboBox").SelectedIndex);

                    UI.Field<CheckEdit>(f, "chkConnectBB").Checked = true;
                    UI.Pick(f, "comComboBlackBody", dev.BBPort);
                    // Both combos now name the same port, which Connect must refuse before opening
                    // anything.
                    UI.Pick(f, "comComboBox", dev.BBPort);
                    Click(f, "btnConnect");
                    Assert.Equal("Duplicate COM port: Please choose a unique COM port for the reference source connection!", boxes.Single());
                    Assert.False(frmMain.MainCOM.pOpenBB);

                    boxes.Clear();
                    // With the pyrometer unchecked, Connect opens only the reference source.
                    UI.Field<CheckEdit>(f, "chkConnectPyro").Checked = false;
                    Click(f, "btnConnect");
                    Assert.Empty(boxes);
                    Assert.True(f.IsDisposed);
                    Assert.True(main.iRefSource.Enabled);
                    Assert.Equal("400R", frmMain.BBDetails.model);
                    // calSetpoint is read from the 400R during connect.
                    Assert.Equal(2, frmMain.BBDetails.calSetpoint);

                    f = OpenConnect(main, false);
                    Click(f, "btnDisconnect");
                    Assert.False(main.iRefSource.Enabled);
                    // Disconnect also clears optionalBB, as well as disabling iRefSource.
                    Assert.False(frmMain.ComFormState.optionalBB);
                    Assert.True(UI.WaitFor(() => !frmMain.MainCOM.pOpenBB));
                    Assert.Equal("No Connection", Status(main));
                }
                main.Close();
            }
        }

        /// <summary>
        /// A failed manual connect yields exactly one message box and no connection, whether the
        /// port answers wrongly or no longer exists.
        /// </summary>
        [Fact]
        public void FailedManualConnectReportsOnceAndLeavesNoConnection()
        {
            UI.Reset();
            var boxes = Boxes();
            using (var main = new frmMain())
            {
                main.Show();
                frmConnect f;
                // dev is disposed at the end of this block, so its ports are gone for the second
                // Connect.
                using (var dev = new Device("OR4000T"))
                {
                    // The 400R answers ?MODEL at 7-E-1 but is no pyrometer; at 8-N-1 nothing answers.
                    f = OpenConnect(main, false);
                    UI.Pick(f, "comComboBox", dev.BBPort);
                    Click(f, "btnConnect");
                    Assert.Equal("No Instrument: No pyrometer detected.", boxes.Single());
                    // The label text starts with a space and names the port that was tried.
                    Assert.Equal(" Failed to connect to " + dev.BBPort + ".  Check baud rate.", UI.Field<Control>(f, "lblCStatus").Text);
                    Assert.Equal("No Connection", Status(main));
                    Assert.False(frmMain.ComFormState.ActiveConnection);
                    Assert.True(UI.WaitFor(() => !frmMain.MainCOM.pOpen));
                    // The pyrometer's port is picked while it still exists; the Click after the
                    // block then finds it gone.
                    UI.Pick(f, "comComboBox", dev.Port);
                }
                // The pyrometer's port has gone: the open error is the only report.
                boxes.Clear();
                Click(f, "btnConnect");
                // Only the caption is compared; the text after the colon is not checked.
                Assert.Equal("COM Error", boxes.Single().Split(':')[0]);
                Assert.Equal("No Connection", Status(main));
                Assert.False(frmMain.ComFormState.ActiveConnection);
                main.Close();
            }
        }

        // ---- helpers ----

        static List<string> Boxes()
        {
            // Each call installs a new Responder, replacing any earlier one. The returned list is
            // the one the closure fills, so a test reads it after acting.
            var boxes = new List<string>();
            XtraMessageBox.Responder = (text, caption, buttons) =>
            {
                boxes.Add(caption + ": " + text);
                return DialogResult.OK;
            };
            return boxes;
        }

        static frmConnect OpenConnect(frmMain main, bool scanMode)
        {
            // The setting is written before the ribbon click because the window is opened by that
            // click.
            Properties.Settings.Default.connectScanRadio = scanMode;
            UI.Click(main, "barConnect");
            return UI.Open<frmConnect>();
        }

        static void Click(frmConnect f, string button)
        {
            UI.Field<SimpleButton>(f, button).PerformClick();
            // DoEvents runs the messages the click queued, so state changed by its handlers is
            // visible to the next assert.
            Application.DoEvents();
        }

        static string Status(frmMain main)
        {
            // The connection status is the caption of the barCommStatus bar item.
            return UI.Field<BarItem>(main, "barCommStatus").Caption;
        }
    }
}
