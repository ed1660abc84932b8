/*
 * Names the document, folder and patient ID used when exporting a report.
 */
namespace DPMS.Reports.Interfaces
{
    internal interface IExportToFileCabinet
    {
        string DocumentName { get; }

        string FolderName { get; }

        int PatientID { get; }
    }
}
