/*
 * Same fields as StatementDetailModel, except amount, balance and date are strings rather than
 * typed values.
 */
namespace DPMS.Business.Statements
{
    public class StatementDetailReportModel
    {
        public string Amount { get; set; }
        public string Balance { get; set; }
        public string Date { get; set; }
        public string Description { get; set; }
        public int FamilyId { get; set; }
        public string Patient { get; set; }
    }
}
