/*
 * Recall preferences: a byte default option, an email flag, future and past day counts with
 * appointment and no-appointment flags, four recall letter IDs, and dental and prophy send flags.
 */
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// Contract for ConfigRecall.
    /// Holds all parameters that describe preferences for the patient recall process.
    /// </summary>
    public interface IConfigRecall
    {
        byte ConfigDefaultRecallOption { get; set; }
        bool ConfigEmailRecallOption { get; set; }
        bool ConfigRecallFutureAppt { get; set; }
        int ConfigRecallFutureDays { get; set; }
        bool ConfigRecallFutureNoAppt { get; set; }
        /// <summary>
        /// Four fixed letter slots, numbered 1 to 4, each an int.
        /// </summary>
        int ConfigRecallLetter1 { get; set; }
        int ConfigRecallLetter2 { get; set; }
        int ConfigRecallLetter3 { get; set; }
        int ConfigRecallLetter4 { get; set; }
        bool ConfigRecallPastAppt { get; set; }
        int ConfigRecallPastDays { get; set; }
        bool ConfigRecallPastNoAppt { get; set; }
        bool ConfigRecallSendDental { get; set; }
        bool ConfigRecallSendProphy { get; set; }
        /// <summary>
        /// Read-only; every other member can be set.
        /// </summary>
        int Id
        { get; }
        ICRUD SaveForRecordSetSupport();
    }
}
