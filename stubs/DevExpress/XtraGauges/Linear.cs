// Stand-in for DevExpress XtraGauges linear gauges (DevExpress.XtraGauges.Win.Gauges.Linear): data holders, no drawing.
using System.Collections.Generic;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Base;

namespace DevExpress.XtraGauges.Win.Gauges.Linear
{
    public class LinearGauge : GaugeBase
    {
        public List<LinearScaleBackgroundLayerComponent> BackgroundLayers { get; } = new List<LinearScaleBackgroundLayerComponent>();
        public List<LinearScaleComponent> Scales { get; } = new List<LinearScaleComponent>();
        public List<LinearScaleLevelComponent> Levels { get; } = new List<LinearScaleLevelComponent>();
    }

    public class LinearScaleComponent : BaseElement
    {
        public float MinValue { get; set; }
        public float MaxValue { get; set; }
        public float Value { get; set; }
        public List<ScaleRange> Ranges { get; } = new List<ScaleRange>();
    }

    /// <summary>
    /// A level bar shows the value of its scale: with LinearScale set, Value reads and writes LinearScale.Value.
    /// </summary>
    public class LinearScaleLevelComponent : BaseElement
    {
        private float value;

        public LinearScaleComponent LinearScale { get; set; }

        public float Value
        {
            get { return LinearScale != null ? LinearScale.Value : value; }
            set
            {
                if (LinearScale != null)
                {
                    LinearScale.Value = value;
                }
                else
                {
                    this.value = value;
                }
            }
        }
    }

    public class LinearScaleBackgroundLayerComponent : BaseElement
    {
    }
}
