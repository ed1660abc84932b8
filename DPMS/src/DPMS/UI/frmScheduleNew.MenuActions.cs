/*
 * Handles the scheduler's right-click menus. Six handlers, three for DevExpress menu items and
 * three for ToolStrip items, dispatch on the chosen item's caption or text and route it to an mnu*
 * action for the appointment found by GetAppointment. Most actions pause the form's timers, wrap
 * devScheduler in BeginUpdate/EndUpdate, open a modal dialog or business call on a copy of the
 * appointment, and call LoadScheduler on success. When TConfig.Current.SchedulerLockMode is on,
 * the chair slot is locked through ApptLocker under Global.ComputerName before a booking dialog
 * opens, and _AvailableMinutes moves the start of the new booking. Failures are logged and mailed
 * with a press marker showing how far the method got.
 */
using DevExpress.XtraScheduler;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;
using DPMS.Business.Maint;
using DPMS.Business.Utilities;
using DPMS.Business.Security;
using DPMS.Business.Financial;
using DPMS.Business.Treatment;
using DPMS.UI.Forms;
using DPMS.UI.Forms.Schedule;
using DPMS.UI.Forms.DocumentManager;
using System.Data.SqlClient;
using DPMS.UI.Classes;
using DevExpress.XtraEditors;
using System.Linq;
using NLog;
using DPMS.SearchPatient;
using DPMS.Business.Schedule.Actions;

namespace DPMS.UI
{
    public partial class frmScheduleNew : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the DevExpress menu on an empty cell. Timers stay off while the action runs.
        /// Afterwards every slot locked by this computer is released, whichever branch ran, so a
        /// lock taken by LockAppt lasts only as long as the dialog.
        /// </summary>
        void onMenuItemRightClickNew_Schedule(System.Object sender, System.EventArgs e)
        {
            EnableDisableTimers(false);
            var tSender = (CustomDXMenuItem)sender;
            Appointment appoint = GetAppointment(devScheduler);

            // Any caption not listed here is a patient entry added to the menu; its ID is taken as
            // the patient number for the booking.
            switch (tSender.Caption)
            {
                case "New Appointment":
                    mnuNewAppointment(appoint);
                    mdlQueuing.LoadPatients(); //reload patient queuing
                    break;
                case "Properties":
                    mnuTemplateProperties(appoint);
                    break;
                // Manager-only release of a slot that another workstation still holds locked.
                case "Unlock Appt":
                    mnuUnlockAppointment(appoint);
                    break;            
                case "Appt Log":
                    mnuApptHistory(appoint);
                    break;
                default:
                    mnuNewAppointmentForThisPatient(appoint, tSender.ID);
                    mdlQueuing.LoadPatients(); //reload patient queuing
                    break;
            }

            // The release runs even when the action returned early because the slot was already
            // locked, or when it threw and was caught inside.
            ApptLocker.UnLockSlots(Global.ComputerName);
            EnableDisableTimers(true);
        }

        public void mnuApptHistory(Appointment appoint)
        {
            // The Apptid custom field is the key that frmApptLog uses to look up the appointment's
            // log.
            var apptId = Convert.ToInt32(appoint.CustomFields["Apptid"]);
            frmApptLog.ShowApptLog(apptId);
        }
        private void mnuUnlockAppointment(Appointment appt)
        {
            // Nothing is unlocked unless a manager-level login succeeds at the prompt.
            if (frmLogin.LoginSucceeded(Userlevel.MANAGERLEVEL, "Unlock Appointment"))
            {
                // Chairid, Minutes and Start describe the slot in the same way LockAppt builds it,
                // so UnLockSlotsByManager can match the slot that was locked.
                var slot = new ApptSlot()
                {
                    ChairID = Convert.ToInt16(appt.CustomFields["Chairid"]),
                    Minutes = Convert.ToInt16(appt.CustomFields["Minutes"]),
                    StartDate = appt.Start,
                };

                ApptLocker.UnLockSlotsByManager(slot);
            }
        }

