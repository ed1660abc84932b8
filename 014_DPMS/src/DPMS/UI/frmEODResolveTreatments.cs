using System.Linq;
using DPMS.Business.Treatment;

namespace DPMS.UI
{
    /// <summary>
    /// End-of-day screen: the treatments still unresolved. The user sets each one's status in the
    /// grid; Next saves the changed ones and moves the wizard on.
    /// </summary>
    public class frmEODResolveTreatments : frmEODGridScreen
    {
        private static frmEODResolveTreatments m_vb6FormDefInstance;
        private TDentalTreatmentPlanList _txs;

        public static frmEODResolveTreatments DefInstance
        {
            get
            {
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                    m_vb6FormDefInstance = new frmEODResolveTreatments();
                return m_vb6FormDefInstance;
            }
        }

        public frmEODResolveTreatments() : base("Resolve Treatments", 700)
        {
            // The columns a user reads to resolve a treatment: its status is set by name, and a
            // completed one needs its provider.
            string[,] columns = { { "TxPatsNumber", "Patient #" }, { "TxDate", "Date" }, { "CodeAndADADesc", "Procedure" }, { "TxTooth", "Tooth" },
                                  { "TxStatus_Enum", "Status" }, { "TxProvider", "Provider #" }, { "TxAmount", "Fee" } };
            for (int i = 0; i < columns.GetLength(0); i++)
                gvRows.Columns.AddField(columns[i, 0]).Caption = columns[i, 1];
        }

        protected override System.Collections.ICollection LoadRows()
        {
            return _txs = TDentalTreatmentPlanList.GetUnresolvedTreatment();
        }

        protected override void SaveRows()
        {
            foreach (var tx in _txs.Where(x => x.IsDirty).ToList())
            {
                _txs.SaveItem(tx);
            }
        }
    }
}
