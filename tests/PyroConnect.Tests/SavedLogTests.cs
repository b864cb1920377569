/*
 * Drives frmSavedChart through frmMain.OpenSavedLog on log files that Write puts in a logs folder
 * under PYRO_TEST_OUT or the temp path. Each test checks a part of the opened window: model, rate,
 * series, grid cells, statistics labels, axis scaling, settings or export. Start resets shared
 * state, fixes the culture to en-US and sets the saved-chart settings to known values, so parsing
 * and label formats do not depend on the machine. Open asserts success and returns the newest
 * saved-chart window, whose private chart, grid and labels the helpers read by field name. Capture
 * produces logs with frmChart's own writer, so reader and writer are checked against each other.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Xunit;

namespace PyroConnect.Tests
{
    // Saved log jobs: logs are opened through frmMain.OpenSavedLog, as its
    // "Open Saved Log" item does after the file dialog.
    public class SavedLogTests
    {
        [Fact]
        public void OnyxAndOr4000eLogsOpenWithTheirModelRateSeriesAndRows()
        {
            using (var main = Start())
            {
                // The first line gives model, serial and rate, the second the units and column
                // names, and each row after that starts with a timestamp.
                string path = Write("onyx.txt", "ONYX 1234567, 10.0Hz", "DEG C, Ratio, Temp., Current, Ambient, Alarm",
                    "10:15:30.100 AM, 1023.4, 1.234E-07, 2.345E-07, 31.2, n",
                    "10:15:30.200 AM, 1024.0, 1.240E-07, 2.350E-07, 31.2, n",
                    "10:15:30.300 AM, 1025.1, 1.251E-07, 2.362E-07, 31.3, n");
                var c = Open(main, path);
                Assert.Same(main, c.MdiParent);
                Assert.Equal("Saved Log \"" + path + "\"", c.Text);
                Assert.Empty(Application.OpenForms.OfType<WaitFormLoad>());
                Assert.Equal(modelCodeList.modelONYX, UI.Field<modelCodeList>(c, "pyroType"));
                // The rate written as 10.0Hz in the header comes back in the title as "(10.0 Hz)",
                // after the whole header line.
                Assert.Equal("ONYX 1234567, 10.0Hz (10.0 Hz)", Chart(c).Titles[0].Text);
                Assert.Equal(3, Grid(c).Rows.Count);
                // Row values land in fixed grid columns by meaning, not by position in the file:
                // temperature in 2, the two currents in 8 and 9, ambient in 12.
                Assert.Equal(new[] { 1023.4, 1.234E-07, 2.345E-07, 31.2 }, Cells(c, 0, 2, 8, 9, 12));
                Assert.Equal(new[] { "Temperature", "Ambient", "C1 Current", "C2 Current" }, Chart(c).Series.Take(4).Select(s => s.Name));
                Assert.Equal(new[] { 1023.4, 1024.0, 1025.1 }, Values(c, 0));
                Assert.Equal(new[] { 31.2, 31.2, 31.3 }, Values(c, 1));

                path = Write("or4000e.txt", "OR4000E 55555, 20.0Hz, ECOMP ON", "DEG C, Temp. 1, Emissivity 1, Temp. 3, Emissivity 3, Ambient, Alarm, EHOLD",
                    "09:00:00.000 AM, 850.2, 0.872, 861.0, 0.869, 35.1, n, 0",
                    "09:00:00.050 AM, 850.4, 0.871, 861.3, 0.870, 35.1, n, 0");
                c = Open(main, path);
                Assert.Equal(modelCodeList.modelOR4000E, UI.Field<modelCodeList>(c, "pyroType"));
                Assert.Equal(20.0, UI.Field<double>(c, "logReadRate"));
                // For the second row, channel 1 temperature and emissivity go to columns 2 and 3,
                // channel 3 to 5 and 6, ambient to 12 and the EHOLD value 0 to 18.
                Assert.Equal(new[] { 850.4, 0.871, 861.3, 0.870, 35.1, 0 }, Cells(c, 1, 2, 3, 5, 6, 12, 18));
                // Only the channels present in the file get series, which gives five series here
                // against the ONYX log's four named ones.
                Assert.Equal(new[] { "C1 Temperature", "C1 Emissivity", "C3 Temperature", "C3 Emissivity", "Ambient" }, Chart(c).Series.Select(s => s.Name));
                Assert.Equal(new[] { 861.0, 861.3 }, Values(c, 2));
                Assert.True(new[] { 2, 3, 5, 6 }.All(i => Grid(c).Columns[i].Visible));
            }
        }

        [Fact]
        public void StatisticsOfTheVisibleRangeAreShownAndCopied()
        {
            using (var main = Start())
            {
                // Five rows 100 ms apart with temperatures 100, 110, 120, 130 and 140 and a
                // constant ambient of 30.0.
                var c = Open(main, Write("stats.txt", new[] { "ONYX 1, 10.0Hz", "DEG C, Ratio, Temp., Ambient" }
                    .Concat(Enumerable.Range(0, 5).Select(i => "10:00:00." + i + "00 AM, " + (100 + 10 * i) + ".0, 30.0")).ToArray()));
                Press(c, 1);
                Assert.Equal("Start: 10:00:00.000 AM, End: 10:00:00.400 AM, Samples: 4", Label(c, "lblStatWindow"));
                // Worked from the five temperatures: mean 600/5 = 120.0, minimum 100.0, maximum
                // 140.0, and rate (140 − 100) / 0.4 s = 100.0 º/sec. The spread 40 over the mean
                // 120 is 33.33%. Squared deviations 400 + 100 + 0 + 100 + 400 = 1000, divided by n
                // − 1 = 4, give 250, whose root 15.81 prints as 15.8.
                Assert.Equal(new[] { "Temperature", "120.0", "100.0", "140.0", "100.0 º/sec", (40 / 120.0).ToString("P2"), "15.8" },
                    Enumerable.Range(1, 7).Select(i => Label(c, "lblStat2" + i)));
                Assert.Equal("30.0", Label(c, "lblStat32"));

                var flyout = UI.Field<FlyoutPanel>(c, "flyoutPanel1");
                // The flyout holds one button, and its click copies the statistics table to the
                // clipboard.
                flyout.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single().PerformClick();
                Assert.Contains("Temperature, 120.0, 100.0, 140.0, 100.0 º/sec", Clipboard.GetText());
                flyout.HideBeakForm();
            }
        }

        [Fact]
        public void StatisticsOfAFiveSeriesLogFillTheFifthRow()
        {
            using (var main = Start())
            {
                // Four temperature channels plus ambient make five series, so C4 fills the fifth
                // statistics row and ambient moves down to the sixth.
                var c = Open(main, Write("or4000t.txt", "OR4000T 7, 10.0Hz", "DEG C, Temp. 1, Temp. 2, Temp. 3, Temp. 4, Ambient",
                    "10:00:00.000 AM, 801.0, 802.0, 803.0, 804.0, 34.8", "10:00:00.100 AM, 811.0, 812.0, 813.0, 814.0, 30.0",
                    "10:00:00.200 AM, 821.0, 822.0, 823.0, 824.0, 39.5"));
                Press(c, 1);
                // The C4 mean is (804 + 814 + 824) / 3 = 814.0.
                Assert.Equal(new[] { "C4 Temperature", "814.0" }, new[] { Label(c, "lblStat51"), Label(c, "lblStat52") });
                // Ambient mean (34.8 + 30.0 + 39.5) / 3 = 34.77, shown as 34.8, with minimum 30.0
                // and maximum 39.5.
                Assert.Equal(new[] { "Ambient", "34.8", "30.0", "39.5" }, Enumerable.Range(1, 4).Select(i => Label(c, "lblStat6" + i)));

                var flyout = UI.Field<FlyoutPanel>(c, "flyoutPanel1");
                flyout.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single().PerformClick();
                Assert.Contains("Ambient, 34.8, 30.0, 39.5", Clipboard.GetText());
                flyout.HideBeakForm();
            }
        }

        [Fact]
        public void AxisDoubleClicksScaleEachAxisAndTheSliderSetsTheXRange()
        {
            using (var main = Start())
            {
                // Fifty rows at 10 Hz from 10:00:00.000 to 10:00:04.900, with row i holding
                // temperature 900 + i.
                var c = Open(main, Write("axes.txt", new[] { "ONYX 1, 10.0Hz", "DEG C, Ratio, Temp., Ambient" }
                    .Concat(Enumerable.Range(0, 50).Select(i => "10:00:" + (i / 10).ToString("00") + "." + (i % 10) + "00 AM, " + (900 + i) + ".0, 30.0")).ToArray()));
                var oc = (XYDiagram)Chart(c).Diagram;
                var size = Chart(c).ClientSize;

                // The double-click point picks the axis: near the left edge at mid-height for Y,
                // near the right edge for the secondary Y, and near the bottom for X.
                Assert.Equal("Y Axis Scale", Scale(c, 5, size.Height / 2, "500", "1500", "100"));
                Assert.Equal(new[] { 500.0, 1500, 100 }, Axis(oc.AxisY));
                Assert.Equal("Secondary Y Axis Scale", Scale(c, size.Width - 5, size.Height / 2, "10", "60", "5"));
                Assert.Equal(new[] { 10.0, 60, 5 }, Axis(oc.SecondaryAxesY[0]));
                // The secondary range is also kept in frmMain's static SaveChartState, beside the
                // axis itself.
                Assert.Equal(new[] { 10.0, 60 }, new[] { frmMain.SaveChartState.y2Min, frmMain.SaveChartState.y2Max });
                Assert.Equal("X Axis Scale", Scale(c, size.Width / 2, size.Height - 5, "10", "20", "2"));
                Assert.Equal(new[] { 10.0, 20, 2 }, Axis(oc.AxisX));
                // After X is set to 10..20 the series holds only rows 10 to 20, temperatures 910
                // to 920. The X axis therefore counts samples here, not seconds.
                Assert.Equal(Enumerable.Range(910, 11).Select(v => (double)v), Values(c, 0));

                // With range select on, an X-axis double-click shows the range control and opens
                // no scale dialog.
                Properties.Settings.Default.savedChartRangeSelect = true;
                var range = UI.Field<RangeControl>(c, "rangeControlXAxis");
                DoubleClick(c, size.Width / 2, size.Height - 5);
                Assert.True(range.Visible);
                Assert.Null(UI.Open<frmAxisScale>());
                int w = range.ClientSize.Width;
                // A drag from the right edge to the middle, fed through the control's protected
                // mouse handlers.
                foreach (string m in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    UI.Invoke(range, m, new MouseEventArgs(MouseButtons.Left, 1, m == "OnMouseDown" ? w - 1 : w / 2, 5, 0));
                // Half the width of the 0..49 sample span lands near 24.5. The bounds allow for
                // the pixel-to-value mapping.
                Assert.InRange(Axis(oc.AxisX)[1], 24, 25.5);
                range.SelectedRange = new RangeControlRange { Minimum = 20d, Maximum = 40d };
                // A range of 20 to 40 keeps rows 20 to 40, which is 21 points from 920 to 940.
                Assert.Equal(Enumerable.Range(920, 21).Select(v => (double)v), Values(c, 0));
                // A double-click in the plot area hides the range control and keeps the range
                // chosen through it.
                DoubleClick(c, size.Width / 2, size.Height / 2);
                Assert.False(range.Visible);
                Assert.Equal(new[] { 20.0, 40, 4 }, Axis(oc.AxisX));
            }
        }

        [Fact]
        public void SettingsChangeTheSecondaryAxisMarkersAndDataTable()
        {
            using (var main = Start())
            {
                // The live and saved data-table settings differ, so the split panel showing only
                // the chart proves the saved chart reads its own setting.
                Properties.Settings.Default.DataTableVisible = true;
                Properties.Settings.Default.savedChartDataTableVisible = false;
                var c = Open(main, Write("settings.txt", "ONYX 1, 10.0Hz", "DEG C, Ratio, Temp., Current, Alarm",
                    "10:00:00.000 AM, 1000.0, 1.0E-07, 2.0E-07, H", "10:00:00.100 AM, 1001.0, 1.1E-07, 2.1E-07, n",
                    "10:00:00.200 AM, 1002.0, 1.2E-07, 2.2E-07, L"));
                var split = UI.Field<SplitContainerControl>(c, "splitContainerChart");
                Assert.Equal(SplitPanelVisibility.Panel1, split.PanelVisibility);
                Assert.True(Properties.Settings.Default.DataTableVisible);
                // The Data Table button shows both panels and writes the new state back to the
                // saved-chart setting, while the live setting stays as it was.
                Press(c, 2);
                Assert.Equal(SplitPanelVisibility.Both, split.PanelVisibility);
                Assert.True(Properties.Settings.Default.savedChartDataTableVisible);

                Press(c, 0);
                var s = UI.Open<frmSavedChartSettings>();
                // The file has an Alarm column but no Ambient one, so only the alarm toggle is
                // offered.
                Assert.True(UI.Field<CheckButton>(s, "checkDTShowAlarm").Visible);
                Assert.False(UI.Field<CheckButton>(s, "checkDTShowAmbient").Visible);

                UI.Field<ComboBoxEdit>(s, "comboSecondaryY").SelectedIndex = (int)frmMain.y2SelectionTypes.OUTPUT_IV;
                var series = Chart(c).Series;
                // With the series order of the ONYX log (Temperature, Ambient, C1 Current, C2
                // Current), choosing the output-current axis hides Ambient and shows both
                // currents, and the secondary axis turns logarithmic.
                Assert.Equal(new[] { true, false, true, true }, series.Take(4).Select(x => x.Visible));
                Assert.True(((XYDiagram)Chart(c).Diagram).SecondaryAxesY[0].Logarithmic);

                UI.Field<ToggleSwitch>(s, "toggleMarkerVisible").IsOn = true;
                // Start set the marker size to 4, so one spin up must give 5 on the temperature
                // series.
                UI.Field<SpinEdit>(s, "spinEditMarkerSize").PerformSpin(true);
                var view = (LineSeriesView)series[0].View;
                Assert.Equal(DefaultBoolean.True, view.MarkerVisibility);
                Assert.Equal(5, ((SimpleMarker)view.LineMarkerOptions).Size);

                UI.Field<CheckButton>(s, "checkDTShowCurrent").PerformClick();
                // Turning currents off hides both current columns (8 and 9) and leaves the
                // temperature column 2 shown.
                Assert.False(Grid(c).Columns[8].Visible || Grid(c).Columns[9].Visible);
                Assert.True(Grid(c).Columns[2].Visible);
            }
        }

        [Fact]
        public void Or4000eEmissivityOnTheSecondAxisShowsBothChannels()
        {
            using (var main = Start())
            {
                var c = Open(main, Write("or4000e-emiss.txt", "OR4000E 55555, 20.0Hz, ECOMP ON", "DEG C, Temp. 1, Emissivity 1, Temp. 3, Emissivity 3, Ambient",
                    "09:00:00.000 AM, 850.2, 0.872, 861.0, 0.869, 35.1", "09:00:00.050 AM, 850.4, 0.871, 861.3, 0.870, 35.1"));
                Press(c, 0);
                // The third secondary-axis entry must show series 1 and 3, the C1 and C3
                // emissivity series named in the first test.
                UI.Field<ComboBoxEdit>(UI.Open<frmSavedChartSettings>(), "comboSecondaryY").SelectedIndex = 2;
                Assert.True(Chart(c).Series[1].Visible && Chart(c).Series[3].Visible);
            }
        }

        [Fact]
        public void ExportOpensThePrintPreviewOfTheChart()
        {
            using (var main = Start())
            {
                var c = Open(main, Write("print.txt", "ONYX 1, 10.0Hz", "DEG C, Ratio, Temp.",
                    "10:00:00.000 AM, 1000.0", "10:00:00.100 AM, 1001.0"));
                Press(c, 3);
                // The preview window may appear only after further message processing, so the
                // message loop is pumped for up to 3 s while a form with that title is sought.
                Assert.True(UI.WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.Text == "Print Preview"), 3000));
            }
        }

        [Fact]
        public void ShortOrUnreadableFilesAreRefusedAndNoWindowStays()
        {
            using (var main = Start())
            {
                var told = new List<string>();
                // The responder records each message box text and answers OK, so refusals do not
                // block the test.
                XtraMessageBox.Responder = (text, caption, buttons) => { told.Add(text); return DialogResult.OK; };
                // A file with a single data row is refused as invalid, while a path that does not
                // exist fails when read.
                string path = Write("short.txt", "ONYX 1, 10.0Hz", "DEG C, Ratio, Temp.", "10:00:00.000 AM, 1000.0");
                Assert.False(main.OpenSavedLog(path));
                Assert.False(main.OpenSavedLog(path + ".missing"));
                Assert.Equal(2, told.Count);
                Assert.Contains("not a valid log file", told[0]);
                Assert.StartsWith("Could not read", told[1]);
                Assert.Null(UI.Open<frmSavedChart>());
                Assert.Empty(Application.OpenForms.OfType<WaitFormLoad>());
            }
        }

        [Fact]
        public void RateComesFromTimestampsWithoutHzAndAnUnparsableRowStaysBlank()
        {
            using (var main = Start())
            {
                // Without a Hz in the header, the rate comes from timestamps 0.250 s apart, which
                // gives 4.0 Hz.
                var c = Open(main, Write("nohz.txt", "ONYX 42", "DEG C, Ratio, Temp., Ambient",
                    "10:00:00.000 AM, 500.0, 30.0", "10:00:00.250 AM, 501.0, 30.0", "garbage, 502.0, 30.0", "10:00:00.750 AM, 503.0, 30.0"));
                Assert.Equal(4.0, UI.Field<double>(c, "logReadRate"), 6);
                Assert.Equal("ONYX 42 (4.0 Hz)", Chart(c).Titles[0].Text);
                // The unparsable row keeps a grid row with every cell null, and that row plots as
                // 0 in the temperature series.
                Assert.True(Grid(c).Rows[2].Cells.Cast<DataGridViewCell>().All(cell => cell.Value == null));
                Assert.Equal(new[] { 500.0, 501, 0, 503 }, Values(c, 0));

                // A last row cut short (a log still being written) keeps what it has.
                c = Open(main, Write("cut.txt", "ONYX 1, 10.0Hz", "DEG C, Ratio, Temp., Current, Ambient, Alarm",
                    "10:00:00.000 AM, 500.0, 1.0E-07, 2.0E-07, 30.0, n", "10:00:00.100 AM, 501.0"));
                Assert.Equal(new[] { 501.0, 0, 0, 0 }, Cells(c, 1, 2, 8, 9, 12));
            }
        }

        [Fact]
        public void LogWrittenByTheLiveCaptureOpensWithAlarmAndReflectanceColumns()
        {
            using (var main = Start())
            {
                var s = Properties.Settings.Default;
                // Every field the writer can log is switched on, so header and rows carry all
                // columns.
                s.LogSaveTemperature = s.LogSaveCurrent = s.LogSaveAmbient = s.LogSaveAlarms = s.LogSaveEHOLD = true;
                s.OR4000E_EFormat = false;
                // The writer takes model, serial and rate from the static frmMain.PyroDetails, so
                // it is set before each capture.
                frmMain.PyroDetails = new PyroInfo { modelCode = modelCodeList.modelMXE, modelText = "MXE", serialText = "998877", outputRate = 10, ERate = true };
                UI.Click(main, "barLiveCapture");
                var live = UI.Open<frmChart>();

                var c = Open(main, Capture(live, "mxe.txt", (r, i) => { r.temp1 = 712.5f; r.emiss1 = 0.8123f; r.ambient = 29.8f; return r; }));
                // Capture passes alarm bytes 2, 1 and 0. Byte 2 sets column 14 in row 0 and byte 1
                // sets column 13 in row 1.
                Assert.Equal(new[] { true, false, false }, Enumerable.Range(0, 3).Select(i => Convert.ToBoolean(Grid(c).Rows[i].Cells[14].Value)));
                Assert.Equal(new[] { false, true, false }, Enumerable.Range(0, 3).Select(i => Convert.ToBoolean(Grid(c).Rows[i].Cells[13].Value)));
                Assert.Equal(new[] { 712.5, 0.8123, 29.8 }, Cells(c, 0, 2, 3, 12));
                // On this model with ERate set, the logged emissivity opens as a series named
                // Reflectance.
                Assert.Equal("Reflectance", Chart(c).Series[4].Name);

                frmMain.PyroDetails = new PyroInfo { modelCode = modelCodeList.modelOR4000E, modelText = "OR4000E", serialText = "55555", outputRate = 20, ERate = true, chON = new[] { true, false, true, false } };
                c = Open(main, Capture(live, "or4000e-live.txt", (r, i) => { r.emiss1 = 0.872f; r.emiss2 = 0.869f; r.ambient = 35.1f; r.status = 3; return r; }));
                // Channels 1 and 3 take the temperatures 850.2 and 861.0 that Capture passes at
                // positions 0 and 2, and status 3 lands in EHOLD column 18.
                Assert.Equal(new[] { 850.2, 0.872, 861.0, 0.869, 35.1, 3 }, Cells(c, 0, 2, 3, 5, 6, 12, 18));
                Assert.Equal(new[] { "C1 Reflectance", "C3 Reflectance" }, new[] { Chart(c).Series[1].Name, Chart(c).Series[3].Name });

                // In current units an LED channel's column is in the header and in every row.
                frmMain.PyroDetails = new PyroInfo { modelCode = modelCodeList.modelOR4000T, modelText = "OR4000T", serialText = "1", outputRate = 20, unitsMode = outputUnits.unitsCURRENT, chON = new[] { true, false, false, false } };
                frmMain.PyroDetails.Modules[1] = MCEModuleTypes.moduleLED;
                c = Open(main, Capture(live, "or4000t-current.txt", (r, i) => { r.ambient = 35.1f; return r; }));
                // Ambient still lands in column 12, so the LED channel's column shifts none of the
                // others.
                Assert.Equal(new[] { 0, 0, 35.1 }, Cells(c, 0, 8, 9, 12));

                // An ONYX limit flag is logged as H while status bit 0x0800 (Cutoff High) is set.
                s["LogSaveLimitFlag"] = true;
                frmMain.PyroDetails = new PyroInfo { modelCode = modelCodeList.modelONYX, modelText = "ONYX", serialText = "1", outputRate = 10 };
                string onyx = Capture(live, "onyx-limit.txt", (r, i) => { r.status = (ushort)(i == 0 ? 0x0800 : 0); return r; });
                s["LogSaveLimitFlag"] = false;
                // The two header lines are skipped, and the last field of each row is its limit
                // flag.
                Assert.Equal(new[] { "H", "n", "n" }, File.ReadAllLines(onyx).Skip(2).Select(l => l.Split(',').Last().Trim()));
            }
        }

        // Writes a log through frmChart's own writer: the header, then three readings with a high,
        // a low and no alarm.
        static string Capture(frmChart live, string name, Func<PyroReading, int, PyroReading> fill)
        {
            // Write is used only for its folder and full path, and the empty file it leaves is
            // deleted before the writer creates the log.
            string path = Write(name);
            File.Delete(path);
            live.LogFilePath = path;
            // The private initializer writes the header from PyroDetails and the settings, and
            // logReading then appends one row per call.
            UI.Invoke(live, "initializeLogFile");
            for (int i = 0; i < 3; i++)
            {
                // Timestamps 13:02:03.000, .100 and .200, one per reading.
                var r = fill(new PyroReading { tStamp = new DateTime(2024, 1, 1, 13, 2, 3).AddMilliseconds(100 * i) }, i);
                UI.Invoke(live, "logReading", r, new[] { 850.2f, 0f, 861.0f, 0f }, new float[4], (byte)new byte[] { 2, 1, 0 }[i]);
            }
            // Closing the writer's private stream flushes the rows to disk before the file is
            // opened.
            UI.Field<StreamWriter>(live, "outStream").Close();
            return path;
        }

        static frmMain Start()
        {
            UI.Reset();
            // The fixed culture makes "1023.4" parse and statistics print with a dot on any
            // machine.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            var s = Properties.Settings.Default;
            s.XAxisFormat = true;
            s.XAxisCrosshair = false;
            s.savedChartRangeSelect = false;
            s.savedChartMarkerVisible = false;
            s.savedChartMarkerSize = 4;
            s.savedChartDataTableVisible = true;
            // All data-table columns start shown, so a hidden column in a test comes from the file
            // or from the test's own change.
            s.DTShowTime = s.DTShowTemperature = s.DTShowCurrent = s.DTShowAmbient = s.DTShowAlarm = s.DTShowEHOLD = true;
            s.SelectedTabChartSettingsLive = 1;
            // This format matches the "10:15:30.100 AM" timestamps in the test logs.
            frmMain.GlobalTimeFmt = "hh:mm:ss.fff tt";
            var main = new frmMain();
            main.Show();
            return main;
        }

        static string Write(string name, params string[] lines)
        {
            string dir = Path.Combine(Environment.GetEnvironmentVariable("PYRO_TEST_OUT") ?? Path.GetTempPath(), "logs");
            Directory.CreateDirectory(dir);
            // The full path is returned because the chart title quotes it and the first test
            // compares the two.
            string path = Path.Combine(Path.GetFullPath(dir), name);
            File.WriteAllLines(path, lines);
            return path;
        }

        static frmSavedChart Open(frmMain main, string path)
        {
            Assert.True(main.OpenSavedLog(path));
            // Pumping the message loop lets the new window finish loading, and Last picks it
            // because windows from earlier opens in the same test stay open.
            Application.DoEvents();
            return Application.OpenForms.OfType<frmSavedChart>().Last();
        }

        static ChartControl Chart(frmSavedChart c) => UI.Field<ChartControl>(c, "onyxSavedChart");
        static DataGridView Grid(frmSavedChart c) => UI.Field<DataGridView>(c, "dataGridSavedChart");
        static string Label(frmSavedChart c, string name) => UI.Field<LabelControl>(c, name).Text;
        static double[] Values(frmSavedChart c, int series) => Chart(c).Series[series].Points.Select(p => p.Values[0]).ToArray();
        static double[] Cells(frmSavedChart c, int row, params int[] cols) => cols.Select(i => Convert.ToDouble(Grid(c).Rows[row].Cells[i].Value)).ToArray();
        /// <summary>
        /// Returns the visible minimum, the visible maximum and the grid spacing, in that order.
        /// </summary>
        static double[] Axis(Axis2D a) => new[] { Convert.ToDouble(a.VisualRange.MinValue), Convert.ToDouble(a.VisualRange.MaxValue), a.NumericScaleOptions.GridSpacing };

        // Clicks one of the chart's side buttons (0 Settings, 1 Statistics, 2 Data Table, 3 Export).
        static void Press(frmSavedChart c, int button)
        {
            // The buttons are taken in panel order, and each press is followed by pumping so that
            // any window or panel it opens exists before the caller looks.
            UI.Field<WindowsUIButtonPanel>(c, "captureChartButtons").Controls.OfType<Button>().ElementAt(button).PerformClick();
            Application.DoEvents();
        }

        static void DoubleClick(frmSavedChart c, int x, int y)
        {
            // The chart's protected double-click handler receives the point, and the chart's
            // hit-test of that point decides which axis or area reacts.
            UI.Invoke(Chart(c), "OnDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, x, y, 0));
            Application.DoEvents();
        }

        // Double-clicks an axis, applies min/max/step in the scale dialog it opens and closes it;
        // returns the dialog's title.
        static string Scale(frmSavedChart c, int x, int y, string min, string max, string step)
        {
            DoubleClick(c, x, y);
            var dlg = UI.Open<frmAxisScale>();
            string title = dlg.Text;
            UI.Field<TextEdit>(dlg, "txtMin").Text = min;
            UI.Field<TextEdit>(dlg, "txtMax").Text = max;
            UI.Field<TextEdit>(dlg, "txtStep").Text = step;
            UI.Field<SimpleButton>(dlg, "btnApply").PerformClick();
            UI.Field<SimpleButton>(dlg, "btnDone").PerformClick();
            Application.DoEvents();
            // Done must also clear the window's flag that a scale dialog is open.
            Assert.False(c.ScaleDlgOpen);
            return title;
        }
    }
}
