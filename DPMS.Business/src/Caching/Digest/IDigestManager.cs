/*
 * Builds a CriteriaDTO for a DigestCriteria and refresh time, refreshes digests synchronously or
 * as a Task, and updates appointment, patient and queue lists the caller passes in; only the
 * patient list is typed.
 */
namespace DPMS.Business.Caching.Digest
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public interface IDigestManager
    {
        CriteriaDTO GetDTO(DigestCriteria criteria, DateTime refreshDateTime, bool forcedRefresh);

        void Refresh(DigestCriteria Criteria, bool forcedRefresh);

        Task RefreshAsync(DigestCriteria Criteria, bool forcedRefresh);

        int SkipRefreshInterval { get; set; }

        void UpdateAppointmentDigestList(IList ListToBeUpdated);

        void UpdatePatientDigestList(IList<IPatientDigest> ListToBeUpdated);

        void UpdateQueuingDigestList(IList ListToBeUpdated);
    }
}
