// Stand-in for DevExpress (DevExpress.XtraEditors.SimpleButton and CheckButton): Buttons whose ImageOptions.Image is the button image.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class SimpleButtonImageOptions
    {
        private readonly Button owner;

        internal SimpleButtonImageOptions(Button owner)
        {
            this.owner = owner;
        }

        /// <summary>The same value as the button's Image.</summary>
        public Image Image
        {
            get { return owner.Image; }
            set { owner.Image = value; }
        }

        public int ImageToTextIndent { get; set; }
    }

    public class SimpleButton : Button
    {
        private string toolTip;

        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            ImageAlign = ContentAlignment.MiddleLeft;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public DefaultBoolean ShowFocusRectangle { get; set; }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; ToolTipHelper.Set(this, value); }
        }

        internal virtual void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
        }
    }

    /// <summary>A SimpleButton that toggles Checked on each click and raises CheckedChanged.</summary>
    public class CheckButton : SimpleButton
    {
        private bool isChecked;

        public event EventHandler CheckedChanged;

        /// <summary>
        /// AppearanceHovered and ButtonStyle are only stored in this stub; DevExpress uses them for
        /// the hover look and the border style.
        /// </summary>
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public BorderStyles ButtonStyle { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                ApplyAppearance();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        /// <summary>A checked button shows the pressed colour (or a dark shade).</summary>
        internal override void ApplyAppearance()
        {
            base.ApplyAppearance();
            Color normal = Appearance.BackColor.IsEmpty ? SystemColors.Control : Appearance.BackColor;
            Color pressed = AppearancePressed.BackColor.IsEmpty ? SystemColors.ControlDark : AppearancePressed.BackColor;
            Color c = isChecked ? pressed : normal;
            BackColor = c.A == 255 ? c : Color.FromArgb(255, c);
        }
    }
}
