/*
 * Records an amount turned over to collections: the original and the collections AR transaction
 * numbers, the AR type before the turnover, the office, the modification time, and an uploaded
 * flag, plus an ICRUD save hook.
 */
using System;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    public interface ITurnOverToCollectionsHistory
    {
        #region Properties
        decimal Amount { get; set; }
        int ArTransNumber { get; set; }
        int ARTypeBeforeCollections { get; set; }
        DateTime Dtmodfd { get; set; }
        int OfficeID { get; set; }
        int TOCArTransNumber { get; set; }
        bool Uploaded { get; set; }
        #endregion

        #region Methods
        ICRUD SaveForRecordSetSupport();
        #endregion
    }
}
