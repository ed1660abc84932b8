using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;
using DPMS.Business.Treatment;

namespace DPMS.UI
{
    /// <summary>
    /// End-of-day screen: the appointments still open (status 0) before the day being closed. The
    /// user chooses each one's status by name; Next resolves the changed ones and moves the wizard on.
    /// </summary>
    public class frmEODResolveAppt : frmEODGridScreen
    {
        private static frmEODResolveAppt m_vb6FormDefInstance;
        private List<TAppt> _appts;

        public static frmEODResolveAppt DefInstance
        {
            get
            {
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                    m_vb6FormDefInstance = new frmEODResolveAppt();
                return m_vb6FormDefInstance;
            }
        }

        public frmEODResolveAppt() : base("Resolve Appointments", 700)
        {
            AddColumn("Dtappt", "Date and Time", FormatType.DateTime, "g");
            AddColumn("PatsName", "Patient");
            AddColumn("Chairid", "Chair");
            AddColumn("Taskdesclong", "Task");
            AddColumn("Statcd", "Status", new RepositoryItemLookUpEdit { DataSource = TStatuscodeList.All.Where(x => x.Statcd >= TAppt.SCHD_CELL_NEW_APPT).ToList(), DisplayMember = "Statdesc", ValueMember = "Statcd", Columns = { new LookUpColumnInfo("Statdesc") }, ShowHeader = false });
        }

        protected override System.Collections.ICollection LoadRows()
        {
            // Copies: the list saves a row of its own as soon as the grid leaves it, and a status chosen is to be
            // resolved on Next.
            _appts = TApptList.GetAllUnresolvedAppts(mdlEndOfDay.EODWiz.DateToClose).Select(x => x.Clone()).ToList();
            var patients = TPatList.GetByPatsNumberEnumerable(_appts.Where(x => x.PatsNumber.HasValue).Select(x => x.PatsNumber.Value));
            foreach (var appt in _appts)
                appt.PatsName = patients.FirstOrDefault(x => x.PatsNumber == appt.PatsNumber)?.NameLF;
            return _appts;
        }

        /// <summary>
        /// A did-not-show and a rescheduled appointment are resolved as the schedule resolver does them
        /// (the did-not-show's charge, letter and follow-up; the rescheduled one docked for rebooking);
        /// any other status is saved as chosen.
        /// </summary>
        protected override void SaveRows()
        {
            foreach (var appt in _appts.Where(x => x.IsDirty).ToList())
            {
                if (appt.Statcd == TAppt.SCHD_CELL_DNS)
                    BLL.ResolveAppt(appt, 0);
                else if (appt.Statcd == TAppt.SCHD_CELL_RESCHEDULED || appt.Statcd == TAppt.SCHD_CELL_OFFICE_RESCHEDULED)
                    new ScheduleResolver(appt).tAppt_RescheduleAppoint(TDentalTreatmentPlanList.GetByApptId(appt.Apptid, appt.PatsNumber.Value), appt.Statcd);
                else
                    appt.Save();
            }
        }
    }
}
