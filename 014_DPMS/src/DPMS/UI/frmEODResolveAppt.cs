using System.Linq;
using DPMS.Business.Schedule;

namespace DPMS.UI
{
    /// <summary>
    /// End-of-day screen: the appointments still open (status 0) before the day being closed. The
    /// user sets each one's status in the grid; Next saves the changed ones and moves the wizard on.
    /// </summary>
    public class frmEODResolveAppt : frmEODGridScreen
    {
        private static frmEODResolveAppt m_vb6FormDefInstance;
        private TApptList _appts;

        public static frmEODResolveAppt DefInstance
        {
            get
            {
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                    m_vb6FormDefInstance = new frmEODResolveAppt();
                return m_vb6FormDefInstance;
            }
        }

        public frmEODResolveAppt() : base("Resolve Appointments", 700) { }

        protected override System.Collections.ICollection LoadRows()
        {
            return _appts = TApptList.GetAllUnresolvedAppts(mdlEndOfDay.EODWiz.DateToClose);
        }

        protected override void SaveRows()
        {
            foreach (var appt in _appts.Where(x => x.IsDirty).ToList())
            {
                _appts.SaveItem(appt);
            }
        }
    }
}
