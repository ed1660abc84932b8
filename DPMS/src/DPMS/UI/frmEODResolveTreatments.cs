using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DPMS.Business;
using DPMS.Business.EOD.Services;
using DPMS.Business.Letters;
using DPMS.Business.Treatment;
using Microsoft.Extensions.DependencyInjection;

namespace DPMS.UI
{
    /// <summary>
    /// End-of-day screen: the treatments still unresolved. The user gives each one an outcome (and a
    /// completed one its provider); Next resolves them, each patient's by outcome, through the resolve service.
    /// </summary>
    public class frmEODResolveTreatments : frmEODGridScreen
    {
        private static frmEODResolveTreatments m_vb6FormDefInstance;
        private TDentalUnresolvedTreatmentInfoList _txs;

        public static frmEODResolveTreatments DefInstance
        {
            get
            {
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                    m_vb6FormDefInstance = new frmEODResolveTreatments();
                return m_vb6FormDefInstance;
            }
        }

        public frmEODResolveTreatments() : base("Resolve Treatments", 900)
        {
            AddColumn("Patient", "Patient");
            AddColumn("TxDate", "Date", FormatType.DateTime, "d");
            AddColumn("ProcedureCode", "Code");
            AddColumn("ProcedureCodeDesc", "Procedure");
            AddColumn("TxTooth", "Tooth");
            AddColumn("TxAmount", "Fee", FormatType.Numeric, "c");
            AddColumn("TxProvider", "Provider", new RepositoryItemLookUpEdit { DataSource = TOCADocList.ActiveProviders.ToList(), DisplayMember = "OCADocsName", ValueMember = "OCADocPrimary", Columns = { new LookUpColumnInfo("OCADocsName") }, ShowHeader = false });
            // The outcomes the resolve service groups the treatments by.
            AddColumn("Action", "Outcome", new RepositoryItemLookUpEdit { DataSource = new[] { "Completed", "Unschedule", "Delete", "Decline" }, ShowHeader = false });
        }

        protected override System.Collections.ICollection LoadRows()
        {
            return _txs = TDentalUnresolvedTreatmentInfoList.GetUnresolvedTreatment();
        }

        protected override void SaveRows()
        {
            var service = ServiceLocator.ServiceProvider.GetService<IResolveTreatmentService>();
            foreach (var patient in _txs.Where(x => !string.IsNullOrEmpty(x.Action)).GroupBy(x => x.TxPatsNumber))
            {
                service.ResolveTreatment(patient.GroupBy(x => x.Action), patient.Key);
            }
        }
    }
}
