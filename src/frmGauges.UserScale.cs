/*
 * Handles user-chosen scaling and display options on the gauge form. The analog dial is
 * primaryAnalogArc for ONYX models and mceAnalogDial for the rest. ApplyUserScale clamps the
 * requested bounds by units mode and model, pulls the dial value and peak marker inside them, sets
 * tick count and alarm bands, then stores the request per channel in frmMain.GaugeFormState.
 * Double-clicking the gauge opens one scale dialog seeded with the primary dial's bounds, step and
 * log flag. Smaller handlers toggle log scale, set digit counts, copy label text and remember the
 * selected tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using DevExpress.XtraGauges.Win.Gauges.Digital;

namespace PyroConnect
{
    public partial class frmGauges : DevExpress.XtraEditors.XtraForm
    {
        void logLinearToggle_Click(object sender, EventArgs e)
        {
            // Pick the dial and needle pair for the connected model; non-ONYX models switch to the
            // MCE pair.
            var dial = primaryAnalogArc;
            var needle = OnyxSAnalogNeedle;
            if (frmMain.PyroDetails.modelCode != modelCodeList.modelONYX)
            {
                dial = mceAnalogDial;
                needle = MCEAnalogNeedle;
            }

            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            // Checked selects a fixed logarithmic range; unchecked rebuilds a linear range around
            // the current needle reading.
            if (tsm.Checked)
            {
                dial.Logarithmic = true;
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
                {
                    // ONYX L and M sub-models use 10E-9 to 10E-2 with 6 major ticks; other ONYX
                    // sub-models and all other models use 1E-12 to 20E-6 with 8 ticks.
                    if (frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxL ||
                      frmMain.PyroDetails.subModel == subModelCodeList.subModelOnyxM)
                    {
                        dial.MinValue = 10E-9f;
                        dial.MaxValue = 10E-2f;
                        dial.MajorTickCount = 6;
                    }
                    else
                    {
                        dial.MinValue = 1E-12f;
                        dial.MaxValue = 20E-6f;
                        dial.MajorTickCount = 8;
                    }
                }
                else
                {
                    dial.MinValue = 1E-12f;
                    dial.MaxValue = 20E-6f;
                    dial.MajorTickCount = 8;
                }

                dial.MajorTickmark.FormatString = "{0:0e+00}";
            }
            else
            {
                dial.Logarithmic = false;
                // The linear range spans a factor of 5 each side of the needle, e.g. a reading of
                // 2 gives 0.4 to 10.
                dial.MaxValue = (float)(needle.Value * 5d);
                dial.MinValue = (float)(needle.Value / 5d);
                dial.MajorTickmark.FormatString = "{0:0.0e+00}";
                dial.MajorTickCount = 8;
            }
        }

        void extraDigitsCurrent_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
            // Both digital gauges always show the same digit count: 10 when checked, 8 otherwise.
            int digits = tsm.Checked ? 10 : 8;
            digitalGauge1.DigitCount = digits;
            digitalGauge2.DigitCount = digits;
        }

        void tabPaneVirtualGauges_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraBars.Navigation.TabPane tp = (DevExpress.XtraBars.Navigation.TabPane)sender;
            // The stored index lets other form code know which tab was last shown.
            lastTab = tp.SelectedPageIndex;
        }
        void lblMCEDigital1_TextChanged(object sender, EventArgs e)
        {
            // Each MCE label's text is mirrored into its matching strip label whenever it changes.
            stripLabel1.Text = ((DevExpress.XtraEditors.LabelControl)sender).Text;
        }
        void lblMCEDigital2_TextChanged(object sender, EventArgs e)
        {
            stripLabel2.Text = ((DevExpress.XtraEditors.LabelControl)sender).Text;
        }
        void lblMCEDigital3_TextChanged(object sender, EventArgs e)
        {
            stripLabel3.Text = ((DevExpress.XtraEditors.LabelControl)sender).Text;
        }
        void lblMCEDigital4_TextChanged(object sender, EventArgs e)
        {
            stripLabel4.Text = ((DevExpress.XtraEditors.LabelControl)sender).Text;
        }

        void togglePeakMarker_Toggled(object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.ToggleSwitch peakSwitch = (DevExpress.XtraEditors.ToggleSwitch)sender;
            // Forwards the switch position so the peak indicator follows the toggle.
            togglePeakIndicator(peakSwitch.IsOn);
        }

        void drawAlarmRanges(ArcScaleComponent dial)
        {
            // Ranges[0] is the low alarm band and Ranges[1] the high one; each end is clamped to
            // the dial bounds so a band never draws past the scale, and the dial needs at least
            // two ranges.
            dial.Ranges[0].StartValue = alarmLowMin < dial.MinValue ? dial.MinValue : (float)alarmLowMin;
            dial.Ranges[0].EndValue = alarmLowMax < dial.MinValue ? dial.MinValue : (float)alarmLowMax;
            dial.Ranges[1].StartValue = alarmHiMin > dial.MaxValue ? dial.MaxValue : (float)alarmHiMin;
            dial.Ranges[1].EndValue = alarmHiMax > dial.MaxValue ? dial.MaxValue : (float)alarmHiMax;
        }

        public void ApplyUserScale(double min, double max, double step)
        {
            var dial = primaryAnalogArc;
            double newMax;
            double newMin;

            if (frmMain.PyroDetails.modelCode != modelCodeList.modelONYX)
            {
                dial = mceAnalogDial;
            }

            // A negative step leaves the dial and saved state untouched; a zero step is accepted
            // but keeps the current tick count.
            if (step < 0)
            {
                return;
            }
           
            /*
             * Hack for 1995:  Beam percent indicates over 100% when button is released.
             * This hacks off whatever is displayed on the gauge above the scaling unless
             * it's the current display.
            */
            if (frmMain.PyroDetails.unitsMode != outputUnits.unitsCURRENT)
            {
                if ((frmMain.PyroDetails.modelCode == modelCodeList.modelOR4000E || 
                     frmMain.PyroDetails.modelCode == modelCodeList.modelMXE) && 
                    frmMain.PyroDetails.Modules[selectedCH] == MCEModuleTypes.moduleLED)
                {
                    // On these models with an LED module the scale is held within 0 to 1.1.
                    if (min < 0) { min = 0; }
                    if (max > 1.1) { max = 1.1; }
                    newMin = min;
                    newMax = max;
                }
                else
                {
                    // Integer division rounds the outer limits to hundreds: dialOuterMax 1260
                    // gives (1310/100)*100 = 1300, and dialOuterMin 1234 gives 1200.
                    double maxFilter =  (((int)dialOuterMax + 50) / 100) * 100;
                    double minFilter = ((int)dialOuterMin) / 100 * 100;
                    newMax = max > maxFilter ? maxFilter : max;
                    newMin = min < minFilter ? minFilter : min;
                }

                // Keep the displayed value inside the new bounds before they are applied.
                if (dial.Value > newMax) { dial.Value = (float)newMax; }
                if (dial.Value < newMin) { dial.Value = (float)newMin; }
            }
            else
            {
                // Current mode clamps to 10e-15 through 0.1 and skips tick and alarm updates
                // below.
                newMax = max > .1 ? .1 : max;
                newMin = min < 10e-15 ? 10e-15 : min;
            }

            /*
             * Check for valid peak marker
             */
            if (togglePeakMarker.IsOn)
            {
                // Pull the peak marker inside the new range, then switch the indicator off and on
                // so it redraws.
                if (peakMarkerNeedleOnyx.Value > newMax) { peakMarkerNeedleOnyx.Value = (float)newMax; }
                if (peakMarkerNeedleOnyx.Value < newMin) { peakMarkerNeedleOnyx.Value = (float)newMin; }
                /*
                 * Toggle the peak marker if it's on to highlight the change
                 */
                togglePeakIndicator(false);
                togglePeakIndicator(true);
            }

            dial.MaxValue = (float)newMax;
            dial.MinValue = (float)newMin;

            if (frmMain.PyroDetails.unitsMode != outputUnits.unitsCURRENT)
            {
                if (step != 0)
                {
                    // Step sets the interval count, e.g. 0 to 100 with step 10 gives 11 major
                    // ticks; above 20 intervals the tick count is left unchanged.
                    double tickCount = (newMax - newMin) / step;
                    if (tickCount <= 20)
                    {
                        dial.MajorTickCount = (int)tickCount + 1;
                    }
                }
                // Redraw alarm bands against the dial selected for this model, now that its bounds
                // are set.
                if (frmMain.PyroDetails.modelCode == modelCodeList.modelONYX)
                {
                    drawAlarmRanges(primaryAnalogArc);
                }
                else
                {
                    drawAlarmRanges(mceAnalogDial);
                }
            }
            // Lets pending window messages, including repaints, run before the values are stored.
            System.Windows.Forms.Application.DoEvents();

            /*
             * Save values so we can apply them when a new temperature measurement is selected
             * or the form is reinitialized
             */
            frmMain.GaugeFormState.userMax[selectedCH] = max;
            // The raw requested min and max are saved, not the clamped values, so limits are
            // recomputed whenever the scale is reapplied.
            frmMain.GaugeFormState.userMin[selectedCH] = min;
            frmMain.GaugeFormState.userStep[selectedCH] = step;
        }

        private void analogGaugeControl1_DoubleClick(object sender, EventArgs e)
        {
            // Only one scale dialog is allowed; a second double-click just refocuses it.
            if (ScaleDlgOpen == true)
            {
                /* Give focus if already open */
                scaleDlg.Focus();
                return;
            }
            else
            {
                /* Capture step value from tick marks and show scaling dialog */
                double cStep = (primaryAnalogArc.MaxValue - primaryAnalogArc.MinValue) / (primaryAnalogArc.MajorTickCount - 1);

                // The dialog always reads the primary ONYX dial, whatever the model.
                scaleDlg =  new frmGaugeScale(primaryAnalogArc.MinValue, primaryAnalogArc.MaxValue, cStep, primaryAnalogArc.Logarithmic);
                scaleDlg.Owner = this;
                ScaleDlgOpen = true;
                // Place the dialog 100 pixels right of and below the form's corner, owned by this
                // form.
                scaleDlg.Location = new Point(this.Location.X + 100, this.Location.Y + 100);
                scaleDlg.Show();
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Release designer components only on explicit disposal, then let the base form clean
            // up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
