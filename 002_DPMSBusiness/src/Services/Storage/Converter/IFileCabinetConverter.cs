namespace DPMS.Business.Services.Storage.Converter
{
    /// <summary>
    /// Each batch job returns how many items succeeded out of the total.
    /// </summary>
    public interface IFileCabinetConverter
    {
        (int successful, int total) AttachAppointmentsToFiles();
        (int successful, int total) ConvertFileCabinet();
        (int successful, int total) RotateDocuments();
    }
}
