/*
 * Handles double-clicks and label formatting on the saved chart's axes. Double-clicking an axis
 * opens one non-modal scale dialog filled with that axis's whole and visible ranges, or, for the X
 * axis, may show a range control instead. Double-clicking the empty plot hides that range control.
 * When the XAxisFormat setting is on, X axis labels and crosshair labels are rewritten from raw
 * counts into hours:minutes:seconds text.
 */
using DevExpress.XtraCharts;
using System;
using System.Windows.Forms;

namespace PyroConnect
{
    public partial class frmSavedChart : DevExpress.XtraEditors.XtraForm
    {
        private void onyxLiveChart_DoubleClick(object sender, EventArgs e)
        {
            // Check to see that the user clicked on an axis and not the background.  This would stop
            // the user from ripping open the AxisScale dialog when clicking on the plot background.
            ChartControl cc = sender as ChartControl;
            MouseEventArgs evnt = e as MouseEventArgs;
            // Hit-testing at the click point tells whether an axis lies under the cursor, and
            // which one.
            ChartHitInfo chi = cc.CalcHitInfo(evnt.X, evnt.Y);

            if (chi.Axis == null)
            {
                if (rangeControlXAxis.Visible == true)
                {
                    closeRangeControl();
                }
                return;
            }
            // Sets up the dialog to arrives on screen where the last dialog was left.  Allows
            // conf	iguration of the 2 diagram AxisY's through the Dialog.
            if (ScaleDlgOpen == true)
            {
                // Only one scale dialog exists at a time, so another double-click brings the open
                // dialog forward instead of creating a second one.
                scaleDlg.Focus();
                return;
            }

            if (chi.Axis.Name == "Primary AxisY")
            {
                // The sixth argument tells the dialog which axis it edits: 1 here, 2 for the first
                // secondary Y axis and 3 for X.
                scaleDlg = new frmAxisScale
                    (
                        (double)oc.AxisY.WholeRange.MinValue,
                        (double)oc.AxisY.WholeRange.MaxValue,
                        (double)oc.AxisY.VisualRange.MinValue,
                        (double)oc.AxisY.VisualRange.MaxValue,
                        oc.AxisY.NumericScaleOptions.GridSpacing,
                        1,
                        false
                   );
            }
            else if (chi.Axis.Name == "Secondary AxisY 1")
            {
                scaleDlg = new frmAxisScale
                    (
                        (double)oc.SecondaryAxesY[0].WholeRange.MinValue,
                        (double)oc.SecondaryAxesY[0].WholeRange.MaxValue,
                        (double)oc.SecondaryAxesY[0].VisualRange.MinValue,
                        (double)oc.SecondaryAxesY[0].VisualRange.MaxValue,
                        oc.SecondaryAxesY[0].NumericScaleOptions.GridSpacing,
                        2,
						false
                   );
            }
            else // is X Axis
            {
					// With range selection enabled for saved charts, the X axis shows the range
					// control instead of the dialog, and ScaleDlgOpen is left unchanged.
					if (Properties.Settings.Default.savedChartRangeSelect) { 
						rangeControlXAxis.Visible = true;
						return;
					}
               scaleDlg = new frmAxisScale
                    (
                        (double)oc.AxisX.WholeRange.MinValue,
                        (double)oc.AxisX.WholeRange.MaxValue,
                        (double)oc.AxisX.VisualRange.MinValue,
                        (double)oc.AxisX.VisualRange.MaxValue,
                        oc.AxisX.NumericScaleOptions.GridSpacing,
                        3,
						false
                   );
            }
            // The flag is set when the dialog is shown, so later double-clicks refocus it, and
            // setting Owner keeps the dialog above this form.
            ScaleDlgOpen = true;
            scaleDlg.Owner = this;
            scaleDlg.Show();
        }

        private void onyxLiveChart_CustomDrawAxisLabel(object sender, CustomDrawAxisLabelEventArgs e)
        {
            if (Properties.Settings.Default.XAxisFormat == false) { return;  }

            // Only the axis named "Primary AxisX" is reformatted, and every other axis keeps its
            // default text.
            if (e.Item.Axis.Name == "Primary AxisX")
            {
                e.Item.Text = customTimeLabel(e.Item.Text);
            }
        }

        private void onyxLiveChart_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e)
        {
            if (Properties.Settings.Default.XAxisFormat == false){ return; }


            // Iterate through all crosshair axis labels shown on the diagram
            foreach (CrosshairAxisLabelElement axisLabel in e.CrosshairAxisLabelElements)
            {
                // Every crosshair axis label goes through the same conversion, including those on
                // Y axes.
                axisLabel.Text = customTimeLabel(axisLabel.Text);
            }
        }

        private string customTimeLabel(string labelElement)
        {
            string hmsStr = "";
            double ms;
            // Text that does not parse as a number returns an empty string, which blanks the
            // label.
            if (double.TryParse(labelElement, out ms))
            {
                // For example, label "7325" with logReadRate 1 gives hr 2, min 2 and sec 5, which
                // produces "2:02:05". Hours are not zero-padded.
                ms = ms / logReadRate;
                int hr = (int)ms / 3600;
                int min = ((int)ms - hr * 3600) / 60;
                int sec = (int)ms - hr * 3600 - min * 60;
                double msec;
                string k = hr.ToString() + ":" + min.ToString("00") + ":" + sec.ToString("00");
                if (formatSubSeconds.Length > 0)
                {
                    // The fractional part that the int casts dropped is formatted with
                    // formatSubSeconds. For example, 7325.5 leaves 0.5.
                    msec = ms - (hr * 3600d) - (min * 60d) - sec;
                    k = k + msec.ToString(formatSubSeconds);
                }
                hmsStr = k;
            }

            return hmsStr;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
