/*
 * Lets the user set treatment-scan criteria on the ribbon, run TxScanInfo.ScanTx with them, and
 * view the results in a read-only grid. The constructor fills the lookup lists and default
 * criteria. The Run handler copies the ribbon editor values into a TxScanCriteria, shows the
 * balance-related columns only when balances are included, and then binds the returned list to the
 * grid. Double-clicking a data row raises PatientSelected with that row's patient number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DPMS.Business;
using DPMS.Business.Caching.Digest;
using DPMS.Business.Insurance;
using DPMS.Business.Letters;
using DPMS.Business.Treatment;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DPMS.UI
{
    public partial class frmTxScan : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public frmTxScan()
        {
            InitializeComponent();

            // A -1 "[ALL]" entry is added to the status list, and setting -1 on the ribbon editor
            // selects it by default; the grid column and the ribbon editor share this one list.
            repLkupItem_TxStatus.DataSource = TDentalTreatmentStatusList.All.ToKeyValueList(new KeyValue(-1, "[ALL]"));
            rib_RepLookupEdit_Status.DataSource = repLkupItem_TxStatus.DataSource;
            bar_LkupEdit_Status.EditValue = -1;

            // The dictionary's KeyValuePair items supply the "Key" and "Value" members the lookup
            // expects; ToDictionary throws if two codes share an ID.
            repLkupEdit_ProcCode.DataSource = TInsProcCodeList.All.ToDictionary(x => x.ProcedureCodeID, x => x.CodeAndADADesc);

            // The same provider list, with its -1 "[All]" entry, feeds both the grid column and
            // the ribbon filter.
            var currentProviders = TOCADocList.All.ToKeyValueList(new KeyValue(-1, "[All]"));
            repLkupEdit_Provider.DataSource = currentProviders;
            rib_repLkupEdit_Provider.DataSource = currentProviders;
            bar_LkupEdit_Provider.EditValue = -1;

            var patients = DigestManager.PatientDigest_GetCurrent<BindingList<IPatientDigest>>();
            repLkupEdit_Patient.DataSource = patients.ToDictionary(x => x.PatientID, x => x.NameLastFirst);

            // The default range runs from two months back to the current moment, time of day
            // included.
            bar_DateEdit_CompletionDateFrom.EditValue = DateTime.Now.AddMonths(-2);
            bar_DateEdit_CompletionDateTo.EditValue = DateTime.Now;
            
            bar_CheckItem_IncludeBalance.Checked = false;
            bar_MoneyEdit_BalanceFrom.EditValue = 10m;
        }

        #region BarButtonItem Events
        private void barBut_Run_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                TxScanCriteria criteria = new TxScanCriteria();
                // If either date editor is cleared, unboxing null to DateTime throws, and the
                // catch below reports it.
                criteria.CompletionDateFrom = (DateTime)bar_DateEdit_CompletionDateFrom.EditValue;
                criteria.CompletionDateTo = (DateTime)bar_DateEdit_CompletionDateTo.EditValue;
                // Choosing "[ALL]" passes -1 through unchanged, while a cleared editor gives null.
                criteria.TxStatus = (int?)bar_LkupEdit_Status.EditValue;
                criteria.IncludeBalance = bar_CheckItem_IncludeBalance.Checked;
                criteria.BalanceFrom = (decimal?)bar_MoneyEdit_BalanceFrom.EditValue;
                criteria.BalanceTo = (decimal?)bar_MoneyEdit_BalanceTo.EditValue;
                criteria.Provider = (int?)bar_LkupEdit_Provider.EditValue;

                // Discounts, Payments and Balance are shown only when balances are included.
                bool showBalance = bar_CheckItem_IncludeBalance.Checked;
                this.colBalance.Visible = showBalance;
                this.colDiscounts.Visible = showBalance;
                this.colPayments.Visible = showBalance;

                List<TxScanInfo> results = TxScanInfo.ScanTx(criteria);
                // The list is assigned straight to the grid, replacing the designer's binding
                // source.
                this.grdTxScanItem.DataSource = results;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Ah Snap!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void bar_CheckItem_IncludeBalance_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            bool enabled = bar_CheckItem_IncludeBalance.Checked;

            bar_MoneyEdit_BalanceFrom.Enabled = enabled;
            bar_MoneyEdit_BalanceTo.Enabled = enabled;

            // Only the upper balance bound is cleared; the lower bound keeps its value.
            bar_MoneyEdit_BalanceTo.EditValue = null;
        }
        #endregion
        public event EventHandler<int> PatientSelected;

        private void OnPatientSelected(int patientID)
        {
            if (PatientSelected != null)
                PatientSelected(this, patientID);
        }

        private void gvItems_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;

            // DoubleClick carries no position, so the mouse position is converted to grid
            // coordinates and hit-tested; IsDataRow filters out group rows.
            System.Drawing.Point pt = view.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = view.CalcHitInfo(pt);

            if ((info.InRow || info.InRowCell) && view.IsDataRow(info.RowHandle))
            {
                TxScanInfo tx = (TxScanInfo)this.gvItems.GetRow(info.RowHandle);
                OnPatientSelected(tx.TxPatsNumber);
            }
        }
    }
}
