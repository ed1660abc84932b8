using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;

namespace DPMS.Business
{
    /// <summary>
    /// Office-wide business rules that belong to no single object.
    /// </summary>
    public static partial class BLL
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
        /// Age on today's office date in whole years and months, e.g. "12 yrs 3 mos".
        /// </summary>
        public static string GetAgeInYearsAndMonths(System.DateTime birthDate)
        {
            System.DateTime today = DateTimer.Today;
            int months = (today.Year - birthDate.Year) * 12 + today.Month - birthDate.Month;
            if (today.Day < birthDate.Day)
                months--;
            if (months < 0)
                months = 0;
            return string.Format("{0} yrs {1} mos", months / 12, months % 12);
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
