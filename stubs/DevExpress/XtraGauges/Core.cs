// Stand-in for DevExpress XtraGauges core types (DevExpress.XtraGauges.Base/Core.*): plain data holders.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace DevExpress.XtraGauges.Base
{
    public interface IGauge
    {
    }
}

namespace DevExpress.XtraGauges.Core.Base
{
    public struct PointF2D
    {
        public PointF2D(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; }
        public float Y { get; }
    }

    /// <summary>
    /// Common base of the gauges and their parts: a name and a no-op ISupportInitialize.
    /// </summary>
    public class BaseElement : ISupportInitialize
    {
        public string Name { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGauges.Core.Drawing
{
    public class SolidBrushObject
    {
        public SolidBrushObject(Color color)
        {
            Color = color;
        }

        /// <summary>
        /// Takes "Color:Name", "Color:#RRGGBB" or "Color:#AARRGGBB".
        /// </summary>
        public SolidBrushObject(string description)
        {
            string s = description.StartsWith("Color:") ? description.Substring(6) : description;
            if (s.StartsWith("#"))
            {
                int argb = int.Parse(s.Substring(1), NumberStyles.HexNumber);
                Color = s.Length == 7 ? Color.FromArgb(255, Color.FromArgb(argb)) : Color.FromArgb(argb);
            }
            else
            {
                Color = Color.FromName(s);
            }
        }

        public Color Color { get; }
    }

    public class StyleShader
    {
        public Color StyleColor1 { get; set; }
        public Color StyleColor2 { get; set; }
    }

    public class BaseShapeAppearance
    {
        public SolidBrushObject ContentBrush { get; set; }
    }

    public class BaseTextAppearance
    {
        public SolidBrushObject TextBrush { get; set; }
        public Font Font { get; set; }
    }
}

namespace DevExpress.XtraGauges.Core.Model
{
    using DevExpress.XtraGauges.Core.Base;
    using DevExpress.XtraGauges.Core.Drawing;

    public enum DigitalBackgroundShapeSetType { RoundedRectangle, Style7, Style7E, Style7F, Style7G, Style19 }

    public enum StateIndicatorShapeType { ElectricLight1, ElectricLight2, ElectricLight3, ElectricLight4 }

    public interface IIndicatorState
    {
    }

    public class IndicatorState : IIndicatorState
    {
        public string Name { get; set; }
        public StateIndicatorShapeType ShapeType { get; set; }
    }

    public class StateIndicator : BaseElement
    {
        public int StateIndex { get; set; }
        public PointF2D Center { get; set; }
        public SizeF Size { get; set; }
        public List<IIndicatorState> States { get; } = new List<IIndicatorState>();
    }

    /// <summary>
    /// A text label placed on a scale (ArcScaleComponent.Labels).
    /// </summary>
    public class ScaleLabel : BaseElement
    {
        public string Text { get; set; }
        public BaseTextAppearance AppearanceText { get; } = new BaseTextAppearance();
    }

    /// <summary>
    /// A coloured band of a scale (ArcScaleComponent.Ranges, LinearScaleComponent.Ranges).
    /// </summary>
    public class ScaleRange : BaseElement
    {
        public float StartValue { get; set; }
        public float EndValue { get; set; }
    }

    public class ScaleTickmark
    {
        public string FormatString { get; set; }
    }
}
