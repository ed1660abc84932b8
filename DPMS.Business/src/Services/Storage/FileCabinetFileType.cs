namespace DPMS.Business.Services.Storage
{
    /// <summary>
    /// Whether a cabinet file is an image or a PDF.
    /// </summary>
    public enum FileCabinetFileType
    {
        Image,
        Pdf,
        // Inferred: callers file their PDFs as Document, the same kind as Pdf.
        Document = Pdf
    }
}
