/*
 * Runs a step-by-step merge of one patient's SmileLink data with the office's Online Services
 * data. The constructor builds both data sources at the same time and hands them to a Merger, and
 * Load runs the comparison before showing the first step. SetMode shows each step in turn:
 * patient, family, medical history, one patient database group at a time, insurance, then the
 * patient image. Any step with no differences is saved automatically and skipped. The Next button
 * checks the current step, saves it and moves on. Closing the form by any route raises
 * MergeFinished with whether the whole merge completed.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Csla;
using DevExpress.XtraEditors;
using DPMS.Business.Maint;
using DPMS.Business.OnlineServices.Merge;
using DPMS.Business.OnlineServices.Merge.Interfaces;
using DPMS.Business.Personal;
using DPMS.Extensions;
using DPMS.UI.UserControls;

namespace DPMS.UI.Forms.OnlineServices
{
    public partial class frmMerge : BorderlessForm
    {
        /// <summary>
        /// The steps in the order SetMode and btnNext_Click walk through them; each case in those
        /// methods moves only to the next member.
        /// </summary>
        enum Mode
        {
            MergePatient,
            MergeFamily,
            MergeMedicalHistory,
            MergePatientDatabase,
            MergeInsurance,
            MergePatientImage,
        }

        /// <summary>
        /// The step currently shown; the Next and mark-all buttons use it to decide which part of
        /// _Merger they act on.
        /// </summary>
        Mode _Mode;
        /// <summary>
        /// Holds both data sources, the comparison results and all save operations; it is built in
        /// the constructor and used by every step.
        /// </summary>
        Merger _Merger;
        /// <summary>
        /// Sent by MergeFinished when the form closes; it stays false unless the image step
        /// finishes, so closing early reports false.
        /// </summary>
        bool _AllMerged;
        /// <summary>
        /// Starts true and is ANDed with the result of every automatic save made for a step with no
        /// differences. A single failed automatic save leaves it false for the rest of the form's
        /// life.
        /// </summary>
        bool _AutoSavesOk = true;

        /// <summary>
        /// Raised once from FormClosing, carrying _AllMerged.
        /// </summary>
        public event EventHandler<bool> MergeFinished;

        public frmMerge()
        {
            InitializeComponent();
            _Mode = Mode.MergePatient;
            _AllMerged = false;
            // Lets the user drag the borderless form by its group control.
            MakeMoveable(grpMerge);
        }

        public frmMerge(TPat Patient)
            : this()
        {
            // Patient.PatsBillPartyNumber.Value further down throws if the patient has no bill
            // party number, so a patient without one cannot open this form.
            grpMerge.Text = $"Patient: {Patient.NameLF}";

            // Gather data in two threads.
            Task<SmileLinkMergeDataSource> smileLinkData = Task<SmileLinkMergeDataSource>.Factory.StartNew(() => { return new SmileLinkMergeDataSource(Patient); });
            // The Online Services source is built from the office id alone, while the SmileLink
            // source is built from the patient; the two constructors run on pool threads at the
            // same time.
            Task<OnlineServicesMergeDataSource> onlineServicesLinkData = Task<OnlineServicesMergeDataSource>.Factory.StartNew(() => { return new OnlineServicesMergeDataSource(TConfig.Current.OfficeId); });

            // Wait blocks the UI thread until the task finishes. If the data source constructor
            // threw, Wait rethrows the error wrapped in an AggregateException and the form is
            // never built.
            smileLinkData.Wait();
            SmileLinkMergeDataSource dsSL = smileLinkData.Result;
            // These handlers must be attached before any save. They can cancel a patient or family
            // save that still breaks validation rules.
            dsSL.PatientSaving += dsSL_PatientSaving;
            dsSL.FamilySaving += dsSL_FamilySaving;

            onlineServicesLinkData.Wait();
            OnlineServicesMergeDataSource dsOL = onlineServicesLinkData.Result;

            // Merger takes the patient number, the bill party number and both sources; every later
            // step reads from and saves through it.
            _Merger = new Merger(Patient.PatsNumber, Patient.PatsBillPartyNumber.Value, dsSL, dsOL);
        }

        /// <summary>
        /// Looks the patient up by number, then runs the full constructor above.
        /// </summary>
        public frmMerge(int PatientID)
            : this(TPat.GetByPatsNumber(PatientID))
        {

        }

        private void frmMerge_Load(object sender, EventArgs e)
        {
            // Compare must run before SetMode, because every step reads the difference lists it
            // fills in.
            _Merger.Compare();

            SetupTables();
            // This call may cascade through several steps, and may even close the form, when there
            // are no differences.
            SetMode(Mode.MergePatient);
        }

        private void frmMerge_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close: the Close button, the finished image step, or the automatic
            // close inside SetMode.
            OnMergeFinished(_AllMerged);
        }

        /// <summary>
        /// Each case stays on the current step, doing nothing, until every item is merged and the
        /// save succeeds. Only then does it call SetMode for the next step, which may skip ahead
        /// again.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            switch (_Mode)
            {
                case Mode.MergePatient:
                    if (!_Merger.PatientInfo.AllItemsMerged)
                        return;

                    if (!_Merger.SavePatient())
                        return;

                    SetMode(Mode.MergeFamily);
                    break;

                case Mode.MergeFamily:
                    if (!_Merger.FamilyInfo.AllItemsMerged)
                        return;

                    if (!_Merger.SaveFamily())
                        return;

                    SetMode(Mode.MergeMedicalHistory);
                    break;

                case Mode.MergeMedicalHistory:
                    if (!_Merger.MedicalHistoryAllItemsMerged)
                        return;

                    if (!_Merger.SaveMedicalHistory())
                        return;

                    SetMode(Mode.MergePatientDatabase);
                    break;
                // Each patient database group is its own page. After saving, the merger advances
                // to the next group name, and a blank name means every group is done.
                case Mode.MergePatientDatabase:
                    if (!_Merger.CurrentPatientDatabaseGroupNameAllItemsMerged)
                        return;

                    if (!_Merger.SavePatientDatabaseQuestions())
                        return;

                    _Merger.NextPatientDatabaseGroupName();

                    if (string.IsNullOrWhiteSpace(_Merger.CurrentPatientDatabaseGroupName))
                    {
                        SetMode(Mode.MergeInsurance);
                    } else
                    {
                        SetMode(Mode.MergePatientDatabase);
                    }
                    
                    break;
                // Insurance has no per-item check; Next only needs SaveInsurance to succeed.
                case Mode.MergeInsurance:
                    if (!_Merger.SaveInsurance())
                        return;

                    SetMode(Mode.MergePatientImage);
                    break;
                case Mode.MergePatientImage:
                    // SaveImage returns true without saving when Select None is chosen, so the
                    // merge still counts as finished.
                    if (!SaveImage())
                        return;

                    _AllMerged = true;
                    this.Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Clicking a picture selects its radio button. The three radios share RadioGroupIndex 2,
        /// so selecting one clears the others.
        /// </summary>
        private void picPatientImageSmileLink_Click(object sender, EventArgs e)
        {
            rdoPatientImageSmileLink.Checked = true;
        }

        private void picPatientImageOnlineServices_Click(object sender, EventArgs e)
        {
            rdoPatientImageOnlineServices.Checked = true;
        }

        /// <summary>
        /// Marks every item on the current step to keep the current value, which the merge columns
        /// label as SmileLink data. Insurance and the image step have nothing to mark, and the
        /// button is hidden there.
        /// </summary>
        private void btnMarkAllSmileLink_Click(object sender, EventArgs e)
        {
            switch (_Mode)
            {
                case Mode.MergePatient:
                    _Merger.PatientInfo.MarkAllCurrent();
                    break;

                case Mode.MergeFamily:
                    _Merger.FamilyInfo.MarkAllCurrent();
                    break;

                case Mode.MergeMedicalHistory:
                    foreach (MergeMedicalHistoryComparer medicalHistory in _Merger.MedicalHistoryInfo)
                    {
                        medicalHistory.MarkAllCurrent();
                    }
                    break;
                case Mode.MergePatientDatabase:
                    foreach (MergePatientDatabaseQuestionComparer patientDatabase in _Merger.CurrentPatientDatabaseQuestions)
                    {
                        patientDatabase.MarkAllCurrent();
                    }
                    break;
                case Mode.MergeInsurance:
                    break;
                default:
                case Mode.MergePatientImage:
                    break;
            }

        }

        /// <summary>
        /// Mirrors btnMarkAllSmileLink_Click, but marks the compare value, the Online Services
        /// data, on each item.
        /// </summary>
        private void btnMarkAllOnlineServices_Click(object sender, EventArgs e)
        {
            switch (_Mode)
            {
                case Mode.MergePatient:
                    _Merger.PatientInfo.MarkAllCompare();
                    break;

                case Mode.MergeFamily:
                    _Merger.FamilyInfo.MarkAllCompare();
                    break;

                case Mode.MergeMedicalHistory:
                    foreach (MergeMedicalHistoryComparer medicalHistory in _Merger.MedicalHistoryInfo)
                    {
                        medicalHistory.MarkAllCompare();
                    }
                    break;
                case Mode.MergePatientDatabase:
                    foreach (MergePatientDatabaseQuestionComparer patientDatabase in _Merger.CurrentPatientDatabaseQuestions)
                    {
                        patientDatabase.MarkAllCompare();
                    }
                    break;
                case Mode.MergeInsurance:
                    break;
                default:
                case Mode.MergePatientImage:
                    break;
            }
        }

        /// <summary>
        /// If the family record still breaks rules, this lists every rule description, one per
        /// line, and sets Cancel so the save is stopped. SaveFamily then returns false and the step
        /// stays put.
        /// </summary>
        private void dsSL_FamilySaving(object sender, CancelableEventArgs<TBillParty> e)
        {
            if (e.Value.BrokenRulesCollection.Count > 0)
            {
                XtraMessageBox.Show(this, string.Join(Environment.NewLine, e.Value.BrokenRulesCollection.Select(x => x.Description)));
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same check as dsSL_FamilySaving, for the patient record that SavePatient writes.
        /// </summary>
        private void dsSL_PatientSaving(object sender, CancelableEventArgs<TPat> e)
        {
            if (e.Value.BrokenRulesCollection.Count > 0)
            {
                XtraMessageBox.Show(this, string.Join(Environment.NewLine, e.Value.BrokenRulesCollection.Select(x => x.Description)));
                e.Cancel = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Centres the label horizontally after its text changes. For example, with a client width
        /// of 1008 and a label 200 wide, Left becomes (1008 - 200) / 2 = 404.
        /// </summary>
        private void SetStepTitle(string StepText)
        {
            lblStep.Text = $"Merging: {StepText.SplitOnCase()}";
            lblStep.Left = (ClientSize.Width - lblStep.Width) / 2;
        }

        private void SetupTables()
        {
            // Replaces the designer's single 50% row style with one 36-pixel absolute row.
            tblMerge.RowStyles.Clear();
            tblMerge.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));

            int vertScrollbarWidth = SystemInformation.VerticalScrollBarWidth;
            // Keeps a right margin as wide as the system vertical scroll bar.
            tblMerge.Padding = new Padding(0, 0, vertScrollbarWidth, 0);
        }

        private void Merge_LoadPatient()
        {
            // Each loader first removes the previous step's rows, so only the current step's items
            // are shown.
            tblMerge.Controls.Clear();
            
            int currentRow = 0;
            foreach (MergeItem<IHaveMergePatientInfo> currentItem in _Merger.PatientDifferences)
            {
                var item = new ucMergeItem<IHaveMergePatientInfo>(currentItem, false);
                item.Location = new System.Drawing.Point(0, currentRow * item.Height);
                tblMerge.Controls.Add(item);
                currentRow++;
            }
        }

        private void Merge_LoadFamily()
        {
            tblMerge.Controls.Clear();
            
            int currentRow = 0;
            foreach (MergeItem<IHaveMergeFamilyInfo> currentItem in _Merger.FamilyDifferences)
            {
                var item = new ucMergeItem<IHaveMergeFamilyInfo>(currentItem, false);
                item.Location = new System.Drawing.Point(0, currentRow * item.Height);
                tblMerge.Controls.Add(item);
                currentRow++;
            }
        }

        private void Merge_LoadMedicalHistory()
        {
            tblMerge.Controls.Clear();

            int currentRow = 0;
            foreach (MergeItem<IHaveMergeMedicalHistoryInfo> currentItem in _Merger.MedicalHistoryDifferences)
            {
                ucMergeItem<IHaveMergeMedicalHistoryInfo> item;

                // An item whose current or compare value is exactly "Yes" or "No" is built with
                // the second argument true, and every other item with false; the patient and
                // family loaders always pass false.
                if (currentItem.CurrentValue == "Yes" || currentItem.CurrentValue == "No" || currentItem.CompareValue == "Yes" || currentItem.CompareValue == "No") {
                    item = new ucMergeItem<IHaveMergeMedicalHistoryInfo>(currentItem, true);
                } else {
                    item = new ucMergeItem<IHaveMergeMedicalHistoryInfo>(currentItem, false);
                }
                
                item.Location = new System.Drawing.Point(0, currentRow * item.Height);
                tblMerge.Controls.Add(item);
                currentRow++;
            }
        }

        private void Merge_LoadPatientDatabase()
        {
            tblMerge.Controls.Clear();

            int currentRow = 0;
            foreach (MergeItem<IHaveMergePatientDatabaseQuestion> currentItem in _Merger.PatientDatabaseQuestionDifferences)
            {
                ucMergeItem<IHaveMergePatientDatabaseQuestion> item;

                if (currentItem.CurrentValue == "Yes" || currentItem.CurrentValue == "No" || currentItem.CompareValue == "Yes" || currentItem.CompareValue == "No") {
                    item = new ucMergeItem<IHaveMergePatientDatabaseQuestion>(currentItem, true);
                } else {
                    item = new ucMergeItem<IHaveMergePatientDatabaseQuestion>(currentItem, false);
                }
                
                item.Location = new System.Drawing.Point(0, currentRow * item.Height);
                tblMerge.Controls.Add(item);
                currentRow++;
            }
        }

        private void Merge_LoadInsurance()
        {
            // Insurance shows one block of text and no per-item choices, so the column headers and
            // mark-all buttons are hidden. They are never shown again, because the only later step
            // is the image step.
            tblMerge.Controls.Clear();

            lblSmileLinkData.Visible = false;
            lblOnlineServicesData.Visible = false;
            lblAcceptedData.Visible = false;

            btnMarkAllSmileLink.Visible = false;
            btnMarkAllOnlineServices.Visible = false;

            var lbl = new LabelControl();
            lbl.Text = _Merger.GetInsuranceText();
            tblMerge.Controls.Add(lbl);
        }

        private void Merge_LoadPatientImage()
        {
            tblMerge.Controls.Clear();
            // The table is hidden so the two pictures and radio buttons in the same panel can be
            // seen.
            tblMerge.Visible = false;

            btnNext.Text = "&Done";

            lblSmileLinkData.Visible = false;
            lblOnlineServicesData.Visible = false;
            lblAcceptedData.Visible = false;

            btnMarkAllSmileLink.Visible = false;
            btnMarkAllOnlineServices.Visible = false;

            picPatientImageOnlineServices.Visible = true;
            picPatientImageSmileLink.Visible = true;

            rdoPatientImageNoImage.Visible = false;
            rdoPatientImageOnlineServices.Visible = true;
            rdoPatientImageSmileLink.Visible = true;

            //SmileLink
            if (_Merger.SmileLinkPatientImage != null)
            {
                picPatientImageSmileLink.Image = _Merger.SmileLinkPatientImage.PatientImage;
            }
            else
            {
                picPatientImageSmileLink.Visible = false;
                rdoPatientImageSmileLink.Visible = false;
            }

            //Online Services
            if (_Merger.OnlineServicesPatientImage != null)
            {
                picPatientImageOnlineServices.Image = _Merger.OnlineServicesPatientImage.PatientImage;
            }
            else
            {
                picPatientImageOnlineServices.Visible = false;
                rdoPatientImageOnlineServices.Visible = false;
            }
        }

        private void SetMode(Mode NewMode)
        {
            // These blocks run one after another rather than as else-ifs, so a step that
            // auto-saves changes NewMode and falls straight into the next block. For example, with
            // no patient or family differences, one call saves both and shows medical history.
            if (NewMode == Mode.MergePatient)
            {
                _Mode = Mode.MergePatient;
                SetStepTitle("Patient Information");
                Merge_LoadPatient();
                if (_Merger.PatientDifferences.Count == 0)
                {
                    _AutoSavesOk &= _Merger.SavePatient();
                    NewMode = Mode.MergeFamily;
                }
            }

            if (NewMode == Mode.MergeFamily)
            {
                _Mode = Mode.MergeFamily;
                SetStepTitle("Family Information");
                Merge_LoadFamily();
                if (_Merger.FamilyDifferences.Count == 0)
                {
                    _AutoSavesOk &= _Merger.SaveFamily();
                    NewMode = Mode.MergeMedicalHistory;
                }
            }

            if (NewMode == Mode.MergeMedicalHistory)
            {
                _Mode = Mode.MergeMedicalHistory;
                SetStepTitle("Medical History");
                Merge_LoadMedicalHistory();
                if (_Merger.MedicalHistoryDifferences.Count == 0)
                {
                    _AutoSavesOk &= _Merger.SaveMedicalHistory();
                    NewMode = Mode.MergePatientDatabase;
                }
            }

            if (NewMode == Mode.MergePatientDatabase)
            {
                _Mode = Mode.MergePatientDatabase;

                // With groups A and B, where A has no differences, A is saved and the merger
                // advances. The recursive call then shows B, and the return stops this call from
                // running the later blocks again.
                if (!string.IsNullOrWhiteSpace(_Merger.CurrentPatientDatabaseGroupName))
                {
                    SetStepTitle(_Merger.CurrentPatientDatabaseGroupName);
                    Merge_LoadPatientDatabase();
                    if (_Merger.PatientDatabaseQuestionDifferences.Count == 0)
                    {
                        _AutoSavesOk &= _Merger.SavePatientDatabaseQuestions();
                        _Merger.NextPatientDatabaseGroupName();
                        SetMode(Mode.MergePatientDatabase);
                        return;
                    }
                }
                else
                {
                    NewMode = Mode.MergeInsurance;
                }
            }

            if (NewMode == Mode.MergeInsurance)
            {
                _Mode = Mode.MergeInsurance;
                SetStepTitle("Insurance Information");
                Merge_LoadInsurance();
                // Blank insurance text means there is nothing to review, so the insurance step
                // saves itself and moves on.
                if (string.IsNullOrWhiteSpace(_Merger.GetInsuranceText())) {
                    _AutoSavesOk &= _Merger.SaveInsurance();
                    NewMode = Mode.MergePatientImage;
                }
            }

            if (NewMode == Mode.MergePatientImage)
            {
                _Mode = Mode.MergePatientImage;
                SetStepTitle("Patient Image");
                Merge_LoadPatientImage();
                // Select None is only offered when SmileLink has no image but Online Services has
                // one.
                if (_Merger.SmileLinkPatientImage == null && _Merger.OnlineServicesPatientImage != null)
                {
                    rdoPatientImageNoImage.Visible = true;
                }

                // With no online photo there is nothing to choose, so the image step saves and
                // closes the form itself. The form can therefore close while it is still loading,
                // and it reports whether every automatic save succeeded.
                if (_Merger.OnlineServicesPatientImage?.PatientImage == null)
                {
                    _AllMerged = _Merger.SavePatientImage() && _AutoSavesOk;
                    this.Close();
                }
            }
        }

        private bool SaveImage()
        {
            // Choosing SmileLink, or choosing nothing, leaves UseOnlineServicesPatientImage
            // unchanged and saves through the same call below. Only Online Services sets the flag
            // first.
            if (rdoPatientImageSmileLink.Checked)
            {
                //Do nothing.

            }
            else if (rdoPatientImageOnlineServices.Checked)
            {
                _Merger.UseOnlineServicesPatientImage = true;
            }
            else if (rdoPatientImageNoImage.Checked)
            {
                //No image will be saved.
                //NO DATABASE SAVE WILL BE DONE
                return true;
            }

            //Save the specific image.
            return _Merger.SavePatientImage();
        }

        private void OnMergeFinished(bool AllStepsMerged)
        {
            MergeFinished?.Invoke(this, AllStepsMerged);
        }
    }
}
