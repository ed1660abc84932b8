// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraPrinting
{
    /// <summary>Writes pages as a plain PDF with PDFsharp: their texts, lines and images at their places.</summary>
    internal static class PdfExport
    {
        private const double PointsPerUnit = 0.72; // a unit is 1/100 inch

        public static void Write(IEnumerable<Page> pages, string path)
        {
            using (var stream = File.Create(path))
                Write(pages, stream);
        }

        public static void Write(IEnumerable<Page> pages, Stream stream)
        {
            SystemFontResolver.Install();
            using (var doc = new PdfDocument())
            {
                foreach (Page page in pages)
                {
                    PdfPage pdfPage = doc.AddPage();
                    pdfPage.Width = XUnit.FromPoint(page.PageSize.Width * PointsPerUnit);
                    pdfPage.Height = XUnit.FromPoint(page.PageSize.Height * PointsPerUnit);
                    using (XGraphics g = XGraphics.FromPdfPage(pdfPage))
                        foreach (Brick brick in page.Bricks)
                            Draw(g, brick);
                }
                if (doc.PageCount == 0)
                    doc.AddPage();
                doc.Save(stream, false);
            }
        }

        private static XRect ToPoints(RectangleF r) => new XRect(r.X * PointsPerUnit, r.Y * PointsPerUnit, r.Width * PointsPerUnit, r.Height * PointsPerUnit);

        private static void Draw(XGraphics g, Brick brick)
        {
            XRect rect = ToPoints(brick.Rect);
            switch (brick)
            {
                case TextBrick t:
                    if (!t.BackColor.IsEmpty && t.BackColor.A > 0)
                        g.DrawRectangle(new XSolidBrush(XColor.FromArgb(t.BackColor.ToArgb())), rect);
                    if (!string.IsNullOrEmpty(t.Text))
                        DrawText(g, t, rect);
                    if (t.Borders != BorderSide.None)
                    {
                        var pen = new XPen(XColor.FromArgb(t.BorderColor.ToArgb()), t.BorderWidth * PointsPerUnit);
                        if ((t.Borders & BorderSide.Left) != 0) g.DrawLine(pen, rect.Left, rect.Top, rect.Left, rect.Bottom);
                        if ((t.Borders & BorderSide.Top) != 0) g.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Top);
                        if ((t.Borders & BorderSide.Right) != 0) g.DrawLine(pen, rect.Right, rect.Top, rect.Right, rect.Bottom);
                        if ((t.Borders & BorderSide.Bottom) != 0) g.DrawLine(pen, rect.Left, rect.Bottom, rect.Right, rect.Bottom);
                    }
                    break;
                case LineBrick l:
                    g.DrawLine(new XPen(XColor.FromArgb(l.Color.ToArgb()), Math.Max(0.5, l.Width * PointsPerUnit)), rect.Left, rect.Top + rect.Height / 2, rect.Right, rect.Top + rect.Height / 2);
                    break;
                case ImageBrick i when i.Image != null:
                    using (var ms = new MemoryStream())
                    {
                        i.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        ms.Position = 0;
                        using (XImage image = XImage.FromStream(ms))
                            g.DrawImage(image, rect);
                    }
                    break;
            }
        }

        /// <summary>Draws text line by line, wrapping at the width of its place, aligned as the brick says.</summary>
        private static void DrawText(XGraphics g, TextBrick t, XRect rect)
        {
            Font f = t.Font ?? SystemFonts.DefaultFont;
            XFontStyleEx style = (f.Bold ? XFontStyleEx.Bold : 0) | (f.Italic ? XFontStyleEx.Italic : 0);
            var font = new XFont(f.FontFamily.Name, f.SizeInPoints, style);
            var brush = new XSolidBrush(XColor.FromArgb((t.ForeColor.IsEmpty ? Color.Black : t.ForeColor).ToArgb()));
            var lines = new List<string>();
            foreach (string para in t.Text.Replace("\r\n", "\n").Split('\n'))
            {
                if (!t.WordWrap)
                {
                    lines.Add(para);
                    continue;
                }
                string line = string.Empty;
                foreach (string word in para.Split(' '))
                {
                    string next = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && g.MeasureString(next, font).Width > rect.Width)
                    {
                        lines.Add(line);
                        line = word;
                    }
                    else
                        line = next;
                }
                lines.Add(line);
            }
            double lineHeight = font.GetHeight();
            double total = lineHeight * lines.Count;
            int a = (int)t.Alignment;
            double y = (a & (16 | 32 | 64 | 4096)) != 0 ? rect.Top + (rect.Height - total) / 2
                : (a & (256 | 512 | 1024 | 8192)) != 0 ? rect.Bottom - total : rect.Top;
            foreach (string line in lines)
            {
                double w = g.MeasureString(line, font).Width;
                double x = (a & (2 | 32 | 512)) != 0 ? rect.Left + (rect.Width - w) / 2 : (a & (4 | 64 | 1024)) != 0 ? rect.Right - w : rect.Left;
                g.DrawString(line, font, brush, new XPoint(x, y + font.GetHeight() * 0.8));
                y += lineHeight;
            }
        }
    }

    /// <summary>Gives PDFsharp the machine's TrueType fonts: the family asked for when found, else a sans or serif fallback.</summary>
    internal sealed class SystemFontResolver : IFontResolver
    {
        private static readonly object Lock = new object();
        private static bool _installed;
        private readonly Dictionary<string, string> _files = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public static void Install()
        {
            lock (Lock)
            {
                if (_installed)
                    return;
                _installed = true;
                if (GlobalFontSettings.FontResolver == null)
                    GlobalFontSettings.FontResolver = new SystemFontResolver();
            }
        }

        private SystemFontResolver()
        {
            var dirs = new List<string> { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts", "/usr/local/share/fonts",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".fonts") };
            foreach (string dir in dirs.Where(d => !string.IsNullOrEmpty(d) && Directory.Exists(d)))
                foreach (string file in Directory.EnumerateFiles(dir, "*.ttf", SearchOption.AllDirectories))
                {
                    string name = Path.GetFileNameWithoutExtension(file);
                    if (!_files.ContainsKey(name))
                        _files[name] = file;
                }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            string family = familyName.Replace(" ", string.Empty);
            string suffix = isBold && isItalic ? "BoldItalic" : isBold ? "Bold" : isItalic ? "Italic" : string.Empty;
            bool serif = familyName.IndexOf("Times", StringComparison.OrdinalIgnoreCase) >= 0 || familyName.IndexOf("Serif", StringComparison.OrdinalIgnoreCase) >= 0 && familyName.IndexOf("Sans", StringComparison.OrdinalIgnoreCase) < 0;
            string[] candidates =
            {
                family + "-" + suffix, family + suffix, family,
                (serif ? "DejaVuSerif" : "DejaVuSans") + (suffix.Length > 0 ? "-" + suffix.Replace("Italic", serif ? "Italic" : "Oblique") : string.Empty),
                (serif ? "LiberationSerif" : "LiberationSans") + "-" + (suffix.Length > 0 ? suffix : "Regular"),
                serif ? "DejaVuSerif" : "DejaVuSans", "DejaVuSans", "LiberationSans-Regular", "arial"
            };
            foreach (string c in candidates)
                if (_files.ContainsKey(c))
                    return new FontResolverInfo(c);
            return new FontResolverInfo(_files.Keys.First());
        }

        public byte[] GetFont(string faceName) => File.ReadAllBytes(_files[faceName]);
    }
}
