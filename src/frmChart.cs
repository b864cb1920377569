/*
 * Runs the live capture window: Start opens an optional log file, sets up chart axes and series
 * for the connected pyrometer model, starts streaming through the main form and enables a timer
 * whose handler, drawAndLog, drains new readings from the main COM queue. Each batch is thinned by
 * pointSpacing into chart points, while every reading goes to a 10,000-row grid used as a ring
 * and, if logging is on, to one log line. The X axis counts samples from the start of a cycle.
 * Model and channel state come from static frmMain members. When readingsLogged reaches
 * LogBufferSize, cycleCapture starts the next cycle or stops.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars.Ribbon;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.UI;

namespace PyroConnect
{
    public partial class frmChart : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// The MDI parent cast to frmMain. It is used to set the log-file and cycle-count status
        /// texts, to refresh the time format and to start streaming, so the constructor must
        /// receive a frmMain even though the parameter is typed RibbonForm.
        /// </summary>
        private frmMain myMom;

        /// <summary>
        /// Single-instance flags for the axis scale, settings and statistics dialogs. This form
        /// sets each one to true when it creates the dialog, and while a flag is true the matching
        /// click focuses the existing dialog instead of creating another.
        /// </summary>
        public bool ScaleDlgOpen = false;
        public bool SettingsDlgOpen = false;
        public bool StatsDlgOpen = false ;
        /// <summary>
        /// True means the next Start begins a new log: the cycle count is reset, the log file is
        /// opened, series and axes are rebuilt and the chart and table are cleared. startCapture
        /// sets it to false, so a Start that follows a pause resumes without any of that.
        /// killActiveCapture sets it back to true.
        /// </summary>
        private bool freshLog = true;
        /// <summary>
        /// Each entry is a window length in seconds, and its position matches the order of the
        /// cboXWindow items. setXAxisScale multiplies the entry by the output rate to get a width
        /// in samples. For example, index 2 is 300 s, which is a 3000-sample window at 10 Hz.
        /// </summary>
        private int[] frameSizes = { 1 * 60, 2 * 60, 5 * 60, 10 * 60, 30 * 60, 60 * 60, 120 * 60, 240 * 60, 480 * 60, 1440 * 60 };   //in seconds matched to index order in combo box
        /// <summary>
        /// Grid spacing in seconds for the window at the same index, also multiplied by the output
        /// rate. For example, index 2 gives 60 s against a 300 s window, which makes five grid
        /// divisions. Index 9 gives 14400 s against 86400 s, which makes six.
        /// </summary>
        private int[] frameGrid = { 10, 20, 60, 2 * 60, 5 * 60, 10 * 60, 20 * 60, 40 * 60, 80 * 60, 240 * 60 };                 //in seconds sized to keep number of grid lines between 5 and 10

        /// <summary>
        /// Full path of the current log file. It is first built from a suggested name in
        /// FileSavePath, can be replaced through SetFullLogPath, and gets a new suggested name in
        /// the same folder each time cycleCapture starts a new cycle.
        /// </summary>
        public string LogFilePath;
        /// <summary>
        /// File name of the first cycle's log, without its extension. It is captured once, when
        /// cycle 1 ends, and every later cycle's name is suggested from it rather than from the
        /// previous cycle's name.
        /// </summary>
        private string baseFileName = string.Empty;
        /// <summary>
        /// Text placed between log columns. The constructor switches it to a tab when the culture
        /// uses a comma decimal separator.
        /// </summary>
        private string columnSeparator = ", ";
        StreamWriter outStream;
        /// <summary>
        /// Readout captions. Slots 0 to 3 are loaded from the Series1 to Series4 user-label
        /// settings, and slot 4 is fixed to "Ambient". The OR-family series names and the readout
        /// captions index this array by channel.
        /// </summary>
        private string[] userLabels = new string[5];
        private frmAxisScale scaleDlg;
        private frmStats statsDlg;
        private Timer drawAndLogTimer;
        /// <summary>
        /// Decimation factor for plotting: only readings whose position in a batch is a multiple of
        /// this value become chart points. The table and the log still receive every reading.
        /// </summary>
        private int pointSpacing = 1;
        /// <summary>
        /// Queue position where the next drawAndLog pass starts reading. It is taken from PeekQPtr
        /// on every Start and saved back after each pass, so consecutive passes continue from where
        /// the last one stopped.
        /// </summary>
        private int firstQPoint = 0;
        /// <summary>
        /// Value of MainCOM.readingsCollected at the last pass. The difference from the current
        /// count is how many new readings wait in the queue.
        /// </summary>
        public ulong readingsLastLog;
        /// <summary>
        /// Number of readings processed in the current cycle. It feeds the Index cell, the buffer
        /// progress bar and the stop-or-cycle test. resetChartAndDataTable sets it back to zero.
        /// </summary>
        private ulong readingsLogged;
        /// <summary>
        /// The chart diagram cast once in the constructor. Every axis change in this class goes
        /// through it, so the constructor must assign it before InitializeControlSettings runs.
        /// </summary>
        SwiftPlotDiagram oc;            // cast of xyChart.Diagram to oc (onyxChart) for convenience
        /// <summary>
        /// Half the visible X window, in samples. It is set by setXAxisScale and used by slideXAxis
        /// to keep the newest reading centred.
        /// </summary>
        double halfWindowOffset = 0.0;
        private uint lastSeq = 0;
        /// <summary>
        /// Number of the cycle in progress. It starts at 1 on a fresh log and is raised by
        /// cycleCapture. It is compared with the CycleCount setting unless LogContinuous is set.
        /// </summary>
        private int cycleCount;
        /// <summary>
        /// Background colour of the button panel at start-up. killActiveCapture uses it to restore
        /// the panel after the running green or the paused gold.
        /// </summary>
        private Color idleColor;

        /// <summary>
        /// Settings dialog. The chart and grid are passed to it by reference when it is created.
        /// </summary>
        private frmLiveChartSettings settings;
        /// <summary>
        /// X position of the latest reading: its sequence number minus the cycle's first sequence
        /// number. Points are plotted at this value plus one, so the first reading of a cycle lands
        /// at X = 1.
        /// </summary>
        private uint xAxisStartPosition = 0;
        /// <summary>
        /// Sequence number of the first reading seen after beginningOfCapture was set. It is
        /// subtracted from every later sequence number to get X.
        /// </summary>
        private uint xAxisSeqOffset = 0;
        /// <summary>
        /// Set by startCapture (except when resuming from a pause) and by cycleCapture. The first
        /// reading drawAndLog reads then captures its sequence number as the X origin and clears
        /// this flag.
        /// </summary>
        private bool beginningOfCapture = false;
        /// <summary>
        /// True between a pause and the next Start. startCapture uses it to keep the X origin when
        /// resuming, so points continue along the axis.
        /// </summary>
        private bool capturePaused = false;
        /// <summary>
        /// Grid row that the next reading overwrites. It advances by one per reading, wraps from
        /// the last row back to 0, and is reset to 0 by initializeDataTableRows.
        /// </summary>
        private int liveRowIndex = 0;
        /// <summary>
        /// Guards the primary Y-axis setup in setAxesScales, so that setup runs once per form
        /// instance. Later Starts keep any range the user has applied.
        /// </summary>
        private bool yScaleSet = false;

        /// <summary>
        /// Builds the controls, marks the live chart as open in frmMain, attaches to the MDI parent
        /// and configures everything from settings. The timer is created disabled and is only
        /// enabled by startCapture. Its 50 ms interval is recalculated there from the output rate.
        /// </summary>
        public frmChart(RibbonForm mommy)
        {
		    // Must run first, because every later step uses the chart, grid and button panel
		    // created here.
		    InitializeComponent();
		    frmMain.LiveChartState.formOpen = true;
		    this.MdiParent = mommy;
		    myMom = (frmMain)mommy;
		    // oc must be set before InitializeControlSettings, because the axis setup there goes
		    // through oc.
		    oc = (SwiftPlotDiagram)onyxLiveChart.Diagram;

		    InitializeControlSettings();
		    drawAndLogTimer = new Timer();
		    drawAndLogTimer.Interval = 50;
		    drawAndLogTimer.Tick += drawAndLog;
		    drawAndLogTimer.Enabled = false;

    		// Identify separator based on culture info
		    System.Globalization.CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
		    // Values are formatted with the current culture, so a comma decimal separator would
		    // turn "12,5" into two columns if ", " were also the column separator. In that case a
		    // tab is used instead. This uses the currency decimal separator of the thread culture.
		    string decimalSep = currentCulture.NumberFormat.CurrencyDecimalSeparator;

    		if (decimalSep == ",")
                columnSeparator = "\t";
        }

        /// <summary>
        /// Applies saved preferences and pyrometer details to the new form. The order matters: axis
        /// scales come before series setup, because setSeriesTitlesAndVisibility ends by setting up
        /// the secondary axis. The grid rows are created before column visibility is set. Finally a
        /// default log path is suggested.
        /// </summary>
        private void InitializeControlSettings()
        {

            // used to avoid button color hover effect       
            idleColor = captureChartButtons.BackColor;                               
            
            // Sets the primary Y axis (once per instance) and the X window, and selects the saved
            // window in the combo box.
            setAxesScales();
            // Names each series, binds it to the primary or secondary Y axis for the model and
            // units, and sets its visibility.
            setSeriesTitlesAndVisibility();

            // set series crosshairs on
            if (Properties.Settings.Default.XAxisCrosshair)
            {
                // All five series follow the single XAxisCrosshair preference.
                onyxLiveChart.Series[0].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
                onyxLiveChart.Series[1].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
                onyxLiveChart.Series[2].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
                onyxLiveChart.Series[3].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
                onyxLiveChart.Series[4].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                onyxLiveChart.Series[0].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
                onyxLiveChart.Series[1].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
                onyxLiveChart.Series[2].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
                onyxLiveChart.Series[3].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
                onyxLiveChart.Series[4].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            }

            // Colours the Start and Stop captions. startCapture and pauseCapture later recolour
            // the Start/Pause button as its role changes.
            captureChartButtons.Buttons["Start"].Properties.Appearance.ForeColor = Color.ForestGreen;
            captureChartButtons.Buttons["Stop"].Properties.Appearance.ForeColor = Color.Firebrick;

            // crosshair options
            onyxLiveChart.CrosshairOptions.ArgumentLineColor = Color.Black;
            // The argument label shows the raw sample index to one decimal.
            // onyxLiveChart_CustomDrawCrosshair rewrites it as elapsed time when the XAxisFormat
            // preference is on.
            onyxLiveChart.CrosshairOptions.ShowGroupHeaders = false;
            onyxLiveChart.CrosshairOptions.ShowArgumentLabels = true;
            oc.AxisX.CrosshairAxisLabelOptions.Visibility = DevExpress.Utils.DefaultBoolean.True;
            oc.AxisX.CrosshairAxisLabelOptions.Pattern = "{A:0.0}";

            // set up readouts
            SetDigitalReadoutVisibility();

            // turn on/off secondary y axis
            SetSecondaryYAxis(Properties.Settings.Default.Y2AxisIndex);

            // show/hide data table
            ToggleDataTable(Properties.Settings.Default.DataTableVisible);
            // A saved splitter position is only applied when both panels are visible and the
            // stored value is positive. Otherwise the position set in InitializeComponent stays.
            if ((splitContainerChart.PanelVisibility == SplitPanelVisibility.Both) && (Properties.Settings.Default.liveChartSplitLocation > 0))
            {
                splitContainerChart.SplitterPosition = Properties.Settings.Default.liveChartSplitLocation;
            }

            // Creates the 10,000 reusable rows before column visibility and headers are adjusted.
            initializeDataTable();
            UpdateDataTableColumns();

            // The suggestion is based on model and serial text inside FileSavePath. The folder and
            // name are joined with a backslash.
            String suggest = frmLiveChartSettings.SuggestFileName(frmMain.PyroDetails.modelText + " " + frmMain.PyroDetails.serialText, Properties.Settings.Default.FileSavePath);
            LogFilePath = Properties.Settings.Default.FileSavePath + "\\" + suggest;
        }

        /// <summary>
        /// If a capture is running, asks for confirmation and cancels the close on No. Otherwise it
        /// ends the capture (which closes the log stream), stores the splitter position, saves all
        /// settings and clears the open flag in frmMain.LiveChartState.
        /// </summary>
        private void frmChart_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (frmMain.CaptureOn)
            {
                DialogResult Result = XtraMessageBox.Show("Capture is running.  Are you sure you want to close?", "Capture Active", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                // Setting e.Cancel keeps the form open. The return skips the shutdown steps, so
                // capture continues untouched.
                if (Result == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
            // Reached after a Yes answer while capturing. The capture is stopped before the form
            // goes away so that the log file is closed.
            if (frmMain.CaptureOn)
                killActiveCapture();
            // The splitter position is stored even when the table panel is hidden. The constructor
            // only restores it when both panels are shown.
            Properties.Settings.Default.liveChartSplitLocation = splitContainerChart.SplitterPosition;

            Properties.Settings.Default.Save();
            frmMain.LiveChartState.formOpen = false;
        }

        /// <summary>
        /// Replaces the log path used by the next fresh Start. A capture already running keeps
        /// writing to the stream it opened.
        /// </summary>
        public void SetFullLogPath(string fullPath)
        {
            LogFilePath = fullPath;
        }

        /// <summary>
        /// Cycles the table panel on each call: both panels become chart-only, chart-only becomes
        /// both, and table-only becomes chart-only. The resulting state is saved as
        /// DataTableVisible.
        /// </summary>
        public void ToggleDataTable()
        {
            if (splitContainerChart.PanelVisibility == SplitPanelVisibility.Both)
            {
                splitContainerChart.PanelVisibility = SplitPanelVisibility.Panel1;
                Properties.Settings.Default.DataTableVisible = false;
            }
            else if (splitContainerChart.PanelVisibility == SplitPanelVisibility.Panel1)
            {
                splitContainerChart.PanelVisibility = SplitPanelVisibility.Both;
                Properties.Settings.Default.DataTableVisible = true;
            }
            else if (splitContainerChart.PanelVisibility == SplitPanelVisibility.Panel2)
            {
                splitContainerChart.PanelVisibility = SplitPanelVisibility.Panel1;
                Properties.Settings.Default.DataTableVisible = false;
            }
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Loads user labels and series colours from settings, colours the value readouts to match
        /// their series, and shows the first four readouts according to which channels are on.
        /// Readout 5 is not shown or hidden here; SetSecondaryYAxis does that for the OR models.
        /// </summary>
        public void SetDigitalReadoutVisibility()
        {

            userLabels[0] = Properties.Settings.Default.Series1UserLabel;
            userLabels[1] = Properties.Settings.Default.Series2UserLabel;
            userLabels[2] = Properties.Settings.Default.Series3UserLabel;
            userLabels[3] = Properties.Settings.Default.Series4UserLabel;

            // Series and readout colours come from the same five settings, so a readout value
            // always matches its trace colour.
            onyxLiveChart.Series[0].View.Color = Properties.Settings.Default.Series1Color;
            onyxLiveChart.Series[1].View.Color = Properties.Settings.Default.Series2Color;
            onyxLiveChart.Series[2].View.Color = Properties.Settings.Default.Series3Color;
            onyxLiveChart.Series[3].View.Color = Properties.Settings.Default.Series4Color;
            onyxLiveChart.Series[4].View.Color = Properties.Settings.Default.Series5Color;
            userLabels[4] = "Ambient";

            lblS1Val.ForeColor = Properties.Settings.Default.Series1Color;
            lblS2Val.ForeColor = Properties.Settings.Default.Series2Color;
            lblS3Val.ForeColor = Properties.Settings.Default.Series3Color;
            lblS4Val.ForeColor = Properties.Settings.Default.Series4Color;
            lblS5Val.ForeColor = Properties.Settings.Default.Series5Color;

            // series 1
            lblS1Val.Visible = frmMain.PyroDetails.chON[0];
            lblS1Text.Visible = frmMain.PyroDetails.chON[0];

            // For MXE and OR4000E, readout 2 shows the emissivity of channel 1. It is therefore
            // visible only when the emissivity rate is reported and channel 1 is on.
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE || (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E))
            {
                lblS2Val.Visible = frmMain.PyroDetails.ERate && frmMain.PyroDetails.chON[0];
                lblS2Text.Visible = frmMain.PyroDetails.ERate && frmMain.PyroDetails.chON[0];
            }
            else
            {
                // For the other models, readout 2 follows channel 2's on state.
                lblS2Val.Visible = frmMain.PyroDetails.chON[1];
                lblS2Text.Visible = frmMain.PyroDetails.chON[1];
            }

            // series 3
            lblS3Val.Visible = frmMain.PyroDetails.chON[2];
            lblS3Text.Visible = frmMain.PyroDetails.chON[2];

            // series 4
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE || (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E))
            {
                // For MXE and OR4000E, readout 4 shows the emissivity of channel 3, so it needs
                // ERate and channel 3 on.
                lblS4Val.Visible = frmMain.PyroDetails.ERate && frmMain.PyroDetails.chON[2];
                lblS4Text.Visible = frmMain.PyroDetails.ERate && frmMain.PyroDetails.chON[2];
            }
            else
            {
                lblS4Val.Visible = frmMain.PyroDetails.chON[3];
                lblS4Text.Visible = frmMain.PyroDetails.chON[3];
            }
        }

        /// <summary>
        /// Sets the table panel to shown or hidden directly, rather than cycling it, and persists
        /// the choice.
        /// </summary>
        public void ToggleDataTable(bool ShowBoth)
        {
            if (ShowBoth)
                splitContainerChart.PanelVisibility = SplitPanelVisibility.Both;
            else
                splitContainerChart.PanelVisibility = SplitPanelVisibility.Panel1;
            Properties.Settings.Default.DataTableVisible = ShowBoth;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Creates 10,000 rows up front from the grid's own columns and adds them in a single
        /// AddRange. The live grid then never grows during capture; updateDataTableRows overwrites
        /// rows in a ring. The 10,000 count also appears in initializeDataTableRows and
        /// addToDataTable.
        /// </summary>
        public void initializeDataTable()
        {
            int i;
            DataGridViewRow[] rowElement = new DataGridViewRow[10000];
    		
            for (i = 0; i < 10000; i++)
            {
		        rowElement[i] = new DataGridViewRow();
                // CreateCells builds one cell per grid column, with each cell matching its
                // column's type. The four alarm and cutoff columns therefore get checkbox cells.
                rowElement[i].CreateCells(dataGridLiveChart);
            }
            dataGridLiveChart.Rows.AddRange(rowElement);
            // With false, existing cell values are left alone and only the Index numbers and value
            // types are set.
            initializeDataTableRows(false);
        }

        /// <summary>
        /// Prepares all 10,000 rows. With clearValues, text and numeric cells 0–12 are blanked, the
        /// four flag cells 13–16 are set false, and the comment and status cells are emptied.
        /// Either way, each row then gets its row number as Index, and numeric value types are
        /// applied. liveRowIndex returns to row 0.
        /// </summary>
        private void initializeDataTableRows(bool clearValues)
        {
            int i, j;
    		
            dataGridLiveChart.Columns[3].DefaultCellStyle.Format = "N4";   // emissivities
            dataGridLiveChart.Columns[5].DefaultCellStyle.Format = "N4";   // emissivities
            for (i = 0; i < 10000; i++)
            {
                if (clearValues)
                {
                    // Cells 0 and 1 (Index and Time) are blanked here too. Cell 0 is given its row
                    // number again just below.
                    for (j = 0; j < 13; j++)   //clear temp and current values
                        dataGridLiveChart.Rows[i].Cells[j].Value = "";
                    // initialize alarm flags to false (0)
                    for (j = 13; j < 17; j++)
                        dataGridLiveChart.Rows[i].Cells[j].Value = false;       // clear warning indicators
                    dataGridLiveChart.Rows[i].Cells[17].Value = "";   // user comment 
                    dataGridLiveChart.Rows[i].Cells[18].Value = "";   // status word  
                }
                // This is the row's position in the grid. During capture updateDataTableRows
                // replaces it with the cycle's reading count, which is what stopCapture sorts on.
                dataGridLiveChart.Rows[i].Cells[0].Value = (ulong)i;   // new readings reads index in array, not logged values
                for (j = 2; j < 12; j++)
                {
                    // Typing columns 2–11 as double lets the N1, N4 and exponential formats in the
                    // column styles apply to stored values.
                    dataGridLiveChart.Rows[i].Cells[j].ValueType = typeof(double);
                } 
                dataGridLiveChart.Rows[i].Cells[18].ValueType = typeof(ushort);
            }

            // The next reading will be written to the top row.
            liveRowIndex = 0;
        }

        /// <summary>
        /// Sets each series' name, crosshair label format and Y axis for the connected model. For
        /// ONYX and MXE: series 0 is temperature on the primary axis, 1 is ambient, 2–3 are channel
        /// currents or voltages on the secondary axis, and for MXE series 4 is emissivity or
        /// reflectance. For the OR models, series 0–3 are one per channel module and series 4 is
        /// ambient on the secondary axis. SetSecondaryYAxis runs last and decides final visibility
        /// from the Y2 selection.
        /// </summary>
        private void setSeriesTitlesAndVisibility()
        {
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
            {
                onyxLiveChart.Series[0].CrosshairLabelPattern = "{S}: {V:0.0}";
                onyxLiveChart.Series[0].Name = "Temperature";
                ((SwiftPlotSeriesView)onyxLiveChart.Series[0].View).AxisY = (SwiftPlotDiagramAxisYBase)oc.AxisY;

                onyxLiveChart.Series[1].CrosshairLabelPattern = "{S}: {V:0.0}";
                onyxLiveChart.Series[1].Name = "Ambient";
                ((SwiftPlotSeriesView)onyxLiveChart.Series[1].View).AxisY = (SwiftPlotDiagramAxisYBase)oc.SecondaryAxesY[0];
                
                onyxLiveChart.Series[2].CrosshairLabelPattern = "{S}: {V:0.000E+00}";
		        // The OnyxL and OnyxM sub-models report a voltage rather than a current on these
		        // channels, so only the series name changes.
		        if (frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxL || frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxM)
                    onyxLiveChart.Series[2].Name = "C1 Voltage";
                else
                    onyxLiveChart.Series[2].Name = "C1 Current";

                ((SwiftPlotSeriesView)onyxLiveChart.Series[2].View).AxisY = (SwiftPlotDiagramAxisYBase)oc.SecondaryAxesY[0];

                onyxLiveChart.Series[3].CrosshairLabelPattern = "{S}: {V:0.000E+00}";
                if (frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxL || frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxM)
                        onyxLiveChart.Series[3].Name = "C2 Voltage";
                else
                        onyxLiveChart.Series[3].Name = "C2 Current";

                ((SwiftPlotSeriesView)onyxLiveChart.Series[3].View).AxisY = (SwiftPlotDiagramAxisYBase)oc.SecondaryAxesY[0];

                // Only MXE uses series 4 in this family, for emissivity or reflectance depending
                // on EFormat.
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
                {
                    onyxLiveChart.Series[4].Name = frmMain.PyroDetails.EFormat ? "Emissivity" : "Reflectance";
                    ((SwiftPlotSeriesView)onyxLiveChart.Series[4].View).AxisY = (SwiftPlotDiagramAxisYBase)oc.SecondaryAxesY[0];
                }
            }
            else if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T
                || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
            {
                // On the OR models series 4 always carries the internal ambient reading, plotted
                // on the secondary axis.
                onyxLiveChart.Series[4].CrosshairLabelPattern = "{S}: {V:0.0}";
                onyxLiveChart.Series[4].Name = "Ambient";
                ((SwiftPlotSeriesView)onyxLiveChart.Series[4].View).AxisY = (SwiftPlotDiagramAxisYBase)oc.SecondaryAxesY[0];
                onyxLiveChart.Series[4].Visible = true;
                onyxLiveChart.Series[4].ShowInLegend = true;

            
                // Series i corresponds to module slot i. A slot with no module hides its series
                // and removes it from the legend.
                for (int i=0; i<4; i++)
                {
                    if(frmMain.PyroDetails.Modules[i] != MCEModuleTypes.moduleNone)
                    {
                        // In current units every fitted channel is plotted as a current on the
                        // primary axis. It is shown when its channel is on or when its module is
                        // an LED.
                        if (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT)
                        {
                            onyxLiveChart.Series[i].CrosshairLabelPattern = "{S}: {V:0.000E+00}";
                            onyxLiveChart.Series[i].Name = "C" + (i+1).ToString() + " Current ";
                            ((SwiftPlotSeriesView)onyxLiveChart.Series[i].View).AxisY = (SwiftPlotDiagramAxisYBase)oc.AxisY;
                            onyxLiveChart.Series[i].Visible = frmMain.PyroDetails.chON[i] || frmMain.PyroDetails.Modules[i] == MCEModuleTypes.moduleLED;
                            onyxLiveChart.Series[i].ShowInLegend = frmMain.PyroDetails.chON[i] || frmMain.PyroDetails.Modules[i] == MCEModuleTypes.moduleLED;
                        }
                        else        // guaranteed that module type is not none
                        {
                            // In non-current units an LED module's series carries emissivity or
                            // reflectance on the secondary axis, with three decimals. This branch
                            // does not change the series' visibility.
                            if (frmMain.PyroDetails.Modules[i] == MCEModuleTypes.moduleLED)
                            {
                                onyxLiveChart.Series[i].CrosshairLabelPattern = "{S}: {V:0.000}";
                                onyxLiveChart.Series[i].Name = "C" + i.ToString() + " ";
                                onyxLiveChart.Series[i].Name += (Properties.Settings.Default.OR4000E_EFormat ? "Emissivity" : "Reflectance");
                                ((SwiftPlotSeriesView)onyxLiveChart.Series[i].View).AxisY = (SwiftPlotDiagramAxisYBase)oc.SecondaryAxesY[0];
                            }
                            else
                            {
                                // A non-LED module is plotted as temperature on the primary axis,
                                // with the user's label as name, and shown only while its channel
                                // is on.
                                onyxLiveChart.Series[i].CrosshairLabelPattern = "{S}: {V:0.00}";
                                onyxLiveChart.Series[i].Name = userLabels[i];
                                ((SwiftPlotSeriesView)onyxLiveChart.Series[i].View).AxisY = (SwiftPlotDiagramAxisYBase)oc.AxisY;
                                onyxLiveChart.Series[i].Visible = frmMain.PyroDetails.chON[i];
                                onyxLiveChart.Series[i].ShowInLegend = frmMain.PyroDetails.chON[i];
                            }
                        }
                    }
		            else
		            {
                        onyxLiveChart.Series[i].Visible = false;
                        onyxLiveChart.Series[i].ShowInLegend = false;
                    }
                }
            }
            // The secondary-axis selection runs after naming because it overrides the visibility
            // set above for the series it controls.
            SetSecondaryYAxis(Properties.Settings.Default.Y2AxisIndex);
        }

        /// <summary>
        /// Sets up the primary Y axis, but only on the first call for this form instance. In
        /// temperature units it uses a linear range padded by 100 degrees and aligned to hundreds.
        /// In current units it uses a log range fixed by sub-model. Every call then resets the X
        /// axis to the saved window and selects that window in the combo box.
        /// </summary>
        private void setAxesScales()
        {
            string tempString = string.Empty;                               //scratchpad, used to format Y axis title

            // set these two things only once
            if (!yScaleSet)
            {
                // The flag is set at entry, so later Starts skip the Y-axis setup and keep any
                // user-applied range.
                yScaleSet = true;
                // primary axis either in temperature mode or units not current
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE 
                    || frmMain.PyroDetails.unitsMode != outputUnits.unitsCURRENT)
                {
                    ((AxisBase)oc.AxisY).NumericScaleOptions.GridSpacing = 100;
                    ((AxisBase)oc.AxisY).Logarithmic = false;
                    // if initial reset, y-axis has never been set, set to current, else not
                    if(frmMain.LiveChartState.yMax < -100 || frmMain.LiveChartState.yMin < -100)
                    {
                        // A stored limit below −100 means no range has been recorded yet. In that
                        // case channel 1's temperature span reported by the pyrometer is used.
                        frmMain.LiveChartState.yMin = frmMain.PyroDetails.tempMin[0];
                        frmMain.LiveChartState.yMax = frmMain.PyroDetails.tempMax[0];
                    }

                    // The whole range spans the stored limits plus 100 below and above, before
                    // unit conversion and rounding.
                    oc.AxisY.WholeRange.MaxValue = frmMain.LiveChartState.yMax + 100;

                    // Selection 6 also moves the ambient series onto the primary axis. The floor
                    // is therefore pulled down to zero when it would otherwise sit above it. For
                    // example, yMin 500 gives a floor of 0, while yMin 50 gives −50.
                    if (Properties.Settings.Default.Y2AxisIndex == 6)
                    {
                        if (frmMain.LiveChartState.yMin - 100 > 0)
                            oc.AxisY.WholeRange.MinValue = 0;
                        else
                            oc.AxisY.WholeRange.MinValue = frmMain.LiveChartState.yMin - 100;
                    }
                    else
                       oc.AxisY.WholeRange.MinValue = frmMain.LiveChartState.yMin - 100;

                    // override if on F
                    if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGF)
                    {
                        // The stored limits are in °C, so they are converted before padding. For
                        // example, yMin 200 and yMax 1000 become a floor of 292 and a ceiling of
                        // 1932 °F.
                        oc.AxisY.WholeRange.MaxValue = frmMain.LiveChartState.yMax * 1.8 + 32 + 100;
                        oc.AxisY.WholeRange.MinValue = frmMain.LiveChartState.yMin * 1.8 + 32 - 100;
                    }

                    // or K
                    if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGK)
                    {
                        // Kelvin adds 273 to each limit before the same ±100 padding.
                        oc.AxisY.WholeRange.MaxValue = frmMain.LiveChartState.yMax + 273 + 100;
                        oc.AxisY.WholeRange.MinValue = frmMain.LiveChartState.yMin + 273 - 100;
                    }

                    // adjust to a neat division, even number
                    oc.AxisY.WholeRange.MinValue = (double)Analysis.roundTo100(Convert.ToInt32(oc.AxisY.WholeRange.MinValue), false);
                    // Both bounds go through Analysis.roundTo100. The minimum is passed false and
                    // the maximum true.
                    oc.AxisY.WholeRange.MaxValue = (double)Analysis.roundTo100(Convert.ToInt32(oc.AxisY.WholeRange.MaxValue), true);

                    // visual range values
                    oc.AxisY.VisualRange.MinValue = (double)oc.AxisY.WholeRange.MinValue + 10.0;
                    // The visible range sits 10 units inside the whole range. For example, a
                    // 100–1100 whole range gives 110–1090.
                    oc.AxisY.VisualRange.MaxValue = (double)oc.AxisY.WholeRange.MaxValue - 10.0;


                    ((AxisLabel)((Axis2D)oc.AxisY).Label).TextPattern = "{ V:0.0}";

                    // The axis title is the units text chosen by the units mode.
                    tempString = frmMain.UnitsText[Convert.ToInt32(frmMain.PyroDetails.unitsMode)];
                    if (tempString == "AMPS")       //should never get here
                        tempString = "Pyrometer set to CURRENT mode - temperature not active";
                    ((AxisTitle)((Axis2D)oc.AxisY).Title).Text = tempString;
                }
                // else must be in current mode
                else
                {
                    // In current units the primary axis spans fixed bounds by sub-model: 1e-9 V to
                    // 50 mV for OnyxM and OnyxL, and 1e-16 A to 1 mA otherwise.
                    if (frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxM || frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxL)
                    {
                        oc.AxisY.WholeRange.MinValue = 0.000000001; //1e-9 V
                        oc.AxisY.WholeRange.MaxValue = 0.05;        //50 mV
                        ((AxisTitle)((Axis2D)oc.AxisY).Title).Text = "Voltage";
                    }
                    else
                    {
                        oc.AxisY.WholeRange.MinValue = 0.0000000000000001;  //1e-16 A
                        oc.AxisY.WholeRange.MaxValue = 0.001;       //1 mA
                        ((AxisTitle)((Axis2D)oc.AxisY).Title).Text = "Current";
                    }
                    // The visible span reuses the stored log-scale pair that ApplyUserScale
                    // updates for the secondary axis.
                    oc.AxisY.VisualRange.MinValue = frmMain.LiveChartState.y2MinLog;
                    oc.AxisY.VisualRange.MaxValue = frmMain.LiveChartState.y2MaxLog;

                    //grid options
                    oc.AxisY.NumericScaleOptions.GridAlignment = NumericGridAlignment.Ones;
                    // With a log axis, grid spacing and the decade base set the tick layout, and
                    // four minor ticks are drawn between major ones.
                    oc.AxisY.NumericScaleOptions.GridSpacing = 0.01;

                    // label format and log scale
                    ((AxisLabel)((Axis2D)oc.AxisY).Label).TextPattern = "{ V:0.0E+00}";
                    oc.AxisY.Logarithmic = true;
                    oc.AxisY.MinorCount = 4;                                        // tick marks on log scale
                    oc.AxisY.LogarithmicBase = 10;

                    // In current units Y2 selection 2 is rejected. It is reset to 0, saved, and
                    // the secondary axis is hidden.
                    if (Properties.Settings.Default.Y2AxisIndex == 2)   //S1 Temp, not valid choice for current, set to None
                    {
                        Properties.Settings.Default.Y2AxisIndex = 0;
                        Properties.Settings.Default.Save();
                        SetSecondaryYAxis(0);
                    }
                }
            }


            //X Axis - Chart Window size (time base)
            setXAxisScale(Properties.Settings.Default.XAxisWindowIndex, true);
            // Assigning the saved index can raise SelectedIndexChanged. That handler re-applies
            // the same window without resetting the axis.
            cboXWindow.SelectedIndex = Properties.Settings.Default.XAxisWindowIndex;
        }

        /// <summary>
        /// Keeps the newest reading in the middle of the visible window. The window only moves once
        /// a reading passes its centre, and stops moving when the reading is within half a window
        /// of the buffer end. For example, with a half width of 300 and a buffer of 1000: a reading
        /// at 250 leaves the window at 0–600, a reading at 400 moves it to 100–700, and a reading
        /// at 750 leaves it where it is.
        /// </summary>
        private void slideXAxis(double thisReading)
        {
            // slide window as readings progress
            if (thisReading > (double)oc.AxisX.VisualRange.MinValue + halfWindowOffset  && thisReading < Properties.Settings.Default.LogBufferSize - halfWindowOffset)
            {
                // Both ends move together, so the width stays exactly twice halfWindowOffset.
                oc.AxisX.VisualRange.MinValue = thisReading - halfWindowOffset;
                oc.AxisX.VisualRange.MaxValue = (double)oc.AxisX.VisualRange.MinValue + (halfWindowOffset * 2);
                // scroll data table to match
                if ((int)(double)oc.AxisX.VisualRange.MinValue < dataGridLiveChart.Rows.Count)
                {
                    if (dataGridLiveChart.Visible == true)
                        dataGridLiveChart.FirstDisplayedScrollingRowIndex = (int)(double)oc.AxisX.VisualRange.MinValue;
                }

            }
        }

        /// <summary>
        /// Sets the X whole range from the buffer size and the visible width from the selected
        /// window, both in samples. resetAxis also moves the view back to sample 0. Width and grid
        /// spacing are both capped so they cannot exceed the whole range.
        /// </summary>
        private void setXAxisScale(int index, bool resetAxis)
        {
            double sizeOfBuffer = 1 * 1000 * 1000;          //1,000,000 samples
            // Buffers of one million samples or more are capped at one million. Smaller buffers
            // get 10 extra samples of room. For example, a 5000 buffer gives a whole range of
            // 0–5010.
            sizeOfBuffer = (Properties.Settings.Default.LogBufferSize >= (1 * 1000 * 1000)) ? (1 * 1000 * 1000) : Properties.Settings.Default.LogBufferSize + 10;

            //Reset x axis to beginning
            if (resetAxis)
            {
                // Only on reset does the whole range get rebuilt and the view return to the start.
                // A window change in the middle of a capture keeps its current left edge.
                oc.AxisX.WholeRange.MinValue = 0d;
                oc.AxisX.WholeRange.MaxValue = (double)oc.AxisX.WholeRange.MinValue + sizeOfBuffer;
                oc.AxisX.VisualRange.MinValue = oc.AxisX.WholeRange.MinValue;
            }

            //set visual x axis size and scroll, if necessary
            double windowSize = frameSizes[index] * frmMain.PyroDetails.outputRate;
            // For example, a one-minute window at 1000 Hz is 60000 samples. With a whole range of
            // 0–5010 it is capped to 5010, so halfWindowOffset becomes 2505.
            windowSize = (windowSize > (double)oc.AxisX.WholeRange.MaxValue) ? (double)oc.AxisX.WholeRange.MaxValue : windowSize;
            halfWindowOffset = windowSize / 2;

            double Xmax = (double)oc.AxisX.VisualRange.MinValue + windowSize;
            // The visible maximum is kept inside the whole range, so a window that starts late may
            // come out narrower than requested.
            oc.AxisX.VisualRange.MaxValue = (Xmax > (double)oc.AxisX.WholeRange.MaxValue) ? (double)oc.AxisX.WholeRange.MaxValue : Xmax;

            double gridSize = frameGrid[index] * frmMain.PyroDetails.outputRate;
            // A grid step wider than the whole range is replaced by a fifth of it. For example, 10
            // s at 1000 Hz is 10000, which becomes 1002 against a 5010 range.
            gridSize = (gridSize > (double)oc.AxisX.WholeRange.MaxValue) ? (double)oc.AxisX.WholeRange.MaxValue / 5 : gridSize ;
            oc.AxisX.NumericScaleOptions.GridSpacing = gridSize;

            // scroll data table to match
            if ((int)(double)oc.AxisX.VisualRange.MinValue < dataGridLiveChart.Rows.Count)
            {
                if (dataGridLiveChart.Visible == true)
                    dataGridLiveChart.FirstDisplayedScrollingRowIndex = (int)(double)oc.AxisX.VisualRange.MinValue;
            }
        }

        /// <summary>
        /// Sets table column visibility and headers from the display settings and the model.
        /// Columns by index: 0 Index, 1 Time, 2 Temp1, 3 Emissivity1, 4 Temp2, 5 Temp3, 6
        /// Emissivity2, 7 Temp4, 8–11 Current1–4, 12 Ambient, 13–14 low/high alarm, 15–16 cutoff
        /// low/high, 17 user comment, 18 status or emissivity hold. Common columns are set first,
        /// then model-specific ones override them.
        /// </summary>
        public void UpdateDataTableColumns()
        {
            dataGridLiveChart.Columns[1].Visible = Properties.Settings.Default.DTShowTime;      //time
            dataGridLiveChart.Columns[2].Visible = Properties.Settings.Default.DTShowTemperature;    //temp
            dataGridLiveChart.Columns[8].Visible = Properties.Settings.Default.DTShowCurrent;    //current1
            dataGridLiveChart.Columns[9].Visible = Properties.Settings.Default.DTShowCurrent;    //current2
            dataGridLiveChart.Columns[12].Visible = Properties.Settings.Default.DTShowAmbient;   //ambient
            dataGridLiveChart.Columns[13].Visible = Properties.Settings.Default.DTShowAlarm;        //alarm low
            dataGridLiveChart.Columns[14].Visible = Properties.Settings.Default.DTShowAlarm;        //alarm hi
            // Cutoff columns start hidden and are only re-enabled for ONYX below.
            dataGridLiveChart.Columns[15].Visible = false;       //cutoff low
            dataGridLiveChart.Columns[16].Visible = false;  //cutoff high

            dataGridLiveChart.Columns[17].Visible = Properties.Settings.Default.DTShowUserComment;   //user comment
            // Column 18 starts as the hidden status word. ONYX/MXE and OR4000E decide below
            // whether it is shown.
            dataGridLiveChart.Columns[18].HeaderText = "Status Word";
            dataGridLiveChart.Columns[18].Visible = false;
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
            {
                dataGridLiveChart.Columns[3].Visible = false;    //emiss 1
                // Temperature 2 is shown only for ONYX in the channel-2 ratio mode, and then
                // follows the temperature setting.
                dataGridLiveChart.Columns[4].Visible = (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX && frmMain.PyroDetails.ratioMode == measureModes.mmCh2) ?
                                            Properties.Settings.Default.DTShowTemperature : false;    //temp2
                dataGridLiveChart.Columns[5].Visible = false;    //temp3     
                dataGridLiveChart.Columns[6].Visible = false;     //emiss 2
                dataGridLiveChart.Columns[7].Visible = false;     //temp4
                dataGridLiveChart.Columns[10].Visible = false;    //current3
                dataGridLiveChart.Columns[11].Visible = false;    //current4
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
                {
                    // ONYX fills the cutoff flags from status bits, so only ONYX can show them.
                    dataGridLiveChart.Columns[15].Visible = Properties.Settings.Default.DTShowLimitFlag;    //cutoff low
                    dataGridLiveChart.Columns[16].Visible = Properties.Settings.Default.DTShowLimitFlag;    //cutoff high
                }
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
                {
                    // MXE reuses column 3 for channel 1 emissivity or reflectance, under the
                    // temperature setting.
                    dataGridLiveChart.Columns[3].Visible = Properties.Settings.Default.DTShowTemperature;  // emissivity
                    dataGridLiveChart.Columns[3].HeaderText = (frmMain.PyroDetails.EFormat) ? "Emissivity 1" : "Reflectance 1";
                }
                dataGridLiveChart.Columns[18].Visible = Properties.Settings.Default.DTShowEHOLD;    //emissivity hold
            }
            else if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T 
                || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
            {
                dataGridLiveChart.Columns[10].Visible = Properties.Settings.Default.DTShowCurrent; //current3
                dataGridLiveChart.Columns[11].Visible = Properties.Settings.Default.DTShowCurrent; //current4

                dataGridLiveChart.Columns[15].Visible = false;   //cutoff low - not used by OSMAC pyros
                dataGridLiveChart.Columns[16].Visible = false;   //cutoff high - not used by OSMAC pyros

                // Columns 8–11 correspond to module slots 0–3. This loop replaces the
                // current-column visibility set just above, so a slot without a module hides its
                // current column.
                for(int i=8; i<12; i++)
                {
                    if(frmMain.PyroDetails.Modules[i-8] != MCEModuleTypes.moduleNone)
                        dataGridLiveChart.Columns[i].Visible = Properties.Settings.Default.DTShowCurrent;
                    else
                        dataGridLiveChart.Columns[i].Visible = false;
                }

                // OR4000E renames the emissivity columns by the stored format and shows column 18
                // as the emissivity-hold value.
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E)
                {
                    dataGridLiveChart.Columns[3].HeaderText = (Properties.Settings.Default.OR4000E_EFormat) ? "Emissivity 1" : "Reflectance 1" ;
                    dataGridLiveChart.Columns[6].HeaderText = (Properties.Settings.Default.OR4000E_EFormat) ? "Emissivity 3" : "Reflectance 3"; 
                    dataGridLiveChart.Columns[18].Visible = Properties.Settings.Default.DTShowEHOLD;    //emissivity hold
                    dataGridLiveChart.Columns[18].HeaderText = "Emissivity HOLD"; 
                }

                // On OR4000E, column 3 is always shown. Column 6 is shown only when slot 4 holds
                // an LED module.
                dataGridLiveChart.Columns[3].Visible = (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E) ? true : false;   //emissivity
                dataGridLiveChart.Columns[6].Visible = (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E 
                        && frmMain.PyroDetails.Modules[3] == MCEModuleTypes.moduleLED) ? true : false;   //emissivity
            }
        }

        /// <summary>
        /// Applies a user range to axis 1 (primary Y) or axis 2 (the secondary Y). A step of zero
        /// is replaced by 1. Grid spacing is only applied to linear axes. For the secondary axis,
        /// the range is also stored in frmMain.LiveChartState, in either the linear or the log
        /// pair, so later calls to SetSecondaryYAxis restore it. Other axis ids change nothing.
        /// </summary>
        public void ApplyUserScale(double min, double max, double step, int axisID)
        {
            if(step == 0)
                step = 1;
            if(axisID == 1)
            {
                oc.AxisY.VisualRange.MinValue = min;
                oc.AxisY.VisualRange.MaxValue = max;
                if(!oc.AxisY.Logarithmic)
                    oc.AxisY.NumericScaleOptions.GridSpacing = step;
            }
            if(axisID ==2)
            {
                oc.SecondaryAxesY[0].VisualRange.MinValue = min;
                oc.SecondaryAxesY[0].VisualRange.MaxValue = max;
                if (!oc.SecondaryAxesY[0].Logarithmic)
                {
                    oc.SecondaryAxesY[0].NumericScaleOptions.GridSpacing = step;
                    // The linear pair is shared by the ambient and emissivity setups, which both
                    // read y2Min and y2Max.
                    frmMain.LiveChartState.y2Min = min;
                    frmMain.LiveChartState.y2Max = max;
                }
                else
                {
                    // The log pair is read by the current/voltage setups of both Y axes.
                    frmMain.LiveChartState.y2MinLog = min;
                    frmMain.LiveChartState.y2MaxLog = max;
                }
            }
        }

        /// <summary>
        /// Routes button-panel clicks by the current caption. The Start button's caption changes to
        /// "Pause" while running and back to "Start" when paused, so one button drives both
        /// actions. Settings and Statistics open single-instance modeless dialogs. Clear wipes the
        /// chart and table after confirmation.
        /// </summary>
        private void captureChartButtons_ButtonClick(object sender, DevExpress.XtraBars.Docking2010.ButtonEventArgs e)
	    {
		    DevExpress.XtraBars.Docking2010.WindowsUIButton button = e.Button as DevExpress.XtraBars.Docking2010.WindowsUIButton;
		    if (button.Tag != null && button.Caption.Equals("Start"))
		    {
                // Capture cannot start without a live pyrometer connection. The click only shows
                // an error.
                if (!frmMain.ComFormState.ActiveConnection)
                {
                    DialogResult Result  = XtraMessageBox.Show("No pyrometer connected.  Please connect to a pyrometer before starting capture.", "COM Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
			    // Stop is enabled and Clear is disabled only after startCapture returns, so Clear
			    // stays unavailable while a capture is running.
			    startCapture();
			    captureChartButtons.Buttons["Stop"].Properties.Enabled = true;
                captureChartButtons.Buttons["Clear"].Properties.Enabled = false;
		    }
		    else if (button.Tag != null && button.Caption.Equals("Pause"))
		    {
			    pauseCapture();
		    }
		    else if (button.Tag != null && button.Caption.Equals("Stop"))
		    {
			    // Stop does nothing when no capture is running. Otherwise it disables itself and
			    // re-enables Clear.
			    if (frmMain.CaptureOn)
			    {
				    stopCapture();
				    button.Enabled = false;
                    captureChartButtons.Buttons["Clear"].Properties.Enabled = true;
                }
		    }
		    else if (button.Tag != null && button.Caption.Equals("Analyze"))
		    {
			    // The Analyze branch only warns while a capture is running. Nothing happens
			    // otherwise.
			    if (frmMain.CaptureOn == true)
			    {
				    DialogResult Result = XtraMessageBox.Show("Function not available while capture running.", "Capture Active", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			    }
		    }
		    else if (button.Tag != null && button.Caption.Equals("Settings"))
		    {
			    if (SettingsDlgOpen)
				    settings.Focus();
			    else
			    {
				    // The chart and grid are passed to the settings dialog by reference.
				    settings = new frmLiveChartSettings(this, ref onyxLiveChart, ref dataGridLiveChart);
				    SettingsDlgOpen = true;
				    settings.Show();
			    }
		    }
		    else if (button.Tag != null && button.Caption.Equals("Statistics"))
		    {
			    if (StatsDlgOpen)
				    statsDlg.Focus();
			    else
			    {
			        // The statistics dialog receives the current reading count along with the
			        // chart.
			        statsDlg = new frmStats(this, readingsLogged, ref onyxLiveChart);
				    StatsDlgOpen = true;
				    statsDlg.Show();
			    }
            }
		    else if (button.Tag != null && button.Caption.Equals("Data Table"))
		    {
                ToggleDataTable();
		    }
		    else if (button.Tag != null && button.Caption.Equals("Clear"))
		    {
                // Defaults to No. On Yes the chart points are removed and the rows are blanked.
                DialogResult result = XtraMessageBox.Show("Are you sure you wish to clear chart and data table?", "Clear Data", 
		                         MessageBoxButtons.YesNo, MessageBoxIcon.Warning , MessageBoxDefaultButton.Button2);
		        if (result == DialogResult.Yes)
                {
                    resetChartAndDataTable(true);
                    captureChartButtons.Buttons["Clear"].Properties.Enabled = false;
                }
            }
	    }

        /// <summary>
        /// Starts or resumes a capture. Every Start re-reads the queue position and the collected
        /// count, so readings that arrived during a pause are skipped rather than drawn. Only a
        /// fresh log resets the cycle count, opens the log file, rebuilds series and axes, and
        /// clears the chart. The Start button is then turned into a Pause button and the draw timer
        /// is enabled.
        /// </summary>
        private void startCapture()
	    {
            // Reading begins at the queue's current position, so older queued readings are not
            // plotted.
            firstQPoint = (int)frmMain.MainCOM.PeekQPtr(true);
            SetDigitalReadoutVisibility();
		    //if new log, do not reset chart on subsequent start/stops
		    if (freshLog == true)
		    {
                // no cycle count, count once
                cycleCount = 1;
                // If the log file cannot be opened, Start returns early. Capture does not begin,
                // and freshLog stays true so the next Start tries again.
                if (Properties.Settings.Default.EnableLog)
                {
                    bool status = initializeLogFile();
                    if (!status)
                        return;
                }
			    else
				    myMom.SetLogFileStatusText("No Capture");

			    // Later Starts in this log resume instead of resetting.
			    freshLog = false;

			    // The main form's time format is refreshed and the COM timestamp is reset before
			    // the first reading of the new log.
			    myMom.UpdateTimeFormat();
                frmMain.MainCOM.ResetTimeStamp();
                //set point spacing to match the sample rate.  For example, if sample rate is 1000 Hz, then plot every tenth data point
		        pointSpacing = frmMain.PyroDetails.outputRate > 100 ? (int)(frmMain.PyroDetails.outputRate / 100) : 1;

			    //This needs to happen if the log buffer size is decreased between log files or if units are changed
                setSeriesTitlesAndVisibility();
                // Series and axes are rebuilt on each fresh log, because units, channels or buffer
                // size may have changed since the last one.
                setAxesScales();
			    drawBufferEndMarker();
                // Clears points and blanks all table rows, and shows cycle 1 in the main form.
                resetChartAndDataTable(true);

                //set pyro type name, model, serial number on title label

                if (frmMain.PyroDetails.modelText.Length > 0)
			    {
				    // The title shows model, serial number and output rate to one decimal. It is
				    // only changed when the model text is not empty.
				    onyxLiveChart.Titles[0].Text = frmMain.PyroDetails.modelText + " " + frmMain.PyroDetails.serialText + " (" 
                        + frmMain.PyroDetails.outputRate.ToString("0.0") + " Hz)"; 
			    }
            }

            // The Start button takes the pause image, colour, tooltip and caption. ButtonClick
            // then treats the next click as Pause.
            captureChartButtons.Buttons["Start"].Properties.Image = captureChartButtons.Buttons["PauseImage"].Properties.Image;
            captureChartButtons.Buttons["Start"].Properties.Appearance.ForeColor = Color.DarkGoldenrod;
		    captureChartButtons.Buttons["Start"].Properties.ToolTip = "Click to pause the current capture.";
		    captureChartButtons.Buttons["Start"].Properties.Caption = "Pause";

		    // Static flag read by ButtonClick and FormClosing.
		    frmMain.CaptureOn = true;
            // turn on serial port data collection and data logging
		    myMom.StartStreaming();
		    // update plot and log every 50 ms, or every 500 ms above 2000 Hz
            drawAndLogTimer.Interval = frmMain.PyroDetails.outputRate > 2000 ? 500 : 50;
            // The interval is set just before enabling: 500 ms above 2000 Hz, otherwise 50 ms.
            drawAndLogTimer.Enabled = true;
		    // A resumed capture keeps its X origin, so new points continue along the axis. A new
		    // start sets a new origin from its first reading.
		    if (capturePaused == false)
			    beginningOfCapture = true;
		    // Counting restarts from the current total, so only readings after this Start are
		    // treated as new.
		    readingsLastLog = frmMain.MainCOM.readingsCollected;
		    this.Text = "Live Capture (Running)";
            captureChartButtons.BackColor = Color.LawnGreen;
            capturePaused = false;
	    }

        /// <summary>
        /// Starts a cycle from empty: the reading count goes to zero, all series points are
        /// removed, the table rows are reset, and the cycle text in the main form is updated. With
        /// clearDataTableValues false, the old cell values stay until new readings overwrite them;
        /// only the Index numbers and the row pointer are reset.
        /// </summary>
        private void resetChartAndDataTable(bool clearDataTableValues)
        {
            //clear log buffer
            readingsLogged = 0;
			
            //clear chart
            if (onyxLiveChart.Series[0].Points.Count > 0)
                onyxLiveChart.Series[0].Points.Clear();
            if (onyxLiveChart.Series[1].Points.Count > 0)
                onyxLiveChart.Series[1].Points.Clear();
            if (onyxLiveChart.Series[2].Points.Count > 0)
                onyxLiveChart.Series[2].Points.Clear();
            if (onyxLiveChart.Series[3].Points.Count > 0)
                onyxLiveChart.Series[3].Points.Clear();
            // Series 4's points are removed for every model except ONYX.
            if (frmMain.PyroDetails.modelCode != modelCodeList.modelONYX && onyxLiveChart.Series[4].Points.Count > 0)
                onyxLiveChart.Series[4].Points.Clear();

		    onyxLiveChart.Series[0].Points.Clear();
			
		    //clear data table
            if (dataGridLiveChart.Rows.Count > 0)
               initializeDataTableRows(clearDataTableValues);

            // update main form, reset cycle count field
            if (Properties.Settings.Default.LogContinuous )
                myMom.SetCycleCountText("Cycle: " + cycleCount.ToString() + " of ∞");
            else
                myMom.SetCycleCountText("Cycle: " + cycleCount.ToString() + " of " + Properties.Settings.Default.CycleCount.ToString());
        }

        /// <summary>
        /// Draws the "Buffer End" line at LogBufferSize on the X axis. X counts samples, so the
        /// line shows where the cycle will stop or roll over.
        /// </summary>
        private void drawBufferEndMarker()
	    {
		    oc.AxisX.ConstantLines[0].AxisValue = Properties.Settings.Default.LogBufferSize;
		    oc.AxisX.ConstantLines[0].Visible = true;
		    oc.AxisX.ConstantLines[0].Title.Visible = true;
	    }

        /// <summary>
        /// Stops the draw timer and turns the button back into Start. Streaming itself is left
        /// running. A later Start, with freshLog still false, resumes without opening a new log.
        /// </summary>
        private void pauseCapture()
	    {
		    captureChartButtons.Buttons["Pause"].Properties.Image = captureChartButtons.Buttons["StartImage"].Properties.Image;
		    captureChartButtons.Buttons["Pause"].Properties.Appearance.ForeColor = Color.ForestGreen;
		    captureChartButtons.Buttons["Pause"].Properties.ToolTip = "Click to start a data capture session.";
		    captureChartButtons.Buttons["Pause"].Properties.Caption = "Start";

		    drawAndLogTimer.Enabled = false;

		    capturePaused = true;
		    this.Text = "Live Capture (Paused)";
            captureChartButtons.BackColor = Color.Gold;
        }

        /// <summary>
        /// Ends the capture, then sorts the table by the Index column in ascending order. The ring
        /// rows are then shown in capture order rather than in the order they were overwritten.
        /// </summary>
        private void stopCapture()
	    {
		    killActiveCapture();
		    dataGridLiveChart.Sort(dataGridLiveChart.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
        }

        //Used by Change Unit procedures as well
        private void killActiveCapture()
	    {
		    // Pausing first resets the button and stops the timer. The capture is then marked as
		    // over and the next Start becomes a fresh log. The stream is closed only when logging
		    // is enabled and a stream exists.
		    if (drawAndLogTimer.Enabled == true)
			    pauseCapture();

		    frmMain.CaptureOn = false;
		    freshLog = true;
		    this.Text = "Live Capture (Idle)";
            captureChartButtons.BackColor = idleColor;
            if (Properties.Settings.Default.EnableLog && outStream != null)
			    outStream.Close();

		    capturePaused = false;
        }

        /// <summary>
        /// Opens the log file for a new log or cycle and writes two header lines. The first gives
        /// model, serial number and rate (plus the ECOMP state for OR4000E and MXE). The second
        /// gives the units text followed by a column name for each field that logReading writes
        /// under the current settings. Returns false if the user declines to overwrite or the path
        /// cannot be created; the caller then does not start or continue.
        /// </summary>
        private bool initializeLogFile()
	    {
		    System.IO.FileInfo logFileInfo;
		    string headerString;
		    string comment;
		    bool status = true;

		    //overwrite warning
            logFileInfo = new FileInfo(LogFilePath);
            // File.Exists is tested first. FileInfo.Length throws for a missing file, and the &&
            // stops it from being read. An existing empty file is overwritten without a prompt.
            if (File.Exists(LogFilePath) && (logFileInfo.Length > 0))
            {
                DialogResult result = XtraMessageBox.Show("File '" + LogFilePath + "' Exists.  Overwrite?", "Overwrite existing file?", 
                                                            MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                {
                    return false;
                }
            }
            try
            {
                // File.CreateText creates the file or truncates an existing one. Any failure, such
                // as a bad folder or a locked file, leads to the message below and returns false.
                outStream = File.CreateText(LogFilePath);
            }
            catch (Exception)
            {
                DialogResult result = XtraMessageBox.Show("Log path not valid.  Specify valid log file or disable logging to begin capture.", "Bad Path",
                                                          MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

		    headerString = frmMain.PyroDetails.modelText + " " + frmMain.PyroDetails.serialText + ", " + frmMain.PyroDetails.outputRate.ToString("0.0") + "Hz";
            // extra info for OR4000E
            if(frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
            {
                if (frmMain.PyroDetails.EComp)
                    headerString += ", ECOMP ON";
                else
                    headerString += ", ECOMP OFF";
            }

		    outStream.WriteLine(headerString);

		    // The second header line starts with the units text chosen by the units mode.
		    headerString = frmMain.UnitsText[Convert.ToUInt16(frmMain.PyroDetails.unitsMode)];
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
            {
                // For ONYX the ratio-mode text follows the units. The remaining fields follow the
                // logSave settings in the same order that logReading appends them.
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
                    headerString += ", " + frmMain.RatioModeText[Convert.ToUInt16(frmMain.PyroDetails.ratioMode)];
                if (Properties.Settings.Default.LogSaveTemperature)
                {
                    headerString += ", Temp.";
                    if(frmMain.PyroDetails.modelCode == modelCodeList.modelMXE && frmMain.PyroDetails.ERate)
                        headerString += frmMain.PyroDetails.EFormat ? ", Emissivity 1" : ", Reflectance 1";
                }
                if (Properties.Settings.Default.LogSaveCurrent)
                    headerString += ", Current";
                if (Properties.Settings.Default.LogSaveAmbient)
                    headerString += ", Ambient";
                if (Properties.Settings.Default.LogSaveAlarms)
                    headerString += ", Alarm";
                if (Properties.Settings.Default.LogSaveLimitFlag)
                    headerString += frmMain.PyroDetails.modelCode == modelCodeList.modelMXE ? ", Status" : ", Limit";
		        outStream.WriteLine(headerString);
            }
            else if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E
                || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
            {
                // In current units, the header has one current column for each channel that is on
                // or has an LED module. This is the same test logReading uses.
                if (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT)
                {
                    for (int i= 0; i<4; i++)
                    {
                        if(frmMain.PyroDetails.chON[i] || frmMain.PyroDetails.Modules[i] == MCEModuleTypes.moduleLED)
                            headerString += ", Current " +(i+1).ToString();
                    }
                }
                else    // handle units other than current first
                {
                    // temperature or units
                    if(frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M 
                    || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
                    {
                        // The temperature models have one column for each channel that is on.
                        for (int i= 0; i<4; i++)
                        {
                            if(frmMain.PyroDetails.chON[i] == true)
                                headerString += ", Temp. " + (i+1).ToString();
                        }
                    }
                    else        // OR400E is a special case
                    {
                        // OR4000E logs channels 1 and 3 only, each followed by an emissivity or
                        // reflectance column when ERate is set.
                        if(frmMain.PyroDetails.chON[0])
                        {
                            headerString += ", Temp. 1";
                            if(frmMain.PyroDetails.ERate)
                                headerString += (Properties.Settings.Default.OR4000E_EFormat) ? ", Emissivity 1" : ", Reflectance 1";
                        }
                        if(frmMain.PyroDetails.chON[2])
                        {
                            headerString += ", Temp. 3";
                            if(frmMain.PyroDetails.ERate)
                                headerString += (Properties.Settings.Default.OR4000E_EFormat) ? ", Emissivity 3" : ", Reflectance 3";
                        }
                    }
                }
                if (Properties.Settings.Default.LogSaveAmbient)
                    headerString += ", Ambient";
                if (Properties.Settings.Default.LogSaveAlarms)
                    headerString += ", Alarm";

                if(frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
                {
                    if (Properties.Settings.Default.LogSaveEHOLD)
                        headerString += ", EHOLD";
                }

		        outStream.WriteLine(headerString);
            }

		    // Shows the active log path in the main form's status text.
		    comment = "Saving to " + LogFilePath;
		    myMom.SetLogFileStatusText(comment);

		    return status;
        }

        /// <summary>
        /// Configures the secondary Y axis and the series on it for one menu selection: 0 none, 1
        /// internal ambient, 2/3/4/6 channel currents or voltages (or emissivity on OR4000E in
        /// non-current units), 5 emissivity or reflectance. Ranges come from
        /// frmMain.LiveChartState, so user-applied scales persist across calls. Values outside 0–6
        /// change nothing.
        /// </summary>
        public void SetSecondaryYAxis(int selection)
        {
            //there is no temperature secondary axis option - it should never get called, but here for safety
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
                if (selection == 5)
                    selection = 6;
		    switch (selection)
		    {
		    case 0:	//NONE!
			    // With no secondary axis, ONYX/MXE hide every series except temperature. The OR
			    // models hide the ambient series and its readout, and for OR4000E in non-current
			    // units also the two emissivity series.
			    oc.SecondaryAxesY[0].Visibility = DevExpress.Utils.DefaultBoolean.False;
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
			    {
				    for (int i = 1; i < onyxLiveChart.Series.Count; i++)
				    {
					    onyxLiveChart.Series[i].Visible = false;
					    onyxLiveChart.Series[i].ShowInLegend = false;
				    }
			    }
                else if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E 
                    || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)	
                {
                    onyxLiveChart.Series[4].Visible = false;
                    onyxLiveChart.Series[4].ShowInLegend = false;
                    lblS5Val.Visible = false;
                    lblS5Text.Visible = false;
                    //turn off emissivity series
                    if( frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E && frmMain.PyroDetails.unitsMode != outputUnits.unitsCURRENT)
                    {
                        onyxLiveChart.Series[1].Visible = false;
                        onyxLiveChart.Series[1].ShowInLegend = false;
                        onyxLiveChart.Series[3].Visible = false;
                        onyxLiveChart.Series[3].ShowInLegend = false;
                    }
                }
			    break;

		    // Ambient uses a linear 0–250 range with steps of 10. The visible span is the stored
		    // linear pair shared with emissivity.
		    case 1:		//S1 Amb
			    if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
			    {
				    onyxLiveChart.Series[1].Visible = true;
				    onyxLiveChart.Series[1].ShowInLegend = true;
				    onyxLiveChart.Series[2].Visible = false;
				    onyxLiveChart.Series[2].ShowInLegend = false;
				    onyxLiveChart.Series[3].Visible = false;
                    onyxLiveChart.Series[3].ShowInLegend = false;
                    onyxLiveChart.Series[4].Visible = false;
                    onyxLiveChart.Series[4].ShowInLegend = false;
				    ((SwiftPlotSeriesView)onyxLiveChart.Series[1].View).AxisY = (SwiftPlotDiagramAxisYBase)oc.SecondaryAxesY[0];
			    }
                else if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E 
                    || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
			    {
                    // On the OR models ambient is series 4, which is shown together with its
                    // readout.
                    onyxLiveChart.Series[4].Visible = true;     // assume module exists
                    onyxLiveChart.Series[4].ShowInLegend = true;
				    lblS5Val.Visible = true;
				    lblS5Text.Visible = true;
				    if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E && frmMain.PyroDetails.unitsMode != outputUnits.unitsCURRENT)
				    {
				        onyxLiveChart.Series[1].Visible = false;
					    onyxLiveChart.Series[1].ShowInLegend = false;
                        onyxLiveChart.Series[3].Visible = false;
                        onyxLiveChart.Series[3].ShowInLegend = false;
				    }
			    }
			    ((Range)oc.SecondaryAxesY[0].WholeRange).MinValue = 0;
			    ((Range)oc.SecondaryAxesY[0].WholeRange).MaxValue = 250;
			    oc.SecondaryAxesY[0].VisualRange.MinValue = frmMain.LiveChartState.y2Min;
			    oc.SecondaryAxesY[0].VisualRange.MaxValue = frmMain.LiveChartState.y2Max;
			    oc.SecondaryAxesY[0].NumericScaleOptions.GridAlignment = NumericGridAlignment.Ones;
			    oc.SecondaryAxesY[0].NumericScaleOptions.GridSpacing = 10;
			    oc.SecondaryAxesY[0].Logarithmic = false;
			    ((AxisLabel)((Axis2D)oc.SecondaryAxesY[0]).Label).TextPattern = "{V:n1}";
			    oc.SecondaryAxesY[0].MinorCount = 4;		// xtra tick marks on secondary axes
			    ((AxisTitle)((Axis2D)oc.SecondaryAxesY[0]).Title).Text = "Internal Ambient";
			    oc.SecondaryAxesY[0].Visibility = DevExpress.Utils.DefaultBoolean.True;
			    break;

		    case 2:		// S2 Temp, S3, S4 Temp/Current
            case 3:
            case 4:
            case 6:
			    // For ONYX/MXE all series except temperature are hidden first, then the selected
			    // ones are shown. Selections 4 and 6 show both channel series. Selection 2 or 3
			    // shows series 2 (C1) or series 3 (C2) by using the selection as the series index.
			    if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
			    {
				    for (int i = 1; i < onyxLiveChart.Series.Count; i++)
				    {
					    onyxLiveChart.Series[i].Visible = false;
					    onyxLiveChart.Series[i].ShowInLegend = false;
				    }
				    if (selection == 4 || selection == 6)		// both S3 and S4
				    {
					    onyxLiveChart.Series[2].Visible = true;
					    onyxLiveChart.Series[2].ShowInLegend = true;
					    onyxLiveChart.Series[3].Visible = true;
					    onyxLiveChart.Series[3].ShowInLegend = true;
				    }
				    else	// either S3 or S4
				    {
					    onyxLiveChart.Series[selection].Visible = true;
					    onyxLiveChart.Series[selection].ShowInLegend = true;
				    }
				    // Voltage sub-models span 1 nV to 50 mV, others 1e-16 A to 1 mA. Both use a
				    // decade log scale whose visible span is the stored log pair.
				    if (frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxM || frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxL)
				    {
					    oc.SecondaryAxesY[0].WholeRange.MinValue = 0.000000001;         //1 nV
					    oc.SecondaryAxesY[0].WholeRange.MaxValue = 0.05;                //50 mV
					    ((AxisTitle)((Axis2D)oc.SecondaryAxesY[0]).Title).Text = "Voltage";
				    }
				    else
				    {
                        oc.SecondaryAxesY[0].WholeRange.MinValue = 0.0000000000000001;  //1e-16 A
    					oc.SecondaryAxesY[0].WholeRange.MaxValue = 0.001;               //1mA
	    				((AxisTitle)((Axis2D)oc.SecondaryAxesY[0]).Title).Text = "Current";
				    }
				    oc.SecondaryAxesY[0].VisualRange.MinValue = frmMain.LiveChartState.y2MinLog;
				    oc.SecondaryAxesY[0].VisualRange.MaxValue = frmMain.LiveChartState.y2MaxLog;
				    oc.SecondaryAxesY[0].NumericScaleOptions.GridAlignment = NumericGridAlignment.Ones;
				    oc.SecondaryAxesY[0].NumericScaleOptions.GridSpacing = 0.01;
				    ((AxisLabel)((Axis2D)oc.SecondaryAxesY[0]).Label).TextPattern = "{ V:0.0E+00}";
				    oc.SecondaryAxesY[0].Logarithmic = true;
				    oc.SecondaryAxesY[0].MinorCount = 4;		// xtra tick marks on secondary axes
				    oc.SecondaryAxesY[0].LogarithmicBase = 10;
				    oc.SecondaryAxesY[0].Visibility = DevExpress.Utils.DefaultBoolean.True;
			    }
                else if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E && frmMain.PyroDetails.unitsMode != outputUnits.unitsCURRENT)
                {
                    setSecondaryAxisForEmissivity(Properties.Settings.Default.OR4000E_EFormat ? "Emissivity" : "Reflectance");
                    onyxLiveChart.Series[1].Visible = true;     // assume module exists
                    onyxLiveChart.Series[1].ShowInLegend = true;
                    onyxLiveChart.Series[3].Visible = (frmMain.PyroDetails.Modules[2] == MCEModuleTypes.moduleLED) ? true : false;
                    onyxLiveChart.Series[3].ShowInLegend = (frmMain.PyroDetails.Modules[2] == MCEModuleTypes.moduleLED) ? true : false;
                    onyxLiveChart.Series[4].Visible = false;
                    onyxLiveChart.Series[4].ShowInLegend = false;
                }

			    // Selection 6 also shows series 1 and moves it onto the primary axis.
			    // setAxesScales and the scale dialog lower the primary floor to zero for this
			    // case.
			    if (selection == 6)		// both S3 and S4
			    {
				    onyxLiveChart.Series[1].Visible = true;		// assume module is actually installed
				    onyxLiveChart.Series[1].ShowInLegend = true;
				    ((SwiftPlotSeriesView)onyxLiveChart.Series[1].View).AxisY = (SwiftPlotDiagramAxisYBase)oc.AxisY;
			    }
			    break;

		    // Selection 5 shows only series 4, with the secondary axis set up for emissivity or
		    // reflectance by the EFormat flag.
		    case 5:		// emissivity, OR Ch. 3
			    setSecondaryAxisForEmissivity(frmMain.PyroDetails.EFormat ? "Emissivity" : "Reflectance");
			    onyxLiveChart.Series[1].Visible = false;
			    onyxLiveChart.Series[1].ShowInLegend = false;
			    onyxLiveChart.Series[2].Visible = false;
			    onyxLiveChart.Series[2].ShowInLegend = false;
			    onyxLiveChart.Series[3].Visible = false;
			    onyxLiveChart.Series[3].ShowInLegend = false;
			    onyxLiveChart.Series[4].Visible = true;
			    onyxLiveChart.Series[4].ShowInLegend = true;
			    break;
		    default:
			    break;
            }
        }

        /// <summary>
        /// Sets the secondary axis to a linear −0.1 to 1.1 range, so values from 0 to 1 fit with a
        /// margin. The visible span comes from the same stored linear pair that the ambient setup
        /// uses. Ticks are every 0.1, labels have three decimals, and the caller's title is
        /// applied.
        /// </summary>
        private void setSecondaryAxisForEmissivity(string axisTitle)
        {
		    ((Range)oc.SecondaryAxesY[0].WholeRange).MinValue = -0.1;
		    ((Range)oc.SecondaryAxesY[0].WholeRange).MaxValue = 1.1;
		    oc.SecondaryAxesY[0].VisualRange.MinValue = frmMain.LiveChartState.y2Min;
		    oc.SecondaryAxesY[0].VisualRange.MaxValue = frmMain.LiveChartState.y2Max;
		    oc.SecondaryAxesY[0].NumericScaleOptions.GridAlignment = NumericGridAlignment.Ones;
		    oc.SecondaryAxesY[0].NumericScaleOptions.GridSpacing = 0.1;
		    oc.SecondaryAxesY[0].Logarithmic = false;
		    ((AxisLabel)((Axis2D)oc.SecondaryAxesY[0]).Label).TextPattern = "{V:n3}";
		    oc.SecondaryAxesY[0].MinorCount = 4;		// xtra tick marks on secondary axes
		    ((AxisTitle)((Axis2D)oc.SecondaryAxesY[0]).Title).Text = axisTitle;
		    oc.SecondaryAxesY[0].Visibility = DevExpress.Utils.DefaultBoolean.True;
        }

        //decrease displayed window length in time
        private void cboXWindow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen window index is saved and applied without resetting the axis, so the
            // current left edge is kept and only the width and grid spacing change.
            int index = ((ComboBoxEdit)sender).SelectedIndex;

            // store selection to settings
            Properties.Settings.Default.XAxisWindowIndex = index;
            Properties.Settings.Default.Save();

            setXAxisScale(Properties.Settings.Default.XAxisWindowIndex, false);
        }

        public double CalcBeginIndentRelation(SwiftPlotDiagramAxis axis)
        {
            // Ratio of the visible minimum's offset from a grid line to the whole-grid data width.
            // For example, a minimum of 250 with spacing 100 over a 600-wide data width gives
            // 50/600.
            double m_dataWidth = CalcDataWidth(axis);

            return Math.Abs(axis.VisualRange.MinValueInternal % axis.NumericScaleOptions.GridSpacing) / m_dataWidth;
        }

        public double CalcEndIndentRelation(SwiftPlotDiagramAxis axis)
        {
            // Computed from the visible minimum by the same formula as CalcBeginIndentRelation.
            double m_dataWidth = CalcDataWidth(axis);

            return Math.Abs(axis.VisualRange.MinValueInternal % axis.NumericScaleOptions.GridSpacing) / m_dataWidth;
        }

        public double CalcDataWidth(SwiftPlotDiagramAxis axis)
        {
            // Whole number of grid steps that fit in the visible span, times the spacing. For
            // example, a span of 0–650 with spacing 100 gives 6 steps, a width of 600. A span
            // narrower than one step gives 0, and dividing by that yields an infinite or NaN
            // ratio, since double division does not throw.
            double axisDataCount = Math.Floor((axis.VisualRange.MaxValueInternal - axis.VisualRange.MinValueInternal) / axis.NumericScaleOptions.GridSpacing);

            return axis.NumericScaleOptions.GridSpacing * axisDataCount;
        }

        /// <summary>
        /// When the XAxisFormat preference is on, rewrites X-axis labels from sample counts to
        /// elapsed h:mm:ss. Hours are not zero-padded. For example, "3725" at 1 Hz becomes 1:02:05,
        /// and "36000" at 10 Hz becomes 1:00:00. Labels on other axes, or labels that do not parse
        /// as numbers, are left unchanged.
        /// </summary>
        private void onyxLiveChart_CustomDrawAxisLabel(object sender, CustomDrawAxisLabelEventArgs e)
        {
            // check for Pref setting
            if (!Properties.Settings.Default.XAxisFormat)
                return;

	        double time;
            //time elapsed format start at zero, not Julian date
	        if (e.Item.Axis.Name == "Primary AxisX")
	        {
                if (double.TryParse(e.Item.Text, out time))
                {
                    // Dividing by the output rate turns the sample count into seconds. The
                    // following lines split those seconds by integer arithmetic, so fractions of a
                    // second are dropped.
                    time /= frmMain.PyroDetails.outputRate;
                    int hours = (int)time / 3600;
                    int minutes = ((int)time - (hours * 3600)) / 60;
                    int seconds = ((int)time - ((hours * 3600) + (minutes * 60)));
                    string newTime = string.Concat(hours.ToString(), ":", minutes.ToString("00"), ":", seconds.ToString("00"));
                    e.Item.Text = newTime;
                }
            }
        }

        /// <summary>
        /// Applies the same sample-to-time conversion to every crosshair axis label whose text
        /// parses as a number, keeping tenths of a second. For example, "125" at 10 Hz becomes
        /// 0:00:12.5.
        /// </summary>
        private void onyxLiveChart_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            // check for Pref setting
            if (!Properties.Settings.Default.XAxisFormat)
                return;

            double time;

            foreach (CrosshairAxisLabelElement E in e.CrosshairAxisLabelElements)
            {
                if (double.TryParse(E.Text, out time))
                {
                    time /= frmMain.PyroDetails.outputRate;
                    int hours = (int)time / 3600;
                    int minutes = ((int)time - (hours * 3600)) / 60;
                    // Seconds keep their fraction here, unlike the axis labels, so crosshair
                    // readings can resolve sub-second positions.
                    double seconds = (time - ((hours * 3600) + (minutes * 60)));
                    string newTime = string.Concat(hours.ToString(), ":", minutes.ToString("00"), ":", seconds.ToString("00.0"));
                    E.Text = newTime;
                }
            }
        }

        /// <summary>
        /// Writes one reading into the ring row at liveRowIndex, then advances the pointer.
        /// alarmCode reports channel 1's alarm state for ONYX/MXE: 0 none, 1 low, 2 high, with high
        /// winning if both tests fail. The OR branch sets the table flags per channel but never
        /// sets alarmCode, so logReading writes 'n' for those models.
        /// </summary>
        private void updateDataTableRows(ref PyroReading nextReading, float[] tArray, out byte alarmCode)
        {
            alarmCode = 0;

            // The Index cell receives the cycle's reading count before it is incremented, so the
            // first reading of a cycle shows 0.
            dataGridLiveChart.Rows[liveRowIndex].Cells[0].Value = readingsLogged;  // triggers line graph redraw when value changes
            dataGridLiveChart.Rows[liveRowIndex].Cells[1].Value = nextReading.tStamp.ToString(frmMain.GlobalTimeFmt);
            dataGridLiveChart.Rows[liveRowIndex].Cells[12].Value = nextReading.ambient;
            
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
            {
                // always show series 1
                dataGridLiveChart.Rows[liveRowIndex].Cells[2].Value = nextReading.temp1;
                dataGridLiveChart.Rows[liveRowIndex].Cells[4].Value = nextReading.temp2;
                // currents in column 8 and 9
                dataGridLiveChart.Rows[liveRowIndex].Cells[8].Value = nextReading.curr1;  
                dataGridLiveChart.Rows[liveRowIndex].Cells[9].Value = nextReading.curr2;

                // set alarm flags.  evaluate only valid temperature mode readings
                if (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT || (double)nextReading.temp1 >= (double)frmMain.PyroDetails.alarmMin[0])
                    dataGridLiveChart.Rows[liveRowIndex].Cells[13].Value = false;
                else
                {
                    dataGridLiveChart.Rows[liveRowIndex].Cells[13].Value = true;
                    alarmCode = 1;
                }
                if (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT || (double)nextReading.temp1 <= (double)frmMain.PyroDetails.alarmMax[0])
                    dataGridLiveChart.Rows[liveRowIndex].Cells[14].Value = false;
                else
                {
                    dataGridLiveChart.Rows[liveRowIndex].Cells[14].Value = true;
                    alarmCode = 2;
                }
                // flag values in cells 15-16
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
                {
                    // On ONYX, status bit 0x0400 sets the cutoff-low flag and bit 0x0800 sets the
                    // cutoff-high flag.
                    dataGridLiveChart.Rows[liveRowIndex].Cells[15].Value = ((nextReading.status & 0x0400) == 0) ? false : true;
                    dataGridLiveChart.Rows[liveRowIndex].Cells[16].Value = ((nextReading.status & 0x0800) == 0) ? false : true;
                }
                if( frmMain.PyroDetails.modelCode == modelCodeList.modelMXE && frmMain.PyroDetails.ERate)
                    dataGridLiveChart.Rows[liveRowIndex].Cells[3].Value = nextReading.emiss1; 
                // status word

                dataGridLiveChart.Rows[liveRowIndex].Cells[18].Value = nextReading.status.ToString("X4"); 
            }
            else if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T 
                || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M)
            {
                // current mode measurements are same for all 4 OSMAC models
                if(frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT)
                {
                    dataGridLiveChart.Rows[liveRowIndex].Cells[8].Value = nextReading.curr1;
                    dataGridLiveChart.Rows[liveRowIndex].Cells[9].Value = nextReading.curr2;
                    dataGridLiveChart.Rows[liveRowIndex].Cells[10].Value = nextReading.curr3;
                    dataGridLiveChart.Rows[liveRowIndex].Cells[11].Value = nextReading.curr4;

                    // never alarm in current units
                    dataGridLiveChart.Rows[liveRowIndex].Cells[13].Value = false;
                    dataGridLiveChart.Rows[liveRowIndex].Cells[14].Value = false;
                }
                else
                {
                    bool isLowAlarmed = false;
                    bool isHighAlarmed = false;

                    //this is the same for all 4. check every channel against high and low alarm limits and set flags
                    // only valid units measurements can trigger alarm
                    for(int i=0; i<4; i++)
                    {
                        // Only temperature modules are tested. Any one channel outside its own
                        // limits raises the row's flag. For example, alarmMax[1] = 800 with
                        // tArray[1] = 850 sets High Alarm.
                        if(frmMain.PyroDetails.Modules[i] == MCEModuleTypes.moduleTemp)
                        {
                            if(tArray[i] > frmMain.PyroDetails.alarmMax[i])
                                isHighAlarmed = true;
                            if(tArray[i] < frmMain.PyroDetails.alarmMin[i])
                                isLowAlarmed = true;
                        }
                    }
                    dataGridLiveChart.Rows[liveRowIndex].Cells[13].Value = isLowAlarmed;
                    dataGridLiveChart.Rows[liveRowIndex].Cells[14].Value = isHighAlarmed;


                    //now set model specific values
                    if(frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E)
                    {
                        dataGridLiveChart.Rows[liveRowIndex].Cells[2].Value = nextReading.temp1;
                        dataGridLiveChart.Rows[liveRowIndex].Cells[3].Value = nextReading.emiss1;
                        // OR4000E stores the raw status value in column 18, which
                        // UpdateDataTableColumns heads Emissivity HOLD for this model.
                        dataGridLiveChart.Rows[liveRowIndex].Cells[18].Value = nextReading.status;
                        if(frmMain.PyroDetails.Modules[2] != MCEModuleTypes.moduleNone)
                        {
                            dataGridLiveChart.Rows[liveRowIndex].Cells[5].Value = nextReading.temp3;
                            dataGridLiveChart.Rows[liveRowIndex].Cells[6].Value = nextReading.emiss2;
                        }
                    }
                    else
                    {
                        // For the temperature models, channel 1 is always written. Channels 2–4
                        // are written only when a module is fitted, so cells for empty slots keep
                        // their old values.
                        dataGridLiveChart.Rows[liveRowIndex].Cells[2].Value = nextReading.temp1;
                        if(frmMain.PyroDetails.Modules[1] != MCEModuleTypes.moduleNone)
                            dataGridLiveChart.Rows[liveRowIndex].Cells[4].Value = nextReading.temp2;
                        if(frmMain.PyroDetails.Modules[2] != MCEModuleTypes.moduleNone)
                            dataGridLiveChart.Rows[liveRowIndex].Cells[5].Value = nextReading.temp3;
                        if(frmMain.PyroDetails.Modules[3] != MCEModuleTypes.moduleNone)
                            dataGridLiveChart.Rows[liveRowIndex].Cells[6].Value = nextReading.temp4;
                    }
                }
            }

            // After the last row (9999) the pointer returns to 0 and the oldest row is overwritten
            // next.
            liveRowIndex = (liveRowIndex == dataGridLiveChart.Rows.Count - 1) ? 0 : liveRowIndex + 1;
        }

        // version for export, not real time data table
        private void updateDataTableRows(ref PyroReading nextReading, float[] tArray, ref DataGridViewRow rowElement)
        {
            // Fills a separate row in the same layout as the live writer. It returns no alarm
            // code, does not move liveRowIndex, and writes the cutoff bits for MXE as well as
            // ONYX.
            rowElement.Cells[0].Value = readingsLogged;  // triggers line graph redraw when value changes
            rowElement.Cells[1].Value = nextReading.tStamp.ToString(frmMain.GlobalTimeFmt);
            rowElement.Cells[12].Value = nextReading.ambient;
            
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
            {
                // always show series 1
                rowElement.Cells[2].Value = nextReading.temp1;
                rowElement.Cells[4].Value = nextReading.temp2;
                rowElement.Cells[8].Value = nextReading.curr1;  
                rowElement.Cells[9].Value = nextReading.curr2;

                // set alarm flags.  evaluate only valid temperature mode readings
                if (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT || (double)nextReading.temp1 >= (double)frmMain.PyroDetails.alarmMin[0])
                    rowElement.Cells[13].Value = false;
                else
                    rowElement.Cells[13].Value = true;
                if (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT || (double)nextReading.temp1 <= (double)frmMain.PyroDetails.alarmMax[0])
                    rowElement.Cells[14].Value = false;
                else
                    rowElement.Cells[14].Value = true;
                // flag values in cells 15-16
                rowElement.Cells[15].Value = ((nextReading.status & 0x0400) == 0) ? false : true;
                rowElement.Cells[16].Value = ((nextReading.status & 0x0800) == 0) ? false : true;
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE && frmMain.PyroDetails.ERate)
                    rowElement.Cells[3].Value = nextReading.emiss1; 
            }
            else if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T 
                || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M)
            {
                // current mode measurements are same for all 4 OSMAC models
                if(frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT)
                {
                    rowElement.Cells[8].Value = nextReading.curr1;
                    rowElement.Cells[9].Value = nextReading.curr2;
                    rowElement.Cells[10].Value = nextReading.curr3;
                    rowElement.Cells[11].Value = nextReading.curr4;

                    // never alarm in current units
                    rowElement.Cells[13].Value = false;
                    rowElement.Cells[14].Value = false;
                }
                else
                {
                    bool isLowAlarmed = false;
                    bool isHighAlarmed = false;

                    //this is the same for all 4. check every channel against high and low alarm limits and set flags
                    // only valid units measurements can trigger alarm
                    for(int i=0; i<4; i++)
                    {
                        if(frmMain.PyroDetails.Modules[i] == MCEModuleTypes.moduleTemp)
                        {
                            if(tArray[i] > frmMain.PyroDetails.alarmMax[i])
                                isHighAlarmed = true;
                            if(tArray[i] < frmMain.PyroDetails.alarmMin[i])
                                isLowAlarmed = true;
                        }
                    }
                    rowElement.Cells[13].Value = isLowAlarmed;
                    rowElement.Cells[14].Value= isHighAlarmed;


                    //now set model specific values
                    if(frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E)
                    {
                        rowElement.Cells[2].Value = nextReading.temp1;
                        rowElement.Cells[3].Value = nextReading.emiss1;
                        rowElement.Cells[18].Value = nextReading.status;
                        if(frmMain.PyroDetails.Modules[2] != MCEModuleTypes.moduleNone)
                        {
                            rowElement.Cells[5].Value = nextReading.temp3;
                            rowElement.Cells[6].Value = nextReading.emiss2;
                        }
                    }
                    else
                    {
                        rowElement.Cells[2].Value = nextReading.temp1;
                        if(frmMain.PyroDetails.Modules[1] != MCEModuleTypes.moduleNone)
                            rowElement.Cells[4].Value = nextReading.temp2;
                        if(frmMain.PyroDetails.Modules[2] != MCEModuleTypes.moduleNone)
                            rowElement.Cells[5].Value = nextReading.temp3;
                        if(frmMain.PyroDetails.Modules[3] != MCEModuleTypes.moduleNone)
                            rowElement.Cells[6].Value = nextReading.temp4;
                    }
                }
            }
        }

        private void addToDataTable(DataGridViewRow[] rowArray)
        {
            int i;

            int rowsToRemove = 0;
            // Appends the rows, then removes rows from the top until at most 10,000 remain, so the
            // oldest rows go first.
            dataGridLiveChart.Rows.AddRange(rowArray);

            rowsToRemove = (dataGridLiveChart.RowCount - 10000);
            if (rowsToRemove > 0)
                for (i = 0; i < rowsToRemove; i++)
                    dataGridLiveChart.Rows.Remove(dataGridLiveChart.Rows[0]);   // remove oldest row
        }

        // base on model, output approriate measurements to current textbox
        private void logReading(ref PyroReading nextReading, float[] tArray, float[] iArray, byte alarmCode)
        {

            // Builds one log line: the timestamp, then the fields that initializeLogFile named in
            // its header, in the same order, each preceded by columnSeparator. Numbers are
            // formatted with the current culture, which is why the constructor may switch the
            // separator to a tab.
            string loggedString = string.Empty;
            // 'H' stands for high alarm, 'L' for low, and 'n' for neither, taken from
            // updateDataTableRows' alarm code.
            char alarmChar = 'n';

            loggedString = nextReading.tStamp.ToString(frmMain.GlobalTimeFmt);

            // for ONYX, alarmcode will always be valid.  for OR4000E and OR4000T will not with units not temperature or with invalid temperature
            if (alarmCode == 2)
                alarmChar = 'H';
            else if (alarmCode == 1)
                alarmChar = 'L';

            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
            {
                // always show series 1
                if (Properties.Settings.Default.LogSaveTemperature)
                {
                    // temperature or emissivity measurements
                    if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX && frmMain.PyroDetails.ratioMode == measureModes.mmCh2)
                    {
                        // In ONYX channel-2 ratio mode, the logged temperature is temp2 rather
                        // than temp1.
                        loggedString += columnSeparator + nextReading.temp2.ToString("0.0");
                    }
                    else
                    {
                        loggedString += columnSeparator + nextReading.temp1.ToString("0.0");
                    }

                    if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE && frmMain.PyroDetails.ERate)
                        loggedString += columnSeparator + nextReading.emiss1.ToString("0.0000");
                }
                if (Properties.Settings.Default.LogSaveCurrent)
                {
                    // Both channel currents are written in scientific notation with three
                    // decimals, so very small values keep their precision.
                    loggedString += columnSeparator + nextReading.curr1.ToString("0.000E+00");
                    loggedString += columnSeparator + nextReading.curr2.ToString("0.000E+00");
                }
                if (Properties.Settings.Default.LogSaveAmbient)
                {
                    loggedString += columnSeparator + nextReading.ambient.ToString("0.0");
                }
                if (Properties.Settings.Default.LogSaveAlarms)
                {
                    loggedString += columnSeparator + alarmChar.ToString();
                }
                if (Properties.Settings.Default.LogSaveLimitFlag)
                {
                    if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
                    {
                        // ONYX logs only the high-cutoff bit (0x0800) as 'H' or 'n'. MXE logs the
                        // whole status word as four hex digits.
                        char iflagH = ((nextReading.status & 0x0800) == 0) ? 'n' : 'H';
                        loggedString += columnSeparator + iflagH.ToString();
                    }
                    else        // MXE
                    {
                        loggedString += columnSeparator + nextReading.status.ToString("X4");
                    }
                }
            }
            else if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T 
                || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
            {
                if (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT)
                {
                    // In current units, one column is written for each channel that is on or has
                    // an LED module, matching the header.
                    for (int i = 0; i < 4; i++)
                    {
                        if (frmMain.PyroDetails.chON[i] || frmMain.PyroDetails.Modules[i] == MCEModuleTypes.moduleLED)
                            loggedString +=  columnSeparator + iArray[i].ToString("0.000E+00");
                    }
                }
                else
                {
                    // Temperature precision follows the pyrometer: 2 gives "0.00", 3 gives
                    // "0.000", and anything else gives one decimal. For example, 123.456 at
                    // precision 2 is written as 123.46.
                    string fmtString = "0.0";   // default use case
                    if (frmMain.PyroDetails.Precision == 2)
                        fmtString = "0.00";
                    if (frmMain.PyroDetails.Precision == 3)
                        fmtString = "0.000";

                    // temp. or unit measurements
                    if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T || 
                        frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            // A channel is logged only if its module is a temperature module and
                            // it is on.
                            if (frmMain.PyroDetails.Modules[i] == MCEModuleTypes.moduleTemp && frmMain.PyroDetails.chON[i])
                                loggedString +=  columnSeparator + tArray[i].ToString(fmtString);
                        }
                    }
                    else    // all others must be 4000E
                    {
                        // OR4000E logs channels 1 and 3, each optionally followed by its
                        // emissivity to three decimals when ERate is set.
                        if (frmMain.PyroDetails.chON[0])
                        {
                            loggedString +=  columnSeparator + tArray[0].ToString(fmtString);
                            if (frmMain.PyroDetails.ERate)
                                loggedString +=  columnSeparator + nextReading.emiss1.ToString("0.000");
                        }
                        if (frmMain.PyroDetails.chON[2] )
                        {
                            loggedString +=  columnSeparator + tArray[2].ToString(fmtString);
                            if (frmMain.PyroDetails.ERate)
                                loggedString +=  columnSeparator + nextReading.emiss2.ToString("0.000");
                        }
                    }
                }
                if (Properties.Settings.Default.LogSaveAmbient)
                {
                    loggedString +=  columnSeparator + nextReading.ambient.ToString("0.0");
                }
                if (Properties.Settings.Default.LogSaveAlarms)
                {
                    loggedString +=  columnSeparator + alarmChar.ToString();
                }

                if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
                {
                    if (Properties.Settings.Default.LogSaveEHOLD)
                    {
                        // The emissivity-hold column is the status value as a decimal number.
                        loggedString +=  columnSeparator + nextReading.status.ToString();
                    }
                }
            }
            // The line is written to the open stream. killActiveCapture or cycleCapture closes the
            // stream, which flushes it.
            outStream.WriteLine(loggedString);
        }

        private void updateLegendText(ref PyroReading nextReading, float[] tArray, float[] iArray)
        {
            // Refreshes the digital readouts from the last reading of a pass. In the ONYX/MXE
            // layout, readout 2 holds ambient and readouts 3–4 the channel currents or voltages.
            // In the OR layout, readout 5 holds ambient and readouts 1–4 the four channels.
            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
            {
                // always show series 1
                string strLabelText = string.Empty;

                // In ONYX channel-2 ratio mode the main readout shows temp2.
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX && frmMain.PyroDetails.ratioMode == measureModes.mmCh2)
                    lblS1Val.Text = nextReading.temp2.ToString("00.0");
                else
                    lblS1Val.Text = nextReading.temp1.ToString("00.0");

                lblS1Text.Text = userLabels[0];

                strLabelText = "Ambient";
                lblS2Text.Text = strLabelText;
                lblS2Val.Text = nextReading.ambient.ToString("0.0");
            
                // show C1 current or voltage, based on sub model
                if (frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxL || frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxM)
                    lblS3Text.Text = "C1 Voltage";
                else
                    lblS3Text.Text = "C1 Current";
                lblS3Val.Text = nextReading.curr1.ToString("0.000E+00");

                if (frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxL || frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxM)
                        lblS4Text.Text = "C2 Voltage";
                else
                        lblS4Text.Text = "C2 Current";
                lblS4Val.Text = nextReading.curr2.ToString("0.000E+00");

                // MXE emissivity
                if( frmMain.PyroDetails.modelCode == modelCodeList.modelMXE && frmMain.PyroDetails.ERate)
                {
                    // Readout 5 carries MXE channel 1 emissivity or reflectance, to four decimals.
                    lblS5Text.Text = (frmMain.PyroDetails.EFormat) ? "C1 Emissivity" : "C1 Reflectance";
                    lblS5Val.Text = nextReading.emiss1.ToString("0.0000");
                }
            }
            else if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T 
                || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
            {
                // The ambient readout takes a unit suffix. For °F, drawAndLog has already
                // converted the ambient value before this runs.
                string strLabelText = "°C";
                if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGF)
                    strLabelText = "°F";
                if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGK)
                    strLabelText = " K";
                lblS5Val.Text = nextReading.ambient.ToString("0.0") + strLabelText;

                // In current units, all four readouts show currents under the user labels,
                // whatever the channel state.
                if (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT)
                {
                    lblS1Text.Text = userLabels[0];
                    lblS2Text.Text = userLabels[1];
                    lblS3Text.Text = userLabels[2];
                    lblS4Text.Text = userLabels[3];
                    lblS1Val.Text = iArray[0].ToString("0.000E+00");
                    lblS2Val.Text = iArray[1].ToString("0.000E+00");
                    lblS3Val.Text = iArray[2].ToString("0.000E+00");
                    lblS4Val.Text = iArray[3].ToString("0.000E+00");
                    // lblS5Val.Text already set to ambient
                }
                // either temperature mode, emissivity mode, or both
                else
                {
                    // always show series 1 temperature, which also never changes in 4000E (ultimately, category is based on series 1, anyway)
                    lblS1Text.Text = userLabels[0];
                    // Readouts 1 and 3 always show channel 1 and channel 3 temperatures with the
                    // unit suffix.
                    lblS1Val.Text = nextReading.temp1.ToString("00.0") + strLabelText;

                    // series 3 temperature - same for all 4 pros
                    lblS3Text.Text = userLabels[2];
                    lblS3Val.Text = nextReading.temp3.ToString("00.0") + strLabelText;

                    // model specific series 2 and four are either temps or emissivity units
                    if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M 
                        || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400T  || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
                    {
                        lblS2Text.Text = userLabels[1];
                        lblS2Val.Text = nextReading.temp2.ToString("00.0") + strLabelText;
                        lblS4Text.Text = userLabels[3];
                        lblS4Val.Text = nextReading.temp4.ToString("00.0") + strLabelText;
                    }
                    else        // must be 4000E
                    {
                        // OR4000E uses readouts 2 and 4 for the two emissivity or reflectance
                        // values instead of temperatures.
                        lblS2Text.Text = (Properties.Settings.Default.OR4000E_EFormat) ? "Emiss 1" : "Reflect 1";
                        lblS2Val.Text = nextReading.emiss1.ToString("0.000");
                        lblS4Text.Text = (Properties.Settings.Default.OR4000E_EFormat) ? "Emiss 2" : "Reflect 2";
                        lblS4Val.Text = nextReading.emiss2.ToString("0.000");
                    }
                }
            }
        }

        /// <summary>
        /// Called when the buffer fills. The capture continues while LogContinuous is set or the
        /// count is below CycleCount. For example, with CycleCount 3, cycles 1 and 2 roll over and
        /// the end of cycle 3 stops the capture. Each new cycle gets a fresh X origin, cleared
        /// points, rows ready for overwriting, a new log file when logging is on, and an X axis
        /// reset to 0.
        /// </summary>
        private void cycleCapture()
        {
            if (Properties.Settings.Default.LogContinuous || cycleCount < Properties.Settings.Default.CycleCount)
            {

                // The base name is taken from the first file only, so each later file's name is
                // suggested from the same base.
                if (cycleCount == 1)
                    baseFileName = Path.GetFileNameWithoutExtension(LogFilePath);

                cycleCount++;

                // reset buffers, and, if checked,  create new log file
                beginningOfCapture = true;
                // false keeps the old cell text. Only the Index numbers and the row pointer reset,
                // and new readings overwrite rows from the top.
                resetChartAndDataTable(false);
                if (Properties.Settings.Default.EnableLog)
                {
                    // The finished cycle's file is closed before a new name is suggested in the
                    // same folder.
                    outStream.Close();
                    String suggest = frmLiveChartSettings.SuggestFileName(baseFileName, Path.GetDirectoryName(LogFilePath));
                    LogFilePath = Path.GetDirectoryName(LogFilePath) + "\\" + suggest;    // still using same paths as prior to cycle
                    // If the new file cannot be opened, for example because the user declines to
                    // overwrite, the whole capture stops.
                    if (!initializeLogFile())
                    {
                        stopCapture();
                        return;
                    }
                }
                setXAxisScale(Properties.Settings.Default.XAxisWindowIndex, true);
            }
            else
                stopCapture();
        }

        // using built-in exports, only one part of four panels is exported
        private void barExport_ItemPress(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports the chart alone, in landscape, to LiveChart.pdf in FileSavePath.
            PrintingSystem pS = new PrintingSystem();
            DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(pS);
		    link.Component = onyxLiveChart;
		    link.Landscape = true;
		    link.ExportToPdf(Properties.Settings.Default.FileSavePath + "\\LiveChart.pdf");
        }

        // used by S1 readout box in live chart.  Prevents values from going outside of axis range
        private float limitRange(float value, double rangeMin, double rangeMax)
        {
            // Clamps a value into the given range so a plotted point never falls outside its axis.
            // For example, 1250 against 100–1200 becomes 1200. Values already in range pass
            // through unchanged.
            float rValue = value;

            if (rValue < rangeMin)
                return (float)rangeMin;
            else if (rValue > rangeMax)
                return (float)rangeMax;
            return rValue;
        }

        // event triggered only if capture running.  updates chart and log, if necessary
        private void drawAndLog(Object source, EventArgs e)
        {
            // Timer handler that does the capture work. It reads the readings that arrived since
            // the last pass, up to the end of the buffer. Every reading goes to the table and log,
            // and every pointSpacing-th reading goes to the chart. It then scrolls the view,
            // refreshes readouts and the progress bar, and cycles or stops when the buffer is
            // full.
            int vals, i;
            int index = 0;

	        int spacingCount;
		
	        SeriesPoint[] series0PointArray;
	        SeriesPoint[] series1PointArray;
	        SeriesPoint[] series2PointArray;
	        SeriesPoint[] series3PointArray;
	        SeriesPoint[] series4PointArray;
	
            float[] tArray = new float[4];
            float[] iArray = new float[4];
            PyroReading nextReading;
            nextReading = new PyroReading();

            // New readings since the last pass. When nothing is new, or the cycle is already past
            // its buffer, the pass does nothing.
            vals = (int)(frmMain.MainCOM.readingsCollected - readingsLastLog);
            if (vals > 0 && (long)readingsLogged <= Properties.Settings.Default.LogBufferSize)
            {
                readingsLastLog = frmMain.MainCOM.readingsCollected;
                index = firstQPoint;

                // capture only up to end of buffer
                if ((ulong)(vals + (long)readingsLogged) > (ulong)Properties.Settings.Default.LogBufferSize)
                    spacingCount = (int)Properties.Settings.Default.LogBufferSize - (int)readingsLogged;
                else
                    spacingCount = vals;

                // One point for each reading whose loop index is a multiple of pointSpacing. For
                // example, 50 readings at spacing 10 give (49/10)+1 = 5 points, at indexes 0, 10,
                // 20, 30 and 40. With 0 readings the expression gives 1, but no points are added.
                int totalPoints = ((spacingCount-1) / pointSpacing) + 1;
                series0PointArray = new SeriesPoint[totalPoints];
                series1PointArray = new SeriesPoint[totalPoints];
                series2PointArray = new SeriesPoint[totalPoints];
                series3PointArray = new SeriesPoint[totalPoints];
                series4PointArray = new SeriesPoint[totalPoints];
                float scratchVal;
                int pointIndex = 0;
                for (i = 0; i < spacingCount; i++)
                {
                    // read 8 floats and one double from buffer: temps, currents, sequence number, timestamp, and status word
                    index = frmMain.MainCOM.ReadFromQ((uint)index, out nextReading);
                    tArray[0] = nextReading.temp1;
                    tArray[1] = nextReading.temp2;
                    tArray[2] = nextReading.temp3;
                    tArray[3] = nextReading.temp4;
                    iArray[0] = nextReading.curr1;
                    iArray[1] = nextReading.curr2;
                    iArray[2] = nextReading.curr3;
                    iArray[3] = nextReading.curr4;

                    // The first reading of a capture or cycle fixes the sequence number that X is
                    // measured from.
                    if (beginningOfCapture == true)
                    {
                        xAxisSeqOffset = nextReading.seqNo;  
                        beginningOfCapture = false;
                    }
                    xAxisStartPosition = nextReading.seqNo - xAxisSeqOffset;          //capture X axis 

                    // ambient may also be ºF
                    if (frmMain.PyroDetails.unitsMode == outputUnits.unitsDEGF)
                        nextReading.ambient = nextReading.ambient * 1.8f + 32.0f;
    				
                    // get downsampled points
                    if (i % pointSpacing == 0)
                    {
                        if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
                        {
                            // always show series 1, but raws series 2 if valid (based on ratio mode)
                            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX && frmMain.PyroDetails.ratioMode == measureModes.mmCh2)
                            {
                                // The value stored back into nextReading is the clamped one. For
                                // the readings that become points, the table row, the log line and
                                // the readout also receive it.
                                nextReading.temp2 = limitRange(nextReading.temp2, (double)(oc.AxisY.WholeRange.MinValue), (double)(oc.AxisY.WholeRange.MaxValue));
                                series0PointArray[pointIndex] = new SeriesPoint(xAxisStartPosition + 1, nextReading.temp2);
                            }
                            else
                            {
                                nextReading.temp1 = limitRange(nextReading.temp1, (double)(oc.AxisY.WholeRange.MinValue), (double)(oc.AxisY.WholeRange.MaxValue));
                                series0PointArray[pointIndex] = new SeriesPoint(xAxisStartPosition + 1, nextReading.temp1);
                            }
                            series1PointArray[pointIndex]= new SeriesPoint(xAxisStartPosition + 1, nextReading.ambient);

                            //Series 2 and 3 the same, but values may not be flowing in based on display option mode
                            // on ONYX.L, confirm g58 command is honored even with invalid temperature measurements
                            scratchVal = limitRange(nextReading.curr1, (double)(oc.SecondaryAxesY[0].WholeRange.MinValue), (double)(oc.SecondaryAxesY[0].WholeRange.MaxValue));
                            series2PointArray[pointIndex]= new SeriesPoint(xAxisStartPosition + 1, scratchVal);

                            scratchVal = limitRange(nextReading.curr2, (double)(oc.SecondaryAxesY[0].WholeRange.MinValue), (double)(oc.SecondaryAxesY[0].WholeRange.MaxValue));
                            series3PointArray[pointIndex] = new SeriesPoint(xAxisStartPosition + 1, scratchVal);

                            // emissivity - only for MXE
                            if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE && frmMain.PyroDetails.ERate)
                                series4PointArray[pointIndex] = new SeriesPoint(xAxisStartPosition + 1, nextReading.emiss1);
                        }

                        else if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E)
                        {
                            // CH1
                            if (frmMain.PyroDetails.chON[0])
                            {
                                // this will never be null since setSeriesTitles and setAxesScale have already been called
                                if (frmMain.PyroDetails.unitsMode != outputUnits.unitsCURRENT)
                                {
                                    nextReading.temp1 = limitRange(nextReading.temp1, (double)(oc.AxisY.WholeRange.MinValue), (double)(oc.AxisY.WholeRange.MaxValue));
                                    series0PointArray[pointIndex] = new SeriesPoint(xAxisStartPosition + 1, nextReading.temp1);
                                }
                                else
                                {
                                    scratchVal = limitRange(nextReading.curr1, (double)(oc.AxisY.WholeRange.MinValue), (double)(oc.AxisY.WholeRange.MaxValue));
                                    series0PointArray[pointIndex] = new SeriesPoint(xAxisStartPosition + 1, scratchVal);
                                }

                                // With ERate, series 1 carries channel 2's current in current
                                // units, or channel 1's emissivity clamped to the secondary axis
                                // otherwise.
                                if (frmMain.PyroDetails.ERate)
                                {
                                    if (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT)
                                    {
                                        scratchVal = limitRange(nextReading.curr2, (double)(oc.AxisY.WholeRange.MinValue), (double)(oc.AxisY.WholeRange.MaxValue));
                                        series1PointArray[pointIndex] = new SeriesPoint(xAxisStartPosition + 1, scratchVal);
                                    }
                                    else
                                    {
                                        scratchVal = limitRange(nextReading.emiss1, (double)(oc.SecondaryAxesY[0].WholeRange.MinValue), (double)(oc.SecondaryAxesY[0].WholeRange.MaxValue));
                                        series1PointArray[pointIndex] = new SeriesPoint(xAxisStartPosition + 1, scratchVal);
                                    }
                                }
                            }

                            // CH3
                            if ((frmMain.PyroDetails.Modules[2] != MCEModuleTypes.moduleNone) && frmMain.PyroDetails.chON[2])
                            {
                                scratchVal = limitRange(nextReading.temp3, (double)(oc.AxisY.WholeRange.MinValue), (double)(oc.AxisY.WholeRange.MaxValue));
                                series2PointArray[pointIndex] = new SeriesPoint(xAxisStartPosition + 1, scratchVal);
                                if (frmMain.PyroDetails.ERate)
                                {
                                    if (frmMain.PyroDetails.unitsMode == outputUnits.unitsCURRENT)
                                    {
                                        scratchVal = limitRange(nextReading.curr4, (double)(oc.AxisY.WholeRange.MinValue), (double)(oc.AxisY.WholeRange.MaxValue));
                                        series3PointArray[pointIndex] = new SeriesPoint(xAxisStartPosition + 1, scratchVal);
                                    }
                                    else
                                    {
                                        scratchVal = limitRange(nextReading.emiss2, (double)(oc.SecondaryAxesY[0].WholeRange.MinValue), (double)(oc.SecondaryAxesY[0].WholeRange.MaxValue));
                                        series3PointArray[pointIndex] = new SeriesPoint(xAxisStartPosition + 1, scratchVal);
                                    }
                                }
                            }
                            // Ambient is plotted unclamped on series 4 for OR4000E.
                            series4PointArray[pointIndex] = new SeriesPoint(xAxisStartPosition + 1, nextReading.ambient);
                        }
                        else if (frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000T || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400M 
                            || frmMain.PyroDetails.modelCode == modelCodeList.modelOR400T || frmMain.PyroDetails.modelCode == modelCodeList.modelOR4100T)
                        {
                            // A channel without a module, or switched off, leaves its point array
                            // empty. The add step below relies on that.
                            if ((frmMain.PyroDetails.Modules[0] != MCEModuleTypes.moduleNone) && frmMain.PyroDetails.chON[0])
                            {
                                scratchVal = limitRange(nextReading.temp1, (double)(oc.AxisY.WholeRange.MinValue), (double)(oc.AxisY.WholeRange.MaxValue));
                                series0PointArray[pointIndex] = new SeriesPoint(xAxisStartPosition + 1, scratchVal);
                            }
                            if ((frmMain.PyroDetails.Modules[1] != MCEModuleTypes.moduleNone) && frmMain.PyroDetails.chON[1])
                            {
                                scratchVal = limitRange(nextReading.temp2, (double)(oc.AxisY.WholeRange.MinValue), (double)(oc.AxisY.WholeRange.MaxValue));
                                series1PointArray[pointIndex] = new SeriesPoint(xAxisStartPosition + 1, scratchVal);
                            }
                            if ((frmMain.PyroDetails.Modules[2] != MCEModuleTypes.moduleNone) && frmMain.PyroDetails.chON[2])
                            {
                                scratchVal = limitRange(nextReading.temp3, (double)(oc.AxisY.WholeRange.MinValue), (double)(oc.AxisY.WholeRange.MaxValue));
                                series2PointArray[pointIndex] = new SeriesPoint(xAxisStartPosition + 1, scratchVal);
                            }
                            if ((frmMain.PyroDetails.Modules[3] != MCEModuleTypes.moduleNone) && frmMain.PyroDetails.chON[3])
                            {
                                scratchVal = limitRange(nextReading.temp4, (double)(oc.AxisY.WholeRange.MinValue), (double)(oc.AxisY.WholeRange.MaxValue));
                                series3PointArray[pointIndex] = new SeriesPoint(xAxisStartPosition + 1, scratchVal);
                            }
                            series4PointArray[pointIndex] = new SeriesPoint(xAxisStartPosition + 1, nextReading.ambient);
                        }
                        pointIndex++;
                    }
                    // update datatable for all samples (or as allowed by program resources
                    byte alarmCode = 0;
                    // Every reading, plotted or not, is written to the table and, when logging is
                    // enabled, to the log.
                    updateDataTableRows(ref nextReading, tArray, out alarmCode);
                    if (Properties.Settings.Default.EnableLog)
                        logReading(ref nextReading, tArray, iArray, alarmCode);

                    lastSeq = nextReading.seqNo;

                    // Counts each reading handled in this cycle. This drives the Index cell, the
                    // progress bar and the buffer-full test.
                    readingsLogged++;   // each value received and uploaded to datatable
                }

                if (spacingCount > 0 )
                {
                    //add block of to chart
		            if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX || frmMain.PyroDetails.modelCode == modelCodeList.modelMXE)
		            {
			            // For ONYX/MXE the first four arrays are always filled, so they are added
			            // whole. Series 4 is added only when MXE reports emissivity.
			            onyxLiveChart.Series[0].Points.AddRange(series0PointArray);
			            onyxLiveChart.Series[1].Points.AddRange(series1PointArray);
			            onyxLiveChart.Series[2].Points.AddRange(series2PointArray);
			            onyxLiveChart.Series[3].Points.AddRange(series3PointArray);
                        if (frmMain.PyroDetails.modelCode == modelCodeList.modelMXE && frmMain.PyroDetails.ERate)
                            onyxLiveChart.Series[4].Points.AddRange(series4PointArray);

		            }
		            else
		            {
			            // For the other models, whether an array gets points depends on conditions
			            // that do not change within a pass. An empty first slot therefore means
			            // the channel produced no points, and the whole array is skipped.
			            if (series0PointArray[0] != null)
				            onyxLiveChart.Series[0].Points.AddRange(series0PointArray);
			            if (series1PointArray[0] != null)
				            onyxLiveChart.Series[1].Points.AddRange(series1PointArray);
			            if (series2PointArray[0] != null)
				            onyxLiveChart.Series[2].Points.AddRange(series2PointArray);
			            if (series3PointArray[0] != null)
				            onyxLiveChart.Series[3].Points.AddRange(series3PointArray);
			            if (series4PointArray[0] != null)
				            onyxLiveChart.Series[4].Points.AddRange(series4PointArray);
		            }
			            
		            // clear pointers
		            series0PointArray = null;
		            series1PointArray = null;
		            series2PointArray = null;
		            series3PointArray = null;
		            series4PointArray = null;
		            //scroll x axis
		            slideXAxis(xAxisStartPosition);
                }
                // update text values if enabled in preferences
                if (Properties.Settings.Default.LegendValue)
                    updateLegendText(ref nextReading, tArray, iArray);
                // update progress bar of buffer fill
                int progress = (int)((double)((double)readingsLogged / (double)Properties.Settings.Default.LogBufferSize) * 100.0);
                prgBufferFill.Position = progress;
		        // save index
		        firstQPoint = index;
                
                // stop or cycle
                if ((long)readingsLogged >= Properties.Settings.Default.LogBufferSize)
                    cycleCapture();
            }
        }

        // all 3 axes have customzied formats
        private void onyxLiveChart_MouseDoubleClick(object sender, MouseEventArgs e)
	    {
            // Determine the location of the cursor relative to the chart's client bounds.
            ChartHitInfo hi = onyxLiveChart.CalcHitInfo(e.Location, true);
		    // Only a double-click on an axis does anything. It opens a single axis scale dialog
		    // for the primary or secondary Y axis, given that axis's whole range, visible range,
		    // grid spacing and its id (1 or 2) for ApplyUserScale.
		    if (hi == null || hi.Axis == null)
			    return;
		    if (hi.Axis.Name == "Primary AxisY")
		    {
                if (ScaleDlgOpen)
				    scaleDlg.Focus();
                else
                {
                    double min;
                    min = (double)oc.AxisY.WholeRange.MinValue;
                    // Matches setAxesScales: with Y2 selection 6 the dialog's lower limit is
                    // pulled down to zero when the range starts above it.
                    if (Properties.Settings.Default.Y2AxisIndex == 6)
                        min = ((double)oc.AxisY.WholeRange.MinValue > 0) ? 0 : (double)oc.AxisY.WholeRange.MinValue;

                    scaleDlg = new frmAxisScale(min, (double)oc.AxisY.WholeRange.MaxValue, 
                                                (double)oc.AxisY.VisualRange.MinValue, (double)oc.AxisY.VisualRange.MaxValue, 
                                                oc.AxisY.NumericScaleOptions.GridSpacing, 1, true);    // Primary Y axis
				    ScaleDlgOpen = true;
				    scaleDlg.Owner = this;
				    scaleDlg.Show();
                }
            }
		    if (hi.Axis.Name == "Secondary AxisY 1")
		    {
                if (ScaleDlgOpen)
				    scaleDlg.Focus();
                else
                {
                    // The secondary axis passes its current whole range, visible range and grid
                    // spacing, with id 2.
                    scaleDlg = new frmAxisScale((double)oc.SecondaryAxesY[0].WholeRange.MinValue, (double)oc.SecondaryAxesY[0].WholeRange.MaxValue,
				        (double)oc.SecondaryAxesY[0].VisualRange.MinValue, (double)oc.SecondaryAxesY[0].VisualRange.MaxValue,
				        oc.SecondaryAxesY[0].NumericScaleOptions.GridSpacing, 2, true);	// Secondary Y axis
			        ScaleDlgOpen = true;
			        scaleDlg.Owner = this;
			        scaleDlg.Show();
                }
		    }
	    }
    }
}
