// Stand-in for DevExpress (XtraCharts axes, ranges, titles, constant lines): keeps the values set.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    // Axis range. Numbers are stored as boxed doubles, so (double)range.MaxValue always unboxes.
    public class Range
    {
        private object minValue = 0d;
        /// <summary>
        /// The range starts at 0 to 10, and nothing here computes it from series data, so an Auto
        /// range keeps these values until they are set. DevExpress derives automatic ranges from
        /// the data.
        /// </summary>
        private object maxValue = 10d;

        public bool Auto { get; set; } = true;
        public bool AutoSideMargins { get; set; } = true;
        public double StartSideMargin { get; set; }
        public double EndSideMargin { get; set; }
        public bool AlwaysShowZeroLevel { get; set; } = true;

        public object MinValue
        {
            get { return minValue; }
            set { minValue = ToStored(value); Auto = false; }
        }

        public object MaxValue
        {
            get { return maxValue; }
            set { maxValue = ToStored(value); Auto = false; }
        }

        public string MinValueSerializable
        {
            get { return Convert.ToString(minValue, CultureInfo.InvariantCulture); }
            set { MinValue = value; }
        }

        public string MaxValueSerializable
        {
            get { return Convert.ToString(maxValue, CultureInfo.InvariantCulture); }
            set { MaxValue = value; }
        }

        public double MinValueInternal
        {
            get { return ToDouble(minValue); }
        }

        public double MaxValueInternal
        {
            get { return ToDouble(maxValue); }
        }

        internal static object ToStored(object value)
        {
            if (value is IConvertible && !(value is DateTime))
            {
                try
                {
                    return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                }
                catch (InvalidCastException)
                {
                }
            }
            return value;
        }

        internal static double ToDouble(object value)
        {
            return value is double ? (double)value : double.NaN;
        }
    }

    public class NumericScaleOptions
    {
        public bool AutoGrid { get; set; } = true;
        public double GridSpacing { get; set; } = 1;
        public NumericGridAlignment GridAlignment { get; set; }
    }

    public class DateTimeScaleOptions
    {
        public bool AutoGrid { get; set; } = true;
        public double GridSpacing { get; set; } = 1;
        public DateTimeGridAlignment GridAlignment { get; set; }
        public ScaleMode ScaleMode { get; set; }
    }

    public class GridLines
    {
        public bool Visible { get; set; }
    }

    public class Tickmarks
    {
        public int Length { get; set; } = 5;
    }

    public class CrosshairAxisLabelOptions
    {
        public string Pattern { get; set; } = "";
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
    }

    public class AxisLabel
    {
        public string TextPattern { get; set; } = "";
        public Font Font { get; set; }
        public Color BackColor { get; set; }
    }

    public class Title
    {
        public string Text { get; set; } = "";
        public Font Font { get; set; }
        public Color TextColor { get; set; }
    }

    public class AxisTitle : Title
    {
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
    }

    public class ChartTitle : Title
    {
        public int Indent { get; set; }
    }

    public class ConstantLineTitle : Title
    {
        public ConstantLineTitleAlignment Alignment { get; set; }
        public bool ShowBelowLine { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LineStyle
    {
        public DashStyle DashStyle { get; set; }
        public int Thickness { get; set; } = 1;
    }

    public class ConstantLine
    {
        private object axisValue = 0d;

        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool ShowInLegend { get; set; } = true;
        public bool CheckableInLegend { get; set; } = true;
        public bool CheckedInLegend { get; set; } = true;
        public Color Color { get; set; } = Color.Black;
        public LineStyle LineStyle { get; } = new LineStyle();
        public ConstantLineTitle Title { get; } = new ConstantLineTitle();

        public object AxisValue
        {
            get { return axisValue; }
            set { axisValue = Range.ToStored(value); }
        }

        public string AxisValueSerializable
        {
            get { return Convert.ToString(axisValue, CultureInfo.InvariantCulture); }
            set { AxisValue = value; }
        }
    }

    public class AxisBase : ISupportInitialize
    {
        public string Name { get; set; } = "";
        public bool Logarithmic { get; set; }
        public double LogarithmicBase { get; set; } = 10;
        public int MinorCount { get; set; } = 1;
        public string VisibleInPanesSerializable { get; set; } = "";
        public NumericScaleOptions NumericScaleOptions { get; } = new NumericScaleOptions();
        public DateTimeScaleOptions DateTimeScaleOptions { get; } = new DateTimeScaleOptions();
        public Range WholeRange { get; } = new Range();
        public Range VisualRange { get; } = new Range();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class Axis2D : AxisBase
    {
        public int AxisID { get; set; }
        public AxisAlignment Alignment { get; set; }
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
        public bool Interlaced { get; set; }
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisTitle Title { get; } = new AxisTitle();
        public GridLines GridLines { get; } = new GridLines();
        public Tickmarks Tickmarks { get; } = new Tickmarks();
        public CrosshairAxisLabelOptions CrosshairAxisLabelOptions { get; } = new CrosshairAxisLabelOptions();
    }

    // Axes of XYDiagram.
    public class AxisX : Axis2D
    {
        internal AxisX()
        {
            Name = "Primary AxisX";
        }
    }

    // Common base of XYDiagram's primary and secondary Y axes (what a series view may target).
    public class AxisYBase : Axis2D
    {
    }

    public class AxisY : AxisYBase
    {
        internal AxisY()
        {
            Name = "Primary AxisY";
        }
    }

    public class SecondaryAxisY : AxisYBase
    {
    }

    // Axes of SwiftPlotDiagram.
    public class SwiftPlotDiagramAxis : Axis2D
    {
    }

    public class SwiftPlotDiagramAxisX : SwiftPlotDiagramAxis
    {
        internal SwiftPlotDiagramAxisX()
        {
            Name = "Primary AxisX";
        }

        public List<ConstantLine> ConstantLines { get; } = new List<ConstantLine>();
    }

    public class SwiftPlotDiagramAxisYBase : SwiftPlotDiagramAxis
    {
    }

    public class SwiftPlotDiagramAxisY : SwiftPlotDiagramAxisYBase
    {
        internal SwiftPlotDiagramAxisY()
        {
            Name = "Primary AxisY";
        }
    }

    public class SwiftPlotDiagramSecondaryAxisY : SwiftPlotDiagramAxisYBase
    {
    }
}
