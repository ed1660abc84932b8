/*
 * Holds a patient's name paired with a recall date for reporting.
 */
using System;

namespace DPMS.Reports.HelperObject
{
    public class PatientRecallHelper
    {
        public string PatientName { get; set; }
        public DateTime RecallDate { get; set; }
    }
}
