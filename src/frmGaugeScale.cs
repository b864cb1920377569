using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PyroConnect
{
    /// <summary>
    /// Edits the range and major tick step of a gauge dial. Apply hands the values to the owning
    /// frmGauges' ApplyUserScale. A logarithmic dial has no step, so 0 (keep the ticks) is sent.
    /// </summary>
    public partial class frmGaugeScale : XtraForm
    {
        private readonly bool logarithmic;

        public frmGaugeScale(double min, double max, double step, bool logarithmic)
        {
            InitializeComponent();
            this.logarithmic = logarithmic;

            txtMin.Text = min.ToString("G6");
            txtMax.Text = max.ToString("G6");
            txtStep.Text = logarithmic ? "" : step.ToString("G6");
            txtStep.Enabled = !logarithmic;
            lblStep.Enabled = !logarithmic;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            double min, max, step = 0;

            if (!double.TryParse(txtMin.Text, out min) || !double.TryParse(txtMax.Text, out max) || min >= max
                || (!logarithmic && (!double.TryParse(txtStep.Text, out step) || step < 0)))
            {
                XtraMessageBox.Show("Please enter numbers, with the minimum below the maximum and a step of 0 or more.", "Gauge Scale",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            ((frmGauges)Owner).ApplyUserScale(min, max, step);
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmGaugeScale_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmGauges gauges = Owner as frmGauges;
            if (gauges != null)
                gauges.ScaleDlgOpen = false;
        }
    }
}
