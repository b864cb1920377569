// Stand-in for DevExpress (DevExpress.Data.Mask): the mask-manager types named in MaskSettings.
namespace DevExpress.Data.Mask
{
    public class NumericMaskManager { }

    public class RegExpMaskManager { }
}
