using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;

namespace DPMS.Business
{
    /// <summary>
    /// Office-wide business rules that belong to no single object.
    /// </summary>
    public static class BLL
    {
        /// <summary>
        /// The chart number after the highest one in use; "1" for the first patient.
        /// </summary>
        public static string NextChartNumber()
        {
            var service = new PatService();
            IPat last = service.GetLast_ByChartNumber();
            return service.GetNextChartNumber(last == null ? string.Empty : last.PatsOfficeAccount);
        }

        /// <summary>
        /// Resolves a did-not-show appointment at the end of the day: the DNS charge is written
        /// when the office charges one, waived when the appointment's waiver state says so, and
        /// handled as Medicaid for a Medicaid patient.
        /// </summary>
        public static void ResolveAppt(TAppt appt, int dnsWaived)
        {
            TPat pat = TPat.GetByPatsNumber(appt.PatsNumber.Value);
            new ScheduleResolver(appt, TConfig.Current.DNSFee > 0, dnsWaived != 0, pat.PatsMedicaid).ResolveDNSChargeAtEOD();
        }
    }
}
