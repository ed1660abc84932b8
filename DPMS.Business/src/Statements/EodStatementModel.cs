/*
 * Wraps a StatementModel. The amount, aging, insurance and balance getters read straight through
 * to Statement; BillingParty returns its AccountName and each Total getter returns the matching
 * Balance_ field. Comments, Suppress, UserId and WriteToLetterLog are stored here, and
 * WriteToLetterLog starts true. The read-through getters throw NullReferenceException if Statement
 * is null.
 */
namespace DPMS.Business.Statements
{
    public class EodStatementModel
    {
        public decimal AmountDue { get { return Statement.AmountDue; } }
        public string AgeingType { get { return Statement.AgeingType; } }
        public string BillingParty { get { return Statement.AccountName; } }
        public string Comments { get; set; }
        public decimal EstimatedInsurancePortion { get { return Statement.EstimatedInsurancePortion; } }
        public bool Suppress { get; set; }
        public decimal TotalCurrent { get { return Statement.Balance_Current; } }
        public decimal Total30 { get { return Statement.Balance_30; } }
        public decimal Total60 { get { return Statement.Balance_60; } }
        public decimal Total90 { get { return Statement.Balance_90; } }
        public decimal TotalBalance { get { return Statement.Balance_Total; } }
        public string UserId { get; set; }
        public bool WriteToLetterLog { get; set; } = true;
        public StatementModel Statement { get; set; }
        public EodStatementModel(StatementModel statement)
        {
            Statement = statement;
        }
    }
}
