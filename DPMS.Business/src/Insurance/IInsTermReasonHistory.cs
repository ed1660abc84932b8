/*
 * Policy termination history entry: the policy and AR transaction number, a reason code or
 * free-text other reason, termination and reinstatement dates, and the user IDs for each action,
 * plus a save call.
 */
using DPMS.Business.Interfaces;
using System;

namespace DPMS.Business.Insurance
{
    public interface IInsTermReasonHistory
    {
        int ARTransNumber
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

        string OtherReason
        {
            get;
            set;
        }

        int PolicyID
        {
            get;
            set;
        }

        /// <summary>
        /// ReasonID is a short here but an int in IModifyPolicyInfo. Copying from that contract
        /// needs a cast, and in an unchecked context values above 32767 wrap.
        /// </summary>
        short ReasonID
        {
            get;
            set;
        }

        DateTime? ReinstateDate
        {
            get;
            set;
        }

        string ReinstateUserID
        {
            get;
            set;
        }

        ICRUD SaveForRecordSetSupport();

        /// <summary>
        /// TermDate is non-nullable, while TerminationDate and ReinstateDate are nullable. They are
        /// separate settable fields.
        /// </summary>
        DateTime TermDate
        {
            get;
            set;
        }

        string TerminateUserID
        {
            get;
            set;
        }

        DateTime? TerminationDate
        {
            get;
            set;
        }

        string UserID
        {
            get;
            set;
        }
    }
}
