/*
 * Handles the saved-chart form's axis scaling, toolbar buttons, range selection and measurement
 * statistics. ApplyUserScale, the range control handler and closeRangeControl all set the X visual
 * range reached through oc, then scroll dataGridSavedChart to the matching row and call
 * renderSavedChart. SetSecondaryYAxis picks which series and which secondary Y scale to show for
 * the selected pyrometer model. The statistics button runs AnalyzeVisibleSeries over the visible X
 * window and fills the lblStatRC label grid. flyoutPanel1_ButtonClick then copies that grid as
 * text, so it reflects whatever the last analysis wrote.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using PyroConnect.Properties;
using static PyroConnect.frmMain;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.ToolTipControllerHelpers;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting.Control;
using DevExpress.Utils;

namespace PyroConnect
{
    public partial class frmSavedChart : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Applies a user-chosen range and grid step to one axis. axisID is tested against SAMPLES,
        /// Y2 and X in three separate ifs, so an ID matching none of them changes nothing. Only the
        /// X branch re-renders the chart and syncs the data grid.
        /// </summary>
        public void ApplyUserScale(double min, double max, double step, int axisID)
        {
            // A zero step becomes 1, so no axis is ever given a grid spacing of zero.
            if (step == 0)
                step = 1;

            if (axisID == (int)PyroConnect.frmMain.AxisSelection.SAMPLES)
            {
                oc.AxisY.VisualRange.MinValue = min;
                oc.AxisY.VisualRange.MaxValue = max;

                oc.AxisY.NumericScaleOptions.GridSpacing = step;
            }
            if (axisID == (int)PyroConnect.frmMain.AxisSelection.Y2)
            {
                oc.SecondaryAxesY[0].VisualRange.MinValue = min;
                oc.SecondaryAxesY[0].VisualRange.MaxValue = max;

                // In logarithmic mode the grid spacing set by SetSecondaryYAxis is kept. The range
                // is stored in the separate Log fields of SaveChartState, so the linear and log
                // ranges are remembered independently.
                if (oc.SecondaryAxesY[0].Logarithmic == false)
                {
                    oc.SecondaryAxesY[0].NumericScaleOptions.GridSpacing = step;
                    frmMain.SaveChartState.y2Min = min;
                    frmMain.SaveChartState.y2Max = max;
                }
                else
                {
                    frmMain.SaveChartState.y2MinLog = min;
                    frmMain.SaveChartState.y2MaxLog = max;
                }
            }
            if (axisID == (int)PyroConnect.frmMain.AxisSelection.X)
            {
                oc.AxisX.VisualRange.MinValue = min;
                oc.AxisX.VisualRange.MaxValue = max;

                oc.AxisX.NumericScaleOptions.GridSpacing = step;

                // VisualRange.MinValue holds a boxed double, so it is unboxed and then truncated
                // to a row index; 12.7 becomes row 12. The row-count test keeps
                // FirstDisplayedScrollingRowIndex inside the grid.
                if ((int)(double)oc.AxisX.VisualRange.MinValue < dataGridSavedChart.Rows.Count)
                {
                    // Scrolling is done only while the grid is shown.
                    if (dataGridSavedChart.Visible == true)
                    {
                        dataGridSavedChart.FirstDisplayedScrollingRowIndex = (int)(double)oc.AxisX.VisualRange.MinValue;
                    }
                }
                // The X range changes which part of the recording is drawn, so the chart is
                // re-rendered here but not after a Y change.
                renderSavedChart();
            }

        }
        /// <summary>
        /// Dispatches the toolbar buttons by position: 0 opens settings, 1 shows statistics, 2
        /// toggles the data table and 3 opens a print preview. Buttons with a null Tag are ignored.
        /// </summary>
        private void captureChartButtons_ButtonClick(object sender, ButtonEventArgs e)
        {
            WindowsUIButton button = e.Button as WindowsUIButton;
            // Bit mask of the data present in the recording, handed to the settings dialog: 1 for
            // temperature, 2 for current, 4 for ambient, 8 for alarm and 16 for EHOLD.
            byte flags = 0;

            if (button.Tag != null)
            {
                if (e.Button == captureChartButtons.Buttons[0])
                {
                    // Only one settings dialog exists at a time; a second click brings the open
                    // one to the front instead of creating another.
                    if (settingsDlgOpen == true)
                    {
                        settings.Focus();
                        return;
                    }     
                    // Builds the data mask; for example, a recording with temperature and alarm
                    // data gives 1 | 8 = 9.
                    if (hasTemp != 0)
                        flags |= 1;
                    if (hasCurrent != 0)
                        flags |= 2;
                    if (hasAmbient)
                        flags |= 4;
                    if (hasAlarm)
                        flags |= 8;
                    if (hasEHOLD)
                        flags |= 16;

                    // The dialog receives the chart and grid by ref, the model type and the
                    // current secondary-axis selection, so it can act on this form's chart
                    // directly.
                    settings = new frmSavedChartSettings(this, ref onyxSavedChart, ref dataGridSavedChart, pyroType, myY2Index, flags);
                    settingsDlgOpen = true;
                    // Clearing the flag on close lets the next click create a fresh dialog.
                    settings.FormClosed += delegate { settingsDlgOpen = false; };
                    settings.Show();
                }
                else if (e.Button == captureChartButtons.Buttons[1])
                {
                    // The cursor position is taken at the click so the flyout's beak points at the
                    // button that was pressed.
                    Point p = new Point(Control.MousePosition.X, Control.MousePosition.Y);

                    // The statistics are recomputed before the flyout opens, so it always
                    // describes the current visible X window.
                    AnalyzeVisibleSeries();

                    flyoutPanel1.ShowBeakForm(p);
                }
                else if (e.Button == captureChartButtons.Buttons[2])
                {
                    ToggleDataTable();
                }
                else if (e.Button == captureChartButtons.Buttons[3])
                {
                    if (!onyxSavedChart.IsPrintingAvailable)
                    {
                        MessageBox.Show("The 'DevExpress.XtraPrinting.v7.2.dll' is not found", "Error");
                        return;
                    }

                    // Open the Preview window.
                    PrintingSystem printingSystem = new PrintingSystem();
                    PrintableComponentLink link = new PrintableComponentLink(printingSystem);
                    link.Component = onyxSavedChart;
                    link.Landscape = true;

                    // Combined with landscape orientation, AutoFitToPagesWidth = 1 scales the
                    // chart to fit one page wide.
                    link.PrintingSystemBase.Document.AutoFitToPagesWidth = 1;
                    link.ShowPreviewDialog();
                }
            }
        }

        /// <summary>
        /// Copies the range control's selection into the chart's X visual range. The chartPopulated
        /// test ignores range events that arrive before data has been loaded.
        /// </summary>
        private void rangeControlXAxis_RangeChanged(object sender, RangeControlRangeEventArgs range)
        {
            if (chartPopulated == true)
            {
                ((XYDiagram)onyxSavedChart.Diagram).AxisX.VisualRange.MaxValue = rangeControlXAxis.SelectedRange.Maximum;
                ((XYDiagram)onyxSavedChart.Diagram).AxisX.VisualRange.MinValue = rangeControlXAxis.SelectedRange.Minimum;

                renderSavedChart();
            }
        }
        /// <summary>
        /// Computes statistics for each visible series over the current X window and writes them
        /// into the pop-up's label grid. Row labels are named "lblStat" + (series index + 2) +
        /// column digit. For example, series 1 uses row 3, and its average goes to lblStat32.
        /// Columns 2 to 7 hold average, min, max, rate, peak-to-peak and standard deviation.
        /// </summary>
        private void AnalyzeVisibleSeries()
        {
            statPacket stats;
            Analysis stat = new Analysis();
            int pyroSerIndex;
            int visibleMin, visibleMax;
            
            Control[] found;
            LabelControl[] labelSeriesControlMapper = new LabelControl[5];

            string format;
            // Series index 0–4 maps both to these point arrays and to the name labels below, so a
            // series' position in the chart selects its data and its statistics row.
            SeriesPoint[][] seriesPoints = new SeriesPoint[5][];

            seriesPoints[0] = series1Data;
            seriesPoints[1] = series2Data;
            seriesPoints[2] = series3Data;
            seriesPoints[3] = series4Data;
            seriesPoints[4] = series5Data;
           

            labelSeriesControlMapper[0] = lblStat21;
            labelSeriesControlMapper[1] = lblStat31;
            labelSeriesControlMapper[2] = lblStat41;
            labelSeriesControlMapper[3] = lblStat51;
            labelSeriesControlMapper[4] = lblStat61;

             // The visible X range is truncated to whole sample indices, which double as data grid
             // row indices.
             visibleMin = (int)(double)oc.AxisX.VisualRange.MinValue;
             visibleMax = (int)(double)oc.AxisX.VisualRange.MaxValue;

            // Clamps the end to the last grid row so Rows[visibleMax] exists. A window of 0–1000
            // over 800 rows ends at 799.
            if (visibleMax > (dataGridSavedChart.RowCount - 1))
                visibleMax = (dataGridSavedChart.RowCount - 1);

            // Column 1 of the start and end rows supplies the text shown for the window bounds.
            lblStatWindow.Text = "Start: " + dataGridSavedChart.Rows[visibleMin].Cells[1].Value.ToString();
            lblStatWindow.Text += ", End: " + dataGridSavedChart.Rows[visibleMax].Cells[1].Value.ToString();
            // The sample count is the index difference; for a window of 10–110 it reads 100.
            lblStatWindow.Text += ", Samples: " + (visibleMax - visibleMin).ToString();

            for (pyroSerIndex = 0; pyroSerIndex < onyxSavedChart.Series.Count; pyroSerIndex++)
            {                if (onyxSavedChart.Series[pyroSerIndex].Visible == true && onyxSavedChart.Series[pyroSerIndex].CheckedInLegend)           //  if visible
                {               
                    // Only series that are both visible and checked in the legend are analysed.
                    // Any other series has its row hidden in the else branch.
                    stats = stat.AnalyzeSeries(seriesPoints[pyroSerIndex], visibleMin, visibleMax);

                    // Table row pyroSerIndex + 1 is used because row 0 of tableLayoutPanelAnalyze
                    // holds the lblStat1x header labels.
                    showHideStatRow(ref tableLayoutPanelAnalyze, pyroSerIndex + 1, true);             //  - show in the measurement pop-up

                    labelSeriesControlMapper[pyroSerIndex].Text = onyxSavedChart.Series[pyroSerIndex].Name;           //  - set the name in the statistics pop-up

                    // An average strictly between -0.001 and 0.001 switches every value in the row
                    // to scientific format; 0.0004 shows as 4.000E-04. Any other average uses one
                    // decimal, so 812.34 shows as 812.3.
                    if ((stats.average < .001) && (stats.average > -.001))
                    {
                        format = "0.000E+00";                
                    }
                    else

                        format = "0.0";
                       

                    found = this.Controls.Find("lblStat" + (pyroSerIndex + 2).ToString() + "2", true);          //  - set the average values
                    if (found.Count() > 0)
                    {
                        found[0].Text = stats.average.ToString(format);
                    }

                    found = this.Controls.Find("lblStat" + (pyroSerIndex + 2).ToString() + "3", true);          //  - set the min values
                    if (found.Count() > 0)
                    {
                        found[0].Text = stats.min.ToString(format);
                    }

                    found = this.Controls.Find("lblStat" + (pyroSerIndex + 2).ToString() + "4", true);          //  - set the max values
                    if (found.Count() > 0)
                    {
                        found[0].Text = stats.max.ToString(format);
                    }

                    // The rate is shown only for rows in one-decimal format; rows in scientific
                    // format display "n/a" instead.
                    found = this.Controls.Find("lblStat" + (pyroSerIndex + 2).ToString() + "5", true);          //  - set the Rate values           
                    if (format == "0.0")
                    {
                        if (found.Count() > 0)
                        {
                            // stats.rate is multiplied by logReadRate before it is shown per
                            // second.
                            found[0].Text = (stats.rate * logReadRate).ToString("0.0") + " º/sec";
                        }
                    }
                    else
                    {
                        if (found.Count() > 0)
                            found[0].Text = "n/a";
                    }

                    found = this.Controls.Find("lblStat" + (pyroSerIndex + 2).ToString() + "6", true);          //  - set the variance values
                    if (found.Count() > 0)
                    {
                        // The P2 format multiplies by 100 and adds a percent sign, so 0.0123 shows
                        // as 1.23 with a percent sign.
                        found[0].Text = stats.peakPeak.ToString("P2");
                    }
                    found = this.Controls.Find("lblStat" + (pyroSerIndex + 2).ToString() + "7", true);          //  - set the Std Deviation values
                    if (found.Count() > 0)
                    {
                        found[0].Text = stats.stdDev.ToString(format);
                    }
                }
                else
                {
                    showHideStatRow(ref tableLayoutPanelAnalyze, pyroSerIndex + 1, false);
                }
            }
        }
        /// <summary>
        /// Hides the range control and fits the X grid to the chosen window. The grid spacing is a
        /// fifth of the visible width, truncated; a window of 0–1000 gives 200.
        /// </summary>
        private void closeRangeControl()
        {
            double windowSize;
            windowSize = ((double)oc.AxisX.VisualRange.MaxValue - (double)oc.AxisX.VisualRange.MinValue) / 5; //display range / 5

            windowSize = (int)windowSize;
            // Windows narrower than 5 samples give a spacing of 0, and in that case the previous
            // spacing is kept.
            if (windowSize != 0)
                oc.AxisX.NumericScaleOptions.GridSpacing = windowSize;

            // This scrolls the data grid to the first visible sample, using the same truncation
            // and guards as ApplyUserScale.
            if ((int)(double)oc.AxisX.VisualRange.MinValue < dataGridSavedChart.Rows.Count)
            {
                if (dataGridSavedChart.Visible == true)
                {
                    dataGridSavedChart.FirstDisplayedScrollingRowIndex = (int)(double)oc.AxisX.VisualRange.MinValue;
                }
            }
            rangeControlXAxis.Visible = false;
            renderSavedChart();
        }
        /// <summary>
        /// Chooses which series and which secondary Y axis scale to show for the selected y2 option
        /// and model type. The selection is stored in myY2Index, which is later passed to the
        /// settings dialog. Model types not named in a case leave the series untouched.
        /// </summary>
        public void SetSecondaryYAxis(int selection)
        {
            myY2Index = selection;

            switch (selection)
            {
                // OFF hides the secondary axis. ONYX and MXE keep only series 0. The OR4000 family
                // hides series 4, and the OR4000E also hides series 1 and 3 when emissivity or
                // reflectivity data is present.
                case (int)frmMain.y2SelectionTypes.OFF:
                    {
                        oc.SecondaryAxesY[0].Visibility = DevExpress.Utils.DefaultBoolean.False;
                        if (pyroType == modelCodeList.modelONYX || pyroType == modelCodeList.modelMXE)
                        {
                            //Disable all other series, leave series 0 to display
                            for (int i = 1; i < onyxSavedChart.Series.Count; i++)
                            {
                                onyxSavedChart.Series[i].Visible = false;
                                onyxSavedChart.Series[i].ShowInLegend = false;
                            }
                        }
                        else if (pyroType == modelCodeList.modelOR4000T || pyroType == modelCodeList.modelOR4100T || pyroType == modelCodeList.modelOR4000E || pyroType == modelCodeList.modelOR400M)
                        {
                            onyxSavedChart.Series[4].Visible = false;
                            onyxSavedChart.Series[4].ShowInLegend = false;

                            if (pyroType == modelCodeList.modelOR4000E)
                            {
                                if (hasEmiss != 0 || hasReflect != 0)
                                {
                                    onyxSavedChart.Series[1].Visible = false;
                                    onyxSavedChart.Series[1].ShowInLegend = false;

                                    onyxSavedChart.Series[3].Visible = false;
                                    onyxSavedChart.Series[3].ShowInLegend = false;

                                }
                            }
                        }
                    }
                    break;
                // AMBIENT shows series 1 for ONYX/MXE, or series 4 for the OR4000 family. It then
                // sets a linear 0–250 axis whose visible range comes from LiveChartState.
                case (int)frmMain.y2SelectionTypes.AMBIENT:
                    {
                        if (pyroType == modelCodeList.modelONYX || pyroType == modelCodeList.modelMXE)
                        {
                            // disable other series, enable the one chosen
                            onyxSavedChart.Series[1].Visible = true;
                            onyxSavedChart.Series[1].ShowInLegend = true;

                            onyxSavedChart.Series[2].Visible = false;
                            onyxSavedChart.Series[2].ShowInLegend = false;

                            onyxSavedChart.Series[3].Visible = false;
                            onyxSavedChart.Series[3].ShowInLegend = false;

                            onyxSavedChart.Series[4].Visible = false;
                            onyxSavedChart.Series[4].ShowInLegend = false;
                        }
                        else if (pyroType == modelCodeList.modelOR4000T || pyroType == modelCodeList.modelOR4000E || pyroType == modelCodeList.modelOR4100T || pyroType == modelCodeList.modelOR400M)
                        {
                            onyxSavedChart.Series[4].Visible = true;
                            onyxSavedChart.Series[4].ShowInLegend = true;

                            if (pyroType == modelCodeList.modelOR4000E)
                            {
                                // On the OR4000E, series 1 and 3 are hidden while current data
                                // exists, leaving the ambient series on the secondary axis.
                                if (hasCurrent != 0)
                                {
                                    onyxSavedChart.Series[1].Visible = false;
                                    onyxSavedChart.Series[1].ShowInLegend = false;

                                    onyxSavedChart.Series[3].Visible = false;
                                    onyxSavedChart.Series[3].ShowInLegend = false;
                                }
                            }
                        }

                        oc.SecondaryAxesY[0].WholeRange.MinValue = 0;
                        oc.SecondaryAxesY[0].WholeRange.MaxValue = 250;

                        //reset user scale
                        oc.SecondaryAxesY[0].VisualRange.MinValue = frmMain.LiveChartState.y2Min;
                        oc.SecondaryAxesY[0].VisualRange.MaxValue = frmMain.LiveChartState.y2Max;

                        oc.SecondaryAxesY[0].NumericScaleOptions.GridAlignment = NumericGridAlignment.Ones;
                        oc.SecondaryAxesY[0].NumericScaleOptions.GridSpacing = 10;
                        oc.SecondaryAxesY[0].Logarithmic = false;
                        oc.SecondaryAxesY[0].Label.TextPattern = "{V:n1}";
                        oc.SecondaryAxesY[0].MinorCount = 4;
                        oc.SecondaryAxesY[0].Title.Text = "Internal Ambient";

                        oc.SecondaryAxesY[0].Visibility = DevExpress.Utils.DefaultBoolean.True;

                    }
                    break;
                // The three output selections share one branch. For OUTPUT_I and OUTPUT_V, the
                // selection value itself is used as the series index, while OUTPUT_IV shows series
                // 2 and 3 together.
                case (int)frmMain.y2SelectionTypes.OUTPUT_I:
                case (int)frmMain.y2SelectionTypes.OUTPUT_V:
                case (int)frmMain.y2SelectionTypes.OUTPUT_IV:
                    {
                        if (pyroType == modelCodeList.modelONYX || pyroType == modelCodeList.modelMXE)
                        {
                            // All series except series 0 are hidden first, so only the series
                            // chosen below are shown.
                            for (int i = 1; i < onyxSavedChart.Series.Count; i++)
                            {
                                onyxSavedChart.Series[i].Visible = false;
                                onyxSavedChart.Series[i].ShowInLegend = false;
                            }

                            if (selection == (int)frmMain.y2SelectionTypes.OUTPUT_IV)
                            {
                                onyxSavedChart.Series[2].Visible = true;
                                onyxSavedChart.Series[2].ShowInLegend = true;

                                onyxSavedChart.Series[3].Visible = true;
                                onyxSavedChart.Series[3].ShowInLegend = true;
                            }
                            else
                            {
                                onyxSavedChart.Series[selection].Visible = true;
                                onyxSavedChart.Series[selection].ShowInLegend = true;
                            }
                            // Submodels L and M get the voltage range and title; all other
                            // submodels get the current range.
                            if (frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxL || frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxM)
                            {
                                oc.SecondaryAxesY[0].WholeRange.MinValue = 0.000000001;
                                oc.SecondaryAxesY[0].WholeRange.MaxValue = 0.05;
                                oc.SecondaryAxesY[0].Title.Text = "Voltage";
                            }
                            else
                            {
                                // Both whole-range bounds are positive, as the base-10 logarithmic
                                // axis set below requires.
                                oc.SecondaryAxesY[0].WholeRange.MinValue = 0.0000000000000001;
                                oc.SecondaryAxesY[0].WholeRange.MaxValue = 0.001;
                                oc.SecondaryAxesY[0].Title.Text = "Current";
                            }
                            
                            // The visible range is taken from LiveChartState's log fields,
                            // matching the Log fields ApplyUserScale fills for a logarithmic axis.
                            oc.SecondaryAxesY[0].VisualRange.MinValue = frmMain.LiveChartState.y2MinLog;
                            oc.SecondaryAxesY[0].VisualRange.MaxValue = frmMain.LiveChartState.y2MaxLog;

                            oc.SecondaryAxesY[0].NumericScaleOptions.GridAlignment = NumericGridAlignment.Ones;
                            oc.SecondaryAxesY[0].NumericScaleOptions.GridSpacing = 0.01;
                            oc.SecondaryAxesY[0].Label.TextPattern = "{V:0.0E+00}";
                            oc.SecondaryAxesY[0].Logarithmic = true;
                            oc.SecondaryAxesY[0].MinorCount = 4;
                            oc.SecondaryAxesY[0].LogarithmicBase = 10;

                            oc.SecondaryAxesY[0].Visibility = DevExpress.Utils.DefaultBoolean.True;
                        }
                        else if (pyroType == modelCodeList.modelOR4000E)
                        {
                            // The OR4000E branch acts only when emissivity or reflectivity data
                            // exists. The axis title comes from the OR4000E_EFormat setting.
                            if (hasEmiss != 0 || hasReflect != 0)
                            {                                
                                this.setSecondaryAxisForEmissivity(Settings.Default.OR4000E_EFormat);                              

                                onyxSavedChart.Series[1].Visible = true;
                                onyxSavedChart.Series[1].ShowInLegend = true;
                                // Series 3 is added only when bit 8 is set in either hasEmiss or
                                // hasReflect.
                                if (((hasEmiss & 8) != 0) || ((hasReflect & 8) != 0))
                                {
                                    onyxSavedChart.Series[3].Visible = true;
                                    onyxSavedChart.Series[3].ShowInLegend = true;                                   
                                }
                                onyxSavedChart.Series[4].Visible = false;
                                onyxSavedChart.Series[4].ShowInLegend = false;
                            }
                        }
                    }
                    break;
                // EMISSIVITY acts only on the MXE model. The loop hides series 1 through Count-2,
                // leaving the first and last series untouched. Series 4 is then shown, and the
                // axis is titled Emissivity when hasEmiss is nonzero, otherwise Reflectivity.
                case (int)frmMain.y2SelectionTypes.EMISSIVITY:
                    {
                        if (pyroType == modelCodeList.modelMXE)
                        {
                            for (int i = 1; i < (onyxSavedChart.Series.Count - 1); i++)
                            {
                                onyxSavedChart.Series[i].Visible = false;
                                onyxSavedChart.Series[i].ShowInLegend = false;
                            }
                            this.setSecondaryAxisForEmissivity(hasEmiss != 0);
                            onyxSavedChart.Series[4].Visible = true;
                            onyxSavedChart.Series[4].ShowInLegend = true;
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Sets a linear secondary axis from -0.1 to 1.1, so values at 0 and 1 sit inside the plot
        /// with some margin. The grid is every 0.1, labels show three decimals, and EFormat chooses
        /// the axis title.
        /// </summary>
        private void setSecondaryAxisForEmissivity(bool EFormat)
        {
            oc.SecondaryAxesY[0].WholeRange.MinValue = -.1;
            oc.SecondaryAxesY[0].WholeRange.MaxValue = 1.1;
            // The visible range is read from LiveChartState's linear fields, so a scale set
            // earlier by the user carries over.
            oc.SecondaryAxesY[0].VisualRange.MinValue = frmMain.LiveChartState.y2Min;
            oc.SecondaryAxesY[0].VisualRange.MaxValue = frmMain.LiveChartState.y2Max;

            oc.SecondaryAxesY[0].NumericScaleOptions.GridAlignment = NumericGridAlignment.Ones;
            oc.SecondaryAxesY[0].NumericScaleOptions.GridSpacing = 0.1;
            oc.SecondaryAxesY[0].Logarithmic = false;
            oc.SecondaryAxesY[0].Label.TextPattern = "{V:n3}";
            oc.SecondaryAxesY[0].MinorCount = 4;
            oc.SecondaryAxesY[0].Title.Text = EFormat? "Emissivity" : "Reflectivity";

            oc.SecondaryAxesY[0].Visibility = DevExpress.Utils.DefaultBoolean.True;
        }
        /// <summary>
        /// Copies the statistics pop-up as comma-separated text. It starts with the window line and
        /// the header row, then adds one row for each of series 0–4 whose Visible flag is set. The
        /// label text is copied as displayed, so the number formats match the screen.
        /// </summary>
        private void flyoutPanel1_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
        {
            string clipboard = String.Empty;

            clipboard = lblStatWindow.Text + "\r\n";
            clipboard += (lblStat11.Text + ", " + lblStat12.Text + ", " + lblStat13.Text + ", " + lblStat14.Text + ", " + lblStat15.Text + ", " + lblStat16.Text + ", " + lblStat17.Text + "\r\n");

            // Each series row is included based only on its Visible flag; the legend check used by
            // AnalyzeVisibleSeries is not consulted here.
            if (onyxSavedChart.Series[0].Visible == true)
                clipboard += (lblStat21.Text + ", " + lblStat22.Text + ", " + lblStat23.Text + ", " + lblStat24.Text + ", " + lblStat25.Text + ", " + lblStat26.Text + ", " + lblStat27.Text + "\r\n");
            if (onyxSavedChart.Series[1].Visible == true)
                clipboard += (lblStat31.Text + ", " + lblStat32.Text + ", " + lblStat33.Text + ", " + lblStat34.Text + ", " + lblStat35.Text + ", " + lblStat36.Text + ", " + lblStat37.Text + "\r\n");
            if (onyxSavedChart.Series[2].Visible == true)
                clipboard += (lblStat41.Text + ", " + lblStat42.Text + ", " + lblStat43.Text + ", " + lblStat44.Text + ", " + lblStat45.Text + ", " + lblStat46.Text + ", " + lblStat47.Text + "\r\n");
            if (onyxSavedChart.Series[3].Visible == true)
                clipboard += (lblStat51.Text + ", " + lblStat52.Text + ", " + lblStat53.Text + ", " + lblStat54.Text + ", " + lblStat55.Text + ", " + lblStat56.Text + ", " + lblStat57.Text + "\r\n");
            if (onyxSavedChart.Series[4].Visible == true)
                clipboard += (lblStat61.Text + ", " + lblStat62.Text + ", " + lblStat63.Text + ", " + lblStat64.Text + ", " + lblStat65.Text + ", " + lblStat66.Text + ", " + lblStat67.Text + "\r\n");

            // Lines are joined with CRLF and placed on the clipboard as Unicode text, so the
            // degree sign in the rate column is kept.
            Clipboard.SetText(clipboard, TextDataFormat.UnicodeText);

        }

    }
}
