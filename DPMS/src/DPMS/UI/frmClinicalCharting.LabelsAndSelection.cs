/*
 * Fills the clinical charting form's patient header (gender, birth date, age, billing party,
 * primary and secondary insurance, upcoming appointments and recalls) and collects selected rows
 * from the treatment plan and history grids for archiving, status changes, appointment
 * cancellation and printing. Most methods read the current patient from _pat or _patsNumber.
 * Several also read which tab of tabControlTreatment is active to choose between gvTreatmentPlan
 * and gvTreatmentHistory. The row-gathering helpers return their results through out parameters
 * built from cloned grid rows. Form flags such as refreshChart and mnu_View_Detail carry state
 * between calls: LoadToothChart clears refreshChart after rebuilding the chart, and DoDetailBox
 * toggles mnu_View_Detail.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPdfViewer;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;
using DPMS.Business.Treatment;
using DPMS.Business.ToothCharting;
using DPMS.Business.ToothCharting.Managers;
using DPMS.Controls;
using DPMS.Extensions;
using DPMS.Reports;
using DPMS.Security;
using DPMS.Signature;
using Microsoft.Extensions.DependencyInjection;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using ToothCharting;
using ToothCharting.Library;
using System.Text;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DPMS.Business.Schedule.Actions;

namespace DPMS.UI
{
    public partial class frmClinicalCharting : DevExpress.XtraEditors.XtraForm, ISavable
    {
        private void LoadPatientLabels()
        {
            // Nothing is written when no patient is loaded, so the labels keep whatever text they
            // had before.
            if (_pat != null)
            {
                // Only "M" maps to Male; any other value, null included, shows Female.
                lblGenderData.Text = _pat.PatsGender == "M" ? "Male" : "Female";
                lblBirthDateData.Text = (new Func <string>(() => {
                    if (_pat.PatsBirthDate != null) return _pat.PatsBirthDate.Value.ToShortDateString(); else return "";
                }))();
                lblAgeData.Text = (new Func <string>(() => {
                    if (_pat.PatsBirthDate != null) return BLL.GetAgeInYearsAndMonths(Convert.ToDateTime(_pat.PatsBirthDate)); else return "";
                }))();

                TBillParty bp;

                // The billing party label is set only when the patient has a billing party number
                // and the lookup returns a row; otherwise its previous text stays.
                if (_pat.PatsBillPartyNumber != null)
                {
                    bp = TBillParty.GetByBillPartyNumber(_pat.PatsBillPartyNumber.Value);
                    if (bp != null)
                        lblBPData.Text = string.Format("{0} {1}", bp.BillPartyFirstName, bp.BillPartyLastName); 
                }

                InsuranceInfo insuranceInfo = InsuranceInfo.GetNew(_pat.PatsNumber);
                // A policy is matched only when the patient's primary policy ID is set. The
                // carrier is then found through that policy's carrier ID, and when there is no
                // policy the lookup compares against -1.
                TInsurancePol primaryPolicy =  _pat.PatsPrimaryInsPolID != null ? insuranceInfo.PatientPolicies.FirstOrDefault(x => x.PolicyID == _pat.PatsPrimaryInsPolID) : null;
                TInsuranceCarrier primaryCarrier = insuranceInfo.PatientCarriers.FirstOrDefault(x => x.CarrierID == (primaryPolicy?.PolCarrierID ?? -1));
                // MedicaidCarrier is compared with true so that a null carrier or a null flag both
                // give no prefix. For example, a Medicaid carrier named X shows "(Medicaid) X" in
                // both the text and the tooltip.
                string primaryCarrierMedicaidLabel = primaryCarrier?.MedicaidCarrier == true ? "(Medicaid) " : "";
                lblPrimaryInsurance_Name.Text = primaryCarrierMedicaidLabel + primaryCarrier?.CarrierName;
                lblPrimaryInsurance_Name.ToolTip = primaryCarrierMedicaidLabel + primaryCarrier?.CarrierName;

                TInsurancePol secondaryPolicy = _pat.PatsSecondaryInsPolID != null ? insuranceInfo.PatientPolicies.FirstOrDefault(x => x.PolicyID == _pat.PatsSecondaryInsPolID) : null;
                TInsuranceCarrier secondaryCarrier = insuranceInfo.PatientCarriers.FirstOrDefault(x => x.CarrierID == (secondaryPolicy?.PolCarrierID ?? -1));
                string secondaryCarrierMedicaidLabel = secondaryCarrier?.MedicaidCarrier == true ? "(Medicaid) " : "";
                lblSecondaryInsurance_Name.Text = secondaryCarrierMedicaidLabel + secondaryCarrier?.CarrierName;
                lblSecondaryInsurance_Name.ToolTip = secondaryCarrierMedicaidLabel + secondaryCarrier?.CarrierName;

                // The secondary caption and name are shown only when a secondary policy was found,
                // while the primary labels stay visible even when they are empty.
                lblSecondaryInsurance.Visible = secondaryPolicy != null;
                lblSecondaryInsurance_Name.Visible = secondaryPolicy != null;
            }
        }

        private void LoadFinancialLabels()
        {
            var finInfo = DPMS.Business.Financial.FinInfoFactory.GetByPatient(this._pat.PatsNumber);
            FinLine finLine = finInfo.FinLines.FirstOrDefault(x => x.ArCode == (int)CodeType.NEW_TURN_OVER_TO_COLLECTIONS && x.ArType == 0);
        }

        private void LoadAppointmentNotes()
        {
            string strNote = "";
            int i = 0;

            // These defaults apply when the loop below writes nothing, that is, when the patient
            // has no pending or kept appointment from now on.
            _lblNotes_0.Text = "NONE";
            _lblNotes_1.Text = "";
            _lblNotes_0.Visible = true;
            _lblNotes_1.Visible = false;

            int[] apptstatus = { (int)Apptsts.Pending, (int)Apptsts.Kept };

            TApptList apptList = TApptList.Get(new TApptCriteria() { PatsNumber = _pat.PatsNumber });
            DateTime dtNow = DateTimer.Now;

            // Keeps pending and kept appointments dated at or after the current time and walks
            // them earliest first. For example, with three qualifying appointments and two labels,
            // only the first two are shown.
            foreach (TAppt appt in (from a in apptList where apptstatus.Contains(a.Statcd) && a.Dtappt >= dtNow select a).ToList().OrderBy(x => x.Dtappt))
            {
                // Builds a line such as the 12-hour date and time, then "- Kept -" or "-", then
                // the appointment notes.
                strNote = string.Format("{0} {1} {2}",
                    appt.Dtappt.ToString("MM/dd/yy hh:mm tt"),
                    appt.Statcd == (int)Apptsts.Kept ? "- Kept -" : "-",
                    appt.Apptnotes);
                // The label shows at most the first 45 characters, and the tooltip set below
                // always carries the full text.
                if (strNote.Length > 45)
                {
                    lblNotes[i].Text = strNote.Substring(0, 45);
                }
                else
                {
                    lblNotes[i].Text = strNote;
                }
                lblNotes[i].Visible = true;
                ToolTip1.SetToolTip(lblNotes[i], strNote);

                i++;
                // Stops once every entry in lblNotes has been filled, so later appointments are
                // not shown.
                if (lblNotes.Count <= i)
                {
                    break;
                }
            }
        }

        private void LoadRecallStatus()
        {
            string strRecall;
            int i = 0;

            _lblRecall_0.Text = "Last Recare: NONE";
            _lblRecall_1.Text = "";
            _lblRecall_0.Visible = true;
            _lblRecall_1.Visible = true;

            // Only enabled recalls for the patient are loaded; when there are none the default
            // "Last Recare: NONE" text remains.
            TRecallList recallList = TRecallList.Get(new TRecallCriteria() {RecallPatsNumber = _pat.PatsNumber, RecallEnabled = true });
            if (recallList.Count > 0)
            {
                _lblRecall_0.Visible = true;
                _lblRecall_1.Visible = true;
                strRecall = mdlNotShared.GetLastProphyRecallAppt(_pat.PatsNumber);
                // The last-recare text replaces the default only when the returned string is not
                // empty.
                _lblRecall_0.Text = (strRecall.Length > 0) ? (string.Format("Last Recare: {0}", strRecall)) : (_lblRecall_0.Text); 

                foreach (TRecall recall in recallList)
                {
                    // Appends "- Renew" to the label when the recall is marked for renewal.
                    string recallText = (recall.RecallRenew ? ("- Renew") : (""));

                    // Only the first two recalls in list order fill labels. The counter advances
                    // for every recall it reaches, even one whose type matches no case, so such a
                    // recall still uses up a label slot without setting its text.
                    if (i < 2)
                    {
                        switch (recall.RecallType)
                        {
                            case (int)Recallcode.Retention:
                                // Retention prints RecallDate as it is, while Dental and Prophy
                                // format it as a short date. A null date prints as empty for all
                                // three types.
                                lblRecall[i].Text = string.Format("Retention: {0} {1}", recall.RecallDate, recallText);
                                break;

                            case (int)Recallcode.Dental:
                                lblRecall[i].Text = string.Format("Dental: {0} {1}", recall.RecallDate?.ToShortDateString(), recallText);
                                break;

                            case (int)Recallcode.Prophy:
                                lblRecall[i].Text = string.Format("Prophy: {0} {1}", recall.RecallDate?.ToShortDateString(), recallText);
                                break;
                        }

                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// Resets the treatment action buttons to the state with no row chosen; the overload below
        /// sets them for a given treatment status.
        /// </summary>
        private void EnableDisableButtons()
        {
            // Turn off all the buttons
            btnUnscheduled.Enabled = false;
            btnEditNotes.Enabled = false;
            btnViewNotes.Enabled = false;
            btnArchive.Enabled = false;
            btnCompleted.Enabled = false;
            btnDelete.Enabled = false;
            btnDeclined.Enabled = false;
            btnEditPlan.Enabled = false;
            btnPropose.Enabled = false;
            // But keep the new treatment plan buttons enabled
            btnAddNewPlan.Enabled = true;
            btnNewNotes.Enabled = true;
        }

        /// <summary>
        /// Proposed rows enable every plan action including Unscheduled, and Planned rows enable
        /// the same actions except Unscheduled. Note rows enable only Edit Notes, View Notes and
        /// Archive. Any other status is handled like Planned. This overload never changes
        /// btnAddNewPlan or btnNewNotes.
        /// </summary>
        private void EnableDisableButtons(int TxStatus)
        {
            switch (TxStatus)
            {
                case (int) Txsts.Proposed:
                    btnUnscheduled.Enabled = true;
                    btnEditNotes.Enabled = false;
                    btnViewNotes.Enabled = false;
                    btnArchive.Enabled = false;
                    btnCompleted.Enabled = true;
                    btnDelete.Enabled = true;
                    btnDeclined.Enabled = true;
                    btnEditPlan.Enabled = true;
                    btnPropose.Enabled = true;
                    break;

                case (int) Txsts.Planned:
                    btnUnscheduled.Enabled = false;
                    btnEditNotes.Enabled = false;
                    btnViewNotes.Enabled = false;
                    btnArchive.Enabled = false;
                    btnCompleted.Enabled = true;
                    btnDelete.Enabled = true;
                    btnDeclined.Enabled = true;
                    btnEditPlan.Enabled = true;
                    btnPropose.Enabled = true;
                    break;

                default:
                    if (TxStatus == (int) Txsts.Note)
                    {
                        btnEditNotes.Enabled = true;
                        btnViewNotes.Enabled = true;
                        btnArchive.Enabled = true;
                        btnCompleted.Enabled = false;
                        btnDelete.Enabled = false;
                        btnDeclined.Enabled = false;
                        btnUnscheduled.Enabled = false;
                        btnEditPlan.Enabled = false;
                        btnPropose.Enabled = false;
                        break;
                    }
                    else
                    {
                        btnUnscheduled.Enabled = false;
                        btnEditNotes.Enabled = false;
                        btnViewNotes.Enabled = false;
                        btnArchive.Enabled = false;
                        btnCompleted.Enabled = true;
                        btnDelete.Enabled = true;
                        btnDeclined.Enabled = true;
                        btnEditPlan.Enabled = true;
                        btnPropose.Enabled = true;
                    }
                    break;
            }
        }

        private void DoDetailBox()
        {
            // Sets the info bar to the opposite of the current flag and then flips the flag, so
            // afterwards the two match. For example, a false flag shows the info bar and the flag
            // becomes true.
            _patChart.InfoBarVisible = !mnu_View_Detail;

            mnu_View_Detail = !mnu_View_Detail;
        }

        private void LoadTreatmentChart(object sender, EventArgs e)
        {
            // Runs only when the form is not in the middle of loading and a frmClinicalCharting
            // instance is loaded. It closes this form first and then asks frmMain to set the same
            // patient number again.
            if (_formLoading == 0 && MainCode.IsFormLoaded("frmClinicalCharting"))
            {
                base.Close();
                frmMain.SetPatient(_pat.PatsNumber, false, false, false);
            }
        }

        private void GetNotesList(out int[] selectedRow, out List<TDentalTreatmentPlan> notesToArchive)
        {
            // Gets the notes in the Plan or History tables to archive, plus any proposed tx from the Note
			
            GridView view = gvTreatmentPlan;
            // On the plan tab the related rows gathered are notes; on the history tab they are
            // canceled rows.
            int status = (int)Txsts.Note;

            if (tabControlTreatment.SelectedTabPage == tabPageTreatmentHistory) // "Treatment History"
            {
                view = gvTreatmentHistory;
                status = (int)Txsts.Canceled;
            }

            // These are the raw selected handles of the chosen grid, returned to the caller
            // unchanged.
            selectedRow = view.GetSelectedRows(); // ints of the selected rows 
            notesToArchive = new List<TDentalTreatmentPlan>(); // notes created from a proposed tx to archive;

            var treatments = TDentalTreatmentPlanList.GetByTxPatsNumber(Convert.ToInt32(_patsNumber));
            List<TDentalTreatmentPlan> selectedRows = new List<TDentalTreatmentPlan>();

            // get all the treatments from the selected rows to plan or history
            foreach (var selRow in selectedRow)
            {
                var tx = ((TDentalTreatmentPlan)view.GetRow(selRow)).Clone() as TDentalTreatmentPlan;
                // Only selected rows with Note status take part in archiving; other selected rows
                // are ignored here.
                if (tx.TxStatus == (int)Txsts.Note)
                {
                    selectedRows.Add(tx);
                }
            }

            // get all the treatments to plan or history
            List<TDentalTreatmentPlan> allRows = treatments.Where(x => x.TxStatus == status).ToList();

            foreach (var row in selectedRows)
            {
                // A note with a positive reference pulls in every row of the chosen status that
                // shares that reference, plus the row whose TxNumber equals it. For example, a
                // selected note with reference 57 adds all such rows with reference 57 and the row
                // numbered 57. Two selected notes with the same reference add those rows twice.
                if (row.TxDentalReference != null && row.TxDentalReference > 0)
                {
                    // notes created from a proposed tx to archive;
                    TDentalTreatmentPlanList txList = TDentalTreatmentPlanList.NewList();
                    txList.AddRange(allRows.Where(x => x.TxStatus == status && 
                                          x.TxDentalReference == row.TxDentalReference));
                    txList.AddRange(allRows.Where(x => x.TxStatus == status && 
                                          x.TxNumber == row.TxDentalReference));
                    notesToArchive.AddRange(txList);
                }
                else
                {
                    // A selected note without a reference adds only itself.
                    notesToArchive.Add(row);
                }
            }
        }

        private void GetTreatmentsList(out int[] selectedRow, 
            out List<TDentalTreatmentPlan> selectedTreatments,
            out List<TDentalTreatmentPlan> unselectedTreatments,
            out List<TDentalTreatmentPlan> selectedNotes)
        {
            GridView view = null;
            if (tabControlTreatment.SelectedTabPage == tabPageTreatmentHistory)
            {
                view = gvTreatmentHistory; // treatment history
            }
            else
            {
                view = gvTreatmentPlan; // treatment plan
            }

            // Negative handles are dropped, so only data rows are kept; grid group rows use
            // negative handles.
            selectedRow = view.GetSelectedRows().Where(x => x >= 0).ToArray();
            List<int> unselectedRow = new List<int>();

            // The unselected handles start as every data row from 0 to DataRowCount - 1, and the
            // selected ones are then removed. For example, with 5 rows and rows 1 and 3 selected,
            // the unselected list is 0, 2 and 4.
            for (int i = 0; i < view.DataRowCount; i++)
            {
                unselectedRow.Add(i);
            }

            foreach (int row in selectedRow)
            {
                unselectedRow.Remove(row);
            }

            // Get the selected rows
            selectedTreatments = new List<TDentalTreatmentPlan>();
            unselectedTreatments = new List<TDentalTreatmentPlan>();

            foreach (int row in selectedRow)
            {
                // The lists hold the results of Clone rather than the grid's own row objects.
                selectedTreatments.Add(((TDentalTreatmentPlan)view.GetRow(row)).Clone() as TDentalTreatmentPlan);
            }

            // Get the unselected rows.
            foreach (int row in unselectedRow)
            {
                unselectedTreatments.Add(((TDentalTreatmentPlan)view.GetRow(row)).Clone() as TDentalTreatmentPlan);
            }

            // notes are always selected
            var allTreatments = selectedTreatments;
            // The selected rows are split into non-note treatments and notes, while the unselected
            // list keeps notes and treatments together.
            selectedTreatments = allTreatments.Where(x => x.TxStatus != (int)Txsts.Note).ToList();
            selectedNotes = allTreatments.Where(x => x.TxStatus == (int)Txsts.Note).ToList();
        }

        private TAppt UpdateScheduleInfo(List<TDentalTreatmentPlan> allTreatments, 
            List<TDentalTreatmentPlan> selectedTreatments, TAppt appt, TDentalTreatmentPlan treatment)
        {
            // Acts only when an appointment is passed in and its ID differs from the treatment's
            // appointment; a null appointment is returned as null without any lookup.
            if (appt != null && appt.Apptid != treatment.TxApptID)
            {
                // The reloaded appointment is returned, so a caller that passes it back for the
                // next treatment skips the reload while the appointment ID stays the same.
                appt = TAppt.GetByApptid((int)treatment.TxApptID);
                // Offers cancellation only for a proposed treatment on a pending appointment where
                // every treatment linked to that appointment is selected. For example, with 3
                // linked treatments and 3 selected the user is asked; with 2 selected nothing
                // happens.
                if (treatment.TxStatus == (int)Txsts.Proposed
                    && appt.Statcd == (int)Apptsts.Pending
                    && (selectedTreatments.Where(x => x.TxApptID == treatment.TxApptID)).Count() ==
                       (allTreatments.Where(x => x.TxApptID == treatment.TxApptID)).Count())
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(
                        string.Format("There are no longer any treatments associated with this appointment: {0}{1}{2}Do you want to cancel the appointment?",
                        appt.Dtappt.ToLongDateString(), appt.StatusCdDesc, Environment.NewLine),
                        "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        bool blnDeleting;
                        // The prompt returns whether to go ahead and, through blnDeleting, whether
                        // the appointment is to be deleted; that flag is passed on to the
                        // canceler.
                        if (frmApptCancelPrompt.Run(appt, out blnDeleting))
                        {
                            AppointmentCanceler apptCanceler = new AppointmentCanceler(appt, null);
                            apptCanceler.CancelAppointment(TAppt.SCHD_CELL_CANCELLED, false, blnDeleting, null);
                        }
                    }
                }
            }
            return appt;
        }

        private void GetSelectedTxs()
        {
            //These are the rows that have been selected.        
            int[] selectedRow = gvTreatmentPlan.GetSelectedRows();
            // Replaces _TransNumbers on every call with the TxNumber values of the rows selected
            // in the plan grid, in selection order.
            _TransNumbers = new List<Int32>();
            foreach (int row in selectedRow)
            {
                object oText = gvTreatmentPlan.GetRowCellValue(row, "TxNumber");
                // Convert.ToInt32 turns a null cell value into 0.
                _TransNumbers.Add((Convert.ToInt32(oText)));
            }
        }
        private void PrintSelectedTx()
        {
            DPMS.Business.Treatment.TDentalTreatmentPlanList list = DPMS.Business.Treatment.TDentalTreatmentPlanList.NewList();
            int[] selectedIndex;
            // Tab index 0 prints from the plan grid and index 1 from the history grid; any other
            // tab prints nothing. Only the history branch drops negative group-row handles.
            if (tabControlTreatment.SelectedTabPageIndex == 0)
            {
                selectedIndex = gvTreatmentPlan.GetSelectedRows();
                for (int i = 0; i < selectedIndex.Length; i++)
                {
                    list.Add((TDentalTreatmentPlan)gvTreatmentPlan.GetRow(selectedIndex[i]));
                }
                using (frmTreatmentReport _reportPrintTxPlan = new frmTreatmentReport(_pat.PatsNumber, list, true, true))

                {
                    // The report is shown modally and disposed when the user closes it.
                    _reportPrintTxPlan.ShowDialog();
                }
            }
            if (tabControlTreatment.SelectedTabPageIndex == 1)
            {
                selectedIndex = gvTreatmentHistory.GetSelectedRows().Where(x => x >= 0).ToArray();
                for (int i = 0; i < selectedIndex.Length; i++)
                {
                    list.Add((TDentalTreatmentPlan)gvTreatmentHistory.GetRow(selectedIndex[i]));
                }
                using (frmTreatmentReport _reportPrintTxPlan = new frmTreatmentReport(_pat.PatsNumber, list, true, true))
                {
                    _reportPrintTxPlan.ShowDialog();
                }
            }
        }


        /// <summary>
        /// Set Treatment Plan details rows expanded
        /// </summary>
        private void ShowMasterRowExpanded()
        {
            

                if (gvTreatmentPlan.DataSource == null)
                {

                var err = new StringBuilder();
                err.Append($"frmClinicalCharting/ShowMasterRowExpanded" +
                $"  gvTreatmentPlan.DataSource is null" +
                $"  linenumber=2814");
                // linenumber=2814
                LogManager.GetCurrentClassLogger().Debug($"{err}");
                }
                
                var dataSource =  gvTreatmentPlan.DataSource as List<TDentalTreatmentPlan>;
                if (dataSource == null)
                {
                var err = new StringBuilder();
                err.Append($"frmClinicalCharting/ShowMasterRowExpanded" +
                $" the data source is null" +
                $" linenumber=2812");
                // linenumber=2812
                LogManager.GetCurrentClassLogger().Debug($"{err}");
                }

            int rowHandle = 0;
                // Row handles are taken as 0, 1, 2 and so on in data-source order, so the nth item
                // expands the master row at handle n.
                foreach (DPMS.Business.Treatment.TDentalTreatmentPlan i in dataSource)
                {
                if (i == null)
                {
                var err = new StringBuilder();
                    err.Append($"frmClinicalCharting/ShowMasterRowExpanded" +
                $" a row  is null" +
                $" linenumber=2816");
                // linenumber=2816
                LogManager.GetCurrentClassLogger().Debug($"{err}");
                }

                if (gvTreatmentPlan == null)
                {
                var err = new StringBuilder();
                err.Append($"frmClinicalCharting/ShowMasterRowExpanded" +
                $"  the grid is null" +
                $" linenumber=2822");
                // linenumber=2822
                LogManager.GetCurrentClassLogger().Debug($"{err}");
                }
                try
                {
                    gvTreatmentPlan?.SetMasterRowExpanded(rowHandle, true);
                }
                catch (Exception ex)
                {
                    // Logs the data-source size and the handle that failed, then rethrows so the
                    // caller still sees the exception.
                    LogManager.GetCurrentClassLogger().Debug($"Exception thrown at frmClinicalCharting.MasterRowExpanded:" +
                             $"\n{ex.Message}" +
                             $"\nNumber of records in gvTreatmentPlan.DataSource = {dataSource.Count}." +
                             $"\nAttempted access of index {rowHandle.ToString()}.");
                    throw;
                }
                rowHandle++;
                }
           
        }

        private void LoadToothChart()
        {
                // The chart is rebuilt only while refreshChart is set; clearing it at the end
                // makes later calls do nothing until the flag is set again.
                if (refreshChart)
                {
                    var cp = new ToothChartingPresenter(_pat.PatsNumber);

                    _TxEntry = TxEntry.CreateToothChart(cp);
                    _TxEntry.PlotTxPlan = true;
                    _TxEntry.PlotTxHistory = true;
                // The handler is attached to the newly created entry, so each rebuild subscribes
                // to that new object.
                _TxEntry.ToothChartDataGenerated += new EventHandler(_TxEntry_ToothChartDataGenerated);
                    bsTxEntry.DataSource = _TxEntry;
                    // The chart control receives the data of the new entry after it has been bound
                    // to bsTxEntry.
                    tcChart.SetTcData(_TxEntry.TcData);
                    refreshChart = false;
                }
        }

        private static void CheckForProvider(ref bool blnProceed, ref bool blnRefreshOnly, List<TDentalTreatmentPlan> selectedTreatments)
        {
            // A provider counts as missing when it is null or 0. If any selected treatment lacks
            // one, the provider dialog decides whether to proceed and blnRefreshOnly keeps the
            // caller's value. Otherwise, including for an empty list, both flags are set to true.
            if (selectedTreatments.Where(x => (x.TxProvider == null || (x.TxProvider != null && x.TxProvider == 0))).ToList().Any())
            {
                blnProceed = frmDentalTx.ShowTxProv(selectedTreatments);
            }
            else
            {
                blnProceed = true;
                blnRefreshOnly = true;
            }
        }
    }
}
