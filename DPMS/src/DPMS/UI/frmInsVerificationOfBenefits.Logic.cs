/*
 * Shows a two-page dialog for verifying one patient's insurance benefits and saving the result.
 * The constructors only store the coverage, patient number and start-page flag. The Load handler
 * then builds a VerificationOfBenefits object and binds text fields, lookup editors, checkboxes
 * and radio groups to it. It also creates an UpdateInsuranceCoverageController, which backs the
 * procedure search grid and the benefits grid. The Back, Next and Cancel buttons move between the
 * pages through Navigate, and Save writes the benefits object and hides the form. _BenefitsInfo
 * and _Controller exist only after Load, so the save, add, remove and percentage handlers depend
 * on Load having run first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DPMS.Business.Insurance;
using DPMS.Business.Insurance.Controllers;
using DPMS.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DPMS.UI
{
    public partial class frmInsVerificationOfBenefits : Form
    {
        /// <summary>
        /// Both public constructors chain to this one, so the navigation tables and the procedure
        /// list are always built before any field is assigned.
        /// </summary>
        private frmInsVerificationOfBenefits()
        {
            InitializeComponent();

            // The keys are the action codes Navigate understands: 0 cancels, 1 goes forward, 2
            // goes back. SortedList orders entries by key, not by the order of the Add calls.
            btnListNav = new SortedList<int, SimpleButton>();
            btnListNav.Add(2, btnBack); btnListNav.Add(0, btnCancel); btnListNav.Add(1, btnNext);
            chkMajor = new SortedList<int, CheckEdit>();
            chkMajor.Add(0, _chkMajor_0); chkMajor.Add(1, _chkMajor_1); chkMajor.Add(2, _chkMajor_2); chkMajor.Add(3, _chkMajor_3); chkMajor.Add(4, _chkMajor_4);
            chkBasic = new SortedList<int, CheckEdit>();
            chkBasic.Add(0, _chkBasic_0); chkBasic.Add(1, _chkBasic_1); chkBasic.Add(2, _chkBasic_2); chkBasic.Add(3, _chkBasic_3); chkBasic.Add(4, _chkBasic_4);
            // With the tab headers hidden, the navigation buttons and Navigate are the only way to
            // change pages.
            tabControlFrame.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            // These are the same fifteen codes that FillComboBoxes looks up. Load passes this list
            // to the controller.
            _HandledProcedures = new List<string>()
            {
                "D0140", "D0220", "D0230", "D0330",
                "D1351", "D1510", "D1515", "D2390",
                "D2930", "D2931", "D3220", "D3230",
                "D3240", "D9110", "D9230"
            };
        }

        /// <summary>
        /// Only stores its arguments. Nothing is read from the coverage until the Load event.
        /// </summary>
        public frmInsVerificationOfBenefits(TInsCoverage Coverage, int PatientID, bool OpenToBenefitsTab = false)
            : this()
        {
            _Coverage = Coverage;
            _PatientID = PatientID;
            _OpenToBenefitsTab = OpenToBenefitsTab;
        }

        /// <summary>
        /// Loads the coverage by its ID, then goes through the coverage-object constructor.
        /// </summary>
        public frmInsVerificationOfBenefits(int CoverageID, int PatientID, bool OpenToBenefitsTab = false)
            : this(TInsCoverage.GetByCoverageID(CoverageID), PatientID, OpenToBenefitsTab)
        {
        }

        /// <summary>
        /// Opens the dialog modally for a coverage ID and disposes of it when it closes. The dialog
        /// result is not read.
        /// </summary>
        public static void BenefitsVerification(int CoverageID, int PatientNumber)
        {
            using (var frm = new frmInsVerificationOfBenefits(CoverageID, PatientNumber))
            {
                frm.ShowDialog();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnNav_Click(object sender, EventArgs e)
        {
            var button = (SimpleButton)sender;
            // IndexOfValue gives the button's position in the sorted list, and Keys at that
            // position gives its action code. For example, btnNext is stored under key 1, sits at
            // position 1, and so calls Navigate(1). The sender must be one of the three listed
            // buttons.
            var buttonIndex = btnListNav.Keys[btnListNav.IndexOfValue(button)];
            Navigate(buttonIndex);
        }

        private void Navigate(int Index)
        {
            if (Index == 0)
            {
                // Close runs first and DialogResult is set after it; the method returns here, so
                // no page change follows.
                Close(); DialogResult = DialogResult.Cancel; return;
            }
            else if (Index == 2)
            {
                // Going back shows the first page again and swaps Save back to Next. Back itself
                // stays enabled.
                tabControlFrame.SelectedTabPage = xtraTabPageOne;
                btnListNav[1].Visible = true; btnSave.Visible = false;
            }
            else if (Index == 1)
            {
                // Going forward enables Back, replaces Next with Save, shows the benefits page and
                // puts focus on the D0140 percentage editor. Load also calls this when the dialog
                // should open on the benefits page.
                btnListNav[2].Enabled = true;
                btnListNav[1].Visible = false; btnSave.Visible = true;
                tabControlFrame.SelectedTabPage = tabBenefits; cboD0140Percentage.Select();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save runs before Hide, so if Save throws, the form stays shown with the user's
            // edits.
            _BenefitsInfo.Save();
            Hide();
            // Windows ends a modal dialog that is hidden; Mono keeps its loop (and the disabled
            // windows under it) until the result is given.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The order matters. _BenefitsInfo must exist before the Fill and Bind methods, which read
        /// its option lists and its Benefits object. FillComboBoxes sets each lookup's data source
        /// and ValueMember before BindComboBox binds its EditValue.
        /// </summary>
        private void frmVerificationOfBenefits_Load(object sender, EventArgs e)
        {
            _BenefitsInfo = new VerificationOfBenefits(_Coverage, _PatientID);
            bsVerificationOfBenefits.DataSource = _BenefitsInfo;
            // The error provider reads the same object the form edits, so it shows errors for the
            // values being entered.
            backgroundColorErrorProvider1.DataSource = _BenefitsInfo;

            FillComboBoxes();
            BindTextField();
            BindComboBox();
            BindCheckBox();
            SetFrequency();

            // The controller gets the handled procedure codes and the coverage's carrier, employer
            // and coverage IDs. The grids bound later read its ProcCodes and Benefits lists.
            _Controller = new UpdateInsuranceCoverageController(_HandledProcedures)
            {
                CarrierID = _Coverage.CarrierID,
                EmployerID = _Coverage.EmployerID,
                CoverageID = _Coverage.CoverageID,
            };

            // FirstOrDefault means a carrier missing from the list leaves the title unchanged
            // instead of throwing.
            var carrier = TInsuranceCarrierList.All.FirstOrDefault(x => x.CarrierID == _Coverage.CarrierID);
            if (carrier != null && carrier.MedicaidCarrier)
            {
                Text += " - Medicaid Carrier";
            }
            bsController.DataSource = _Controller;
            // The grids read the controller's lists once it is there (Mono's BindingSource can't
            // name a member of a source that is still empty).
            grdSearchProcedures.DataMember = "ProcCodes";
            grdBenefits.DataMember = "Benefits";
            // This runs after all bindings are in place, so the benefits page opens with its data
            // already loaded.
            if (_OpenToBenefitsTab)
            {
                Navigate(1);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // GetFocusedRow returns null when no row is focused, and in that case nothing is
            // added.
            var procCode = (TInsProcCode)gvSearchProcedures.GetFocusedRow();
            if (procCode != null)
            {
                _Controller.AddBenefitFromProcCode(procCode);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Removes the focused benefit only when the grid has a focused row.
            if (gvBenefits.GetFocusedRow() != null)
            {
                _Controller.RemoveBenefit(gvBenefits.GetFocusedRow());
            }
        }

        /// <summary>
        /// Runs when a percentage cell editor loses focus. Text that is not a whole number is
        /// ignored, and the benefit keeps its old percent. For example, "80" sets 80, while "80.5"
        /// or an empty cell changes nothing.
        /// </summary>
        private void rtxtPercentage_Leave(object sender, EventArgs e)
        {
            if (int.TryParse(((TextEdit)sender).EditValue?.ToString(), out int percent))
            {
                UpdateInsuranceCoverageController.UpdateBenefitPercent(gvBenefits.GetFocusedRow(), percent);
            }
        }

        /// <summary>
        /// These bind to the VerificationOfBenefits object itself, not to its Benefits object.
        /// Indexes 0 to 3 match between the two groups (Endo, Perio, Simple, Oral). Index 4
        /// differs: Fillings for basic, CrownBridge for major.
        /// </summary>
        private void BindCheckBox()
        {
            chkBasic[0].DataBindings.Add("Checked", _BenefitsInfo, "BasicEndo");
            chkBasic[1].DataBindings.Add("Checked", _BenefitsInfo, "BasicPerio");
            chkBasic[2].DataBindings.Add("Checked", _BenefitsInfo, "BasicSimple");
            chkBasic[3].DataBindings.Add("Checked", _BenefitsInfo, "BasicOral");
            chkBasic[4].DataBindings.Add("Checked", _BenefitsInfo, "BasicFillings");

            chkMajor[0].DataBindings.Add("Checked", _BenefitsInfo, "MajorEndo");
            chkMajor[1].DataBindings.Add("Checked", _BenefitsInfo, "MajorPerio");
            chkMajor[2].DataBindings.Add("Checked", _BenefitsInfo, "MajorSimple");
            chkMajor[3].DataBindings.Add("Checked", _BenefitsInfo, "MajorOral");
            chkMajor[4].DataBindings.Add("Checked", _BenefitsInfo, "MajorCrownBridge");
        }

        private void BindComboBox()
        {
            // Each lookup writes its selected key back to the Benefits property only when the
            // control validates, for example when focus leaves it. Formatting is on, and an empty
            // string is used for a null value.
            ssdbProviderOnList.DataBindings.Add("EditValue", _BenefitsInfo.Benefits, "VerificationProviderOnList", true, DataSourceUpdateMode.OnValidation, string.Empty);
            ssdbCoordinationOfBenefits.DataBindings.Add("EditValue", _BenefitsInfo.Benefits, "VerificationCoordinationOfBenefits", true, DataSourceUpdateMode.OnValidation, string.Empty);
            ssdbCoordinationOfBenefits2.DataBindings.Add("EditValue", _BenefitsInfo.Benefits, "VerificationCoordinationOfBenefitsRule", true, DataSourceUpdateMode.OnValidation, string.Empty);
            ssdbCalendYearPlan.DataBindings.Add("EditValue", _BenefitsInfo.Benefits, "VerificationCalendarYearPlan", true, DataSourceUpdateMode.OnValidation, string.Empty);
            ssdbWaitingPeriod.DataBindings.Add("EditValue", _BenefitsInfo.Benefits, "VerificationWaitingPeriod", true, DataSourceUpdateMode.OnValidation, string.Empty);
            ssdbPreAuthRequired.DataBindings.Add("EditValue", _BenefitsInfo.Benefits, "VerificationPreAuthRequired", true, DataSourceUpdateMode.OnValidation, string.Empty);
            ssdbIsDeductibleWaived.DataBindings.Add("EditValue", _BenefitsInfo.Benefits, "VerificationIsDeductibleWaived", true, DataSourceUpdateMode.OnValidation, string.Empty);
        }

        /// <summary>
        /// The updated-date label binds without the formatting flag or an update mode. The editable
        /// text boxes follow the same OnValidation and empty-string rules as the lookups.
        /// </summary>
        private void BindTextField()
        {
            lblUpdatedDate.DataBindings.Add("Text", _BenefitsInfo.Benefits, "Dtmodf");
            txtTypeOfPlan.DataBindings.Add("Text", _BenefitsInfo.Benefits, "VerificationTypeOfPlan", true, DataSourceUpdateMode.OnValidation, string.Empty);
            txtFeeSchedule.DataBindings.Add("Text", _BenefitsInfo.Benefits, "VerificationFeeSchedule", true, DataSourceUpdateMode.OnValidation, string.Empty);
            txtContractYear.DataBindings.Add("Text", _BenefitsInfo.Benefits, "VerificationContractYear", true, DataSourceUpdateMode.OnValidation, string.Empty);
            txtSuggestedOver.DataBindings.Add("Text", _BenefitsInfo.Benefits, "VerificationSuggestedOver", true, DataSourceUpdateMode.OnValidation, string.Empty);
            txtFrequencyNotes.DataBindings.Add("Text", _BenefitsInfo.Benefits, "VerificationFrequencyNotes", true, DataSourceUpdateMode.OnValidation, string.Empty);
            txtAgeLimitForFrequency.DataBindings.Add("Text", _BenefitsInfo.Benefits, "VerificationFrequencyAgeLimit", true, DataSourceUpdateMode.OnValidation, string.Empty);
        }

        /// <summary>
        /// First throws if a code has no entry whose ProcedureCategory is 12 or less, and Load then
        /// fails before any binding is made.
        /// </summary>
        private void FillComboBoxes()
        {
            var D0140 = TInsProcCodeList.All.First(y => y.ProcedureCode == "D0140" && !(y.ProcedureCategory > 12));
            var D1351 = TInsProcCodeList.All.First(y => y.ProcedureCode == "D1351" && !(y.ProcedureCategory > 12));
            var D0220 = TInsProcCodeList.All.First(y => y.ProcedureCode == "D0220" && !(y.ProcedureCategory > 12));
            var D0230 = TInsProcCodeList.All.First(y => y.ProcedureCode == "D0230" && !(y.ProcedureCategory > 12));
            var D0330 = TInsProcCodeList.All.First(y => y.ProcedureCode == "D0330" && !(y.ProcedureCategory > 12));
            var D9230 = TInsProcCodeList.All.First(y => y.ProcedureCode == "D9230" && !(y.ProcedureCategory > 12));
            var D1510 = TInsProcCodeList.All.First(y => y.ProcedureCode == "D1510" && !(y.ProcedureCategory > 12));
            var D1515 = TInsProcCodeList.All.First(y => y.ProcedureCode == "D1515" && !(y.ProcedureCategory > 12));
            var D2390 = TInsProcCodeList.All.First(y => y.ProcedureCode == "D2390" && !(y.ProcedureCategory > 12));
            var D2930 = TInsProcCodeList.All.First(y => y.ProcedureCode == "D2930" && !(y.ProcedureCategory > 12));
            var D2931 = TInsProcCodeList.All.First(y => y.ProcedureCode == "D2931" && !(y.ProcedureCategory > 12));
            var D3220 = TInsProcCodeList.All.First(y => y.ProcedureCode == "D3220" && !(y.ProcedureCategory > 12));
            var D3230 = TInsProcCodeList.All.First(y => y.ProcedureCode == "D3230" && !(y.ProcedureCategory > 12));
            var D3240 = TInsProcCodeList.All.First(y => y.ProcedureCode == "D3240" && !(y.ProcedureCategory > 12));
            var D9110 = TInsProcCodeList.All.First(y => y.ProcedureCode == "D9110" && !(y.ProcedureCategory > 12));

            // The four yes/no lookups share one option list, and the two coordination lookups each
            // get their own list.
            SetComboBoxDataSource(ssdbProviderOnList, _BenefitsInfo.YesNoOptions);
            SetComboBoxDataSource(ssdbCoordinationOfBenefits, _BenefitsInfo.CoordinationOptions);
            SetComboBoxDataSource(ssdbCoordinationOfBenefits2, _BenefitsInfo.CoordinationRuleOptions);
            SetComboBoxDataSource(ssdbCalendYearPlan, _BenefitsInfo.YesNoOptions);
            SetComboBoxDataSource(ssdbWaitingPeriod, _BenefitsInfo.YesNoOptions);
            SetComboBoxDataSource(ssdbPreAuthRequired, _BenefitsInfo.YesNoOptions);
            SetComboBoxDataSource(ssdbIsDeductibleWaived, _BenefitsInfo.YesNoOptions);

            // A procedure marked Deleted still shows its percentage options, but the editor
            // becomes read-only and its label is dimmed. For example, if D0220.Deleted is true,
            // cboD0220Percentage is read-only and lblD0220Percentage is disabled.
            cboD0140Percentage.Properties.DataSource = _BenefitsInfo.D0140PercentageOptions;
            cboD0140Percentage.Properties.ReadOnly = D0140.Deleted;
            lblD0140Percentage.Enabled = !D0140.Deleted;
            cboD1351Percentage.Properties.DataSource = _BenefitsInfo.D1351PercentageOptions;
            cboD1351Percentage.Properties.ReadOnly = D1351.Deleted;
            lblD1351Percentage.Enabled = !D1351.Deleted;
            cboD0220Percentage.Properties.DataSource = _BenefitsInfo.D0220PercentageOptions;
            cboD0220Percentage.Properties.ReadOnly = D0220.Deleted;
            lblD0220Percentage.Enabled = !D0220.Deleted;
            cboD0230Percentage.Properties.DataSource = _BenefitsInfo.D0230PercentageOptions;
            cboD0230Percentage.Properties.ReadOnly = D0230.Deleted;
            lblD0230Percentage.Enabled = !D0230.Deleted;
            cboD0330Percentage.Properties.DataSource = _BenefitsInfo.D0330PercentageOptions;
            cboD0330Percentage.Properties.ReadOnly = D0330.Deleted;
            lblD0330Percentage.Enabled = !D0330.Deleted;
            cboD9230Percentage.Properties.DataSource = _BenefitsInfo.D9230PercentageOptions;
            cboD9230Percentage.Properties.ReadOnly = D9230.Deleted;
            lblD9230Percentage.Enabled = !D9230.Deleted;
            cboD1510Percentage.Properties.DataSource = _BenefitsInfo.D1510PercentageOptions;
            cboD1510Percentage.Properties.ReadOnly = D1510.Deleted;
            lblD1510Percentage.Enabled = !D1510.Deleted;
            cboD1515Percentage.Properties.DataSource = _BenefitsInfo.D1515PercentageOptions;
            cboD1515Percentage.Properties.ReadOnly = D1515.Deleted;
            lblD1515Percentage.Enabled = !D1515.Deleted;
            cboD2390Percentage.Properties.DataSource = _BenefitsInfo.D2390PercentageOptions;
            cboD2390Percentage.Properties.ReadOnly = D2390.Deleted;
            lblD2390Percentage.Enabled = !D2390.Deleted;
            cboD2930Percentage.Properties.DataSource = _BenefitsInfo.D2930PercentageOptions;
            cboD2930Percentage.Properties.ReadOnly = D2930.Deleted;
            lblD2930Percentage.Enabled = !D2930.Deleted;
            cboD2931Percentage.Properties.DataSource = _BenefitsInfo.D2931PercentageOptions;
            cboD2931Percentage.Properties.ReadOnly = D2931.Deleted;
            lblD2931Percentage.Enabled = !D2931.Deleted;
            cboD3220Percentage.Properties.DataSource = _BenefitsInfo.D3220PercentageOptions;
            cboD3220Percentage.Properties.ReadOnly = D3220.Deleted;
            lblD3220Percentage.Enabled = !D3220.Deleted;
            cboD3230Percentage.Properties.DataSource = _BenefitsInfo.D3230PercentageOptions;
            cboD3230Percentage.Properties.ReadOnly = D3230.Deleted;
            lblD3230Percentage.Enabled = !D3230.Deleted;
            cboD3240Percentage.Properties.DataSource = _BenefitsInfo.D3240PercentageOptions;
            cboD3240Percentage.Properties.ReadOnly = D3240.Deleted;
            lblD3240Percentage.Enabled = !D3240.Deleted;
            cboD9110Percentage.Properties.DataSource = _BenefitsInfo.D9110PercentageOptions;
            cboD9110Percentage.Properties.ReadOnly = D9110.Deleted;
            lblD9110Percentage.Enabled = !D9110.Deleted;
            // The age-limit, exam-limit, posterior, deductible and panorex editors only get option
            // lists. None of them depends on the Deleted flag.
            cboD1351AgeLimit.Properties.DataSource = _BenefitsInfo.D1351AgeLimitOptions;
            cboD1510AgeLimit.Properties.DataSource = _BenefitsInfo.D1510AgeLimitOptions;
            cboD1515AgeLimit.Properties.DataSource = _BenefitsInfo.D1515AgeLimitOptions;
            cboD0140SameExamLimitApply.Properties.DataSource = _BenefitsInfo.D0140SameExamLimitApplyOptions;
            cboD1351PermanentPosterior.Properties.DataSource = _BenefitsInfo.D1351PermanentPosteriorOptions;
            cboD9230DeductibleApplies.Properties.DataSource = _BenefitsInfo.D9230DeductibleAppliesOptions;
            cboPanorexPaySameDay.Properties.DataSource = _BenefitsInfo.PanorexPaySameDayOptions;

            cboPosteriorComposites.Properties.DataSource = _BenefitsInfo.PosteriorCompositeOptions;
        }

        /// <summary>
        /// Each radio group binds its SelectedIndex, so the stored frequency is the position of the
        /// chosen item, and reordering the items would change what is saved.
        /// </summary>
        private void SetFrequency()
        {
            radioGroupProphy.DataBindings.Add("SelectedIndex", _BenefitsInfo.Benefits, "VerificationFrequencyProphy", true, DataSourceUpdateMode.OnValidation, string.Empty);
            radioGroupExams.DataBindings.Add("SelectedIndex", _BenefitsInfo.Benefits, "VerificationFrequencyExams", true, DataSourceUpdateMode.OnValidation, string.Empty);
            radioGroupBiteWings.DataBindings.Add("SelectedIndex", _BenefitsInfo.Benefits, "VerificationFrequencyBiteWings", true, DataSourceUpdateMode.OnValidation, string.Empty);
            radioGroupFluoride.DataBindings.Add("SelectedIndex", _BenefitsInfo.Benefits, "VerificationFrequencyFluoride", true, DataSourceUpdateMode.OnValidation, string.Empty);
        }

        /// <summary>
        /// Shows one column named by OptionsDisplayValue and keys the selection by OptionsKeyValue,
        /// both taken from the benefits object. Every call adds another column, so this is meant to
        /// run once per editor.
        /// </summary>
        private void SetComboBoxDataSource<T>(LookUpEdit comboBox, IEnumerable<T> options)
        {
            comboBox.Properties.DataSource = options;
            comboBox.Properties.Columns.Add(new LookUpColumnInfo(_BenefitsInfo.OptionsDisplayValue));
            comboBox.Properties.DisplayMember = _BenefitsInfo.OptionsDisplayValue;
            comboBox.Properties.ValueMember = _BenefitsInfo.OptionsKeyValue;
            comboBox.Properties.ShowFooter = false; comboBox.Properties.ShowHeader = false;
            comboBox.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            // DropDownRows equals the option count, so the whole list shows without scrolling; a
            // two-item yes/no list opens with two rows.
            comboBox.Properties.DropDownRows = options.Count();
        }
    }
}
