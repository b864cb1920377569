// Stand-in for DevExpress (DevExpress.XtraEditors.ComboBoxEdit and ImageComboBoxEdit): a TextEdit hosting a drop-down list.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : TextEdit
    {
        private int lastIndex = -1;
        private bool changingItems;

        public ComboBoxEdit() : base(new ComboBox())
        {
            ListBox.SelectedIndexChanged += (s, e) => SyncIndex();
        }

        /// <summary>Raised when the selected item changes, also when SelectedIndex is set in code.</summary>
        public event EventHandler SelectedIndexChanged;

        internal ComboBox ListBox => (ComboBox)Editor;

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        /// <summary>Position of the shown item in Properties.Items; an index outside the list clears the selection.</summary>
        public int SelectedIndex
        {
            get { return ListBox.SelectedIndex; }
            set
            {
                ListBox.SelectedIndex = value >= 0 && value < ListBox.Items.Count ? value : -1;
                SyncIndex();
            }
        }

        /// <summary>Setting text that matches an item selects that item.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                int i = -1;
                for (int k = 0; k < ListBox.Items.Count && i < 0; k++)
                    if (ListBox.GetItemText(ListBox.Items[k]) == value)
                        i = k;
                if (i >= 0 || ListBox.DropDownStyle == ComboBoxStyle.DropDownList)
                    SelectedIndex = i;
                else
                    base.Text = value;
            }
        }

        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemComboBox(new ComboBoxItemCollection(this));

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            ComboBoxStyle style = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            if (ListBox.DropDownStyle != style)
                ListBox.DropDownStyle = style;
            ListBox.MaxDropDownItems = Math.Max(1, Math.Min(100, Properties.DropDownRows));
        }

        /// <summary>Runs a change of the item list without raising SelectedIndexChanged for the selection it clears.</summary>
        internal void ChangeItems(Action change)
        {
            changingItems = true;
            try
            {
                change();
            }
            finally
            {
                changingItems = false;
                lastIndex = ListBox.SelectedIndex;
            }
        }

        private void SyncIndex()
        {
            if (changingItems || ListBox.SelectedIndex == lastIndex)
                return;
            lastIndex = ListBox.SelectedIndex;
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        public ToolTipController ToolTipController { get; set; }

        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemImageComboBox(new ImageComboBoxItemCollection(this));
    }
}
