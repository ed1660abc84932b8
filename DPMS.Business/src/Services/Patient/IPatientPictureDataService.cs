/*
 * Gets, sets or removes the stored image file name for a patient ID.
 */
namespace DPMS.Business.Services.Patient
{
    public interface IPatientPictureDataService
    {
        string Get(int patientId);
        void Remove(int patientId);
        void Set(int patientId, string imageFileName);
    }
}
