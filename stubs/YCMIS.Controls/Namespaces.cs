// Stand-in for the YCMIS.Controls.GridControlEx2 and YCMIS.Controls.Common namespaces of the YCMIS
// controls library. The AlriVik client's files import both (FrmBase, GridViewHelper) but use no type
// from them, so each namespace only holds an empty internal marker that makes the import resolve.
namespace YCMIS.Controls.GridControlEx2
{
    internal static class NamespaceMarker
    {
    }
}

namespace YCMIS.Controls.Common
{
    internal static class NamespaceMarker
    {
    }
}
