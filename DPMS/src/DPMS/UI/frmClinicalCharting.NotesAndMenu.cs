/*
 * Handles the notes buttons, the grid context menu and the completion steps for the clinical
 * charting form's treatment plan and treatment history grids. Button and menu handlers pass
 * control to EditNotes, ViewNotes, ArchiveNotes or the completion helpers. Those helpers either
 * open a notes dialog or hand the selected rows to TreatmentResolver. After each action the dental
 * chart tab is rebound so the grids show the new statuses. The menu Opening handler first hides
 * every item, then shows only those that fit the active tab and the status of the first selected
 * row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;
using DPMS.Business.Security;
using DPMS.Business.Treatment;
using DPMS.Extensions;
using DPMS.UI;
using NLog;
using static DPMS.Business.Treatment.TreatmentResolver;

namespace DPMS.UI
{
    public partial class frmClinicalCharting : XtraForm, ISavable
    {
        /// <summary>
        /// Ctrl+A is caught here before the focused control can treat it as select-all, and
        /// returning true stops any further handling of the key. Every other key goes to the base
        /// implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.A)) //detected go to screen
            {
                frmTreatmentEntry.AddNew();
                // Rebinding after treatment entry reloads the grids, so rows added there show up
                // in the chart.
                BindGrid(mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTALCHART);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Buttons
        private void btnNewNotes_Click(object sender, EventArgs e)
        {
            // A new note opens in add mode with no treatment number, and the chart is rebound
            // afterwards to pick up the saved note.
            frmDentalTxNotes.ShowTxNotes(_patsNumber, "frmDentalChart", frmFinNotes.NotesViewMode.NOTE_MODE_ADD);
            BindGrid(mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTALCHART);
        }

        private void btnEditNotes_Click(object sender, EventArgs e)
        {
            EditNotes();
        }

        private void btnViewNotes_Click(object sender, EventArgs e)
        {
            ViewNotes();
        }

        private void btnArchive_Click(object sender, EventArgs e)
        {
            // Calling ArchiveNotes with no argument makes it collect the selected notes from the
            // grid itself.
            ArchiveNotes();
            BindGrid(mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTALCHART);
        }
        #endregion

        #region Actions

        /// <summary>
        /// Works only on the focused row of the treatment plan grid. A row with status TX_AMD opens
        /// in amend mode, and any other status shows a prompt. A negative row handle, such as no
        /// focused row or a group row, does nothing at all.
        /// </summary>
        private void EditNotes()
        {
            if (gvTreatmentPlan.FocusedRowHandle >= 0)
            {
                if (((TDentalTreatmentPlan)gvTreatmentPlan.GetRow(gvTreatmentPlan.FocusedRowHandle)).TxStatus == (int)TxStatus.TX_AMD)
                {
                    // TxNumber is read from the focused row by field name and passed to the notes
                    // form as a string.
                    var txNum = (gvTreatmentPlan.GetFocusedRowCellValue("TxNumber")).ToString();

                    frmDentalTxNotes.ShowTxNotes(_patsNumber, "frmDentalChart", frmFinNotes.NotesViewMode.NOTE_MODE_AMEND, txNum);
                    BindGrid(mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTALCHART);
                }
                else
                {
                    XtraMessageBox.Show("Please select a note");
                }
            }
        }
        /// <summary>
        /// Picks the grid and the accepted status from the active tab. The plan tab accepts TX_AMD
        /// notes, and any other tab uses the history grid and accepts TX_ARC notes. A matching row
        /// opens read-only in view mode.
        /// </summary>
        private void ViewNotes()
        {
            GridView grid = null;
            int txStatus = 0;

            if (tabControlTreatment.SelectedTabPage == tabPageTreatmentPlan)
            {
                grid = this.gvTreatmentPlan;
                txStatus = (int)TxStatus.TX_AMD;

            }
            else
            {
                grid = this.gvTreatmentHistory;
                txStatus = (int)TxStatus.TX_ARC;
            }

            if (grid.FocusedRowHandle >= 0)
            {
                if (((TDentalTreatmentPlan)grid.GetRow(grid.FocusedRowHandle)).TxStatus == txStatus)
                {
                    string txNum = (grid.GetFocusedRowCellValue("TxNumber")).ToString();

                    frmDentalTxNotes.ShowTxNotes(_patsNumber, "frmDentalChart", frmFinNotes.NotesViewMode.NOTE_MODE_VIEW, txNum);
                    BindGrid(mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTALCHART);
                }
                else
                {
                    XtraMessageBox.Show("Please select a note");
                }
            }
        }

        #endregion
        #region Bindings

        #region mnus

        /// <summary>
        /// Every item is hidden first so that visibility from an earlier opening does not carry
        /// over. If nothing is selected the menu stays empty. Only the first selected row decides
        /// what is shown.
        /// </summary>
        private void treatmentPlan_Opening(object sender, CancelEventArgs e)
        {
            editTreatment.Visible = false;
            voidTreatment.Visible = false;
            amendNotes.Visible = false;
            viewNotes.Visible = false;
            printTreatment.Visible = false;
            generateEstimate.Visible = false;
            preAuthNumber.Visible = false;
            mnuTxNumber.Visible = false;
            markedAsPreExisting.Visible = false;
            if (tabControlTreatment.SelectedTabPage == tabPageTreatmentPlan)
            {
                int[] rows = gvTreatmentPlan.GetSelectedRows();
                if (rows == null || rows.Count() == 0)
                    return;
                if (ApplicationInformation.AuditorMode)
                {
                    // The direct int cast expects the TxNumber cell to hold a boxed int. In
                    // auditor mode the number is shown as an extra menu line with its separator.
                    var txNumber = (int)gvTreatmentPlan.GetRowCellValue(rows[0], "TxNumber");
                    mnuTxNumber.Text = String.Format("TxNumber: {0}", txNumber);
                    mnuTxNumber.Visible = true;
                    mnuTxnumberSeparator.Visible = true;
                }
                else
                {
                    mnuTxNumber.Visible = false;
                    mnuTxnumberSeparator.Visible = false;
                }
                var txStatus = (int)gvTreatmentPlan.GetRowCellValue(rows[0], "TxStatus");
                if (tabControlTreatment.SelectedTabPage == tabPageTreatmentPlan)
                {
                    // Note rows (TX_AMD) on the plan tab get amend and view. All other rows get
                    // print, estimate and pre-existing instead. Pre-auth also requires PatHasIns,
                    // so an uninsured patient's treatment row shows print, estimate and
                    // pre-existing only.
                    amendNotes.Visible = txStatus == (int)TxStatus.TX_AMD;
                }
                viewNotes.Visible = (txStatus == (int)TxStatus.TX_AMD);
                printTreatment.Visible = !(txStatus == (int)TxStatus.TX_AMD);
                generateEstimate.Visible = !(txStatus == (int)TxStatus.TX_AMD);
                preAuthNumber.Visible = !(txStatus == (int)TxStatus.TX_AMD) && PatHasIns;
                markedAsPreExisting.Visible = !(txStatus == (int)TxStatus.TX_AMD);
            }

            else
            {
                // Negative handles, which are group rows, are filtered out before the first data
                // row is taken.
                int[] rows = gvTreatmentHistory.GetSelectedRows().Where(x => x >= 0).ToArray();

                if (rows == null || rows.Count() == 0 || rows[0] < 0)
                    return;
                if (ApplicationInformation.AuditorMode)
                {
                    var txNumber = (int)gvTreatmentHistory.GetRowCellValue(rows[0], "TxNumber");
                    mnuTxNumber.Text = String.Format("TxNumber: {0}", txNumber);
                    mnuTxNumber.Visible = true;
                }
                var txStatus = (int)gvTreatmentHistory.GetRowCellValue(rows[0], "TxStatus");
                // Void and temporary rows leave the menu with every item hidden.
                if (txStatus != (int)TxStatus.TX_VOI &&
                                                        txStatus != (int)TxStatus.TX_TMP)
                {
                    // Holding Ctrl while opening the menu on a completed row shows only edit and
                    // void, and skips print and pre-auth.
                    if (Control.ModifierKeys == Keys.Control && txStatus == (int)TxStatus.TX_COM)
                    {
                        editTreatment.Visible = true;
                        voidTreatment.Visible = true;
                        return;
                    }
                    // Archived notes offer only view.
                    if (txStatus == (int)TxStatus.TX_ARC)
                    {
                        viewNotes.Visible = true;
                        return;
                    }
                    // Any other history row gets print, plus pre-auth when the patient has
                    // insurance.
                    printTreatment.Visible = true;
                    preAuthNumber.Visible = PatHasIns;
                }
            }
        }

        private void amendNotes_Click(object sender, EventArgs e)
        {
            EditNotes();
        }

        private void viewNotes_Click(object sender, EventArgs e)
        {
            ViewNotes();
        }

        private void generateEstimate_Click(object sender, EventArgs e)
        {
            var list = (List<TDentalTreatmentPlan>)gvTreatmentPlan.DataSource;
            int[] rows = null;
            List<TDentalTreatmentPlan> txTreatments;
            List<TDentalTreatmentPlan> unselected;
            List<TDentalTreatmentPlan> txNotes;
            // GetTreatmentsList splits the grid rows into selected treatments, unselected rows and
            // notes, and only the selected treatments are used here.
            GetTreatmentsList(out rows, out txTreatments, out unselected, out txNotes);
            var amt = txTreatments.Sum(x => x.TxAmount);
            // The estimate is created only when the selected amounts sum above zero. For example,
            // two selected treatments at 0 and 0 produce nothing.
            if (amt > 0)
            {
                Resolve(_pat.PatsNumber, txTreatments, TxStatus.TX_EST, Credential.SystemUser);
                BindGrid(mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTALCHART);
            }
        }

        private void preAuthNumber_Click(object sender, EventArgs e)
        {
            var list = (List<TDentalTreatmentPlan>)gvTreatmentPlan.DataSource;
            int[] rows = null;
            List<TDentalTreatmentPlan> txTreatments;
            List<TDentalTreatmentPlan> unselected;
            List<TDentalTreatmentPlan> txNotes;
            GetTreatmentsList(out rows, out txTreatments, out unselected, out txNotes);
            var backupList = TDentalTreatmentPlanList.NewList();
            // The pre-auth form receives clones rather than the row objects bound to the grid. The
            // chart is rebound afterwards to show any numbers that were saved.
            foreach (var item in txTreatments)
            {
                backupList.Add(item.Clone());
            }
            frmPreAuthNumEntry.EnterNumbers(backupList);
            BindGrid(mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTALCHART);
        }
        #endregion
        #endregion
        #region Tools & Helpers
        /// <summary>
        /// Takes either the passed notes or, when none are passed, the notes selected in the grid.
        /// It then reloads them by TxNumber, so the status change to TX_ARC applies to freshly
        /// fetched records rather than the objects it was given.
        /// </summary>
        private void ArchiveNotes(List<TDentalTreatmentPlan> selectedNotes = null)
        {
            int[] rows = null;
            var txNotes = new List<TDentalTreatmentPlan>();

            if (selectedNotes == null)
            {
                GetNotesList(out rows, out txNotes);
            }
            else
            {
                txNotes = selectedNotes;
            }
            txNotes = TDentalTreatmentPlanList.GetByTxNumberArray(txNotes.Select(x => x.TxNumber).ToArray()).ToList();
            TreatmentResolver.ChangeTxStatus(txNotes, TxStatus.TX_ARC, string.Empty);
        }
        private void btnCompleted_Click(object sender, EventArgs e)
        {
            CompleteButtonClick();
            // refreshChart is set only after the completion steps have returned.
            refreshChart = true;
        }

        /// <summary>
        /// Any notes in the selection are archived before the selected treatments are completed.
        /// CompleteTreatments receives the full data source, the selected and unselected rows, and
        /// the linked, appointment and state flags by ref, with the flags starting at false, false
        /// and FUTURE.
        /// </summary>
        private void CompleteButtonClick()
        {
            List<int> txLinkedList = new List<int>();
            bool isLinkedTx = false;
            bool isAppt = false;
            TreatmentResolver.TxApptState state = TreatmentResolver.TxApptState.FUTURE;
            var list = (List<TDentalTreatmentPlan>)gvTreatmentPlan.DataSource;
            int[] rows = null;
            List<TDentalTreatmentPlan> txTreatments;
            List<TDentalTreatmentPlan> unselected;
            List<TDentalTreatmentPlan> txNotes;
            GetTreatmentsList(out rows, out txTreatments, out unselected, out txNotes);
            ArchiveNotes(txNotes);

            CompleteTreatments(txLinkedList, ref isLinkedTx, ref isAppt, ref state, list, ref txTreatments, unselected);
        }

        /// <summary>
        /// Static, so the treatment entry form can complete treatments without a chart instance.
        /// </summary>
        public static void CompleteTreatmentsFromEntryForm(List<TDentalTreatmentPlan> treatmentList, TPat pat)
        {
            bool blnProceed = false;
            bool blnRefreshOnly = false;
            // CheckForProvider decides through blnProceed whether completion goes ahead.
            CheckForProvider(ref blnProceed, ref blnRefreshOnly, treatmentList);
            if (blnProceed)
            {
                LogManager.GetCurrentClassLogger().Debug("CompleteTreatmentsFromEntryForm: " + frmMain.DefInstance.CurrentPatsNumberString);
                // The patient number comes from the main form's current-patient string through
                // int.Parse, not from pat. A non-numeric string would throw FormatException.
                Resolve(int.Parse(frmMain.DefInstance.CurrentPatsNumberString), treatmentList, TxStatus.TX_COM, Credential.SystemUser);
                var trx = TreatmentResolver.GetAutoRenewRecalls(treatmentList, pat);
                List<TDentalTreatmentPlan> autoRenewList = new List<TDentalTreatmentPlan>();
                autoRenewList.AddRange(trx);
                // The auto-renew dialog opens only when completion produced at least one recall to
                // renew.
                if (trx.Count() > 0)
                {
                    frmUpdateAutoRenew.DefInstance.Run(frmMain.DefInstance.CurrentPatsNumberString, autoRenewList);
                }
            }
            else
            {
                // When completion does not go ahead, only treatments dated today have their
                // provider cleared and saved. Treatments on other dates are left untouched, and
                // the time of day is ignored by comparing Date.
                var todaydate = DateTimer.Now;
                foreach (var item in treatmentList)
                {
                    if (item.TxDate.Date == todaydate.Date)
                    {
                        item.TxProvider = null;
                        item.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Looks only at the first appointment in the list. An empty list or an appointment dated
        /// before today gives NONE. An appointment dated after today ends as FUTURE_RECALC.
        /// </summary>
        private TreatmentResolver.TxApptState CheckApptState(TApptList apptList)
        {
            TreatmentResolver.TxApptState result = TreatmentResolver.TxApptState.NONE;
            var appt = apptList.FirstOrDefault();
            if (appt != null)
            {
                var today = DateTimer.Now;
                if (appt.Dtappt.Date > today.Date)
                {
                    result = TreatmentResolver.TxApptState.FUTURE;
                    if (TDentalTreatmentPlanList.GetByApptId(appt.Apptid, Convert.ToInt32(appt.PatsNumber)).Any())
                    {
                        result = TreatmentResolver.TxApptState.FUTURE_RECALC;
                    }
                    else
                    {
                        result = TreatmentResolver.TxApptState.FUTURE_RECALC;
                    }
                }
                else
                {
                    // The short date strings match only on the same calendar day. An appointment
                    // today with status Kept gives CONFIRMED, and any other status today gives
                    // TODAYS_DATE.
                    if (appt.Dtappt.ToShortDateString() == today.ToShortDateString())
                    {
                        if (appt.Statcd == (int)Apptsts.Kept)
                        {
                            result = TreatmentResolver.TxApptState.CONFIRMED;
                        }
                        else
                        {
                            result = TreatmentResolver.TxApptState.TODAYS_DATE;
                        }
                    }
                }
            }
            return (result);
        }
        #endregion
    }
}
