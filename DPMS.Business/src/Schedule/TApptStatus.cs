namespace DPMS.Business.Schedule
{
    /// <summary>
    /// Appointment status codes (Statcd) for template slots and finished visits, as plain
    /// numbers so they can go into a criteria state bag.
    /// </summary>
    public static class TApptStatus
    {
        /// <summary>A template slot that no appointment fills yet.</summary>
        public const int FillerSlot = -2;
        /// <summary>A kept (completed) visit.</summary>
        public const int Complete = 1;
        /// <summary>A completed visit that has been resolved (checked out).</summary>
        public const int CompOut = 7;
        /// <summary>A filler slot taken by a booking, so it is not offered again (inferred).</summary>
        public const int Reserved = -3;
    }

    public enum AppointmentStatusCodes
    {
        Scheduled = 0
    }
}