        /// <summary>
        /// Handles the DevExpress menu on an existing appointment. It covers the same status
        /// actions as onMenuItemRightClick, plus confirmation and moving the appointment between
        /// stages.
        /// </summary>
        void onMenuItemRightClick_Schedule(System.Object sender, System.EventArgs e)
        {
            EnableDisableTimers(false);
            var tSender = (CustomDXMenuItem)sender;
            Appointment appoint = GetAppointment(devScheduler);
            switch (tSender.Caption)
            {
                case "Check In":
                    mnuCheckIn(appoint);
                    break;
                case "Next Appointment":
                    mnuApptNextAppt(appoint);
                    break;
                case "Recall":
                    mnuNewRecall(appoint);
                    break;
                case "Patient Reschedule":
                    // Patient and office reschedules differ only in the status code passed on to
                    // the resolver.
                    mnuApptReschedule(appoint, TAppt.SCHD_CELL_RESCHEDULED);
                    break;
                case "Office Reschedule":
                    mnuApptReschedule(appoint, TAppt.SCHD_CELL_OFFICE_RESCHEDULED);
                    break;
                case "Did Not Show":
                    mnuDidnotShow(appoint);
                    break;
                case "Cancel Appointment":
                    mnuApptCancel(appoint, TAppt.SCHD_CELL_CANCELLED);
                    break;
                case "Print":
                    mnuPrintAppointmentCard(appoint);
                    break;
                case "Properties":
                    mnuPropertiesScreen(appoint);
                    break;
                case "Remove From Docking":
                    mnuRemoveFromDocking();
                    break;
                case "Confirm Appointment":
                    mnuConfirmAppointment(appoint);
                    break;
                case "Lobby":
                    // The stage name passed on is the menu caption, word for word.
                    mnuMoveStage(appoint, "Lobby");
                    break;
                case "Doctor":
                    mnuMoveStage(appoint, "Doctor");
                    break;
                case "Hygiene":
                    mnuMoveStage(appoint, "Hygiene");
                    break;
                case "Estimate":
                    mnuMoveStage(appoint, "Estimate");
                    break;
                case "Check Out":
                    mnuMoveStage(appoint, "Check Out");
                    break;
                case "Insurance":
                    mnuMoveStage(appoint, "Insurance");
                    break;
                case "X-RAY":
                    mnuMoveStage(appoint, "X-RAY");
                    break;
                case "Done":
                    mnuMoveStage(appoint, "Done");
                    break;
            }
            EnableDisableTimers(true);
        }

        /// <summary>
        /// Opens other patient screens from the DevExpress menu. Unlike the other handlers it does
        /// not pause the timers.
        /// </summary>
        void onMenuItemRighClickClose_Schedule(object sender, EventArgs e)
        {
            CustomDXMenuItem tSender = (CustomDXMenuItem)sender;
            Appointment appoint = GetAppointment(devScheduler);

            switch (tSender.Caption)
            {
                case "Financial":
                    mnuFinancialScreen();
                    break;
                case "Personal":
                    mnuPersonalScreen();
                    break;
                case "Clinical":
                    mnuClinicalScreen();
                    break;
                case "Insurance":
                    mnuInsuranceScreen();
                    break;
                case "Letters":
                    mnuLetterScreen();
                    break;
                case "Patient Database":
                    mnuPatsDBScreen();
                    break;
                case "Treatment Chart":
                    mnuTxChartScreen();
                    break;
                case "Patient Queuing":
                    mnuQueuingScreen();
                    break;
                case "Patient Documents":
                    mnuPatientDocuments(appoint);
                    break;
                case "Appointment History":
                    // The history is loaded for the PatsNumber stored on the clicked appointment
                    // and shown at the mouse position.
                    DPMS.UI.Schedule.frmApptHistory.ShowHistory(TApptList.GetAllApptForPats(Convert.ToInt32(appoint.CustomFields["PatsNumber"])), Cursor.Position);
                    break;
            }
        }

        /// <summary>
        /// ToolStrip counterpart of onMenuItemRightClickNew_Schedule. The appointment is taken from
        /// the control that opened mnuSchedule, so the same menu serves both the scheduler and the
        /// docking grid. It does not release slot locks or reload patient queuing.
        /// </summary>
        void onMenuItemRightClickNew(System.Object sender, System.EventArgs e)
        {   
            EnableDisableTimers(false);
            ToolStripDropDownItem tSender = (ToolStripDropDownItem)sender;
            Control tCListSender = mnuSchedule.SourceControl;
            Appointment appoint = GetAppointment(tCListSender);

            switch (tSender.Text)
            {
                case "New Appointment":
                    mnuNewAppointment(appoint);
                    break;
                case "Properties":
                    // On the docking grid, Properties edits the docking entry rather than the
                    // template cell.
                    if(tCListSender.Name == "grdDockControl")
                    {
                        ChangeDockingProperties();
                    }
                    else
                    {
                        mnuTemplateProperties(appoint);
                    }
                    break;
                default:
                    // No patient number is passed here, so mnuNewAppointmentForThisPatient falls
                    // back to frmMain's current patient.
                    mnuNewAppointmentForThisPatient(appoint);
                    break;
            }
            // The flag is cleared after every choice so the next right-click starts without it
            // set.
            _RightClickOption = false;
            EnableDisableTimers(true);
        }

