// Stand-in for DevExpress (XtraPrinting.Control, XtraPrintingLinks): namespaces the program only imports.
namespace DevExpress.XtraPrinting.Control
{
    internal static class NamespacePlaceholder { }
}

namespace DevExpress.XtraPrintingLinks
{
    internal static class NamespacePlaceholder { }
}
