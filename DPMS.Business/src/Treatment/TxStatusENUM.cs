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
        STATUS_CONDITION = 18,
        STATUS_REVERSE_RESUBMIT = 19,
        STATUS_CUSTOM_CHARGE = 20,
        STATUS_ERROR = 21,
        STATUS_IN_PROGRESS = 22,
        STATUS_OUT_TO_LAB = 23,

        // Other names in use for the statuses above: a note, a completed treatment, a treatment
        // not (or no longer) scheduled, and one scheduled on an appointment.
        STATUS_NOTE = STATUS_NOTES,
        STATUS_COMPLETE = STATUS_COMPLETED,
        STATUS_NOT_SCHEDULED = STATUS_UNSCHEDULED,
        STATUS_INACTIVE = STATUS_UNSCHEDULED,
        STATUS_ACTIVE = STATUS_SCHEDULED
    }
}
