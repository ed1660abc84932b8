/*
 * Builds a closed GDI+ path for a rectangle whose chosen corners are quarter-circle arcs and whose
 * other corners are square. The main Create walks clockwise from the top-left, adding each corner
 * and then the following edge, so every segment joins the previous one. The shorter overloads fill
 * in all corners and a default radius.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DPMS.Business.Utilities.Drawing
{
    public abstract class RoundedRectangle
    {
        /// <summary>
        /// Bit flags meant to be combined; All is the sum of the four corner bits, and TopLeft |
        /// BottomRight (9) rounds just those two corners.
        /// </summary>
        public enum RectangleCorners
        {
            None = 0,
            TopLeft = 1,
            TopRight = 2,
            BottomLeft = 4,
            BottomRight = 8,
            All = 15
        }

        public static GraphicsPath Create(int x, int y, int width, int height, int radius, RectangleCorners corners)
        {
            // Precomputed edge coordinates: xw and yh are the far edges, the r offsets mark where
            // arcs end, and the r2 values place each arc's bounding square.
            var xw = x + width;
            var yh = y + height;
            var xwr = xw - radius;
            var yhr = yh - radius;
            var xr = x + radius;
            var yr = y + radius;
            var r2 = radius * 2;
            var xwr2 = xw - r2;
            var yhr2 = yh - r2;

            var p = new GraphicsPath();

            p.StartFigure();

            //Top Left Corner
            if ((RectangleCorners.TopLeft & corners) == RectangleCorners.TopLeft)
            {
                // For x=0, y=0 and radius 5 the arc fits in the 10 by 10 square at the origin,
                // sweeping from 180 degrees (left) through 90 degrees to the top, ending at (5, 0)
                // where the top edge starts.
                p.AddArc(x, y, r2, r2, 180, 90);
            }
            else
            {
                // A square corner is two lines through the corner point, so the path still meets
                // the points where an arc would have started and ended.
                p.AddLine(x, yr, x, y);
                p.AddLine(x, y, xr, y);
            }

            //Top Edge
            p.AddLine(xr, y, xwr, y);

            //Top Right Corner
            if ((RectangleCorners.TopRight & corners) == RectangleCorners.TopRight)
            {
                // The bounding square starts at xw - 2r, so the arc ends on the right edge at y +
                // r.
                p.AddArc(xwr2, y, r2, r2, 270, 90);
            }
            else
            {
                p.AddLine(xwr, y, xw, y);
                p.AddLine(xw, y, xw, yr);
            }

            //Right Edge
            p.AddLine(xw, yr, xw, yhr);

            //Bottom Right Corner
            if ((RectangleCorners.BottomRight & corners) == RectangleCorners.BottomRight)
            {
                p.AddArc(xwr2, yhr2, r2, r2, 0, 90);
            }
            else
            {
                p.AddLine(xw, yhr, xw, yh);
                p.AddLine(xw, yh, xwr, yh);
            }

            //Bottom Edge
            p.AddLine(xwr, yh, xr, yh);

            //Bottom Left Corner
            if ((RectangleCorners.BottomLeft & corners) == RectangleCorners.BottomLeft)
            {
                p.AddArc(x, yhr2, r2, r2, 90, 90);
            }
            else
            {
                p.AddLine(xr, yh, x, yh);
                p.AddLine(x, yh, x, yhr);
            }

            //Left Edge
            p.AddLine(x, yhr, x, yr);

            // Joins the last left-edge point back to the start of the figure.
            p.CloseFigure();

            return p;
        }

        public static GraphicsPath Create(Rectangle rect, int radius, RectangleCorners c)
        {
            return Create(rect.X, rect.Y, rect.Width, rect.Height, radius, c);
        }

        public static GraphicsPath Create(int x, int y, int width, int height, int radius)
        {
            return Create(x, y, width, height, radius, RectangleCorners.All);
        }

        public static GraphicsPath Create(Rectangle rect, int radius)
        {
            return Create(rect.X, rect.Y, rect.Width, rect.Height, radius);
        }

        public static GraphicsPath Create(int x, int y, int width, int height)
        {
            // Uses radius 5 with all corners rounded.
            return Create(x, y, width, height, 5);
        }

        public static GraphicsPath Create(Rectangle rect)
        {
            return Create(rect.X, rect.Y, rect.Width, rect.Height);
        }
    }
}
