namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Stored TInsurancePol.PolStatus values as plain ints.
    /// </summary>
    public static class PolicyStatus
    {
        public const int TERMINATED = (int)InsPolStatus.INS_STATUS_TERMINATED;
    }
}
