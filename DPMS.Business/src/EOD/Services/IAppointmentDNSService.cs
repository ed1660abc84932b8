/*
 * Applies DNSingAnAppointmentAppt to a TAppt, taking flags for an AR record write, Medicaid and
 * waived charges.
 */
namespace DPMS.Business.EOD.Services
{
    using DPMS.Business.Schedule;

    public interface IAppointmentDNSService
    {
        void DNSingAnAppointmentAppt(TAppt appt, bool writeARRecord, bool isMedicaid, bool bWaiveCharges);
    }
}
