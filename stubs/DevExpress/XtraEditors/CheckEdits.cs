// Stand-in for DevExpress (DevExpress.XtraEditors.CheckEdit and ToggleSwitch): CheckBoxes; ToggleSwitch.IsOn raises Toggled.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : CheckBox
    {
        private string toolTip;

        public CheckEdit()
        {
            Properties.Changed += (s, e) => ApplyProperties();
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; ToolTipHelper.Set(this, value); }
        }

        private void ApplyProperties()
        {
            Properties.Appearance.ApplyTo(this);
            if (Properties.Caption != null)
                Text = Properties.Caption;
        }
    }

    /// <summary>An on/off switch showing OnText or OffText; setting IsOn (in code or by a click) raises Toggled when it changes.</summary>
    public class ToggleSwitch : CheckBox
    {
        private string toolTip;

        public ToggleSwitch()
        {
            Properties.Changed += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        public event EventHandler Toggled;

        public RepositoryItemToggleSwitch Properties { get; } = new RepositoryItemToggleSwitch();
        /// <summary>
        /// This stub only stores the StyleController and does not style the switch from it, unlike
        /// DevExpress.
        /// </summary>
        public StyleController StyleController { get; set; }

        public bool IsOn
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public object EditValue
        {
            get { return IsOn; }
            set { IsOn = value != null && Convert.ToBoolean(value); }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; ToolTipHelper.Set(this, value); }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ApplyProperties();
            Toggled?.Invoke(this, EventArgs.Empty);
        }

        private void ApplyProperties()
        {
            Properties.Appearance.ApplyTo(this);
            Text = IsOn ? Properties.OnText : Properties.OffText;
        }
    }
}
