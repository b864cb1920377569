// Stand-in for DevExpress namespaces the program only names in using directives: each holds one placeholder type so the directive compiles.
namespace DevExpress.Skins
{
    internal class SkinsPlaceholder { }
}

namespace DevExpress.UserSkins
{
    internal class UserSkinsPlaceholder { }
}

namespace DevExpress.XtraBars.Docking
{
    internal class DockingPlaceholder { }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    internal class ViewsPlaceholder { }
}

namespace DevExpress.XtraEditors.Filtering
{
    internal class FilteringPlaceholder { }
}

namespace DevExpress.XtraEditors.Helpers
{
    internal class HelpersPlaceholder { }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    internal class DXErrorProviderPlaceholder { }
}

namespace DevExpress.XtraTreeList
{
    internal class TreeListPlaceholder { }
}
