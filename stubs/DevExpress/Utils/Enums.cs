// Stand-in for DevExpress (DevExpress.Utils enums): only the values the program uses.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum BeakPanelBeakLocation { Default, Left, Top, Right, Bottom }
    public enum FlyoutPanelButtonPanelLocation { Top, Bottom }
    public enum ToolTipAnchor { Default, Object, Cursor }
}
