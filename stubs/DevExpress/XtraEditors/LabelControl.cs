// Stand-in for DevExpress (DevExpress.XtraEditors.LabelControl): a Label with Appearance, AutoSizeMode and DevExpress border styles.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;
        private BorderStyles borderStyle;
        private string toolTip;

        public LabelControl()
        {
            Appearance.Changed += (s, e) => ApplyAppearance();
            UpdateAutoSize();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public Color LineColor { get; set; }

        /// <summary>Default and Horizontal size the label to its text (unless docked); None and Vertical keep the set size.</summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; UpdateAutoSize(); }
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.Default || value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; ToolTipHelper.Set(this, value); }
        }

        protected override void OnDockChanged(EventArgs e)
        {
            base.OnDockChanged(e);
            UpdateAutoSize();
        }

        private void UpdateAutoSize()
        {
            AutoSize = Dock == DockStyle.None && (autoSizeMode == LabelAutoSizeMode.Default || autoSizeMode == LabelAutoSizeMode.Horizontal);
        }

        private void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            HorzAlignment h = Appearance.TextOptions.HAlignment;
            VertAlignment v = Appearance.TextOptions.VAlignment;
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : 0;
            TextAlign = (ContentAlignment)(1 << (row * 4 + col));
        }
    }
}
