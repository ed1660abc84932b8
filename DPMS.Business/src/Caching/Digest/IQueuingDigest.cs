/*
 * Read-only cached queue entry, refreshed through CopyFrom from a QueuingDigestDTO. It exposes
 * more than that DTO carries, including MinutesInOffice, CheckInTimeShort and a text
 * ConfirmStatus. MinutesInStage is nullable here but an int in the DTO, so implementers must
 * supply those values themselves.
 */
namespace DPMS.Business.Caching.Digest
{
    using System;
    using DPMS.Business.Caching.Digest.DTO;

    public interface IQueuingDigest
    {
        int ApptID { get; }

        int Stage { get; }

        DateTime? TimeInStage { get; }

        DateTime? CheckInTime { get; }

        int? MinutesInStage { get; }

        int? MinutesInOffice { get; }

        string CheckInTimeShort { get; }

        string TotalTime { get; }

        string ProviderInitials { get; }

        int? PatsAge { get; }

        string Notes { get; }

        int ProviderID { get; }

        int? Chair{ get; }

        DateTime? ApptTime { get; }

        string ApptTimeShort { get; }

        string ApptType { get; }

        string PatsName { get; }

        string StationName { get; }

        string PatientFirstName { get; }

        string PatientLastName { get; }

        int PatID { get; }

        string ConfirmStatus { get; }

        void CopyFrom(QueuingDigestDTO digest);
    }
}
