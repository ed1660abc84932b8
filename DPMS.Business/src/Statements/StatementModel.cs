/*
 * Typed data for one account statement: account and patient identity, addresses, statement dates,
 * aging balances from current to 120, total, estimated insurance portion, amount due and a list of
 * detail lines. LastStatementDate is nullable, while StatementDate always holds a value.
 */
using System;
using System.Collections.Generic;

namespace DPMS.Business.Statements
{
    public class StatementModel
    {
        public string AccountName { get; set; }
        public string AccountNumber { get; set; }
        public string AgeingType { get; set; }
        public string PatientId { get; set; }
        public int FamilyId { get; set; }
        public string OfficeAddress { get; set; }
        public DateTime? LastStatementDate { get; set; }
        public DateTime StatementDate { get; set; }
        public decimal Balance_Current { get; set; }
        public decimal Balance_30 { get; set; }
        public decimal Balance_60 { get; set; }
        public decimal Balance_90 { get; set; }
        public decimal Balance_120 { get; set; }
        public decimal Balance_Total { get; set; }
        public decimal EstimatedInsurancePortion { get; set; }
        public decimal AmountDue { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until assigned and callers must check before
        /// iterating.
        /// </summary>
        public List<StatementDetailModel> Details { get; set; }
        public string Delivery_Address { get; set; }
        public string Remittance_Address { get; set; }
    }
}
