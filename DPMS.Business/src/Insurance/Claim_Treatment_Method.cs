/*
 * Pre-treatment claim is 0 and actual services is implicitly 1.
 */
namespace DPMS.Business.Insurance
{
    public enum Claim_Treatment_Method
    {
        TREATMENT_PRE = 0,
        TREATMENT_ACTUAL_SERVICES
    }
}
