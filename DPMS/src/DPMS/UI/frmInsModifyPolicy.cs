/*
 * Shows a modal dialog that terminates, reinstates or deletes one insurance policy once the login
 * control accepts the user, then offers the same change to family members whose policies match.
 * The static entry points build the form with a mode and edit/view flags, show it modally and
 * return true only when the dialog ends with OK. The constructor loads the record into _Data. Load
 * binds that record to bsModifyPolicy, picks the tab and captions for the mode, and locks the
 * editors in view mode. Save checks the user, runs the mode's action through the policy manager
 * classes, then calls CheckFamilyMembers and, for a reinstatement, CheckBackFiles, before closing
 * with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Insurance.PolicyManagers;
using DPMS.Business.Insurance;
using DPMS.Business.Security;
using DevExpress.XtraEditors.Controls;
using DPMS.Business.Personal;
using DPMS.Business.Financial;
using DPMS.UI.Forms.Ins;

namespace DPMS.UI
{
    public partial class frmInsModifyPolicy : XtraForm
    {
        /// <summary>
        /// MODE_NONE is the default. Load and Save both close the form when it is still set, so a
        /// caller must pass one of the other three modes for the dialog to do anything.
        /// </summary>
        public enum ModifyMode { MODE_NONE, MODE_TERMINATE, MODE_REINSTATE, MODE_DELETE };
        ModifyMode _Mode = ModifyMode.MODE_NONE;
        /// <summary>
        /// Holds either a policy row or a termination-history row, depending on the constructor
        /// arguments. It is null when the lookup finds nothing, and Load reports that and closes.
        /// </summary>
        IModifyPolicyInfo _Data;
        /// <summary>
        /// Passed on to the reinstator, the terminator and GetChangeablePolicies, and in
        /// termination mode it switches the captions to their edit wording.
        /// </summary>
        bool _IsEdit;
        /// <summary>
        /// When true, Load makes every editor read-only and disables Save and the login control.
        /// </summary>
        bool _IsView;
        /// <summary>
        /// Filled by CheckFamilyMembers with the patient's family and policy data.
        /// </summary>
        InsuranceInfo _Info;
        
        /// <summary>
        /// Private, so callers open the form only through the static methods below.
        /// </summary>
        frmInsModifyPolicy(int PolicyID, ModifyMode Mode, bool IsEdit = false, bool IsView = false, int? HistoryRecordID = null)
        {
            // Must run first so that the controls and the binding source exist; the record is
            // attached to the binding source later, in Load.
            InitializeComponent();

            if (HistoryRecordID != null)
            {
                // With a history number, the record comes from the termination history keyed by
                // that number, and PolicyID is not used. FirstOrDefault yields null when no row
                // matches.
                _Data = TInsTermReasonHistoryList.GetByARTransNumber((int)HistoryRecordID).FirstOrDefault();
            }
            else
            {
                // Without a history number, the first policy row for PolicyID is loaded.
                _Data = TInsurancePolList.GetByPolicyID(PolicyID).FirstOrDefault();
            }

            _Mode = Mode;
            _IsEdit = IsEdit;
            _IsView = IsView;
        }

        /// <summary>
        /// Create new instance of frmInsModifyPolicy in edit mode
        /// </summary>
        /// <param name="PolicyID"></param>
        /// <param name="Mode"></param>
        /// <returns></returns>
        public static bool EditPolicy(int PolicyID, ModifyMode Mode)
        {
            DialogResult result = DialogResult.Cancel;
            // IsEdit is true here, so in termination mode the title reads "Edit Termination" and
            // the button reads "&Save".
            using (frmInsModifyPolicy frm = new frmInsModifyPolicy(PolicyID, Mode, true))
            {
                frm.ShowDialog();
                result = frm.DialogResult;
            }
            // A dialog closed by Load, by Cancel, or by a failed save leaves a result other than
            // OK, so the method returns false.
            return result == DialogResult.OK;
        }

        /// <summary>
        /// Create new instance of frmInsModifyPolicy in view mode
        /// </summary>
        /// <param name="PolicyID"></param>
        /// <param name="Mode"></param>
        /// <param name="HistoryRecordID"></param>
        /// <returns></returns>
        public static bool ViewPolicy(int PolicyID, ModifyMode Mode, int? HistoryRecordID = null)
        {
            DialogResult result = DialogResult.Cancel;
            // Opens read-only with the stored user name shown, optionally for one history record.
            using (frmInsModifyPolicy frm = new frmInsModifyPolicy(PolicyID, Mode, false, true, HistoryRecordID))
            {
                frm.ShowDialog();
                result = frm.DialogResult;
            }
            return result == DialogResult.OK;
        }

        public static bool ReinstatePolicy(int PolicyID)
        {
            DialogResult result = DialogResult.Cancel;
            using (frmInsModifyPolicy frm = new frmInsModifyPolicy(PolicyID, ModifyMode.MODE_REINSTATE))
            {
                frm.ShowDialog();
                result = frm.DialogResult;
            }
            return result == DialogResult.OK;
        }

        public static bool DeletePolicy(int PolicyID)
        {
            DialogResult result = DialogResult.Cancel;
            using (frmInsModifyPolicy frm = new frmInsModifyPolicy(PolicyID, ModifyMode.MODE_DELETE))
            {
                frm.ShowDialog();
                result = frm.DialogResult;
            }
            return result == DialogResult.OK;
        }

        /// <summary>
        /// Shows dialog with the form in Terminate Mode
        /// </summary>
        /// <param name="PolicyID"></param>
        /// <returns></returns>
        public static bool TerminatePolicy(int PolicyID)
        {
            DialogResult result = DialogResult.Cancel;
            using (frmInsModifyPolicy frm = new frmInsModifyPolicy(PolicyID, ModifyMode.MODE_TERMINATE))
            {
                // Uses the value returned by ShowDialog, which equals frm.DialogResult read after
                // the dialog closes.
                result = frm.ShowDialog();
            }
            return result == DialogResult.OK;
        }

        private void frmInsModifyPolicy_Load(object sender, EventArgs e)
        {
            // With the headers hidden, the user sees only the page that the switch below selects;
            // the other pages are disabled as well.
            xtcInsModifyPolicy.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            if (_Data == null)
            {
                System.Windows.Forms.MessageBox.Show("Invalid Policy");
                this.Close();
                return;
            }
            // Binding happens only after the null check. _Mode is already set, so
            // CurrentItemChanged can apply the Other Reason visibility to the bound record.
            bsModifyPolicy.DataSource = _Data;

            // Stays empty for delete mode; it is shown in the login box only when viewing.
            string UserName = string.Empty;
            switch (_Mode)
            {
                case ModifyMode.MODE_NONE:
                    // Closes during Load, so the dialog ends without OK.
                    this.Close();
                    break;
                case ModifyMode.MODE_DELETE:
                    xtcInsModifyPolicy.SelectedTabPage = tabDelete;
                    this.Text = "Authorize Deleting Insurance Policy";
                    btnSave.Text = "&Delete";
                    tabReinstate.PageEnabled = false;
                    tabTerminate.PageEnabled = false;
                    break;
                case ModifyMode.MODE_REINSTATE:
                    xtcInsModifyPolicy.SelectedTabPage = tabReinstate;
                    this.Text = "Authorize Reinstating Insurance Policy";
                    btnSave.Text = "&Reinstate";
                    // The user recorded on the reinstatement, displayed below when viewing.
                    UserName = _Data.ReinstateUserID;
                    tabDelete.PageEnabled = false;
                    tabTerminate.PageEnabled = false;
                    break;
                case ModifyMode.MODE_TERMINATE:
                    xtcInsModifyPolicy.SelectedTabPage = tabTerminate;
                    // The reason list is loaded only for termination; the lookup stores ReasonID
                    // and displays Reason.
                    cboReason.Properties.DataSource = TTerminationReasonList.GetAll();
                    if (_IsEdit)
                    {
                        this.Text = "Edit Termination of Insurance Policy";
                        btnSave.Text = "&Save";
                    }
                    else
                    {
                        this.Text = "Authorize Terminating Insurance Policy";
                        btnSave.Text = "&Terminate";
                    }
                    UserName = _Data.TerminateUserID;
                    tabDelete.PageEnabled = false;
                    tabReinstate.PageEnabled = false;
                    break;
            }

            // set stuff considering the view/edit/new
            btnSave.Enabled = !_IsView;
            ucLogin.Enabled = !_IsView;
            txtTerminationDate.Properties.ReadOnly = _IsView;
            cboReason.Properties.ReadOnly = _IsView;
            txtOtherReason.Properties.ReadOnly = _IsView;
            // In view mode the login box shows who made the recorded change, not a user to
            // validate.
            if (_IsView)
                ucLogin.txtUserName.Text = UserName;
            txtReinstateDate.Properties.ReadOnly = _IsView;
            btnCancel.Text = _IsView? "&Close" : "&Cancel";
        }

        /// <summary>
        /// Focus is set in Shown rather than Load because a control can take focus only once the
        /// form is visible.
        /// </summary>
        private void frmInsModifyPolicy_Shown(object sender, EventArgs e)
        {
            switch (_Mode)
            {
                case ModifyMode.MODE_REINSTATE:
                    txtReinstateDate.Focus();
                    break;
                case ModifyMode.MODE_TERMINATE:
                    txtTerminationDate.Focus();
                    break;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cancel();
        }

        /// <summary>
        /// cboReason writes ReasonID back on each property change, so choosing a reason updates the
        /// record at once and this handler shows or hides the Other Reason fields right away.
        /// </summary>
        private void bsModifyPolicy_CurrentItemChanged(object sender, EventArgs e)
        {
            if (_Mode == ModifyMode.MODE_TERMINATE)
            {
                IModifyPolicyInfo data = bsModifyPolicy.Current as IModifyPolicyInfo;
                if (data != null)
                {
                    bool isother = data.ReasonID == (int)TermReason.Other;
                    txtOtherReason.Visible = isother;
                    lblOtherReason.Visible = isother;
                }
            }
        }

        private void Save()
        {
            DateTime dt;
            TInsurancePol data;

            // Save acts only on a policy row; any other record type returns and the dialog stays
            // open.
            if (_Data is TInsurancePol)
                data = _Data as TInsurancePol;
            else
                return;

            // If validation fails, nothing is saved and the dialog stays open for another try.
            if (ucLogin.ValidateUser())
            {
                switch (_Mode)
                {
                    case ModifyMode.MODE_NONE:
                        this.Close();
                        break;
                    case ModifyMode.MODE_DELETE:
                        // Deletion takes the validated user's ID string, while reinstatement and
                        // termination take the Credential.
                        DoDelete(data.PolicyID, ucLogin.ValidatedUserID);
                        break;
                    case ModifyMode.MODE_REINSTATE:
                        // The date is parsed from the editor's text rather than read from the
                        // bound record.
                        if (DateTime.TryParse(txtReinstateDate.Text, out dt))
                        {
                            DoReinstate(data.PolicyID, ucLogin.CurrentValidatedUser, dt, _IsEdit);
                        }
                        else
                            return;
                        break;
                    case ModifyMode.MODE_TERMINATE:
                        if (DateTime.TryParse(txtTerminationDate.Text, out dt))
                        {
                            // ReasonID comes from _Data, which the reason lookup's binding has
                            // already updated.
                            TermReason reason = (TermReason)_Data.ReasonID;
                            // Clearing the box keeps free text from being saved with any reason
                            // other than Other. CheckFamilyMembers later reads the same box, so
                            // family terminations get the cleared text too.
                            if (reason != TermReason.Other)
                                txtOtherReason.Text = String.Empty;
                            string other = txtOtherReason.Text;
                            DoTerminate(data.PolicyID, ucLogin.CurrentValidatedUser, dt, reason, other, _IsEdit);
                        }
                        else
                            return;
                        break;
                }
                // This runs after the main action. If the date fails to parse, Save returns
                // above and the dialog stays open. Family members are then offered the
                // same change.
                CheckFamilyMembers();

                // Back filing is offered only after a reinstatement, and only after family members
                // have been handled.
                if (_Mode == ModifyMode.MODE_REINSTATE)
                    CheckBackFiles();

                // The dialog reports OK only once the main action has run.
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void Cancel()
        {
            // Ends the dialog with Cancel, so the static callers return false.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Checks to see if any of the family members have similar policies and asks to reinstate/terminate appropriately
        /// </summary>
        private void CheckFamilyMembers()
        {
            TInsurancePol policy;
            if (_Data is TInsurancePol)
                policy = _Data as TInsurancePol;
            else
                return;

            // Loads the family data for the policy's patient. A family count of 1 means the
            // patient has no relatives to offer the change to.
            _Info = InsuranceInfo.Get((int)policy.PolPatientID);
            if (_Info.FamilyMembers.Count == 1)
                return;

            switch (_Mode)
            {
                case ModifyMode.MODE_TERMINATE:
                    DateTime dt;
                    if (DateTime.TryParse(txtTerminationDate.Text, out dt))
                    {
                        // Matching policies are those with the same carrier, employer and
                        // coverage; the false argument selects candidates for termination. The
                        // chooser dialog returns the policies the user picks, and only those are
                        // changed.
                        foreach (TInsurancePol p in frmInsFamilyChooser.MembersToReinstate(_Info.GetChangeablePolicies(policy.PolCarrierID, 
                            policy.PolEmployerID, policy.PolCoverageID, false, _IsEdit).ToList(),
                            _Info.FamilyMembers).ToList())
                        {
                            // The reason is read from the lookup's current value, and the
                            // effective date and other-reason text are reused from this dialog.
                            DoTerminate(p.PolicyID, ucLogin.CurrentValidatedUser, dt, (TermReason)cboReason.EditValue,
                                txtOtherReason.Text, _IsEdit);
                        }
                    }
                    break;
                case ModifyMode.MODE_REINSTATE:
                    if (DateTime.TryParse(txtReinstateDate.Text, out dt))
                    {
                        // The true argument selects candidates for reinstatement, and each chosen
                        // policy gets the same effective date and user.
                        foreach (TInsurancePol p in frmInsFamilyChooser.MembersToReinstate(_Info.GetChangeablePolicies(policy.PolCarrierID, 
                            policy.PolEmployerID, policy.PolCoverageID, true, _IsEdit).ToList(),
                            _Info.FamilyMembers).ToList())
                        {
                            DoReinstate(p.PolicyID, ucLogin.CurrentValidatedUser, dt, _IsEdit);
                        }
                    }
                    break;
                case ModifyMode.MODE_DELETE:
                    // get a list of other policies that match this one
                    List<TInsurancePol> policies = _Info.GetChangeablePolicies(policy.PolCarrierID, 
                        policy.PolEmployerID, policy.PolCoverageID).ToList();
                    // get the list of family members that match those policies
                    IEnumerable<TPat> family = _Info.FamilyMembers.Where(x => x.PatsNumber != policy.PolPatientID);
                    // Built in step with policiestodelete, so the family member at each index goes
                    // with the policy at the same index.
                    List<TPat> familytodelete = new List<TPat>();
                    List<TInsurancePol> policiestodelete = new List<TInsurancePol>();
                    foreach (TInsurancePol p in policies)
                    {
                        // Only policies that report they can be deleted are offered.
                        if (p.GetCanBeDeleted())
                        {
                            policiestodelete.Add(p);
                            familytodelete.Add(family.FirstOrDefault(x => x.PatsNumber == p.PolPatientID));
                        }
                    }
                    if (familytodelete.Count > 0)
                    {
                        // Fewer deletable policies than other family members means some relatives
                        // are left out, and the user is told so before choosing.
                        if (familytodelete.Count < family.Count())
                        {
                            System.Windows.Forms.MessageBox.Show("There are family members that will not be in the list since their policy cannot be deleted.");
                        }
                        foreach (TInsurancePol p in frmInsFamilyChooser.MembersToDelete(policiestodelete,
                            familytodelete))
                        {
                            DoDelete(p.PolicyID, ucLogin.ValidatedUserID);
                        }
                    }
                    else
                    {
                        // Reached when none of the matching policies can be deleted.
                        System.Windows.Forms.MessageBox.Show("There are other family members with the same policy but cannot be deleted because of existing claim(s).");
                    }
                    break;
            }
        }

        void DoReinstate(int PolicyID, Credential User, DateTime dtEffectiveDate, bool IsEdit = false)
        {
            // The wrappers let the main record and each chosen family policy go through the same
            // manager call.
            InsurancePolicyReinstator.ReinstatePolicy(PolicyID, dtEffectiveDate, User, IsEdit);
        }

        void DoTerminate(int PolicyID, Credential User, DateTime dtEffectiveDate, TermReason reason, string OtherReason, bool IsEdit = false)
        {
            InsurancePolicyTerminator.TerminatePolicy(PolicyID, dtEffectiveDate, User, reason, OtherReason, IsEdit, false);
        }

        void DoDelete(int PolicyID, string UserID)
        {
            InsurancePolicyDeleter.DeletePolicy(PolicyID, UserID);
        }

        /// <summary>
        /// After a reinstatement, offers to back file the patient's treatments that fall within the
        /// reinstated period.
        /// </summary>
        void CheckBackFiles()
        {
            DateTime dtEffective;
            TInsurancePol data;

            if (_Data is TInsurancePol)
                data = _Data as TInsurancePol;
            else
                return;

            // An unparsable date skips the check silently; the reinstatement itself has already
            // run.
            if (DateTime.TryParse(txtReinstateDate.Text, out dtEffective))
            {
                FinInfoFactory ff = FinInfoFactory.GetByPatient((int)data.PolPatientID);
                // Keeps treatments completed on or after the effective date, so a treatment
                // completed on the effective day itself is included.
                IEnumerable<TxChgLine> filings = ff.BackFileableTreatments.Where(tx => tx.TxCompletionDate >= dtEffective);
                if (filings.Any())
                {
                    // The wording follows the count: with 1 it reads "There is 1 treatment that
                    // needs"; with 3 it reads "There are 3 treatments that need".
                    if (XtraMessageBox.Show(string.Format("There {1} {0} treatment{2} that need{3} to be back filed.  Do you wish to file them?",
                        filings.Count(), filings.Count() > 1 ? "are" : "is", filings.Count() > 1 ? "s" : "", filings.Count() > 1 ? "" : "s"),
                        "Back Fileable Treatments", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The back-filing form gets the chosen treatments, the family members and
                        // policies, and the validated user, and it is disposed when it closes.
                        using (frmInsBackFilings frm = new frmInsBackFilings(filings, ff.FamilyMembers, ff.FamilyPolicies, ucLogin.CurrentValidatedUser))
                        {
                            frm.ShowDialog();
                        }
                    }
                }
            }
        }
        
    }
}
