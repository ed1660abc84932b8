// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.Drawing;

namespace DevExpress.Images
{
    /// <summary>DevExpress' icon library. The stand-in ships no icons: every image is missing (null).</summary>
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        public Image GetImage(string path) => null;
    }
}
