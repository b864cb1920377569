// Stand-in for DevExpress (DevExpress.XtraBars.Docking2010): a strip of caption/image buttons raising ButtonClick.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>
    /// Style, width, check state, group and separator arguments are ignored here, so every button
    /// acts as a plain push button of the same size, unlike DevExpress, which applies them.
    /// </summary>
    public enum ButtonStyle { PushButton, CheckButton }

    public class WindowsUIButtonImageOptions : ButtonImageOptions { }

    public class WindowsUIButton : BaseButton
    {
        public WindowsUIButton(string caption, bool useCaption, WindowsUIButtonImageOptions imageOptions, ButtonStyle style, string toolTip, int width, bool enabled, object groupKey, bool useImage, bool isChecked, bool visible, object tag, int groupIndex, bool isSeparator)
            : base(caption, imageOptions, toolTip, enabled, visible, tag)
        {
        }
    }

    public class ButtonEventArgs : EventArgs
    {
        public ButtonEventArgs(IBaseButton button)
        {
            Button = button;
        }

        public IBaseButton Button { get; }
    }

    public delegate void ButtonEventHandler(object sender, ButtonEventArgs e);

    /// <summary>
    /// Buttons are rebuilt on every collection change and placed one after another at a fixed
    /// 64-pixel extent. ContentAlignment is stored but never used for placement.
    /// </summary>
    public class WindowsUIButtonPanel : Panel
    {
        private const int ButtonExtent = 64;
        private readonly List<Button> views = new List<Button>();

        public WindowsUIButtonPanel()
        {
            Buttons.CollectionChanged += (s, e) => CreateViews();
        }

        public event ButtonEventHandler ButtonClick;

        public ButtonCollection Buttons { get; } = new ButtonCollection();
        public ContentAlignment ContentAlignment { get; set; }
        public Orientation Orientation { get; set; } = Orientation.Horizontal;

        private void CreateViews()
        {
            foreach (Button v in views)
            {
                Controls.Remove(v);
                v.Dispose();
            }
            views.Clear();
            foreach (IBaseButton b in Buttons)
            {
                IBaseButton button = b;
                Button v = new Button { FlatStyle = FlatStyle.Flat, TextImageRelation = TextImageRelation.ImageAboveText };
                v.FlatAppearance.BorderSize = 0;
                v.Click += (s, e) => ButtonClick?.Invoke(this, new ButtonEventArgs(button));
                b.Properties.Changed += (s, e) => UpdateViews();
                views.Add(v);
                Controls.Add(v);
            }
            UpdateViews();
        }

        private void UpdateViews()
        {
            int pos = 0;
            for (int i = 0; i < views.Count; i++)
            {
                BaseButtonProperties p = Buttons[i].Properties;
                Button v = views[i];
                v.Text = p.Caption;
                v.Image = p.Image;
                v.Enabled = p.Enabled;
                v.Visible = p.Visible;
                v.ForeColor = p.Appearance.ForeColor.IsEmpty ? ForeColor : p.Appearance.ForeColor;
                ToolTipHelper.Set(v, p.ToolTip);
                if (!p.Visible)
                    continue;
                if (Orientation == Orientation.Vertical)
                    v.Bounds = new Rectangle(Padding.Left, Padding.Top + pos, ClientSize.Width - Padding.Horizontal, ButtonExtent);
                else
                    v.Bounds = new Rectangle(Padding.Left + pos, Padding.Top, ButtonExtent, ClientSize.Height - Padding.Vertical);
                pos += ButtonExtent;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateViews();
        }
    }
}
