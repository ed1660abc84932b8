using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DPMS.Business.Services.Imaging;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace DPMS.Business.Services
{
    /// <summary>
    /// Builds, rotates, merges and serializes PdfSharp documents, and turns System.Drawing images
    /// into single PDF pages.
    /// </summary>
    public class PdfService : IPdfService
    {
        #region Golbals / Constructors

        private readonly IImageService _imageService;

        /// <param name="imageService"></param>
        public PdfService(IImageService imageService)
        {
            this._imageService = imageService;
        }

        #endregion /Globals / Constructors

        #region Create

        /// <summary>
        /// Creates a new PDF document.
        /// </summary>
        /// <returns>A new PdfSharp.Pdf.PdfDocument</returns>
        public PdfDocument Create()
        {
            return new PdfDocument();
        }

        #endregion /Create

        #region ConvertToPdfPage_Image

        /// <summary>
        /// Converts a C# Image into a PdfSharp PdfPage
        /// </summary>
        /// <param name="image">System.Drawing.Image</param>
        /// <returns>PdfSharp.Pdf.PdfPage</returns>
        public PdfPage ConvertToPdfPage_Image(Image image)
        {
            // Images are scaled to fit within 2200 by 2200 units before drawing, so a very large
            // scan does not produce an oversized page.
            var intMaxWidth = 2200;
            var intMaxHeight = 2200;
            //Create a new Document
            var document = new PdfDocument();
            //Create an empty page
            var page = document.AddPage();
            //get available page with images width
            Size sizeScaledImageSize = _imageService.GetScaleImageSize(image, intMaxWidth, intMaxHeight);
            Image oImage = image;

            // The original image is saved, not a resized copy; only the drawing rectangle uses the
            // scaled size.
            var imagestream = _imageService.Save(oImage);
            // The page is sized to the scaled image so the image fills the page with no margin.
            page.Height = sizeScaledImageSize.Height;
            page.Width = sizeScaledImageSize.Width;
            XImage xImage = XImage.FromStream(imagestream);
            var graph = XGraphics.FromPdfPage(page);
            graph.DrawImage(xImage, new XRect(0, 0, sizeScaledImageSize.Width, sizeScaledImageSize.Height));
            MemoryStream performModeOpen = new MemoryStream();
            // The stream is not rewound before it is reopened, so it is read from its current
            // position.
            document.Save(performModeOpen);

            // A page can only be added to another document if it came from a document opened in
            // Import mode, hence the save and reopen.
            return PdfReader.Open(performModeOpen, PdfDocumentOpenMode.Import).Pages[0];
        }

        #endregion /ConvertToPdfPage_Image

        #region DrawOn

        /// <summary>
        /// Added as a convenience method so that the user doesn't have to
        /// converted their image into a PdfPage. This makes it easier for the
        /// developer.
        /// Very good example! https://www.daniweb.com/programming/software-development/threads/430907/how-to-save-an-image-to-pdf-with-pdfsharp
        /// </summary>
        /// <param name="page">The page to draw on</param>
        /// <param name="image">The image to draw</param>
        /// <param name="imageX">x coordinate to insert image (maintains scale)</param>
        /// <param name="imageY">y coordinate to insert image (maintains scale)</param>
        /// <returns></returns>
        public PdfPage DrawOn(PdfPage page, Image image, double imageX, double imageY)
        {
            using (XGraphics graph = XGraphics.FromPdfPage(page, XPageDirection.Downwards))
            {
                //Put the image on the PDF
                Bitmap bitmap = (Bitmap)image;
                // White pixels become transparent so the image does not hide content already drawn
                // on the page.
                bitmap.MakeTransparent(Color.White);
                MemoryStream ms = new MemoryStream();
                // PNG is used so the transparency made above survives the save.
                bitmap.Save(ms, ImageFormat.Png); //At least with Jenkins we need to save it as a PNG when making things transparent
                XImage objXImage = XImage.FromStream(ms);
                XPoint topLeft;
                // The Y value is counted from the bottom of the page and marks the image's
                // vertical centre, since the graphics draw downwards from the top. For example, a
                // 792-high page with imageY 100 and a 40-pixel bitmap gives a top edge of 792 -
                // 100 - 20 = 672.
                double pointY = (page.Height - imageY) - (bitmap.Height / 2);
                topLeft = new XPoint(imageX, pointY);
                graph.DrawImage(objXImage, topLeft);
            }
            return page;
        }

        #endregion /DrawOn

        #region ConvertToPdfPage_Pdf

        /// <summary>
        /// Converts a PDF FileStream into a PdfPage List
        /// </summary>
        /// <param name="fileStream">File Stream</param>
        /// <returns>PdfSharp.Pdf.PdfPage</returns>
        public List<PdfPage> ConvertToPdfPage_Pdf(Stream fileStream)
        {
            var returnPages = new List<PdfPage>();

            // Pages are opened in Import mode so callers can add them to other documents.
            foreach (PdfPage page in PdfReader.Open(fileStream, PdfDocumentOpenMode.Import).Pages)
            {
                returnPages.Add(page);
            }

            return returnPages;
        }

        #endregion /ConvertToPdfPage_Pdf

        #region ToDocument
        /// <summary>
        /// Converts a PdfPage into a PdfDocument
        /// </summary>
        /// <param name="page">PdfPage</param>
        /// <returns>PdfSharp.Pdf.PdfDocument</returns>
        public PdfDocument ToDocument(PdfPage page)
{
    var result = Create();
    // The page must come from an Import-mode document, as ConvertToPdfPage_Pdf and
    // ConvertToPdfPage_Image return.
    result.Pages.Add(page);
    return result;
}

        /// <summary>
        /// Converts a Pdf as a byte array into a PdfDocument
        /// </summary>
        /// <param name="pdfBytes"></param>
        /// <returns></returns>
        public PdfDocument ToDocument(byte[] pdfBytes, PdfDocumentOpenMode openMode = PdfDocumentOpenMode.Modify)
        {
            return ToDocument(new MemoryStream(pdfBytes), openMode);
        }
        /// <summary>
        /// Converts a Stream into a PdfDocument
        /// </summary>
        /// <param name="stream">A stream into a pdf</param>
        /// <returns></returns>
        public PdfDocument ToDocument(Stream stream, PdfDocumentOpenMode openMode = PdfDocumentOpenMode.Modify)
        {
            // Modify mode is the default so the document returned can be edited and saved again.
            return PdfReader.Open(stream,openMode);
        }
        #endregion/Convert To Pdf

        #region Rotate Pdf

        /// <summary>
        /// Rotates a pdf 90 degrees to the left
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public PdfDocument RotateLeft(PdfDocument document)
        {
            foreach (var page in document.Pages)
            {
                // In C# the remainder keeps the sign, so turning left from 0 gives -90, and from
                // -270 gives 0.
                page.Rotate = (page.Rotate - 90) % 360;
            }
            return document;
        }

        /// <summary>
        /// Roates a pdf 90 degrees to the right
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        public PdfDocument RotateRight(PdfDocument document)
        {
            foreach (var page in document.Pages)
            {
                // Each right turn adds 90 and wraps at 360, so four turns bring the page back to
                // 0.
                page.Rotate = (page.Rotate + 90) % 360;
            }
            return document;
        }
        #endregion/Rotate Pdf

        #region Convert Pdf to data types

        /// <summary>
        /// Converts a PdfDocument back into a byte array for storage
        /// </summary>
        /// <param name="pdf"></param>
        /// <returns></returns>
        public byte[] ToBytes(PdfDocument pdf)
        {
            using (var ms = new MemoryStream())
            {
                pdf.Save(ms);
                return ms.ToArray();
            }
        }
        #endregion /Convert Pdf to data types

        #region Combine Pdf

        /// <summary>
        /// Combine an existing PdfDocument with a new document from a stream
        /// </summary>
        /// <param name="docMaster"></param>
        /// <param name="docStreamToAdd"></param>
        /// <returns></returns>
        public PdfDocument CombineDocuments(PdfDocument docMaster, Stream docStreamToAdd)
        {
            // The added stream is opened in Import mode, which lets its pages be copied into
            // docMaster. It is disposed after the copy.
            using (PdfDocument inputDoc = PdfReader.Open(docStreamToAdd, PdfDocumentOpenMode.Import))
            {
                foreach (PdfPage page in inputDoc.Pages)
                {
                    docMaster.AddPage(page);
                }
            }

            return docMaster;
        }

        #endregion /Combine Pdf
    }
}
