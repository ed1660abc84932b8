/*
 * Drives the scheduler form's keyboard navigation, its menu actions, its queue stage moves and the
 * background loading of the needs-appointment list and of the day's appointments. BackgroundWorker
 * DoWork handlers fetch data off the UI thread, and their RunWorkerCompleted handlers bind or
 * apply it on the UI thread. A CSLA DataPortalException is logged, and any other worker error is
 * emailed with the office code. Timers are switched off while an appointment is dragged or resized
 * and while a load is applied, and are switched back on in that load's finally block. A pending
 * AppointmentToJumpTo is selected and shown after each load, then cleared.
 */
namespace DPMS.UI
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using DevExpress.XtraScheduler;
    using Csla;
    using DPMS.Business;
    using DPMS.Business.Caching.Digest;
    using DPMS.Business.Maint;
    using DPMS.Business.Queuing;
    using DPMS.Business.Schedule;
    using DPMS.Business.Utilities;
    using DPMS.UI.Forms;
    using DPMS.UI.Forms.Maintenance;
    using DPMS.UI.Forms.Schedule;

    public partial class frmScheduleNew : Form
    {
        /// <summary>
        /// Finds the appointment next to _SelectedAppt in the arrow's direction, comparing the
        /// "Chairid" custom field as integers, and returns null when there is no selection or no
        /// neighbour.
        /// </summary>
        private DevExpress.XtraScheduler.Appointment GetAppointmentWhenUsingArrow(Keys key)
        {
            DevExpress.XtraScheduler.Appointment retAppt = null;

            if (_SelectedAppt != null)
            {
                DevExpress.XtraScheduler.Appointment selectedAppt = _SelectedAppt;

                if (key == Keys.Up)
                {
                    // Up picks the latest appointment in the same chair that starts before the
                    // selected one.
                    retAppt = (from appt in schedulerStorage.Appointments.Items
                               where Convert.ToInt32(appt.CustomFields["Chairid"]) == Convert.ToInt32(selectedAppt.CustomFields["Chairid"])
                                  && appt.Start < selectedAppt.Start
                               orderby appt.Start descending
                               select appt).FirstOrDefault();

                }
                else if (key == Keys.Down)
                {
                    // Down picks the earliest appointment in the same chair that starts after the
                    // selected one.
                    retAppt = (from appt in schedulerStorage.Appointments.Items
                               where Convert.ToInt32(appt.CustomFields["Chairid"]) == Convert.ToInt32(selectedAppt.CustomFields["Chairid"])
                                  && appt.Start > selectedAppt.Start
                               orderby appt.Start
                               select appt).FirstOrDefault();

                }
                else if (key == Keys.Left)
                {
                    // Chair ids are treated as starting at 1, so chair 1 has no chair to its left.
                    if (Convert.ToInt32(selectedAppt.CustomFields["Chairid"]) > 1)
                    {
                        // With the selection in chair 3 starting at 10:00, this picks the earliest
                        // chair 2 appointment whose End is after 10:00, which is one overlapping
                        // or following that time.
                        retAppt = (from appt in schedulerStorage.Appointments.Items
                                   where Convert.ToInt32(appt.CustomFields["Chairid"]) == Convert.ToInt32(selectedAppt.CustomFields["Chairid"]) - 1
                                    && appt.End > selectedAppt.Start
                                   orderby appt.Start
                                   select appt).FirstOrDefault();

                    }
                }
                else if (key == Keys.Right)
                {
                    // The upper bound is Resources.Count, so chair ids are expected to run from 1
                    // to that count.
                    if (Convert.ToInt32(selectedAppt.CustomFields["Chairid"]) < schedulerStorage.Resources.Count)
                    {
                        retAppt = (from appt in schedulerStorage.Appointments.Items
                                   where Convert.ToInt32(appt.CustomFields["Chairid"]) == Convert.ToInt32(selectedAppt.CustomFields["Chairid"]) + 1
                                    && appt.End > selectedAppt.Start
                                   orderby appt.Start
                                   select appt).FirstOrDefault();
                    }
                }
            }

            return retAppt;
        }
        /// <summary>
        /// An arrow key counts as handled only when a neighbouring appointment exists, and base
        /// processing is skipped for arrows either way; the neighbour found here is not selected.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Right || keyData == Keys.Left || keyData == Keys.Up || keyData == Keys.Down)
            {
                return GetAppointmentWhenUsingArrow(keyData) != null;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Timers stay off during the drag; they are switched back on in the finally of
        /// workerLoadAppts_RunWorkerCompleted.
        /// </summary>
        private void devScheduler_AppointmentDrag(object sender, DevExpress.XtraScheduler.AppointmentDragEventArgs e)
        {
            EnableDisableTimers(false);
        }
        private void devScheduler_AppointmentResizing(object sender, DevExpress.XtraScheduler.AppointmentResizeEventArgs e)
        {
            EnableDisableTimers(false);
        }
        #region Menu event handlers

        private void mnuTemplateCreateApptFor_Click(object sender, EventArgs e)
        {
        }

        private void mnuRemoveNeedsAppt_Click(object sender, EventArgs e)
        {
            // The current cursor is kept so it can be restored after the synchronous removal call.
            Cursor cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // Requires a focused needs-appointment row, because the cast of a null row leaves
            // nothing to read Number from.
            TNeedsAppt.RemoveFromNeedsAppt(((WaitingListItemInfo)grvNeedsAppt.GetFocusedRow()).Number);
            Cursor.Current = cursor;

            // Skipped while the appointment worker is still busy from an earlier load.
            if (!workerLoadAppts.IsBusy)
                workerLoadAppts.RunWorkerAsync();
        }

        private void mnuFinancial_Click(object sender, EventArgs e)
        {
            // Each module handler passes the first selected patient number, or an empty string
            // when no row is selected.
            CloseScheduler(Global.MDIChildForms.CHILD_FINANCIAL, GetSelectedNeedsApptPatient());
        }

        private void mnuPersonal_Click(object sender, EventArgs e)
        {
            CloseScheduler(Global.MDIChildForms.CHILD_PERSONAL, GetSelectedNeedsApptPatient());
        }

        private void mnuClinical_Click(object sender, EventArgs e)
        {
            CloseScheduler(Global.MDIChildForms.CHILD_CLINICAL, GetSelectedNeedsApptPatient());
        }

        private void mnuInsurance_Click(object sender, EventArgs e)
        {
            CloseScheduler(Global.MDIChildForms.CHILD_INSURANCE, GetSelectedNeedsApptPatient());
        }

        private void mnuLetters_Click(object sender, EventArgs e)
        {
            CloseScheduler(Global.MDIChildForms.CHILD_LETTERS, GetSelectedNeedsApptPatient());
        }

        private void mnuPatientDatabase_Click(object sender, EventArgs e)
        {
            CloseScheduler(Global.MDIChildForms.CHILD_PAT_DATABASE, GetSelectedNeedsApptPatient());
        }

        private void mnuTreatmentChart_Click(object sender, EventArgs e)
        {
            CloseScheduler(Global.MDIChildForms.CHILD_CHARTING, GetSelectedNeedsApptPatient());
        }

        private void mnuPatientQueuing_Click(object sender, EventArgs e)
        {
            frmQueuing.LoadQueuingForm();
        }

        /// <summary>
        /// Uses only the first selected row and returns its Number as text, or string.Empty when
        /// nothing is selected.
        /// </summary>
        private string GetSelectedNeedsApptPatient()
        {
            int[] rows = grvNeedsAppt.GetSelectedRows();
            if (rows != null && rows.Length > 0)
            {
                WaitingListItemInfo thisRow = (WaitingListItemInfo)grvNeedsAppt.GetRow(rows[0]);

                if (thisRow != null)
                    return thisRow.Number.ToString();
            }

            return string.Empty;
        }

        private void templateArchiveMaintenanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmMaintTemplateArchive frm = new frmMaintTemplateArchive())
                frm.ShowDialog();
        }

        private void setDayColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmSetScheduleDayColor frm = new frmSetScheduleDayColor(_ScheduleList))
                frm.ShowDialog();
        }


        #endregion

        /// <summary>
        /// Async void because it acts as an event handler; exceptions thrown after the first await
        /// are not returned to any caller. Throws if no active station has the given name, and if
        /// no queuing digest matches the appointment, queuingDigest is null when it reaches MoveStageAsync.
        /// </summary>
        private async void mnuMoveStage(Appointment appt, string newStation)
        {
            // The appointment is matched to its cached queuing digest through the "Apptid" custom
            // field.
            var apptID = Convert.ToInt32(appt.CustomFields["Apptid"]);
            var queuingDigest = (QueuingDigest)DigestManager.Current._QueuingDigestBag.FirstOrDefault(x => x.ApptID == apptID);

            var stationID = (from TQueuingStation x in TQueuingStationList.ActiveStations where x.StationName == newStation select x).FirstOrDefault().StationID;

            await MoveStageAsync(queuingDigest, stationID);

            // The queuing cache is refreshed after the move so that it shows the new stage.
            await Business.Caching.Digest.DigestManager.Current.RefreshAsync(DigestCriteria.RefreshQueuing(), false);
        }

        private static async Task MoveStageAsync(QueuingDigest itm, int newStage)
        {
            // The highest active StationID is treated as the final stage; First throws when no
            // station is active.
            TQueuingStation maxStation = TQueuingStationList.ActiveStations.OrderByDescending(a => a.StationID).First();
            // The checks run in order and each one stops the move with a message: a Stage of 1000
            // gets the check-in message, and a TotalTime of "0" combined with either the current
            // or the target stage being the final stage gets the cancelled message.
            if (itm.Stage == 1000)
            {
                MessageBox.Show("Patient Must be Checked In to Move Through the Queue.", "",
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (itm.Stage == maxStation.StationID && itm.TotalTime == "0")
            {
                MessageBox.Show("This Appointment has been Cancelled or Rescheduled. Stage cannot be modified.", "",
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (newStage == maxStation.StationID && itm.TotalTime == "0")
            {
                MessageBox.Show("This Appointment has been Cancelled or Rescheduled. Stage cannot be modified.", "",
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The lookup and the move run on a pool thread, so the UI thread only awaits them; the
            // message boxes above are shown before any thread switch.
            await Task.Factory.StartNew(() =>
            {
                var queueItem = TQueuing.GetByApptID(itm.ApptID);
                TQueuing.MoveStageAfterCheckIn(queueItem, newStage);
            });
        }

        /// <summary>
        /// Runs on a worker thread; its result is bound to the grid by
        /// workerNeedsAppt_RunWorkerCompleted.
        /// </summary>
        private void workerNeedsAppt_DoWork(object sender, DoWorkEventArgs e)
        {
            // The cutoff is January 1 two years back, so if _DtNow falls in year Y, items are
            // loaded from January 1 of Y-2.
            DateTime dt = new DateTime(_DtNow.AddYears(-2).Year, 1, 1);

            // OrderBy is a deferred LINQ query, so the sort by Patient runs when the grid
            // enumerates it after binding.
            e.Result = WaitingListItemList.Get_ForScheduler(dt).WaitingListItems.OrderBy(a => a.Patient);
        }
        private void workerNeedsAppt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On an error the grid keeps its previous data; a DataPortalException is only logged,
            // and any other exception is emailed.
            if (e.Error != null)
            {
                if (e.Error is DataPortalException)
                {
                    _logger.Error(e.Error);
                }
                else
                {
                    string subject = "Needs Appointment Worker on Scheduler returned an error";
                    SendRTEmail(subject, e.Error.Message);
                }
            }
            else if (!e.Cancelled && !grdNeedsAppt.IsDisposed)
            {
                grdNeedsAppt.DataSource = e.Result;
            }

            // The cursor is reset whether the load succeeded, failed or was cancelled.
            Cursor.Current = Cursors.Default;
        }
        private void workerLoadAppts_DoWork(object sender, DoWorkEventArgs e)
        {
            // Only the date part of the calendar value is used, with the time of day dropped.
            DateTime fromDate = new DateTime(calDate.DateTime.Year, calDate.DateTime.Month, calDate.DateTime.Day);

            e.Result = TApptTempList.GetByDateRange(fromDate);
        }
        private void workerLoadAppts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                if (e.Error is DataPortalException)
                {
                    _logger.Error(e.Error);
                }
                else
                {
                    string subject = "Load Appointments Worker on Scheduler returned an error";
                    SendRTEmail(subject, e.Error.Message);
                }
            }
            else if (!e.Cancelled)
            {
                Cursor cursor = Cursor.Current;
                try
                {
                    EnableDisableTimers(false);
                    Cursor.Current = Cursors.WaitCursor;

                    // Queuing colours are used only when the main form enables them and the
                    // calendar shows today.
                    _UseQueuingColor = frmMain.DefInstance.UseQueuingColorForScheduler && calDate.DateTime.Date == DateTime.Today;

                    _DtNow = DateTimer.Now;

                    // BeginUpdate is paired with the EndUpdate in the finally block, which runs
                    // only while the control is not yet disposed.
                    devScheduler.BeginUpdate();

                    if (_scheduleDate != null)
                        devScheduler.Start = (DateTime)_scheduleDate;

                    DateTime dt = new DateTime(calDate.DateTime.Year, calDate.DateTime.Month, calDate.DateTime.Day);
                    TApptTempList templateList = (TApptTempList)e.Result;

                    // Resources are cleared before the template for dt is loaded and applied.
                    schedulerStorage.Resources.Clear();

                    LoadScheduleTemplate(dt);

                    GetTemplateSettings(dt, templateList);

                    SetAllTodaysTemplateAppts(templateList, dt);

                    btNextMonth.Text = dt.AddMonths(1).ToString("MMM");
                    btPreviousMonth.Text = dt.AddMonths(-1).ToString("MMM");
                    btToday.Text = _DtNow.ToString("MM/dd/yy");

                    // Days before today are read-only, because drag and resize are turned off for
                    // every appointment type.
                    if (dt.Date < _DtNow.Date)
                    {
                        devScheduler.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.None;
                        devScheduler.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
                    }
                    else
                    {
                        devScheduler.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.All;
                        devScheduler.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.All;
                    }


                    // The earlier selection is found again by chair resource, start and end rather
                    // than by reference; a selection on the library's empty resource, recognised
                    // by its ToString text, is skipped.
                    if (_SelectedAppt != null && _SelectedAppt.ResourceId.ToString() != "DevExpress.XtraScheduler.Native.EmptyResource")
                    {
                        var foundAppt = schedulerStorage.Appointments.Items.Find(a => Convert.ToInt32(a.ResourceId) == Convert.ToInt32(_SelectedAppt.ResourceId)
                            && a.Start == _SelectedAppt.Start && a.End == _SelectedAppt.End);

                        if (foundAppt != null)
                        {
                            devScheduler.SelectedAppointments.Add(foundAppt);
                        }
                    }



                }
                catch (Exception ex)
                {
                    _logger.Error(ex.Message);
                }
                finally
                {
                    // Timers come back on even when applying the load threw, since the catch above
                    // only logs.
                    EnableDisableTimers(true);

                    if (!devScheduler.IsDisposed)
                        devScheduler.EndUpdate();

                    _DraggingResource = DragResource.Scheduler;
                    Cursor.Current = cursor;


                    // A pending jump target is looked up after every successful load and is
                    // cleared at the end, so it applies once.
                    if (AppointmentToJumpTo != null)
                    {
                        DevExpress.XtraScheduler.Appointment foundAppt;

                        // An Apptid of 0 means there is no id to match, so the target is found by
                        // start time, chair, task code and minutes instead.
                        if (AppointmentToJumpTo.Apptid == 0)
                        {
                            foundAppt = schedulerStorage.Appointments.Items.Find(a => a.Start == AppointmentToJumpTo.Dtappt && Convert.ToInt32(a.CustomFields["Chairid"]) == AppointmentToJumpTo.Chairid
                                && Convert.ToInt32(a.CustomFields["Taskcd"]) == AppointmentToJumpTo.Taskcd && Convert.ToInt32(a.CustomFields["Minutes"]) == AppointmentToJumpTo.Minutes);
                        }
                        else
                        {
                            foundAppt = schedulerStorage.Appointments.Items.Find(a => Convert.ToInt32(a.CustomFields["Apptid"]) == AppointmentToJumpTo.Apptid);
                        }

                        if (foundAppt != null)
                            devScheduler.SelectedAppointments.Add(foundAppt);

                        Resize();

                        // The form is hidden and then shown with the main form as owner, then
                        // maximized and brought to the front.
                        Visible = false;

                        Cursor.Current = System.Windows.Forms.Cursors.Default;

                        Show(frmMain.DefInstance);

                        if (WindowState != System.Windows.Forms.FormWindowState.Maximized)
                            WindowState = System.Windows.Forms.FormWindowState.Maximized;

                        BringToFront();

                        AppointmentToJumpTo = null;
                    }
                }
            }
        }
        /// <summary>
        /// Refreshes stop once the scheduler control is disposed, and a tick is skipped while the
        /// worker is busy, since RunWorkerAsync throws on a busy worker.
        /// </summary>
        private void tmrRefreshNeedsAppt_Tick(object sender, EventArgs e)
        {

            if (devScheduler.IsDisposed)
                return;

            if (!workerNeedsAppt.IsBusy)
            {
                workerNeedsAppt.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Same guards as the needs-appointment timer, applied to the forecast worker.
        /// </summary>
        private void tmrRefreshProduction_Tick(object sender, EventArgs e)
        {
            if (devScheduler.IsDisposed)
                return;

            if (!workerForecast.IsBusy)
            {
                workerForecast.RunWorkerAsync();
            }
        }
        /// <summary>
        /// The mail body holds the office code from TConfig, a blank line and then the error
        /// message.
        /// </summary>
        private void SendRTEmail(string subject, string errorMessage)
        {
            string body = "Office: " + TConfig.Current.ConfigECODE + Environment.NewLine + Environment.NewLine +
                            "Error:" + Environment.NewLine + errorMessage;

            RTEmailer.SendMail(subject, body);
        }
    }
}
