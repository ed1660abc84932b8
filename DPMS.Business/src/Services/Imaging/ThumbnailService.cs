/*
 * Produces thumbnail bytes from images or PDFs. Image inputs are scaled by ImageService.ScaleImage
 * to fit 800x800 and re-encoded in the format GetFormat reports. Every PDF input form is first
 * turned into a byte array and then handed to the external PDF service.
 */
using System.IO;
using PdfSharp.Pdf;

namespace DPMS.Business.Services.Imaging
{
    public class ThumbnailService : IThumbnailService
    {
        private const int Thumbnail_Width = 800;
        private const int Thumbnail_Height = 800;

        private readonly IImageService _imageService;
        private readonly IExternalPdfService _externalPdfService;

        public ThumbnailService(IImageService imageService, IExternalPdfService externalPdfService)
        {
            _imageService = imageService;
            _externalPdfService = externalPdfService;
        }

        /// <summary>
        /// ScaleImage also enlarges, so a 400x300 image becomes an 800x600 thumbnail.
        /// </summary>
        public byte[] CreateThumbnail_FromImage(System.Drawing.Image image)
        {
            var thumbnail = _imageService.ScaleImage(image, Thumbnail_Width, Thumbnail_Height);
            using (var ms = new MemoryStream())
            {
                _imageService.Save(thumbnail, ms);
                return ms.ToArray();
            }
        }

        public byte[] CreateThumbnail_FromImage(Stream stream)
        {
            return CreateThumbnail_FromImage(System.Drawing.Image.FromStream(stream));
        }

        public byte[] CreateThumbnail_FromImage(byte[] bytes)
        {
            var image = System.Drawing.Image.FromStream(new MemoryStream(bytes));
            return CreateThumbnail_FromImage(image);
        }

        public byte[] CreateThumbnail_FromPdf(PdfDocument pdf)
        {
            using (var ms = new MemoryStream())
            {
                pdf.Save(ms);
                return CreateThumbnail_FromPdf(ms.ToArray());
            }
        }

        /// <summary>
        /// CopyTo reads from the stream's current position, so a stream already read to its end
        /// yields an empty array.
        /// </summary>
        public byte[] CreateThumbnail_FromPdf(Stream stream)
        {
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return CreateThumbnail_FromPdf(ms.ToArray());
            }
        }

        public byte[] CreateThumbnail_FromPdf(byte[] bytes)
        {
            return _externalPdfService.CreateThumbnail(bytes);
        }
    }
}
