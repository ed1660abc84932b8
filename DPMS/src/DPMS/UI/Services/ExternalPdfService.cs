/*
 * Renders the first page of a PDF into a bitmap with the DevExpress PDF viewer. CreateThumbnail
 * takes PDF bytes, asks the image service to size the rendering to at most 800 pixels, and returns
 * the thumbnail as encoded bytes. ConvertPdfToImage_Legacy returns the rendered Bitmap itself.
 */
using System.Drawing;
using System.IO;
using DevExpress.XtraPdfViewer;
using DPMS.Business.Services.Imaging;

namespace DPMS.UI.Services
{
    public class ExternalPdfService : IExternalPdfService
    {
        private readonly IImageService _imageService;

        public ExternalPdfService(IImageService imageService)
        {
            _imageService = imageService;
        }

        public byte[] CreateThumbnail(byte[] pdfBytes)
        {
            using (var viewer = new PdfViewer())
            {
                var memoryStream = new MemoryStream(pdfBytes);
                viewer.LoadDocument(memoryStream);
                // Page numbers here start at 1, so only the first page is rendered.
                using (var bitmap = viewer.CreateBitmap(1, 800))
                using (var scaledBitmap = _imageService.ResizeIfGreater(bitmap, 800))
                using (var thumbnail = bitmap.GetThumbnailImage(scaledBitmap.Width,scaledBitmap.Height,()=>false,System.IntPtr.Zero))
                {
                    return _imageService.ToBytes(thumbnail);
                }
            }
        }
        public Bitmap ConvertPdfToImage_Legacy(Stream stream)
        {
            using (var viewer = new PdfViewer())
            {
                viewer.LoadDocument(stream);

                var pageSize = viewer.GetPageSize(1);
                var dpi = 72;
                // If the page size is 8.5 by 11, the larger side gives 11 * 72 = 792.
                var imageHeight = (int)(System.Math.Max(pageSize.Height, pageSize.Width) * dpi);
                // The returned Bitmap outlives the viewer, so the caller must dispose it.
                return viewer.CreateBitmap(1, imageHeight);
            }
        }
    }
}
