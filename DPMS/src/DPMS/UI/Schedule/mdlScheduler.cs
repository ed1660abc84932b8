using System;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Schedule;
using DPMS.Business.Treatment;

namespace DPMS.UI
{
    /// <summary>Work the booking windows share with the scheduler.</summary>
    internal static class mdlScheduler
    {
        /// <summary>
        /// Ties the treatments ticked in the grid (TxSelected rows with a TxNumber) to the booked appointment:
        /// each becomes scheduled on it, or marked for an estimate when one is to be generated.
        /// </summary>
        public static void UpdateDentalTxEntry(TAppt appt, GridView grid, bool generateEstimate, int? insPolicyId)
        {
            foreach (int handle in Enumerable.Range(0, grid.DataRowCount).Where(h => Convert.ToBoolean(grid.GetRowCellValue(h, "TxSelected"))))
            {
                var tx = TDentalTreatmentPlan.GetByTxNumber(Convert.ToInt32(grid.GetRowCellValue(handle, "TxNumber")));
                if (tx == null) continue;
                tx.TxApptID = appt.Apptid;
                tx.TxStatus = (int)(generateEstimate ? TxStatusENUM.STATUS_GENERATE_ESTIMATE : TxStatusENUM.STATUS_SCHEDULED);
                tx.Save();
            }
        }
    }

    /// <summary>The objects the scheduler windows share: the scheduler's database.</summary>
    internal static class GlobalDeclarations
    {
        internal static class gobjScheduler
        {
            internal static readonly DAO.Database db = new DAO.Database();
        }
    }

    /// <summary>An entry of a plain combo box: the text shown and the value behind it.</summary>
    public class ComboEntry<TText, TID>
    {
        public ComboEntry(TText text, TID id)
        {
            Text = text;
            ID = id;
        }

        public TText Text { get; }
        public TID ID { get; }

        public override string ToString() => Convert.ToString(Text);
    }
}
