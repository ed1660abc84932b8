/*
 * One statement line with date, description, amount and balance, tagged with a family id and
 * patient.
 */
using System;

namespace DPMS.Business.Statements
{
    public class StatementDetailModel
    {
        public decimal Amount { get; set; }
        public decimal Balance { get; set; }
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public int FamilyId { get; set; }
        public string Patient { get; set; }
    }
}
