// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }

    internal static class AlignmentConvert
    {
        public static HorizontalAlignment ToHorizontal(HorzAlignment value)
        {
            switch (value)
            {
                case HorzAlignment.Center: return HorizontalAlignment.Center;
                case HorzAlignment.Far: return HorizontalAlignment.Right;
                default: return HorizontalAlignment.Left;
            }
        }

        public static ContentAlignment ToContent(HorzAlignment h, VertAlignment v)
        {
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Top ? 0 : v == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }
}
