/*
 * Settable criteria: a schedule date plus nullable modified times for patient, today's appointment
 * and queue data.
 */
namespace DPMS.Business.Caching.Digest
{
    using System;

    public interface ICriteriaDTO
    {
        DateTime? PatientDtModfd { get; set; }

        DateTime? TodayApptModfd { get; set; }

        DateTime TodayScheduleDate { get; set; }

        DateTime? QueuingDtModfd { get; set; }
    }
}
