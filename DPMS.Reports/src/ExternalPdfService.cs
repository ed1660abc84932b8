/*
 * Implements IExternalPdfService, but both the legacy PDF-to-image conversion and thumbnail
 * creation throw NotSupportedException on every call.
 */
using System.Drawing;
using System.IO;
using DPMS.Business.Services.Imaging;

namespace DPMS.Reports
{
    public class ExternalPdfService : IExternalPdfService
    {
        public Bitmap ConvertPdfToImage_Legacy(Stream stream)
        {
            throw new System.NotSupportedException();
        }

        public byte[] CreateThumbnail(byte[] pdfBytes)
        {
            throw new System.NotSupportedException();
        }
    }
}
