namespace DPMS.Business.Insurance
{
    /// <summary>
    /// The TInsurancePol.PolStatus values under which a policy is in force: active, or
    /// reinstated after a termination.
    /// </summary>
    public enum InsuranceStatusCodes
    {
        ActiveAssigned = (int)InsPolStatus.INS_STATUS_ACTIVE,
        ActiveUnassigned = (int)InsPolStatus.INS_STATUS_REINSTATED
    }
}
