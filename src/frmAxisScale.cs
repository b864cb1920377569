using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PyroConnect
{
    /// <summary>
    /// Edits the visible range and grid step of one chart axis. Apply hands the values to the
    /// owning chart's ApplyUserScale; the owner is a frmChart when liveChart is true, otherwise a
    /// frmSavedChart.
    /// </summary>
    public partial class frmAxisScale : XtraForm
    {
        private readonly double wholeMin;
        private readonly double wholeMax;
        private readonly int axisID;
        private readonly bool liveChart;

        public frmAxisScale(double wholeMin, double wholeMax, double visibleMin, double visibleMax, double gridSpacing, int axisID, bool liveChart)
        {
            InitializeComponent();
            this.wholeMin = wholeMin;
            this.wholeMax = wholeMax;
            this.axisID = axisID;
            this.liveChart = liveChart;

            if (axisID == (int)frmMain.AxisSelection.Y2)
                Text = "Secondary Y Axis Scale";
            else if (axisID == (int)frmMain.AxisSelection.X)
                Text = "X Axis Scale";
            else
                Text = "Y Axis Scale";

            txtMin.Text = visibleMin.ToString("G6");
            txtMax.Text = visibleMax.ToString("G6");
            txtStep.Text = gridSpacing.ToString("G6");
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            double min, max, step;

            if (!double.TryParse(txtMin.Text, out min) || !double.TryParse(txtMax.Text, out max) || !double.TryParse(txtStep.Text, out step)
                || min >= max || step < 0)
            {
                XtraMessageBox.Show("Please enter numbers, with the minimum below the maximum and a step of 0 or more.", "Axis Scale",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (liveChart)
                ((frmChart)Owner).ApplyUserScale(min, max, step, axisID);
            else
                ((frmSavedChart)Owner).ApplyUserScale(min, max, step, axisID);
        }

        private void btnFullRange_Click(object sender, EventArgs e)
        {
            txtMin.Text = wholeMin.ToString("G6");
            txtMax.Text = wholeMax.ToString("G6");
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmAxisScale_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (liveChart)
            {
                frmChart chart = Owner as frmChart;
                if (chart != null)
                    chart.ScaleDlgOpen = false;
            }
            else
            {
                frmSavedChart chart = Owner as frmSavedChart;
                if (chart != null)
                    chart.ScaleDlgOpen = false;
            }
        }
    }
}
