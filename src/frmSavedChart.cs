/*
 * Shows a saved pyrometer log in a DevExpress chart, with a data grid in a split container and a
 * range control on the X axis. The constructor builds the designer controls, makes the form an MDI
 * child of the given ribbon form, caches the chart's XY diagram in oc and applies stored user
 * preferences (crosshair, series colours, markers, data table, splitter).
 * assignSeriesAxesAndTitles then names the five chart series, picks their crosshair formats and Y
 * axes, and sets the X range to the point count. Its choices come from fields that must be set
 * before it runs: pyroType, the hasTemp, hasCurrent, hasEmiss and hasReflect channel bitmasks,
 * hasAmbient, and tempMin and tempMax. showHideStatRow shows or hides every control in one row of
 * a table layout.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraEditors;
using System.Timers;
using System.Drawing;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraCharts.UserDesigner;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using PyroConnect.Properties;
using DevExpress.XtraEditors.Helpers;

namespace PyroConnect
{
    public partial class frmSavedChart : XtraForm
    {
        public bool ScaleDlgOpen = false;
        /// <summary>
        /// Channel bitmask: bit i (1 &lt;&lt; i) set means channel i carries temperature.
        /// assignSeriesAxesAndTitles tests bits 0 to 3 for the OR4000-family models.
        /// </summary>
        private byte hasTemp;
        /// <summary>
        /// Channel bitmask for currents, tested like hasTemp. Any set bit also switches the primary
        /// Y axis to a log current scale for the OR4000-family models.
        /// </summary>
        private byte hasCurrent;
        /// <summary>
        /// When true, assignSeriesAxesAndTitles passes 1 to SetSecondaryYAxis, ahead of the
        /// emissivity and reflectance cases.
        /// </summary>
        private bool hasAmbient;
        private bool hasAlarm;
        private bool hasEHOLD;
        /// <summary>
        /// Channel bitmasks for emissivity and reflectance. For MXE, any emissivity bit renames
        /// series 4 from Reflectance to Emissivity.
        /// </summary>
        private byte hasEmiss;
        private byte hasReflect;

        private string logFileTitle = "";
        private string logFileUnits = "";

        /// <summary>
        /// Selects which series layout assignSeriesAxesAndTitles applies; models outside the listed
        /// ones get only the axis ranges and no series names.
        /// </summary>
        private modelCodeList pyroType;
        private double logReadRate;

        private frmAxisScale scaleDlg;
        /// <summary>
        /// Cached in the constructor with an 'as' cast and used without a null check by every axis
        /// step, so the chart's diagram must be an XYDiagram.
        /// </summary>
        private XYDiagram oc;
        private frmSavedChartSettings settings;
        private bool settingsDlgOpen = false;
        private bool chartPopulated = false;
        LabelControl[] lblStats;

        private SeriesPoint[] series1Data;
        private SeriesPoint[] series2Data;
        private SeriesPoint[] series3Data;
        private SeriesPoint[] series4Data;
        private SeriesPoint[] series5Data;

        private SeriesPoint[] series1DataDrawn;
        private SeriesPoint[] series2DataDrawn;
        private SeriesPoint[] series3DataDrawn;
        private SeriesPoint[] series4DataDrawn;
        private SeriesPoint[] series5DataDrawn;

        private int myY2Index;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerChart;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel captureChartButtons;
        private DevExpress.XtraCharts.ChartControl onyxSavedChart;
        private System.Windows.Forms.DataGridView dataGridSavedChart;
        private DevExpress.XtraEditors.RangeControl rangeControlXAxis;
        private DevExpress.XtraEditors.StyleController styleControllerRange;
        private DevExpress.Utils.FlyoutPanel flyoutPanel1;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelAnalysis;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAnalyze;
        private DevExpress.XtraEditors.LabelControl lblStat67;
        private DevExpress.XtraEditors.LabelControl lblStat66;
        private DevExpress.XtraEditors.LabelControl lblStat65;
        private DevExpress.XtraEditors.LabelControl lblStat64;
        private DevExpress.XtraEditors.LabelControl lblStat63;
        private DevExpress.XtraEditors.LabelControl lblStat62;
        private DevExpress.XtraEditors.LabelControl lblStat57;
        private DevExpress.XtraEditors.LabelControl lblStat56;
        private DevExpress.XtraEditors.LabelControl lblStat55;
        private DevExpress.XtraEditors.LabelControl lblStat54;
        private DevExpress.XtraEditors.LabelControl lblStat53;
        private DevExpress.XtraEditors.LabelControl lblStat52;
        private DevExpress.XtraEditors.LabelControl lblStat47;
        private DevExpress.XtraEditors.LabelControl lblStat46;
        private DevExpress.XtraEditors.LabelControl lblStat45;
        private DevExpress.XtraEditors.LabelControl lblStat44;
        private DevExpress.XtraEditors.LabelControl lblStat43;
        private DevExpress.XtraEditors.LabelControl lblStat42;
        private DevExpress.XtraEditors.LabelControl lblStat37;
        private DevExpress.XtraEditors.LabelControl lblStat36;
        private DevExpress.XtraEditors.LabelControl lblStat35;
        private DevExpress.XtraEditors.LabelControl lblStat34;
        private DevExpress.XtraEditors.LabelControl lblStat33;
        private DevExpress.XtraEditors.LabelControl lblStat32;
        private DevExpress.XtraEditors.LabelControl lblStat27;
        private DevExpress.XtraEditors.LabelControl lblStat26;
        private DevExpress.XtraEditors.LabelControl lblStat25;
        private DevExpress.XtraEditors.LabelControl lblStat24;
        private DevExpress.XtraEditors.LabelControl lblStat23;
        private DevExpress.XtraEditors.LabelControl lblStat22;
        private DevExpress.XtraEditors.LabelControl lblStat61;
        private DevExpress.XtraEditors.LabelControl lblStat51;
        private DevExpress.XtraEditors.LabelControl lblStat41;
        private DevExpress.XtraEditors.LabelControl lblStat31;
        private DevExpress.XtraEditors.LabelControl lblStat21;
        private DevExpress.XtraEditors.LabelControl lblStat17;
        private DevExpress.XtraEditors.LabelControl lblStat16;
        private DevExpress.XtraEditors.LabelControl lblStat15;
        private DevExpress.XtraEditors.LabelControl lblStat14;
        private DevExpress.XtraEditors.LabelControl lblStat13;
        private DevExpress.XtraEditors.LabelControl lblStat12;
        private DevExpress.XtraEditors.LabelControl lblStat11;
        private DevExpress.XtraEditors.LabelControl lblStatWindow;
        private System.Windows.Forms.DataGridViewTextBoxColumn Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn Temp1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Emissivity1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Temp2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Temp3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Emissivity2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Temp4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Current1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Current2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Current3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Current4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ambient;
        private System.Windows.Forms.DataGridViewCheckBoxColumn lowAlarm;
        private System.Windows.Forms.DataGridViewCheckBoxColumn highAlarm;
        private System.Windows.Forms.DataGridViewCheckBoxColumn validLowFlag;
        private System.Windows.Forms.DataGridViewCheckBoxColumn validHighFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserComment;
        private System.Windows.Forms.DataGridViewTextBoxColumn eHOLD;

        /// <summary>
        /// Starting values for the temperature span; assignSeriesAxesAndTitles rounds them to
        /// hundreds to set the primary Y visual range.
        /// </summary>
        private double tempMin = 300;
        private double tempMax = 1400;
        private int[] dataTableMapONYX = new int[] { 2, 10, 6, 7 };
        private string formatSubSeconds = "";

        /// <summary>
        ///  CONSTRUCTOR
        /// </summary>
        /// <param name="mommy"></param>
        public frmSavedChart(RibbonForm mommy)
        {
            // Must run first, because the diagram lookup and InitializeControlSettings both use
            // controls that it creates.
            InitializeComponent();
            MdiParent = mommy;
            // Later axis settings need at least one entry in SecondaryAxesY, which every series
            // branch uses.
            oc = onyxSavedChart.Diagram as XYDiagram;

            // Runs after oc is set, because setAxesScales and the crosshair label settings go
            // through the diagram.
            InitializeControlSettings();
        }

        /// <summary>
        /// Initialize the control settings with saved user preferences 
        /// </summary>
        private void InitializeControlSettings()
        {
            // Runs before the series settings below, which index Series[0] to Series[4]; the chart
            // needs at least five series or these lines throw.
            setAxesScales();

            // X Axis crosshair
            if (Settings.Default.XAxisCrosshair == true)
            {
                // The same flag is applied to all five series, so the crosshair is either on for
                // every series or off for every series.
                onyxSavedChart.Series[0].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
                onyxSavedChart.Series[1].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
                onyxSavedChart.Series[2].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
                onyxSavedChart.Series[3].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
                onyxSavedChart.Series[4].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.True;
            }
            else
            {
                onyxSavedChart.Series[0].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
                onyxSavedChart.Series[1].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
                onyxSavedChart.Series[2].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
                onyxSavedChart.Series[3].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
                onyxSavedChart.Series[4].CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            }
            onyxSavedChart.CrosshairOptions.ArgumentLineColor = Color.Black;
            onyxSavedChart.CrosshairOptions.ShowGroupHeaders = false;
            onyxSavedChart.CrosshairOptions.ShowArgumentLabels = true;
            oc.AxisX.CrosshairAxisLabelOptions.Visibility = DevExpress.Utils.DefaultBoolean.True;
            // {A:0.0} prints the argument with one decimal, for example 12.0, even though the X
            // axis counts point indices.
            oc.AxisX.CrosshairAxisLabelOptions.Pattern = "{A:0.0}";

            // set colors and markers
            onyxSavedChart.Series[0].View.Color = Settings.Default.Series1Color;
            // Colours are assigned by position, so Series1Color always belongs to Series[0]
            // whatever name assignSeriesAxesAndTitles gives it later.
            onyxSavedChart.Series[1].View.Color = Settings.Default.Series2Color;
            onyxSavedChart.Series[2].View.Color = Settings.Default.Series3Color;
            onyxSavedChart.Series[3].View.Color = Settings.Default.Series4Color;
            onyxSavedChart.Series[4].View.Color = Settings.Default.Series5Color;
            SetSeriesMarkers(Settings.Default.savedChartMarkerVisible, Settings.Default.savedChartMarkerSize);

            // Data table
            ToggleDataTable(Settings.Default.savedChartDataTableVisible);
            // The saved splitter position is restored only when both panels are visible and the
            // stored value is positive; 0 or a negative value keeps the designer position.
            if (splitContainerChart.PanelVisibility == SplitPanelVisibility.Both)
            {
                if (Settings.Default.savedChartSplitLocation > 0)
                {
                    splitContainerChart.SplitterPosition = Settings.Default.savedChartSplitLocation;
                }

            }

            // The range control shows only selection handles, with no zoom scroll bar.
            rangeControlXAxis.ShowZoomScrollBar = false;
            rangeControlXAxis.SelectionType = RangeControlSelectionType.Handles;
        }

        /// <summary>
        /// assignSeriesAxesAndTitles
        /// </summary>
        /// <param name="dataPoints">the number of data points</param>
        private void assignSeriesAxesAndTitles(int dataPoints)
        {
            // Set axis range
            oc.AxisY.VisualRange.MinValue = (int)(tempMin / 100) * 100 - 100;
            // Each bound is truncated to a multiple of 100, then padded by 100. The defaults 300
            // and 1400 give 200 and 1500, and 1234.5 gives a maximum of 1300. The (int) cast
            // truncates toward zero, so -150 gives a minimum of -200.
            oc.AxisY.VisualRange.MaxValue = (int)(tempMax / 100) * 100 + 100;
            // The whole range is fixed at 0 to 6000, whatever the data; only the visual range
            // follows tempMin and tempMax.
            oc.AxisY.WholeRange.MinValue = 0d;
            oc.AxisY.WholeRange.MaxValue = 6000d;

            // For ONYX and MXE the layout is fixed: series 0 is temperature on the primary axis,
            // and series 1 to 3 (ambient and two currents) share the first secondary axis. No
            // visibility changes are made here.
            if (pyroType == modelCodeList.modelONYX || pyroType == modelCodeList.modelMXE)
            {
                onyxSavedChart.Series[0].CrosshairLabelPattern = "{S}: {V:0.0}";
                onyxSavedChart.Series[0].Name = "Temperature";
                ((XYDiagramSeriesViewBase)onyxSavedChart.Series[0].View).AxisY = oc.AxisY;

                onyxSavedChart.Series[1].CrosshairLabelPattern = "{S}: {V:0.0}";
                onyxSavedChart.Series[1].Name = "Ambient";
                ((XYDiagramSeriesViewBase)onyxSavedChart.Series[1].View).AxisY = oc.SecondaryAxesY[0];

                //  set the title of the current series
                onyxSavedChart.Series[2].CrosshairLabelPattern = "{S}: {V:0.000E+00}";
                onyxSavedChart.Series[2].Name = "C1 Current";
                ((XYDiagramSeriesViewBase)onyxSavedChart.Series[2].View).AxisY = oc.SecondaryAxesY[0];

                onyxSavedChart.Series[3].CrosshairLabelPattern = "{S}: {V:0.000E+00}";
                onyxSavedChart.Series[3].Name = "C2 Current";
                ((XYDiagramSeriesViewBase)onyxSavedChart.Series[3].View).AxisY = oc.SecondaryAxesY[0];
                // Only MXE uses series 4. Its name is Reflectance unless hasEmiss has any bit set,
                // and the channel bits themselves are not checked.
                if (pyroType == modelCodeList.modelMXE)
                {
                    onyxSavedChart.Series[4].CrosshairLabelPattern = "{S}: {V:0.0000}";

                    onyxSavedChart.Series[4].Name = "Reflectance";
                    if (hasEmiss > 0)
                        onyxSavedChart.Series[4].Name = "Emissivity";
                    ((XYDiagramSeriesViewBase)onyxSavedChart.Series[4].View).AxisY = oc.SecondaryAxesY[0];
                }
            }
            else if (pyroType == modelCodeList.modelOR4000E || pyroType == modelCodeList.modelOR4000T ||
                pyroType == modelCodeList.modelOR400M || pyroType == modelCodeList.modelOR4100T) // all other Modularized systems
            {
                // For the OR4000 family, series 4 is always ambient on the secondary axis and
                // always visible, which leaves series 0 to 3 for the four channels.
                onyxSavedChart.Series[4].CrosshairLabelPattern = "{S}: {V:0.0}";
                onyxSavedChart.Series[4].Name = "Ambient";
                ((XYDiagramSeriesViewBase)onyxSavedChart.Series[4].View).AxisY = oc.SecondaryAxesY[0];
                onyxSavedChart.Series[4].Visible = true;
                onyxSavedChart.Series[4].ShowInLegend = true;

                //  set the title of the current series
                for (int i = 0; i < 4; i++)
                {
                    // Each channel takes the first match in this order: current, then emissivity
                    // or reflectance, then temperature, else hidden. For example, hasCurrent = 5
                    // and hasTemp = 2 give C1 Current, C2 Temperature, C3 Current, and a hidden
                    // series 3.
                    if ((hasCurrent & (1 << (i))) > 0) // Current present
                    {
                        onyxSavedChart.Series[i].CrosshairLabelPattern = "{S}: {V:0.000E+00}";
                        onyxSavedChart.Series[i].Name = "C" + (i + 1).ToString() + " Current ";
                        ((XYDiagramSeriesViewBase)onyxSavedChart.Series[i].View).AxisY = oc.AxisY;
                        onyxSavedChart.Series[i].Visible = true;
                        onyxSavedChart.Series[i].ShowInLegend = true;
                    }
                    else if ((hasEmiss & (1 << (i))) > 0 || (hasReflect & (1 << (i))) > 0) // Reflectance or Emissivity present
                    {
                        onyxSavedChart.Series[i].CrosshairLabelPattern = "{S}: {V:0.000}";
                        // Unlike the other branches, the channel number here is i itself, so i = 1
                        // yields "C1 Emissivity". This branch also leaves Visible and ShowInLegend
                        // as they were.
                        onyxSavedChart.Series[i].Name = "C" + i.ToString() + " ";
                        onyxSavedChart.Series[i].Name += ((hasEmiss & (1 << (i))) > 0) ? "Emissivity" : "Reflectance";
                        // Only channels 1 and 3 relabel grid columns, copying the series name into
                        // the two emissivity column headers.
                        if (i == 1)
                            dataGridSavedChart.Columns[(int)colIndex.colEmissivity1].HeaderText = onyxSavedChart.Series[i].Name;
                        if (i == 3)
                            dataGridSavedChart.Columns[(int)colIndex.colEmissivity2].HeaderText = onyxSavedChart.Series[i].Name;

                        ((XYDiagramSeriesViewBase)onyxSavedChart.Series[i].View).AxisY = oc.SecondaryAxesY[0];
                    }
                    else if ((hasTemp & (1 << (i))) > 0) // Temp only
                    {
                        onyxSavedChart.Series[i].CrosshairLabelPattern = "{S}: {V:0.00}";
                        onyxSavedChart.Series[i].Name = "C" + (i + 1).ToString() + " Temperature";
                        ((XYDiagramSeriesViewBase)onyxSavedChart.Series[i].View).AxisY = oc.AxisY;
                        onyxSavedChart.Series[i].Visible = true;
                        onyxSavedChart.Series[i].ShowInLegend = true;
                    }
                    else
                    {
                        onyxSavedChart.Series[i].Visible = false;
                        onyxSavedChart.Series[i].ShowInLegend = false;
                    }
                }
                // Any current bit makes the primary axis a base-10 log scale. This replaces the
                // temperature range set above for every series on oc.AxisY, including temperature
                // channels. The whole range starts at 1E-16, not 0, because a log axis cannot
                // include zero.
                if (hasCurrent > 0)  // if there is current, change scale
                {
                    oc.AxisY.WholeRange.MinValue = 1E-16; // Whole range should start below the current values to avoid log error
                    oc.AxisY.WholeRange.MaxValue = 0.001;
                    // The visual range comes from the live chart's stored log limits, so the saved
                    // and live charts open on the same current span.
                    oc.AxisY.VisualRange.MinValue = frmMain.LiveChartState.y2MinLog;
                    oc.AxisY.VisualRange.MaxValue = frmMain.LiveChartState.y2MaxLog;
                    // gridlines
                    oc.AxisY.NumericScaleOptions.GridAlignment = NumericGridAlignment.Ones;
                    oc.AxisY.NumericScaleOptions.GridSpacing = 0.01;
                    // axis title
                    oc.AxisY.Title.Text = "Current";
                    // axis labels:
                    oc.AxisY.Label.TextPattern = "{V:0.0E+00}";
                    oc.AxisY.Logarithmic = true;
                    oc.AxisY.MinorCount = 4;
                    oc.AxisY.LogarithmicBase = 10;
                }
            }

            // x-axis
            oc.AxisX.WholeRange.MinValue = 0;
            // The X axis counts point indices, so 1000 points span 0 to 999. With 0 points the
            // maximum becomes -1.
            oc.AxisX.WholeRange.MaxValue = dataPoints - 1;
            oc.AxisX.VisualRange.MinValue = oc.AxisX.WholeRange.MinValue;
            oc.AxisX.VisualRange.MaxValue = oc.AxisX.WholeRange.MaxValue;
            // Integer division gives about five grid intervals: 1000 points give spacing 200, and
            // fewer than 5 points give 1.
            oc.AxisX.NumericScaleOptions.GridSpacing = Math.Max(1, dataPoints / 5);

            // Ambient takes precedence. Otherwise emissivity or reflectance selects 4 for MXE and
            // 2 for other models, and with none of these, 0 is passed.
            if (hasAmbient)
                SetSecondaryYAxis(1);
            else
            {
                if (hasEmiss > 0 || hasReflect > 0)
                {
                    if (pyroType == modelCodeList.modelMXE)
                    {
                        SetSecondaryYAxis(4);
                    }
                    else
                        SetSecondaryYAxis(2);
                }
                else
                    SetSecondaryYAxis(0);
            }
        }

        /// <summary>
        /// showHideStatRow
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="visible"></param>
        private void showHideStatRow(ref TableLayoutPanel panel, int row, bool visible)
        {
            // Scans every control in the panel and compares its row, so controls in other rows are
            // left unchanged. The work grows with the total number of controls, not the number in
            // the row.
            foreach (Control ctrl in panel.Controls)
            {
                if (panel.GetRow(ctrl) == row)
                {
                    ctrl.Visible = visible;
                }
            }
        }
    }
}
