/*
 * Tests for the live-capture window (frmChart), each running a whole job through frmMain and a
 * Device and then checking the chart, data table, status bar, log file and saved-log window
 * against each other. SetUp resets UI state and writes the Settings.Default values that every
 * later expectation depends on, such as header columns, buffer size and window widths. It also
 * routes every message box into the `messages` list and answers it with `answer`. Connect must
 * come before Start, or capture is refused. Press, Start and the small accessors reach the forms'
 * private controls by field name through UI.Field. Settings.Default and frmMain's static flags
 * carry across tests, which is why each test begins with SetUp.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using PyroConnect.Properties;
using Xunit;

namespace PyroConnect.Tests
{
    // Live Capture (frmChart) jobs, driven through frmMain's ribbon and the
    // chart's own buttons against the device stand-in.
    public class LiveCaptureTests
    {
        /// <summary>
        /// Every message box text in the order shown; tests check the latest prompt with
        /// messages.Last(). xUnit makes a new instance per test, so the list starts empty each
        /// time.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// What every message box returns. Tests change it just before an action to take the No,
        /// Yes or Cancel path. It starts as OK, so an overwrite prompt is accepted unless a test
        /// says otherwise.
        /// </summary>
        DialogResult answer = DialogResult.OK;

        // Settings the capture relies on; the log goes to a fresh temp folder. Message boxes are
        // recorded and answered with `answer`.
        string SetUp(long buffer = 100000, int cycles = 1)
        {
            UI.Reset();
            // The responder captures this instance, so a later change to `answer` takes effect on
            // the very next box.
            XtraMessageBox.Responder = (text, caption, buttons) => { messages.Add(text); return answer; };
            // The "N" Guid format gives 32 hex digits with no hyphens, so each test gets its own
            // folder. An overwrite prompt then appears only when a test writes the log file
            // itself.
            string dir = Path.Combine(Path.GetTempPath(), "live-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var s = Settings.Default;
            s.FileSavePath = dir;
            s.EnableLog = true;
            s.LogSaveTemperature = s.LogSaveCurrent = s.LogSaveAmbient = s.LogSaveAlarms = true;
            // The log-header assertions assume exactly this set of saved values, with EHOLD left
            // out.
            s.LogSaveEHOLD = false;
            // The buffer is the number of readings per cycle. The OR4000T test passes 30 and
            // expects 30 readings per log, and the widest time window is asserted as 100010 for
            // this default.
            s.LogBufferSize = buffer;
            s.LogTimeOrSamples = 1;
            // Not continuous, so capture stops by itself after CycleCount cycles; one cycle unless
            // a test passes more.
            s.LogContinuous = false;
            s.CycleCount = cycles;
            s.Y2AxisIndex = 0;
            // Window index 0 is the one-minute window that the axis-label check relies on.
            s.XAxisWindowIndex = 0;
            s.XAxisCrosshair = false;
            s.DataTableVisible = false;
            s.DTShowTime = s.DTShowTemperature = s.DTShowAmbient = s.DTShowCurrent = s.DTShowAlarm = true;
            // A known label lets tests see it in lblS1Text and see it replaced by "Furnace" after
            // the settings dialog.
            s.Series1UserLabel = "S1";
            // Returned so tests can build expected log and folder paths.
            return dir;
        }

        // Connects through frmConnect's manual choice; the connect reopens the live chart
        // (triggerAutoOpenChildForm), which is returned.
        static frmChart Connect(frmMain main, Device dev)
        {
            // The chart is looked up after the connect. In the refused-start test this is a new
            // instance that replaces any chart opened earlier.
            UI.Connect(main, dev);
            return UI.Open<frmChart>();
        }

        // Clicks a button of the chart's button panel by its current caption.
        static void Press(frmChart chart, string caption)
        {
            // Button uses First, which throws when no button has that caption, so a press also
            // proves the caption is current.
            var b = Button(chart, caption);
            // Checked before clicking, so a disabled button fails with its caption in the message
            // instead of the test going on as if the click had happened.
            Assert.True(b.Enabled, caption + " is disabled");
            b.PerformClick();
            // Lets queued messages raised by the click be handled before the caller's next
            // assertion.
            Application.DoEvents();
        }

        // Mono's DataGridView measures every row above a changed cell from the first displayed
        // row, so clearing the 10000-row table from the top takes minutes. Selecting the last row
        // first (as a user may) scrolls the table there and keeps the clear fast.
        static void Start(frmChart chart)
        {
            var grid = Grid(chart);
            // Needs at least one grid row. Resuming after Pause uses Press directly, since the
            // table is not cleared there.
            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells[0];
            Press(chart, "Start");
        }

        /// <summary>
        /// These read private fields by name, so each string must match the form's field name.
        /// </summary>
        static DataGridView Grid(frmChart chart) { return UI.Field<DataGridView>(chart, "dataGridLiveChart"); }
        static ChartControl Chart(frmChart chart) { return UI.Field<ChartControl>(chart, "onyxLiveChart"); }
        /// <summary>
        /// readingsLogged is a ulong, so the counts compared with it are ulong too.
        /// </summary>
        static ulong Logged(frmChart chart) { return UI.Field<ulong>(chart, "readingsLogged"); }
        static Button Button(frmChart chart, string caption)
        {
            return UI.Field<Control>(chart, "captureChartButtons").Controls.OfType<Button>().First(v => v.Text == caption);
        }

        static string Status(frmMain main, string item) { return UI.Field<BarItem>(main, item).Caption; }
        /// <summary>
        /// The cast assumes the live chart's diagram is a SwiftPlotDiagram; any other diagram type
        /// throws InvalidCastException.
        /// </summary>
        static SwiftPlotDiagram Diagram(frmChart chart) { return (SwiftPlotDiagram)Chart(chart).Diagram; }
        /// <summary>
        /// Axis range values are typed object; this turns them into doubles for comparison.
        /// </summary>
        static double D(object v) { return Convert.ToDouble(v); }
        /// <summary>
        /// Turns backslashes into '/', so a path set with '\\' (as in the cut.txt case) can be
        /// opened and compared with paths built as dir + "/...".
        /// </summary>
        static string LogPath(frmChart chart) { return chart.LogFilePath.Replace('\\', '/'); }

        /// <summary>
        /// Uses the thread's current culture; a field that does not parse throws FormatException
        /// and fails the test.
        /// </summary>
        static double Num(string field) { return double.Parse(field, CultureInfo.CurrentCulture); }

        /// <summary>
        /// ONYX uses the binary reading path. One capture is paused, resumed and stopped, then
        /// every reading is checked across the chart, the table, the log file and the saved-log
        /// window.
        /// </summary>
        [Fact]
        public void OnyxBinaryCapturePausesResumesAndStopsWithChartTableReadoutsAndLog()
        {
            SetUp();
            using (var dev = new Device("ONYX"))
            using (var main = new frmMain())
            {
                main.Show();
                var chart = Connect(main, dev);
                Assert.True(frmMain.PyroDetails.binaryData);
                Start(chart);
                Assert.Equal("Live Capture (Running)", chart.Text);
                Assert.True(frmMain.CaptureOn);
                Assert.Equal("Saving to " + chart.LogFilePath, Status(main, "barLogFileStatus"));
                // One cycle of one, because SetUp leaves CycleCount at 1.
                Assert.Equal("Cycle: 1 of 1", Status(main, "barCycleCount"));
                // At least 20 readings, about one second at 20 Hz, before pausing.
                Assert.True(UI.WaitFor(() => Logged(chart) >= 20));

                // Pause: the timer stops, nothing more is taken; Start resumes in the same log.
                Press(chart, "Pause");
                Assert.Equal("Live Capture (Paused)", chart.Text);
                ulong paused = Logged(chart);
                // 400 ms is about eight readings at 20 Hz; none of them may be counted while
                // paused.
                UI.Pump(400);
                Assert.Equal(paused, Logged(chart));
                Press(chart, "Start");
                // The resume keeps writing to the same log, which the n + 2 line count below
                // relies on.
                Assert.True(UI.WaitFor(() => Logged(chart) >= paused + 20));
                Press(chart, "Stop");
                Assert.Equal("Live Capture (Idle)", chart.Text);
                Assert.False(frmMain.CaptureOn);
                // Clear is enabled once readings exist; the Clear test shows it is disabled again
                // after emptying.
                Assert.True(Button(chart, "Clear").Enabled);

                // Every reading is in the chart (20 Hz: every point plotted), the table and the log.
                int n = (int)Logged(chart);
                var temps = Chart(chart).Series[0].Points.Select(p => p.Values[0]).ToList();
                Assert.Equal(n, temps.Count);
                Assert.All(temps, t => Assert.InRange(t, 470, 530));
                // The series at index 2 also receives one point per reading.
                Assert.Equal(n, Chart(chart).Series[2].Points.Count);
                // The resume leaves a gap in the X positions (readings sent while paused).
                Assert.True(Convert.ToDouble(Chart(chart).Series[0].Points[(int)paused].Argument) > paused + 1);
                Assert.NotEqual("", UI.Field<Control>(chart, "lblS1Val").Text);
                Assert.Equal("S1", UI.Field<Control>(chart, "lblS1Text").Text);

                string[] lines = File.ReadAllLines(LogPath(chart));
                Assert.Equal("ONYX 123456, 20.0Hz", lines[0]);
                Assert.Equal("DEG C, Ratio, Temp., Current, Ambient, Alarm", lines[1]);
                // Two header lines followed by exactly one line per logged reading.
                Assert.Equal(n + 2, lines.Length);
                var grid = Grid(chart);
                for (int i = 0; i < n; i++)
                {
                    // Split on comma plus space exactly, so every row must have six fields.
                    string[] f = lines[i + 2].Split(new[] { ", " }, StringSplitOptions.None);
                    Assert.Equal(6, f.Length);
                    // Field 0 matches the table's column 1, the column the Time button hides in
                    // the settings test.
                    Assert.Equal(grid.Rows[i].Cells[1].Value, f[0]);
                    // The log keeps one decimal, so it can differ from the plotted value by up to
                    // 0.05; the extra 0.001 absorbs floating-point error.
                    Assert.Equal(temps[i], Num(f[1]), 0.051);
                    Assert.Equal(Convert.ToDouble(grid.Rows[i].Cells[2].Value), Num(f[1]), 0.051);
                    // Field 2 must hold a current in the 5e-10 to 2e-9 range.
                    Assert.InRange(Num(f[2]), 5e-10, 2e-9);
                    // Field 4 is the ambient, matching table column 12 and held near 25.
                    Assert.Equal(Convert.ToDouble(grid.Rows[i].Cells[12].Value), Num(f[4]), 0.051);
                    Assert.InRange(Num(f[4]), 24.5, 25.5);
                    Assert.Equal("n", f[5]);
                }

                // The log opens in the saved-log window with its temperature, currents and ambient.
                Assert.True(main.OpenSavedLog(LogPath(chart)));
                var saved = UI.Field<DataGridView>(UI.Open<frmSavedChart>(), "dataGridSavedChart");
                Assert.Equal(n, saved.Rows.Count);
                string[] last = lines[n + 1].Split(new[] { ", " }, StringSplitOptions.None);
                // Maps log field index to saved-table column: temperature 1→2, the two current
                // fields 2→8 and 3→9, and ambient 4→12.
                var columnOfField = new Dictionary<int, int> { { 1, 2 }, { 2, 8 }, { 3, 9 }, { 4, 12 } };
                foreach (var fc in columnOfField)
                    Assert.Equal(Num(last[fc.Key]), (double)saved.Rows[n - 1].Cells[fc.Value].Value, 12);
                main.Close();
            }
        }

        /// <summary>
        /// OR4000T uses the ASCII path with a 30-reading buffer and two cycles, so each cycle must
        /// end in its own 30-reading log before capture stops.
        /// </summary>
        [Fact]
        public void Or4000TAsciiCaptureCyclesIntoANewLogPerCycleThenStops()
        {
            string dir = SetUp(buffer: 30, cycles: 2);
            using (var dev = new Device("OR4000T"))
            using (var main = new frmMain())
            {
                main.Show();
                var chart = Connect(main, dev);
                // Covers the non-binary path; the ONYX test covers the binary one.
                Assert.False(frmMain.PyroDetails.binaryData);
                // Captured before Start, because the second cycle moves LogFilePath to a new file.
                string first = LogPath(chart);
                Start(chart);
                // Two cycles of 30 readings at 20 Hz take about three seconds; 15 s allows for
                // slow message pumping.
                Assert.True(UI.WaitFor(() => !frmMain.CaptureOn, 15000));
                Assert.Equal("Live Capture (Idle)", chart.Text);
                Assert.Equal("Cycle: 2 of 2", Status(main, "barCycleCount"));
                string second = LogPath(chart);
                // The new cycle's log is the first name with "_1" added before the extension.
                Assert.Equal(dir + "/OR4000T 123456_1.txt", second);
                foreach (var file in new[] { first, second })
                {
                    string[] lines = File.ReadAllLines(file);
                    Assert.Equal("OR4000T 123456, 20.0Hz", lines[0]);
                    Assert.Equal("DEG C, Temp. 1, Temp. 2, Temp. 3, Temp. 4, Ambient, Alarm", lines[1]);
                    // 2 header lines + 30 readings = 32, one full buffer per cycle.
                    Assert.Equal(32, lines.Length);
                    foreach (var row in lines.Skip(2))
                    {
                        string[] f = row.Split(new[] { ", " }, StringSplitOptions.None);
                        // Seven fields per row; fields 1 to 4 are the four temperatures.
                        Assert.Equal(7, f.Length);
                        for (int c = 1; c <= 4; c++)
                            Assert.InRange(Num(f[c]), 470, 530);
                    }
                }
                // The second cycle restarted the chart: it holds that cycle's readings only.
                for (int c = 0; c < 4; c++)
                    Assert.Equal(30, Chart(chart).Series[c].Points.Count);
                Assert.True(main.OpenSavedLog(second));
                Assert.Equal(30, UI.Field<DataGridView>(UI.Open<frmSavedChart>(), "dataGridSavedChart").Rows.Count);

                // Continuous cycling never stops by itself and counts cycles against "∞".
                Settings.Default.LogContinuous = true;
                Start(chart);
                Assert.True(UI.WaitFor(() => Status(main, "barCycleCount") == "Cycle: 3 of ∞", 15000));
                Assert.True(frmMain.CaptureOn);
                Press(chart, "Stop");

                // A cycle whose new log cannot be made stops the capture.
                Settings.Default.LogContinuous = false;
                // Set with a backslash so LogPath must convert it. The next cycle's name would be
                // cut_1.txt.
                chart.LogFilePath = dir + "\\cut.txt";
                // A folder already holds the path the next cycle's log would take, so creating
                // that log fails and capture must stop.
                Directory.CreateDirectory(dir + "/cut_1.txt");
                Start(chart);
                Assert.True(UI.WaitFor(() => !frmMain.CaptureOn, 15000));
                Assert.StartsWith("Log path not valid.", messages.Last());
                // The first cycle's log is still complete, with 2 header lines and 30 readings.
                Assert.Equal(32, File.ReadAllLines(dir + "/cut.txt").Length);
                main.Close();
            }
        }

        /// <summary>
        /// Clear is confirmed before it empties anything. The Data Table button shows or hides the
        /// table panel and saves that choice, and the window combo sets the X range from seconds ×
        /// 20 Hz.
        /// </summary>
        [Fact]
        public void ClearAsksFirstThenEmptiesChartAndTableAndTheTableAndTimeWindowFollowTheirControls()
        {
            SetUp();
            using (var dev = new Device("ONYX"))
            using (var main = new frmMain())
            {
                main.Show();
                var chart = Connect(main, dev);
                Start(chart);
                Assert.True(UI.WaitFor(() => Logged(chart) >= 10));
                Press(chart, "Stop");
                int n = Chart(chart).Series[0].Points.Count;

                // Answering No must leave every point in place.
                answer = DialogResult.No;
                Press(chart, "Clear");
                Assert.Equal("Are you sure you wish to clear chart and data table?", messages.Last());
                Assert.Equal(n, Chart(chart).Series[0].Points.Count);
                answer = DialogResult.Yes;
                Press(chart, "Clear");
                Assert.Empty(Chart(chart).Series[0].Points);
                Assert.Empty(Chart(chart).Series[2].Points);
                Assert.Equal(0UL, Logged(chart));
                // The table keeps its rows; only their values are blanked.
                Assert.Equal("", Grid(chart).Rows[0].Cells[2].Value);
                // With nothing left to clear, the button is disabled.
                Assert.False(Button(chart, "Clear").Enabled);

                var split = UI.Field<SplitContainerControl>(chart, "splitContainerChart");
                // Each press toggles between both panels and the chart alone, and saves the choice
                // in DataTableVisible.
                Press(chart, "Data Table");
                Assert.Equal(SplitPanelVisibility.Both, split.PanelVisibility);
                Assert.True(Settings.Default.DataTableVisible);
                Press(chart, "Data Table");
                Assert.Equal(SplitPanelVisibility.Panel1, split.PanelVisibility);
                Assert.False(Settings.Default.DataTableVisible);

                // The window is seconds x rate readings wide, at most the whole (buffer) range.
                var x = Diagram(chart).AxisX;
                // Index 1 is a two-minute window: 2 × 60 s × 20 Hz = 2400 readings wide, with a
                // gridline every 20 s, which is 400 readings.
                UI.Field<ComboBoxEdit>(chart, "cboXWindow").SelectedIndex = 1;
                Assert.Equal(1, Settings.Default.XAxisWindowIndex);
                Assert.Equal(2 * 60 * 20, D(x.VisualRange.MaxValue) - D(x.VisualRange.MinValue));
                Assert.Equal(20 * 20, x.NumericScaleOptions.GridSpacing);
                // Index 9 is asserted as 100010 wide, the 100000-reading buffer plus ten.
                UI.Field<ComboBoxEdit>(chart, "cboXWindow").SelectedIndex = 9;
                Assert.Equal(100010, D(x.VisualRange.MaxValue) - D(x.VisualRange.MinValue));
                main.Close();
            }
        }

        /// <summary>
        /// No device is connected, so this covers the axis dialogs of an idle chart.
        /// </summary>
        [Fact]
        public void DoubleClickingAnAxisOpensOneScaleDialogWhoseApplyRescalesThatAxis()
        {
            SetUp();
            // Secondary axis index 1 gives the chart a secondary Y axis to double-click.
            Settings.Default.Y2AxisIndex = 1;
            using (var main = new frmMain())
            {
                main.Show();
                UI.Click(main, "barLiveCapture");
                var chart = UI.Open<frmChart>();
                var cc = Chart(chart);
                // The handler is called directly with a double-click 5 px from the left edge at
                // mid height, which is the primary Y axis region.
                UI.Invoke(chart, "onyxLiveChart_MouseDoubleClick", cc, new MouseEventArgs(MouseButtons.Left, 2, 5, cc.Height / 2, 0));
                var dlg = UI.Open<frmAxisScale>();
                Assert.Equal("Y Axis Scale", dlg.Text);
                // ScaleDlgOpen is the flag that keeps a second dialog from opening.
                Assert.True(chart.ScaleDlgOpen);
                UI.Field<TextEdit>(dlg, "txtMin").Text = "-50";
                UI.Field<TextEdit>(dlg, "txtMax").Text = "150";
                UI.Field<TextEdit>(dlg, "txtStep").Text = "25";
                // Apply sets the axis range and spacing while the dialog stays open.
                UI.Field<Button>(dlg, "btnApply").PerformClick();
                var y = Diagram(chart).AxisY;
                Assert.Equal(-50, D(y.VisualRange.MinValue));
                Assert.Equal(150, D(y.VisualRange.MaxValue));
                Assert.Equal(25, y.NumericScaleOptions.GridSpacing);

                // One dialog at a time; closing it lets the secondary axis open its own.
                UI.Invoke(chart, "onyxLiveChart_MouseDoubleClick", cc, new MouseEventArgs(MouseButtons.Left, 2, cc.Width - 5, cc.Height / 2, 0));
                Assert.Single(Application.OpenForms.OfType<frmAxisScale>());
                UI.Field<Button>(dlg, "btnDone").PerformClick();
                // Lets the close finish so the open flag is cleared before it is checked.
                Application.DoEvents();
                Assert.False(chart.ScaleDlgOpen);
                UI.Invoke(chart, "onyxLiveChart_MouseDoubleClick", cc, new MouseEventArgs(MouseButtons.Left, 2, cc.Width - 5, cc.Height / 2, 0));
                dlg = UI.Open<frmAxisScale>();
                Assert.Equal("Secondary Y Axis Scale", dlg.Text);
                UI.Field<TextEdit>(dlg, "txtMin").Text = "10";
                UI.Field<TextEdit>(dlg, "txtMax").Text = "40";
                // A zero step is shown below to become a grid spacing of 1.
                UI.Field<TextEdit>(dlg, "txtStep").Text = "0";
                UI.Field<Button>(dlg, "btnApply").PerformClick();
                var y2 = Diagram(chart).SecondaryAxesY[0];
                Assert.Equal(10, D(y2.VisualRange.MinValue));
                Assert.Equal(40, D(y2.VisualRange.MaxValue));
                Assert.Equal(1, y2.NumericScaleOptions.GridSpacing);
                // The secondary range is also kept in frmMain.LiveChartState.
                Assert.Equal(10, frmMain.LiveChartState.y2Min);
                Assert.Equal(40, frmMain.LiveChartState.y2Max);
                // Closing the form directly also clears the flag, not only the Done button.
                dlg.Close();
                Assert.False(chart.ScaleDlgOpen);
                main.Close();
            }
        }

        /// <summary>
        /// Changes in the settings dialog apply at once to the chart and table, stay after Cancel,
        /// and only shape the log that the next capture writes.
        /// </summary>
        [Fact]
        public void ChartAndLoggerSettingsTakeEffectOnChartTableAndNextLog()
        {
            SetUp();
            using (var dev = new Device("ONYX"))
            using (var main = new frmMain())
            {
                main.Show();
                var chart = Connect(main, dev);
                var cc = Chart(chart);
                Press(chart, "Settings");
                // A second press must not open a second dialog; Single throws if two are open.
                Press(chart, "Settings");
                var set = Application.OpenForms.OfType<frmLiveChartSettings>().Single();
                Assert.True(chart.SettingsDlgOpen);

                UI.Field<ColorPickEdit>(set, "colorPickEdit1").Color = Color.Gold;
                // A color pick applies immediately to the series and to the saved setting.
                Assert.Equal(Color.Gold, cc.Series[0].View.Color);
                Assert.Equal(Color.Gold, Settings.Default.Series1Color);
                UI.Field<ToggleSwitch>(set, "toggleCrosshair").IsOn = true;
                Assert.All(cc.Series, sr => Assert.Equal(DevExpress.Utils.DefaultBoolean.True, sr.CrosshairEnabled));
                // Time format on is what makes X labels read as H:MM:SS below.
                UI.Field<ToggleSwitch>(set, "toggleTimeFormat").IsOn = true;
                // Index 1 titles the secondary axis "Internal Ambient" and shows series 1.
                UI.Field<ComboBoxEdit>(set, "comboSecondaryY").SelectedIndex = 1;
                Assert.Equal(1, Settings.Default.Y2AxisIndex);
                Assert.Equal("Internal Ambient", ((Axis2D)Diagram(chart).SecondaryAxesY[0]).Title.Text);
                Assert.True(cc.Series[1].Visible);
                // Kept after Cancel, as the later check of Series1UserLabel shows.
                UI.Field<TextBox>(set, "txtSerLabel1").Text = "Furnace";

                // Data table page: each button shows or hides its columns.
                UI.Field<CheckButton>(set, "checkDTShowCurrent").Checked = false;
                UI.Field<CheckButton>(set, "checkDTShowTime").Checked = false;
                Assert.False(Grid(chart).Columns[8].Visible);
                Assert.False(Grid(chart).Columns[9].Visible);
                Assert.False(Grid(chart).Columns[1].Visible);
                Assert.True(Grid(chart).Columns[2].Visible);

                // Logger page: the log-value buttons follow the enable switch; the reading count
                // is clamped to 10 s of readings .. 1,000,000.
                var logEnable = UI.Field<ToggleSwitch>(set, "toggleLogEnable");
                // Turning logging off disables the log-value buttons; turning it on enables them
                // again.
                logEnable.IsOn = false;
                Assert.False(UI.Field<CheckButton>(set, "checkLogCurrent").Enabled);
                logEnable.IsOn = true;
                Assert.True(UI.Field<CheckButton>(set, "checkLogCurrent").Enabled);
                // Leaving current out removes its column from the next log's header.
                UI.Field<CheckButton>(set, "checkLogCurrent").Checked = false;
                var count = UI.Field<TextEdit>(set, "txtReadingCount");
                // 5,000,000 is over the limit, so a message is shown and the value is lowered to
                // 1,000,000.
                count.Text = "5000000";
                UI.Invoke(set, "txtReadingCount_Validated", count, EventArgs.Empty);
                Assert.Equal("Read rate is too high for the buffer size setting.  The buffer size will be lowered.", messages.Last());
                Assert.Equal(1000000L, Settings.Default.LogBufferSize);
                // 1 is raised to 200, which is 10 s × 20 Hz.
                count.Text = "1";
                UI.Invoke(set, "txtReadingCount_Validated", count, EventArgs.Empty);
                Assert.Equal(200L, Settings.Default.LogBufferSize);
                // Empty text is rewritten as "200", which here is both the stored value and the
                // 10-second minimum.
                count.Text = "";
                UI.Invoke(set, "txtReadingCount_Validated", count, EventArgs.Empty);
                Assert.Equal("200", count.Text);

                // Cancel closes the dialog and clears SettingsDlgOpen, but it does not undo the
                // changes above.
                UI.Field<Button>(set, "btnCancel").PerformClick();
                Application.DoEvents();
                Assert.False(chart.SettingsDlgOpen);
                Assert.Equal("Furnace", Settings.Default.Series1UserLabel);

                Start(chart);
                Assert.True(UI.WaitFor(() => Logged(chart) >= 5));
                Press(chart, "Settings");
                set = UI.Open<frmLiveChartSettings>();
                // While capture runs, the logger page is locked and the warning says why.
                Assert.Equal("Stop capture to enable logger settings.", UI.Field<Control>(set, "lblConnectWarning").Text);
                Assert.False(UI.Field<ToggleSwitch>(set, "toggleLogEnable").Enabled);
                set.Close();
                Press(chart, "Stop");
                Assert.Equal("Furnace", UI.Field<Control>(chart, "lblS1Text").Text);
                string[] lines = File.ReadAllLines(LogPath(chart));
                // The header no longer has Current, and each data row has four fields.
                Assert.Equal("DEG C, Ratio, Temp., Ambient, Alarm", lines[1]);
                Assert.Equal(4, lines[2].Split(new[] { ", " }, StringSplitOptions.None).Length);

                // X labels read as elapsed H:MM:SS (1 min window at 20 Hz: a label every 12 s).
                var labels = new List<string>();
                // Collects only the primary X-axis labels drawn during the forced refresh. In the
                // one-minute window, 1200 readings with a label every 240 readings is one label
                // every 12 s, so "0:00:12" must appear.
                cc.CustomDrawAxisLabel += (o, e) => { if (e.Item.Axis.Name == "Primary AxisX") labels.Add(e.Item.Text); };
                cc.Refresh();
                Assert.Contains("0:00:12", labels);
                main.Close();
            }
        }

        /// <summary>
        /// After a short capture, the Statistics dialog reports the reading count and the mean,
        /// minimum and maximum temperature of the plotted points.
        /// </summary>
        [Fact]
        public void StatisticsDescribeThePlottedReadingsInOneWindow()
        {
            SetUp();
            using (var dev = new Device("ONYX"))
            using (var main = new frmMain())
            {
                main.Show();
                var chart = Connect(main, dev);
                Start(chart);
                Assert.True(UI.WaitFor(() => Logged(chart) >= 20));
                Press(chart, "Stop");
                // Read after Stop so the statistics and this list see the same points.
                var temps = Chart(chart).Series[0].Points.Select(p => p.Values[0]).ToList();

                Press(chart, "Statistics");
                // A second press leaves a single dialog open, as Single below requires.
                Press(chart, "Statistics");
                var stats = Application.OpenForms.OfType<frmStats>().Single();
                Assert.True(chart.StatsDlgOpen);
                Assert.Equal("Readings logged: " + Logged(chart), UI.Field<Control>(stats, "lblReadings").Text);
                var row = UI.Field<DataGridView>(stats, "gridStats").Rows[0];
                Assert.Equal("Temperature", row.Cells[0].Value);
                // Both sides use "0.0" in the current culture, so the table text must match the
                // rounded mean exactly.
                Assert.Equal(temps.Average().ToString("0.0"), row.Cells[1].Value);
                Assert.Equal(temps.Min().ToString("0.0"), row.Cells[2].Value);
                Assert.Equal(temps.Max().ToString("0.0"), row.Cells[3].Value);
                UI.Field<Button>(stats, "btnDone").PerformClick();
                Application.DoEvents();
                Assert.False(chart.StatsDlgOpen);
                main.Close();
            }
        }

        /// <summary>
        /// Opening Live Capture before connecting must still fill the table with device
        /// temperatures, between 470 and 530, once the connect reopens the chart.
        /// </summary>
        [Fact]
        public void ReadingsAreTheDevicesWhenLiveCaptureWasOpenedBeforeTheConnect()
        {
            SetUp();
            using (var dev = new Device("ONYX"))
            using (var main = new frmMain())
            {
                main.Show();
                UI.Click(main, "barLiveCapture");
                var chart = Connect(main, dev);
                Start(chart);
                Assert.True(UI.WaitFor(() => Logged(chart) >= 10));
                Press(chart, "Stop");
                for (int i = 0; i < 10; i++)
                    Assert.InRange(D(Grid(chart).Rows[i].Cells[2].Value), 470, 530);
                main.Close();
            }
        }

        /// <summary>
        /// Start is refused with a specific message when nothing is connected, when the log folder
        /// is missing, and when an existing log is not to be overwritten. Closing during capture
        /// asks first.
        /// </summary>
        [Fact]
        public void StartIsRefusedWhileDisconnectedOnABadLogPathAndOnADeclinedOverwrite()
        {
            string dir = SetUp();
            using (var dev = new Device("ONYX"))
            using (var main = new frmMain())
            {
                main.Show();
                UI.Click(main, "barLiveCapture");
                var first = UI.Open<frmChart>();
                Press(first, "Start");
                Assert.Equal("No pyrometer connected.  Please connect to a pyrometer before starting capture.", messages.Last());
                Assert.False(frmMain.CaptureOn);

                // The log folder has gone since it was chosen.
                Settings.Default.FileSavePath = dir + "/gone";
                var chart = Connect(main, dev);
                // The connect replaces the earlier chart with a new instance, and only one stays
                // open.
                Assert.NotSame(first, chart);
                Assert.Single(Application.OpenForms.OfType<frmChart>());
                Start(chart);
                Assert.Equal("Log path not valid.  Specify valid log file or disable logging to begin capture.", messages.Last());
                Assert.False(frmMain.CaptureOn);
                // The Start caption is unchanged, so a refused start does not switch the button.
                Assert.NotNull(Button(chart, "Start"));

                // An existing log: Cancel keeps it and does not start; OK overwrites it.
                Directory.CreateDirectory(dir + "/gone");
                // A file written at the log path makes the next Start ask whether to overwrite it.
                File.WriteAllText(LogPath(chart), "keep\n");
                answer = DialogResult.Cancel;
                Start(chart);
                // The prompt shows LogFilePath as stored, without slash conversion.
                Assert.Equal("File '" + chart.LogFilePath + "' Exists.  Overwrite?", messages.Last());
                Assert.False(frmMain.CaptureOn);
                // Cancel leaves the file's content as it was.
                Assert.Equal("keep\n", File.ReadAllText(LogPath(chart)));
                answer = DialogResult.OK;
                Start(chart);
                Assert.True(frmMain.CaptureOn);
                Assert.True(UI.WaitFor(() => Logged(chart) >= 5));

                // Closing while capturing asks; No keeps the capture running, Yes ends it.
                answer = DialogResult.No;
                // With No, the form stays open and the capture keeps running.
                chart.Close();
                Assert.Equal("Capture is running.  Are you sure you want to close?", messages.Last());
                Assert.True(frmMain.LiveChartState.formOpen);
                Assert.True(frmMain.CaptureOn);
                answer = DialogResult.Yes;
                chart.Close();
                Assert.False(frmMain.LiveChartState.formOpen);
                Assert.False(frmMain.CaptureOn);
                // OK replaced "keep" with a fresh log that starts with the device header line.
                Assert.Equal("ONYX 123456, 20.0Hz", File.ReadAllLines(dir + "/gone/ONYX 123456.txt")[0]);
                main.Close();
            }
        }
    }
}
