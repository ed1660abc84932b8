/*
 * Holds the last-modified timestamps and schedule date for a digest refresh; DigestDAL skips each
 * digest whose timestamp is null.
 */
using System;

namespace DPMS.Business.Caching.Digest
{
    public class CriteriaDTO : ICriteriaDTO
    {
        public DateTime? PatientDtModfd { get; set; }
        public DateTime? TodayApptModfd { get; set; }
        public DateTime? QueuingDtModfd { get; set; }
        public DateTime TodayScheduleDate { get; set; }

        public DateTime? AppointmentdtModfd { get; set; }


    }
}
