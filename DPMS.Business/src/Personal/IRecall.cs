using System;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{

    /// <summary>
    /// Since CSLAs cannot be used as method parameters, this dumb class acts as its proxy since 
    /// it has all the needed properties but contains no behavior
    /// </summary>
    public interface IRecall
    {
        #region Properties

        DateTime Dtmodfd { get; set; }

        string LongRecallDesc { get; }

        int OfficeID { get; set; }

        /// <summary>
        /// Next Recall Date
        /// </summary>
        DateTime? RecallDate { get; set; }

        bool RecallEnabled { get; set; }

        int RecallMonths { get; set; }

        int RecallPatsNumber { get; set; }

        string RecallReason { get; set; }

        int RecallRecord { get; }

        /// <summary>
        /// RecallRenew and RenewSameInterval decide whether a new recall is scheduled, and with
        /// which interval.
        /// </summary>
        bool RecallRenew { get; set; }

        /// <summary>
        /// From Constants: 3=Dental, 4=Prophy
        /// </summary>
        int RecallType { get; set; }

        bool RenewSameInterval { get; set; }
        #endregion

        #region Behavior

        /// <summary>
        /// Exists to create the list
        /// </summary>
        /// <returns></returns>
        ICRUD SaveForRecordSetSupport();

        /// <summary>
        /// Calculates the total number of months between 2 dates
        /// </summary>
        /// <returns></returns>
        int TotalMonths(DateTime start, DateTime end);

        /// <summary>
        /// ByPass max 1 child for data portal child fetch
        /// </summary>
        TPat TPatMember { get; }
        #endregion
    }
}
