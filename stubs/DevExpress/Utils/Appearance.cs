// Stand-in for DevExpress (DevExpress.Utils appearance objects): colours, font and text options that editors apply to themselves.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;
        private VertAlignment vAlignment;

        internal TextOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set { hAlignment = value; owner.OnChanged(); }
        }

        public VertAlignment VAlignment
        {
            get { return vAlignment; }
            set { vAlignment = value; owner.OnChanged(); }
        }

        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        private Font font;
        private Color foreColor;
        private Color backColor;

        public AppearanceObject()
        {
            TextOptions = new TextOptions(this);
        }

        /// <summary>Raised when a value the owning control shows (font, colours, alignment) changes.</summary>
        public event EventHandler Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }

        public Font Font
        {
            get { return font; }
            set { font = value; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; OnChanged(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnChanged(); }
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Copies the set font and colours onto a control; a colour a control cannot show is skipped.</summary>
        internal void ApplyTo(Control c)
        {
            if (font != null)
                c.Font = font;
            if (!foreColor.IsEmpty)
                c.ForeColor = foreColor;
            if (!backColor.IsEmpty)
            {
                try
                {
                    c.BackColor = backColor;
                }
                catch (ArgumentException)
                {
                    // transparent colours are refused by controls that cannot draw them
                }
            }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>Appearances of a button in its normal, hovered and pressed states.</summary>
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    /// <summary>One shared tooltip component that shows the ToolTip text of every stand-in control.</summary>
    internal static class ToolTipHelper
    {
        private static ToolTip tip;

        internal static void Set(Control c, string text)
        {
            if (tip == null)
            {
                if (string.IsNullOrEmpty(text))
                    return;
                tip = new ToolTip();
            }
            c.Disposed -= OnDisposed;
            if (!string.IsNullOrEmpty(text))
                c.Disposed += OnDisposed;
            tip.SetToolTip(c, string.IsNullOrEmpty(text) ? null : text);
        }

        private static void OnDisposed(object sender, EventArgs e)
        {
            tip.SetToolTip((Control)sender, null);
        }
    }
}
