// Stand-in for DevExpress (DevExpress.XtraEditors.ColorPickEdit): a colour swatch that opens a colour dialog; setting Color raises EditValueChanged.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ColorPickEdit : TextEdit
    {
        private Color color;

        public ColorPickEdit() : base(new Button { FlatStyle = FlatStyle.Flat })
        {
            Editor.Click += (s, e) => PickColor();
        }

        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;

        public Color Color
        {
            get { return color; }
            set
            {
                if (color == value)
                    return;
                color = value;
                Editor.BackColor = value.IsEmpty ? SystemColors.Control : Color.FromArgb(255, value);
                OnEditValueChanged();
            }
        }

        public override object EditValue
        {
            get { return Color; }
            set { Color = value is Color ? (Color)value : Color.Empty; }
        }

        public override string Text
        {
            get { return color.IsEmpty ? string.Empty : color.Name; }
            set { }
        }

        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemColorPickEdit();

        /// <summary>
        /// This stub shows the Windows colour dialog, unlike DevExpress, which opens its own colour
        /// drop-down.
        /// </summary>
        private void PickColor()
        {
            using (ColorDialog dialog = new ColorDialog { Color = color })
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    Color = dialog.Color;
            }
        }
    }
}
