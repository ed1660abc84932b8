namespace DPMS.Business.Services.Storage
{
    /// <summary>
    /// Whether a cabinet file is an image or a PDF.
    /// </summary>
    public enum FileCabinetFileType
    {
        Image,
        Pdf,
        Document = Pdf // inferred: the medical history report is stored as a PDF document
    }
}
