/*
 * Input for terminating or reinstating a policy: nullable dates, a reason code or other-reason
 * text, and the user ID for each action.
 */
using System;

namespace DPMS.Business.Insurance
{
    public interface IModifyPolicyInfo
    {
        DateTime? ReinstateDate { get; set; }
        DateTime? TerminationDate { get; set; }
        int ReasonID { get; set; }
        string OtherReason { get; set; }
        string TerminateUserID { get; set; }
        string ReinstateUserID { get; set; }
    }
}
