// Stand-in for DevExpress XtraGauges digital gauges (DevExpress.XtraGauges.Win.Gauges.Digital): data holders.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Base;

namespace DevExpress.XtraGauges.Win.Gauges.Digital
{
    public class DigitalGauge : GaugeBase
    {
        private string text;

        /// <summary>
        /// The control that shows this gauge, set when it is added to GaugeControl.Gauges.
        /// </summary>
        internal Control Owner { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                Owner?.Invalidate();
            }
        }

        /// <summary>
        /// Stored only: painting ignores the digit count and the off appearance, unlike DevExpress.
        /// </summary>
        public int DigitCount { get; set; }
        public BaseShapeAppearance AppearanceOn { get; } = new BaseShapeAppearance();
        public BaseShapeAppearance AppearanceOff { get; } = new BaseShapeAppearance();
        public ToolTipOptions OptionsToolTip { get; } = new ToolTipOptions();
        public List<DigitalBackgroundLayerComponent> BackgroundLayers { get; } = new List<DigitalBackgroundLayerComponent>();
        public List<DigitalEffectLayerComponent> EffectLayers { get; } = new List<DigitalEffectLayerComponent>();
    }

    public class DigitalBackgroundLayerComponent : BaseElement
    {
        public PointF2D TopLeft { get; set; }
        public PointF2D BottomRight { get; set; }
        public DigitalBackgroundShapeSetType ShapeType { get; set; }
        public int ZOrder { get; set; }
    }

    public class DigitalEffectLayerComponent : BaseElement
    {
    }
}
