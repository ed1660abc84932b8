/*
 * Makes thumbnail bytes from PDF bytes and renders a PDF stream to a Bitmap.
 */
using System.Drawing;
using System.IO;

namespace DPMS.Business.Services.Imaging
{
    public interface IExternalPdfService
    {
        byte[] CreateThumbnail(byte[] pdfBytes);
        Bitmap ConvertPdfToImage_Legacy(Stream stream);
    }
}
