// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode
    {
        Default,
        Stretch,
        ZoomInside,
        Squeeze,
        MiddleCenter
    }
}
