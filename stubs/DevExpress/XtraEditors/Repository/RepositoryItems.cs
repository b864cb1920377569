// Stand-in for DevExpress (DevExpress.XtraEditors.Repository): the Properties objects of the editors.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        private bool readOnly;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnChanged();
        }

        /// <summary>Raised when a setting the owning editor shows changes, and at EndInit.</summary>
        internal event EventHandler Changed;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AutoHeight { get; set; } = true;

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnChanged(); }
        }

        /// <summary>
        /// Settings changed between BeginInit and EndInit still raise Changed at once in this stub,
        /// which does no batching. DevExpress holds the updates until EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit()
        {
            OnChanged();
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public int MaxLength { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnChanged(); }
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        internal RepositoryItemComboBox(ComboBoxItemCollection items)
        {
            Items = items;
        }

        public ComboBoxItemCollection Items { get; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public int DropDownRows { get; set; } = 7;
        public bool AutoComplete { get; set; }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        internal RepositoryItemImageComboBox(ImageComboBoxItemCollection items) : base(items) { }

        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;
        public ImageCollection SmallImages { get; set; }
        public ImageCollection LargeImages { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        /// <summary>Upper limit of spinning; MinValue and MaxValue both 0 means no limits.</summary>
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public SpinStyles SpinStyle { get; set; }
    }

    public class RepositoryItemColorPickEdit : RepositoryItemButtonEdit
    {
        public Color AutomaticColor { get; set; }
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        private string onText = "On";
        private string offText = "Off";

        public bool AllowThumbAnimation { get; set; }

        public string OnText
        {
            get { return onText; }
            set { onText = value; OnChanged(); }
        }

        public string OffText
        {
            get { return offText; }
            set { offText = value; OnChanged(); }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;

        public string Caption
        {
            get { return caption; }
            set { caption = value; OnChanged(); }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int columns;

        public RepositoryItemRadioGroup()
        {
            Items.CollectionChanged += (s, e) => OnChanged();
        }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public BorderStyles BorderStyle { get; set; }

        /// <summary>Number of item columns; 0 puts all items in one row.</summary>
        public int Columns
        {
            get { return columns; }
            set { columns = value; OnChanged(); }
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public bool ShowTitle { get; set; }
        public int Step { get; set; } = 10;
    }
}
