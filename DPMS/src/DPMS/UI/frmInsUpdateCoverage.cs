/*
 * Runs the insurance coverage dialog over an UpdateInsuranceCoverageController that bsController
 * binds to the designer's lookups, editors and grids. The constructor builds and binds the
 * controller. The button, leave and lookup handlers then push edits into the controller or
 * bsCoverages and set _SomethingChanged. btnClose_Click reads that flag to choose the dialog
 * result. Moving bsCoverages.Position when a group is picked keeps the deductible, percent and
 * notes editors on the chosen coverage.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Business.Insurance.Controllers;
using DPMS.UI.Forms.Maintenance;

namespace DPMS.UI
{
    public partial class frmInsUpdateCoverage : DevExpress.XtraEditors.XtraForm
    {
        #region Fields

        /// <summary>
        /// Source object for bsController; the carrier, employer, coverage and search bindings read
        /// and write its properties.
        /// </summary>
        private UpdateInsuranceCoverageController _Controller;
        /// <summary>
        /// Set by each editing handler and read only when closing, to return DialogResult.OK.
        /// </summary>
        private bool _SomethingChanged;

        #endregion

        #region Constructors

        public frmInsUpdateCoverage(int? CarrierID = null, int? EmployerID = null)
        {
            // InitializeComponent must come first, because BindController assigns to the binding
            // sources it creates.
            InitializeComponent();
            BindController(CarrierID, EmployerID);
        }

        #endregion

        #region Events

        private void frmInsUpdateCoverage_Load(object sender, EventArgs e)
        {
            // We don't want them to see any tabs.. we will use a pager to move to the right tab
            xtcCoverage.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        }

        private void btnNewCoverage_Click(object sender, EventArgs e)
        {            
            GetNewGroup();
            _SomethingChanged = true;
        }

        private void btnEditCoverage_Click(object sender, EventArgs e)
        {
            EditCoverage();
            _SomethingChanged = true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // GetFocusedRow gives null when no search row is focused, so nothing is added, yet the
            // flag is still set.
            TInsProcCode proc = (TInsProcCode)gvSearchProcedures.GetFocusedRow();
            if (proc != null)
                _Controller.AddBenefitFromProcCode(proc);

            _SomethingChanged = true;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            _Controller.RemoveBenefit(gvBenefits.GetFocusedRow());
            _SomethingChanged = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Commits any pending edit on the current coverage before the form closes.
            bsCoverages.EndEdit();
            Close();

            // When nothing changed, DialogResult keeps its default.
            if (_SomethingChanged)
            { DialogResult = DialogResult.OK; }
        }

        private void btnViewMoreCoverage_Click(object sender, EventArgs e)
        {
            // Show more insurance coverage dialog
            if (_Controller.CoverageID.HasValue)
            {
                // Opens only once a coverage is chosen, passing the row bsCoverages is on.
                using (frmInsVerificationOfBenefits dlg = new frmInsVerificationOfBenefits(bsCoverages.Current as TInsCoverage, 0, true))
                    dlg.ShowDialog();
            }
        }

        private void cboCoverages_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;
            // Turns the lookup key into its row and then into that row's index. Example: picking
            // the third group sets Position to 2, so every editor bound to bsCoverages shows that
            // coverage.
            int index = bsCoverages.IndexOf(edit.Properties.GetDataSourceRowByKeyValue(edit.EditValue));
            bsCoverages.Position = index;
        }

        private void riteBenefitPercent_Leave(object sender, EventArgs e)
        {
            int Percent;
            // Convert.ToString gives an empty string for null, so TryParse fails and the benefit
            // keeps its old percent.
            if (int.TryParse(Convert.ToString(((TextEdit)sender).EditValue), out Percent))
                UpdateInsuranceCoverageController.UpdateBenefitPercent(gvBenefits.GetFocusedRow(), Percent);

            _SomethingChanged = true;
        }

        private void ValidPercentage_Leave(object sender, EventArgs e)
        {
            TextEdit percent = sender as TextEdit;
            if (percent != null)
            {
                int percentValue = 0;
                // A null or DBNull value skips parsing and leaves percentValue at 0. Parsed values
                // are clamped to the range 0 to 100: -5 becomes 0 and 150 becomes 100. A blank
                // field is also written back as 0.
                if (!(percent.EditValue is DBNull) && percent.EditValue != null && !int.TryParse(percent.EditValue.ToString(), out percentValue))
                {
                    percent.EditValue = string.Empty;
                    percent.Focus();
                }
                else if (percentValue < 0)
                { percentValue = 0; }
                else if (percentValue > 100)
                { percentValue = 100; }
                percent.EditValue = percentValue;
            }
            _SomethingChanged = true;
        }

        /// <summary>
        /// Puts the caret at the start with nothing selected when the notes box gains focus.
        /// </summary>
        private void txtNotes_Enter(object sender, EventArgs e)
        {
            (sender as TextEdit).Select(0, 0);
        }

        private void cboCoverages_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Shows at most seven rows: 3 coverages give 3 rows, and 12 give 7.
            if (_Controller.Coverages != null)
            { cboCoverages.Properties.DropDownRows = Math.Min(7, _Controller.Coverages.Count); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the initial carrier and employer on the controller before binding, so the lists
        /// load for those IDs.
        /// </summary>
        private void BindController(int? CarrierID, int? EmployerID)
        {
            _Controller = new UpdateInsuranceCoverageController()
            { CarrierID = CarrierID, EmployerID = EmployerID };
            bsController.DataSource = _Controller;
            // The lists read from the controller once it is there (Mono's BindingSource drops a
            // DataMember given while its parent source is still empty).
            bsEmployers.DataMember = "Employers";
            bsCoverages.DataMember = "Coverages";
            bsCarriers.DataMember = "Carriers";
        }

        private void SwitchTab(XtraTabPage page)
        {
            xtcCoverage.SelectedTabPage = page;
        }

        private void GetNewGroup()
        {
            int? coverageID = frmMaintInsCoverage.NewCoverage(_Controller.CarrierID, _Controller.EmployerID, false);
            if (coverageID.HasValue)
            {
                var coverage = DPMS.Business.Insurance.TInsCoverage.GetByCoverageID(coverageID.Value);
                _Controller.CarrierID = coverage.CarrierID;
                _Controller.EmployerID = coverage.EmployerID;
                _Controller.GetCoverages();
            }
            cboCoverages.EditValue = coverageID;
        }

        private void EditCoverage()
        {
            // Passes null when bsCoverages has no current coverage.
            frmMaintInsCoverage.EditCoverage(bsCoverages.Current as TInsCoverage);
        }

        public void SetCoverage(int? CoverageID)
        {
            // cboCoverages reads CoverageID through bsController.
            _Controller.CoverageID = CoverageID;
        }

        #endregion

    }
}
