using System;
using System.Linq;
using DevExpress.Utils;
using DPMS.Business.EOD;

namespace DPMS.UI
{
    /// <summary>
    /// End-of-day screen: the completed treatments and pre-authorisations that still wait for an
    /// insurance claim (capitation and discount plans left out). Double-clicking a row opens that
    /// patient so the claim can be filed.
    /// </summary>
    public class frmEODFileInsClaims : frmEODGridScreen
    {
        private static frmEODFileInsClaims m_vb6FormDefInstance;

        public static frmEODFileInsClaims DefInstance
        {
            get
            {
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                    m_vb6FormDefInstance = new frmEODFileInsClaims();
                return m_vb6FormDefInstance;
            }
        }

        public frmEODFileInsClaims() : base("Insurance Claims To File", 760)
        {
            AddColumn("patsLastName", "Last Name");
            AddColumn("patsFirstName", "First Name");
            AddColumn("txDate", "Date", FormatType.DateTime, "d");
            AddColumn("procedureCode", "Code");
            AddColumn("procedureCodeDesc", "Procedure");
            AddColumn("txAmount", "Amount", FormatType.Numeric, "c");
            AddColumn("preAuthID", "Pre-Auth");
            gvRows.OptionsBehavior.Editable = false; // a list to open patients from: a double-click on a cell opens no editor
            grdRows.DoubleClick += grdClaims_DoubleClick;
        }

        protected override System.Collections.ICollection LoadRows()
        {
            var claims = InsClaimsInfoFactory.Get();
            return claims.NotCapOrDisc().Concat(claims.NotCapOrDiscPreAuth()).ToList();
        }

        private void grdClaims_DoubleClick(object sender, EventArgs e)
        {
            if (gvRows.GetFocusedRow() is ClaimLine line)
                frmMain.SetPatient(line.txPatsNumber, true, false, false);
        }
    }
}
