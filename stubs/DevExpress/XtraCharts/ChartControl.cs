// Stand-in for DevExpress (XtraCharts.ChartControl): keeps series, diagram and titles, draws a plain line plot.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraCharts
{
    public class ChartBorder
    {
        public Color Color { get; set; }
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
    }

    public class ChartShadow
    {
        public int Size { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; } = "";
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendDirection Direction { get; set; }
        public LegendMarkerMode MarkerMode { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public DefaultBoolean EnableAntialiasing { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
        public ChartBorder Border { get; } = new ChartBorder();
        public ChartShadow Shadow { get; } = new ChartShadow();
        public Indents Margins { get; } = new Indents();
    }

    public class CrosshairOptions
    {
        public Color ArgumentLineColor { get; set; }
        public bool ShowArgumentLabels { get; set; }
        public bool ShowGroupHeaders { get; set; } = true;
        public bool HighlightPoints { get; set; } = true;
        public LineStyle ValueLineStyle { get; } = new LineStyle();
    }

    public class ChartHitInfo
    {
        internal ChartHitInfo(AxisBase axis, bool inDiagram)
        {
            Axis = axis;
            InAxis = axis != null;
            InDiagram = inDiagram;
        }

        public AxisBase Axis { get; }
        public bool InAxis { get; }
        public bool InDiagram { get; }
    }

    public class AxisLabelItem
    {
        internal AxisLabelItem(AxisBase axis, string text)
        {
            Axis = axis;
            Text = text;
        }

        public AxisBase Axis { get; }
        public string Text { get; set; }
    }

    public class CustomDrawAxisLabelEventArgs : EventArgs
    {
        internal CustomDrawAxisLabelEventArgs(AxisLabelItem item)
        {
            Item = item;
        }

        public AxisLabelItem Item { get; }
    }

    public delegate void CustomDrawAxisLabelEventHandler(object sender, CustomDrawAxisLabelEventArgs e);

    public class CrosshairAxisLabelElement
    {
        public string Text { get; set; } = "";
    }

    // The stand-in draws no crosshair, so it never raises CustomDrawCrosshair.
    public class CustomDrawCrosshairEventArgs : EventArgs
    {
        public List<CrosshairAxisLabelElement> CrosshairAxisLabelElements { get; } = new List<CrosshairAxisLabelElement>();
    }

    public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);

    /// <summary>
    /// Draws only the primary X axis, the primary and first secondary Y axes, and each visible
    /// series. The legend, crosshair options and any further secondary axes are stored but never
    /// drawn.
    /// </summary>
    public class ChartControl : Control, ISupportInitialize, IRangeControlClient
    {
        // Fixed layout of the plot: the axis hit regions are the margins around it.
        private const int LeftMargin = 60;
        private const int RightMargin = 60;
        private const int TopMargin = 30;
        private const int BottomMargin = 40;
        private const int Divisions = 5;

        private readonly List<Series> series = new List<Series>();

        public ChartControl()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public event CustomDrawAxisLabelEventHandler CustomDrawAxisLabel;
        public event CustomDrawCrosshairEventHandler CustomDrawCrosshair;

        public Diagram Diagram { get; set; }
        public List<Series> Series
        {
            get { return series; }
        }
        public List<ChartTitle> Titles { get; } = new List<ChartTitle>();
        public Legend Legend { get; } = new Legend();
        public CrosshairOptions CrosshairOptions { get; } = new CrosshairOptions();
        public DefaultBoolean CrosshairEnabled { get; set; } = DefaultBoolean.Default;
        public bool CacheToMemory { get; set; }
        public bool RuntimeHitTesting { get; set; }
        public new Indents Padding { get; } = new Indents();

        // The stand-in prints through its own preview window, so printing is available.
        public bool IsPrintingAvailable
        {
            get { return true; }
        }

        public Series[] SeriesSerializable
        {
            get { return series.ToArray(); }
            set
            {
                foreach (Series s in series)
                    s.Chart = null;
                series.Clear();
                if (value != null)
                {
                    foreach (Series s in value)
                    {
                        s.Chart = this;
                        series.Add(s);
                    }
                }
                Invalidate();
            }
        }

        // A range control with this chart as its client spans the X axis's whole range.
        double IRangeControlClient.RangeMinimum
        {
            get { return Diagram.PrimaryAxisX.WholeRange.MinValueInternal; }
        }

        double IRangeControlClient.RangeMaximum
        {
            get { return Diagram.PrimaryAxisX.WholeRange.MaxValueInternal; }
        }

        public void RefreshData()
        {
            Invalidate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>
        /// Hit testing uses the fixed margins rather than drawn elements. Any point left of the
        /// plot counts as the primary Y axis, right of it as the first secondary Y axis and below
        /// it as the X axis, corners included. No series or point is ever reported.
        /// </summary>
        public ChartHitInfo CalcHitInfo(int x, int y)
        {
            Rectangle plot = PlotRectangle(ClientRectangle);
            if (Diagram == null)
                return new ChartHitInfo(null, false);
            if (x < plot.Left)
                return new ChartHitInfo(Diagram.PrimaryAxisY, false);
            if (x > plot.Right)
                return new ChartHitInfo(Diagram.FirstSecondaryAxisY, false);
            if (y > plot.Bottom)
                return new ChartHitInfo(Diagram.PrimaryAxisX, false);
            return new ChartHitInfo(null, plot.Contains(x, y));
        }

        public ChartHitInfo CalcHitInfo(Point pt, bool useSelection = false)
        {
            return CalcHitInfo(pt.X, pt.Y);
        }

        // The program reads the double-click position from the event arguments.
        protected override void OnDoubleClick(EventArgs e)
        {
            if (!(e is MouseEventArgs))
            {
                Point p = PointToClient(MousePosition);
                e = new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0);
            }
            base.OnDoubleClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        private static Rectangle PlotRectangle(Rectangle bounds)
        {
            return new Rectangle(bounds.Left + LeftMargin, bounds.Top + TopMargin,
                Math.Max(1, bounds.Width - LeftMargin - RightMargin), Math.Max(1, bounds.Height - TopMargin - BottomMargin));
        }

        // Position of a value along an axis as a fraction of the visual range, or NaN.
        private static double Fraction(AxisBase axis, double value)
        {
            double min = axis.VisualRange.MinValueInternal;
            double max = axis.VisualRange.MaxValueInternal;
            if (axis.Logarithmic)
            {
                if (min <= 0 || max <= 0 || value <= 0)
                    return double.NaN;
                min = Math.Log10(min);
                max = Math.Log10(max);
                value = Math.Log10(value);
            }
            if (!(max > min))
                return double.NaN;
            return (value - min) / (max - min);
        }

        // Value at a fraction of the axis's visual range.
        private static double ValueAt(AxisBase axis, double fraction)
        {
            double min = axis.VisualRange.MinValueInternal;
            double max = axis.VisualRange.MaxValueInternal;
            if (axis.Logarithmic && min > 0 && max > 0)
                return Math.Pow(10, Math.Log10(min) + fraction * (Math.Log10(max) - Math.Log10(min)));
            return min + fraction * (max - min);
        }

        private string LabelText(AxisBase axis, double value)
        {
            AxisLabelItem item = new AxisLabelItem(axis, value.ToString("G5", CultureInfo.CurrentCulture));
            CustomDrawAxisLabel?.Invoke(this, new CustomDrawAxisLabelEventArgs(item));
            return item.Text;
        }

        // Draws the title, the plot frame, axis labels, constant lines and visible series.
        internal void Draw(Graphics g, Rectangle bounds)
        {
            using (SolidBrush back = new SolidBrush(BackColor))
                g.FillRectangle(back, bounds);
            Rectangle plot = PlotRectangle(bounds);
            // Only the first title is drawn, in the top margin, whereas DevExpress draws every
            // title in Titles.
            if (Titles.Count > 0 && !string.IsNullOrEmpty(Titles[0].Text))
            {
                TextRenderer.DrawText(g, Titles[0].Text, Titles[0].Font ?? Font,
                    new Rectangle(bounds.Left, bounds.Top, bounds.Width, TopMargin), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            g.FillRectangle(Brushes.White, plot);
            g.DrawRectangle(Pens.Gray, plot);
            if (Diagram == null)
                return;

            Axis2D axisX = Diagram.PrimaryAxisX;
            Axis2D axisY = Diagram.PrimaryAxisY;
            Axis2D axisY2 = Diagram.FirstSecondaryAxisY;
            for (int i = 0; i <= Divisions; i++)
            {
                double f = (double)i / Divisions;
                int x = plot.Left + (int)(f * plot.Width);
                int y = plot.Bottom - (int)(f * plot.Height);
                TextRenderer.DrawText(g, LabelText(axisX, ValueAt(axisX, f)), Font,
                    new Rectangle(x - 50, plot.Bottom + 2, 100, 20), ForeColor, TextFormatFlags.HorizontalCenter);
                TextRenderer.DrawText(g, LabelText(axisY, ValueAt(axisY, f)), Font,
                    new Rectangle(bounds.Left, y - 10, LeftMargin - 4, 20), ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                if (axisY2 != null && axisY2.Visibility != DefaultBoolean.False)
                {
                    TextRenderer.DrawText(g, LabelText(axisY2, ValueAt(axisY2, f)), Font,
                        new Rectangle(plot.Right + 4, y - 10, RightMargin - 4, 20), ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                }
            }

            // Constant lines are drawn only for swift-plot X axes, as solid vertical lines without
            // their titles or dash style.
            SwiftPlotDiagramAxisX swiftX = axisX as SwiftPlotDiagramAxisX;
            if (swiftX != null)
            {
                foreach (ConstantLine line in swiftX.ConstantLines)
                {
                    double f = Fraction(axisX, Range.ToDouble(line.AxisValue));
                    if (!line.Visible || !(f >= 0 && f <= 1))
                        continue;
                    int x = plot.Left + (int)(f * plot.Width);
                    using (Pen pen = new Pen(line.Color, Math.Max(1, line.LineStyle.Thickness)))
                        g.DrawLine(pen, x, plot.Top, x, plot.Bottom);
                }
            }

            Region clip = g.Clip;
            g.SetClip(plot);
            foreach (Series s in series)
            {
                // Every series is drawn as a polyline in its view's colour, whatever the view
                // type, unlike DevExpress. Points whose X lies outside the visual range are
                // dropped, as is any point within a pixel of the last one kept.
                if (!s.Visible || s.Points.Count < 2)
                    continue;
                Axis2D seriesAxisY = Diagram.AxisYOf(s.View);
                List<PointF> line = new List<PointF>();
                float lastX = float.NaN;
                foreach (SeriesPoint point in s.Points)
                {
                    if (point == null || point.Values.Length == 0)
                        continue;
                    double fx = Fraction(axisX, point.NumericArgument);
                    double fy = Fraction(seriesAxisY, point.Values[0]);
                    if (!(fx >= 0 && fx <= 1) || double.IsNaN(fy) || double.IsInfinity(fy))
                        continue;
                    float px = plot.Left + (float)(fx * plot.Width);
                    if (Math.Abs(px - lastX) < 1f)
                        continue;
                    lastX = px;
                    line.Add(new PointF(px, plot.Bottom - (float)(Math.Max(-1, Math.Min(2, fy)) * plot.Height)));
                }
                if (line.Count < 2)
                    continue;
                using (Pen pen = new Pen(s.View == null ? ForeColor : s.View.Color))
                    g.DrawLines(pen, line.ToArray());
            }
            g.Clip = clip;
        }
    }
}
