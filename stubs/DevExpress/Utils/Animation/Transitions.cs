// Stand-in for DevExpress (DevExpress.Utils.Animation): page transition kinds, not animated.
namespace DevExpress.Utils.Animation
{
    public enum Transitions { Fade, Slide, Push, Shape }
}
