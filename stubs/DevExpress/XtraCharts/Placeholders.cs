// Stand-in for DevExpress (XtraCharts.UI, XtraCharts.UserDesigner): namespaces the program only imports.
namespace DevExpress.XtraCharts.UI
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraCharts.UserDesigner
{
    internal static class NamespacePlaceholder { }
}
