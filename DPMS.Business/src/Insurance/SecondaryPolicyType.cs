/*
 * Secondary policy kinds numbered 1 and 2. PolPrimarySecondaryType uses 2 and 3 for the matching
 * names, so converting between the two enums needs a mapping.
 */
namespace DPMS.Business.Insurance
{
    public enum SecondaryPolicyType
    {
        STANDARD_COORDINATING_BENEFITS = 1,
        NON_DUPLICATING_BENEFITS = 2
    }
}
