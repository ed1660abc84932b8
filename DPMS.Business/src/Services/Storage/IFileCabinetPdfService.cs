/*
 * Handles the PDF side of the file cabinet: convert an image file or a set of files to PDF, split
 * a file into pages or into separate files, attach a signature, and rotate, with each rotation
 * returning a FileCabinetFile.
 */
using System.Collections.Generic;
using System.Drawing;
using PdfSharp.Pdf;

namespace DPMS.Business.Services.Storage
{
    public interface IFileCabinetPdfService
    {
        FileCabinetFile AttachSignature(FileCabinetFile file, Image signature, Point location);
        FileCabinetFile ConvertImageFileToPdfFile(FileCabinetFile file);
        PdfDocument ConvertToPdf(IEnumerable<FileCabinetFile> files);
        List<PdfPage> ConvertToPdfPages(FileCabinetFile file);
        List<FileCabinetFile> ConvertPdfToFiles(FileCabinetFile file);
        PdfDocument ToPdfDocument(FileCabinetFile file);
        FileCabinetFile RotateLeft(FileCabinetFile file);
        FileCabinetFile RotateRight(FileCabinetFile file);
    }
}
