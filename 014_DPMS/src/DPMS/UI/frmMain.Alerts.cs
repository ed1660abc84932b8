using System.Drawing;
using System.Linq;

namespace DPMS.UI
{
    public partial class frmMain
    {
        /// <summary>
        /// Marks the alert buttons of the categories in which the current patient has alerts:
        /// those are enabled and shown in red, the others are greyed out.
        /// </summary>
        public void SetupAlertButtons()
        {
            var alerts = _AlertManager?.Alerts;
            SetAlertButton(btnMedicalAlert, alerts != null && alerts.Any(x => x.IsMedical()));
            SetAlertButton(btnClinicalAlert, alerts != null && alerts.Any(x => x.IsClinical()));
            SetAlertButton(btnFinancialAlert, alerts != null && alerts.Any(x => x.IsFinancial()));
            SetAlertButton(btnPersonalAlert, alerts != null && alerts.Any(x => x.IsPersonal()));
            SetAlertButton(btnInsuranceAlert, alerts != null && alerts.Any(x => x.IsInsurance()));
        }

        private static void SetAlertButton(DevExpress.XtraEditors.SimpleButton button, bool hasAlerts)
        {
            button.Enabled = hasAlerts;
            button.ForeColor = hasAlerts ? Color.Red : SystemColors.GrayText;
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
