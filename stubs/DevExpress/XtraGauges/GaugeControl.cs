// Stand-in for DevExpress XtraGauges GaugeControl (DevExpress.XtraGauges.Win, .Win.Base): holds its gauges, paints digital text only.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Drawing;
using DevExpress.XtraGauges.Win.Gauges.Digital;

namespace DevExpress.XtraGauges.Win
{
    public class GaugeControl : Control
    {
        public GaugeControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Gauges = new GaugeCollection(this);
        }

        public GaugeCollection Gauges { get; }
        /// <summary>
        /// AutoLayout, BorderStyle and ShowToolTips are stored only; unlike DevExpress they change
        /// neither the layout, the border nor the tooltips.
        /// </summary>
        public bool AutoLayout { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public bool ShowToolTips { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (IGauge gauge in Gauges)
            {
                DigitalGauge digital = gauge as DigitalGauge;
                if (digital == null)
                {
                    continue;
                }
                Rectangle r = digital.Bounds.IsEmpty ? ClientRectangle : digital.Bounds;
                if (r.Width <= 0 || r.Height <= 0)
                {
                    continue;
                }
                Color on = digital.AppearanceOn.ContentBrush != null ? digital.AppearanceOn.ContentBrush.Color : Color.LightBlue;
                // Always a black box with right-aligned monospace text; background and effect
                // layers are not drawn as in DevExpress.
                e.Graphics.FillRectangle(Brushes.Black, r);
                using (Font font = new Font(FontFamily.GenericMonospace, r.Height * 0.6f, FontStyle.Bold, GraphicsUnit.Pixel))
                using (SolidBrush brush = new SolidBrush(on))
                using (StringFormat format = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
                {
                    e.Graphics.DrawString(digital.Text ?? "", font, brush, r, format);
                }
            }
        }
    }

    /// <summary>
    /// The gauges of a GaugeControl; a digital gauge added here repaints its control when its text changes.
    /// </summary>
    public class GaugeCollection : Collection<IGauge>
    {
        private readonly GaugeControl owner;

        public GaugeCollection(GaugeControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(IGauge[] gauges)
        {
            foreach (IGauge gauge in gauges)
            {
                Add(gauge);
            }
        }

        protected override void InsertItem(int index, IGauge item)
        {
            base.InsertItem(index, item);
            DigitalGauge digital = item as DigitalGauge;
            if (digital != null)
            {
                digital.Owner = owner;
            }
        }
    }
}

namespace DevExpress.XtraGauges.Win.Base
{
    public class GaugeBase : BaseElement, IGauge
    {
        public Rectangle Bounds { get; set; }
    }

    public class ToolTipOptions
    {
        public string Tooltip { get; set; }
    }

    public class LabelComponent : BaseElement
    {
        public string Text { get; set; }
        public BaseTextAppearance AppearanceText { get; } = new BaseTextAppearance();
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Single
{
    // Only imported by a using directive in src; no type of this namespace is used.
    internal class NamespacePlaceholder
    {
    }
}
