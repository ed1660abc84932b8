using System.Drawing;
using System.Linq;

namespace DPMS.UI
{
    public partial class frmMain
    {
        /// <summary>
        /// Marks the alert buttons of the categories in which the current patient has alerts:
        /// those show in red, the others show their greyed-out twin in the same place.
        /// </summary>
        public void SetupAlertButtons()
        {
            var alerts = _AlertManager?.Alerts;
            SetAlertButton(btnMedicalAlert, btnMedicalDisabled, alerts != null && alerts.Any(x => x.IsMedical()));
            SetAlertButton(btnClinicalAlert, btnClinicalDisabled, alerts != null && alerts.Any(x => x.IsClinical()));
            SetAlertButton(btnFinancialAlert, btnFinancialDisabled, alerts != null && alerts.Any(x => x.IsFinancial()));
            SetAlertButton(btnPersonalAlert, btnPersonalDisabled, alerts != null && alerts.Any(x => x.IsPersonal()));
            SetAlertButton(btnInsuranceAlert, btnInsuranceDisabled, alerts != null && alerts.Any(x => x.IsInsurance()));
        }

        private static void SetAlertButton(DevExpress.XtraEditors.SimpleButton button, DevExpress.XtraEditors.SimpleButton disabled, bool hasAlerts)
        {
            button.Visible = hasAlerts;
            disabled.Visible = !hasAlerts;
            button.ForeColor = Color.Red;
        }

        /// <summary>Pops up the current patient's alerts that are marked to pop up.</summary>
        public void ShowPopupAlerts()
        {
            if (CurrentPatient == null)
                return;
            dlgAlertsList.DoAlertPopup(CurrentPatient.PatsNumber, AlertManager.AllContext(), true);
        }
    }
}
