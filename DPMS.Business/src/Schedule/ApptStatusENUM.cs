namespace DPMS.Business.Schedule
{
    /// <summary>
    /// Appointment status codes (Statcd), numbered as the schedule cells are
    /// (TreatmentResolver.SCHD_CELL_*): a kept, checked-in appointment is 1.
    /// </summary>
    public enum ApptStatusENUM
    {
        ApptStatus_CheckedIn = 1,
        ApptStatus_Reschedule = 3,
        ApptStatus_Dns = 5
    }

    /// <summary>
    /// Status codes as the scheduler names them when it books an appointment or breaks an open
    /// slot (inferred: the slot is broken without a charge, as an office cancellation).
    /// </summary>
    public enum Statuscd
    {
        Scheduled = TAppt.SCHD_CELL_NEW_APPT,
        BreakApptNoMonetary = TAppt.SCHD_CELL_OFFICE_CANCELLED
    }

    /// <summary>
    /// The confirmation states the scheduler draws its appointment fonts by (inferred: numbered as
    /// TAppt.ConfirmStatusEnum).
    /// </summary>
    public enum ApptStatus
    {
        Confirmed = TAppt.ConfirmStatusEnum.Confirmed,
        SMSConfirming = TAppt.ConfirmStatusEnum.Text_Messaging,
        SMSUnsubscribe = 10
    }

    /// <summary>An appointment not yet resolved (statcd 0).</summary>
    public enum AppointmentStatus
    {
        Unresolved = TAppt.SCHD_CELL_NEW_APPT
    }
}