        void onMenuItemRightClick(System.Object sender, System.EventArgs e)
        {   
            EnableDisableTimers(false);
            ToolStripDropDownItem tSender = (ToolStripDropDownItem)sender;
            Control tCListSender = mnuSchedule.SourceControl;
            Appointment appoint = GetAppointment(tCListSender);
            switch (tSender.Text)
            {
                case "Check In":
                    mnuCheckIn(appoint);
                    break;
                case "Next Appointment":
                    mnuApptNextAppt(appoint);
                    break;
                case "Recall":
                    mnuNewRecall(appoint);
                    break;
                case "Patient Reschedule":
                    mnuApptReschedule(appoint, TAppt.SCHD_CELL_RESCHEDULED);
                    break;
                case "Office Reschedule":
                    mnuApptReschedule(appoint, TAppt.SCHD_CELL_OFFICE_RESCHEDULED);
                    break;
                case "Did Not Show":
                    mnuDidnotShow(appoint);
                    break;
                case "Cancel Appointment":
                    mnuApptCancel(appoint, TAppt.SCHD_CELL_CANCELLED);
                    break;
                case "Print":
                    mnuPrintAppointmentCard(appoint);
                    break;
                case "Properties":
                    mnuPropertiesScreen(appoint);
                    break;
                case "Remove From Docking":
                    mnuRemoveFromDocking();
                    break;
            }

            _RightClickOption = false;
            EnableDisableTimers(true);
        }

