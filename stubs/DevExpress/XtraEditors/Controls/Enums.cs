// Stand-in for DevExpress (DevExpress.XtraEditors.Controls enums): only the values the program uses, plus defaults.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D }
    public enum ButtonPredefines { Glyph, Combo, SpinUp, SpinDown, Ellipsis }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum ProgressViewStyle { Broken, Solid }
    public enum SpinStyles { Vertical, Horizontal }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
}
