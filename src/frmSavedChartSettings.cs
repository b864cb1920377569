/*
 * Settings dialog for a saved chart. The constructor stores the owner's chart and grid.
 * InitializeControlSettings then loads every control from Properties.Settings.Default or from the
 * chart's current series colors. It also builds the secondary Y list for the pyrometer model from
 * hidden template combos on the second tab. Each event handler writes its new value to the
 * settings, saves at once, and applies the change by editing the chart directly or by calling back
 * into the owning frmSavedChart (SetSeriesMarkers, SetSecondaryYAxis, UpdateDataTableColumns).
 * Assigning control values during initialization raises these same handlers, so the owner must
 * already be set before that method runs.
 */
using DevExpress.XtraCharts;
using System;
using System.Drawing;
using System.Management;

using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PyroConnect
{
    public partial class frmSavedChartSettings : DevExpress.XtraEditors.XtraForm
    {
        #region Private Declarations
        /// <summary>
        /// Chart shown by the owner form; the color handlers index Series 0 to 4, so it must hold
        /// at least five series.
        /// </summary>
        private ChartControl parentChart;
        private DataGridView dgrid;
        private int minSamples;
        #endregion
        /// <summary>
        /// dataMakeup is a flag byte: each data-table button is shown only when its dataTableColumn
        /// bit is set. For example, a value with only the temperature flag hides the ambient,
        /// current, alarm and EHOLD buttons, while Show Time stays visible because it has no flag
        /// check.
        /// </summary>
        private void InitializeControlSettings(modelCodeList modelType, int y2Index, byte dataMakeup)
        {
            // Restoring the tab index raises SelectedPageChanged, which saves the same value
            // again.
            tabPaneLoggerSettings.SelectedPageIndex = Properties.Settings.Default.SelectedTabChartSettingsLive;
            // Picker colors come from the live series rather than the settings; each assignment
            // raises EditValueChanged, which writes the color back to the chart and the settings.
            colorPickEdit1.Color = parentChart.Series[0].View.Color;
            colorPickEdit2.Color = parentChart.Series[1].View.Color;
            colorPickEdit3.Color = parentChart.Series[2].View.Color;
            colorPickEdit4.Color = parentChart.Series[3].View.Color;
            colorPickEdit5.Color = parentChart.Series[4].View.Color;
            toggleCrosshair.IsOn = Properties.Settings.Default.XAxisCrosshair;
            toggleTimeFormat.IsOn = Properties.Settings.Default.XAxisFormat;
            toggleMarkerVisible.IsOn = Properties.Settings.Default.savedChartMarkerVisible;
            toggleRangeSelector.IsOn = Properties.Settings.Default.savedChartRangeSelect;
            // The spin edit only accepts whole numbers from 2 to 10, as configured in
            // InitializeComponent.
            spinEditMarkerSize.Text = Properties.Settings.Default.savedChartMarkerSize.ToString();

            // Data table settings
            checkDTShowTime.Checked = Properties.Settings.Default.DTShowTime;
            checkDTShowTemperature.Visible = (dataMakeup & (byte)dataTableColumn.dtcTemperature) > 0 ? true : false;
            checkDTShowTemperature.Checked = Properties.Settings.Default.DTShowTemperature;
            checkDTShowAmbient.Visible = (dataMakeup & (byte)dataTableColumn.dtcAmbienttemp) > 0 ? true : false;
            checkDTShowAmbient.Checked = Properties.Settings.Default.DTShowAmbient;
            checkDTShowCurrent.Visible = (dataMakeup & (byte)dataTableColumn.dtcCurrent) > 0 ? true : false;
            checkDTShowCurrent.Checked = Properties.Settings.Default.DTShowCurrent;
            checkDTShowAlarm.Visible = (dataMakeup & (byte)dataTableColumn.dtcAlarm) > 0 ? true : false;
            checkDTShowAlarm.Checked = Properties.Settings.Default.DTShowAlarm;
            checkDTShowEHOLD.Visible = (dataMakeup & (byte)dataTableColumn.dtcEHOLD) > 0 ? true : false;
            checkDTShowEHOLD.Checked = Properties.Settings.Default.DTShowEHOLD;

            // The option lists are copied from the hidden template combos, so changing a model's
            // choices means editing those combos' Items.
            comboSecondaryY.Properties.Items.Clear();
            if ((modelType == modelCodeList.modelONYX) || (modelType == modelCodeList.modelMXE))
            {
                // Within ONYX/MXE, the sub-model from frmMain.PyroDetails decides the list: ONYX M
                // and L get the voltage entries, and the others get the current entries.
                if((frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxL) || (frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxM)) // ONYX M or ONYX L 
                {

                    comboSecondaryY.Properties.Items.Assign(onyxM_Y2_Axis.Properties.Items);
                }
                else // ONYX C
                {
                    comboSecondaryY.Properties.Items.Assign(onyxYAxisOptions.Properties.Items);
                }
                
                if (modelType == modelCodeList.modelMXE)
                {
                    // MXE appends a sixth entry, so index 5 means Emissivity only for that model.
                    comboSecondaryY.Properties.Items.Add("Emissivity");
                }
            }
            
            else if (modelType == modelCodeList.modelOR4000E)
            {
                // OR4000E gets the three-entry list: Disabled, Ambient, Emissivity.
                comboSecondaryY.Properties.Items.Assign(mceYAxisOptions.Properties.Items);
            }
            else
            {
                
                comboSecondaryY.Properties.Items.Assign(basicPyroY2Options.Properties.Items);
            }

            if (modelType == modelCodeList.modelONYX)
            {
                //ONYX uses binary data channel transfer protocol instead of EHOLD
                lblColor5.Visible = false;
                // ONYX hides the fifth series color; every other model shows it.
                colorPickEdit5.Visible = false;
            }
            else
            {
                lblColor5.Visible = true;
                colorPickEdit5.Visible = true;
                if((modelType == modelCodeList.modelOR4000E) || (modelType == modelCodeList.modelMXE))
                {
                    // For OR4000E and MXE the EHOLD button is shown whatever the dataMakeup bit
                    // says.
                    checkDTShowEHOLD.Visible = true;
                    checkDTShowEHOLD.Checked = Properties.Settings.Default.DTShowEHOLD;
                    if (modelType == modelCodeList.modelMXE)
                    {
                        checkDTShowEHOLD.Text = "Show Status Word";
                    }
                }
            }
            // Set last so the list is already in place. y2Index is a position in that
            // model-specific list, for example 2 is "Color 1 Voltage" on ONYX M but "Emissivity"
            // on OR4000E. The change raises SelectedIndexChanged, which forwards the index to the
            // owner.
            comboSecondaryY.SelectedIndex = y2Index;
        }
        public frmSavedChartSettings(frmSavedChart mommy, ref ChartControl oc, ref DataGridView dg, modelCodeList modelType, int y2Index, byte dataMakeup)
        {
            InitializeComponent();
            // Owner must be set before InitializeControlSettings, because the handlers it triggers
            // cast Owner to frmSavedChart.
            this.Owner = mommy;          
            parentChart = oc;
            dgrid = dg;
            InitializeControlSettings(modelType, y2Index, dataMakeup);
        }
        private void toggleTimeFormat_Toggled(object sender, EventArgs e)
        {
            Properties.Settings.Default.XAxisFormat = toggleTimeFormat.IsOn;
            Properties.Settings.Default.Save();
            ((XYDiagram)parentChart.Diagram).AxisX.Title.Text = toggleTimeFormat.IsOn ? "Elapsed Time" : "Readings";
            parentChart.RefreshData();
        }
        private void toggleCrosshair_Toggled(object sender, EventArgs e)
        {
            Properties.Settings.Default.XAxisCrosshair = toggleCrosshair.IsOn;
            Properties.Settings.Default.Save();
            int i = parentChart.Series.Count;
            // The series property takes DevExpress DefaultBoolean, so the switch state is mapped
            // to True or False explicitly.
            DevExpress.Utils.DefaultBoolean b = toggleCrosshair.IsOn ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            // Applies to every series on the chart, not just the five with color pickers.
            for (i = 0; i < parentChart.Series.Count; i++)
            {
                parentChart.Series[i].CrosshairEnabled = b;                    
            }
            Properties.Settings.Default.XAxisCrosshair = toggleCrosshair.IsOn;
            Properties.Settings.Default.Save();
        }
        private void colorPickEdit1_EditValueChanged(object sender, EventArgs e)
        {

            // An empty color leaves the series and the stored setting untouched. The fifth picker
            // starts as Color.Empty in InitializeComponent.
            if(colorPickEdit1.Color == System.Drawing.Color.Empty)
            {
                return;
            }
            // Picker 1 drives series index 0 and Series1Color; each picker N maps to index N-1 and
            // SeriesNColor.
            parentChart.Series[0].View.Color = colorPickEdit1.Color;
            Properties.Settings.Default.Series1Color = parentChart.Series[0].View.Color;
            Properties.Settings.Default.Save();
            ((frmSavedChart)this.Owner).SetSeriesMarkers(Properties.Settings.Default.savedChartMarkerVisible, Properties.Settings.Default.savedChartMarkerSize);
        }
        private void colorPickEdit2_EditValueChanged(object sender, EventArgs e)
        {
            if (colorPickEdit2.Color == System.Drawing.Color.Empty)
            {
                return;
            }
            parentChart.Series[1].View.Color = colorPickEdit2.Color;
            Properties.Settings.Default.Series2Color = parentChart.Series[1].View.Color;
            Properties.Settings.Default.Save();
            ((frmSavedChart)this.Owner).SetSeriesMarkers(Properties.Settings.Default.savedChartMarkerVisible, Properties.Settings.Default.savedChartMarkerSize);
        }

        private void colorPickEdit3_EditValueChanged(object sender, EventArgs e)
        {

            if (colorPickEdit3.Color == System.Drawing.Color.Empty)
            {
                return;
            }
            parentChart.Series[2].View.Color = colorPickEdit3.Color;
            Properties.Settings.Default.Series3Color = parentChart.Series[2].View.Color;
            Properties.Settings.Default.Save();
            ((frmSavedChart)this.Owner).SetSeriesMarkers(Properties.Settings.Default.savedChartMarkerVisible, Properties.Settings.Default.savedChartMarkerSize);
        }

        private void colorPickEdit4_EditValueChanged(object sender, EventArgs e)
        {

            if (colorPickEdit4.Color == System.Drawing.Color.Empty)
            {
                return;
            }
            parentChart.Series[3].View.Color = colorPickEdit4.Color;
            Properties.Settings.Default.Series4Color = parentChart.Series[3].View.Color;
            Properties.Settings.Default.Save();
            ((frmSavedChart)this.Owner).SetSeriesMarkers(Properties.Settings.Default.savedChartMarkerVisible, Properties.Settings.Default.savedChartMarkerSize);
        }
        private void colorPickEdit5_EditValueChanged(object sender, EventArgs e)
        {
            if (colorPickEdit5.Color == System.Drawing.Color.Empty)
            {
                return;
            }
            parentChart.Series[4].View.Color = colorPickEdit5.Color;
            Properties.Settings.Default.Series5Color = parentChart.Series[4].View.Color;
            Properties.Settings.Default.Save();
            ((frmSavedChart)this.Owner).SetSeriesMarkers(Properties.Settings.Default.savedChartMarkerVisible,Properties.Settings.Default.savedChartMarkerSize);
        }        
        /// <summary>
        /// The button also carries DialogResult.Cancel, so a modal caller sees Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void comboSecondaryY_SelectedIndexChanged(object sender, EventArgs e)
        {            
            ((frmSavedChart)this.Owner).SetSecondaryYAxis((sender as ComboBoxEdit).SelectedIndex);
        }

        private void tabPaneLoggerSettings_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            Properties.Settings.Default.SelectedTabChartSettingsLive = (sender as DevExpress.XtraBars.Navigation.TabPane).SelectedPageIndex;
            Properties.Settings.Default.Save();
        }

        private void btnRestoreColors_Click(object sender, EventArgs e)
        {
            // Only the first four series are reset; series 5 and Series5Color keep their current
            // values. Each picker assignment also raises its EditValueChanged handler, which
            // repeats the chart and settings write.
            parentChart.Series[0].View.Color = System.Drawing.Color.SteelBlue;
            colorPickEdit1.Color = System.Drawing.Color.SteelBlue;
            Properties.Settings.Default.Series1Color = System.Drawing.Color.SteelBlue;
            parentChart.Series[1].View.Color = System.Drawing.Color.OrangeRed;
            colorPickEdit2.Color = System.Drawing.Color.OrangeRed;
            Properties.Settings.Default.Series2Color = System.Drawing.Color.OrangeRed;
            parentChart.Series[2].View.Color = System.Drawing.Color.ForestGreen;
            colorPickEdit3.Color = System.Drawing.Color.ForestGreen;
            Properties.Settings.Default.Series3Color = System.Drawing.Color.ForestGreen;
            parentChart.Series[3].View.Color = System.Drawing.Color.MediumPurple;
            colorPickEdit4.Color = System.Drawing.Color.MediumPurple;
            Properties.Settings.Default.Series4Color = System.Drawing.Color.MediumPurple;
            Properties.Settings.Default.Save();
            ((frmSavedChart)this.Owner).SetSeriesMarkers(Properties.Settings.Default.savedChartMarkerVisible, Properties.Settings.Default.savedChartMarkerSize);
        }

        private void checkDTShowTime_CheckedChanged(object sender, EventArgs e)
        {
            // Each data-table button stores its flag, then the owner rebuilds the grid columns
            // from the settings.
            Properties.Settings.Default.DTShowTime = checkDTShowTime.Checked;
            Properties.Settings.Default.Save();
            ((frmSavedChart)this.Owner).UpdateDataTableColumns();
        }

        private void checkDTShowTemperature_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.DTShowTemperature = checkDTShowTemperature.Checked;
            Properties.Settings.Default.Save();
            ((frmSavedChart)this.Owner).UpdateDataTableColumns();
        }

        private void checkDTShowCurrent_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.DTShowCurrent = checkDTShowCurrent.Checked;
            Properties.Settings.Default.Save();
            ((frmSavedChart)this.Owner).UpdateDataTableColumns();
        }

        private void checkDTShowAmbient_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.DTShowAmbient = checkDTShowAmbient.Checked;
            Properties.Settings.Default.Save();
            ((frmSavedChart)this.Owner).UpdateDataTableColumns();
        }

        private void checkDTShowAlarm_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.DTShowAlarm = checkDTShowAlarm.Checked;
            Properties.Settings.Default.Save();
            ((frmSavedChart)this.Owner).UpdateDataTableColumns();
        }

        private void checkDTShowEHOLD_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.DTShowEHOLD = checkDTShowEHOLD.Checked;
            Properties.Settings.Default.Save();
            ((frmSavedChart)this.Owner).UpdateDataTableColumns();
        }
        private void DisableControls(Control con,bool state)
        {
            // Only direct children change; controls nested inside containers such as tab pages are
            // not visited.
            foreach (Control c in con.Controls)
            {  
                c.Enabled = state;                
            }
        }

        private void toggleMarkerVisible_Toggled(object sender, EventArgs e)
        {
            Properties.Settings.Default.savedChartMarkerVisible = toggleMarkerVisible.IsOn;
            Properties.Settings.Default.Save();
            ((frmSavedChart)this.Owner).SetSeriesMarkers(Properties.Settings.Default.savedChartMarkerVisible, Properties.Settings.Default.savedChartMarkerSize);
            // The size controls are enabled only while markers are on, although the size setting
            // keeps its last value.
            this.lblMarkerSize.Enabled = toggleMarkerVisible.IsOn;
            this.spinEditMarkerSize.Enabled = toggleMarkerVisible.IsOn;
        }

        private void spinEditMarkerSize_EditValueChanged(object sender, EventArgs e)
        {
            // The cast drops any fraction; the integer mask and the 2 to 10 limits normally keep
            // the value whole.
            Properties.Settings.Default.savedChartMarkerSize = (int)spinEditMarkerSize.Value;
            Properties.Settings.Default.Save();

            ((frmSavedChart)this.Owner).SetSeriesMarkers(Properties.Settings.Default.savedChartMarkerVisible, Properties.Settings.Default.savedChartMarkerSize);
        }

        private void toggleRangeSelector_Toggled(object sender, EventArgs e)
        {
            // Only the setting changes; nothing on the chart is altered here.
            Properties.Settings.Default.savedChartRangeSelect = toggleRangeSelector.IsOn;
            Properties.Settings.Default.Save();
        }
    }
}
