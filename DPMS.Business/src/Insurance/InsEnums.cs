namespace DPMS.Business.Insurance
{
    public enum InsFilingInstance
    {
        /// new file requested manually or automatically
        INS_FILE_INSTANCE_NEW_FILE = 1,
        /// refile cycle 1 billed request manually or automatically
        INS_FILE_INSTANCE_REFILE = 2
    }

    public enum InsLetterType
    {
        /// Dental claim
        INS_LETTER_DENT_CLAIM = 4,
        /// Dental Preauthorization 
        INS_LETTER_DENT_PRE_AUTH = 5,
        /// Initial partial letter
        INS_LETTER_DENT_PARTIAL_REFILE = 6
    }

    /// <summary>
    /// Per the original notes, a terminated policy must carry an end date, and reinstatement
    /// removes that date.
    /// </summary>
    public enum InsPolStatus
    {
        /// Coverage is active
        INS_STATUS_ACTIVE = 0,
        /// Status never set: the same stored value as active
        INS_STATUS_NULL = INS_STATUS_ACTIVE,
        /// Deleted out
        INS_STATUS_DELETED = 1,
        /// policy terminated must have and end date
        INS_STATUS_TERMINATED = 2,
        /// Termination date removed after termination
        INS_STATUS_REINSTATED = 3,
        /// Other names the windows use (inferred from their checks): a policy that can still be
        /// terminated (pending) is an active one; a closed policy is a terminated one.
        ACTIVE = INS_STATUS_ACTIVE,
        Active = INS_STATUS_ACTIVE,
        ePolicyActive = INS_STATUS_ACTIVE,
        PENDING = INS_STATUS_ACTIVE,
        TERMINATED = INS_STATUS_TERMINATED,
        ePolicyClosed = INS_STATUS_TERMINATED,
        REINSTATED = INS_STATUS_REINSTATED
    }

    /// <summary>
    /// The value 2 is unused, and persisted values must keep their numbers.
    /// </summary>
    public enum Insurance_Filing
    {
        FILING_PRE_AUTHORIZATION = 0,
        FILING_INITIAL_CLAIM = 1,
        FILING_REFILE = 3,
        FILING_OUTSIDE = 4,
        FILING_PRE_AUTHORIZATION_REFILE = 5,
        FILING_INS_BILLING = 6,
        FILING_INS_DISCOUNT_OR_CAPITATION=7
    }

    public enum MedicaidFilingType
    {
        //Medicaid filing types
        FILE_AUTO_FILING = 1,
        FILE_MANUAL_FILING = 2,
        FILE_CONFIRMATION = 3
    }

    public enum NonContractARAuxRef
    {
        EXCLUDE_CLAIM_AMOUNT = 0,
        INCLUDE_CLAIM_AMOUNT = 1
    }

    /// <summary>
    /// The secondary values here are 2 and 3, offset by one from SecondaryPolicyType (1 and 2), so
    /// convert explicitly between them.
    /// </summary>
    public enum PolPrimarySecondaryType
    {
        /// <summary>
        /// Not set
        /// </summary>
        TYPE_NOT_SET = 0,

        /// <summary>
        /// Primary
        /// </summary>
        TYPE_PRIMARY = 1,
        /// <summary>
        /// Standard Or Coordinating Benefits
        /// </summary>
        TYPE_SECONDARY_STANDARD_COORDINATING = 2,
        /// <summary>
        /// NonduplicatingBenefits
        /// </summary>
        TYPE_SECONDARY_NON_DUPLICATING = 3
    }

    public enum ProcedureTypes
    {
        PROCTYPE_NONE = 0,
        PROCTYPE_PREVENTIVE = 1,
        PROCTYPE_BASIC = 2,
        PROCTYPE_MAJOR = 3,
        PROCTYPE_ORTHO = 4
    }

    /// <summary>
    /// Values 5 to 8 name combinations of the single kinds 1 to 4; they are separate codes, not bit
    /// flags.
    /// </summary>
    public enum ProphyRecalls
    {
        PROPHY_NONE = 0,
        PROPHY_CHILD = 1,
        PROPHY_ADULT = 2,
        PROPHY_CHILD_MAIN =3,
        PROPHY_ADULT_MAIN = 4,
        PROPHY_BOTH_CHILD_ADULT=5,
        PROPHY_BOTH_CHILD_MAIN =6,
        PROPHY_BOTH_ADULT_MAIN = 7,
        PROPHY_BOTH_ADULT_CHILD_MAIN =8}
}
