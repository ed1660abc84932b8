using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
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

        // Alert categories by code (TClinicalAlert.IsMedical … IsPersonal).
        private static readonly string[] AlertTypes = { "", "Medical", "Clinical", "Financial", "Insurance", "Personal" };

        public frmClinicalNew()
        {
            Name = "frmClinicalNew";
            Text = "Clinical";
            ClientSize = new System.Drawing.Size(800, 450);
            var gvTreatments = new GridView(grdTreatments);
            var gvAlerts = new GridView(grdAlerts);
            // The columns a user reads; the status and the alert's category show by name.
            gvTreatments.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "ProcedureCode", Caption = "Procedure", Visible = true },
                new GridColumn { FieldName = "ProcedureCodeDesc", Caption = "Description", Visible = true },
                new GridColumn { FieldName = "TxTooth", Caption = "Tooth", Visible = true },
                new GridColumn { FieldName = "SurfaceString", Caption = "Surface", Visible = true },
                new GridColumn { FieldName = "TxStatus", Caption = "Status", Visible = true },
                new GridColumn { FieldName = "TxAmount", Caption = "Fee", Visible = true },
                new GridColumn { FieldName = "TxDate", Caption = "Date", Visible = true },
                new GridColumn { FieldName = "TxCompletionDate", Caption = "Completed", Visible = true },
            });
            gvTreatments.Columns["TxAmount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvTreatments.Columns["TxAmount"].DisplayFormat.FormatString = "c2";
            gvTreatments.CustomColumnDisplayText += (s, e) =>
            {
                if (e.Column.FieldName == "TxStatus" && e.Value != null)
                    e.DisplayText = TDentalTreatmentStatusList.All.FirstOrDefault(x => x.StatusID == (int)e.Value)?.StatusDesc;
            };
            gvAlerts.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "AlertsDesc", Caption = "Alert", Visible = true },
                new GridColumn { FieldName = "AlertsCategory", Caption = "Type", Visible = true },
                new GridColumn { FieldName = "AlertsDateTime", Caption = "Date", Visible = true },
            });
            gvAlerts.CustomColumnDisplayText += (s, e) =>
            {
                if (e.Column.FieldName == "AlertsCategory" && e.Value is short category && category >= 1 && category < AlertTypes.Length)
                    e.DisplayText = AlertTypes[category];
            };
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
