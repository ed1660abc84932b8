/*
 * The single summary block of a statement, filled by StatementXMLReader from PREVIOUSBAL,
 * SUMMARYDETAIL and PAY1. Values stay strings and are null when a leaf element is absent.
 */
namespace DPMS.Business.Eservices.Statements
{
    public class SummaryOfAccount
    {
        public string PreviousBalance { get; set; }
        public string PaymentsRecieved { get; set; }
        public string CurrentMonthlyCharges { get; set; }
        public string AccountBalance { get; set; }
        public string EstimatedInsurancePortion { get; set; }
        public string AmountDueUponReceipt { get; set; }
    }
}
