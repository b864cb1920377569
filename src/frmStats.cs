using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

namespace PyroConnect
{
    /// <summary>
    /// Statistics of the live chart: average, minimum, maximum, rate, peak to peak and standard
    /// deviation of the plotted points of each visible series, and the count of readings logged.
    /// </summary>
    public partial class frmStats : XtraForm
    {
        private frmChart parentChart;

        public frmStats(frmChart parent, ulong readingsLogged, ref ChartControl chart)
        {
            InitializeComponent();
            parentChart = parent;
            Owner = parent;

            lblReadings.Text = "Readings logged: " + readingsLogged.ToString();

            Analysis stat = new Analysis();
            // The chart plots every pointSpacing-th reading, as frmChart.startCapture sets it, so
            // a change per point becomes a change per second with this many points a second.
            double rate = frmMain.PyroDetails.outputRate;
            double pointsPerSecond = rate > 100 ? rate / (int)(rate / 100) : rate;

            foreach (Series s in chart.Series)
            {
                if (!s.Visible || s.Points.Count == 0)
                    continue;

                SeriesPoint[] points = s.Points.Cast<SeriesPoint>().ToArray();
                statPacket stats = stat.AnalyzeSeries(points, 0, points.Length - 1);

                // Values near zero (currents) are shown in scientific notation, and then the rate
                // is not shown.
                string format = (stats.average < .001 && stats.average > -.001) ? "0.000E+00" : "0.0";
                string rateText = (format == "0.0" && pointsPerSecond > 0) ? (stats.rate * pointsPerSecond).ToString("0.0") + " º/sec" : "n/a";

                gridStats.Rows.Add(s.Name, stats.average.ToString(format), stats.min.ToString(format), stats.max.ToString(format),
                    rateText, stats.peakPeak.ToString("P2"), stats.stdDev.ToString(format));
            }
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmStats_FormClosing(object sender, FormClosingEventArgs e)
        {
            parentChart.StatsDlgOpen = false;
        }
    }
}
