namespace DPMS.Business.Maint
{
    /// <summary>
    /// Production Schedule Settings Interface
    /// </summary>
    public interface ISchedulerSettings
    {
        /// <summary>
        /// Refresh and timer intervals, as integer counts.
        /// </summary>
        int ProductionForecast_RefreshRate { get; set; }
        int DefaultTimerScheduler { get; set; }
        int DefaultTimerNeedsAppt { get; set; }
    }
}
