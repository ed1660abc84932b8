using System.Drawing;

namespace DICOM_Final_Project.Properties
{
    /// <summary>
    /// The pictures of the explorer's filter gallery (invert, three presets, sharpen). The
    /// project's resource file is not in the tree, so each picture is drawn: its name on a grey
    /// tile of the gallery's 80x80 size.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap ImageFilter_0 => Tile("Invert");
        internal static Bitmap ImageFilter_1 => Tile("Preset 1");
        internal static Bitmap ImageFilter_2 => Tile("Preset 2");
        internal static Bitmap ImageFilter_3 => Tile("Preset 3");
        internal static Bitmap ImageFilter_4 => Tile("Sharpen");

        private static Bitmap Tile(string text)
        {
            var bitmap = new Bitmap(80, 80);
            using (var g = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, 9f))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.Clear(Color.DimGray);
                g.DrawString(text, font, Brushes.White, new RectangleF(0, 0, 80, 80), format);
            }
            return bitmap;
        }
    }
}