        /// <summary>
        /// ToolStrip counterpart of onMenuItemRighClickClose_Schedule. Each screen is opened for
        /// _EditPatsNumber rather than for a clicked appointment.
        /// </summary>
        void onMenuItemRighClickClose(object sender, EventArgs e)
        {            
            EnableDisableTimers(false);
            ToolStripDropDownItem tSender = (ToolStripDropDownItem)sender;

            switch (tSender.Text)
            {
                case "Financial":
                    mnuFinancialScreen();
                    break;
                case "Personal":
                    mnuPersonalScreen();
                    break;
                case "Clinical":
                    mnuClinicalScreen();
                    break;
                case "Insurance":
                    mnuInsuranceScreen();
                    break;
                case "Letters":
                    mnuLetterScreen();
                    break;
                case "Patient Database":
                    mnuPatsDBScreen();
                    break;
                case "Treatment Chart":
                    mnuTxChartScreen();
                    break;
                case "Patient Queuing":
                    mnuQueuingScreen();
                    break;
 
            }
            _RightClickOption = false;
        }
        /// <summary>
        /// Opens the template properties dialog for an empty cell. When locking is on it returns at
        /// once if another workstation holds the slot, and otherwise takes the lock first.
        /// </summary>
        void mnuTemplateProperties(Appointment appoint)
        {
            // Progress marker included in the error mail to show which step failed.
            int press = 10;

            DateTime endTime;
            // Latest allowed start for the cell. With a 9:00 start and _AvailableMinutes of 30,
            // the bound is 9:30.
            DateTime maxEndDate = appoint.Start.AddMinutes(_AvailableMinutes);

            if (TConfig.Current.SchedulerLockMode)
            {
                if (IsApptLock(appoint))
                {
                    return;
                }
                else
                {
                    LockAppt(appoint);
                }
            }
            try
            {
                EnableDisableTimers(false);
                WaitStatus.Show("Loading...");
                devScheduler.BeginUpdate();
                press = 20;
                // End is saved before Start changes and assigned back afterwards, so the end stays
                // where it was even if changing Start moves it.
                endTime = appoint.End;
                press = 30;
                // With start 9:00, end 10:00 and a 9:30 bound, the cell becomes 9:30–10:00. If the
                // end is at or before the bound, the cell is left unchanged.
                if (endTime > maxEndDate)
                {
                    appoint.Start = maxEndDate;
                }
                press = 40;
                appoint.End = endTime;
                press = 50;
                // Length of the visible day in minutes, for example 480 for an 8:00–16:00 view.
                // The dialogs use it together with the visible start and end.
                int totMinutes = Convert.ToInt32(devScheduler.DayView.VisibleTime.End.Subtract(devScheduler.DayView.VisibleTime.Start).TotalMinutes);
                // The dialog edits a copy, so a cancelled edit leaves the cell as it was. The
                // scheduler is reloaded only when CellProps returns true.
                if (fdlgTemplateProps.CellProps(appoint.Copy(), devScheduler.Storage.Appointments.Items, devScheduler.DayView.VisibleTime.End, totMinutes, devScheduler.DayView.VisibleTime.Start, _schedulerUser))
                {
                    LoadScheduler();
                }
            }
            catch (Exception ex)
            {
                RTEmailer.SendMail("mnuTemplateProperties", @"mnuTemplateProperties: line:" + press + "\n" +
                    " start:" + maxEndDate + "\n" +
                    " end:" + appoint.End + "\n" +
                    "error" + ex.ToString());
                _logger.Error(ex.Message);
            }
            finally
            {                                   
                // EndUpdate runs even on failure, so the BeginUpdate above never leaves the
                // scheduler frozen.
                devScheduler.EndUpdate();
                EnableDisableTimers(true);
                WaitStatus.Hide();               
            }
        }
        /// <summary>
        /// Books a new appointment in an empty cell for a known patient: the one with patsNumber if
        /// given, otherwise frmMain's current patient. In lock mode it takes the slot lock without
        /// first checking whether the slot is already locked.
        /// </summary>
        void mnuNewAppointmentForThisPatient(Appointment appoint, int? patsNumber = null)
        {
            int press = 10;
            // Set by the future-appointment dialog. When set, the scheduler is reloaded after the
            // finally block, even if no booking was made.
            bool cancelAppt = false;

            if (TConfig.Current.SchedulerLockMode)
            {
                LockAppt(appoint);
            }

            try
            {
                EnableDisableTimers(false);
                WaitStatus.Show("Loading...");
                devScheduler.BeginUpdate();
                press = 20;
                TPat pats = null;
                if(patsNumber != null)
                {
                    // FirstOrDefault leaves pats null when no patient matches the number, and then
                    // nothing is booked.
                    pats = TPatList.GetByPatsNumber(patsNumber.Value).FirstOrDefault();
                }
                else
                {
                   pats = frmMain.DefInstance.CurrentPatient;
                }
                
                // Booking continues only when LoadFutureAppointment returns false, that is, when
                // the patient has no open future appointment or the user did not close the dialog
                // to stop.
                if ((pats != null) && !LoadFutureAppointment(pats, ref cancelAppt))
                {
                    // Assigns the patient to the cell before the dialog copies the appointment.
                    appoint.CustomFields["PatsNumber"] = pats.PatsNumber;                   
                    DateTime endTime = appoint.End;
                    // Start moves forward by _AvailableMinutes while End keeps its saved value,
                    // which shortens the booked span by that many minutes.
                    appoint.Start = appoint.Start.AddMinutes(_AvailableMinutes);
                    appoint.End = endTime;
                    int totMinutes = Convert.ToInt32(devScheduler.DayView.VisibleTime.End.Subtract(devScheduler.DayView.VisibleTime.Start).TotalMinutes);
                    using (fdlgAddAppt appDlg = new fdlgAddAppt(appoint.Copy(), devScheduler.Storage.Appointments.Items, devScheduler.DayView.VisibleTime.End, devScheduler.DayView.VisibleTime.Start, totMinutes, true, _schedulerUser))
                    {
                        if (appDlg.ShowDialog() == DialogResult.OK)
                        {
                            LoadScheduler();
                        }
                        else
                        {
                            // On cancel the patient assignment is cleared again, so the empty cell
                            // does not keep the patient number.
                            appoint.CustomFields["PatsNumber"] = 0;                          
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RTEmailer.SendMail("mnuNewAppointmentForThisPatient", "mnuNewAppointmentForThisPatient: "
                    + press + "\n" + ex);
                _logger.Error(ex.Message);
            }
            finally
            {
                devScheduler.EndUpdate();
                EnableDisableTimers(true);
                WaitStatus.Hide();
            }
            if (cancelAppt)
            {
                LoadScheduler();
            }

        }
        /// <summary>
        /// Warns about a patient's open future appointments before another booking. It returns true
        /// only when the warning dialog reports HasFutureAppointmentClose. When no such appointment
        /// exists it shows nothing, returns false and leaves cancelAppt as it was.
        /// </summary>
        bool LoadFutureAppointment(TPat pats, ref bool cancelAppt)
        {
            bool isOpen = false;
            TApptList tapList = TApptList.GetAllApptForPats(Convert.ToInt32(pats.PatsNumber));
            // Future means after midnight today, so any appointment later today also counts. Only
            // status code 0 is included, the same status that check-in, reschedule and cancel
            // require.
            var tapptFuture = tapList.Where(a => a.Dtappt > Convert.ToDateTime(DateTimer.Today.ToShortDateString()) && a.Statcd == 0).ToList();
            if (tapList.Count() > 0 && tapptFuture.Count > 0)
            {
                using (frmHasFutureAppt frm = new frmHasFutureAppt(tapptFuture, pats.PatsFirstName + " " + pats.PatsLastName))
                {
                    frm.ShowDialog();
                    isOpen = frm.HasFutureAppointmentClose;
                    // Passed back so the caller can reload the scheduler if the dialog changed an
                    // existing appointment.
                    cancelAppt = frm.CancelAppointment;
                }
            }
            return isOpen;
        }
        void mnuNewRecall(Appointment appoint)
        {
            // Reads the patient number from the clicked appointment. The recall screen opens only
            // if that patient is found.
            TPat pats = TPatList.GetByPatsNumber(Convert.ToInt32(appoint.CustomFields["PatsNumber"])).FirstOrDefault();
            if (pats != null)
            {
                fdlgRecall.DefInstance.Init(pats, false);
            }
        }
        /// <summary>
        /// Locks the slot described by the appointment's chair, minutes and start. It first
        /// releases every slot already held by this computer, so a new lock replaces the previous
        /// one.
        /// </summary>
        private void LockAppt(Appointment appoint)
        {
            var slot = new ApptSlot();
            slot.ChairID = Convert.ToInt16(appoint.CustomFields["Chairid"]);
            slot.Minutes = Convert.ToInt16(appoint.CustomFields["Minutes"]);
            slot.StartDate = appoint.Start;
            ApptLocker.UnLockSlots(Global.ComputerName);
            ApptLocker.LockSlot(slot, Global.ComputerName);
        }

        /// <summary>
        /// Asks ApptLocker whether the slot built from this appointment is currently locked.
        /// </summary>
        private bool IsApptLock(Appointment appoint)
        {
            var slot = new ApptSlot();
            slot.ChairID = Convert.ToInt16(appoint.CustomFields["Chairid"]);
            slot.Minutes = Convert.ToInt16(appoint.CustomFields["Minutes"]);
            slot.StartDate = appoint.Start;
          return ApptLocker.IsSlotLocked(slot);
        }

        /// <summary>
        /// Checks the given lock list instead of ApptLocker, which lets a caller test many
        /// appointments against one loaded list. It returns true when an entry has the same start
        /// time and chair.
        /// </summary>
        public bool IsApptLock(Appointment appoint,TSchedulerLockList ls)
        {
            var slot = new ApptSlot();
            slot.ChairID = Convert.ToInt16(appoint.CustomFields["Chairid"]);
            slot.Minutes = Convert.ToInt16(appoint.CustomFields["Minutes"]);
            slot.StartDate = appoint.Start;
            return (from x in ls where x.StartTime == slot.StartDate && x.Chair == slot.ChairID && slot.Minutes == slot.Minutes select x).FirstOrDefault() != null;
        }

        /// <summary>
        /// Books a new appointment in an empty cell for a patient chosen in the search dialog. In
        /// lock mode it returns at once if another workstation holds the slot.
        /// </summary>
        void mnuNewAppointment(Appointment appoint)
        {
            int? patsNumber = null;
            string strPat = string.Empty;
            bool cancelAppt = false;

            if (TConfig.Current.SchedulerLockMode)
            {
                if (IsApptLock(appoint))
                {
                    return;
                }
                else {
                    LockAppt(appoint);
                }
            }
            using (frmSearchPatient frm = new frmSearchPatient())
            {
                // The event sets patsNumber; if the search closes without a selection it stays
                // null and nothing is booked.
                frm.PatientSelected += (s, patientID) => { patsNumber = patientID; };
                frm.ShowDialog();
            }

            if (patsNumber != null)
            {
                TPat pats = TPatList.GetByPatsNumber(Convert.ToInt32(patsNumber)).FirstOrDefault();
                // Stops here if the user closed the future-appointment warning to stop.
                if (!LoadFutureAppointment(pats, ref cancelAppt))
                {
                    strPat = patsNumber.ToString();

                    if (strPat != "")
                    {
                        appoint.CustomFields["PatsNumber"] = Convert.ToInt32(strPat);
                        DateTime endTime = appoint.End;
                        // Same shortening as in mnuNewAppointmentForThisPatient: start moves by
                        // _AvailableMinutes and end stays fixed.
                        appoint.Start = appoint.Start.AddMinutes(_AvailableMinutes);
                        appoint.End = endTime;
                        int totMinutes = Convert.ToInt32(devScheduler.DayView.VisibleTime.End.Subtract(devScheduler.DayView.VisibleTime.Start).TotalMinutes);
                        using (fdlgAddAppt appDlg = new fdlgAddAppt(appoint.Copy(), devScheduler.Storage.Appointments.Items, devScheduler.DayView.VisibleTime.End, devScheduler.DayView.VisibleTime.Start, totMinutes, true, _schedulerUser))
                        {
                            if (appDlg.ShowDialog() == DialogResult.OK)
                            {
                                LoadScheduler();
                            }
                            else
                            {
                                appoint.CustomFields["PatsNumber"] = 0;
                            }
                        }
                    }
                }
            }
            // Reset so that the next booking does not reuse this offset. It is skipped only by the
            // early return for a locked slot.
            _AvailableMinutes = 0;

        }
        /// <summary>
        /// Each navigation action hands control to CloseScheduler with the target child form and
        /// _EditPatsNumber as a string.
        /// </summary>
        void mnuTxChartScreen()
        {
            CloseScheduler(Global.MDIChildForms.CHILD_CHARTING, _EditPatsNumber.ToString());
        }
        void mnuFinancialScreen()
        {
            CloseScheduler(Global.MDIChildForms.CHILD_FINANCIAL, _EditPatsNumber.ToString());
        }
        void mnuClinicalScreen()
        {
            CloseScheduler(Global.MDIChildForms.CHILD_CLINICAL, _EditPatsNumber.ToString());
        }
        void mnuInsuranceScreen()
        {
            CloseScheduler(Global.MDIChildForms.CHILD_INSURANCE, _EditPatsNumber.ToString());
        }
        void mnuLetterScreen()
        {
            CloseScheduler(Global.MDIChildForms.CHILD_LETTERS, _EditPatsNumber.ToString());
        }
        /// <summary>
        /// Opens the queuing form without closing the scheduler, unlike the other screens.
        /// </summary>
        void mnuQueuingScreen()
        {
            frmQueuing.LoadQueuingForm();
        }
        void mnuPersonalScreen()
        {
            CloseScheduler(Global.MDIChildForms.CHILD_PERSONAL, _EditPatsNumber.ToString());
        }
        void mnuPatsDBScreen()
        {
            CloseScheduler(Global.MDIChildForms.CHILD_PAT_DATABASE, _EditPatsNumber.ToString());
        }
        /// <summary>
        /// The patient is taken from _EditPatsNumber, not from the appt argument. The file cabinet
        /// opens modeless, without read-only mode.
        /// </summary>
        void mnuPatientDocuments(Appointment appt)
        {
            TPat patient = TPat.GetByPatsNumber(_EditPatsNumber);

            if (patient != null)
            {
                var f = new frmFileCabinet(patient, false);

                f.Show();
            }
        }
        void mnuApptNextAppt(Appointment appoint)
        {
            // An empty tooth list is passed, so the next-appointment form starts with no teeth
            // selected.
            List<Int32> tooth = new List<Int32> { };
            frmPatScheduleNext.LoadForm(appoint.CustomFields["PatsNumber"].ToString(), tooth);
        }
        /// <summary>
        /// Reschedules an appointment with status 0 after the user confirms, recording statcd as
        /// the new status. Any other status does nothing.
        /// </summary>
        void mnuApptReschedule(Appointment appoint, int statcd)
        {
            if (Convert.ToInt32(appoint.CustomFields["Statcd"]) == 0)
            {
                if (XtraMessageBox.Show("Are you sure you want to reschedule this appointment?\r\nProceed?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    TAppt appt = TAppt.GetByApptid(Convert.ToInt32(appoint.CustomFields["Apptid"]));
                    // The linked treatment plan entries are loaded with the appointment so the
                    // resolver can handle them along with it.
                    TDentalTreatmentPlanList treat = TDentalTreatmentPlanList.GetByApptId(Convert.ToInt32(appoint.CustomFields["Apptid"]),
                        Convert.ToInt32(appoint.CustomFields["PatsNumber"]));

                    ScheduleResolver resolve = new ScheduleResolver(appt);
                    resolve.tAppt_RescheduleAppoint(treat, statcd, _schedulerUser);
                    // The cell is removed from storage before the reload so the old time does not
                    // stay on screen.
                    devScheduler.Storage.Appointments.Remove(appoint);
                    LoadScheduler();

                    // RunWorkerAsync throws if the worker is already running, so the docking
                    // refresh starts only when it is idle.
                    if (!workerDock.IsBusy)
                    {
                        workerDock.RunWorkerAsync();
                    }
                }
            }
        }
        /// <summary>
        /// Checks in an appointment with status 0 through ScheduleResolver, then shows its note and
        /// reloads the scheduler.
        /// </summary>
        void mnuCheckIn(Appointment appoint)
        {
            if (Convert.ToInt32(appoint.CustomFields["Statcd"]) == 0)
            {
                string tpatsnum = appoint.CustomFields["PatsNumber"].ToString();
                TAppt appt = TAppt.GetByApptid(Convert.ToInt32(appoint.CustomFields["Apptid"]));
                ScheduleResolver resolve = new ScheduleResolver(appt);
                // Subscribed before the check-in call, so a birthday found during check-in raises
                // the greeting.
                resolve.BirthdayToday += ShowBirthdayPopup;
                resolve.tAppt_CheckInAppoint(_schedulerUser);

                NotePopup(appt);

                LoadScheduler();
            }
        }

        private void ShowBirthdayPopup(object sender, TPat e)
        {
            XtraMessageBox.Show("Happy Birthday, " + e.PatsFirstName +"!", "Happy Birthday");
        }

        /// <summary>
        /// Shown only when the popup is enabled in config, the appointment's status is 1 and its
        /// notes are not blank. mnuCheckIn calls it with the appointment loaded before the
        /// check-in.
        /// </summary>
        public static void NotePopup(TAppt tappt)
        {
            if (TConfig.Current.ScheduleCheckInNotePopupEnabled && tappt.Statcd == 1 && !string.IsNullOrEmpty(tappt.Apptnotes.Trim()))
            {
                frmPopup.Popup(tappt.Apptnotes, "Appointment Note", PopupIconType.Appointment);
            }
        }

        /// <summary>
        /// Cancels an appointment with status 0 after two prompts: a Yes/No confirmation, then
        /// frmApptCancelPrompt, which decides whether to go on and whether the charge is forgiven.
        /// </summary>
        void mnuApptCancel(Appointment appoint, int statcd)
        {
            int press = 10;
            try
            {
                EnableDisableTimers(false);
                devScheduler.BeginUpdate();
                WaitStatus.Show("Loading...");
                if (Convert.ToInt32(appoint.CustomFields["Statcd"]) == 0)
                {
                    if (XtraMessageBox.Show("Are you sure you want to cancel this appointment?\r\nProceed?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        press = 20;
                        bool forgChrg;
                        TAppt appt = TAppt.GetByApptid(Convert.ToInt32(appoint.CustomFields["Apptid"]));
                        if (frmApptCancelPrompt.Run(appt, out forgChrg))
                        {
                            press = 30;
                            AppointmentCanceler canceler = new AppointmentCanceler(appt, default(FinInfoFactory));
                            // The status code from the menu and the forgive-charge answer go to
                            // the canceler together with the scheduler user.
                            canceler.CancelAppointment(statcd, true, forgChrg, _schedulerUser);

                            devScheduler.Storage.Appointments.Remove(appoint);
                            LoadScheduler();

                            // After a cancel the needs-appointment list is refreshed in the
                            // background, but only if that worker is idle.
                            if (!workerNeedsAppt.IsBusy)
                            {
                                workerNeedsAppt.RunWorkerAsync();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RTEmailer.SendMail("mnuApptCancel", @"mnuApptCancel: " + press + Environment.NewLine + ex.ToString());
                _logger.Error(ex.Message);
            }
            finally
            {
                devScheduler.EndUpdate();
                WaitStatus.Hide();
                EnableDisableTimers(true);
            }
        }

        /// <summary>
        /// Handles a no-show for an appointment with status 0 by opening the no-show charge form.
        /// </summary>
        void mnuDidnotShow(Appointment appoint)
        {
            int press = 10;
            try
            {
                press = 20;
                if (Convert.ToInt32(appoint.CustomFields["Statcd"]) == 0)
                {
                    Cursor preCursor = Cursor.Current;
                    // The wait cursor covers only the database fetch; the previous cursor comes
                    // back before the form opens.
                    Cursor.Current = Cursors.WaitCursor;
                    TAppt appt = TAppt.GetByApptid(Convert.ToInt32(appoint.CustomFields["Apptid"]));
                    Cursor.Current = preCursor;

                    press = 30;

                    EnableDisableTimers(false);
                    // The flag is cleared before each run, so a value left from an earlier no-show
                    // cannot block this reload.
                    frmDNSCharge.DefInstance.bCheckDNSCancel = false;
                    frmDNSCharge.DefInstance.LoadDNSCharge(appt);
                    EnableDisableTimers(true);
                    
                    // Reloads only when the flag is still false after the charge form.
                    if (!frmDNSCharge.DefInstance.bCheckDNSCancel)
                    {
                        LoadScheduler();
                    }
                }
            }
            catch (Exception ex)
            {
                RTEmailer.SendMail("mnuDidnotShow", @"mnuDidnotShow: " + press + Environment.NewLine + ex.ToString());
                _logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Opens the details dialog on a copy of an existing appointment and reloads the scheduler
        /// only when it closes with OK.
        /// </summary>
        void mnuPropertiesScreen(Appointment appoint)
        {
            int press = 10;
            try
            {
                devScheduler.BeginUpdate();
                WaitStatus.Show("Loading...");
                EnableDisableTimers(false);
                int totMinutes = Convert.ToInt32(devScheduler.DayView.VisibleTime.End.Subtract(devScheduler.DayView.VisibleTime.Start).TotalMinutes);
                press = 20;
                using (fdlgApptDetails tdlg = new fdlgApptDetails(appoint.Copy(), devScheduler.Storage.Appointments.Items, devScheduler.DayView.VisibleTime.End, devScheduler.DayView.VisibleTime.Start, totMinutes, _schedulerUser))
                {

                    press = 40;
                    tdlg.ShowDialog();

                    if (tdlg.DialogResult == DialogResult.OK)
                    {
                        LoadScheduler();
                    }
                }
            }
            catch (Exception ex)
            {
                RTEmailer.SendMail("mnuPropertiesScreen", @"mnuPropertiesScreen: " + press + Environment.NewLine + ex.ToString());
                _logger.Error(ex.Message);
            }
            finally
            {
                devScheduler.EndUpdate();
                EnableDisableTimers(true);
                WaitStatus.Hide();
            }
        }
        /// <summary>
        /// Opens the print dialog with the appointment's patient, start, status, ID and OCADocsName
        /// fields. The scheduler is not reloaded afterwards.
        /// </summary>
        void mnuPrintAppointmentCard(Appointment appoint)
        {
            int press = 10;
            try
            {
                EnableDisableTimers(false);
                devScheduler.BeginUpdate();
                WaitStatus.Show("Loading...");
                press = 20;
                fdlgPrint.OpenPrintDialog(Convert.ToInt32(appoint.CustomFields["PatsNumber"]),
                    appoint.Start, Convert.ToInt32(appoint.CustomFields["Statcd"]),
                    Convert.ToInt32(appoint.CustomFields["Apptid"]),
                    appoint.CustomFields["OCADocsName"].ToString());
            }
            catch (Exception ex)
            {
                RTEmailer.SendMail("mnuPrintAppointmentCard", @"mnuPrintAppointmentCard: " + press + Environment.NewLine + ex.ToString());
                _logger.Error(ex.Message);
            }
            finally
            {
                devScheduler.EndUpdate();
                EnableDisableTimers(true);
                WaitStatus.Hide();
            }
        }
        /// <summary>
        /// Menu entry point for DeleteDocking; it does not depend on the clicked appointment.
        /// </summary>
        void mnuRemoveFromDocking()
        {
            DeleteDocking();
        }
    }
}
