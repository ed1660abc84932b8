// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    /// <summary>Inner spacing of a report control, in pixels at the given dpi.</summary>
    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }

        public PaddingInfo(int left, int right, int top, int bottom)
            : this(left, right, top, bottom, 100f)
        {
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }

        public int All
        {
            get => Left == Right && Left == Top && Left == Bottom ? Left : -1;
            set => Left = Right = Top = Bottom = value;
        }

        /// <summary>The padding in hundredths of an inch.</summary>
        internal RectangleF Deflate(RectangleF r)
        {
            float k = Dpi > 0 ? 100f / Dpi : 1f;
            return new RectangleF(r.X + Left * k, r.Y + Top * k, Math.Max(0, r.Width - (Left + Right) * k), Math.Max(0, r.Height - (Top + Bottom) * k));
        }
    }

    public enum TextAlignment
    {
        TopLeft = 1,
        TopCenter = 2,
        TopRight = 4,
        MiddleLeft = 16,
        MiddleCenter = 32,
        MiddleRight = 64,
        BottomLeft = 256,
        BottomCenter = 512,
        BottomRight = 1024,
        TopJustify = 2048,
        MiddleJustify = 4096,
        BottomJustify = 8192
    }

    [Flags]
    public enum BorderSide
    {
        None = 0,
        Left = 1,
        Top = 2,
        Right = 4,
        Bottom = 8,
        All = 15
    }

    public enum ImageSizeMode
    {
        Normal,
        StretchImage,
        AutoSize,
        CenterImage,
        ZoomImage,
        Squeeze,
        Cover,
        Tile
    }

    public enum PageInfo
    {
        None,
        Number,
        NumberOfTotal,
        RomLowNumber,
        RomHiNumber,
        DateTime,
        UserName,
        Total
    }

    public enum BrickAlignment
    {
        None,
        Near,
        Center,
        Far
    }

    internal static class TextAlignmentFormat
    {
        public static StringFormat ToStringFormat(TextAlignment a, bool wordWrap)
        {
            var f = new StringFormat();
            int v = (int)a;
            f.Alignment = (v & (2 | 32 | 512)) != 0 ? StringAlignment.Center : (v & (4 | 64 | 1024)) != 0 ? StringAlignment.Far : StringAlignment.Near;
            f.LineAlignment = (v & (16 | 32 | 64 | 4096)) != 0 ? StringAlignment.Center : (v & (256 | 512 | 1024 | 8192)) != 0 ? StringAlignment.Far : StringAlignment.Near;
            if (!wordWrap)
                f.FormatFlags |= StringFormatFlags.NoWrap;
            return f;
        }
    }
}
