/*
 * Describes one recall history row: the RecallID and RecallRecord links, the recall date, optional
 * last and next appointment dates, a decimal balance, the office, and the modification time, plus
 * an ICRUD save hook.
 */
using System;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    public interface IRecallHistoryDetail
    {
        #region Properties
        decimal Balance { get; set; }
        DateTime Dtmodfd { get; set; }
        DateTime? LastAppt { get; set; }
        DateTime? NextAppt { get; set; }
        int OfficeID { get; set; }
        DateTime RecallDate { get; set; }
        int RecallID { get; set; }
        int RecallRecord { get; set; }
        #endregion

        #region Methods
        ICRUD SaveForRecordSetSupport();
        #endregion
    }
}
