using DPMS.Business.Personal;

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
    }
}
