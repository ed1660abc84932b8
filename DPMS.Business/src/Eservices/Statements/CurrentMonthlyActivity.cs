/*
 * One LINE entry from a statement's DETAIL section, copied as strings by StatementXMLReader, so
 * values keep the source formatting and are null where an element is absent.
 */
namespace DPMS.Business.Eservices.Statements
{
    public class CurrentMonthlyActivity
    {
        public string Date { get; set; }
        public string Description { get; set; }
        public string PatientName { get; set; }
        public string Charge { get; set; }
        public string Payments { get; set; }
        public string AccountBalance { get; set; }
        public string EstimatedInsurancePortionDue { get; set; }
        public string EstimatedFamilyPortionDue { get; set; }
    }
}
