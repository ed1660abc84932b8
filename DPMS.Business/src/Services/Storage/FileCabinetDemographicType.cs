/*
 * Says whether a file cabinet belongs to a family or to a patient; Family is 0 and Patient is 1.
 */
namespace DPMS.Business.Services.Storage
{
    public enum FileCabinetDemographicType
    {
        Family,
        Patient
    }
}
