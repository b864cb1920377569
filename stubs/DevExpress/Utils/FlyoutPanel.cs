// Stand-in for DevExpress (DevExpress.Utils.FlyoutPanel): a hidden panel shown as a pop-up window at a point, with a button strip raising ButtonClick.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;

namespace DevExpress.Utils
{
    public class PeekFormButton : BaseButton
    {
        /// <summary>
        /// Only the caption, image options, tooltip, enabled, visible and tag reach the base;
        /// style, width, grouping, check state and separator are ignored here, unlike DevExpress,
        /// which uses them.
        /// </summary>
        public PeekFormButton(string caption, bool useCaption, ButtonImageOptions imageOptions, ButtonStyle style, string toolTip, int width, bool enabled, object groupKey, bool useImage, bool isChecked, bool visible, object tag, int groupIndex, bool isSeparator)
            : base(caption, imageOptions, toolTip, enabled, visible, tag)
        {
        }
    }

    public class FlyoutPanelButtonClickEventArgs : EventArgs
    {
        public FlyoutPanelButtonClickEventArgs(IBaseButton button)
        {
            Button = button;
        }

        public IBaseButton Button { get; }
    }

    public delegate void FlyoutPanelButtonClickEventHandler(object sender, FlyoutPanelButtonClickEventArgs e);

    public class FlyoutPanelOptions
    {
        public bool CloseOnOuterClick { get; set; }
    }

    public class FlyoutPanelBeakPanelOptions
    {
        public BeakPanelBeakLocation BeakLocation { get; set; }
    }

    public class FlyoutPanelButtonOptions
    {
        public StateAppearances AppearanceButton { get; } = new StateAppearances();
        public ContentAlignment ButtonPanelContentAlignment { get; set; }
        public FlyoutPanelButtonPanelLocation ButtonPanelLocation { get; set; }
        public ButtonCollection Buttons { get; } = new ButtonCollection();
        public bool ShowButtonPanel { get; set; }
    }

    public class FlyoutPanel : Panel, ISupportInitialize
    {
        private FlowLayoutPanel buttonStrip;
        private Form popup;
        private Control home;
        private DockStyle homeDock;
        private Rectangle homeBounds;

        public FlyoutPanel()
        {
            Visible = false;
        }

        public event FlyoutPanelButtonClickEventHandler ButtonClick;

        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();
        public FlyoutPanelBeakPanelOptions OptionsBeakPanel { get; } = new FlyoutPanelBeakPanelOptions();
        public FlyoutPanelButtonOptions OptionsButtonPanel { get; } = new FlyoutPanelButtonOptions();

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Shows the panel in a small window at a screen point; it goes back (hidden) when the window closes.</summary>
        public void ShowBeakForm(Point location)
        {
            HideBeakForm();
            Form owner = FindForm();
            home = Parent;
            homeDock = Dock;
            homeBounds = Bounds;
            // A plain tool window stands in for the DevExpress beak pop-up, so no beak is drawn
            // and BeakLocation has no effect.
            popup = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual,
                Location = location,
                ClientSize = Size,
                Text = string.Empty
            };
            popup.Controls.Add(this);
            Dock = DockStyle.Fill;
            Visible = true;
            CreateButtonStrip();
            popup.Deactivate += (s, e) =>
            {
                if (Options.CloseOnOuterClick)
                    HideBeakForm();
            };
            popup.FormClosed += (s, e) => ReturnHome();
            popup.Show(owner);
        }

        public void HideBeakForm()
        {
            popup?.Close();
        }

        private void ReturnHome()
        {
            popup = null;
            Visible = false;
            Dock = homeDock;
            if (home != null)
                home.Controls.Add(this);
            Bounds = homeBounds;
        }

        private void CreateButtonStrip()
        {
            // The strip is built once, so buttons added after the first show never appear, unlike
            // DevExpress.
            if (buttonStrip != null || !OptionsButtonPanel.ShowButtonPanel || OptionsButtonPanel.Buttons.Count == 0)
                return;
            int height = Padding.Bottom > 0 ? Padding.Bottom : 30;
            buttonStrip = new FlowLayoutPanel
            {
                Bounds = new Rectangle(0, ClientSize.Height - height, ClientSize.Width, height),
                Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom,
                FlowDirection = FlowDirection.RightToLeft
            };
            foreach (IBaseButton b in OptionsButtonPanel.Buttons)
            {
                IBaseButton button = b;
                Button v = new Button { Text = b.Properties.Caption, Image = b.Properties.Image, AutoSize = true, Enabled = b.Properties.Enabled, Visible = b.Properties.Visible };
                if (OptionsButtonPanel.AppearanceButton.Normal.Font != null)
                    v.Font = OptionsButtonPanel.AppearanceButton.Normal.Font;
                ToolTipHelper.Set(v, b.Properties.ToolTip);
                v.Click += (s, e) => ButtonClick?.Invoke(this, new FlyoutPanelButtonClickEventArgs(button));
                buttonStrip.Controls.Add(v);
            }
            Controls.Add(buttonStrip);
        }
    }

    public class FlyoutPanelControl : Panel, ISupportInitialize
    {
        public FlyoutPanel FlyoutPanel { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
