namespace DPMS.Business.Insurance
{
    /// <summary>
    /// FilingPolicyType of a claim detail: filed on the primary or on the secondary policy.
    /// </summary>
    public enum PolicyTypes
    {
        POLTYPE_NORMAL = (int)PolPrimarySecondaryType.TYPE_PRIMARY,
        POLTYPE_SEC = (int)PolPrimarySecondaryType.TYPE_SECONDARY_STANDARD_COORDINATING
    }
}
