// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.Drawing;

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>Icons of the print preview. The stand-in ships no images: each is empty (null).</summary>
    public static class PrintRibbonControllerResources
    {
        public static Image RibbonPrintPreview_FindLarge => null;
    }
}
