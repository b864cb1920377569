// Stand-in for DevExpress (XtraCharts enums): only the values the program uses.
namespace DevExpress.XtraCharts
{
    public enum AxisAlignment { Zero }
    public enum ChartRangeControlClientGridMode { ChartGrid }
    public enum ChartRangeControlClientSnapMode { Manual }
    public enum ConstantLineTitleAlignment { Far }
    public enum DashStyle { Solid, Dot }
    public enum DateTimeGridAlignment { Second }
    public enum LegendAlignmentHorizontal { Left, Center }
    public enum LegendAlignmentVertical { TopOutside, BottomOutside }
    public enum LegendDirection { LeftToRight }
    public enum LegendMarkerMode { Marker, CheckBox }
    public enum MarkerKind { Diamond }
    public enum NumericGridAlignment { Ones, Tens }
    public enum ScaleMode { Manual }
    public enum ScaleType { Numerical }
}
