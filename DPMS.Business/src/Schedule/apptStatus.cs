namespace DPMS.Business.Schedule
{
    /// <summary>
    /// The did-not-show appointment status code (TreatmentResolver.SCHD_CELL_DNS).
    /// </summary>
    public enum apptStatus
    {
        DNS = 5
    }
}
