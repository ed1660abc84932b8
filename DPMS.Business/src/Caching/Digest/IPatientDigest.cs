/*
 * Read-only cached patient record, updated through CopyFrom from a PatientDigestDTO. SortOrder is
 * the only settable member, so lists can be reordered without changing patient data.
 */
namespace DPMS.Business.Caching.Digest
{
    using System;
    using DPMS.Business.Caching.Digest.DTO;

    public interface IPatientDigest
    {
        int PatientID { get; }

        string FirstName { get; }

        string LastName { get; }

        string NameLastFirst { get; }

        string ChartNumber { get; }

        DateTime? DateOfBirth { get; }

        int? Age { get; }

        int SortOrder { get; set; }

        void CopyFrom(PatientDigestDTO digest);
    }
}
