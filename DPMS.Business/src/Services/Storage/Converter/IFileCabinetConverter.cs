/*
 * Runs bulk file cabinet conversion jobs, and each job returns a pair of counts.
 */
namespace DPMS.Business.Services.Storage.Converter
{
    public interface IFileCabinetConverter
    {
        (int Processed, int Count) AttachAppointmentsToFiles();
        (int FileCount, int TotalCount) ConvertFileCabinet();
        (int Processed, int Count) RotateDocuments();
    }
}
