// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    /// <summary>A graphics surface with cached brushes, as custom-draw handlers get it.</summary>
    public class GraphicsCache
    {
        private readonly Dictionary<Color, SolidBrush> _brushes = new Dictionary<Color, SolidBrush>();

        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
            Paint = new GraphicsPaint();
        }

        public Graphics Graphics { get; }

        public GraphicsPaint Paint { get; }

        public Brush GetSolidBrush(Color color)
        {
            if (!_brushes.TryGetValue(color, out SolidBrush b))
                _brushes[color] = b = new SolidBrush(color);
            return b;
        }

        public void FillRectangle(Brush brush, Rectangle rect) => Graphics.FillRectangle(brush, rect);

        public void FillRectangle(Color color, Rectangle rect) => Graphics.FillRectangle(GetSolidBrush(color), rect);

        public void DrawString(string text, Font font, Brush brush, Rectangle rect, StringFormat format) => Graphics.DrawString(text, font, brush, rect, format);

        public void DrawRectangle(Pen pen, Rectangle rect) => Graphics.DrawRectangle(pen, rect);
    }

    public class GraphicsPaint
    {
        public void DrawImage(Graphics graphics, Image image, Point point) => graphics.DrawImage(image, point);
    }
}
