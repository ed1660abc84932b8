namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Stored as the int TypeOfFiling on IInsuranceInitialClaim and exposed there as
    /// TypeOfFiling_Enum; the numeric values are persisted and must not be renumbered.
    /// </summary>
    public enum ClaimFilingTypes
    {
        /// <summary>
        /// Record was manually filed
        /// </summary>
        FILING_MANUAL = 0,

        /// <summary>
        /// Record was automatically filed but the secondary was not sent
        /// </summary>
        FILING_AUTO_UNSENT = 1,

        /// <summary>
        /// Record was automatically filed and the secondary was sent (hold for secondary)
        /// </summary>
        FILING_AUTO_SENT = 2,

        /// <summary>
        /// Used for zero plans (they do not get filed)
        /// </summary>
        FILING_NEVER_SENT = 3,

        Paper = FILING_MANUAL,
        FILING_PAPER = FILING_MANUAL,
        Electronic = FILING_AUTO_UNSENT,

        /// <summary>
        /// The FileType (Insurance_Filing) of an initial claim.
        /// </summary>
        INITIAL_CLAIM = (int)Insurance_Filing.FILING_INITIAL_CLAIM
    }
}
