/*
 * Wraps PdfSharp to create documents, merge a stream into a master document, and turn an image or
 * a PDF stream into pages. It also draws an image onto a page, converts between pages, documents,
 * bytes and streams, and rotates documents.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace DPMS.Business.Services
{
    public interface IPdfService
    {
        PdfDocument Create();
        PdfDocument CombineDocuments(PdfDocument docMaster, Stream docStreamToAdd);
        PdfPage ConvertToPdfPage_Image(Image image);
        List<PdfPage> ConvertToPdfPage_Pdf(Stream fileStream);
        PdfPage DrawOn(PdfPage page, Image image, double imageX, double imageY);
        byte[] ToBytes(PdfDocument pdf);
        PdfDocument ToDocument(PdfPage page);
        /// <summary>
        /// Both overloads open in Modify mode unless another mode is passed; PdfSharp needs Import
        /// mode to copy pages into a different document.
        /// </summary>
        PdfDocument ToDocument(byte[] pdfBytes, PdfDocumentOpenMode openMode = PdfDocumentOpenMode.Modify);
        PdfDocument ToDocument(Stream stream, PdfDocumentOpenMode openMode = PdfDocumentOpenMode.Modify);
        PdfDocument RotateLeft(PdfDocument document);
        PdfDocument RotateRight(PdfDocument document);
    }
}
