// Stand-in for DevExpress (XtraCharts series, points and views): keeps points and settings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class SeriesPoint
    {
        private object argument;

        public SeriesPoint(object argument, params double[] values)
        {
            Argument = argument;
            Values = values ?? new double[0];
        }

        public object Argument
        {
            get { return argument; }
            set
            {
                argument = value;
                NumericArgument = Range.ToDouble(Range.ToStored(value));
            }
        }

        public double[] Values { get; set; }

        internal double NumericArgument { get; private set; }
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
        private readonly Series owner;

        internal SeriesPointCollection(Series owner)
        {
            this.owner = owner;
        }

        public new void AddRange(IEnumerable<SeriesPoint> points)
        {
            base.AddRange(points);
            owner.Changed();
        }

        public new void Clear()
        {
            base.Clear();
            owner.Changed();
        }
    }

    public class Series : ISupportInitialize
    {
        public Series()
        {
            Points = new SeriesPointCollection(this);
        }

        public string Name { get; set; } = "";
        public SeriesViewBase View { get; set; } = new LineSeriesView();
        public SeriesPointCollection Points { get; }
        public bool Visible { get; set; } = true;
        public bool ShowInLegend { get; set; } = true;
        public bool CheckedInLegend { get; set; } = true;
        public DefaultBoolean CrosshairEnabled { get; set; } = DefaultBoolean.Default;
        public string CrosshairLabelPattern { get; set; } = "";
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;
        public ScaleType ArgumentScaleType { get; set; }

        // The chart that shows this series, so a change of points repaints it.
        internal ChartControl Chart { get; set; }

        internal void Changed()
        {
            if (Chart != null && Chart.IsHandleCreated)
                Chart.Invalidate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    // Common base of the series views; Series.View is typed with it.
    public abstract class SeriesViewBase : ISupportInitialize
    {
        public Color Color { get; set; } = Color.SteelBlue;
        public string AxisYName { get; set; } = "";

        // The Y axis assigned in code through a view's AxisY, or null.
        internal Axis2D TargetAxisY { get; set; }

        internal void SetAxisY(Axis2D axis)
        {
            TargetAxisY = axis;
            AxisYName = axis == null ? "" : axis.Name;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SwiftPlotSeriesView : SeriesViewBase
    {
        public SwiftPlotDiagramAxisYBase AxisY
        {
            get { return TargetAxisY as SwiftPlotDiagramAxisYBase; }
            set { SetAxisY(value); }
        }
    }

    public class XYDiagramSeriesViewBase : SeriesViewBase
    {
        public AxisYBase AxisY
        {
            get { return TargetAxisY as AxisYBase; }
            set { SetAxisY(value); }
        }
    }

    public class SimpleMarker
    {
        public MarkerKind Kind { get; set; }
        public int Size { get; set; } = 5;
        public Color Color { get; set; }
    }

    public class LineSeriesView : XYDiagramSeriesViewBase
    {
        public SimpleMarker LineMarkerOptions { get; } = new SimpleMarker();
        public DefaultBoolean MarkerVisibility { get; set; } = DefaultBoolean.Default;
        public LineStyle LineStyle { get; } = new LineStyle();
    }
}
