/*
 * Pairs a patient name with a free-text appointment description.
 */
namespace DPMS.Reports.HelperObject
{
    public class PatientScheduleAppointmentHelper
    {
        public string PatientName { get; set; }
        public string Description { get; set; }
    }
}
