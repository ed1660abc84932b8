/*
 * Event handlers and save logic for the patient personal-information form, working against one
 * shared _PersonalController that holds the current patient, the bill party, the responsible-party
 * list and auto-draft headers. SaveForm pushes pending edits into bound objects, checks the
 * controller and commits the patient and bill party binding sources before rebinding the form. The
 * other handlers react to grid focus and styling, lookup popups, tab changes, SSN masking and
 * editing, online-services pre-registration, moving a patient to another family account, and
 * loading the patient picture on a background worker. Validation messages from both binding error
 * providers are gathered in _errorDictionary, keyed by bound field name.
 */
#region using

using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraSplashScreen;
using DPMS;
using DPMS.Business.Personal;
using DPMS.Business.Personal.Info;
using DPMS.Business.Security;
using DPMS.Business.Services.Storage;
using DPMS.SearchPatient;
using DPMS.UI;
using DPMS.UI.Forms;
using DPMS.UI.Forms.Financial;
using DPMS.UI.Forms.Personal;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

#endregion using

namespace DPMS.UI
{
    public partial class frmPersonalInfo : DevExpress.XtraEditors.XtraForm, IFillable, ISavable
    {
        /// <summary>
        /// Returns true only when the controller reports valid data, after committing edits,
        /// passing changed fields to frmAccountMembers.LoadValues, rebinding the form and
        /// refreshing the main window's current patient; otherwise it returns false and changes
        /// nothing further.
        /// </summary>
        public bool SaveForm()
        {
            bool res = false;
            // A value still in the focused edit (the main window leaves the screen without leaving the edit)
            // is written to its patient or bill party, as leaving the edit would.
            if (ActiveControl != null) foreach (Binding binding in ActiveControl.DataBindings) binding.WriteValue();
            // Moving the controller to no tab happens before the IsValid check, so whatever
            // tab-leaving work the controller does is done before the data is judged.
            _PersonalController.PersonalInfo.ChangeTab(PersonalInfo.PersonalTabPage.None);
            if (_PersonalController.IsValid)
            {
                // EndEdit commits the pending edits of both binding sources into the patient and
                // bill party objects before their changes are read below.
                tPatBindingSource.EndEdit();
                tBillPartyBindingSource.EndEdit();
                // The wait status is hidden around the LoadValues call and shown again afterwards
                // only if it was visible on entry, so a save started without it never brings it
                // up.
                bool bShown = WaitStatus.IsShown;
                if (bShown)
                {
                    WaitStatus.Hide();
                }
                // Patient changes take precedence: bill party changes are passed on only when the
                // patient has no modified fields, and then with no patient number.
                if (_PersonalController.PersonalInfo.CurrentPatient.ModifiedFields.Count > 0)
                {
                    DPMS.UI.frmAccountMembers.LoadValues(_PersonalController.PersonalInfo.CurrentPatient.ModifiedFields, _PersonalController.PersonalInfo.CurrentPatient.PatsNumber, _PersonalController.PersonalInfo.CurrentPatient.PatsBillPartyNumber);
                }
                else if (_PersonalController.PersonalInfo.PatsBillParty != null && _PersonalController.PersonalInfo.PatsBillParty.ModifiedFields.Count > 0)
                {
                    DPMS.UI.frmAccountMembers.LoadValues(_PersonalController.PersonalInfo.PatsBillParty.ModifiedFields, null, _PersonalController.PersonalInfo.PatsBillParty.BillPartyNumber);
                }
                if (bShown)
                {
                    WaitStatus.Show("Saving data...");
                }

                // Rebinding reloads the form from the controller so it shows the saved values.
                this.BindList();
                res = true;

                frmMain.DefInstance.RefreshCurrentPatient();
            }

            return res;
        }

