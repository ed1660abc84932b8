namespace DPMS.Business.Treatment
{
    /// <summary>
    /// Values are stored as integers in TxStatus, so existing numbers must never be reordered or
    /// reused.
    /// </summary>
    public enum TxStatusENUM
    {
        STATUS_UNSCHEDULED = 0,
        STATUS_GENERATE_ESTIMATE = 1,
        STATUS_SCHEDULED = 2,
        STATUS_COMPLETED = 3,
        STATUS_PAT_CANCELLED = 4,
        STATUS_IGNORE = 5,
        STATUS_DELETED = 6,
        STATUS_PROPOSED = 7,
        STATUS_NOTES = 8,
        STATUS_REVERSED = 9,
        STATUS_RECORD = 10,
        STATUS_FOLLOW_UP = 11,
        STATUS_VOIDED = 12,
        STATUS_REFERRED_OUT = 13,
        STATUS_EXISTING_IN_OFFICE = 14,
        STATUS_EXISTING_OUT_OF_OFFICE = 15,
        STATUS_PRESCRIPTION = 16,
        STATUS_NOTES_ARCHIVED = 17,
        STATUS_CONDITION = 18
    }
}
