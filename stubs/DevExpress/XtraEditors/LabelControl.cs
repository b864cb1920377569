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

        /// <summary>Vertical grows the label to the height its text needs at its width.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (autoSizeMode == LabelAutoSizeMode.Vertical && Dock == DockStyle.None)
                height = Math.Max(height, TextRenderer.MeasureText(Text, Font, new Size(width, 0), TextFormatFlags.WordBreak).Height);
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
                SetBoundsCore(Left, Top, Width, Height, BoundsSpecified.None);
        }

        /// <summary>A label shorter than a line of text shows its line clipped (Mono's Label draws no line taller than its box).</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (ClientSize.Height >= TextRenderer.MeasureText("0", Font).Height)
                base.OnPaint(e);
            else // TextAlign is 1 << (row * 4 + column), and TextFormatFlags counts column + row * 4.
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, (TextFormatFlags)(int)Math.Log((int)TextAlign, 2));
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
