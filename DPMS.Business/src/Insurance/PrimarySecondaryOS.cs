namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Secondary kinds of a policy as stored in PolPrimSecType / FilingPolicyType.
    /// </summary>
    public enum PrimarySecondaryOS
    {
        STANDARD_COB_SECONDARY = (int)PolPrimarySecondaryType.TYPE_SECONDARY_STANDARD_COORDINATING,
        NON_DUPL_B_INS_PRIMARY = (int)PolPrimarySecondaryType.TYPE_SECONDARY_NON_DUPLICATING
    }
}
