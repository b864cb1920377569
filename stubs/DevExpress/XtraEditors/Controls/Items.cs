// Stand-in for DevExpress (DevExpress.XtraEditors.Controls): editor buttons, list items, their collections and spin event arguments.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonImageOptions
    {
        public System.Drawing.Image Image { get; set; }
    }

    /// <summary>A drop-down or spin button of an editor; the stand-in editors draw their own.</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        /// <summary>
        /// Every argument but kind is dropped in this stub, unlike DevExpress, whose EditorButton
        /// keeps the caption, width, enabled and visible state, side, image, shortcut, appearances
        /// and tooltip passed here.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut,
            SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed, SerializableAppearanceObject appearanceDisabled,
            string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
        }

        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }

        public override string ToString() => Description;
    }

    /// <summary>The item list of a combo editor; it is the list its drop-down shows.</summary>
    public class ComboBoxItemCollection
    {
        private readonly ComboBoxEdit owner;

        internal ComboBoxItemCollection(ComboBoxEdit owner)
        {
            this.owner = owner;
        }

        private ComboBox.ObjectCollection List => owner.ListBox.Items;

        public int Count => List.Count;

        public object this[int index] => List[index];

        public int Add(object item) => List.Add(item);

        public void AddRange(object[] items)
        {
            List.AddRange(items);
        }

        public void Clear()
        {
            owner.ChangeItems(List.Clear);
        }

        /// <summary>Replaces the items with those of another list.</summary>
        public void Assign(ComboBoxItemCollection source)
        {
            object[] items = new object[source.Count];
            for (int i = 0; i < items.Length; i++)
                items[i] = source[i];
            owner.ChangeItems(() =>
            {
                List.Clear();
                List.AddRange(items);
            });
        }
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        internal ImageComboBoxItemCollection(ComboBoxEdit owner) : base(owner) { }

        public ImageComboBoxItem GetItem(int index) => (ImageComboBoxItem)this[index];
    }

    public class RadioGroupItem
    {
        private object itemValue;
        private string description;
        private bool enabled = true;

        public RadioGroupItem(object value, string description)
        {
            itemValue = value;
            this.description = description;
        }

        public RadioGroupItem(object value, string description, bool enabled) : this(value, description)
        {
            this.enabled = enabled;
        }

        internal event EventHandler Changed;

        public object Value
        {
            get { return itemValue; }
            set { itemValue = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    /// <summary>
    /// Only AddRange raises CollectionChanged here, so items added with Add, or removed or replaced
    /// through the inherited List members, do not update the radio group. In DevExpress, any change
    /// to the items updates the control.
    /// </summary>
    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        internal event EventHandler CollectionChanged;

        public new void AddRange(IEnumerable<RadioGroupItem> items)
        {
            base.AddRange(items);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class SpinEventArgs : EventArgs
    {
        public SpinEventArgs(bool isSpinUp)
        {
            IsSpinUp = isSpinUp;
        }

        public bool IsSpinUp { get; }

        /// <summary>Set by a handler to stop the editor changing its value.</summary>
        public bool Handled { get; set; }
    }

    public delegate void SpinEventHandler(object sender, SpinEventArgs e);
}
