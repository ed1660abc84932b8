/*
 * Read-only view of a cached appointment that exposes the same fields as AppointmentDigestDTO,
 * plus a linked PatientDigest. Through this interface, values change only via CopyFrom, which
 * takes a DTO holding the changed appointment. NeedsApptPeding keeps the DTO's spelling so the two
 * line up.
 */
namespace DPMS.Business.Caching.Digest
{
    using System;
    using DPMS.Business.Caching.Digest.DTO;

    public interface IAppointmentDigest
    {
        int ApptID { get; }

        DateTime ApptDateTime { get; }
         
        int? PatID { get; }

        int ChairID { get; }

        int Taskcd { get; }

        int Minutes { get; }

        int Statcd { get; }

        string ApptNotes { get; }

        int ProviderID { get; }

        int TaskSubType { get; }

        bool NeedsApptPeding { get; }

        bool RecallEnabled { get; }

        int ConfirmStatus { get; }

        DateTime? DtCreated { get; }

        DateTime? Dtresolved { get; }

        DateTime? TimeStart { get; }

        DateTime? TimeEnd { get; }

        string Taskdesclong { get; }

        string Taskdescshort { get; }

        int Taskgreen { get; }

        int Taskred { get; }

        int Taskblue { get; }

        string ApptType { get; }

        int OCADocsColor { get; }

        string OCADocsName { get; }

        bool HasAlerts { get; }

        string PatsHomePhone { get; }

        PatientDigest PatDigest { get; }

        int? Age { get; }

        string PatientFirstName { get; }

        string PatientLastName { get; }

        void CopyFrom(AppointmentDigestDTO apptChange);
    }
}