        /// <summary>
        /// A click on a box that is still unchecked is the user marking the patient deceased, so
        /// confirmation is asked first; clicks on a checked box are ignored here.
        /// </summary>
        private void patsDeceasedCheckEdit_Click(object sender, EventArgs e)
        {
            if (this.patsDeceasedCheckEdit.CheckState == CheckState.Unchecked)
            {
                if (System.Windows.Forms.MessageBox.Show(String.Format("You are marking this patient as being deceased.{0} Are you sure you want to do this?{0}(Note: Doing so will remove this patient from the scheduler, {0}needs appointment list, and the recall/recare list.)",
                    System.Environment.NewLine), "Patient Deceased?", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                {
                    // Cancel keeps the box unchecked and leaves the patient unchanged.
                    this.patsDeceasedCheckEdit.CheckState = CheckState.Unchecked;
                    return;
                }
                else
                {
                    this.patsDeceasedCheckEdit.CheckState = CheckState.Checked;
                    // Only after OK is the box checked and the patient marked deceased by number.
                    DeceasePatient(this._PersonalController.PersonalInfo.CurrentPatient.PatsNumber);
                }
            }
        }

        /// <summary>
        /// Follows the auto-draft grid's focused row: a row with a header shows its details and
        /// enables editing, and no header (for example a negative handle) hides the panel and
        /// disables edit.
        /// </summary>
        private void gvAutoPay_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this._PersonalController.SetSelectedAutoDraftHeader(e.FocusedRowHandle);

            if (_PersonalController.SelectedAutoDraftHeader != null)
            {
                // Clearing before giving the binding source the new header drops the previous
                // row's data.
                this.tAutoDraftHeaderBindingSource.Clear();
                this.cmdEdit.Enabled = true;
                this.tAutoDraftHeaderBindingSource.DataSource = this._PersonalController.SelectedAutoDraftHeader;
                this.gcAutoPayTabInfo.Visible = true;

                // An ACH draft shows the bank account tab and a credit card draft the credit card
                // tab; any other type leaves the current tab as it is.
                if (this._PersonalController.SelectedAutoDraftHeader.AutoDraftType == (byte)DPMS.Business.Financial.TAutoDraftHeader.AutoDraftTypes.AUTOPAY_ACH_TYPE)
                {
                    this.xtcAutoPayInfo.SelectedTabPage = this.tpAccount;
                }
                else if (this._PersonalController.SelectedAutoDraftHeader.AutoDraftType == (byte)DPMS.Business.Financial.TAutoDraftHeader.AutoDraftTypes.AUTOPAY_CREDITCARD_TYPE)
                {
                    this.xtcAutoPayInfo.SelectedTabPage = this.tpCreditCard;
                }

                // ResetBindings(false) tells bound editors to reread every value, not just a
                // changed list shape.
                this.tAutoDraftHeaderBindingSource.ResetBindings(false);
            }
            else
            {
                this.tAutoDraftHeaderBindingSource.Clear();
                this.cmdEdit.Enabled = false;
                this.gcAutoPayTabInfo.Visible = false;
            }

        }

        /// <summary>
        /// Colors the family member whose key matches the current patient's bill party number pink;
        /// negative handles (group or new-item rows) hold no member and are skipped.
        /// </summary>
        private void gvFamilyMembers_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                // Each family grid row is a pair of member number and display text.
                KeyValuePair<int, String> member = (KeyValuePair<int, String>)this.gvFamilyMembers.GetRow(e.RowHandle);

                if (member.Key == this._PersonalController.PersonalInfo.CurrentPatient.PatsBillPartyNumber)
                {
                    e.Appearance.BackColor = Color.Pink;
                }
            }
        }

        private void btnAllMorePhone_Click(object sender, EventArgs e)
        {
            // The conversion form is shown modally for the current patient and disposed when it
            // closes.
            using (frmConvert convertForm = new frmConvert(this._PersonalController.PatsNumber))
            {
                convertForm.ShowDialog();
            }
        }

        /// <summary>
        /// When the responsible-party list holds rows but nothing is selected, the first row's
        /// value-member value is selected; an empty list leaves EditValue null.
        /// </summary>
        private void lookupOtherResp_ListChanged(object sender, ListChangedEventArgs e)
        {
            //force the selection of the first item
            if (((BindingSource)this.lookupOtherResp.Properties.DataSource).Count > 0
                && this.lookupOtherResp.EditValue == null)
            {
                this.lookupOtherResp.EditValue = this.lookupOtherResp.Properties.GetDataSourceValue(this.lookupOtherResp.Properties.ValueMember, 0);
            }
        }

