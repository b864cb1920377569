// Stand-in for DevExpress (DevExpress.XtraEditors.ButtonPanel): buttons of button panels, their properties and collection.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonsPanelControl;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton
    {
        BaseButtonProperties Properties { get; }
    }

    public class BaseButtonProperties
    {
        private string caption;
        private Image image;
        private string toolTip;
        private bool enabled = true;
        private bool visible = true;

        public BaseButtonProperties()
        {
            Appearance.Changed += (s, e) => OnChanged();
        }

        /// <summary>Raised when anything the panel shows for the button changes.</summary>
        public event EventHandler Changed;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; OnChanged(); }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; OnChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A caption/image/tooltip button held by a button panel.</summary>
    public class BaseButton : IBaseButton
    {
        public BaseButton(string caption, ButtonImageOptions imageOptions, string toolTip, bool enabled, bool visible, object tag)
        {
            Properties.Caption = caption;
            Properties.Image = imageOptions?.Image;
            Properties.ToolTip = toolTip;
            Properties.Enabled = enabled;
            Properties.Visible = visible;
            Tag = tag;
        }

        public BaseButtonProperties Properties { get; } = new BaseButtonProperties();
        public object Tag { get; set; }

        public string Caption
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        public bool Enabled
        {
            get { return Properties.Enabled; }
            set { Properties.Enabled = value; }
        }
    }

    public class ButtonCollection : List<IBaseButton>
    {
        /// <summary>Raised when buttons are added or removed.</summary>
        public event EventHandler CollectionChanged;

        /// <summary>The first button whose current caption is <paramref name="caption"/>, or null.</summary>
        public IBaseButton this[string caption]
        {
            get { return Find(b => b.Properties.Caption == caption); }
        }

        public new void AddRange(IEnumerable<IBaseButton> buttons)
        {
            base.AddRange(buttons);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
