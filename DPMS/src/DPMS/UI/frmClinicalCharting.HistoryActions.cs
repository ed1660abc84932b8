/*
 * Carries out the actions on the treatment history grid and the treatment plan notes on the
 * clinical charting form: undoing completed or deleted treatments, editing, voiding, printing
 * notes and marking as pre-existing. Each handler reads the selected row handles, drops negative
 * ones, and hands the matching TDentalTreatmentPlan rows or TxNumbers to a business class. Undo,
 * edit and void first ask frmLogin for an Administrator credential and go no further without one.
 * Most handlers then rebind a tab through BindGrid so the grid shows the new statuses. The enums
 * and the Line class at the end hold tab identifiers and note sizes for the notes layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.Xpo;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.ToothCharting;
using DPMS.Business.Treatment;
using DPMS.Business.Security;
using DPMS.Controls;
using DPMS.Extensions;

#region Aliases

using Patient = DPMS.Business.Personal.TPat;
using NLog;

#endregion

namespace DPMS.UI
{
    public partial class frmClinicalCharting : DevExpress.XtraEditors.XtraForm, ISavable
    {
        #region Grid Data Manipulation

        #region Treatment History

        /// <summary>
        /// Method to undo deletion and/or mark as completed. 
        /// </summary>
        /// <param name="validatedUser"></param>
        /// <param name="undoType"></param>
        private void UndoDeleteCompletedTreatment(Credential validatedUser, TreatmentUndoer.TreatmentUndoerType undoType)
        {
            string msgtext = string.Empty;
            // Two batches are built: Completed rows go through a validated undoer that can pull in
            // related insurance-claim treatments, and Accepted or InTreatment rows go through a
            // second undoer with no validity check.
            TDentalTreatmentPlanList selectedTxListToDelete = TDentalTreatmentPlanList.NewList();
            TDentalTreatmentPlanList selectedTxListIntreatment = TDentalTreatmentPlanList.NewList();

            // DevExpress gives group rows negative handles, so keeping only handles of zero or
            // more leaves data rows only.
            foreach (int selected in gvTreatmentHistory.GetSelectedRows().Where(x => x >= 0).ToArray())
            {
                TDentalTreatmentPlan tx = gvTreatmentHistory.GetRow(selected) as TDentalTreatmentPlan;
                // For each Rejected row selected, the notes from GetNotesList are set to Locked.
                // Rejected rows are not added to either batch, so with two Rejected rows selected
                // the locking runs twice.
                if (tx.TxStatus == (int)TreatmentResolver.TxStatus.Rejected)
                {
                    GetNotesList(out var selectedRows, out var notes);
                    // The notes are reloaded by TxNumber so that ChangeTxStatus works on
                    // current records rather than on the grid copies.
                    notes = TDentalTreatmentPlanList.GetByTxNumberArray(notes.Select(x => x.TxNumber).ToArray()).ToList();

                    TreatmentResolver.ChangeTxStatus(notes, TreatmentResolver.TxStatus.Locked, string.Empty);
                }

                if (tx.TxStatus == (int)TreatmentResolver.TxStatus.Completed)
                {
                    LogManager.GetCurrentClassLogger().Debug($"UndoDeleteCompletedTreatment: patsNumber={_patsNumber} : TxNumber={tx.TxNumber}");
                    selectedTxListToDelete.Add(tx);
                }
                else if (tx.TxStatus == (int)TreatmentResolver.TxStatus.Accepted || tx.TxStatus == (int)TreatmentResolver.TxStatus.InTreatment)
                {
                    //mark as completed to change back to TP or In Treatment as the case may be.
                    selectedTxListIntreatment.Add(tx);
                }
            }

            if(selectedTxListToDelete.Any())
            {
                var undoer = new TreatmentUndoer(selectedTxListToDelete, validatedUser, undoType);
                // When the undoer is not valid nothing is changed, and a warning is shown only if
                // undoer.message is not empty.
                if (undoer.IsUndoerValid)
                {
                    // When an insurance claim file is involved, the related plans are offered in
                    // frmTxDeleteOthers. Whatever the dialog returns is added to the undoer's
                    // deleted list before the undo starts, so those treatments are undone in the
                    // same run.
                    if(undoer.HasInsClaimFile)
                    {
                        var relatedTxPlans = TreatmentUndoer.GetRelatedTxPlans(selectedTxListToDelete);
                        if (relatedTxPlans.Any())
                        {
                            var dlgResult = frmTxDeleteOthers.BindGrid(false, relatedTxPlans);
                            selectedTxListToDelete.AddRange(dlgResult);
                            undoer.AddTreatmentsToDeletedList(dlgResult);
                        }
                    }

                    // Only DPMSException is caught and shown as a warning; other exceptions leave
                    // the method. RefreshPatient still runs after a caught failure.
                    try
                    {
                        undoer.StartTreatmentUndo();
                    }
                    catch (DPMSException ex)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    frmMain.RefreshPatient(true);
                }
                else
                {
                    // The wording follows undoType: Delete says "cannot be deleted", and any other
                    // type says "cannot be changed back from Completed".
                    if (undoType == TreatmentUndoer.TreatmentUndoerType.Delete)
                    {
                        msgtext = $"Selected treatment(s) cannot be deleted because: \r\n {undoer.message}"; 
                    }
                    else
                    {
                        msgtext = $"Selected treatment(s) cannot be changed back from Completed because: \r\n {undoer.message}";
                    }

                    if (undoer.message != string.Empty)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(msgtext, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

            if (selectedTxListIntreatment.Any())
            {
                // The same undoType is passed here, but IsUndoerValid is not consulted for this
                // batch.
                var undoer = new TreatmentUndoer(selectedTxListIntreatment, validatedUser, undoType);

                try
                {
                    undoer.StartTreatmentUndo();
                }
                catch (DPMSException ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                frmMain.RefreshPatient(true);
            }

            // Both batches finish with a rebind of the dental history tab, even when nothing was
            // selected.
            BindGrid(mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTAL_HISTORY);

        }

        /// <summary>
        /// Undo Complete and Delete Tx: the selected history rows, once an administrator has signed
        /// for it as Edit Treatment asks.
        /// </summary>
        private void btnUndoCompleteOrDeleteTx_Click(object sender, EventArgs e)
        {
            // The button's own text is used as the login caption. A null result or any level other
            // than Administrator stops the action.
            var validatedUser = frmLogin.GetCredential(Userlevel.Administrator, ((Control)sender).Text);
            if (validatedUser != null && validatedUser.UserLevel == Userlevel.Administrator)
            {
                // Only a click from btnDeleteTx asks for a Delete; a click from any other sender
                // asks for UNDOER_UNDO.
                UndoDeleteCompletedTreatment(validatedUser, sender == btnDeleteTx ? TreatmentUndoer.TreatmentUndoerType.Delete : TreatmentUndoer.TreatmentUndoerType.UNDOER_UNDO);
            }
        }

        private void editTreatment_Click(object sender, EventArgs e)
        {
            // Only the first selected row is edited, even when more rows are selected.
            var selectionTx = gvTreatmentHistory.GetSelectedRows().Where(x => x >= 0).ToArray();
            if (selectionTx == null || selectionTx.Length == 0)
            {
                return;
            }

            var firstTx = (int)gvTreatmentHistory.GetRowCellValue(selectionTx[0], "TxNumber");
            // Any financial detail line of the patient whose TxNum matches the first row blocks
            // the edit. This check comes before the login, so the user is not asked to sign for an
            // edit that cannot happen.
            var payments = FinInfoFactory.GetByPatient(_pat.PatsNumber)
                           .DetailLines.Where(x=>x.TxNum == firstTx);
            if (payments.Any())
            {
                MessageBox.Show("Unable to edit this treatment since there are payments attached to it");
                return;
            }
            
            //Editing Completed treatment requires Super User login
            var validatedUser = frmLogin.GetCredential(Userlevel.Administrator, "Editing Treatment");
            if (validatedUser == null || validatedUser.UserLevel != Userlevel.Administrator)
            {
                return;
            }
            
            try
            {
                // Any exception from the entry form ends in a generic error box. The history tab
                // is rebound whether or not the edit succeeded.
                frmTreatmentEntry.EditCompletedEntry(_pat.PatsNumber, firstTx, this, validatedUser);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("There was an error editing the entry, please try again.",
                    "Error Editing Entry", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            BindGrid(mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTAL_HISTORY);
        }

        private void voidTreatment_Click(object sender, EventArgs e)
        {
            var selectionTx = gvTreatmentHistory.GetSelectedRows().Where(x => x >= 0).ToArray();
            if (selectionTx == null)
            {
                return;
            }

            // Every selected data row adds its TxNumber, so TreatmentVoid checks the whole
            // selection together.
            var txNumToVoid = new List<int>();
            foreach (var txHandle in selectionTx)
            {
                object txNum = gvTreatmentHistory.GetRowCellValue(txHandle, "TxNumber");
                txNumToVoid.Add(Convert.ToInt32(txNum));
            }

            var tVoid = new TreatmentVoid(txNumToVoid);
            // Validity is checked before the login prompt, so a selection with an applied amount
            // over zero is refused without asking for credentials.
            if (!tVoid.IsValid)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Applied amount greater than zero, cannot void treatment", "Cannot Void Treatment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var validatedUser = frmLogin.GetCredential(Userlevel.Administrator, "Voiding Treatment");
            if (validatedUser == null || validatedUser.UserLevel != Userlevel.Administrator)
            {
                return;
            }

            // The void itself and any related treatments are handled by the shared
            // frmVoidRelatedTx instance, which gets the TreatmentVoid that was already validated.
            frmVoidRelatedTx.DefInstance.Run(txNumToVoid, validatedUser, false, tVoid);
            
            BindGrid(mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTAL_HISTORY);
        }

        private void btnNotePrint_Click(object sender, EventArgs e)
        {
            // Negative handles are skipped so group rows never reach GetRow; each data row is cast
            // to TDentalTreatmentPlan.
            int[] selectionTx = gvTreatmentPlan.GetSelectedRows().Where(x => x >= 0).ToArray();
            var txList = new List<TDentalTreatmentPlan>();
            
            foreach (int selection in selectionTx)
            {
                var tx = gvTreatmentPlan.GetRow(selection) as TDentalTreatmentPlan;
                
                txList.Add(tx);
            }

            // Only Locked or Rejected plan rows reach the treatment note report, whatever else was
            // selected.
            txList = txList.Where(x => x.TxStatus == (int)TreatmentResolver.TxStatus.Locked || x.TxStatus == (int)TreatmentResolver.TxStatus.Rejected).ToList();

            // The using block disposes the report form once its modal dialog closes.
            using (var tn = new Reports.frmTreatmentNote(_pat, txList))
            {
                tn.ShowDialog();
            }
        }

        /// <summary>
        /// Mark as Pre-Existing.
        /// </summary>
        private void markedAsPreExisting_Click(object sender, EventArgs e)
        {
            // refreshChart is set before the status change, so the chart is marked for refresh.
            refreshChart = true;
            GetTreatmentsList(out var rows, out var txList, out var unselected, out var txNotes);
            // Resolve is given records reloaded by TxNumber, not the rows the grid holds.
            txList = TDentalTreatmentPlanList.GetByTxNumberArray(txList.Select(x => x.TxNumber).ToArray()).ToList();

            // The chart grid is left unbound while the statuses change, and BindGrid on the dental
            // chart tab binds it again afterwards.
            gridChart.DataSource = null;

            // The change to Accepted runs as Credential.SystemUser, so no administrator login is
            // asked for here.
            TreatmentResolver.Resolve(_pat.PatsNumber, txList, TreatmentResolver.TxStatus.Accepted, Credential.SystemUser);
            BindGrid(mdlClinicalCharting.TabScreenType.TAB_SCREEN_DENTALCHART);
        }   
        #endregion

        #endregion

        #region Notes Layout & Positioning
        
        #region Structs

        /// <summary>
        /// FORM_NONE takes the value 0, so each tab member lines up with the TabIcon member of the
        /// same tab: FORM_TOC is 1, like ICON_TOC.
        /// </summary>
        public enum FormLoading
        {
            FORM_NONE,
            FORM_TOC,
            FORM_BOC,
            FORM_ALERTS,
            FORM_DENTAL,
            FORM_DENTAL_HISTORY,
            FORM_ORTHO_LEVELS,
            FORM_MEDICAL_CHART,
            FORM_MEDICAL_HISTORY,
            FORM_MEDICAL_DIAGNOSIS
        }

        /// <summary>
        /// Counting starts at 1, so ICON_BOC is 2 and ICON_MEDICAL_DIAGNOSIS is 9.
        /// </summary>
        private enum TabIcon
        {
            ICON_TOC = 1,
            ICON_BOC,
            ICON_ALERTS,
            ICON_DENTALCHART,
            ICON_DENTAL_HISTORY,
            ICON_ORTHO_LEVELS,
            ICON_MEDICAL_CHART,
            ICON_MEDICAL_HISTORY,
            ICON_MEDICAL_DIAGNOSIS
        }

        #endregion Structs

        #region Support  Structs

        /// <summary>
        /// Holds an index together with a note's height and width, for placing notes in the notes
        /// layout.
        /// </summary>
        internal  class Line
        {
            public int Index { get; set; }

            public int NoteHeight { get; set; }

            public int NoteWidth { get; set; }
        }
        #endregion


        #endregion Notes Layout & Positioning
    }
}
