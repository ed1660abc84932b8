/*
 * Returns the family ID for a patient ID.
 */
namespace DPMS.Business.Services.Family
{
    public interface IFamilyService
    {
        int GetFamilyId(int patientId);
    }
}
