/*
 * Builds the right-click menus for the appointment scheduler and for the docking and patient grids
 * that share the ContextMenuStrip mnuSchedule. devScheduler_PopupMenuShowing rebuilds the
 * DevExpress scheduler menu on each right click, with one menu for empty time cells and one for
 * appointments. It enables items from the appointment's status code, its end time against server
 * time, and the slot lock state. mnuSchedule_Opening finds an appointment through the strip's
 * source control and passes it to CreateMenuControl, which rebuilds the strip. Both paths leave
 * the clicked patient in _EditPatsNumber, and the scheduler path resets _AvailableMinutes, so the
 * click handlers can read them later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DPMS.Business;
using DPMS.Business.Caching.Digest;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Business.Queuing;
using DPMS.Business.Schedule;
using DPMS.Business.Utilities;
using DPMS.UI.Classes;
using NLog;
using Enumerable = System.Linq.Enumerable;
using Control = System.Windows.Forms.Control;
using Timer = System.Windows.Forms.Timer;

namespace DPMS.UI
{
    public partial class frmScheduleNew : Form
    {
        /// <summary>
        /// Runs before the scheduler shows its popup. It clears the menu, works out what was
        /// clicked, and adds DXMenu items whose Enabled and Visible states come from the slot or
        /// the first selected appointment. Empty-cell items go to onMenuItemRightClickNew_Schedule,
        /// appointment actions to onMenuItemRightClick_Schedule, and View items to
        /// onMenuItemRighClickClose_Schedule.
        /// </summary>
        private void devScheduler_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Marker that the code below raises stage by stage, so the error email shows how far
            // the build got. For example, a throw during the queuing-station lookup reports 270,
            // because the next marker (280) has not been reached yet.
            int iStepWhereErrorOccurrs = 10;


            (e.Menu as DXSubMenuItem).Items.Clear();
            // Reset on every popup so a value from an earlier slot does not carry over. Only the
            // empty-cell branch computes it again.
            _AvailableMinutes = 0;
            // Server time is read once, so every "before or after now" test in this call uses the
            // same instant.
            DateTime dtServer = DPMS.Business.DateTimer.Now;

            // Get last right click cordinates & find out where user right clicked.                    
            Point CP = devScheduler.PointToClient(Control.MousePosition);
            // Get the Hit Info
            SchedulerHitInfo hitInfo;
            // Hit info comes from the current mouse position, converted to scheduler client
            // coordinates, and not from the event arguments.
            hitInfo = devScheduler.ActiveView.ViewInfo.CalcHitInfo(CP, false);

            // if right clicked on the Scheduler Horizontal TimeScale Panel, disable the pop up menu.
            if (hitInfo.HitTest == SchedulerHitTest.HorizontalTimeScale)
            {
                // Clicks on the time scale return with the item list already emptied, so no
                // command items are added.
                return;
            }
            iStepWhereErrorOccurrs = 20;
            try
            {

                // Adds nothing when the selection ends before the day view's first visible time.
                // For example, with the visible start at 07:00, a selection ending at 06:30
                // returns here.
                if ((sender as DevExpress.XtraScheduler.SchedulerControl).SelectedInterval.End.TimeOfDay < devScheduler.DayView.VisibleTime.Start)
                {
                    return;
                }

                // Batches scheduler changes until the matching EndUpdate in the finally block.
                devScheduler.BeginUpdate();


                // Some default menu items are not needed to delete them for better looks
                e.Menu.RemoveMenuItem(DevExpress.XtraScheduler.SchedulerMenuItemId.RestoreOccurrence);
                e.Menu.RemoveMenuItem(DevExpress.XtraScheduler.SchedulerMenuItemId.EditSeries);
                e.Menu.RemoveMenuItem(DevExpress.XtraScheduler.SchedulerMenuItemId.NewAppointment);
                e.Menu.RemoveMenuItem(DevExpress.XtraScheduler.SchedulerMenuItemId.NewAllDayEvent);
                e.Menu.RemoveMenuItem(DevExpress.XtraScheduler.SchedulerMenuItemId.GotoDate);
                e.Menu.RemoveMenuItem(DevExpress.XtraScheduler.SchedulerMenuItemId.OtherSettings);
                e.Menu.RemoveMenuItem(DevExpress.XtraScheduler.SchedulerMenuItemId.SwitchViewMenu);



                // Set up the right click Time Slots Scheduler Menu Items
                DPMS.UI.Classes.CustomDXMenuItem menuCreateNewAppt = new CustomDXMenuItem("New Appointment", onMenuItemRightClickNew_Schedule);
                // The caption uses frmMain's current patient. ID carries that patient's PatsNumber
                // so the shared handler can tell this item apart from the plain "New Appointment"
                // item, which gets no ID.
                DPMS.UI.Classes.CustomDXMenuItem menuCreateNewApptForCurrentPatient = new CustomDXMenuItem("New Appointment for " + frmMain.DefInstance.CurrentPatient.PatsFirstName + " " + frmMain.DefInstance.CurrentPatient.PatsLastName, onMenuItemRightClickNew_Schedule);
                menuCreateNewApptForCurrentPatient.ID = frmMain.DefInstance.CurrentPatient.PatsNumber;
                // BeginGroup puts a group separator above the item.
                DPMS.UI.Classes.CustomDXMenuItem menuUnlockSlot = new CustomDXMenuItem("Unlock Appt", onMenuItemRightClickNew_Schedule) { BeginGroup = true };
                DPMS.UI.Classes.CustomDXMenuItem menuApptLog = new CustomDXMenuItem("Appt Log", onMenuItemRightClickNew_Schedule) { BeginGroup = true };
                DPMS.UI.Classes.CustomDXMenuItem menuProperties = new CustomDXMenuItem("Properties", onMenuItemRightClickNew_Schedule);


                // Set up the right click Appointments Menu Items
                DPMS.UI.Classes.CustomDXMenuItem menuCheckin = new CustomDXMenuItem("Check In", onMenuItemRightClick_Schedule);
                DPMS.UI.Classes.CustomDXMenuItem menuNext = new CustomDXMenuItem("Next Appointment", onMenuItemRightClick_Schedule);
                DPMS.UI.Classes.CustomDXMenuItem menuRecall = new CustomDXMenuItem("Recall", onMenuItemRightClick_Schedule) { BeginGroup = true };
                DPMS.UI.Classes.CustomDXMenuItem menuConfirm = new CustomDXMenuItem("Confirm Appointment", onMenuItemRightClick_Schedule);
                DPMS.UI.Classes.CustomDXMenuItem menuResc = new CustomDXMenuItem("Patient Reschedule", onMenuItemRightClick_Schedule);
                DPMS.UI.Classes.CustomDXMenuItem menuOffResc = new CustomDXMenuItem("Office Reschedule", onMenuItemRightClick_Schedule);
                DPMS.UI.Classes.CustomDXMenuItem menuNoshow = new CustomDXMenuItem("Did Not Show", onMenuItemRightClick_Schedule);
                DPMS.UI.Classes.CustomDXMenuItem menuCancel = new CustomDXMenuItem("Cancel Appointment", onMenuItemRightClick_Schedule);
                DevExpress.Utils.Menu.DXSubMenuItem menuQueue = new DevExpress.Utils.Menu.DXSubMenuItem("Queue Stations");
                DPMS.UI.Classes.CustomDXMenuItem menuPrint = new CustomDXMenuItem("Print", onMenuItemRightClick_Schedule) { BeginGroup = true };
                DevExpress.Utils.Menu.DXSubMenuItem menuView = new DevExpress.Utils.Menu.DXSubMenuItem("View");
                // The View submenu items use a different handler from the appointment actions
                // above.
                DPMS.UI.Classes.CustomDXMenuItem menuViewFinancial = new CustomDXMenuItem("Financial", onMenuItemRighClickClose_Schedule);
                DPMS.UI.Classes.CustomDXMenuItem menuViewPersonal = new CustomDXMenuItem("Personal", onMenuItemRighClickClose_Schedule);
                DPMS.UI.Classes.CustomDXMenuItem menuViewClinical = new CustomDXMenuItem("Clinical", onMenuItemRighClickClose_Schedule);
                DPMS.UI.Classes.CustomDXMenuItem menuViewInsurance = new CustomDXMenuItem("Insurance", onMenuItemRighClickClose_Schedule);
                DPMS.UI.Classes.CustomDXMenuItem menuViewLetters = new CustomDXMenuItem("Letters", onMenuItemRighClickClose_Schedule);
                DPMS.UI.Classes.CustomDXMenuItem menuViewDatabase = new CustomDXMenuItem("Patient Database", onMenuItemRighClickClose_Schedule);
                DPMS.UI.Classes.CustomDXMenuItem menuViewChart = new CustomDXMenuItem("Treatment Chart", onMenuItemRighClickClose_Schedule);
                DPMS.UI.Classes.CustomDXMenuItem menuViewPatientQueuing = new CustomDXMenuItem("Patient Queuing", onMenuItemRighClickClose_Schedule);
                DPMS.UI.Classes.CustomDXMenuItem menuViewPatientDocs = new CustomDXMenuItem("Patient Documents", onMenuItemRighClickClose_Schedule);
                DPMS.UI.Classes.CustomDXMenuItem menuViewApptHistory = new CustomDXMenuItem("Appointment History", onMenuItemRighClickClose_Schedule);
                DPMS.UI.Classes.CustomDXMenuItem menuApptProperties = new CustomDXMenuItem("Properties", onMenuItemRightClick_Schedule);
                iStepWhereErrorOccurrs = 30;

                // Stays false unless one of the branches below finds the slot locked.
                bool blnSlotIsLocked = false;


                
              // DefaultMenu is the menu for a click on an empty time cell; AppointmentMenu, below,
              // is for a click on an existing appointment.
              if (e.Menu.Id == DevExpress.XtraScheduler.SchedulerMenuItemId.DefaultMenu)
                {
                    // Computed from the clicked cell's interval and resource. This field is not
                    // set on the appointment path.
                    _AvailableMinutes = AvailableMinutes(hitInfo.ViewInfo.Interval, hitInfo.ViewInfo.Resource);
                    (e.Menu as DXSubMenuItem).Items.Add(menuCreateNewAppt);
                    (e.Menu as DXSubMenuItem).Items.Add(menuCreateNewApptForCurrentPatient);
                    (e.Menu as DXSubMenuItem).Items.Add(menuUnlockSlot);
                    if (TConfig.Current.SchedulerAuditMode)
                    {
                        (e.Menu as DXSubMenuItem).Items.Add(menuApptLog);
                    }
                    (e.Menu as DXSubMenuItem).Items.Add(menuProperties);

                    var objSlot = new ApptSlot();
                    short shtTemp;
                    // The resource caption is read as the chair number. If it is not numeric,
                    // ChairID keeps its default.
                    if (Int16.TryParse(hitInfo.ViewInfo.Resource.Caption, out shtTemp)) objSlot.ChairID = shtTemp;
                    // Slot length in whole minutes from the cell interval. A 15-minute cell gives
                    // 15, and Convert.ToInt16 rounds any fractional minutes.
                    objSlot.Minutes = Convert.ToInt16(hitInfo.ViewInfo.Interval.Duration.TotalMinutes);

                    iStepWhereErrorOccurrs = 40;
                    objSlot.StartDate = hitInfo.ViewInfo.Interval.Start;

                    iStepWhereErrorOccurrs = 50;
                    if (SqlDateTime.MinValue <= objSlot.StartDate || objSlot.StartDate <= SqlDateTime.MaxValue)
                    {
                        // A slot counts as locked only when ApptLocker reports a lock and
                        // SchedulerLockMode is on. With lock mode off, the lock state is ignored.
                        blnSlotIsLocked = ApptLocker.IsSlotLocked(objSlot) && TConfig.Current.SchedulerLockMode;
                    }
                    else {
                        blnSlotIsLocked = false;
                    }
                    iStepWhereErrorOccurrs = 60;
                    // Creation and Properties need the selection to end after server now and the
                    // slot to be unlocked. With now at 10:05, a 10:00–10:15 cell is enabled and a
                    // 09:45–10:00 cell is not.
                    menuCreateNewAppt.Enabled = (sender as DevExpress.XtraScheduler.SchedulerControl).SelectedInterval.End > dtServer && !blnSlotIsLocked;
                    menuCreateNewApptForCurrentPatient.Enabled = (sender as DevExpress.XtraScheduler.SchedulerControl).SelectedInterval.End > dtServer && !blnSlotIsLocked;
                    menuProperties.Enabled = (sender as DevExpress.XtraScheduler.SchedulerControl).SelectedInterval.End > dtServer && !blnSlotIsLocked;
                    iStepWhereErrorOccurrs = 70;
                    // Unlock Appt appears only for a locked slot, so for an unlocked one it is
                    // neither shown nor clickable.
                    menuUnlockSlot.Enabled = blnSlotIsLocked;
                    menuUnlockSlot.Visible = blnSlotIsLocked;
                    iStepWhereErrorOccurrs = 80;
                }
                else if (e.Menu.Id == DevExpress.XtraScheduler.SchedulerMenuItemId.AppointmentMenu)
                {
                    iStepWhereErrorOccurrs = 90;
                    // Returns before the timers are paused, when no appointment is selected.
                    if (devScheduler.SelectedAppointments.Count <= 0)
                    {
                        return;
                    }
                    // Appointments bound to no resource are found by the type name of their
                    // ResourceId and get no menu.
                    if (devScheduler.SelectedAppointments[0].ResourceId.ToString() == "DevExpress.XtraScheduler.Native.EmptyResource")
                    {
                        return;
                    }
                    iStepWhereErrorOccurrs = 100;
                    // Only the first selected appointment drives the menu, even when several are
                    // selected.
                    Appointment apptA = devScheduler.SelectedAppointments[0];
                    iStepWhereErrorOccurrs = 101;


                    var objSlot = new ApptSlot();
                    short shtTemp;
                    // Chair and minutes come from the appointment's custom fields. If a value does
                    // not parse, that ApptSlot member keeps its default.
                    if (Int16.TryParse(apptA.CustomFields["Chairid"].ToString(), out shtTemp))
                        objSlot.ChairID = shtTemp;
                    short mins;
                    if (Int16.TryParse(apptA.CustomFields["Minutes"].ToString(), out mins))
                        objSlot.Minutes = mins;

                    iStepWhereErrorOccurrs = 110;
                    objSlot.StartDate = apptA.Start;

                    iStepWhereErrorOccurrs = 120;
                    if (SqlDateTime.MinValue <= objSlot.StartDate || objSlot.StartDate <= SqlDateTime.MaxValue)
                    {
                        blnSlotIsLocked = ApptLocker.IsSlotLocked(objSlot) && TConfig.Current.SchedulerLockMode;
                    }
                    else {
                        blnSlotIsLocked = false;
                    }

                    iStepWhereErrorOccurrs = 130;
                    // Compares only the calendar date of the end with the server date.
                    bool isEndDateToday = apptA.End.Date == dtServer.Date;
                    int iStatcode = -1;
                    // Int32.TryParse writes 0 on failure, so the -1 start value is lost and an
                    // unparseable Statcd counts as isAssumed. The same applies to Taskcd below.
                    Int32.TryParse(apptA.CustomFields["Statcd"].ToString(), out iStatcode);
                    bool isAssumed = iStatcode == 0;
                    bool bHold = iStatcode == -2;

                    iStepWhereErrorOccurrs = 140;
                    // isEndDateOldType compares the full time, while isEndDateFutureOrToday
                    // compares dates only. With server time 14:00 and an appointment ending 11:00
                    // today, the first is false while the second and isEndDateToday are true.
                    bool isEndDateOldType = apptA.End > dtServer;
                    bool isEndDateFutureOrToday = apptA.End.Date >= dtServer.Date;
                    int iTaskcode = -1;
                    iStepWhereErrorOccurrs = 150;
                    Int32.TryParse(apptA.CustomFields["Taskcd"].ToString(), out iTaskcode);
                    // A break is a Break or MultiBow task with a non-empty subject. A blocked time
                    // with an empty subject is not treated as a break here.
                    var isBreak = (iTaskcode == Convert.ToInt16(TTaskcode.SchedTaskType.Break) ||
                                   iTaskcode == Convert.ToInt16(TTaskcode.SchedTaskType.MultiBow)) && apptA.Subject != String.Empty;

                    iStepWhereErrorOccurrs = 160;
                    // Timers are paused while the menu is built and switched back on in the
                    // finally block.
                    EnableDisableTimers(false);

                    iStepWhereErrorOccurrs = 170;
                    // Sets the shared patient number that the handlers read. A value of 0,
                    // including an unparseable one, marks a patient-less placeholder, which gets
                    // the slot-style menu.
                    Int32.TryParse(apptA.CustomFields["PatsNumber"].ToString(), out _EditPatsNumber);
                    if (_EditPatsNumber == 0)
                    {
                        (e.Menu as DXSubMenuItem).Items.Add(menuCreateNewAppt);
                        (e.Menu as DXSubMenuItem).Items.Add(menuCreateNewApptForCurrentPatient);
                        (e.Menu as DXSubMenuItem).Items.Add(menuUnlockSlot);
                        iStepWhereErrorOccurrs = 180;
                        // Siblings are patients with the current patient's bill party number,
                        // leaving out the current patient.
                        var Patients = TPatList.GetByPatsBillPartyNumber(frmMain.DefInstance.CurrentPatient.PatsBillPartyNumber)
                            .Where(x => x.PatsNumber != frmMain.DefInstance.CurrentPatient.PatsNumber);
                        if (Patients.Count() > 0)
                        {
                            var menuNewAppointmentForSiblings = new DevExpress.Utils.Menu.DXSubMenuItem("New Appointment for Siblings");

                            foreach (var Pats in Patients.Where(x => x.PatsNumber != frmMain.DefInstance.CurrentPatient.PatsNumber))
                            {
                                // Each sibling item stores that sibling's PatsNumber in ID for
                                // onMenuItemRightClickNew_Schedule.
                                var menuSiblingItem = new DPMS.UI.Classes.CustomDXMenuItem(Pats.PatsFirstName + " " + Pats.PatsLastName, onMenuItemRightClickNew_Schedule);

                                menuSiblingItem.ID = Pats.PatsNumber;
                                menuNewAppointmentForSiblings.Items.Add(menuSiblingItem);
                            }
                            iStepWhereErrorOccurrs = 190;
                            (e.Menu as DXSubMenuItem).Items.Add(menuNewAppointmentForSiblings);
                            // Enabled for an assumed or held placeholder that ends after now and
                            // is not a break. Unlike the items below, this one ignores the slot
                            // lock.
                            menuNewAppointmentForSiblings.Enabled = (isAssumed || bHold) && isEndDateOldType && !isBreak;
                        }
                        iStepWhereErrorOccurrs = 200;
                        if (TConfig.Current.SchedulerAuditMode)
                        {
                            (e.Menu as DXSubMenuItem).Items.Add(menuApptLog);
                        }

                        iStepWhereErrorOccurrs = 210;
                        (e.Menu as DXSubMenuItem).Items.Add(menuProperties);
                        iStepWhereErrorOccurrs = 220;
                        // For example, a placeholder with Statcd -2 ending at 16:00, checked at
                        // 14:00, that is not a break and not locked, gets both creation items
                        // enabled. If it is locked, they are disabled and Unlock Appt shows
                        // instead.
                        menuCreateNewAppt.Enabled = (isAssumed || bHold) && isEndDateOldType && !isBreak && !blnSlotIsLocked;
                        menuCreateNewApptForCurrentPatient.Enabled = (isAssumed || bHold) && isEndDateOldType && !isBreak && !blnSlotIsLocked;
                        iStepWhereErrorOccurrs = 230;
                        menuUnlockSlot.Enabled = blnSlotIsLocked;
                        menuUnlockSlot.Visible = blnSlotIsLocked;
                        menuProperties.Enabled = !blnSlotIsLocked;
                        iStepWhereErrorOccurrs = 240;
                    }
                    else
                    {
                        // This branch is for appointments that belong to a real patient (non-zero
                        // PatsNumber).
                        iStepWhereErrorOccurrs = 250;
                        (e.Menu as DXSubMenuItem).Items.Add(menuCheckin);
                        (e.Menu as DXSubMenuItem).Items.Add(menuNext);
                        (e.Menu as DXSubMenuItem).Items.Add(menuRecall);
                        (e.Menu as DXSubMenuItem).Items.Add(menuConfirm);
                        (e.Menu as DXSubMenuItem).Items.Add(menuResc);
                        (e.Menu as DXSubMenuItem).Items.Add(menuOffResc);
                        (e.Menu as DXSubMenuItem).Items.Add(menuNoshow);
                        (e.Menu as DXSubMenuItem).Items.Add(menuCancel);

                        // Look at settings for the Queuing Stations
                        iStepWhereErrorOccurrs = 260;
                        // Queue Stations appears only when queuing colours are on and the calendar
                        // shows the local machine's today, not the server date.
                        if (frmMain.DefInstance.UseQueuingColorForScheduler)
                        {
                            if (calDate.DateTime.Date == DateTime.Today)
                            {
                                int apptId;
                                iStepWhereErrorOccurrs = 270;
                                (e.Menu as DXSubMenuItem).Items.Add(menuQueue);
                                // Look at the appt to determine what queue it is at and disable the menu that shows it is at a station like Xrays
                                int queuingStationID = 0;
                                // Finds the appointment's entry in the queuing digest and turns
                                // its station name into a station id from the active stations.
                                // With no entry, the id stays 0.
                                if (Int32.TryParse(apptA.CustomFields["Apptid"].ToString(), out apptId))
                                {
                                    var queuingInfo = (QueuingDigest)DigestManager.Current._QueuingDigestBag.FirstOrDefault(x => x.ApptID == apptId);
                                    if (queuingInfo != null)
                                    {
                                        queuingStationID = TQueuingStationList.ActiveStations.FirstOrDefault(x => x.StationName == queuingInfo.StationName).StationID;
                                    }
                                }
                                iStepWhereErrorOccurrs = 280;
                                // Lists each active station except "Not Here". The station the
                                // appointment is at now is disabled so the patient cannot be sent
                                // to it again.
                                foreach (var Station in TQueuingStationList.ActiveStations)
                                {
                                    if (Station.StationName != "Not Here")
                                    {
                                        var enabled = Station.StationID != queuingStationID;

                                        menuQueue.Items.Add(new CustomDXMenuItem(Station.StationName, onMenuItemRightClick_Schedule) { Enabled = enabled });
                                    }
                                }
                                iStepWhereErrorOccurrs = 290;
                            }
                        }

                        (e.Menu as DXSubMenuItem).Items.Add(menuPrint);
                        (e.Menu as DXSubMenuItem).Items.Add(menuView);

                        // The View submenu is filled after it is added to the menu. All its items
                        // use the close handler.
                        menuView.Items.Add(menuViewFinancial);
                        menuView.Items.Add(menuViewPersonal);
                        menuView.Items.Add(menuViewClinical);
                        menuView.Items.Add(menuViewInsurance);
                        menuView.Items.Add(menuViewLetters);
                        menuView.Items.Add(menuViewDatabase);
                        menuView.Items.Add(menuViewChart);
                        menuView.Items.Add(menuViewPatientQueuing);
                        menuView.Items.Add(menuViewPatientDocs);
                        menuView.Items.Add(menuViewApptHistory);
                        iStepWhereErrorOccurrs = 300;
                        if (TConfig.Current.SchedulerAuditMode)
                        {
                            (e.Menu as DXSubMenuItem).Items.Add(menuApptLog);
                        }
                        (e.Menu as DXSubMenuItem).Items.Add(menuApptProperties);
                        iStepWhereErrorOccurrs = 310;
                        // Status actions need Statcd 0 or -2. For Statcd 0 ending today, Check In,
                        // Next, Confirm, both reschedules, Did Not Show and Cancel are enabled.
                        // Ending tomorrow, Check In, Next and Did Not Show turn off. Any other
                        // status enables Recall, plus Next if it ends today.
                        menuCheckin.Enabled = (isAssumed || bHold) && isEndDateToday;
                        menuNext.Enabled = isEndDateToday;
                        menuRecall.Enabled = !(isAssumed || bHold);
                        menuConfirm.Enabled = (isAssumed || bHold) && isEndDateFutureOrToday;
                        menuResc.Enabled = (isAssumed || bHold) && isEndDateFutureOrToday;
                        menuOffResc.Enabled = (isAssumed || bHold) && isEndDateFutureOrToday;
                        menuNoshow.Enabled = (isAssumed || bHold) && isEndDateToday;
                        menuCancel.Enabled = (isAssumed || bHold) && isEndDateFutureOrToday;
                        // In this branch Appt Log is always enabled, but it is only in the menu
                        // when audit mode is on.
                        menuApptLog.Enabled = true;
                        iStepWhereErrorOccurrs = 320;

                    }

                }
            }
            catch (Exception Ex)
            {
                // The exception is emailed with the step marker and logged, then swallowed, so the
                // popup shows whatever items were added before the failure.
                RTEmailer.SendMail("devScheduler_PopupMenuShowing", $"devScheduler_PopupMenuShowing: {iStepWhereErrorOccurrs}{Environment.NewLine}{Ex}");
                _logger.Error(Ex.Message);
            }
            finally
            {
                // Switches the timers back on and closes the BeginUpdate batch when the try block
                // is left.
                EnableDisableTimers(true);
                devScheduler.EndUpdate();

            }


        }

        /// <summary>
        /// Resets _EditPatsNumber and sets _RightClickOption before the strip shows.
        /// CreateMenuControl rebuilds the items only when an appointment is found for the source
        /// control.
        /// </summary>
        private void mnuSchedule_Opening(object sender, CancelEventArgs e)
        {

            Appointment apptA = null;
            _EditPatsNumber = 0;
            _RightClickOption = true;
            var grdTemp = mnuSchedule.SourceControl;
            apptA = GetAppointment(grdTemp);
            if (apptA != null)
            {
                CreateMenuControl(apptA, grdTemp);
            }
        }

        /// <summary>
        /// Chooses the appointment source from the control's Name. Any name other than the three
        /// listed returns null.
        /// </summary>
        private Appointment GetAppointment(Control control)
        {
            Appointment apptA = null;
            switch (control.Name)
            {
                case "devScheduler":
                    apptA = GetAppointmentScheduler();
                    break;
                case "grdDockControl":
                    apptA = GetDragDataDocking(grdDock);
                    break;
                case "grdPatientControl":
                    apptA = GetDragDataPatient(grdPatient);
                    break;
            }
            return apptA;
        }

        /// <summary>
        /// Uses the first selected appointment. With nothing selected, it falls back to whatever
        /// CreateNewAppointment returns.
        /// </summary>
        private Appointment GetAppointmentScheduler()
        {
            Appointment apptA = null;
            if (devScheduler.SelectedAppointments.Count > 0)
            {
                apptA = devScheduler.SelectedAppointments[0];
            }
            else
            {
                apptA = CreateNewAppointment();
            }
            return apptA;
        }

        /// <summary>
        /// Rebuilds mnuSchedule from scratch. It adds every item, hides them all, then shows and
        /// enables them from the appointment's PatsNumber and Statcd, its dates against server
        /// time, and whether the strip opened over the docking grid.
        /// </summary>
        private void CreateMenuControl(Appointment appt, Control control)
        {
            mnuSchedule.Items.Clear();


            var menuCheckin = mnuSchedule.Items.Add("Check In", null, onMenuItemRightClick);
            var menuNext = mnuSchedule.Items.Add("Next Appointment", null, onMenuItemRightClick);
            var menuRecall = mnuSchedule.Items.Add("Recall", null, onMenuItemRightClick);
            // An item whose text is "-" becomes a separator in the strip.
            var seprator = mnuSchedule.Items.Add("-");
            var menuResc = mnuSchedule.Items.Add("Patient Reschedule", null, onMenuItemRightClick);
            var menuOffResc = mnuSchedule.Items.Add("Office Reschedule", null, onMenuItemRightClick);
            var menuNoshow = mnuSchedule.Items.Add("Did Not Show", null, onMenuItemRightClick);
            var menuCancel = mnuSchedule.Items.Add("Cancel Appointment", null, onMenuItemRightClick);
            var menuRemoveDocking = mnuSchedule.Items.Add("Remove From Docking", null, onMenuItemRightClick);
            var seprator2 = mnuSchedule.Items.Add("-");
            var menuPrint = mnuSchedule.Items.Add("Print", null, onMenuItemRightClick);
            var seprator3 = mnuSchedule.Items.Add("-");

            // View has no click handler of its own. Its drop-down items below use
            // onMenuItemRighClickClose.
            var menuView = mnuSchedule.Items.Add("View", null);
            var menuSeprator4 = mnuSchedule.Items.Add("-");
            var menuProperties = mnuSchedule.Items.Add("Properties", null, onMenuItemRightClick);
            var menuCreateNewAppt = mnuSchedule.Items.Add("New Appointment", null, onMenuItemRightClickNew);
            var menuCreateNewApptForCurrentPatient = mnuSchedule.Items.Add("New Appointment for " + frmMain.DefInstance.CurrentPatient.PatsFirstName + " " + frmMain.DefInstance.CurrentPatient.PatsLastName, null, onMenuItemRightClickNew);
            var menuSeprator5 = mnuSchedule.Items.Add("-");
            var menuApptProperties = mnuSchedule.Items.Add("Properties", null, onMenuItemRightClickNew);

            (menuView as ToolStripMenuItem).DropDownItems.Add("Financial", null, onMenuItemRighClickClose);
            (menuView as ToolStripMenuItem).DropDownItems.Add("Clinical", null, onMenuItemRighClickClose);
            (menuView as ToolStripMenuItem).DropDownItems.Add("Insurance", null, onMenuItemRighClickClose);
            (menuView as ToolStripMenuItem).DropDownItems.Add("Letters", null, onMenuItemRighClickClose);
            (menuView as ToolStripMenuItem).DropDownItems.Add("Patient Database", null, onMenuItemRighClickClose);
            (menuView as ToolStripMenuItem).DropDownItems.Add("Treatment Chart", null, onMenuItemRighClickClose);
            (menuView as ToolStripMenuItem).DropDownItems.Add("Patient Queuing", null, onMenuItemRighClickClose);

            // Everything is hidden first, so only items that the flags below switch on become
            // visible.
            menuCreateNewAppt.Visible = false;
            menuCreateNewApptForCurrentPatient.Visible = false;
            menuApptProperties.Visible = false;

            menuCheckin.Visible = false;
            menuNext.Visible = false;
            menuRecall.Visible = false;
            seprator.Visible = false;
            menuResc.Visible = false;
            menuOffResc.Visible = false;
            menuNoshow.Visible = false;
            menuCancel.Visible = false;
            menuRemoveDocking.Visible = false;
            seprator2.Visible = false;
            menuPrint.Visible = false;
            seprator3.Visible = false;
            menuView.Visible = false;
            menuSeprator4.Visible = false;
            menuProperties.Visible = false;
            menuSeprator5.Visible = false;



            var today = DPMS.Business.DateTimer.Now;

            // Convert.ToInt32 turns a null field into 0, which here means no patient.
            _EditPatsNumber = Convert.ToInt32(appt.CustomFields["PatsNumber"]);

            // Compares the end date with the server date through identical date strings, so the
            // time of day is ignored.
            bool isEndDateToday = appt.End.ToString("MM/dd/yyyy") == today.Date.ToString("MM/dd/yyyy");
            bool isAssumed = Convert.ToInt32(appt.CustomFields["Statcd"]) == 0;
            bool bHold = Convert.ToInt32(appt.CustomFields["Statcd"]) == -2;
            // The two flags are exact opposites. With PatsNumber 0, the scheduler and patient grid
            // give a new-appointment menu, but the docking grid always gives the appointment menu.
            bool isNewAppointment = ((Convert.ToInt32(appt.CustomFields["PatsNumber"]) == 0) && (control.Name != "grdDockControl"));
            bool isAppointment = Convert.ToInt32(appt.CustomFields["PatsNumber"]) != 0 || control.Name == "grdDockControl";

            menuCreateNewAppt.Visible = isNewAppointment;
            menuCreateNewApptForCurrentPatient.Visible = isNewAppointment;
            menuSeprator5.Visible = isNewAppointment;
            // The new-handler Properties item is shown for placeholders and for the docking grid.
            // The other Properties item is shown for non-docking appointments.
            menuApptProperties.Visible = (isNewAppointment || (control.Name == "grdDockControl"));


            // Creating is allowed only when the appointment starts after server now. This uses the
            // start time, not the end time as the scheduler popup does.
            menuCreateNewAppt.Enabled = appt.Start > today;
            menuCreateNewApptForCurrentPatient.Enabled = appt.Start > today;

            menuCheckin.Visible = isAppointment;
            menuNext.Visible = isAppointment;
            menuRecall.Visible = isAppointment;
            seprator.Visible = isAppointment;
            menuResc.Visible = isAppointment;
            menuOffResc.Visible = isAppointment;
            menuNoshow.Visible = isAppointment;
            menuCancel.Visible = isAppointment;
            // Remove From Docking is shown only when the strip opened over the docking grid.
            menuRemoveDocking.Visible = control.Name == "grdDockControl";
            seprator2.Visible = isAppointment;
            menuPrint.Visible = isAppointment;
            seprator3.Visible = isAppointment;
            menuView.Visible = isAppointment;
            menuSeprator4.Visible = isAppointment;
            menuProperties.Visible = isAppointment && control.Name != "grdDockControl";

            // Every status action is disabled over the docking grid. Here both reschedules and
            // Cancel also need the appointment to end today, not merely today or later.
            menuCheckin.Enabled = (isAssumed || bHold) && isEndDateToday && control.Name != "grdDockControl";
            menuNext.Enabled = isEndDateToday && control.Name != "grdDockControl";
            menuRecall.Enabled = !(isAssumed || bHold) && control.Name != "grdDockControl";
            menuResc.Enabled = (isAssumed || bHold) && isEndDateToday && control.Name != "grdDockControl";
            menuOffResc.Enabled = (isAssumed || bHold) && isEndDateToday && control.Name != "grdDockControl";
            menuNoshow.Enabled = (isAssumed || bHold) && isEndDateToday && control.Name != "grdDockControl";
            menuCancel.Enabled = (isAssumed || bHold) && isEndDateToday && control.Name != "grdDockControl";

        }
    }
}
