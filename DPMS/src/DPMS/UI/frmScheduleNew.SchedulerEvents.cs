/*
 * Handles the scheduler form's appointment events: confirming an appointment through a wizard,
 * changing or removing docking items, building hover tooltips, shading past time cells, resizing
 * and dropping appointments with conflict checks, and custom drawing of appointment indicators and
 * text. Handlers that change appointments pause the timers and wrap their work in
 * devScheduler.BeginUpdate/EndUpdate, restoring both when done. Several handlers keep a step
 * counter that is mailed through RTEmailer with the exception and then logged, and the exception
 * is not rethrown. Appointment data moves through CustomFields keys such as PatsNumber, Apptid,
 * Chairid and Statcd. Appointment painting runs in two stages: the indicator image is drawn first,
 * then DrawForDisplaying lays out the text and marks the event handled.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;

using DevExpress.XtraGrid;

using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;

using DPMS.Business;

using DPMS.Business.Caching.Digest;


using DPMS.Business.Maint;

using DPMS.Business.Schedule;
using DPMS.Business.Schedule.Controllers;
using DPMS.Business.Security;



using DPMS.Business.Treatment;
using DPMS.Business.Utilities;
using DPMS.SearchPatient;
using Microsoft.VisualBasic;

using NLog;

using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace DPMS.UI
{
    public partial class frmScheduleNew : Form
    {
        /// <summary>
        /// Loads confirmation data for the single day shown in calDate, picks the line whose ApptID
        /// and PatsNumber match this appointment, and opens the confirmation wizard with it. The
        /// scheduler is reloaded only when the wizard returns OK.
        /// </summary>
        private void mnuConfirmAppointment(Appointment appoint)
        {
            // The step counter records the last step reached, so the mailed error tells where it
            // failed. For example, 30 means the custom field conversion or the line lookup threw.
            var stepper = 10;
            try
            {

                EnableDisableTimers(false);
                devScheduler.BeginUpdate();

                stepper = 20;
                // Start and end are the same date, so the controller covers one day. Its lines are
                // searched only after Refresh has run.
                var confirmApptController = new ConfirmApptController() {StartDate = calDate.DateTime, EndDate = calDate.DateTime};
                confirmApptController.Refresh();

                stepper = 30;
                var key1 = Convert.ToInt32(appoint.CustomFields["PatsNumber"]);
                var key2 = Convert.ToInt32(appoint.CustomFields["Apptid"]);
                // FirstOrDefault yields null when no line matches, and that null is still assigned
                // to the controller below.
                var currentConfirmApptLine = confirmApptController.ConfirmApptInfo.ConfirmApptLines.FirstOrDefault(x => x.ApptID == key2 && x.PatsNumber == key1);

                stepper = 40;
                confirmApptController.CurrentConfirmApptLine = currentConfirmApptLine;
                confirmApptController.LoadSelectedApptLineData();

                using (var confirmation = new frmConfirmationWizNew(confirmApptController, _schedulerUser))
                {
                    if (confirmation.ShowDialog(this) == DialogResult.OK)
                    {
                        stepper = 50;
                        LoadScheduler();
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed after being mailed with the step counter and logged.
                // The finally block still closes the update and restarts the timers.
                RTEmailer.SendMail("mnuConfirmAppointment", $"mnuConfirmAppointment: {stepper}{Environment.NewLine}{ex}");
                _logger.Error(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, so the BeginUpdate above is paired and the
                // timers paused at the start are turned back on.
                devScheduler.EndUpdate();
                EnableDisableTimers(true);
            }
        }

        /// <summary>
        /// Acts only on the first selected docking row and does nothing when no row is selected.
        /// After the item is removed, workerDock is started unless it is already running, in which
        /// case no new run is queued.
        /// </summary>
        private void DeleteDocking()
        {
            var selectedRows = grdDock.GetSelectedRows();
            if (selectedRows == null || selectedRows.Length == 0)
                return;

            var selectedRow = selectedRows[0];
            var info = (DockItemInfo)grdDock.GetRow(selectedRow);
            info.RemoveDockItem();

            if (!workerDock.IsBusy)
                workerDock.RunWorkerAsync();
        }

        /// <summary>
        /// Opens the change dialog for the first selected docking row. The docking worker is
        /// started only when the dialog closes with OK and the worker is idle.
        /// </summary>
        private void ChangeDockingProperties()
        {
            var selectedRows = grdDock.GetSelectedRows();
            if (selectedRows == null || selectedRows.Length == 0)
                return;

            var selectedRow = selectedRows[0];
            var info = (DockItemInfo)grdDock.GetRow(selectedRow);
            using (var dockingComment = new frmChangeTask(info))
            {
                dockingComment.ShowDialog();
                if (dockingComment.DialogResult == DialogResult.OK)
                    if (!workerDock.IsBusy)
                        workerDock.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Builds the tooltip for a hovered appointment. It exits early unless the hovered object
        /// is an appointment view whose End year is not 1; a missing appointment also counts as
        /// year 1 through the ?? fallback, so the default DateTime is treated as an empty slot.
        /// </summary>
        private void toolTipScheduler_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            // Step counter reported in the mailed error to show how far the tooltip build got.
            var num = 10;
            if (!(toolTipScheduler.ActiveObject is DevExpress.XtraScheduler.Drawing.AppointmentViewInfo aptInfo) || (aptInfo.Appointment?.End.Year ?? 1) == 1)
                return;

            try
            {
                num = 20;
                var subject = aptInfo.Appointment.Subject;
                num = 30;
                var start = aptInfo.Appointment.Start.ToString("h:mm");
                var end = aptInfo.Appointment.End.ToString("h:mm tt");
                var timelength = aptInfo.Appointment.Duration.TotalMinutes.ToString();
                num = 40;
                var apntNote = GetCustomFieldText(aptInfo, "Apptnotes");
                num = 50;
                var pAge = GetCustomFieldText(aptInfo, "PatsAge");
                num = 60;
                // The home phone is passed through FormatPhoneNumber before it is shown.
                var pNumber = FormatPhoneNumber(GetCustomFieldText(aptInfo, "PatsHomePhone"));
                var patName = GetCustomFieldText(aptInfo, "PatFullName");
                num = 65;
                var attached = GetCustomFieldText(aptInfo, "AttachedTxs");
                num = 70;
                // Every AppendLine call adds a line even when its value is blank, so skipped
                // fields leave empty lines. A name of length 1 is dropped, an age of "0" is
                // dropped, and an empty note or phone gets no label.
                var s = new StringBuilder()
                    .AppendLine(patName.Length == 1 ? string.Empty : patName)
                    .AppendLine(start + "-" + end + " (" + timelength + ")")
                    .AppendLine(apntNote == string.Empty ? string.Empty : "Note: " + apntNote)
                    .AppendLine(pAge == "0" ? string.Empty : "Age: " + pAge)
                    .AppendLine(pNumber == string.Empty ? string.Empty : "Phone: " + pNumber);

                // AttachedTxs is split on semicolons, one line per part. For example "Exam;Xray"
                // becomes two lines, and an empty value adds one blank line.
                foreach (string line in attached.Split(';'))
                {
                    s.AppendLine(line);
                }

                var text = s.ToString();
                if (text == string.Empty)
                    return;
                num = 80;
                // The tooltip text and icon are set only when every step above succeeded; any
                // exception leaves the default tooltip.
                e.IconType = ToolTipIconType.Information;
                e.ToolTip = text;
                num = 90;
            }
            catch (Exception ex)
            {
                RTEmailer.SendMail("toolTipScheduler_BeforeShow", $"toolTipScheduler_BeforeShow: {num}{Environment.NewLine}{ex}");
                _logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Supplies the tooltip for the needs-appointment grid. It hit-tests the mouse position and
        /// answers only when the pointer is over a row cell.
        /// </summary>
        private void toolTipNeedsAppt_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            var num = 10;
            try
            {
                if (!(grdNeedsAppt.GetViewAt(e.ControlMousePosition) is DevExpress.XtraGrid.Views.Grid.GridView gridView))
                    return;
                var gridHitInfo = gridView.CalcHitInfo(e.ControlMousePosition);
                num = 20;
                if (!gridHitInfo.InRowCell)
                    return;
                // Each value goes through a regex that turns a run of ten digits into (3)3-4 form,
                // for example "5551234567" becomes "(555)123-4567". Values without ten consecutive
                // digits, such as a short age, pass through unchanged.
                var text = $"Patient: {grvNeedsAppt.GetRowCellDisplayText(gridHitInfo.RowHandle, "Patient")}\r\n" + $"Home: {Regex.Replace(grvNeedsAppt.GetRowCellDisplayText(gridHitInfo.RowHandle, "Home"), "(\\d{3})(\\d{3})(\\d{4})", "($1)$2-$3")}\r\n" + $"Work: {Regex.Replace(grvNeedsAppt.GetRowCellDisplayText(gridHitInfo.RowHandle, "Work"), "(\\d{3})(\\d{3})(\\d{4})", "($1)$2-$3")}\r\n" + $"Cell: {Regex.Replace(grvNeedsAppt.GetRowCellDisplayText(gridHitInfo.RowHandle, "CellPhone"), "(\\d{3})(\\d{3})(\\d{4})", "($1)$2-$3")}\r\n" + $"Confirm: {Regex.Replace(grvNeedsAppt.GetRowCellDisplayText(gridHitInfo.RowHandle, "Confirm"), "(\\d{3})(\\d{3})(\\d{4})", "($1)$2-$3")}\r\n" + $"Age: {Regex.Replace(grvNeedsAppt.GetRowCellDisplayText(gridHitInfo.RowHandle, "PatsAge"), "(\\d{3})(\\d{3})(\\d{4})", "($1)$2-$3")}";
                e.Info = new ToolTipControlInfo(grdNeedsAppt, text);
            }
            catch (Exception ex)
            {
                RTEmailer.SendMail("toolTipNeedsAppt_GetActiveObjectInfo", $"toolTipNeedsAppt_GetActiveObjectInfo: {num}{Environment.NewLine}{ex}");
                _logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Same tooltip layout as the needs-appointment grid, but it reads the docking grid's
        /// patient, phone, confirmation and age columns at the hovered row.
        /// </summary>
        private void toolTipDockingStation_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            var num = 10;
            try
            {
                if (!(grdDockControl.GetViewAt(e.ControlMousePosition) is DevExpress.XtraGrid.Views.Grid.GridView gridView))
                    return;
                var gridHitInfo = gridView.CalcHitInfo(e.ControlMousePosition);
                num = 20;
                if (!gridHitInfo.InRowCell)
                    return;
                var text = $"Patient: {grdDock.GetRowCellDisplayText(gridHitInfo.RowHandle, "DockPatsName")}\r\n" + $"Home: {Regex.Replace(grdDock.GetRowCellDisplayText(gridHitInfo.RowHandle, "PatsHomePhone"), "(\\d{3})(\\d{3})(\\d{4})", "($1)$2-$3")}\r\n" + $"Work: {Regex.Replace(grdDock.GetRowCellDisplayText(gridHitInfo.RowHandle, "PatsWorkPhone"), "(\\d{3})(\\d{3})(\\d{4})", "($1)$2-$3")}\r\n" + $"Cell: {Regex.Replace(grdDock.GetRowCellDisplayText(gridHitInfo.RowHandle, "PatsCellPhone"), "(\\d{3})(\\d{3})(\\d{4})", "($1)$2-$3")}\r\n" + $"Confirm: {Regex.Replace(grdDock.GetRowCellDisplayText(gridHitInfo.RowHandle, "PatsConfirmation"), "(\\d{3})(\\d{3})(\\d{4})", "($1)$2-$3")}\r\n" + $"Age: {Regex.Replace(grdDock.GetRowCellDisplayText(gridHitInfo.RowHandle, "PatsAge"), "(\\d{3})(\\d{3})(\\d{4})", "($1)$2-$3")}";
                e.Info = new ToolTipControlInfo(grdNeedsAppt, text);
            }
            catch (Exception ex)
            {
                RTEmailer.SendMail("toolTipDockingStation_GetActiveObjectInfo", $"toolTipDockingStation_GetActiveObjectInfo: {num}{Environment.NewLine}{ex}");
                _logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Paints a time cell solid dark gray and marks it handled when its interval ends before
        /// _DtNow, which skips the default drawing. With _DtNow at 10:07, the 9:45–10:00 cell is
        /// grayed and the 10:00–10:15 cell is drawn normally.
        /// </summary>
        private void devScheduler_CustomDrawTimeCell(object sender, CustomDrawObjectEventArgs e)
        {
            var solidBrush = new SolidBrush(Color.DarkGray);
            if (e.ObjectInfo is SelectableIntervalViewInfo info && info.Interval.End < _DtNow)
            {
                solidBrush.Color = Color.DarkGray;
                e.Graphics.FillRectangle(solidBrush, e.Bounds);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts a resize only when the new duration is over five minutes: exactly 5 minutes is
        /// rejected and 10 is accepted. An accepted resize is still refused when IsResizible
        /// rejects the conflicts. Otherwise the conflicting appointments are removed, the edit is
        /// saved, and the appointment worker is started if it is idle.
        /// </summary>
        private void devScheduler_AppointmentResized(object sender, AppointmentResizeEventArgs e)
        {
            var num = 10;
            try
            {
                EnableDisableTimers(false);
                if (e.EditedAppointment != null)
                {
                    num = 20;
                    if (e.EditedAppointment.Duration.TotalMinutes > 5.0)
                    {
                        num = 30;
                        devScheduler.BeginUpdate();
                        WaitStatus.Show("Loading...");

                        var start = e.EditedAppointment.Start;
                        var end = e.EditedAppointment.End;
                        var oStart = e.SourceAppointment.Start;

                        num = 40;
                        var conflicts = GetConflictAppointment(e.EditedAppointment);
                        if (!IsResizible(conflicts, e.EditedAppointment))
                        {
                            // Setting both Allow false and Handled makes the scheduler drop the
                            // resize and keep the original times.
                            e.Allow = false;
                            e.Handled = true;
                        }
                        else
                        {
                            // Conflicts are removed before the save, so the saved appointment does
                            // not overlap them in storage.
                            RemoveConflictAppointment(conflicts);
                            SaveAppointmentToDb(e.EditedAppointment);
                            if (!workerLoadAppts.IsBusy)
                                workerLoadAppts.RunWorkerAsync();
                        }

                        num = 50;
                    }
                    else
                    {
                        e.Allow = false;
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message);
                RTEmailer.SendMail("devScheduler_AppointmentResized", $"devScheduler_AppointmentResized: {num}{Environment.NewLine}{ex}");
            }
            finally
            {
                devScheduler.EndUpdate();
                EnableDisableTimers(true);
                // Hide runs in finally even on paths where the wait status was never shown, such
                // as a null edited appointment or a too-short duration.
                WaitStatus.Hide();
            }
        }

        /// <summary>
        /// Marking the event handled suppresses the built-in appointment edit form, so editing goes
        /// through this form's own handlers.
        /// </summary>
        private void devScheduler_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e) => e.Handled = true;

        /// <summary>
        /// Resets _AvailableMinutes to 0 and runs PropertiesCall with the timers paused and the
        /// scheduler inside an update block.
        /// </summary>
        private void devScheduler_DoubleClick(object sender, EventArgs e)
        {
            EnableDisableTimers(false);
            _AvailableMinutes = 0;
            devScheduler.BeginUpdate();
            PropertiesCall();
            devScheduler.EndUpdate();
            EnableDisableTimers(true);
        }

        /// <summary>
        /// Only Enter and Space open the properties. Any other key still resets _AvailableMinutes
        /// and pauses and resumes the timers and the update block.
        /// </summary>
        private void devScheduler_KeyPress(object sender, KeyPressEventArgs e)
        {
            EnableDisableTimers(false);
            _AvailableMinutes = 0;
            devScheduler.BeginUpdate();

            switch (e.KeyChar)
            {
                case '\r':
                case ' ':
                    PropertiesCall();
                    break;
            }

            devScheduler.EndUpdate();
            EnableDisableTimers(true);
        }

        /// <summary>
        /// Handles an appointment dropped onto the scheduler. It snaps the start to an existing
        /// appointment under the drop point, checks locks, conflicts and past-status rules, then
        /// either inserts a new appointment or resolves a move of an existing one, and reloads the
        /// scheduler.
        /// </summary>
        private void devScheduler_AppointmentDrop(object sender, AppointmentDragEventArgs e)
        {
            EnableDisableTimers(false);
            devScheduler.BeginUpdate();

            //lets make sure that the chair Id is set correctly
            var editAppt = e.EditedAppointment;
            // The target resource id is cast to int and stored as Chairid, so the saved record
            // uses the chair the appointment was dropped on.
            editAppt.CustomFields["Chairid"] = (int)e.EditedAppointment.ResourceId;

            Appointment copyJustMoved = null;

            // In lock mode a locked appointment cannot be moved. This early return restores the
            // timers and ends the update itself, because there is no finally block.
            if (DPMS.Business.Maint.TConfig.Current.SchedulerLockMode)
                if (IsApptLock(e.EditedAppointment))
                {
                    e.Allow = false;
                    EnableDisableTimers(true);
                    devScheduler.EndUpdate();
                    return;
                }

            var oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // Finds the first appointment in the same resource that fully covers the hit interval.
            // If one is found, the dropped start snaps to its start and the duration is kept:
            // dropping on 10:15–10:30 over an existing 10:00–10:45 gives a start of 10:00 and an
            // end of 10:00 plus the duration.
            var sourceAppoint = devScheduler.Storage.Appointments.Items.FirstOrDefault(x => (int)x.ResourceId == (int)e.EditedAppointment.ResourceId && (x.Start <= e.HitInterval.Start && x.End >= e.HitInterval.End));
            if (editAppt != null)
            {
                var now = DateTimer.Now;
                editAppt.Start = sourceAppoint == null ? editAppt.Start : sourceAppoint.Start;
                editAppt.End   = editAppt.Start.AddMinutes(editAppt.Duration.TotalMinutes);
                // Conflicts are sorted by start, so conflicts[0] below is always the earliest
                // overlapping appointment.
                var conflicts  = GetConflictAppointment(editAppt).OrderBy(a => a.Start).ToList();

                if (!IsResizible(conflicts, editAppt))
                {
                    e.Allow = false;
                }
                else
                {
                    var statCode  = Convert.ToInt32(e.SourceAppointment.CustomFields["Statcd"]);
                    var PatsNumer = Convert.ToInt32(e.SourceAppointment.CustomFields["PatsNumber"]);

                    // Refuses the drop when the source has a nonzero status code, a patient
                    // number, and the new end falls today or earlier. For example, Statcd 2 with
                    // PatsNumber 15 ending today is rejected, while PatsNumber 0 is allowed.
                    if (statCode != 0 && editAppt.End.Date <= now.Date && PatsNumer != 0)
                    {
                        e.Allow = false;
                    }
                    else
                    {
                        // An Apptid of 0 takes the insert path through AddAppointmentToDB. Any
                        // other id goes through ResolveDragDropAppointment.
                        if ((int)editAppt.CustomFields["Apptid"] == 0)
                        {
                            EditDropDragAppointmentForDocking(conflicts, ref editAppt);
                            if (conflicts.Count > 0)
                                copyJustMoved = conflicts[0].Copy();

                            RemoveConflictAppointment(conflicts);
                            AddAppointmentToDB(editAppt);

                            // THIS IS THE DOCKING SECTION ----------------------------

                            if (_DraggingResource == DragResource.NeedsAppt)
                                RemoveFromNeedsApptStation();

                            else if (_DraggingResource == DragResource.DockingStation)
                                RemoveFromDockingStation();

                            if (conflicts.Count > 0)
                                FillInAppointmentAfterDragDrop(copyJustMoved, editAppt);
                        }
                        else
                        {
                            // For an existing appointment, the fill-in reads conflicts[0] before
                            // the conflicts are removed, so this order must be kept.
                            if (conflicts.Count > 0)
                            {
                                if (_DraggingResource == DragResource.DockingStation)
                                    EditDropDragAppointmentForDocking(conflicts, ref editAppt);

                                else if (_DraggingResource == DragResource.TodaysAppts)
                                    EditDropDragAppointment(conflicts, ref editAppt);

                                FillInAppointmentAfterDragDrop(conflicts[0], editAppt);
                                RemoveConflictAppointment(conflicts);
                            }

                            ResolveDragDropAppointment(editAppt, e.SourceAppointment);
                        }

                        // Reloads only when the drop was accepted. A rejected drop skips the
                        // reload and just restores the cursor and the timers.
                        LoadScheduler();
                    }
                }
            }

            Cursor.Current = oldCursor;
            devScheduler.EndUpdate();
            EnableDisableTimers(true);
        }

        /// <summary>
        /// Draws the indicator strip only when alert indicators are turned on and the form is not
        /// printing. The strip is a small bitmap pinned to the top-right corner of the appointment.
        /// </summary>
        private void devScheduler_CustomDrawAppointment(object sender, CustomDrawObjectEventArgs e)
        {
            if (mnuAlertIndicators.Checked && !_printingConfiguration.IsPrinting)
            {
                var appointment = e.ObjectInfo as VerticalAppointmentViewInfo;
                if (appointment.Appointment == null || appointment.Appointment.End.Year == 1)
                    return;

                AppointmentImageInfo confirmAppImage = new AppointmentImageInfo();

                var val = Convert.ToInt32(appointment.Appointment.CustomFields["PatsNumber"]);

                var hasAlerts = Convert.ToBoolean(appointment.Appointment.CustomFields["HasAlerts"]);
                var confirmStatus = Convert.ToInt32(appointment.Appointment.CustomFields["ConfirmStatus"]);
                // OCADocsColor holds an ARGB integer. A value of 0 means no color was chosen,
                // which shows as GhostWhite with a cross line.
                var docsInserted = Convert.ToInt32(appointment.Appointment.CustomFields["OCADocsColor"]);
                var confirmColor = docsInserted == 0 ? Color.GhostWhite : Color.FromArgb(docsInserted);

                Color indicatorColor;

                // Confirmed, Arrived and Completed show green, CallBack and Left_Message show
                // yellow, and every other status shows black.
                switch (confirmStatus)
                {
                    case (int)TAppt.ConfirmStatusEnum.Confirmed:
                    case (int)TAppt.ConfirmStatusEnum.Arrived:
                    case (int)TAppt.ConfirmStatusEnum.Completed:
                        indicatorColor = Color.LawnGreen;
                        break;
                    case (int)TAppt.ConfirmStatusEnum.CallBack:
                    case (int)TAppt.ConfirmStatusEnum.Left_Message:
                        indicatorColor = Color.Yellow;
                        break;
                    default:
                        indicatorColor = Color.Black;
                        break;
                }

                var solidBrush = new SolidBrush(confirmColor);
                var solidBrush2 = new SolidBrush(indicatorColor);
                var width = TConfig.Current.ConfigScheduleIndicatorWidth;
                int height;

                // Short appointments get boxes scaled to the bounds: a 30-pixel-high appointment
                // gives 30 × 0.9 = 27, divided by 3 is 9 pixels per box. Taller ones use the
                // configured height.
                if (e.Bounds.Height <= 30)
                {
                    var temphableight = e.Bounds.Height * 0.90f;//take 90 percent makes looks pretty
                    height = (int)(temphableight / 3);
                }
                else
                {
                    height = TConfig.Current.ConfigScheduleIndicatorHeight;
                }

                Bitmap Image;
                Graphics indicatorGraphics;
                Rectangle Confirmation;

                // Patient appointments get three stacked boxes, each starting 1 pixel higher than
                // its predecessor's bottom so their borders overlap. With height 9 the tops are at
                // 0, 8 and 16, and the bitmap is 25 pixels tall. Non-patient appointments get only
                // the documents box.
                if (val != 0)
                {
                    Rectangle hasAlertRect = new Rectangle(0, 0, width, height);
                    Rectangle confirmRect = new Rectangle(0, height - 1, width, height);
                    Confirmation = new Rectangle(0, (height * 2) - 2, width, height);

                    Image = new Bitmap(width, (height * 3) - 2);
                    indicatorGraphics = Graphics.FromImage(Image);
                    indicatorGraphics.FillRectangle(solidBrush2, confirmRect);
                    ControlPaint.DrawBorder(indicatorGraphics, confirmRect, Color.Black, ButtonBorderStyle.Solid);

                    // The red alert box is drawn only when HasAlerts is set; otherwise its top
                    // slot in the bitmap is left unpainted.
                    if (hasAlerts)
                    {
                        SolidBrush solidBrushAlert = new SolidBrush(Color.Red);

                        indicatorGraphics.FillRectangle(solidBrushAlert, hasAlertRect);
                        ControlPaint.DrawBorder(indicatorGraphics, hasAlertRect, Color.Black, ButtonBorderStyle.Solid);
                    }
                }
                else
                {
                    Confirmation = new Rectangle(0, 0, width, height);
                    Image = new Bitmap(width, height);
                    indicatorGraphics = Graphics.FromImage(Image);
                }

                indicatorGraphics.FillRectangle(solidBrush, Confirmation);
                ControlPaint.DrawBorder(indicatorGraphics, Confirmation, Color.Black, ButtonBorderStyle.Solid);

                // A GhostWhite documents box gets a diagonal line from its bottom-left to just
                // above its top-right.
                if (solidBrush.Color == Color.GhostWhite)
                {
                    var bottomLeft = new Point(Confirmation.Left, Confirmation.Bottom);
                    var topRight = new Point(Confirmation.Right, Confirmation.Top - 2);

                    //If confirmation is not chosen then draw a cross out line.
                    indicatorGraphics.DrawLine(Pens.Black, bottomLeft, topRight);
                }

                // The image is placed so its right edge meets the appointment's right edge at the
                // top. Its graphics and bitmap are disposed right after drawing.
                e.Cache.Paint.DrawImage(e.Graphics, Image, new Point(e.Bounds.Right - Image.Width, e.Bounds.Top));
                indicatorGraphics.Dispose();
                Image.Dispose();
                _printingConfiguration.IsPrinting = false;//mark as false to ensure that everything is in default state
            }

            // Text drawing runs for every appointment, whether or not the indicators were drawn.
            DrawForDisplaying(e);
        }

        /// <summary>
        /// Draws the appointment text itself. It skips views without an appointment and those whose
        /// End year is 1, then lays out the name, optional chart number, attached treatments, task
        /// and age.
        /// </summary>
        private void DrawForDisplaying(CustomDrawObjectEventArgs e)
        {
            var viewInfo = e.ObjectInfo as AppointmentViewInfo;
            if (viewInfo == null || viewInfo.Appointment.End.Year == 1)
            {
                return;
            }

            var bounds = e.Bounds;
            var heightMultipliedByWeidth = e.Bounds.Width * e.Bounds.Height;
            var fullDescription = viewInfo.Appointment.Subject;
            var patChartNumber = string.Empty;
            var taskDescShort = viewInfo.Appointment.CustomFields["Taskdescshort"].ToString();
            var ageNullable = viewInfo.Appointment.CustomFields["PatsAge"].ToString();
            var label = Convert.ToInt32(viewInfo.Appointment.CustomFields["Minutes"]);

            // The chart number is added only while printing, when _ShowChartNumber is set, for a
            // nonzero patient, and when the area is over 1900 square pixels. For example, 100×20 =
            // 2000 qualifies and 80×20 = 1600 does not.
            var printChartNumber = _printingConfiguration.IsPrinting && _ShowChartNumber &&
                                   viewInfo.Appointment.CustomFields["PatsNumber"].ToString() != "0" && heightMultipliedByWeidth > 1900;

            if (printChartNumber)
            {
                var patient =
                    _printingConfiguration.PatientsToPrint.FirstOrDefault(x => x.PatientID == Convert.ToInt32(viewInfo.Appointment.CustomFields["PatsNumber"]));

                if (patient != null)
                {
                    patChartNumber = patient.ChartNumber;
                }
            }

            // Top and left are inset by the margin. The width loses the margin twice, plus 6 more
            // on screen to clear the indicator strip: with a margin of 2, the width shrinks by 10
            // on screen and by 4 when printing.
            bounds.Y += _appointmentMargin;
            bounds.Height -= _appointmentMargin;
            bounds.X += _appointmentMargin;

            if (!_printingConfiguration.IsPrinting)
                bounds.Width -= _appointmentMargin + 6;//because there is a indicator for displaying
            else
            {
                bounds.Width -= _appointmentMargin;
            }

            bounds.Width -= _appointmentMargin;
            // Only the first two comma parts of the subject are kept, trimmed and rejoined. "Smith
            // , John, extra" becomes "Smith, John".
            var descriptions = fullDescription.Split(',');
            var firstName = descriptions[0].Trim();
            var secondName = string.Empty;

            if (descriptions.Length > 1)
            {
                secondName = descriptions[1].Trim();
                fullDescription = firstName + ", " + secondName;
            }
            else
            {
                fullDescription = firstName;
            }

            // Every message must be added before Calculate, since the offsets and fonts read in
            // the loop below come from that call.
            var helper = new ScheduleItemFontHelper(bounds, viewInfo.Appearance.Font, e.Cache.Graphics);
            helper.AddMessage(fullDescription, ScheduleItemFontHelper.MessagePosition.TopLeft);

            if (!string.IsNullOrWhiteSpace(patChartNumber))
            {
                helper.AddMessage(patChartNumber, ScheduleItemFontHelper.MessagePosition.TopLeft);
            }

            if (_printingConfiguration.IsPrinting && _printingConfiguration.ShowAttachedTxs)
            {
                helper.AddMessage(viewInfo.Appointment.CustomFields["AttachedTxs"].ToString(), ScheduleItemFontHelper.MessagePosition.TopLeft);
            }

            helper.AddMessage(taskDescShort, ScheduleItemFontHelper.MessagePosition.BottomLeft);

            if (ageNullable != "0")
            {
                helper.AddMessage(ageNullable, ScheduleItemFontHelper.MessagePosition.BottomRight);
            }

            helper.Calculate(_printingConfiguration.IsPrinting);

            // Each message starts from the same inset bounds, shifted by its own offset. The width
            // shrinks by the X offset, except that on screen BottomLeft messages keep the full
            // width.
            var oldBounds = bounds;
            foreach (var message in helper.Messages)
            {
                bounds = oldBounds;
                bounds.X += message.MessageOffset.X;
                if (_printingConfiguration.IsPrinting || (!_printingConfiguration.IsPrinting && message.MessagePosition != ScheduleItemFontHelper.MessagePosition.BottomLeft))
                {
                    bounds.Width -= message.MessageOffset.X;
                }

                bounds.Y += message.MessageOffset.Y;
                bounds.Height -= message.MessageOffset.Y;
                e.Cache.DrawString(message.Message, message.MessageFont, new SolidBrush(Color.Black), bounds, StringFormat.GenericDefault);
            }

            // Marking the event handled stops the scheduler from drawing its default text over
            // this layout.
            e.Handled = true;
        }


    }
}
