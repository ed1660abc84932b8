namespace DPMS.Business.Personal.RecallNotification
{
    /// <summary>
    /// The values start at 1, so 0 is not a valid listing.
    /// </summary>
    public enum RecallListings
    {
        RECALL_RPT_FUTURE_W_APPT = 1,
        RECALL_RPT_FUTURE_WO_APPT = 2,
        RECALL_RPT_MISSED_W_APPT  = 3,
        RECALL_RPT_MISSED_WO_APPT = 4,
        // Names the recall window uses: a scheduled appointment, a future or a missed recall with no appointment (inferred)
        Scheduled = RECALL_RPT_FUTURE_W_APPT,
        Future = RECALL_RPT_FUTURE_WO_APPT,
        Missed = RECALL_RPT_MISSED_WO_APPT,
    }
}
