/*
 * Shows and edits one patient's personal, billing-party, contact, auto-draft and note data as an
 * MDI child of the main form, with one shared instance reached through DefInstance. A
 * PersonalInfoController loaded for a patient number holds all of the data. BindList points every
 * binding source and lookup at that controller's PersonalInfo. After dialogs that change stored
 * data, the form either builds a new controller and rebinds everything, or refreshes only the
 * affected binding source. FillForm switches the screen to another patient, and the patient
 * picture loads on a background worker. Static helpers withdraw a patient from needs-appointment
 * and recall lists and move open appointments to another status code.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DPMS.Business.Financial;
using DPMS.Business.Letters;
using DPMS.Business.OnlineServices;
using DPMS.Business.Personal;
using DPMS.Business.Personal.Info;
using DPMS.Business.Schedule;
using DPMS.Business.Services.Storage;
using DPMS.Controls.MemoEdits;
using DPMS.UI.UserControls;
using NLog;
using Pritavik.Lib.PaymentGateway;
using Microsoft.Extensions.DependencyInjection;
using DPMS.Business.Security;
using Pritavik.Db.MelvaLor;

#endregion

namespace DPMS.UI
{
    public partial class frmPersonalInfo : XtraForm, IFillable, ISavable
    {
        /// <summary>
        /// Resolved from the static service locator when the instance is created, so the locator's
        /// provider must already be set before the first form is built.
        /// </summary>
        private readonly System.IServiceProvider _services = Business.ServiceLocator.ServiceProvider;
        private readonly IFileCabinetService _fileCabinetService;
        /// <summary>
        /// Backing field for DefInstance. The first constructed form claims it, and the DefInstance
        /// getter replaces it once that form is disposed.
        /// </summary>
        private static frmPersonalInfo _FormDefInstance;
        /// <summary>
        /// Holds every bound object. It is replaced, not mutated, whenever the screen reloads a
        /// patient, so anything bound to the old instance must be rebound afterwards.
        /// </summary>
        private PersonalInfoController _PersonalController;

        public frmPersonalInfo()
        {
            // GetService returns null when no IFileCabinetService is registered, so this field can
            // be null.
            _fileCabinetService = _services.GetService<IFileCabinetService>();
            // Only the first form created claims the shared slot. Later instances built with new
            // leave DefInstance pointing at the earlier form.
            if (_FormDefInstance == null)
            {
                _FormDefInstance = this;
            }
            DoubleBuffered = true;
            InitializeComponent();
            // Starts from the main form's current patient number. int.Parse throws on an empty or
            // non-numeric string, so a patient must be current before the form is constructed.
            _PersonalController =
                new PersonalInfoController(int.Parse(frmMain.DefInstance.CurrentPatsNumberString));
            // Hides the credit-card and account page headers, so the user cannot switch between
            // those pages by clicking them.
            xtcAutoPayInfo.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            MdiParent = frmMain.DefInstance;
            cCVTypeLabel1.Text = string.Empty;
            creditCardExpiredStringLabel1.Text = string.Empty;
        }

        /// <summary>
        /// Returns the shared form, building a new one if none exists or the previous one was
        /// disposed. The setter lets callers replace or clear the shared instance.
        /// </summary>
        public static frmPersonalInfo DefInstance
        {
            get
            {
                if (_FormDefInstance == null || _FormDefInstance.IsDisposed)
                {
                    _FormDefInstance = new frmPersonalInfo();
                }
                return _FormDefInstance;
            }
            set { _FormDefInstance = value; }
        }

        private ToolTipController _ToolTipController = ToolTipController.DefaultController;
        private Dictionary<string, string> _errorDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Binds every data source from the current controller. It must run again after
        /// _PersonalController is replaced, or the editors keep showing the old controller's
        /// objects.
        /// </summary>
        private void BindList()
        {
            WindowState = FormWindowState.Maximized;
            personalInfoControllerBindingSource.DataSource = _PersonalController;
            tPatBindingSource.DataSource =
                _PersonalController.PersonalInfo.TPatList;
            tBillPartyBindingSource.DataSource = _PersonalController.PersonalInfo.PatsBillPartyList;
            // The bill party's business rules are run at bind time, before the remaining sources
            // are set.
            _PersonalController.PersonalInfo.PatsBillParty.CheckBusinessRules();
            tPatsRespPartyListBindingSource.DataSource =
                _PersonalController.PersonalInfo.ResponsiblePartyList;
            tSchoolListBindingSource.DataSource = _PersonalController.PersonalInfo.SchoolList;
            tFeeScheduleListBindingSource.DataSource = _PersonalController.PersonalInfo.FeeScheduleList;
            tAutoDraftHeaderListBindingSource.DataSource =
                _PersonalController.PersonalInfo.AutoDraftHeaderList;
            tNoteListBindingSource.DataSource = _PersonalController.PersonalInfo.PatientNote;
            // The family grid gets its data straight from the controller rather than through a
            // binding source, so it changes only when BindList runs again.
            gridFamilyMembers.DataSource = _PersonalController.GetFamilyMember();
            BindDoctorList();
            patsRecallOptionsLookUpEdit.Properties.DataSource =
                _PersonalController.GetRecallOptionsList();

            //Bind schoollist
            TSchool noschool = TSchool.NewTSchool();
            // A blank school named "No School" is placed first, so the lookup always offers a
            // choice meaning no school even when TSchoolList.GetAll returns nothing.
            noschool.School = "No School";
            // A new list is built so the placeholder can sit at index 0 ahead of the stored
            // schools in their returned order.
            TSchoolList SchoolList = TSchoolList.NewList();
            SchoolList.Add(noschool);
            foreach (TSchool item in TSchoolList.GetAll())
            {
                SchoolList.Add(item);
            }
            lookupPatientSchool.Properties.DataSource = SchoolList;
            // The referral and fee schedule are read through other objects, shown as text.
            patsRefTypeLabel2.Text = _PersonalController.PersonalInfo.PatsReferenceTypeDesc.Value;
            // The null-conditional leaves the label text null, and so blank, when the patient has
            // no primary fee schedule.
            feeScheduleNameLabel1.Text = _PersonalController.PersonalInfo.CurrentPatient.PrimaryFeeSchedule?.ScheduleName;

            // Called last, after all sources are bound.
            CheckRegisteredEmail(true);
        }

        /// <summary>
        /// Fills the doctor lookup with a blank first row followed by the active doctors sorted by
        /// initials. For example, doctors "CD" (7) and "AB" (5) give rows ""→0, "AB"→5, "CD"→7, so
        /// a patient with doctor 0 shows blank.
        /// </summary>
        private void BindDoctorList()
        {
            // BeginUpdate/EndUpdate batch the property changes so the lookup refreshes once. The
            // source is cleared first so the member names are never checked against the old list.
            patsOCADocNumberLookUpEdit.Properties.BeginUpdate();
            patsOCADocNumberLookUpEdit.Properties.DataSource = null;
            // Keeps only doctors that are not deleted and have OCADoctor set.
            List<TOCADoc> ocaDoctors = TOCADocList.All.Where(a => !a.Deleted && a.OCADoctor).OrderBy(a => a.OCADocsNameInitial).ToList();
            var items = new List<object>();
            // Every row is an anonymous object with the same two property names, so DisplayMember
            // and ValueMember resolve the same way on the blank row and on the doctor rows.
            items.Add(new {OCADocsNameInitial = "", OCADocPrimary = 0});
            foreach (var obj in ocaDoctors)
            {
                items.Add(new {obj.OCADocsNameInitial, obj.OCADocPrimary});
            }

            patsOCADocNumberLookUpEdit.Properties.DisplayMember = "OCADocsNameInitial";
            patsOCADocNumberLookUpEdit.Properties.ValueMember = "OCADocPrimary";
            patsOCADocNumberLookUpEdit.Properties.DataSource = items;
            patsOCADocNumberLookUpEdit.Properties.EndUpdate();
        }

        /// <summary>
        /// Places the note dialog so its right edge lines up with the button's right edge and its
        /// bottom with the button's bottom. Example: button right 800 and bottom 600, dialog width
        /// 300 and height 200, giving Left 500 and Top 400.
        /// </summary>
        private void btnAddNote_Click(object sender, EventArgs e)
        {
            ocaUtilities.Rect oPatTabRect = new ocaUtilities.Rect(),
                              oNotePopupRect = new ocaUtilities.Rect();
            ocaUtilities.GetWindowRect(btnAddNote.Handle, ref oPatTabRect);
            ocaUtilities.GetWindowRect(dlgNewNotes.DefInstance.Handle, ref oNotePopupRect);
            dlgNewNotes.DefInstance.Left = oPatTabRect.Right - dlgNewNotes.DefInstance.Width;
            dlgNewNotes.DefInstance.Top = oPatTabRect.Bottom - (oNotePopupRect.Bottom - oNotePopupRect.Top);
            // The text from NewNotes is put before the existing memo text, so the latest note
            // comes first.
            _PersonalController.PersonalInfo.PatientNote.NotesData = dlgNewNotes.DefInstance.NewNotes() +
                                                                     notesDataMemoEdit.Text;
            // ApplyEdit commits the pending edit on the note before SaveNote writes it. The rebind
            // then reloads the memo from the saved note.
            _PersonalController.PersonalInfo.PatientNote.ApplyEdit();
            _PersonalController.PersonalInfo.SaveNote();
            dlgNewNotes.DefInstance.Close();
            BindList();
        }

        private void btnExemptions_Click(object sender, EventArgs e)
        {
            frmExemptions.DefInstance.Launch(_PersonalController.PersonalInfo.CurrentPatient.PatsNumber);
        }

        /// <summary>
        /// Opens the referral dialog left-aligned with the button and just above it. It then
        /// rebuilds the controller from the main form's current patient number and rebinds, so the
        /// referral label is read again.
        /// </summary>
        private void cmdReferredBy_Click(object sender, EventArgs e)
        {
            ocaUtilities.Rect oPatTabRect = new ocaUtilities.Rect();
            ocaUtilities.GetWindowRect(cmdReferredBy.Handle, ref oPatTabRect);
            frmModifyReferral.DefInstance.Left = oPatTabRect.Left;
            frmModifyReferral.DefInstance.Top = oPatTabRect.Top - frmModifyReferral.DefInstance.Height;
            frmModifyReferral.DefInstance.Launch(_PersonalController.PersonalInfo.CurrentPatient.PatsNumber.ToString(),
                _PersonalController.PersonalInfo.CurrentPatient.PatsRefType,
                _PersonalController.PersonalInfo.CurrentPatient.PatsRefReference);
            _PersonalController = new PersonalInfoController(int.Parse(frmMain.DefInstance.CurrentPatsNumberString));
            BindList();
        }

        private void cmdMorePhone_Click(object sender, EventArgs e)
        {
            // Clones are passed so that cancelling the phone dialog leaves the bound objects
            // unchanged. On OK the controller is reloaded from storage to pick up what the dialog
            // saved, and rebound so the screen edits the reloaded copy.
            var newTpat = _PersonalController.PersonalInfo.CurrentPatient.Clone();
            var existingTpat = _PersonalController.PersonalInfo.PatsBillParty.Clone();
            frmNewPhoneNumber oPhoneNew = new frmNewPhoneNumber(newTpat, existingTpat);
            if (oPhoneNew.ShowDialog() == DialogResult.OK)
            {
                _PersonalController = new PersonalInfoController(int.Parse(frmMain.DefInstance.CurrentPatsNumberString));
                BindList();
            }

        }
        private void btnPatientQuestions_Click(object sender, EventArgs e)
        {
            frmNewPatientQuestion oPatientQuestion =
                new frmNewPatientQuestion(_PersonalController.PersonalInfo.CurrentPatient.PatsNumber);
            oPatientQuestion.ShowDialog();
        }

        private void btnViewAnswers_Click(object sender, EventArgs e)
        {
            frmNewPatQuestionView.DefInstance.FillAnswers(_PersonalController.PersonalInfo.CurrentPatient.PatsNumber);
        }

        private void btnMedicalHistory_Click(object sender, EventArgs e)
        {
            frmMedicalHistory.Show(_PersonalController.PersonalInfo.CurrentPatient.PatsNumber);
        }

        private void btnNotes_Click(object sender, EventArgs e)
        {
            using (var notes = new frmNotes(_PersonalController.PersonalInfo.CurrentPatient.PatsNumber))
            {
                notes.ShowDialog();
            }
        }

        /// <summary>
        /// Unlike cmdMorePhone, this passes the bound patient and bill party themselves rather than
        /// clones, and it neither checks the dialog result nor reloads the controller afterwards.
        /// </summary>
        private void cmdBillingMorePhone_Click(object sender, EventArgs e)
        {
            frmNewPhoneNumber oPhoneNew = new frmNewPhoneNumber(_PersonalController.PersonalInfo.CurrentPatient,
                _PersonalController.PersonalInfo.PatsBillParty);
            oPhoneNew.ShowDialog();
        }

        /// <summary>
        /// Null is passed to the dialog. On OK only the responsible-party list is refreshed and
        /// rebound, and the rest of the screen is left as it is.
        /// </summary>
        private void cmdAddNewResp_Click(object sender, EventArgs e)
        {
            frmNewPersonalResp oNewResp = new frmNewPersonalResp(null);
            if (oNewResp.ShowDialog() == DialogResult.OK)
            {
                _PersonalController.PersonalInfo.RefreshResponsiblePartyList();
                // The list is assigned again so the binding source picks up the refreshed
                // ResponsiblePartyList.
                tPatsRespPartyListBindingSource.DataSource =
                    _PersonalController.PersonalInfo.ResponsiblePartyList;
            }
        }

        private void btnMoreEmails_Click(object sender, EventArgs e)
        {
            using (var moreEmailsForm = new frmMoreEmails(_PersonalController.PersonalInfo.CurrentPatient))
            {
                moreEmailsForm.ShowDialog();
            }
        }

        /// <summary>
        /// Clears the pending flag on every needs-appointment row for the patient and saves each
        /// row on its own. An empty result changes nothing, and a save that fails partway leaves
        /// the earlier rows already saved.
        /// </summary>
        private static void RemovePatsFromAllNeedsAppointment(int PatsNumber)
        {
            TNeedsApptCriteria oCriteria = new TNeedsApptCriteria();
            oCriteria.NeedsApptPatsNumber = PatsNumber;
            TNeedsApptList oNeedsAppts = TNeedsApptList.Get(oCriteria);
            foreach (TNeedsAppt oNeedsAppt in oNeedsAppts)
            {
                oNeedsAppt.NeedsApptPending = false;
                oNeedsAppt.Save();
            }
        }

        /// <summary>
        /// Disables every recall for the patient, saving each one individually.
        /// </summary>
        private static void RemovePatsFromAllRecalls(int PatsNumber)
        {
            foreach (TRecall oRecall in TRecallList.GetByPatsNumber(PatsNumber))
            {
                oRecall.RecallEnabled = false;
                oRecall.Save();
            }
        }

        /// <summary>
        /// Takes the patient out of scheduling. It clears needs-appointment rows, then disables
        /// recalls, then moves each appointment with status code 0 to code 2, stamping the computer
        /// name and a fixed note. Appointments with any other status are untouched.
        /// </summary>
        private static void DeceasePatient(int PatsNumber)
        {
            RemovePatsFromAllNeedsAppointment(PatsNumber);
            RemovePatsFromAllRecalls(PatsNumber);
            IEnumerable<TAppt> appts = TApptList.GetAllApptForPats(PatsNumber).Where(appt => appt.Statcd == 0);
            foreach (TAppt appt in appts)
            {
                appt.Statcd = 2;
                // The machine's name, not a logged-in user, is recorded as the user on each
                // changed appointment.
                appt.UserName = Global.ComputerName;
                appt.OtherNotes = "Personal Screen:Decease";
                appt.Save();
            }
        }

        /// <summary>
        /// Starts a background load of the patient's picture. A null or zero page ID means there is
        /// no picture, and nothing is loaded.
        /// </summary>
        private void LoadPatientImage()
        {
            var pageId = _PersonalController.PersonalInfo.CurrentPatient.PatsImagePageID;
            if (pageId != null && pageId != 0)
            {
                // The worker receives its own model with the patient number and page ID, so it
                // does not read the controller while it runs.
                var model = new workerPatImageModel { PatsNumber = _PersonalController.PatsNumber , PageId = pageId.Value};
                // RunWorkerAsync throws if the worker is still busy, so no new load is started
                // before the previous one finishes.
                if (!workerPatImage.IsBusy)
                    workerPatImage.RunWorkerAsync(model);
            }
        }

        /// <summary>
        /// Reads the patient again from storage instead of using the bound copy, and returns
        /// quietly if there is no controller or no stored patient. The image load runs again
        /// afterwards to show the new picture.
        /// </summary>
        private void btnSetPatientPicture_Click(object sender, EventArgs e)
        {
            if (_PersonalController == null) return;
            var patient = TPat.GetByPatsNumber(_PersonalController.PatsNumber);
            if (patient == null) return;
            frmSetPatsPicture.SetPatientPicture(patient);
            LoadPatientImage();
        }

        /// <summary>
        /// Opens the editor on a new header from the controller, passing the bill party's full
        /// name. On OK the header is added to the bound list and the grid is refreshed. On Cancel
        /// nothing is added.
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            frmAutoDraftHeader newADH = new frmAutoDraftHeader(_PersonalController.AddNewAutoDraftHeader(),_PersonalController.PersonalInfo.PatsBillParty.BillPartyNameFL);
            if (newADH.ShowDialog() == DialogResult.OK)
            {
                // The user on the header is cleared before it is added to the list.
                newADH.AutoDraftHeader.SetUser(null);
                _PersonalController.PersonalInfo.AutoDraftHeaderList.Add(newADH.AutoDraftHeader);
                tAutoDraftHeaderListBindingSource.DataSource = _PersonalController.PersonalInfo.AutoDraftHeaderList;
                tAutoDraftHeaderListGridControl.RefreshDataSource();
                newADH.Close();
            }
        }

        /// <summary>
        /// Edits the focused auto-draft row. The edited header is written back at the same list
        /// index, then the controller's selected header is reloaded from storage so the detail
        /// panel matches what was saved.
        /// </summary>
        private void cmdEdit_Click(object sender, EventArgs e)
        {

            // Converts the focused grid row handle into an index in the underlying list, so
            // sorting or grouping in the grid does not change which header is edited. No focused
            // data row gives a negative index.
            int selectedGridDataIndex = gvAutoPay.GetDataSourceRowIndex(gvAutoPay.FocusedRowHandle);
            if (selectedGridDataIndex < 0)
            {
                MessageBox.Show("Please select an autodraft to edit.");
                return;
            }
            frmAutoDraftHeader editADH = new frmAutoDraftHeader(_PersonalController.EditAutoDraftHeader(selectedGridDataIndex), "");
            // Called before ShowDialog, so the draft type cannot be changed while editing.
            editADH.DisableAutoDraftType();
            if (editADH.ShowDialog() == DialogResult.OK)
            {
                editADH.AutoDraftHeader.SetUser(null);
                _PersonalController.PersonalInfo.AutoDraftHeaderList[selectedGridDataIndex] = editADH.AutoDraftHeader;
                tAutoDraftHeaderListBindingSource.DataSource = _PersonalController.PersonalInfo.AutoDraftHeaderList;
                tAutoDraftHeaderListGridControl.RefreshDataSource();
                //update curren selected data
                _PersonalController.SelectedAutoDraftHeader.SetUser(null);
                _PersonalController.SelectedAutoDraftHeader =
                    TAutoDraftHeader.GetByAutoDraftHeaderNumber(
                        _PersonalController.SelectedAutoDraftHeader.AutoDraftHeaderNumber);
                tAutoDraftHeaderBindingSource.DataSource = _PersonalController.SelectedAutoDraftHeader;
                // ResetCurrentItem and ResetBindings(false) make the detail editors read the
                // reloaded header's values again. False means the property list did not change.
                tAutoDraftHeaderBindingSource.ResetCurrentItem();
                tAutoDraftHeaderBindingSource.ResetBindings(false);
                editADH.Close();
            }

        }

        /// <summary>
        /// No tab change is vetoed, so the user can move to any page.
        /// </summary>
        private void tabControlMain_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
        }

        /// <summary>
        /// Loads the patient named by NewPatsNumber, which int.Parse must be able to read. Order
        /// matters: the controller is replaced first, BindList rebinds every source, and only then
        /// does LoadPatientImage read the new patient's picture page.
        /// </summary>
        public void FillForm(string NewPatsNumber, bool blnDummy = false)
        {
            WindowState = FormWindowState.Maximized;
            _PersonalController = new PersonalInfoController(int.Parse(NewPatsNumber));
            BindList();
            LoadPatientImage();
        }

        /// <summary>
        /// The designer container that holds the form's components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl tabControlMain;
        private DevExpress.XtraTab.XtraTabPage tpageBillingParty;
        private DevExpress.XtraTab.XtraTabPage tpagePatient;
        private DevExpress.XtraEditors.GroupControl gcPatTabPatientInfo;
        private DevExpress.XtraEditors.TextEdit patsNickNameTextEdit;
        /// <summary>
        /// Filled by BindDoctorList with anonymous rows keyed by OCADocPrimary.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit patsOCADocNumberLookUpEdit;
        private DevExpress.XtraEditors.TextEdit patsDLNumberTextEdit;
        private DevExpress.XtraEditors.TextEdit patsSSNTextEdit;
        private DevExpress.XtraEditors.TextEdit patsStateTextEdit;
        private DevExpress.XtraEditors.TextEdit patsCityTextEdit;
        private DevExpress.XtraEditors.TextEdit patsAddress2TextEdit;
        private DevExpress.XtraEditors.TextEdit patsAddress1TextEdit;
        private DevExpress.XtraEditors.TextEdit patsMiddleInitTextEdit;
        private DevExpress.XtraEditors.TextEdit patsTitleTextEdit;
        private DevExpress.XtraEditors.TextEdit patsChartNumberTextEdit;
        private DevExpress.XtraEditors.SimpleButton cmdReferredBy;
        private DevExpress.XtraEditors.SimpleButton cmdMorePhone;
        private DevExpress.XtraEditors.GroupControl gcPatTabOtherStatus;
        private DevExpress.XtraEditors.GroupControl gcBPTabBPInfo;
        private DevExpress.XtraEditors.GroupControl gcBPTabFamilyMembers;
        private DevExpress.XtraGrid.GridControl gridFamilyMembers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFamilyMembers;
        private DevExpress.XtraEditors.TextEdit billPartyDLNumberTextEdit;
        private DevExpress.XtraEditors.TextEdit billPartySSNTextEdit;
        private DevExpress.XtraEditors.SimpleButton cmdBillingMorePhone;
        private DevExpress.XtraEditors.TextEdit billPartyStateTextEdit;
        private DevExpress.XtraEditors.TextEdit billPartyCityTextEdit;
        private DevExpress.XtraEditors.TextEdit billPartyAddress2TextEdit;
        private DevExpress.XtraEditors.TextEdit billPartyAddress1TextEdit;
        private DevExpress.XtraEditors.TextEdit billPartyLastNameTextEdit;
        private DevExpress.XtraEditors.TextEdit billPartyMiddleInitTextEdit;
        private DevExpress.XtraEditors.TextEdit billPartyFirstNameTextEdit;
        private DevExpress.XtraEditors.TextEdit billPartyTitleTextEdit;
        private DevExpress.XtraTab.XtraTabPage tPageMoreInfo;
        private DevExpress.XtraEditors.GroupControl gcMoreInfoTabPatient;
        private DevExpress.XtraEditors.TextEdit patsEMailTextEdit;
        private DevExpress.XtraTab.XtraTabPage tpageAutoDraft;
        private DevExpress.XtraEditors.GroupControl gcAutoPayTabAutoPay;
        private DevExpress.XtraEditors.SimpleButton cmdNew;
        private DevExpress.XtraEditors.SimpleButton cmdEdit;
        private DevExpress.XtraGrid.GridControl tAutoDraftHeaderListGridControl;
        private System.Windows.Forms.BindingSource tAutoDraftHeaderListBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAutoPay;
        private DevExpress.XtraGrid.Columns.GridColumn colIsEFTTypeRequired;
        private DevExpress.XtraGrid.Columns.GridColumn colGetReference;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardTypeDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoDraftHeaderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colBillPartyNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoDraftType;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountActive;
        private DevExpress.XtraGrid.Columns.GridColumn colNameOnAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colInstitutionName;
        private DevExpress.XtraGrid.Columns.GridColumn colEFTAcctType;
        private DevExpress.XtraGrid.Columns.GridColumn colEFTRoutingNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colEFTAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colEFTLastFour;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardLastFour;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardCCV;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardBillAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardBillAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardBillCity;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardBillState;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardZipCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardType;
        private DevExpress.XtraGrid.Columns.GridColumn colUserID;
        private DevExpress.XtraGrid.Columns.GridColumn colDtmodfd;
        private DevExpress.XtraGrid.Columns.GridColumn colOfficeID;
        private DevExpress.XtraEditors.GroupControl gcMoreInfoTabOtherRespParties;
        private DevExpress.XtraEditors.GroupControl gcMoreInfoTabBP;
        private DevExpress.XtraEditors.TextEdit billPartyEMailTextEdit;
        private DevExpress.XtraEditors.LabelControl lblOtherRespParties;
        private DevExpress.XtraEditors.LookUpEdit lookupOtherResp;
        private DevExpress.XtraEditors.CheckEdit patsDeceasedCheckEdit;
        private DevExpress.XtraEditors.LabelControl lblPatSchool;
        /// <summary>
        /// Its data source is the school list built in BindList, with the "No School" row first.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookupPatientSchool;
        private System.Windows.Forms.BindingSource tPatsRespPartyListBindingSource;
        private System.Windows.Forms.BindingSource tSchoolListBindingSource;
        private DevExpress.XtraTab.XtraTabPage tpageMisc;
        private DevExpress.XtraEditors.SimpleButton cmdAddNewResp;
        private DevExpress.XtraEditors.GroupControl gcPatTabOtherInfo;
        private DevExpress.XtraEditors.RadioGroup patsGenderRadioGroup;
        private DevExpress.XtraTab.XtraTabPage tabAllContacts;
        private System.Windows.Forms.PictureBox pbPatTabPatientImage;
        private DevExpress.XtraEditors.RadioGroup rdgStatus;
        private DevExpress.XtraEditors.SimpleButton btnAddNote;
        private DevExpress.XtraEditors.LabelControl lblNotes;
        private DevExpress.XtraEditors.SimpleButton btnPatientQuestions;
        private DevExpress.XtraEditors.SimpleButton btnExemptions;
        private System.Windows.Forms.BindingSource tPatBindingSource;
        private DevExpress.XtraEditors.LabelControl patsAgeYearMonthLabel1;
        private DevExpress.XtraEditors.LabelControl patsRefTypeLabel2;
        private System.Windows.Forms.BindingSource personalInfoControllerBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn MemberName;
        private DevExpress.XtraEditors.SimpleButton btnMoreEmails;
        private DevExpress.XtraEditors.GroupControl gcMiscTabOtherInfo;
        private DevExpress.XtraEditors.LookUpEdit patsRecallOptionsLookUpEdit;
        private System.Windows.Forms.CheckBox allowCheckinCheckBox;
        private System.Windows.Forms.CheckBox patsAllowConfirmationCheckBox;
        private DevExpress.XtraEditors.GroupControl gcMiscTabPatientPicture;
        private DevExpress.XtraEditors.SimpleButton btnSetPatientPicture;
        private System.Windows.Forms.PictureBox pbMiscTabPatientImage;
        private System.Windows.Forms.BindingSource tFeeScheduleListBindingSource;
        private DevExpress.XtraEditors.GroupControl gcAllContactsTabEmail;
        private DevExpress.XtraEditors.TextEdit patsEMailTextEdit1;
        private DevExpress.XtraEditors.TextEdit billPartyEMailTextEdit1;
        private DevExpress.XtraEditors.GroupControl gcAllContactsTabBP;
        private DevExpress.XtraEditors.TextEdit billPartyWorkExtTextEdit;
        private DevExpress.XtraEditors.GroupControl gcAllContactsTabPatient;
        private DevExpress.XtraEditors.TextEdit patsConfirmationDescTextEdit;
        private DevExpress.XtraEditors.TextEdit patsWorkExtTextEdit;
        private DevExpress.XtraEditors.TextEdit otherEmailNoteTextEdit;
        private DevExpress.XtraEditors.TextEdit emailAddressTextEdit2;
        private DevExpress.XtraEditors.TextEdit emailAddressTextEdit1;
        private DevExpress.XtraEditors.TextEdit emailAddressTextEdit;
        private System.Windows.Forms.BindingSource tBillPartyBindingSource;
        /// <summary>
        /// Bill party and patient error providers.
        /// </summary>
        private DPMS.UI.UserControls.BackgroundColorErrorProvider tBillPartyErrorProvider;
        private DPMS.UI.UserControls.BackgroundColorErrorProvider tPatErrorProvider;
        private DevExpress.XtraEditors.GroupControl gcMain;
        /// <summary>
        /// Shows the patient note bound through tNoteListBindingSource. btnAddNote_Click puts new
        /// text before its contents.
        /// </summary>
        private DPMS.Controls.MemoEdits.TemplateMemoEdit notesDataMemoEdit;
        private System.Windows.Forms.BindingSource tNoteListBindingSource;
        private DPMS.Controls.TextEdits.CapitalizedEdit patsFirstNameTextEdit;
        private DPMS.Controls.TextEdits.CapitalizedEdit patsLastNameTextEdit;
        private System.Windows.Forms.BindingSource tPatBindingSource1;
        private DevExpress.XtraEditors.SimpleButton btnAllMorePhone;
        private DevExpress.XtraEditors.LabelControl feeScheduleNameLabel1;
        private System.Windows.Forms.CheckBox bPSupressStatementsCheckBox;
        private System.Windows.Forms.BindingSource tBillPartyBindingSource1;
        private DevExpress.XtraEditors.GroupControl gcAutoPayTabInfo;
        /// <summary>
        /// Holds the credit-card and account pages, with headers hidden in the constructor.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtcAutoPayInfo;
        private DevExpress.XtraTab.XtraTabPage tpCreditCard;
        private DevExpress.XtraTab.XtraTabPage tpAccount;
        /// <summary>
        /// Bound to the controller's SelectedAutoDraftHeader and rebound in cmdEdit_Click after the
        /// header is reloaded.
        /// </summary>
        private System.Windows.Forms.BindingSource tAutoDraftHeaderBindingSource;
        private DevExpress.XtraEditors.LabelControl creditCardExpiredStringLabel1;
        private DevExpress.XtraEditors.LabelControl cCVTypeLabel1;
        private DevExpress.XtraEditors.TextEdit creditCardZipCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit creditCardBillStateTextEdit;
        private DevExpress.XtraEditors.TextEdit creditCardBillCityTextEdit;
        private DevExpress.XtraEditors.TextEdit creditCardBillAddress2TextEdit;
        private DevExpress.XtraEditors.TextEdit creditCardBillAddress1TextEdit;
        private DevExpress.XtraEditors.TextEdit nameOnAccountTextEdit;
        private DevExpress.XtraEditors.TextEdit creditCardExpireDateTextEdit;
        private DevExpress.XtraEditors.TextEdit creditCardNumberByUserLevelTextEdit;
        private DevExpress.XtraEditors.TextEdit eFTAccountNumberByUserLevelTextEdit;
        private DevExpress.XtraEditors.TextEdit institutionNameTextEdit;
        private DevExpress.XtraEditors.TextEdit nameOnAccountTextEdit1;
        private DevExpress.XtraEditors.TextEdit eFTRoutingNumberTextEdit;
        private System.Windows.Forms.ContextMenuStrip mnuFamily;
        private System.Windows.Forms.ToolStripMenuItem mSwitchToThisPatient;
        private DevExpress.XtraEditors.SimpleButton sbRemovePicture;
        private DPMS.Controls.TextEdits.ZipCodeEdit patsZipTextEdit;
        private DPMS.Controls.TextEdits.ZipCodeEdit billPartyZipTextEdit;
        private DPMS.Controls.TextEdits.PhoneNumberEdit patsHomePhoneTextEdit;
        private DPMS.Controls.TextEdits.PhoneNumberEdit billPartyHomePhoneTextEdit;
        private DPMS.Controls.TextEdits.PhoneNumberEdit billPartyCellPhoneTextEdit;
        private DPMS.Controls.TextEdits.PhoneNumberEdit patsCellPhoneTextEdit;
        private DPMS.Controls.TextEdits.PhoneNumberEdit patsHomePhoneTextEdit1;
        private DPMS.Controls.TextEdits.PhoneNumberEdit billPartyFaxTextEdit;
        private DPMS.Controls.TextEdits.PhoneNumberEdit billPartyCellPhoneTextEdit1;
        private DPMS.Controls.TextEdits.PhoneNumberEdit billPartyWorkPhoneTextEdit;
        private DPMS.Controls.TextEdits.PhoneNumberEdit billPartyHomePhoneTextEdit1;
        private DPMS.Controls.TextEdits.PhoneNumberEdit patsFaxTextEdit;
        private DPMS.Controls.TextEdits.PhoneNumberEdit patsPagerTextEdit;
        private DPMS.Controls.TextEdits.PhoneNumberEdit patsCellPhoneTextEdit1;
        private DPMS.Controls.TextEdits.PhoneNumberEdit patsConfirmationTextEdit;
        private DPMS.Controls.TextEdits.PhoneNumberEdit patsWorkPhoneTextEdit;
        private DevExpress.XtraEditors.SimpleButton butMove;
        private DPMS.Controls.TextEdits.DPMSDateEdit dpmsDateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRegister;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.SimpleButton btnAddNewSibling;
        /// <summary>
        /// Runs the picture load started by LoadPatientImage with a workerPatImageModel argument. A
        /// new load starts only while it is not busy.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerPatImage;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
    }
}
