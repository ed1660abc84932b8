using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Treatment;

namespace DPMS.UI
{
    /// <summary>
    /// The patient's clinical view: the treatment plan (TDentalTreatmentPlanList) above the
    /// patient's clinical alerts (AlertManager).
    /// </summary>
    public class frmClinicalNew : XtraForm, IFillable
    {
        private readonly GridControl grdTreatments = new GridControl { Dock = DockStyle.Fill };
        private readonly GridControl grdAlerts = new GridControl { Dock = DockStyle.Bottom, Height = 150 };

        public frmClinicalNew()
        {
            Name = "frmClinicalNew";
            Text = "Clinical";
            new GridView(grdTreatments);
            new GridView(grdAlerts);
            Controls.Add(grdTreatments);
            Controls.Add(grdAlerts);
        }

        public void FillForm(string InputString = "", bool InputBool = false)
        {
            if (!int.TryParse(InputString, out int patsNumber))
                return;
            grdTreatments.DataSource = TDentalTreatmentPlanList.GetByPatsNumber(patsNumber);
            grdAlerts.DataSource = AlertManager.GetAlertManager(patsNumber).Alerts;
        }
    }
}
