/*
 * Lets the user browse, filter, edit and print the procedure amounts of one fee schedule at a
 * time. Load binds the sorted schedules and the active procedure codes, then selects the standard
 * schedule. Picking a schedule in the dropdown moves the schedule binding source, whose
 * CurrentChanged handler reloads the amount grid, the type label, the Edit button and the co-pay
 * column. Add and Edit open the single-schedule dialog, refresh the schedule cache and rebind. The
 * search box narrows the grid by procedure ID, and Save ends any grid edit, refreshes the amount
 * cache and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using DPMS.Business;
using DPMS.Business.Clinical;
using DPMS.Business.Insurance;
using DPMS.Business.Maint;
using DPMS.Business.Security;

namespace DPMS.UI.Forms.Maintenance
{
    public partial class frmMaintInsFeeSchedules : XtraForm
    {
        /// <summary>
        /// Stamped onto every amount row loaded for a schedule, so edits made in the grid carry
        /// this user.
        /// </summary>
        Credential _EditingUser;
        public frmMaintInsFeeSchedules(Credential EditingUser)
        {
            InitializeComponent();

            _EditingUser = EditingUser;
        }
        private void frmMaintInsFeeSchedules_Load(object sender, EventArgs e)
        {
            bsFeeSchedules.DataSource = TFeeScheduleList.SortedTFeeSchedule();
            bsProcedures.DataSource = TInsProcCodeList.ActiveCodes.ToList();

            // set default dropdown box
            var standardSchedule = TFeeScheduleList.All.FirstOrDefault(schedule => schedule.ScheduleType == (int)TFeeSchedule.FeeScheduleTypes.STANDARD_FEE);
            // Requires a standard-type schedule to exist, since FirstOrDefault gives null
            // otherwise and reading FeeID throws. Setting EditValue raises EditValueChanged, which
            // selects the schedule and loads its grid.
            cboFeeSchedules.EditValue = standardSchedule.FeeID;
            cboFeeSchedules.MouseWheel += cboFeeSchedules_MouseWheel;
        }
        private void cboFeeSchedules_EditValueChanged(object sender, EventArgs e)
        {
            var editor = sender as LookUpEdit;
            // Maps the selected FeeID back to its row so the binding source's Current follows the
            // dropdown.
            var index = bsFeeSchedules.IndexOf(editor.Properties.GetDataSourceRowByKeyValue(editor.EditValue));
            bsFeeSchedules.Position = index;
        }
        private void bsFeeSchedules_CurrentChanged(object sender, EventArgs e)
        {
            #region Get List and Set on the Grid         
            var feeSchedule = bsFeeSchedules.Current as TFeeSchedule;

            // Amounts are fetched anew for the selected schedule on every change of current
            // schedule.
            var feeScheduleAmts = TFeeScheduleAmtList.Get(new TFeeScheduleAmtCriteria { FeeID = feeSchedule.FeeID });
            foreach (TFeeScheduleAmt item in feeScheduleAmts)
            {
                item.EditingUser = _EditingUser;
            }

            // Filter out bad data
            var filterList = from a in feeScheduleAmts
                             join b in TInsProcCodeList.ActiveCodes
                             on a.ProcedureID equals b.ProcedureCodeID
                             select a;

            // Stuff rows into a new list
            var en = TFeeScheduleAmtList.NewList();
            // Only amounts whose ProcedureID matches an active procedure code reach the grid; the
            // join drops amounts for any other code.
            en.AddRange(filterList);
            bsFeeScheduleAmounts.DataSource = en;
            #endregion

            // Schedule Type Label
            bsFeeScheduleTypes.DataSource = TFeeScheduleTypeList.All.Where(fsType => fsType.ScheduleTypeID == feeSchedule.ScheduleType).ToList();

            // disable Edit button?
            btnEdit.Enabled = feeSchedule.ScheduleType != (int)TFeeSchedule.FeeScheduleTypes.STANDARD_FEE;

            // hide copay column
            gvFeeSchedules.Columns["CoPayAmount"].Visible = feeSchedule.AcceptsCoPay;
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            using (var frmFeeSched = new frmMaintInsFeeSchedule(bsFeeSchedules.Current as TFeeSchedule))
            {
                frmFeeSched.ShowDialog();
            }

            // in case the insurance name changed
            TFeeScheduleList.RefreshCache();
            // Rebinding replaces the list, so the selection has to be restored afterwards.
            bsFeeSchedules.DataSource = TFeeScheduleList.SortedTFeeSchedule();
            // Return to the schedule still selected in the dropdown.
            cboFeeSchedules_EditValueChanged(cboFeeSchedules, EventArgs.Empty);
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (var frmFeeSched = new frmMaintInsFeeSchedule(null))
            {
                frmFeeSched.ShowDialog();
            }

            // in case the insurance name changed
            TFeeScheduleList.RefreshCache();
            // The dropdown keeps its current value, so the newly added schedule is not selected
            // automatically.
            bsFeeSchedules.DataSource = TFeeScheduleList.SortedTFeeSchedule();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Users must log out and log back in for the fee update to go in effect.");
            // Ending the grid's edit saves an amount still being typed; the cached amount list is
            // then refreshed before the form closes.
            gvFeeSchedules.CloseEditor();
            gvFeeSchedules.UpdateCurrentRow();
            TFeeScheduleAmtList.RefreshCache();
            this.Close();
        }
        private void txtProcedureSearch_EditValueChanged(object sender, EventArgs e)
        {
            string filterString;
            // search procedures and plug all ints into the row filter below
            var list = from p in TInsProcCodeList.All
                       where p.CodeAndADADesc.ToLower().Contains(txtProcedureSearch.Text.ToLower())
                       select p;
            if (list.Any())
            {
                // For example, if codes 12 and 15 match the text, the filter becomes
                // "[ProcedureID] = 12 OR [ProcedureID] = 15". Empty text matches every code.
                filterString = "[ProcedureID] = " + string.Join(" OR [ProcedureID] = ", list.Select(p => p.ProcedureCodeID));
                gvFeeSchedules.ActiveFilterString = filterString;
            }
            else
            {
                // With no match, a filter on -1 is set instead of clearing the filter, which would
                // list every row.
                gvFeeSchedules.ActiveFilterString = "[ProcedureID] = -1";
            }
        }
        private void frmMaintInsFeeSchedules_Shown(object sender, EventArgs e)
        {
            txtProcedureSearch.Focus();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            var currentItem = bsFeeSchedules.Current as TFeeSchedule;
            var title = string.Format("{0} - ({1})", currentItem.ScheduleName, TConfig.Current.ConfigECODE);

            var PageData = pclFeeSchedule.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;
            PageData.Header.Content.Clear();
            // The three slots are left, center and right, so the title is centered in the page
            // header.
            PageData.Header.Content.AddRange(new string[] { null, title, null });
            PageData.Header.Font = new Font("Tahoma", 14, FontStyle.Bold);

            this.pclFeeSchedule.CreateDocument();
            this.pclFeeSchedule.ShowPreview();
        }
        private void cboFeeSchedules_MouseWheel(object sender, MouseEventArgs e)
        {
            // keep the mouse wheel from changing the selected schedule
            DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }
    }
}
