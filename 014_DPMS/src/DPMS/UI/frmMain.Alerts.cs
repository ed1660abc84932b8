namespace DPMS.UI
{
    public partial class frmMain
    {
        /// <summary>Pops up the current patient's alerts that are marked to pop up.</summary>
        public void ShowPopupAlerts()
        {
            if (CurrentPatient == null)
                return;
            dlgAlertsList.DoAlertPopup(CurrentPatient.PatsNumber, AlertManager.AllContext(), true);
        }
    }
}
