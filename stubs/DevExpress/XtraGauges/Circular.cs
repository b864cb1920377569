// Stand-in for DevExpress XtraGauges circular gauges (DevExpress.XtraGauges.Win.Gauges.Circular): data holders, no drawing.
using System.Collections.Generic;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Base;

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class CircularGauge : GaugeBase
    {
        public List<ArcScaleBackgroundLayerComponent> BackgroundLayers { get; } = new List<ArcScaleBackgroundLayerComponent>();
        public List<ArcScaleComponent> Scales { get; } = new List<ArcScaleComponent>();
        public List<ArcScaleRangeBarComponent> RangeBars { get; } = new List<ArcScaleRangeBarComponent>();
        public List<ArcScaleNeedleComponent> Needles { get; } = new List<ArcScaleNeedleComponent>();
        public List<ArcScaleMarkerComponent> Markers { get; } = new List<ArcScaleMarkerComponent>();
        public List<ArcScaleSpindleCapComponent> SpindleCaps { get; } = new List<ArcScaleSpindleCapComponent>();
        public List<ArcScaleEffectLayerComponent> EffectLayers { get; } = new List<ArcScaleEffectLayerComponent>();
        public List<LabelComponent> Labels { get; } = new List<LabelComponent>();
    }

    public class ArcScaleComponent : BaseElement
    {
        public float MinValue { get; set; }
        public float MaxValue { get; set; }
        public float Value { get; set; }
        public bool Logarithmic { get; set; }
        public int MajorTickCount { get; set; }
        public ScaleTickmark MajorTickmark { get; } = new ScaleTickmark();
        public BaseTextAppearance AppearanceTickmarkText { get; } = new BaseTextAppearance();
        public List<ScaleLabel> Labels { get; } = new List<ScaleLabel>();
        public List<ScaleRange> Ranges { get; } = new List<ScaleRange>();
    }

    /// <summary>
    /// A needle shows the value of its scale: with ArcScale set, Value reads and writes ArcScale.Value.
    /// </summary>
    public class ArcScaleNeedleComponent : BaseElement
    {
        private float value;

        public ArcScaleComponent ArcScale { get; set; }

        public float Value
        {
            get { return ArcScale != null ? ArcScale.Value : value; }
            set
            {
                if (ArcScale != null)
                {
                    ArcScale.Value = value;
                }
                else
                {
                    this.value = value;
                }
            }
        }
    }

    /// <summary>
    /// A marker keeps its own value on its scale (the peak marker).
    /// </summary>
    public class ArcScaleMarkerComponent : BaseElement
    {
        public ArcScaleComponent ArcScale { get; set; }
        public float Value { get; set; }
        public StyleShader Shader { get; set; }
    }

    public class ArcScaleRangeBarComponent : BaseElement
    {
        public ArcScaleComponent ArcScale { get; set; }
        public BaseShapeAppearance AppearanceRangeBar { get; } = new BaseShapeAppearance();
    }

    public class ArcScaleBackgroundLayerComponent : BaseElement
    {
    }

    public class ArcScaleSpindleCapComponent : BaseElement
    {
    }

    public class ArcScaleEffectLayerComponent : BaseElement
    {
    }
}
