// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
// The project only names this namespace in a using line (its links come from DevExpress.XtraPrinting);
// C# needs a type in a namespace for that line to compile, so it holds this one empty marker.
namespace DevExpress.XtraPrintingLinks
{
    internal static class NamespaceMarker
    {
    }
}
