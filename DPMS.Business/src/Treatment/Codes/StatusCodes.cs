namespace DPMS.Business
{
    /// <summary>
    /// Treatment statuses (TDentalTreatmentPlan.TxStatus) by the short names the charting window uses. Proposed
    /// is a treatment on an appointment (the window offers to cancel the appointment once none is left on it).
    /// </summary>
    public enum Txsts
    {
        Planned = Treatment.TxStatusENUM.STATUS_UNSCHEDULED,
        Canceled = Treatment.TxStatusENUM.STATUS_PAT_CANCELLED,
        Proposed = Treatment.TxStatusENUM.STATUS_SCHEDULED,
        Note = Treatment.TxStatusENUM.STATUS_NOTES
    }

    /// <summary>
    /// Appointment statuses (TAppt.Statcd, table tStatuscodes): 0 a new (pending) appointment, 1 kept.
    /// </summary>
    public enum Apptsts
    {
        Pending = 0,
        Kept = 1
    }

    /// <summary>
    /// Recall types (TRecall.RecallType), numbered as the recall tabs are.
    /// </summary>
    public enum Recallcode
    {
        Retention = Clinical.RecallTabs.CLINICAL_RECALL_RETENTION,
        Dental = Clinical.RecallTabs.CLINICAL_RECALL_DENTAL,
        Prophy = Clinical.RecallTabs.CLINICAL_RECALL_PROPHY
    }
}

namespace DPMS.Business.Code
{
    /// <summary>
    /// Treatment statuses as the chart grids colour them. Notes and archived (history) notes, and completed
    /// treatment, are the stored statuses; the others are inferred and no stored status carries them yet.
    /// </summary>
    public enum TreatmentStatus
    {
        TreatmentComplete = Treatment.TxStatusENUM.STATUS_COMPLETED,
        Notes = Treatment.TxStatusENUM.STATUS_NOTES,
        HistoryNotes = Treatment.TxStatusENUM.STATUS_NOTES_ARCHIVED,
        EvaluationComplete = 26,
        MasterNotes = 27,
        ExamNotes = 28,
        NonDentalPlanned = 29,
        NonDentalComplete = 30
    }
}

namespace DPMS.Business.Treatment
{
    /// <summary>
    /// The prophy kinds a procedure code can count as (tInsProcCodes.ProphyRecall; 0 none). Values inferred.
    /// </summary>
    public enum peProphyProcType
    {
        None = 0,
        Teeth = 1,
        Medical = 2,
        ScalingRoot = 3,
        SpScaling = 4,
        Perio = 5
    }
}
