using System.Collections.Generic;
using System.IO;

namespace DPMS.Business.Services.Storage
{
    /// <summary>
    /// Joins cabinet files (images and PDFs) into one PDF.
    /// </summary>
    public class FileCabinetFormatterService : IFileCabinetFormatterService
    {
        readonly IFileCabinetPdfService _fileCabinetPdfService;
        readonly IPdfService _pdfService;

        public FileCabinetFormatterService(IFileCabinetPdfService fileCabinetPdfService, IPdfService pdfService)
        {
            _fileCabinetPdfService = fileCabinetPdfService;
            _pdfService = pdfService;
        }

        /// <summary>
        /// The stream is at its start.
        /// </summary>
        public Stream MergeFilesIntoPdfBytes(IEnumerable<FileCabinetFile> files)
        {
            return new MemoryStream(_pdfService.ToBytes(_fileCabinetPdfService.ConvertToPdf(files)));
        }
    }
}
