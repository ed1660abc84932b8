using System;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// Since CSLAs cannot be used as method parameters, this dumb class acts as its proxy since 
    /// it has all the needed properties but contains no behavior
    /// </summary>
    public interface IRecallHistoryHeader
    {
        #region Properties

        int Id { get; }
        byte Action { get; set; }
        DateTime ActionDate { get; set; }
        string ActionSummary { get; set; }
        DateTime? CompletionDate { get; set; }
        DateTime Dtmodfd { get; set; }
        /// <summary>
        /// FromDate and ToDate are optional and bound the date range covered by the run.
        /// </summary>
        DateTime? FromDate { get; set; }
        bool IncludeLabels { get; set; }
        byte ListingType { get; set; }
        int RecallType { get; set; }
        bool SendToCorp { get; set; }
        DateTime? ToDate { get; set; }
        string UserID { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Exists to create the list
        /// </summary>
        /// <returns></returns>
        ICRUD SaveForRecordSetSupport();

        #endregion
    }
}
