// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
namespace DevExpress.Utils
{
    /// <summary>A point with float coordinates (report controls are placed in hundredths of an inch).</summary>
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }

        public float Y { get; set; }
    }
}
