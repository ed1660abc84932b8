namespace Pritavik.Data.SmileLink.SmileLink
{
    /// <summary>An object representation of the SmileLink Appointment Log entry.</summary>
    public class AppointmentLog : IBaseEntity
    {
        /// <summary>Gets or sets the identifier.</summary>
        public int Id { get; set; }

        /// <summary>Gets or sets the appt identifier.</summary>
        public int ApptId { get; set; }

        /// <summary>Gets or sets the chair identifier.</summary>
        public short? ChairId { get; set; }

        /// <summary>Gets or sets the dtappt.</summary>
        public System.DateTime? Dtappt { get; set; }

        /// <summary>Gets or sets the log date.</summary>
        public System.DateTime LogDate { get; set; }

        /// <summary>Gets or sets the minutes.</summary>
        public short? Minutes { get; set; }

        /// <summary>Gets or sets the apptnotes.</summary>
        public string Apptnotes { get; set; }

        /// <summary>Gets or sets the notes.</summary>
        public string Notes { get; set; }

        /// <summary>Gets or sets the name of the user.</summary>
        public string UserName { get; set; }

        /// <summary>Gets or sets the name of the PATS.</summary>
        public string PatsName { get; set; }

        /// <summary>Gets or sets the task desc.</summary>
        public string TaskDesc { get; set; }

        /// <summary>Gets or sets the stat desc.</summary>
        public string StatDesc { get; set; }

        /// <summary>Gets or sets the name of the provider.</summary>
        public string ProviderName { get; set; }
    }
}
