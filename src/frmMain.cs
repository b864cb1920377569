using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace PyroConnect
{
    /// <summary>
    /// The main MDI window. Its ribbon opens every other window, its status bar shows the
    /// connection, log file and cycle texts, and its static members hold the state the child
    /// windows share, including the one serial port manager MainCOM.
    /// </summary>
    public partial class frmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// axisID values frmAxisScale hands back to ApplyUserScale.
        /// </summary>
        public enum AxisSelection
        {
            SAMPLES = 1,
            Y2 = 2,
            X = 3
        }

        /// <summary>
        /// Indices of the saved chart's secondary Y axis choices.
        /// </summary>
        public enum y2SelectionTypes
        {
            OFF = 0,
            AMBIENT = 1,
            OUTPUT_I = 2,
            OUTPUT_V = 3,
            OUTPUT_IV = 4,
            EMISSIVITY = 5
        }

        public static PyroInfo PyroDetails = new PyroInfo();
        public static InstrumentFormState InstFormState = new InstrumentFormState();
        public static ComFormStateInfo ComFormState = new ComFormStateInfo();
        public static ChartState LiveChartState = new ChartState();
        public static ChartState SaveChartState = new ChartState();
        public static GaugeFormStateInfo GaugeFormState = new GaugeFormStateInfo();
        public static FormOpenState RefFormState = new FormOpenState();
        public static FormOpenState CommWindow = new FormOpenState();
        public static BlackBodyInfo BBDetails = new BlackBodyInfo();
        public static OnyxCom MainCOM = new OnyxCom();
        public static bool CaptureOn = false;
        public static volatile bool CalibrationSequence = false;
        public static List<COMPortInfo> cInfo = new List<COMPortInfo>();

        /// <summary>
        /// Timestamp format of the data tables and log files. It holds no comma (log columns are
        /// comma separated), has milliseconds and reads back with DateTime.TryParse.
        /// </summary>
        public static string GlobalTimeFmt = "hh:mm:ss.fff tt";

        /// <summary>
        /// Indexed by outputUnits.
        /// </summary>
        public static string[] UnitsText = { "DEG C", "DEG F", "DEG K", "AMPS" };

        /// <summary>
        /// Indexed by measureModes.
        /// </summary>
        public static string[] RatioModeText = { "Ratio", "Single1", "Single2" };

        private readonly object streamLock = new object();
        private bool streaming = false;

        private frmConnect connectForm;
        private frmInstrument instrumentForm;
        private frmChart liveChart;
        private frmGauges gauges;
        private frmCommMonitor commMonitor;
        private frmRefSource refSource;

        public frmMain()
        {
            InitializeComponent();
            iRefSource.Enabled = false;
            SetCommStatusText("No Connection", Color.LightGray);
            SetLogFileStatusText("No Capture");
            SetCycleCountText("");

            // The live chart builds its log path from FileSavePath, so it needs a folder.
            if (string.IsNullOrEmpty(Properties.Settings.Default.FileSavePath))
            {
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                if (string.IsNullOrEmpty(folder))
                    folder = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                Properties.Settings.Default.FileSavePath = folder;
                Properties.Settings.Default.Save();
            }
        }

        #region Shared helpers

        /// <summary>
        /// Lists the system's serial ports in cInfo. Each description ends in "(name)", the
        /// form frmConnect expects.
        /// </summary>
        public static void InitComList()
        {
            string[] names;
            try
            {
                names = SerialPort.GetPortNames();
            }
            catch (Exception)
            {
                names = new string[0];
            }

            cInfo.Clear();
            foreach (string name in names.Distinct().OrderBy(n => n.Length).ThenBy(n => n, StringComparer.Ordinal))
            {
                COMPortInfo p = new COMPortInfo();
                p.Name = name;
                p.Description = "Serial Port (" + name + ")";
                p.Tagged = 0;
                cInfo.Add(p);
            }
        }

        /// <summary>
        /// Decodes what the part number tells: the sub-model code, from the same prefix and
        /// wavelength code that frmConnect uses. The model text is the connected model's; the
        /// working distance is not in the part number, so it comes back empty.
        /// </summary>
        public static void DecodePartNo(string partNo, out string modelText, out string workingText, out int subModelCode)
        {
            modelText = PyroDetails.modelText;
            workingText = string.Empty;
            subModelCode = (int)subModelCodeList.subModelNONE;

            if (partNo == null || partNo.Length < 11)
                return;
            if (partNo.Substring(0, 3) != Properties.Settings.Default.OnyxM_PN_Prefix)
                return;

            int intWL;
            Int32.TryParse(partNo.Substring(partNo.Length - 5, 2), out intWL);
            if (intWL >= Properties.Settings.Default.OnyxM_WLStart && intWL <= Properties.Settings.Default.OnyxM_WLEnd)
                subModelCode = (int)subModelCodeList.subModelOnyxM;
            else if (intWL >= Properties.Settings.Default.OnyxL_WLStart && intWL <= Properties.Settings.Default.OnyxL_WLEnd)
                subModelCode = (int)subModelCodeList.subModelOnyxL;
        }

        /// <summary>
        /// Sets GlobalTimeFmt from the culture's long time pattern with milliseconds added. A
        /// pattern that has a comma or does not read back to the same time is replaced by a
        /// fixed one.
        /// </summary>
        public void UpdateTimeFormat()
        {
            CultureInfo.CurrentCulture.ClearCachedData();
            string fmt = CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
            int s = fmt.LastIndexOf("ss");
            if (s >= 0 && fmt.IndexOf('f') < 0)
                fmt = fmt.Insert(s + 2, ".fff");

            if (timeFormatUsable(fmt))
                GlobalTimeFmt = fmt;
            else if (timeFormatUsable("hh:mm:ss.fff tt"))
                GlobalTimeFmt = "hh:mm:ss.fff tt";
            else
                GlobalTimeFmt = "HH:mm:ss.fff";
        }

        private static bool timeFormatUsable(string fmt)
        {
            if (fmt.IndexOf(',') >= 0 || fmt.IndexOf("fff") < 0)
                return false;
            // An afternoon time catches a lost AM/PM designator.
            DateTime test = new DateTime(2000, 1, 1, 13, 45, 12, 345);
            DateTime back;
            try
            {
                if (!DateTime.TryParse(test.ToString(fmt), out back))
                    return false;
            }
            catch (FormatException)
            {
                return false;
            }
            return back.TimeOfDay == test.TimeOfDay;
        }

        #endregion

        #region Streaming

        /// <summary>
        /// Starts the pyrometer's output. Does nothing without a connection or when already
        /// streaming. The reading queue is kept while a capture runs.
        /// </summary>
        public void StartStreaming()
        {
            lock (streamLock)
            {
                if (!ComFormState.ActiveConnection || streaming)
                    return;

                if (!CaptureOn)
                    MainCOM.ResetReadingQ();

                if (PyroDetails.binaryData)
                    MainCOM.ExpectBinary();
                else
                    MainCOM.SetASCIIDataStreaming(true);

                // Sent through transmit so the reply is read as text; in binary mode the port
                // switches to packets only after that reply.
                MainCOM.transmit("OUT 1\r");
                streaming = true;
            }
        }

        /// <summary>
        /// Stops the pyrometer's output and returns the port to command replies. Does nothing
        /// when not streaming.
        /// </summary>
        public void StopStreaming()
        {
            lock (streamLock)
            {
                if (!streaming)
                    return;

                MainCOM.transmitAndBypassReturn("OUT 0\r");
                Thread.Sleep(10);
                MainCOM.FlushRxBuffer();
                MainCOM.SetASCIIDataStreaming(false);
                MainCOM.ExpectASCII();
                streaming = false;
            }
        }

        /// <summary>
        /// Puts the instrument back into ASCII, 7-E-1 mode before a USB disconnect.
        /// </summary>
        public void RestoreASCIISettings()
        {
            string resp = "";

            MainCOM.transmit("AP_BINARY OFF\r", ref resp, 0);
            MainCOM.transmit("AP_EVEN ON\r", ref resp, 0);
            MainCOM.setBaud(true);
            PyroDetails.binaryData = false;
            PyroDetails.restoreASCIISettings = false;
        }

        /// <summary>
        /// Closes the reference source port and its window.
        /// </summary>
        public void ShutDownBBPort()
        {
            MainCOM.safeCloseBB();
            iRefSource.Enabled = false;
            if (RefFormState.formOpen && refSource != null)
                refSource.Close();
        }

        #endregion

        #region Wait screen and status bar

        public void ShowWaitScreen(bool show)
        {
            if (show)
            {
                if (!splashScreenManager1.IsSplashFormVisible)
                {
                    splashScreenManager1.ShowWaitForm();
                    splashScreenManager1.SetWaitFormCaption("Please Wait");
                    splashScreenManager1.SetWaitFormDescription("Loading ...");
                }
            }
            else if (splashScreenManager1.IsSplashFormVisible)
            {
                splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Shows a progress text on the wait screen. Safe from any thread; ignored while the
        /// wait screen is hidden.
        /// </summary>
        public void SetWaitFormTitle(string title)
        {
            if (splashScreenManager1.IsSplashFormVisible)
                splashScreenManager1.SetWaitFormDescription(title);
        }

        public void SetCommStatusText(string text, Color color)
        {
            barCommStatus.Caption = text;
            barCommStatus.ItemAppearance.Normal.ForeColor = color;
        }

        public void SetLogFileStatusText(string text)
        {
            barLogFileStatus.Caption = text;
        }

        public void SetCycleCountText(string text)
        {
            barCycleCount.Caption = text;
        }

        #endregion

        #region Child windows

        /// <summary>
        /// Opens a window for the caller. After a connect the live chart is opened again, since
        /// its series depend on the connected model.
        /// </summary>
        public void triggerAutoOpenChildForm(MainSelections selection)
        {
            if (selection == MainSelections.selectionLiveCapture)
            {
                if (LiveChartState.formOpen && liveChart != null)
                {
                    liveChart.Close();
                    if (LiveChartState.formOpen)
                        return;
                }
                // Unset, so the reopened chart takes the connected instrument's limits.
                LiveChartState.yMin = LiveChartState.yMax = -999;
                openLiveChart();
            }
        }

        /// <summary>
        /// Rescales the gauge dial after the instrument's settings change.
        /// </summary>
        public void AdjustGaugeRanges()
        {
            if (GaugeFormState.formOpen && gauges != null)
                gauges.RescaleVirtualGaugeDial(false);
        }

        /// <summary>
        /// Loads a saved log into a new chart window behind the wait screen. Returns false, after
        /// telling the user, when the file is not a readable log.
        /// </summary>
        public bool OpenSavedLog(string path)
        {
            frmSavedChart savedChart = null;
            bool loaded = false;
            string error = null;

            ShowWaitScreen(true);
            try
            {
                savedChart = new frmSavedChart(this);
                loaded = savedChart.ValidateLogFile(path);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            finally
            {
                ShowWaitScreen(false);
            }

            if (loaded)
            {
                savedChart.Show();
                return true;
            }

            if (savedChart != null)
                savedChart.Dispose();
            if (error == null)
                XtraMessageBox.Show("'" + path + "' is not a valid log file.", "Open Saved Log", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                XtraMessageBox.Show("Could not read '" + path + "'.\r\n" + error, "Open Saved Log", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        private void openLiveChart()
        {
            liveChart = new frmChart(this);
            liveChart.Show();
        }

        private void barConnect_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ComFormState.formOpen && connectForm != null)
            {
                connectForm.Activate();
                return;
            }
            InitComList();
            connectForm = new frmConnect(this);
            connectForm.Show();
        }

        private void barInstrument_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (InstFormState.formOpen && instrumentForm != null)
            {
                instrumentForm.Activate();
                return;
            }
            instrumentForm = new frmInstrument(this);
            instrumentForm.Show(this);
        }

        private void barLiveCapture_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (LiveChartState.formOpen && liveChart != null)
            {
                liveChart.Activate();
                return;
            }
            openLiveChart();
        }

        private void barOpenLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = "Open Saved Log";
                dlg.Filter = "Log files (*.txt)|*.txt";
                dlg.InitialDirectory = Properties.Settings.Default.FileSavePath;
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                OpenSavedLog(dlg.FileName);
            }
        }

        private void barGauges_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (GaugeFormState.formOpen && gauges != null)
            {
                gauges.Activate();
                return;
            }
            gauges = new frmGauges(this);
            gauges.Show();
        }

        private void barCommMonitor_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CommWindow.formOpen && commMonitor != null)
            {
                commMonitor.Activate();
                return;
            }
            commMonitor = new frmCommMonitor(this);
            commMonitor.Show();
        }

        private void iRefSource_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!ComFormState.optionalBB)
                return;
            if (RefFormState.formOpen && refSource != null)
            {
                refSource.Activate();
                return;
            }
            refSource = new frmRefSource(this);
            refSource.Show();
        }

        #endregion

        /// <summary>
        /// Leaves the instrument as a disconnect would, then closes both ports.
        /// </summary>
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The owned windows clear their open flags and stop streaming as they close; Mono
            // does not close them with their owner.
            foreach (Form owned in OwnedForms)
                owned.Close();

            if (ComFormState.ActiveConnection)
            {
                StopStreaming();
                if (ComFormState.IsUSBPort && PyroDetails.restoreASCIISettings)
                    RestoreASCIISettings();
                ComFormState.ActiveConnection = false;
            }
            MainCOM.closeIt();
            MainCOM.closeBBPort();
            ComFormState.optionalBB = false;
        }
    }
}
