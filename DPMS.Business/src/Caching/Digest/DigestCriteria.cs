namespace DPMS.Business.Caching.Digest
{
	/// <summary>
	/// This class designates which digest(s) will be filled upon a call to fill(). It allows for control
	/// over the type of updates.
	/// NOTE: the flags must be ordered somewhat hierarlically due to the fact that Queuing always refreshes
	/// </summary>
	public class DigestCriteria
	{
        public bool PatDigestFlag { get; set; }
        public bool ApptDigestFlag { get; set; }
        /// <summary>
        /// This is sent by Appointment form
        /// </summary>
        public bool NeedsApptDigestFlag { get; set; }
        public bool QueuingDigestFlag { get; set; }

		public static DigestCriteria RefreshPatients()
		{
            return new DigestCriteria() { PatDigestFlag = true };
		}

		/// <summary>
		/// Each broader refresh includes the narrower ones: appointments also refresh patients, and
		/// queuing also refreshes appointments and patients.
		/// </summary>
		public static DigestCriteria RefreshAppointments()
		{
            return new DigestCriteria() { ApptDigestFlag = true,PatDigestFlag = true };
		}

        public static DigestCriteria RefreshNeedsAppointment()
        {
            return new DigestCriteria() { ApptDigestFlag = true,PatDigestFlag = true, NeedsApptDigestFlag = true };
        }

		public static DigestCriteria RefreshQueuing()
		{
            // NeedsApptDigestFlag stays false here, so only RefreshNeedsAppointment turns it on.
            return new DigestCriteria() { ApptDigestFlag = true,PatDigestFlag = true, QueuingDigestFlag = true, NeedsApptDigestFlag = false };
		}
	}
}
