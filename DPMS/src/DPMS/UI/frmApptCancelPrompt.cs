/*
 * A modal prompt shown when an appointment is cancelled, asking for a cancellation reason and
 * whether to charge or waive the cancellation fee. Run skips the dialog when no fee is configured
 * and reasons are not required. Otherwise it fills the reason list, sets up the fee group from the
 * appointment and an AppointmentCanceler, and shows the dialog. OK checks the reason and stores it
 * on the appointment's resolution record before closing. Closing any other way reports the
 * cancellation as abandoned.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Financial;
using DPMS.Business.Maint;
using DPMS.Business.Schedule;
using Csla;
using DPMS.Business.Schedule.Actions;

namespace DPMS.UI
{
    public partial class frmApptCancelPrompt : XtraForm
    {
        private readonly TAppt _appt;
        private bool _reasonEnabled;
        /// <summary>
        /// Starts true so that closing by Cancel, Esc or the window frame counts as backing out;
        /// only a successful OK clears it.
        /// </summary>
        private bool _cancelled = true;

        private frmApptCancelPrompt(TAppt appt)
        {
            InitializeComponent();
            _appt = appt;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With a zero fee and no required reason this returns true at once and WaiveCharge stays
        /// false. Otherwise WaiveCharge is read from rbWaive after the dialog closes, even when the
        /// user pressed Cancel.
        /// </summary>
        public static bool Run(TAppt appt, out bool WaiveCharge)
        {
            WaiveCharge = false;
            if (TConfig.Current.ConfigApptCancelFee == 0 && !TConfig.Current.ConfigApptCancelReason)
                return true;
            
            var cancelled = false;
            using (var f = new frmApptCancelPrompt(appt))
            {
                f.FillReasons();
                f.FillChargeDetails();
                f.EnableReasonControls(TConfig.Current.ConfigApptCancelReason);
                f.ShowDialog();
                WaiveCharge = f.rbWaive.Checked;
                cancelled = f._cancelled;
            }
            // Returns true only when the dialog ended through the OK button.
            return !cancelled;
        }

        #region Control methods
        
        private void EnableReasonControls(bool Enable)
        {
            cboReasons.Enabled = Enable;
            btnNewReason.Enabled = Enable;
        }

        /// <summary>
        /// Removes the red highlight that CheckControls applies, once the user picks another entry.
        /// </summary>
        private void cboReasons_Click(object sender, System.EventArgs e)
        {
            cboReasons.BackColor = Color.White;
           
        }
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            _cancelled = true;
            Close();
        }

        private void cmdNewReason_Click(object sender, EventArgs e)
        {
            using (var f = new frmSetupApptCancel(1))
            {
                f.ShowDialog();
            }
            // Reloads the list after the setup dialog so that a newly added reason appears. This
            // also resets the selection to value 0.
            FillReasons();
        }

        private void FillReasons()
        {
            cboReasons.DataSource = null;
            // Only reasons whose ReasonStatus is true are offered, plus one blank entry with an
            // empty description. Value 0 is the one that CheckControls rejects when a reason is
            // required.
            var dataSrc = TApptCancelReasonList.GetAll().Where(x => x.ReasonStatus).ToList();
            var ncwr = TApptCancelReason.NewTApptCancelReason();
            ncwr.ReasonDesc = string.Empty;
            dataSrc.Add(ncwr);
            dataSrc.Sort();
            cboReasons.DisplayMember = "ReasonDesc";
            cboReasons.ValueMember = "ReasonID";
            cboReasons.DataSource = dataSrc;
            cboReasons.SelectedValue = 0;
        }

        private void FillChargeDetails()
        {
            var fee = TConfig.Current.ConfigApptCancelFee;
            var ac = new AppointmentCanceler(_appt, null);
            // _reasonEnabled is set only here, so CheckControls and SaveDetails rely on this
            // method having run before OK.
            _reasonEnabled = TConfig.Current.ConfigApptCancelReason;            
            lblFee.MoneyValue = fee;
            // A positive fee on a chargeable appointment shows the group. If the fee can be
            // waived, Waive is preselected and editable. If it is auto-added, Charge is locked in.
            // Otherwise Charge is preselected and editable. Any other case, for example a fee of
            // 0, hides the group and forces Waive.
            if (_appt.CanAssessCancelCharge() && fee > 0)
            {
                ShowHideChargeControls(true);
                if (ac.CanWaiveCancelApptFee)
                {
                    rbWaive.Checked = true;
                    EnableChargeControls(true);
                }
                else if (ac.AutoAddCancelApptFee)
                {
                    rbCharge.Checked = true;
                    EnableChargeControls(false);
                }
                else
                {
                    rbCharge.Checked = true;
                    EnableChargeControls(true);
                }
            }
            else 
            {
                rbWaive.Checked = true;
                EnableChargeControls(false);
                ShowHideChargeControls(false);
            }
        }
        
        private void EnableChargeControls(bool blnEnable)
        {
            gbFees.Enabled = blnEnable;
            rbCharge.Enabled = blnEnable;
            rbWaive.Enabled = blnEnable;
        }

        private void ShowHideChargeControls(bool blnVisible)
        {
            gbFees.Visible = blnVisible;                   
        }


        #endregion

        #region Validation methods

        private System.Windows.Forms.Control CheckControls()
        {
            // Only a required reason is checked. Returning the failing control keeps the dialog
            // open, and null lets OK proceed.
            if (_reasonEnabled && (int) cboReasons.SelectedValue == 0)
            {
                cboReasons.BackColor = Color.Red;
                cboReasons.Focus();
                return cboReasons;
            }

            return null;
        }

        #endregion

        #region Data Methods


        private void btnOK_Click(object sender, System.EventArgs e)
        {
            var ctrl = CheckControls();
            if (ctrl == null)
            {
                SaveDetails();
                // _cancelled is cleared only after validation passed and the reason was saved.
                _cancelled = false;
                Close();
            }
        }
        private void SaveDetails()
        {
            if (_reasonEnabled) AddReason();
        }
        
        private void AddReason()
        {
            // The first existing resolution for the appointment is updated, otherwise a new one is
            // created. ClinicalID is set to "0" in both branches.
            var apptResList = TApptResolutionList.GetByApptId(_appt.Apptid);
            if (apptResList.Count > 0)
            {
                apptResList[0].ClinicalID = "0";
                apptResList[0].CancelReasonID = Convert.ToInt32(cboReasons.SelectedValue);
                apptResList[0].Save();
            }
            else
            {
                var apptRes = TApptResolution.NewTApptResolution();
                apptRes.ApptID = _appt.Apptid;
                apptRes.ClinicalID = "0";
                apptRes.CancelReasonID = Convert.ToInt32(cboReasons.SelectedValue);
                apptRes.Save();
            }
        }      
        #endregion
  }
}
