// Stand-in for DevExpress XtraGauges state indicators (DevExpress.XtraGauges.Win.Gauges.State): data holders.
using System.Collections.Generic;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Base;

namespace DevExpress.XtraGauges.Win.Gauges.State
{
    public class StateIndicatorGauge : GaugeBase
    {
        public ToolTipOptions OptionsToolTip { get; } = new ToolTipOptions();
        public List<StateIndicatorComponent> Indicators { get; } = new List<StateIndicatorComponent>();
    }

    public class StateIndicatorComponent : StateIndicator
    {
    }
}
