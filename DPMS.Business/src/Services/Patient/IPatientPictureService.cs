/*
 * Gets a patient's picture as an Image, sets it from a file name, or removes it.
 */
using System.Drawing;

namespace DPMS.Business.Services.Patient
{
    public interface IPatientPictureService
    {
        Image Get(int patientId);
        void Remove(int patientId);
        void Set(int patientId, string imageFilename);
    }
}
