/*
 * Shows the letter triggers in an editable grid, with lookups for the letter and an Alt-digit
 * shortcut. Check-box edits are written to the row at once, and Save only closes the form.
 */
using System;
using System.Linq;
using DPMS.Business.Letters;

namespace DPMS.UI.Forms.Maintenance
{
    public partial class frmMaintLetterTriggers : DevExpress.XtraEditors.XtraForm
    {
        public frmMaintLetterTriggers()
        {
            InitializeComponent();
        }

        private void frmMaintLetterTriggers_Load(object sender, EventArgs e)
        {
            bsTriggers.DataSource = TLetterTriggerList.All;
            bsLetters.DataSource = TLetterList.All;

            var keysList = new System.Collections.Generic.Dictionary<string, char>()
            {
                {"Alt + 1", '1'},
                {"Alt + 2", '2'},
                {"Alt + 3", '3'},
                {"Alt + 4", '4'},
                {"Alt + 5", '5'},
                {"Alt + 6", '6'},
                {"Alt + 7", '7'},
                {"Alt + 8", '8'},
                {"Alt + 9", '9'},
                {"Alt + 0", '0'}
            };

            // Each item is a KeyValuePair: cboKeys shows its Key ("Alt + 3") and stores its Value
            // ('3') in LetterShortKey.
            bsKeys.DataSource = keysList.ToList();

            // Rows marked Deleted stay in the bound list but are hidden from view.
            gvTriggers.ActiveFilterString = "[Deleted] = false";
            gvTriggers.Columns["LetterShortKey"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chkPrinterOptions_EditValueChanged(object sender, EventArgs e)
        {
            // Posts the tick to the row straight away, rather than when the cell loses focus.
            gvTriggers.PostEditor();
        }

        private void chkPrintPreview_EditValueChanged(object sender, EventArgs e)
        {
            gvTriggers.PostEditor();
        }
    }
}
