/*
 * Makes thumbnail bytes from an image or a PDF, each given as an object, a stream or raw bytes;
 * PDF objects use PdfSharp's PdfDocument.
 */
using System.Drawing;
using System.IO;
using PdfSharp.Pdf;

namespace DPMS.Business.Services.Imaging
{
    public interface IThumbnailService
    {
        byte[] CreateThumbnail_FromImage(Image image);
        byte[] CreateThumbnail_FromImage(Stream stream);
        byte[] CreateThumbnail_FromImage(byte[] bytes);
        byte[] CreateThumbnail_FromPdf(PdfDocument pdf);
        byte[] CreateThumbnail_FromPdf(Stream stream);
        byte[] CreateThumbnail_FromPdf(byte[] bytes);
    }
}
