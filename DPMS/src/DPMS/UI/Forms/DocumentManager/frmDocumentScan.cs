/*
 * Handles the document search form's ribbon commands: Close shuts the form, while Run checks that
 * both dates were entered, shows the loading panel, and reads the date, comment and deleted-filter
 * criteria from the ribbon editors.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DPMS.Controls.TextEdits;

namespace DPMS.UI.Forms.DocumentManager
{
    public partial class frmDocumentScan : RibbonForm
    {
        public frmDocumentScan() => InitializeComponent();

        private void barbtnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private async void barbtnRun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // validate From and To dates
            string aErrMsg = "";
            if (barEditItem_Start.EditValue == null) aErrMsg += "'From' is required. \n\n";
            if (barEditItem_End.EditValue == null) aErrMsg += "'To' is required. \n\n";
            if (aErrMsg != "")
            {
                XtraMessageBox.Show(aErrMsg, "Input Errors", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            pplLoading.Visible = true;

            // The casts rely on the null checks above, since unboxing null to DateTime throws.
            DateTime aStartDate = (DateTime) barEditItem_Start.EditValue;
            DateTime aEndate = (DateTime) barEditItem_End.EditValue;
            // An empty Comment box gives a null aRefStr rather than an exception.
            string aRefStr = barEditItemRef.EditValue?.ToString();

            bool aWithDeletedChecked = chkDeletedFilter.Checked;
        }
    }
}
