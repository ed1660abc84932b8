/*
 * Lets the user list, add and edit dentist records in a grid bound to TProfList.All. Adding and
 * saving both commit the focused cell's editor first, and the grid's row validation rejects any
 * row whose TProf reports broken rules.
 */
#region


using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using DPMS.Business.Letters;

#endregion


namespace DPMS.UI.Forms.Maintenance {
    public partial class frmMaintDentists : XtraForm {
        public frmMaintDentists() {
            InitializeComponent();
        }

        private void frmMaintDentists_Load(object sender, EventArgs e) {
            bsDentists.DataSource = TProfList.All;
            // A descending sort on the Deleted flag puts true before false, so deleted dentists
            // are listed first.
            gvDentists.Columns[nameof(TProf.Deleted)].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
        }

        private void btnAdd_Click(object sender, EventArgs e) {
            if (gvDentists.ValidateEditor()) {
                var currentRow = gvDentists.GetFocusedRow() as TProf;
                if (currentRow != null) {
                    // A new row is added only when the focused record passes its own rules;
                    // otherwise the click does nothing.
                    if (currentRow.IsValid) {
                        gvDentists.UpdateCurrentRow();
                        gvDentists.AddNewRow();
                    }
                }
                else {
                    // With no focused record, such as an empty list, there is nothing to check
                    // before adding.
                    gvDentists.AddNewRow();
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e) {
            // Ends the focused row's edit, which runs its validation and saves it, before closing.
            if (gvDentists.ValidateEditor() && gvDentists.UpdateCurrentRow())
                Close();
        }

        private void gvDentists_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e) {
            var prof = e.Row as TProf;
            // Any error-level broken rule rejects the row, so UpdateCurrentRow in btnSave_Click
            // returns false and the form stays open.
            if (prof.GetBrokenRules().ErrorCount > 0) {
                MessageBox.Show("Need to fill in at least LastName or Clinic Name field");
                e.Valid = false;
            }
        }
    }
}
