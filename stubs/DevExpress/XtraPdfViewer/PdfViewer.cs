// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;

namespace DevExpress.XtraPdfViewer
{
    /// <summary>
    /// Loads a PDF (with PdfPig) and gives page sizes and plain page images: a white page with the page's pictures (those
    /// GDI+ reads, such as a scanned or added image) and words drawn at their places. No renderer: vector drawings of the
    /// page are not drawn.
    /// </summary>
    public class PdfViewer : System.ComponentModel.Component
    {
        private PdfDocument _document;

        public int PageCount => _document?.NumberOfPages ?? 0;

        public void LoadDocument(Stream stream)
        {
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                _document?.Dispose();
                _document = PdfDocument.Open(copy.ToArray());
            }
        }

        public void LoadDocument(string path) => _document = PdfDocument.Open(File.ReadAllBytes(path));

        public void CloseDocument()
        {
            _document?.Dispose();
            _document = null;
        }

        /// <summary>The size of a page (numbered from 1) in inches.</summary>
        public SizeF GetPageSize(int pageNumber)
        {
            Page page = PageAt(pageNumber);
            return new SizeF((float)(page.Width / 72.0), (float)(page.Height / 72.0));
        }

        /// <summary>An image of a page (numbered from 1) whose longer side is the given number of pixels.</summary>
        public Bitmap CreateBitmap(int pageNumber, int largestEdgeLength)
        {
            Page page = PageAt(pageNumber);
            double scale = largestEdgeLength / Math.Max(page.Width, page.Height);
            var bitmap = new Bitmap(Math.Max(1, (int)(page.Width * scale)), Math.Max(1, (int)(page.Height * scale)));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                foreach (IPdfImage image in page.GetImages())
                {
                    if (!image.TryGetPng(out byte[] bytes))
                        bytes = image.RawMemory.ToArray();
                    try
                    {
                        using (var stream = new MemoryStream(bytes))
                        using (Image picture = Image.FromStream(stream))
                        {
                            var box = image.Bounds;
                            g.DrawImage(picture, (float)(box.Left * scale), (float)((page.Height - box.Top) * scale),
                                (float)(box.Width * scale), (float)(box.Height * scale));
                        }
                    }
                    catch (ArgumentException)
                    {
                        // a picture in a form GDI+ doesn't read (not a PNG or JPEG stream) is left out
                    }
                }
                foreach (Word word in page.GetWords())
                {
                    var box = word.BoundingBox;
                    float height = (float)Math.Max(1, box.Height * scale);
                    using (var font = new Font(FontFamily.GenericSansSerif, Math.Max(1f, height * 0.8f), GraphicsUnit.Pixel))
                        g.DrawString(word.Text, font, Brushes.Black, (float)(box.Left * scale), (float)((page.Height - box.Top) * scale));
                }
            }
            return bitmap;
        }

        private Page PageAt(int pageNumber)
        {
            if (_document == null)
                throw new InvalidOperationException("No document is loaded.");
            return _document.GetPage(pageNumber);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                CloseDocument();
            base.Dispose(disposing);
        }
    }
}
