namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Stored TInsurancePol.PolStatus values as plain ints.
    /// </summary>
    public static class PolicyStatus
    {
        public const int TERMINATED = (int)InsPolStatus.INS_STATUS_TERMINATED;
        // A policy in force (inferred): active, or never given a status, which is stored the same way.
        public const int Current = (int)InsPolStatus.INS_STATUS_ACTIVE;
        public const int Pending = (int)InsPolStatus.INS_STATUS_NULL;
    }
}
