using DPMS.Business.Services.Imaging;
using PdfSharp.Pdf;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace DPMS.Business.Services.Storage
{
    /// <summary>
    /// Cabinet files as PDF: images become one-page PDFs, PDFs are split into pages, joined,
    /// rotated and signed. Built on the PDF service.
    /// </summary>
    public class FileCabinetPdfService : IFileCabinetPdfService
    {
        readonly IImageService _imageService;
        readonly IPdfService _pdfService;

        public FileCabinetPdfService(IImageService imageService, IPdfService pdfService)
        {
            _imageService = imageService;
            _pdfService = pdfService;
        }

        /// <summary>
        /// The signature goes on the first page, its location in page units counted from the
        /// bottom left (see IPdfService.DrawOn).
        /// </summary>
        public FileCabinetFile AttachSignature(FileCabinetFile file, Image signature, Point location)
        {
            var document = ToPdfDocument(file);
            _pdfService.DrawOn(document.Pages[0], signature, location.X, location.Y);
            file.Data = _pdfService.ToBytes(document);
            file.MetaData.FileType = FileCabinetFileType.Pdf;
            return file;
        }

        /// <summary>
        /// The file itself changes: its content becomes a one-page PDF of the image.
        /// </summary>
        public FileCabinetFile ConvertImageFileToPdfFile(FileCabinetFile file)
        {
            if (file.MetaData.FileType == FileCabinetFileType.Image)
            {
                file.Data = _pdfService.ToBytes(ToPdfDocument(file));
                file.MetaData.FileType = FileCabinetFileType.Pdf;
            }
            return file;
        }

        /// <summary>
        /// All pages of the files, in order.
        /// </summary>
        public PdfDocument ConvertToPdf(IEnumerable<FileCabinetFile> files)
        {
            var document = _pdfService.Create();
            foreach (var page in files.SelectMany(ConvertToPdfPages))
            {
                document.AddPage(page);
            }
            return document;
        }

        /// <summary>
        /// The pages come from documents opened for import, so they can be added to another
        /// document.
        /// </summary>
        public List<PdfPage> ConvertToPdfPages(FileCabinetFile file)
        {
            if (file.MetaData.FileType == FileCabinetFileType.Image)
            {
                using (var image = _imageService.FromBytes(file.Data))
                {
                    return new List<PdfPage> { _pdfService.ConvertToPdfPage_Image(image) };
                }
            }
            return _pdfService.ConvertToPdfPage_Pdf(new MemoryStream(file.Data));
        }

        /// <summary>
        /// One file per page, each named after the file with its page number ("scan_2.pdf") and
        /// carrying a copy of the file's metadata.
        /// </summary>
        public List<FileCabinetFile> ConvertPdfToFiles(FileCabinetFile file)
        {
            var pages = ConvertToPdfPages(file);
            var name = Path.GetFileNameWithoutExtension(file.Filename);
            return pages.Select((page, index) => new FileCabinetFile
            {
                Filename = pages.Count == 1 ? $"{name}.pdf" : $"{name}_{index + 1}.pdf",
                Data = _pdfService.ToBytes(_pdfService.ToDocument(page)),
                MetaData = CopyOf(file.MetaData)
            }).ToList();
        }

        /// <summary>
        /// A document that can be changed and saved again.
        /// </summary>
        public PdfDocument ToPdfDocument(FileCabinetFile file)
        {
            if (file.MetaData.FileType == FileCabinetFileType.Image)
                return _pdfService.ToDocument(_pdfService.ToBytes(ConvertToPdf(new[] { file })));
            return _pdfService.ToDocument(file.Data);
        }

        public FileCabinetFile RotateLeft(FileCabinetFile file)
        {
            file.Data = _pdfService.ToBytes(_pdfService.RotateLeft(ToPdfDocument(file)));
            file.MetaData.FileType = FileCabinetFileType.Pdf;
            return file;
        }

        public FileCabinetFile RotateRight(FileCabinetFile file)
        {
            file.Data = _pdfService.ToBytes(_pdfService.RotateRight(ToPdfDocument(file)));
            file.MetaData.FileType = FileCabinetFileType.Pdf;
            return file;
        }

        private static FileCabinetMetaData CopyOf(FileCabinetMetaData metaData)
        {
            return new FileCabinetMetaData
            {
                Version = metaData.Version,
                FileType = FileCabinetFileType.Pdf,
                DemographicType = metaData.DemographicType,
                DemographicId = metaData.DemographicId,
                AppointmentId = metaData.AppointmentId,
                KeepTogether = metaData.KeepTogether,
                Comments = metaData.Comments,
                GalleryCaption = metaData.GalleryCaption,
                CreatedOn = metaData.CreatedOn,
                Folders = metaData.Folders.Select(x => new FileCabinetFolder { Name = x.Name }).ToList()
            };
        }
    }
}
