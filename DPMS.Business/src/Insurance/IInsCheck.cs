/*
 * Insurance check record: amount, number, date, carrier, posted flag, Dtmodfd, OfficeID and a save
 * call.
 */
using DPMS.Business.Interfaces;
using System;

namespace DPMS.Business.Insurance
{
    public interface IInsCheck
    {
        decimal CheckAmount
        {
            get;
            set;
        }

        int CheckCarrierID
        {
            get;
            set;
        }

        DateTime CheckDate
        {
            get;
            set;
        }

        /// <summary>
        /// CheckID has only a getter, so callers never assign it through this contract.
        /// </summary>
        int CheckID
        {
            get;
        }

        string CheckNumber
        {
            get;
            set;
        }

        bool CheckPosted
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable: null means no transaction is linked to the check.
        /// </summary>
        int? CheckTransaction
        {
            get;
            set;
        }

        DateTime Dtmodfd
        {
            get;
            set;
        }

        int OfficeID
        {
            get;
            set;
        }

        ICRUD SaveForRecordSetSupport();
    }
}
