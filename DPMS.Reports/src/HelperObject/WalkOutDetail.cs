/*
 * Carries one walk-out line: patient, description, tooth and surface as text, plus a decimal
 * amount.
 */
namespace DPMS.Reports.HelperObject
{
    public class WalkOutDetail
    {
        public string PatientName { get; set; }
        public string Description { get; set; }
        public string Tooth { get; set; }
        public string Surface { get; set; }
        public decimal Amount { get; set; }
    }
}