        /// <summary>
        /// Switches the main window to the first selected family member and then selects the second
        /// page (index 1) of the main tab control; with no selection nothing happens.
        /// </summary>
        private void mSwitchToThisPatient_Click(object sender, EventArgs e)
        {
            int[] rows = this.gvFamilyMembers.GetSelectedRows();
            if (rows == null || rows.Length == 0) { return; }

            int index = rows[0];

            var member = (KeyValuePair<int, String>)this.gvFamilyMembers.GetRow(index);

            // The member number is passed as a string because SetPatient takes the patient key in
            // that form.
            frmMain.DefInstance.SetPatient(Global.MDIChildForms.CHILD_PERSONAL, member.Key.ToString(), false);
            DefInstance.tabControlMain.SelectedTabPageIndex = 1;

        }

        /// <summary>
        /// The family menu is enabled only when the first selected member is neither the bill party
        /// nor the current patient, since switching to the current patient would do nothing; with
        /// no selection the state is left as it was.
        /// </summary>
        private void mnuFamily_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int[] rows = this.gvFamilyMembers.GetSelectedRows();
            if (rows == null || rows.Length == 0) { return; }

            int index = rows[0];

            var member = (KeyValuePair<int, String>)this.gvFamilyMembers.GetRow(index);

            mnuFamily.Enabled = !(member.Key == this._PersonalController.PersonalInfo.CurrentPatient.PatsBillPartyNumber)
                                && !(member.Key == this._PersonalController.PersonalInfo.CurrentPatient.PatsNumber);


        }



        /// <summary>
        /// Leaving the patient tab moves the controller to no tab, as SaveForm does, and entering
        /// All Contacts titles the bill party group with the bill party's first and last name, for
        /// example "Billing Party - Ann Lee".
        /// </summary>
        private void tabControlMain_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.PrevPage == tpagePatient)
            {
                this._PersonalController.PersonalInfo.ChangeTab(PersonalInfo.PersonalTabPage.None);
            }


            if (e.Page == this.tabAllContacts)
            {
                gcAllContactsTabBP.Text = String.Format("Billing Party - {0} {1}", _PersonalController.PersonalInfo.PatsBillParty.BillPartyFirstName, _PersonalController.PersonalInfo.PatsBillParty.BillPartyLastName);
            }
        }

        /// <summary>
        /// Deletes the stored image for the main window's current patient, then clears both picture
        /// boxes and hides the remove button.
        /// </summary>
        private void sbRemovePicture_Click(object sender, EventArgs e)
        {
            PatientImage.Get(frmMain.DefInstance.CurrentPatient).DeleteImage();

            this.pbPatTabPatientImage.Image = null;
            this.pbMiscTabPatientImage.Image = null;
            this.sbRemovePicture.Visible = false;
        }

        /// <summary>
        /// Each time the lookup popup opens, a click handler is attached to its popup window so a
        /// row click can open the responsible party for editing.
        /// </summary>
        private void lookupOtherResp_Popup(object sender, EventArgs e)
        {
            (sender as IPopupControl).PopupWindow.Click +=
                 new EventHandler(PopupWindow_Click);
        }

        /// <summary>
        /// Turns a click inside the open popup into the row under the pointer; clicks that are not
        /// on a row do nothing.
        /// </summary>
        void PopupWindow_Click(object sender, EventArgs e)
        {
            PopupLookUpEditForm popup = sender as PopupLookUpEditForm;
            if (this.lookupOtherResp.IsPopupOpen)
            {
                //Set instance type for access to view
                PopupLookUpEditFormViewInfo view = typeof(PopupBaseForm)
                    .GetProperty("ViewInfo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .GetValue(popup, null) as PopupLookUpEditFormViewInfo;

                var me = e as MouseEventArgs;

                LookUpPopupHitTest hitTest = view.GetHitTest(new System.Drawing.Point(me.X, me.Y));
                if (hitTest.HitType == LookUpPopupHitType.Row)
                {
                    int rowHandle = view.GetVisibleRowIndexByPoint(hitTest.Point);
                    // The row index found from the point is used to read the "Id" column from the
                    // lookup's data source.
                    int respID = (int)this.lookupOtherResp.Properties.GetDataSourceValue("Id", rowHandle);
                    EditRespParty(respID);
                }
            }
        }

        /// <summary>
        /// Opens the edit form modally for the party with this id; the lookup is set to that party
        /// whatever the result, and only OK reloads the list and rebinds it so edited names show.
        /// </summary>
        private void EditRespParty(int respID)
        {
            var respParty = TPatsRespParty.GetById(respID);
            frmNewPersonalResp frm = new frmNewPersonalResp(respParty);
            var res = frm.ShowDialog();
            this.lookupOtherResp.EditValue = respParty.Id;

            if (res == System.Windows.Forms.DialogResult.OK)
            {
                this._PersonalController.PersonalInfo.RefreshResponsiblePartyList();
                this.tPatsRespPartyListBindingSource.DataSource = this._PersonalController.PersonalInfo.ResponsiblePartyList;
            }
        }

        /// <summary>
        /// Moves the current patient to a bill party picked in the patient search; a null pick or a
        /// No answer leaves the patient where it is.
        /// </summary>
        private void butMove_Click(object sender, EventArgs e)
        {
            int? billParty = DPMS.SearchPatient.fdlgSearchPat.GetBillParty();
            if (billParty != null)
            {
                //prompt
                var bp = TBillParty.GetByBillPartyNumber(billParty.Value);
                if (DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Are you sure you want to transfer {0} to {1}'s family account?",
                    _PersonalController.PersonalInfo.CurrentPatient.NameFL, bp.BillPartyNameFL),
                    "Transfer confirmation",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No) { return; }

                // ChangeBillParty returns false when the move did not happen, which leads to the
                // message below instead of a reload.
                if (DPMS.Business.Personal.TPat.ChangeBillParty((int)billParty, this._PersonalController.PatsNumber))
                {
                    // Reloading the patient in the main window shows the new family account before
                    // ageing is recalculated.
                    frmMain.DefInstance.SetPatient(Global.MDIChildForms.CHILD_PERSONAL, this._PersonalController.PatsNumber.ToString(), false);
                    //Refresh Ageing in case they are moving into an account that has owed charges
                    WaitStatus.Show("Updating Ageing Records...");
                    frmUpdateAgeing.UpdateAgeing();
                    WaitStatus.Hide();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("The system was not able to move the Bill Party.  Please contact Help desk for help with this account.",
                            "Account not able to be moved",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Field-name-to-message map of current binding validation errors, filled by
        /// AddErrorProviderMessage.
        /// </summary>
        public Dictionary<string, string> ErrorProviderErrorList
        {
            get { return _errorDictionary; }
            set { _errorDictionary = value; }
        }

        private void tBillPartyErrorProvider_BindingValidated(object sender, System.Windows.Forms.BindingCompleteEventArgs e)
        {
            AddErrorProviderMessage(sender, e);
        }

        private void tPatErrorProvider_BindingValidated(object sender, System.Windows.Forms.BindingCompleteEventArgs e)
        {
            AddErrorProviderMessage(sender, e);
        }

        /// <summary>
        /// Keeps _errorDictionary in step with each validated binding: blank error text removes the
        /// field's entry, and non-blank text adds one only if the field has none, so an existing
        /// message is kept rather than replaced.
        /// </summary>
        private void AddErrorProviderMessage(object sender, System.Windows.Forms.BindingCompleteEventArgs e)
        {
            string tempErrorMessage = e.ErrorText;
            if (string.IsNullOrWhiteSpace(tempErrorMessage))
                _errorDictionary.Remove(e.Binding.BindingMemberInfo.BindingField);

            if (!String.IsNullOrWhiteSpace(tempErrorMessage))
            {
                if (!_errorDictionary.ContainsKey(e.Binding.BindingMemberInfo.BindingField))
                    _errorDictionary.Add(e.Binding.BindingMemberInfo.BindingField, tempErrorMessage);
            }

        }

        /// <summary>
        /// When the patient has a masked SSN, the editor shows it instead of the raw value and uses
        /// '*' as its mask placeholder; an empty masked value leaves the normal display.
        /// </summary>
        private void patsSSNTextEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var ssn = _PersonalController.PersonalInfo.CurrentPatient.PatsSSNMasked;
            if (!String.IsNullOrEmpty(ssn))
            {
                e.DisplayText = ssn;
                patsSSNTextEdit.Properties.Mask.PlaceHolder = '*';
            }
        }

        /// <summary>
        /// Same display rule as the patient SSN, using the bill party's masked SSN.
        /// </summary>
        private void billPartySSNTextEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var ssn = _PersonalController.PersonalInfo.PatsBillParty.BillPartySSNMasked;
            if (!String.IsNullOrEmpty(ssn))
            {
                e.DisplayText = ssn;
                billPartySSNTextEdit.Properties.Mask.PlaceHolder = '*';
            }
        }

        /// <summary>
        /// Double-clicking opens SSN editing for the patient (false) or, below, for the bill party
        /// (true).
        /// </summary>
        private void patsSSNTextEdit_DoubleClick(object sender, EventArgs e)
        {
            OpenSSNForm(false);
        }

        private void billPartySSNTextEdit_DoubleClick(object sender, EventArgs e)
        {
            OpenSSNForm(true);
        }

        /// <summary>
        /// A disabled button receives no mouse events, so the group control checks whether the
        /// pointer is over the disabled register button and shows its tooltip, which
        /// CheckRegisteredEmail fills with the missing requirements.
        /// </summary>
        private void gcMoreInfoTabBP_MouseMove(object sender, MouseEventArgs e)
        {
            if (btnRegister == gcMoreInfoTabBP.GetChildAtPoint(e.Location) &&
                !btnRegister.Enabled)
            {
                _ToolTipController.SetToolTip(gcMoreInfoTabBP, btnRegister.ToolTip);
            }
        }

        /// <summary>
        /// Leaving the email or zip editor rechecks whether registration can be enabled.
        /// </summary>
        private void billPartyEMailTextEdit_Leave(object sender, EventArgs e)
        {
            CheckRegisteredEmail();
        }

        private void billPartyZipTextEdit_Leave(object sender, EventArgs e)
        {
            CheckRegisteredEmail();
        }

        /// <summary>
        /// Asks for a staff-level login first; without a credential no form opens, and with one the
        /// SSN form is filled from the controller and shown modelessly.
        /// </summary>
        private void OpenSSNForm(bool BillParty)
        {
            var credential = frmLogin.GetCredential(Userlevel.Staff, "Login for SSN Edit");

            if (credential != null)
            {
                frmMaskedSSN frmSSN = new frmMaskedSSN();
                frmSSN.FillForm(_PersonalController, BillParty);
                frmSSN.Show();
            }
        }

        /// <summary>
        /// Pre-registers the current patient for online services behind a wait form; success shows
        /// a confirmation for one second before closing, failure closes the wait form and shows an
        /// error.
        /// </summary>
        private async void btnRegister_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(_PersonalController.PersonalInfo.PatsBillParty.BillPartyEMail))
            {
                XtraMessageBox.Show("No email associated with bill party account",
                                    "Warning",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            SplashScreenManager.ShowForm(this, typeof(WaitStatus), true, true, false);
            SplashScreenManager.Default.SetWaitFormDescription("Pre-registering " + _PersonalController.PersonalInfo.CurrentPatient.NameFL + " for Online Services.");

            // The await keeps the UI thread responsive while the controller does the
            // pre-registration.
            if (await _PersonalController.PreRegister())
            {
                SplashScreenManager.Default.SetWaitFormDescription(_PersonalController.PersonalInfo.CurrentPatient.NameFL + " has been pre-registered.");
                await Task.Delay(1000);
                SplashScreenManager.CloseForm();
            }
            else
            {
                SplashScreenManager.CloseForm();
                XtraMessageBox.Show("There was an error pre-registering " + _PersonalController.PersonalInfo.CurrentPatient.NameFL + " for Online Services. " +
                                    "Please contact JalteZa Support to enroll.",
                                "Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Enables the register button only when the email matches the address pattern and the bill
        /// party zip is non-blank, and writes the unmet requirements into its tooltip.
        /// </summary>
        private void CheckRegisteredEmail(bool initialLoad = false)
        {
            bool emailIsRegistered = false;
            bool zipCodeIsValid = false;
            var billParty = _PersonalController.PersonalInfo.PatsBillParty;
            if (billParty != null)
            {
                // With no bill party both checks stay false, so the button is disabled.
                zipCodeIsValid = !string.IsNullOrWhiteSpace(billParty.BillPartyZip);
                emailIsRegistered = Regex.IsMatch(billParty.BillPartyEMail ?? string.Empty, @"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z", RegexOptions.IgnoreCase);
            }
            // Outside the initial load, the editor's current text replaces the stored email for
            // the email check, so an edit not yet written back still counts.
            if (!initialLoad)
            {
                emailIsRegistered = Regex.IsMatch(billPartyEMailTextEdit.Text, @"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z", RegexOptions.IgnoreCase);
            }
            btnRegister.Enabled = emailIsRegistered && zipCodeIsValid;
            var emailError = string.Format("{0} {1}", "Bill Party email address is required.", Environment.NewLine);
            var zipCodeError = string.Format("Bill Party zip code is required.");
            // For example, a valid email and a blank zip give only "Bill Party zip code is
            // required." as the tooltip; both conditions met give an empty tooltip.
            btnRegister.ToolTip = string.Format("{0}{1}", emailIsRegistered ? "" : emailError, zipCodeIsValid ? "" : zipCodeError);
        }

        /// <summary>
        /// After an add-level login, opens the new-patient wizard modelessly and, when the current
        /// patient has a bill party, fills the wizard with that bill party and clears its
        /// responsible check.
        /// </summary>
        private void btnAddNewSibling_Click(object sender, EventArgs e)
        {
            Credential credential = frmLogin.GetCredential(Userlevel.Add, "New Patient Wizard");
            if (credential != null)
            {
                DPMS.UI.Forms.frmNewPatientWizard wiz = new DPMS.UI.Forms.frmNewPatientWizard(credential);
                wiz.Show();

                var patient = DPMS.Business.Personal.TPat.GetByPatsNumber(this._PersonalController.PatsNumber);
                if (patient.PatsBillPartyNumber != null)
                {
                    var bp = DPMS.Business.Personal.TBillParty.GetByBillPartyNumber((int)patient.PatsBillPartyNumber);
                    wiz.chkResponsible.Checked = false;
                    wiz.SetBillParty(bp);
                    wiz.btnUseBPAddress.Focus();
                }

                // The handler reloads this form once the wizard creates a patient.
                wiz.NewPatientCreated += Wiz_NewPatientCreated;
            }
        }

        /// <summary>
        /// Replaces the controller with one for the main window's current patient number and
        /// rebinds; int.Parse throws if that string is not a number.
        /// </summary>
        private void Wiz_NewPatientCreated(object sender, PatientCreatedArgs e)
        {
            _PersonalController = new PersonalInfoController(int.Parse(frmMain.DefInstance.CurrentPatsNumberString));
            BindList();
        }

        /// <summary>
        /// Runs on the background worker thread: fetches the image for the given patient number
        /// from the file-cabinet service and returns it as the result.
        /// </summary>
        private void workerPatImage_DoWork(object sender, DoWorkEventArgs e)
        {
            workerPatImageModel args = (workerPatImageModel)e.Argument;
            e.Result = _fileCabinetService.GetPatientImage(args.PatsNumber);
        }

        /// <summary>
        /// A worker error is shown as a message; a run that finished without error or cancellation
        /// puts the same image instance in both picture boxes.
        /// </summary>
        private void workerPatImage_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else if (!e.Cancelled)
            {
                var image = (Image)e.Result;
                pbPatTabPatientImage.Image = image;
                pbMiscTabPatientImage.Image = image;
            }
        }

        /// <summary>
        /// Disposes the designer-created components only when called from Dispose, not from a
        /// finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
