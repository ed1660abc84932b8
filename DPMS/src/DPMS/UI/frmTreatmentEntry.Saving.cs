/*
 * Saves, completes or cancels treatment entries from the entry form, and also opens the form as a
 * modal dialog for editing existing procedures. Each save handler first pushes the comments,
 * surface and supernumerary fields into the controller, using SaveEditHelper for one grid row or
 * SaveMultipleEditHelper for several selected rows. It then calls SaveExit or SaveExitComplete and
 * either saves each returned plan at once or appends it to _ListTreatments for TreatmentResolver
 * or frmClinicalCharting. A procedure without a provider blocks completion and turns the provider
 * combo red, and any edit of the combo turns it white again. The remaining handlers move focus on
 * Tab, colour the service date by range and enable the single-row fields by grid selection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DPMS.Business.Treatment;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Security;
using DevExpress.XtraEditors.Controls;
using DPMS.Business;
using DevExpress.Utils;
using DPMS.Business.OnlineServices;
using DPMS.Business.Letters;

namespace DPMS.UI
{
    public partial class frmTreatmentEntry : XtraForm
    {
        #region Public Methods
        /// <summary>
        /// Loads each transaction number as an existing procedure and shows the form modally,
        /// returning true whatever the user does in the dialog; int.Parse throws FormatException on
        /// a non-numeric entry.
        /// </summary>
        public static bool EditMultipleEntry(int PatientNumber, string[] strTxNumber, System.Windows.Forms.Form frmCallingForm, bool Completing)
        {
            using (var editEntry = new frmTreatmentEntry(null, false))
            {
                // Mode is Add, so frmTreatmentEntry_Shown leaves the fields set below in place
                // instead of clearing them.
                editEntry.controller.Mode = TreatmentController.ChartMode.Add;

                foreach (var i in strTxNumber)
                {
                    editEntry.controller.EditOldProcedure(int.Parse(i), false);
                }

                // The first loaded procedure drives the initial comments, surface and
                // supernumerary state; First() throws if the loop left ProcCodesToAdd empty.
                editEntry.controller.SetUpHelper(editEntry.controller.ProcCodesToAdd.First());

                editEntry.txtComments.Text = editEntry.controller.CurrentHelperSelected.Comments;
                editEntry.SetSurface(editEntry.controller.CurrentHelperSelected.Surface);

                editEntry.tabAddEdit.SelectedTabPage = editEntry.tabEdit;
                editEntry.SetSelectedTooth(editEntry.ilColorTooth);
                editEntry.EnableDisableSupernumeraryCheckbox();
                editEntry.chkSupernumerary.Checked = editEntry.controller.CurrentHelperSelected.IsSupernumerary;
                // The using block disposes the form once the modal dialog closes.
                editEntry.ShowDialog();

            }
            return true;
        }

        #endregion

        #region Events

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdEditExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdSaveComplete_Click(object sender, EventArgs e)
        {
            if (controller.Mode == TreatmentController.ChartMode.Add)
            {
                // The provider check runs before SaveExitComplete adds rows to _ListTreatments.
                if (controller.ProcCodesToAdd.Where(x => x.ProviderID == null || x.ProviderID.Value == 0).Any())
                {
                    cboProvider.BackColor = System.Drawing.Color.Red;
                    return;
                }
                // Add mode completes every added procedure and then resolves the whole accumulated
                // list with Complete status before closing.
                _ListTreatments.AddRange(controller.SaveExitComplete());
                //HANDLE STATUSES
                NLog.LogManager.GetCurrentClassLogger().Debug("cmdSaveComplete_Click: " + controller.CurrentPatient.PatsNumber.ToString());
                               
                //resolve treatments
                TreatmentResolver.Resolve(controller.CurrentPatient.PatsNumber, _ListTreatments, TreatmentResolver.TxStatus.Complete, null, null); //Runs through treatments that need specific resolve 

                Close();
                 
            }
            else
            {
                _ListTreatments.AddRange(controller.SaveExitComplete());
                // In edit mode, rows with condition status are saved directly and then filtered
                // out of _ListTreatments, so only the rest go to clinical charting. For example,
                // three rows with one condition give one direct save and two forwarded rows, and
                // if every row is a condition the charting call is skipped.
                var ListExisting = _ListTreatments.Where(x => x.TxStatus == (int)TxStatusENUM.STATUS_CONDITION).ToList();
                //handle treatment
                for (int i = 0; i < ListExisting.Count; i++)
                    ListExisting[i] = ListExisting[i].Save();

                _ListTreatments = _ListTreatments.Where(x => x.TxStatus != (int)TxStatusENUM.STATUS_CONDITION).ToList();
                if (_ListTreatments.Count > 0)
                    frmClinicalCharting.CompleteTreatmentsFromEntryForm(_ListTreatments, controller.CurrentPatient);
                Close();
            }
        }

        private void cmdSaveEditExit_Click(object sender, EventArgs e)
        {
            if (controller.IsValid)
            {

                if (controller.IsEditNewProcedure)
                {

                    // A new procedure is saved back into its helper with supernumerary false, then
                    // the form clears and returns to the add tab so more procedures can be entered
                    // without closing.
                    controller.SaveEditHelper(txtComments.Text, GetSurfaceValue(), false);

                    ClearAll();
                    tabAddEdit.SelectedTabPage = tabAdd2;
                }
                else if (controller.IsEditOldProcedure)
                {
                    // With several procedures loaded, a multi-row grid selection saves all
                    // selected helpers together and a single selection saves only the current one.
                    // Either way SaveExit's plans are then saved one by one and the form closes.
                    if (controller.ProcCodesToAdd.Count > 1)
                    {
                        int[] intSelectedRows = gvTreatment.GetSelectedRows();
                        if (intSelectedRows.Count() > 1)
                        {
                            List<TreatmentChartHelper> lstHelper = new List<TreatmentChartHelper>();
                            foreach (var item in intSelectedRows)
                            {
                                lstHelper.Add((TreatmentChartHelper)gvTreatment.GetRow(item));

                            }

                            controller.SaveMultipleEditHelper(txtComments.Text, lstHelper);
                        }
                        else
                        {
                            controller.SaveEditHelper(txtComments.Text, GetSurfaceValue(), chkSupernumerary.Checked);
                        }
                        List<TDentalTreatmentPlan> ListExisting2 = controller.SaveExit();
                        for (int i = 0; i < ListExisting2.Count; i++)
                            ListExisting2[i] = ListExisting2[i].Save();
                        Close();
                    }
                    else
                    {
                        // With only one procedure loaded, the supernumerary flag is saved as false
                        // rather than read from the checkbox.
                        controller.SaveEditHelper(txtComments.Text, GetSurfaceValue(),false);
                        List<TDentalTreatmentPlan> ListExisting2 = controller.SaveExit();
                        for (int i = 0; i < ListExisting2.Count; i++)
                            ListExisting2[i] = ListExisting2[i].Save();
                        Close();
                    }
                }
            }
            else
            {
                // An invalid entry keeps the form open and runs DoValidation instead of saving.
                DoValidation();
            }

        }

        private void cmdSaveEditComplete_Click(object sender, EventArgs e)
        {
            if (controller.IsValid)
            {
                int[] intSelectedRows = gvTreatment.GetSelectedRows();
                if (intSelectedRows.Count() > 1)
                {
                    List<TreatmentChartHelper> lstHelper = new List<TreatmentChartHelper>();
                    foreach (var item in intSelectedRows)
                    {
                        lstHelper.Add((TreatmentChartHelper)gvTreatment.GetRow(item));
                    }

                    controller.SaveMultipleEditHelper(txtComments.Text, lstHelper);

                    
                }
                else
                {
                    // The single-row save is done before the provider check, so the helper edits
                    // are kept even when completion is blocked below.
                    controller.SaveEditHelper(txtComments.Text, GetSurfaceValue(), chkSupernumerary.Checked);
                }

                // The query is lazy, so Any() and First() each re-run it over ProcCodesToAdd.
                var providerMissing = controller.ProcCodesToAdd.Where(x => x.ProviderID == null || x.ProviderID.Value == 0);
                if (providerMissing.Any())
                {
                    // The list index is turned into a grid row handle so the first procedure
                    // lacking a provider is focused and selected. The provider is then cleared and
                    // the combo focused and shown red, and the form stays open.
                    var indexMissing = controller.ProcCodesToAdd.IndexOf(providerMissing.First());
                    int handle = gvTreatment.GetRowHandle(indexMissing);
                    gvTreatment.Focus();
                    gvTreatment.SelectRow(handle);
                    gvTreatment.FocusedRowHandle = handle;
                    controller.SelectedProvider = null;
                    cboProvider.Focus();
                    cboProvider.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                // Completion happens only when every procedure has a provider; the completed plans
                // are resolved with Complete status and the form closes.
                _ListTreatments.AddRange(controller.SaveExitComplete());

                NLog.LogManager.GetCurrentClassLogger().Debug("cmdSaveEditComplete_Click: " + controller.CurrentPatient.PatsNumber.ToString());
                //handle treatment
                TreatmentResolver.Resolve(controller.CurrentPatient.PatsNumber, _ListTreatments, TreatmentResolver.TxStatus.Complete, null, null);
                    Close();
                }
            }
            else
            {
                DoValidation();
            }
        }

        private void cboProvider_EditValueChanged(object sender, EventArgs e)
        {
            // A DBNull value is replaced by a new TOCADoc with an empty name. Setting EditValue
            // may raise this handler again, but the new value is not DBNull, so the replacement
            // does not repeat.
            if (cboProvider.EditValue == DBNull.Value)
            {
                var docs = TOCADoc.NewTOCADoc();
                docs.OCADocsName = string.Empty;
                cboProvider.EditValue = docs;
            }
            // Any provider change clears the red highlight set by the save handlers.
            cboProvider.BackColor = System.Drawing.Color.White;
        }

        private void deServiceDate_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue != null)
            {
                // A date after today (compared by day, so any time today passes) or before 1
                // January 1800 turns the editor red; the change itself is not cancelled.
                var datevalue = (DateTime)e.NewValue;
                var dateMin = new DateTime(1800, 1, 1);
                if (datevalue.Date > DateTime.Now.Date || datevalue < dateMin)
                {
                    deServiceDate.BackColor = System.Drawing.Color.Red;
                }
                else
                {
                    deServiceDate.BackColor = System.Drawing.Color.White;
                }
            }
        }

        private void frmTreatmentEntry_Shown(object sender, EventArgs e)
        {
            // Multi-entry and complete-edit modes open with focus on the treatment grid so the
            // preloaded rows can be worked through.
            if (controller.Mode == TreatmentController.ChartMode.Edit_Multiple_Entries || controller.Mode == TreatmentController.ChartMode.CompleteEdit)
            {
                grdTreatment.Focus();
            }
            else if (controller.Mode != TreatmentController.ChartMode.Add)
            {
                // For any mode other than Add, Edit_Multiple_Entries or CompleteEdit, the entry fields
                // are reset when the form opens.
                cmdClear_Click(null, null);
            }

            
        }

        #endregion

        private void cboProvider_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Shows the selected provider's OCADocsName; with no selected row the editor's default
            // text is left unchanged.
            var lookUpRow = cboProvider.GetSelectedDataRow();
            if (lookUpRow != null)
            {
                e.DisplayText = (lookUpRow as TOCADoc).OCADocsName;
            }
        }

        private void txtToothChart_Enter(object sender, EventArgs e)
        {

        }

        private void grdProcedure_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Tab moves from the procedure grid to the service date, and Handled keeps the grid
            // from processing the key itself.
            if (e.KeyCode == Keys.Tab)
            {
                deServiceDate.Focus();
                e.Handled = true;
            }
        }

        private void grdTreatment_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                // Tab leaves the treatment grid for the search box instead of moving between grid
                // cells.
                txtSearch.Focus();
                e.Handled = true;
            }
        }

        private void gvTreatment_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // When several rows are selected, amount, comments and surface are disabled, because
            // multi-row saves apply only the provider (see SaveMultipleEditHelper).
            if (gvTreatment.GetSelectedRows().Count() > 1)
            {
                txtAmount.Enabled = txtComments.Enabled = gcSurface.Enabled = false;
            }
            else
            { 
                // Selecting a single row again re-enables the fields that apply to one procedure.
                txtAmount.Enabled = txtComments.Enabled = gcSurface.Enabled = true;
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only on an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
