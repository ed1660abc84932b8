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
}
