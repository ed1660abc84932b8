/*
 * Handles patient switching and shell behaviour for the main window. It keeps the current patient,
 * the per-view medical popup flags, the workstation note settings and the QuickFind search form,
 * and rebuilds the MDI child view whenever the patient or the selected button changes. Every
 * public and static SetPatient overload resolves a patient record and passes it to the private
 * static SetPatient(TPat, ...). That method saves the active child, disables navigation, refreshes
 * the family lookup and alert state, creates and fills the new child, and then disposes the old
 * one. Flags from TConfig.Current control menu visibility, button layout and note display, and the
 * note menu choices are written back to the workstation record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using DPMS.Business.Maint;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.LookAndFeel;
using DPMS.Business.DevExpress;
using DPMS.Security;
using DPMS.Extensions;
using System.Configuration;
using NLog;

using DPMS.UI.Forms;
using DPMS.UI.Forms.DocumentManager;
using DICOM_Final_Project;
using DPMS.Business.Services.Storage;
using DevExpress.XtraEditors.Repository;

namespace DPMS.UI
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {
        // NLog Logger
        NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// _services is read from the service locator on every access. The file cabinet service
        /// below is resolved from it once, while the form instance is constructed, so the locator
        /// must be populated before a frmMain is created.
        /// </summary>
        private static IServiceProvider _services => Business.ServiceLocator.ServiceProvider;
        /// <summary>
        /// GetService yields null when no IFileCabinetService is registered, and
        /// OnDocumentExportedToFileCabinet uses this field without a check.
        /// </summary>
        private readonly IFileCabinetService _fileCabinetService = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetService<IFileCabinetService>(_services);
        /// <summary>
        /// Guards only the check-and-create of QuickFind in ShowQuickFind; the event wiring and
        /// showing that follow run outside the lock.
        /// </summary>
        private readonly object _quickFindLock = new object();

        /// <summary>
        /// ResetPopupFlags clears all seven IsMedPopupOn flags together whenever a different
        /// patient number is chosen, and ShouldMedPopUp ORs them.
        /// </summary>
        public bool IsMedPopupOnFinancial { get; set; }
        public bool IsMedPopupOnPersonal { get; set; }
        public bool IsMedPopupOnClinical { get; set; }
        public bool IsMedPopupOnInsurance { get; set; }
        public bool IsMedPopupOnPatientDatabase { get; set; }
        public bool IsMedPopupOnQueuing { get; set; }
        public bool IsMedPopupOnLetter { get; set; }

        /// <summary>
        /// True when any one of the seven flags is set, and false only when all are cleared, as
        /// right after ResetPopupFlags.
        /// </summary>
        public bool ShouldMedPopUp
        {
            get
            {
                return IsMedPopupOnClinical ||
                       IsMedPopupOnFinancial ||
                       IsMedPopupOnInsurance ||
                       IsMedPopupOnPersonal ||
                       IsMedPopupOnPatientDatabase ||
                       IsMedPopupOnQueuing ||
                       IsMedPopupOnLetter;
            }
        }

        public DPMS.Business.Security.Credential LoggedInUser { get; set; }

        public System.Windows.Forms.Form LastActiveForm { get; set; }

        /// <summary>
        /// Returns the current patient's number as text, or an empty string when CurrentPatient is
        /// null. SetPatient passes this string to IFillable.FillForm, and the First/Previous/Next
        /// branches compare it with the candidate's number.
        /// </summary>
        public string CurrentPatsNumberString
        {
            get
            {
                if (this.CurrentPatient != null)
                {
                    return this.CurrentPatient.PatsNumber.ToString();
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Loads the first patient through GetFirstPats when no patient is cached, so a read can
        /// hit the database. It returns whatever that lookup yields, which the First branch of
        /// SetPatient(SetPatientOptions) treats as possibly null.
        /// </summary>
        public DPMS.Business.Personal.TPat CurrentPatient
        {
            get
            {
                if (_CurrentPatient == null)
                {
                    _CurrentPatient = DPMS.Business.Personal.TPat.GetFirstPats();
                }

                return _CurrentPatient;
            }
        }

        /// <summary>
        /// Reads the backing field directly, unlike CurrentPatient. It therefore reports false
        /// before any patient is cached and never triggers the lazy lookup.
        /// </summary>
        public bool HasCurrentPatient
        {
            get
            {
                return _CurrentPatient != null;
            }
        }

        /// <summary>
        /// Replaced by the private SetPatient with a manager fetched for the newly loaded patient
        /// number.
        /// </summary>
        public AlertManager AlertManager
        {
            get
            {
                return _AlertManager;
            }
        }

        public DevExpress.XtraEditors.PanelControl HeaderPanel
        {
            get 
            { 
                return headerPanel; 
            }

            set 
            {
                headerPanel = value; 
            }
        }

        /// <summary>
        /// Loads the workstation settings keyed by the logged-in user's ID on first use and caches
        /// them. When several rows match, the first is taken. LoggedInUser must be set before the
        /// first read, since its UserID is dereferenced.
        /// </summary>
        public TConfigWorkstation ConfigWorkstation
        {
            get
            {
                if (_ConfigWorkstation == null)
                {
                    TConfigWorkstationList workstationlist = TConfigWorkstationList.Get(new TConfigWorkstationCriteria()
                                                                                            { Workstation = this.LoggedInUser.UserID });

                    if (workstationlist.Count == 0)
                    {
                        // No row exists yet, so a record is created with both note flags on and
                        // saved straight away.
                        _ConfigWorkstation = TConfigWorkstation.NewTConfigWorkstation();
                        _ConfigWorkstation.Workstation = this.LoggedInUser.UserID;
                        _ConfigWorkstation.ShowFinancialNotes = true;
                        _ConfigWorkstation.ShowOfficeNotes = true;
                        // Save's return value replaces the unsaved object, and that saved record
                        // is what gets cached.
                        _ConfigWorkstation = _ConfigWorkstation.Save();
                    }
                    else
                    {
                        _ConfigWorkstation = workstationlist[0];
                    }
                }
                return _ConfigWorkstation;
            }

            set
            {
                _ConfigWorkstation = value;
            }
        }     

        /// <summary>
        /// The first frmMain constructed becomes m_vb6FormDefInstance, and later instances leave it
        /// unchanged. The SortedList keys are the item indexes used for lookups, not list
        /// positions.
        /// </summary>
        public frmMain()
        {
            if (m_vb6FormDefInstance == null)
            {
                m_vb6FormDefInstance = this;
            }

            this.InitializeComponent();
            m_Exit = new SortedList<int, ToolStripMenuItem>();
            m_Exit.Add(10, this._m_Exit_10);
            this.mnuToDo_EODHelper = new SortedList<int, ToolStripMenuItem>();
            this.mnuToDo_EODHelper.Add(1, this.mnuResolveAppts);
            this.mnuToDo_EODHelper.Add(3, this.mnuResolveTreatments);
            this.mnuToDo_EODHelper.Add(4, this.mnuAutoDrafts);
            this.mnuToDo_EODHelper.Add(5, this.mnuFileInsClaims);
            this.mnuToDo_EODHelper.Add(6, this.mnuStatements);
            this.mnuToDo_EODHelper.Add(8, this.mnuBalanceHelper);
        }

        /// <summary>
        /// Disposes the QuickFind, new-patient wizard, patient database maintenance form and last
        /// active child along with the designer components. Each field is set to null afterwards,
        /// so a repeated Dispose call skips it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

                if (QuickFind != null)
                {
                    QuickFind.Dispose();
                    QuickFind = null;
                }

                if (_NewPatientWizard != null)
                {
                    _NewPatientWizard.Dispose();
                    _NewPatientWizard = null;
                }

                if (_MaintPatientDatabase != null)
                {
                    _MaintPatientDatabase.Dispose();
                    _MaintPatientDatabase = null;
                }

                if (LastActiveForm != null)
                {
                    LastActiveForm.Dispose();
                    LastActiveForm = null;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Takes the patient number as text and records the button as Global.CurrentButton. With
        /// number 0 it keeps the cached patient if there is one. Otherwise it opens QuickFind
        /// modally and then returns, because the search form's PatientSelected handler performs any
        /// switch. A nonzero number loads that patient, and the private overload switches with
        /// SkipSave false, so the active child is saved first.
        /// </summary>
        public void SetPatient(Global.MDIChildForms buttonIndex, string NewPatNumber, bool skipAlertPopup = false)
        {
            Global.CurrentButton = buttonIndex;
            int newPatientNumber;
            // TryParse leaves newPatientNumber at 0 on failure, so "abc" and "" take the same path
            // as "0".
            int.TryParse(NewPatNumber, out newPatientNumber);

            DPMS.Business.Personal.TPat patient = null;
            if (newPatientNumber == 0)
            {
                if (_CurrentPatient != null)
                {
                    patient = CurrentPatient;
                }
                else
                {
                    //load quickfind
                    
                    LoginContext.DigestManagerTask.Wait();

                    // A QuickFind disposed in an earlier session is replaced with a new instance
                    // rather than reused.
                    if (QuickFind == null || (QuickFind != null && QuickFind.IsDisposed))
                    {
                        QuickFind = new SearchPatient.frmSearchPatient();
                    }
                    
                    QuickFind.PatientSelected -= SetPatient;
                    QuickFind.PatientSelected += SetPatient;

                    QuickFind.ShowDialog();
                    if (patient == null)
                    {
                        return;
                    }
                }
            }
            else
            {
                // Whatever GetByPatsNumber returns is passed on unchanged to the private overload.
                patient = DPMS.Business.Personal.TPat.GetByPatsNumber(newPatientNumber);
            }

            SetPatient(patient, false, buttonIndex, false, skipAlertPopup);
        }

        /// <summary>
        /// Static overload for callers outside the form. It looks the patient up by number and
        /// keeps Global.CurrentButton, so the view stays the same while the patient changes.
        /// forceRefresh defaults to true, so the header and alerts are rebuilt even when the number
        /// is unchanged.
        /// </summary>
        public static void SetPatient(int PatsNumber, bool forceRefresh = true, bool skipAlertsPopup = false, bool FilterPatient = false)
        {
            SetPatient(DPMS.Business.Personal.TPat.GetByPatsNumber(PatsNumber), forceRefresh, Global.CurrentButton, false, skipAlertsPopup, FilterPatient);
        }

        /// <summary>
        /// Same lookup as the overload above, but it moves to the given button's view and never
        /// filters the financial view to the patient.
        /// </summary>
        public static void SetPatient(int PatsNumber, bool forceRefresh, Global.MDIChildForms button, bool skipAlertsPopup)
        {
            SetPatient(DPMS.Business.Personal.TPat.GetByPatsNumber(PatsNumber), forceRefresh, button, false, skipAlertsPopup);
        }

        /// <summary>
        /// Shows the current patient again in the current view with a forced refresh. With
        /// ForcePatientReload the record is fetched again by number, so field values come from a
        /// fresh lookup instead of the cached TPat object.
        /// </summary>
        public static void RefreshPatient(bool skipAlertsPopup = false, bool ForcePatientReload = false)
        {
            DPMS.Business.Personal.TPat patient;
            if (ForcePatientReload)
            {
                patient = DPMS.Business.Personal.TPat.GetByPatsNumber(DefInstance.CurrentPatient.PatsNumber);
            }
            else
            {
                patient = DefInstance.CurrentPatient;
            }
            SetPatient(patient, true, Global.CurrentButton, false, skipAlertsPopup);
        }

        /// <summary>
        /// Like the overload above, but it switches to the given button's view, and the alert popup
        /// is never skipped.
        /// </summary>
        public static void RefreshPatient(Global.MDIChildForms button, bool ForcePatientReload = false)
        {
            DPMS.Business.Personal.TPat patient;
            if (ForcePatientReload)
            {
                patient = DPMS.Business.Personal.TPat.GetByPatsNumber(DefInstance.CurrentPatient.PatsNumber);
            }
            else
            {
                patient = DefInstance.CurrentPatient;
            }
            SetPatient(patient, true, button);
        }

        /// <summary>
        /// Carries out every patient or view switch in a fixed order. It remembers the active child
        /// and clears popup flags on a number change. It disables navigation and saves the active
        /// child, stopping if the user declines. Then it refreshes the cached patient, family
        /// lookup, alerts and status widgets, builds, fills and shows the new child, disposes the
        /// old one and optionally pops alerts. Any exception is logged, navigation is re-enabled
        /// and a generic error is shown. It works on DefInstance because it is static.
        /// </summary>
        private static void SetPatient(DPMS.Business.Personal.TPat Patient, 
                                        bool forceRefresh, 
                                        Global.MDIChildForms button, 
                                        bool SkipSave = false,
                                        bool skipAlertsPopup = false,
                                        bool FilterPatient = false)
        {
            // NLog Logger
            Logger _log = NLog.LogManager.GetCurrentClassLogger();

            System.Windows.Forms.Form newMdiChildForm;

            frmMain defInstance = DefInstance;

            try
            {
                // oldActiveForm is captured before anything changes and stays the form disposed at
                // the end, even though newMdiChildForm is reassigned later.
                newMdiChildForm = defInstance.ActiveMdiChild;
                System.Windows.Forms.Form oldActiveForm = newMdiChildForm;

                defInstance.LastActiveForm = oldActiveForm;
                // Compares against the cached patient before it is replaced. A different number
                // clears every IsMedPopupOn flag for the incoming patient.
                if (DefInstance.CurrentPatient.PatsNumber != Patient.PatsNumber)
                {
                    ResetPopupFlags();
                }

                NLog.LogManager.Flush();
    
                WaitStatus.Show("Setting patient...");

                // Disables the view buttons and the patient spinner and shows the wait cursor.
                // Each exit below, including the failed-save return and the catch, calls
                // ChangingPatient(false) to restore them.
                defInstance.ChangingPatient(true);

                if (!SkipSave)
                {
                    WaitStatus.Show("Saving data...");

                    // SaveActiveMDIChild returns false only when the save failed and the user did
                    // not answer Yes. The switch then stops with the old patient and the old form
                    // left in place.
                    if (!SaveActiveMDIChild())
                    {

                        defInstance.ChangingPatient(false);

                        WaitStatus.Hide();
                        return;
                    }
                }

                WaitStatus.Show("Retrieving data...");

                // The header, family lookup, alert manager, alert buttons and correspondence
                // button are rebuilt only in three cases: no patient is cached, a refresh is
                // forced, or the number differs. A view change for the same patient with
                // forceRefresh false skips this block.
                if (defInstance.CurrentPatient == null
                    || forceRefresh
                    || Patient.PatsNumber != defInstance.CurrentPatient.PatsNumber)
                {
                    defInstance._CurrentPatient = Patient;
                    // Family members sorted by last name, then first name, feed the drop-down.
                    // DropDownRows equals the family size, so a family of 4 gets 4 visible rows.
                    defInstance.luePatient.Properties.DataSource = Patient.FamilyMembers
                        .OrderBy(x => x.PatsLastName)
                        .ThenBy(x => x.PatsFirstName).ToList();
                    defInstance.luePatient.Properties.DropDownRows = Patient.FamilyMembers.Count;
                    defInstance.luePatient.EditValue = Patient.PatsNumber;

                    defInstance._AlertManager = AlertManager.GetAlertManager(Patient.PatsNumber);
                    defInstance.SetupAlertButtons();
                    defInstance.mnuSetPatientImagingDir.Enabled = true;
                    defInstance.SetupCorrespondenceButton();
                    defInstance.txtAccount.ToolTip = string.Format("Family ID: {0}", Patient.PatsBillPartyNumber);

                }

                // Makes sure an alert manager exists for Patient even when the rebuild block above
                // was skipped.
                if (defInstance._AlertManager == null)
                {
                    defInstance._AlertManager = AlertManager.GetAlertManager(Patient.PatsNumber);
                }

                WaitStatus.Show("Filling Form data...");

                // The new child form is built from the button argument.
                // For scheduler and document buttons this returns null.
                newMdiChildForm = GetFormFromButtonIndex(button, Patient);

                // Any IFillable child is filled from the current patient number string, which by
                // now reflects Patient if the rebuild block ran.
                if (newMdiChildForm is IFillable)
                {
                    (newMdiChildForm as IFillable).FillForm(defInstance.CurrentPatsNumberString, false);
                }

                // In the financial view, the list is optionally narrowed to this patient. The form
                // is filled with the patient and bill party numbers, and the two note menu check
                // states are applied. Balance data returned by the fill, when not null, supplies
                // the status bar's appointments, filtered to this patient, instead of the separate
                // future-appointment query.
                if (newMdiChildForm is frmFinancial)
                {
                    _log.Debug("financial");
                    frmFinancial financial = (frmFinancial)newMdiChildForm;

                    if (FilterPatient)
                    {
                        financial.SetViewToPatient();
                    }

                    var rsltFinBal = financial.FillForm(Patient.PatsNumber, false, Patient.PatsBillPartyNumber);

                    financial.ViewFinancialNotes = DefInstance.mnu_viewFinancialNotes.Checked;
                    financial.ViewOfficeNotes = DefInstance.mnu_ViewOfficeNotes.Checked;

                    if (rsltFinBal != null)
                    {
                        defInstance.UpdateStatusBar(rsltFinBal.FamilyAppts.Where(x => x.PatsNumber == Patient.PatsNumber));
                    }
                }
                else
                {
                    // Every other view, including the null child for the scheduler and documents,
                    // refreshes the status bar with its own future-appointment query.
                    defInstance.UpdateStatusBar();
                }

                // Document and scheduler views are not hosted as MDI children, because
                // GetFormFromButtonIndex returns null for them.
                if (newMdiChildForm != null)
                {
                    newMdiChildForm.MdiParent = defInstance;
                }

                if (newMdiChildForm != null)
                {
                    // Shown only after MdiParent is set, so the child opens inside the main
                    // window.
                    newMdiChildForm.Show();
                }

                // Navigation is re-enabled, and the wait status hidden, before the old form is
                // disposed and before any alert popup appears.
                defInstance.ChangingPatient(false);

                // The previous child is disposed only after the new one is shown. When the save
                // failed earlier, this point is never reached and the old form survives.
                if (oldActiveForm != null)
                {
                    oldActiveForm.Dispose();
                }

                if (!skipAlertsPopup)
                {
                    defInstance.ShowPopupAlerts(); 
                }               
            }
            catch (Exception Ex)
            {
                // Only the exception message is logged. Any state applied before the failure, such
                // as a new cached patient, stays as it is.
                _log.Error("{0}", Ex.Message);
                defInstance.ChangingPatient(false);

                XtraMessageBox.Show("There was an error loading the patient's information. Please check the current patient before proceeding.", "Error");
            }
            finally
            {
                // Flushed both before the switch and here, so log entries are written out even
                // when the switch fails.
                NLog.LogManager.Flush();
            }
        }

        /// <summary>
        /// Handles the patient navigator. Refresh shows the current patient again in the current
        /// view with SkipSave true, so the active child is not saved first. First, Previous and
        /// Next look up a patient relative to the current number and clear the popup flags when it
        /// differs from the current one. They then switch with a forced refresh. A null lookup,
        /// such as having no next patient, shows a warning and keeps the current patient.
        /// </summary>
        private void SetPatient(SetPatientOptions option)
        {
            if (option == SetPatientOptions.Refresh)
            {
                SetPatient(CurrentPatient, true, Global.CurrentButton, true);
                return;
            }

            DPMS.Business.Personal.TPat patient = null;

            if (option == SetPatientOptions.First)
            {
                patient = DPMS.Business.Personal.TPat.GetFirstPats();

                if(patient != null)
                {
                    // Compares the numbers as strings; for example, a current "120" and a first
                    // "1" differ, so the flags are cleared.
                    if(!DefInstance.CurrentPatsNumberString.Equals(patient.PatsNumber.ToString()))
                    {
                        ResetPopupFlags();
                    }
                }
                
            }
            else if (option == SetPatientOptions.Previous)
            {
                patient = DPMS.Business.Personal.TPat.GetPreviousPatient(CurrentPatient.PatsNumber);

                if (patient != null)
                {
                    if (!DefInstance.CurrentPatsNumberString.Equals(patient.PatsNumber.ToString()))
                    {
                        ResetPopupFlags();
                    }
                }
            }
            else if (option == SetPatientOptions.Next)
            {
                patient = DPMS.Business.Personal.TPat.GetNextPatient(CurrentPatient.PatsNumber);
                if (patient != null)
                {
                    if (!DefInstance.CurrentPatsNumberString.Equals(patient.PatsNumber.ToString()))
                    {
                        ResetPopupFlags();
                    }
                }
            }

            if (patient == null)
            {
                MessageBox.Show("Unable to change patient", System.Windows.Forms.Application.ProductName,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            SetPatient(patient, true, Global.CurrentButton);
        }

        /// <summary>
        /// Clears all seven IsMedPopupOn flags on DefInstance, which makes ShouldMedPopUp false.
        /// </summary>
        private static void ResetPopupFlags()
        {
            DefInstance.IsMedPopupOnPersonal = false;
            DefInstance.IsMedPopupOnInsurance = false;
            DefInstance.IsMedPopupOnFinancial = false;
            DefInstance.IsMedPopupOnClinical = false;
            DefInstance.IsMedPopupOnLetter = false;
            DefInstance.IsMedPopupOnPatientDatabase = false;
            DefInstance.IsMedPopupOnQueuing = false;
        }

        /// <summary>
        /// Toggles all the patient-view buttons together. DoEvents processes pending messages, so
        /// the disabled state is painted before the long switch runs on the UI thread. Re-enabling
        /// also hides the wait status, so callers do not need to hide it separately.
        /// </summary>
        private void ChangingPatient(bool Changing)
        {
            btnFinancial.Enabled = !Changing;
            btnPersonal.Enabled = !Changing;
            btnClinical.Enabled = !Changing;
            btnInsurance.Enabled = !Changing;
            btnPatienDB.Enabled = !Changing;
            btnLetters.Enabled = !Changing;
            this.btnTxChart.Enabled = !Changing;
            this.btnPatientImages.Enabled = !Changing;
            this.btnDocuments.Enabled = !Changing;
            this.btnOpenNextAppointmentDocuments.Enabled = !Changing;
            Application.DoEvents();
            if (Changing)
            {
                Cursor.Current = Cursors.WaitCursor;
                spinPatient.Enabled = false;
            }
            else
            {
                Cursor.Current = Cursors.Default;
                this.spinPatient.Enabled = true;

                WaitStatus.Hide();
            }
        }

        /// <summary>
        /// Saves the active child only when it implements ISavable; a missing or non-savable child
        /// counts as saved. After a failed save it hides the wait status and asks Yes/No/Cancel
        /// over a topmost owner form. Only Yes returns true, so No and Cancel both stop the caller.
        /// </summary>
        private static bool SaveActiveMDIChild()
        {
            System.Windows.Forms.Form currentMdiChild = DefInstance.ActiveMdiChild;

            if (currentMdiChild != null && currentMdiChild is ISavable)
            {
                // The form type is taken before saving so that the personal-information error list
                // can be added to the prompt.
                int type = CheckFormType(currentMdiChild);

                if (!(currentMdiChild as ISavable).SaveForm())
                {
                    WaitStatus.Hide();

                    System.Windows.Forms.Form _topMostForm = new System.Windows.Forms.Form()
                    {
                        TopMost = true
                    };

                    return (XtraMessageBox.Show(_topMostForm,
                                               string.Format("There are changes that were not able to be saved.{0}{1}", Environment.NewLine, type == 0 ? string.Empty : string.Format("Error: {0}", GetFormErrorString(type, currentMdiChild))), "Invalid Data exists",
                                               MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes);
                }
            }
            return true;
        }

        /// <summary>
        /// Identifies the form by its caption. "Personal Information" maps to 1 and any other
        /// caption to 0, and 0 suppresses the error detail in the prompt.
        /// </summary>
        private static int CheckFormType(System.Windows.Forms.Form activeMdiChild)
        {
            int type = 0;
            if (activeMdiChild.Text == "Personal Information")
            {
                type = 1;
            }
            return type;
        }

        /// <summary>
        /// For type 1, joins each error provider message padded with one space on each side; errors
        /// A and B give " A  B ". Any other type gives an empty string. The cast relies on type 1
        /// coming from CheckFormType on this same form.
        /// </summary>
        private static string GetFormErrorString(int formType, System.Windows.Forms.Form activeMdiChild)
        {
            string errorString = "";
            if (formType == 1)
            {
                foreach (KeyValuePair<string, string> item in ((frmPersonalInfo)activeMdiChild).ErrorProviderErrorList)
                {
                    errorString += string.Format(" {0} ", item.Value.ToString());
                }
            }
            return errorString;
        }

        /// <summary>
        /// Maps a button to a new child form. Charting is built by frmClinicalCharting.FillForm
        /// with the patient. The scheduler opens its own window and returns null, and documents
        /// return null. Financial, and any value without a case, uses frmFinancial.LoadMDI.
        /// </summary>
        private static System.Windows.Forms.Form GetFormFromButtonIndex(Global.MDIChildForms buttonIndex, DPMS.Business.Personal.TPat pat)
        {
            switch (buttonIndex)
            {
                case Global.MDIChildForms.CHILD_PERSONAL:
                    {
                        return new frmPersonalInfo();
                    }
                case Global.MDIChildForms.CHILD_CLINICAL:
                    {
                        return new frmClinicalNew();
                    }
                case Global.MDIChildForms.CHILD_INSURANCE:
                    {
                        return new frmInsurance();
                    }
                case Global.MDIChildForms.CHILD_CHARTING:
                    {
                        return frmClinicalCharting.FillForm(pat);
                    }
                case Global.MDIChildForms.CHILD_LETTERS:
                    {
                        return new frmLetters();
                    }
                case Global.MDIChildForms.CHILD_SCHEDULER:
                    {
                        frmScheduleNew.ShowScheduler();
                        return null;
                    }
                case Global.MDIChildForms.CHILD_DOCUMENT:
                    {
                        return null;
                    }
                case Global.MDIChildForms.CHILD_PAT_DATABASE:
                    {
                        return new Forms.PatientDatabase.frmPatientDatabase();
                    }
                case Global.MDIChildForms.CHILD_FINANCIAL:
                default:
                    {
                        return frmFinancial.LoadMDI(DefInstance);
                    }
            }
        }

        /// <summary>
        /// Queries the current patient's future appointments from the server date and hands them to
        /// the overload below.
        /// </summary>
        public void UpdateStatusBar()
        {
            UpdateStatusBar(DPMS.Business.Schedule.TApptList.GetFutureApptForPats(CurrentPatient.PatsNumber, Global.ServerDate));
        }

        /// <summary>
        /// Shows the chart and patient numbers. Check-in is enabled only when an appointment falls
        /// in the window from ServerDate up to, but not including, one day later and has status
        /// code 0. If ServerDate is midnight, that window is its calendar day.
        /// </summary>
        public void UpdateStatusBar(IEnumerable<DPMS.Business.Schedule.TAppt> PatientAppointments)
        {
            txtChart.Text = $"Ch#: {CurrentPatient.PatsChartNumber}";
            txtAccount.Text = string.Format("Pat#: {0}", CurrentPatient.PatsNumber);


            bool HasAppointments = PatientAppointments.Any(x => x.Dtappt >= Global.ServerDate
                                            && x.Dtappt < Global.ServerDate.AddDays(1)
                                            && x.Statcd == 0);
            btnCheckin.Enabled = HasAppointments;
        }

        /// <summary>
        /// Shows or hides both note menu items. Their check marks default to true. When turned on,
        /// they take the workstation settings, and that read may create the workstation record.
        /// </summary>
        public void SetupFinancialNotes(bool TurnOn)
        {
            mnu_viewFinancialNotes.Enabled = TurnOn;
            mnu_ViewOfficeNotes.Enabled = TurnOn;
            mnu_viewFinancialNotes.Visible = TurnOn;
            mnu_ViewOfficeNotes.Visible = TurnOn;
            mnu_viewFinancialNotes.Checked = true;
            mnu_ViewOfficeNotes.Checked = true;

            if (TurnOn)
            {
                mnu_viewFinancialNotes.Checked = this.ConfigWorkstation.ShowFinancialNotes;
                mnu_ViewOfficeNotes.Checked = this.ConfigWorkstation.ShowOfficeNotes;
            }
        }

        /// <summary>
        /// Applies configuration flags to menu visibility and captions. errorPoint counts completed
        /// steps and is appended to the failure message without a separator. For example, a throw
        /// inside mdlQueuing.LoadPatients shows the message followed by 3.
        /// </summary>
        public void CheckConfigMenuItems()
        {
            int errorPoint = 0;
            try
            {
                // The cached alerts list is dropped each time the menus are reapplied.
                if (MainCode.AlertsList != null)
                {
                    MainCode.AlertsList = null;
                }
                errorPoint++;
                m_dividerHC.Visible = DPMS.Business.Maint.TConfig.Current.ConfigHouseCalls;
                mnuHouseCalls.Visible = DPMS.Business.Maint.TConfig.Current.ConfigHouseCalls;
				
                mnuBulkResolveCreditPool.Visible = DPMS.Business.Maint.TConfig.Current.ConfigDataSync;
                m_apptCardMsg.Visible = DPMS.Business.Maint.TConfig.Current.ConfigPrintApptMsg;

                errorPoint++;
                QueuingIsOn = DPMS.Business.Maint.TConfig.Current.ConfigQueuing;
                errorPoint++;
                mdlQueuing.LoadPatients();
                errorPoint++;

                m_ProdDaysheet.Visible = DPMS.Business.Maint.TConfig.Current.ConfigClinicalCharting;
                errorPoint++;

                this.mnuConfirmAppt.Visible = true;
                errorPoint++;

                DefInstance.mnuHidden.Visible = DefInstance.LoggedInUser.UserLevel == DPMS.Business.Security.Userlevel.ulAdministrator
                                                || DefInstance.LoggedInUser.UserLevel == DPMS.Business.Security.Userlevel.ulAdministrator;

                DefInstance.mnu_ToDo_WalkOutStatement.Visible = true;
                DefInstance.mnu_SuperBill.Visible = true;
                DefInstance.mnu_paymentHistory.Visible = true;
                DefInstance.m_feeschedule.Visible = true;
                DefInstance.mnu_InsCovMaint.Visible = true;
                DefInstance.m_PatsInsList.Visible = true;
                errorPoint++;
                this.m_Explosion.Visible = true;
                this.m_Macro.Visible = true;
                errorPoint++;
                this.mnu_UnscheduledTxRpt.Visible = true;
                this.mnu_UnscheduledTxRpt.Text = "Unscheduled Tx Report";
                this.m_dentMaint.Text = "&Dentist Maintenance";
                this.m_DentistListing.Text = "Dentist/Professionals";
                errorPoint++;

                this.m_creditExpDate.Visible = DPMS.Business.Maint.TConfig.Current.ConfigEMAutoDraftCCTransactions;

                this.mnu_UnscheduledTxRpt.Visible = true;
                this.mnuPrtRoutChart.Visible = true;
                errorPoint++;
                this.mnuFileInsClaims.Visible = true;
                this.mnuAutoDrafts.Visible = true;
                this.mnuBalanceHelper.Visible = true;
                this.mnuResolveTreatments.Visible = true;
                this.mnuBalanceHelper.Visible = true;
                this.mnuStatements.Visible = true;
                errorPoint++;
                // The monthly divider is shown exactly when the credit expiry item is hidden, so
                // it depends on the ConfigEMAutoDraftCCTransactions assignment above.
                this.m_divider_Reports_Monthly0.Visible = !this.m_creditExpDate.Visible;
                errorPoint++;

                // Reading ConfigWorkstation here can create and save the workstation record on
                // first use.
                mnu_viewFinancialNotes.Checked = this.ConfigWorkstation.ShowFinancialNotes;
                mnu_ViewOfficeNotes.Checked = this.ConfigWorkstation.ShowOfficeNotes;
                errorPoint++;

               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + errorPoint);
            }
        }

        /// <summary>
        /// Moves to the first patient, then reapplies the configuration menus. If no first patient
        /// exists, a warning appears but the menus are still reapplied.
        /// </summary>
        public void ReloadForm()
        {
            SetPatient(SetPatientOptions.First);
            CheckConfigMenuItems();
        }

        /// <summary>
        /// Event handler that disposes every open form except those named frmMain, WaitForm2 or
        /// Form1. Only a CloseChildFormEventArgs with SaveChildForms set saves the active child
        /// first, and a declined save cancels the whole close.
        /// </summary>
        public void CloseAllFormsExceptFormMain(object sender, EventArgs e)
        {
            bool closingChildForms;
            if (e is CloseChildFormEventArgs)
            {
                closingChildForms = (e as CloseChildFormEventArgs).SaveChildForms;
            }
            else
            {
                closingChildForms = false;
            }

            if (closingChildForms && !SaveActiveMDIChild())
            {
                return;
            }
            string[] _noCloseForms = new string[] { "frmMain", "WaitForm2", "Form1" };

            // The open forms are copied to a list first, because disposing a form removes it from
            // Application.OpenForms during the loop.
            foreach (System.Windows.Forms.Form frm in Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
            {
                if (!_noCloseForms.Contains(frm.Name))
                {
                    frm.Dispose();
                }
            }
        }

        /// <summary>
        /// Waits for the digest task, if one exists, under a wait cursor. It then creates QuickFind
        /// when it is missing, disposed or disposing, and shows it modally unless it is already
        /// visible.
        /// </summary>
        public void ShowQuickFind()
        {
            Cursor.Current = Cursors.WaitCursor;
            
            LoginContext.DigestManagerTask?.Wait();

            Cursor.Current = Cursors.Default;

            lock (_quickFindLock)
            {
                // The null-conditional fallbacks treat a missing form as one that needs creating.
                if (QuickFind == null || (QuickFind?.IsDisposed ?? true) || (QuickFind?.Disposing ?? true))
                {
                    QuickFind = new SearchPatient.frmSearchPatient();
                }
            }

            // The form may be reused, so the handler is removed before it is added again and one
            // selection runs SetPatient once.
            QuickFind.PatientSelected -= SetPatient;
            QuickFind.PatientSelected += SetPatient;

            if (!QuickFind.Visible)
            {
                QuickFind.ShowDialog();
            }
        }

        /// <summary>
        /// With no patient, it shows a new search dialog whose selection handler loads the chosen
        /// patient into the captured parameter. The dialog is disposed when it closes. Images open
        /// only if a patient results, and a false return from Explorer.OpenPatientImages brings up
        /// an information popup.
        /// </summary>
        private void LaunchPatientImaging(DPMS.Business.Personal.TPat currentPatient)
        {
            if (currentPatient == null)
            {
                //wait while digest params are pulled, because of dispose race
                LoginContext.DigestManagerTask.Wait();

                using (SearchPatient.frmSearchPatient _search = new SearchPatient.frmSearchPatient())
                {
                    _search.PatientSelected += (s, patientID) =>
                    {
                        currentPatient = DPMS.Business.Personal.TPat.GetByPatsNumber(patientID);
                    };

                    _search.ShowDialog();
                }
            }

            if (currentPatient != null)
            {
                if (!Explorer.OpenPatientImages(currentPatient))
                {
                    frmPopup.Popup("There are no images for the selected patient.", "Patient Images", PopupIconType.Information);
                }
            }
        }

        /// <summary>
        /// Lays out the buttons left to right using the gap between the Financial and Personal
        /// buttons, starting seven gaps right of Financial. Each enabled feature takes the next
        /// slot, so disabled features leave no hole. With Financial at 10 and Personal at 90, the
        /// spacing is 80. Images then go at 570, documents at 650, next-appointment documents at
        /// 730 and the scheduler at 810.
        /// </summary>
        private void SetupFeaturesAndButtons()
        {
            //Set btn position
            int spacing = btnPersonal.Left - btnFinancial.Left;
            int left = btnFinancial.Left + (7 * spacing);

            // Patient Images
            this.mnuPatientImages.Visible = DPMS.Business.Maint.TConfig.Current.EnablePatientImages;
            this.btnPatientImages.Visible = DPMS.Business.Maint.TConfig.Current.EnablePatientImages;
            if (DPMS.Business.Maint.TConfig.Current.EnablePatientImages)
            {
                btnPatientImages.Left = left;
                left += spacing;
            }

            // Patient Documents
            this.mnuPatientDocuments.Visible = DPMS.Business.Maint.TConfig.Current.EnablePatientDocuments;
            this.btnDocuments.Visible = DPMS.Business.Maint.TConfig.Current.EnablePatientDocuments;
            this.btnOpenNextAppointmentDocuments.Visible = DPMS.Business.Maint.TConfig.Current.EnablePatientDocuments;
            if (DPMS.Business.Maint.TConfig.Current.EnablePatientDocuments)
            {
                btnDocuments.Left = left;
                left += spacing;

                btnOpenNextAppointmentDocuments.Left = left;
                left += spacing;
            }

            // Scheduler and Queue
            btnScheduler.Left = left;
            left += spacing;

            btnQueing.Left = left;
            left += spacing;

            // Onlyshow External Imaging & Tools if configured
            bool showExternalImagingButton = DPMS.Business.Maint.TConfig.Current.ShowExternalImagingButton;
            // The Tools menu needs both the external imaging setting and auditor mode, while the
            // imaging button needs only the setting.
            mnuTools.Visible = showExternalImagingButton && DPMS.Business.ApplicationInformation.AuditorMode;
            this.btnImaging.Visible = showExternalImagingButton;

            // Setup External Imaging location
            if (showExternalImagingButton)
            {
                btnImaging.Left = left;
                left += spacing;
            }

            // Setup the currently external Imaging software launched
            if (showExternalImagingButton && DPMS.Business.Maint.TConfig.ImagingSettings.ConfigImagingSoftware != DPMS.Business.Maint.TConfig.ImagingSoftware.None)
            {
                string imagingSoftware = DPMS.Business.Maint.TConfig.ImagingSettings.ConfigImagingSoftware.ToString();
                btnImaging.ToolTip = string.Format("Launch {0}", imagingSoftware);
            }

            // The skin is chosen per logged-in user, so LoggedInUser must be set before this runs.
            UserLookAndFeel.Default.SetSkinStyle(DPMS.Business.Maint.TConfig.Current.GetActiveSkinName(this.LoggedInUser.UserID));
        }

        /// <summary>
        /// Acts only when correspondence notes are enabled. When they are disabled, the button's
        /// visibility and image are left as they are here.
        /// </summary>
        public void SetupCorrespondenceButton()
        {
            // You need to hide it on the fly because of the PThread and HideCorrespondenceButton method call.
            if (DPMS.Business.Maint.TConfig.Current.CorrespondenceNoteEnabled)
            {
                DefInstance.btnCorrespondence.Visible = true;

                // Picks the coloured phone icon when the unread-note check returns true for the
                // patient's bill party and number, and the grey icon otherwise. Reading
                // PatsBillPartyNumber.Value requires the bill party number to have a value.
                if (DPMS.Business.Financial.PhoneNote.GetUnReadNoteCountForBillPartyOrPatient(DefInstance.CurrentPatient.PatsBillPartyNumber.Value, DefInstance.CurrentPatient.PatsNumber) == true)
                {
                    DefInstance.btnCorrespondence.Image = DPMS.UI.Properties.Resources.Phone;
                }
                else
                {
                    DefInstance.btnCorrespondence.Image = DPMS.UI.Properties.Resources.Phone_Grey;
                }
            }
        }

        /// <summary>
        /// Copies the two menu check states into the workstation record, saves it, and keeps the
        /// instance that Save returns. An open financial child gets the new values at once.
        /// Financial forms opened later read the menu check states during SetPatient.
        /// </summary>
        private void SaveFinancialNotesConfig()
        {
            this.ConfigWorkstation.ShowFinancialNotes = mnu_viewFinancialNotes.Checked;
            this.ConfigWorkstation.ShowOfficeNotes = mnu_ViewOfficeNotes.Checked;
            this.ConfigWorkstation = ConfigWorkstation.Save();

            if (this.ActiveMdiChild is frmFinancial)
            {
                frmFinancial f = (frmFinancial)this.ActiveMdiChild;
                f.ViewFinancialNotes = this.ConfigWorkstation.ShowFinancialNotes;
                f.ViewOfficeNotes = this.ConfigWorkstation.ShowOfficeNotes;
            }
        }

        // On export viewer
        private void OnDocumentExportedToFileCabinet(object sender, FileCabinetFile file)
        {
            // Builds a listing for the exported file through the service resolved at construction.
            // It then opens a modal viewer captioned "Last, First" from the cached patient, and
            // disposes the viewer when it closes.
            FileCabinetListing fileCabinetListing = _fileCabinetService.GetFileListing(file);

            // Take current patient name
            using (var frm = new frmDocumentViewer_2019(new FileCabinetListing[] { fileCabinetListing }, _CurrentPatient.PatsLastName + ", " + _CurrentPatient.PatsFirstName))
            {
                // A report viewer sender is hidden and closed along with its opener window, and an
                // editor sender is hidden and closed, before the viewer is shown.
                if (sender is DPMS.Reports.Forms.frmReportViewer)
                {
                    var sourceForm = (sender as DPMS.Reports.Forms.frmReportViewer);
                    sourceForm.OpenerWindow?.Hide();
                    sourceForm.OpenerWindow?.Close();
                    sourceForm.Hide();
                    sourceForm.Close();
                }

                if (sender is DPMS.WordProcessor.frmEditor)
                {
                    var sourceForm = (sender as DPMS.WordProcessor.frmEditor);
                    sourceForm.Hide();
                    sourceForm.Close();
                }

                frm.ShowDialog();
            }
        }
    }
}
