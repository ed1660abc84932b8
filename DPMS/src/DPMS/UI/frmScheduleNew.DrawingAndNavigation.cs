/*
 * Paints the scheduler and handles its date and keyboard navigation. Appointment fonts follow the
 * confirmation status in "Statcd". Back colors come either from the queuing station the
 * appointment was assigned to (when _UseQueuingColor is set) or from the stored "RGBVal" OLE
 * color. Clicking stores a copy of the selected appointment in _SelectedAppt; the resource header,
 * the time ruler and the arrow-key handler then work from the live selection or that copy. Every
 * month button and menu item funnels into GoToSelectedMonth, which moves the calendar and
 * scheduler and then reloads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using AutoUpdaterDotNET;

using DPMS.Business;
using DPMS.Business.Caching.Digest;
using DPMS.Business.Schedule;
using DPMS.Business.Security;
using DPMS.Extensions;
using NLog;
using static DPMS.Business.Schedule.TTaskcode;
using DPMS.Business.Queuing;

/// <summary>
/// Main scheduler screen class
/// </summary>
namespace DPMS.UI
{
    public partial class frmScheduleNew : Form
    {
        /// <summary>
        /// Sets each appointment's font from its "Statcd" status and its back color from the
        /// queuing station or the legacy RGB value, before the scheduler draws it.
        /// </summary>
        private void devScheduler_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            try
            {
                // A default DateTime has year 1, so an End in year 1 marks an appointment with no
                // real end; it keeps the default appearance.
                if (e.ViewInfo.Appointment == null || e.ViewInfo.Appointment.End.Year == 1)
                {
                    return;
                }

                #region customize the appearance based on mode

                // Confirmed
                if (Convert.ToInt32(e.ViewInfo.Appointment.CustomFields["Statcd"]) == (int)ApptStatus.Confirmed)
                {
                    // A confirmed appointment that started before _DtNow is drawn bold italic; one
                    // still in the future is only bold.
                    if (e.ViewInfo.Appointment.Start < _DtNow)
                    {
                        e.ViewInfo.Appearance.Font = new Font(e.ViewInfo.Appearance.Font, FontStyle.Bold | FontStyle.Italic);
                    }
                    else
                    {
                        e.ViewInfo.Appearance.Font = new Font(e.ViewInfo.Appearance.Font, FontStyle.Bold);
                    }
                }
                // SMS Confirming
                else if (Convert.ToInt32(e.ViewInfo.Appointment.CustomFields["Statcd"]) == (int)ApptStatus.SMSConfirming)
                {
                    e.ViewInfo.Appearance.Font = new Font(e.ViewInfo.Appearance.Font, FontStyle.Bold);
                }
                // SMS unsubscribe
                else if (Convert.ToInt32(e.ViewInfo.Appointment.CustomFields["Statcd"]) == (int)ApptStatus.SMSUnsubscribe)
                {
                    e.ViewInfo.Appearance.Font = new Font(e.ViewInfo.Appearance.Font, FontStyle.Italic);
                }
                // Not Confirmed
                else
                {
                    e.ViewInfo.Appearance.Font = new Font(e.ViewInfo.Appearance.Font, FontStyle.Regular);
                }
                #endregion
                #region color

                // In queuing mode, message appointments (MESSAGE or SMSMESSAGE with a non-empty
                // subject) get _MsgApptColor; every other appointment asks GetQueuingColor by its
                // "Apptid".
                if (_UseQueuingColor == true)
                {
                    // determine if appointment is for a message
                    var IsMsgAppt = (((SchedTaskType)e.ViewInfo.Appointment.CustomFields["Taskcd"] == SchedTaskType.MESSAGE ||
                                     (SchedTaskType)e.ViewInfo.Appointment.CustomFields["Taskcd"] == SchedTaskType.SMSMESSAGE) &&
                                    e.ViewInfo.Appointment.Subject != string.Empty)
                                  ? true : false;

                    // message appointments should not be painted, as they don't have a queuing record
                    e.ViewInfo.Appearance.BackColor = IsMsgAppt ? _MsgApptColor
                        : GetQueuingColor(Convert.ToInt32(e.ViewInfo.Appointment.CustomFields["Apptid"]));
                }
                else
                {
                    // Legacy method
                    e.ViewInfo.Appearance.BackColor =
                        ColorTranslator.FromOle(Convert.ToInt32(e.ViewInfo.Appointment.CustomFields["RGBVal"]));
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any conversion or lookup failure is only logged, so the appointment keeps
                // whatever appearance was set before the exception.
                _logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// For the requested appointment, look for it in the appooint queuing collection,
        /// then, if found, query the queue stations collection to return the color of the station that the patient was assigned to.
        /// </summary>
        /// <param name="ApptID"></param>
        /// <returns></returns>
        private Color GetQueuingColor(int ApptID)
        {
            // Two lookups, each taking the first match: the queuing digest entry for the
            // appointment, then the active station with that entry's StationName. StationColor is
            // parsed as an integer OLE color, so non-numeric text throws to the caller. White is
            // returned when either lookup finds nothing.
            var queuingInfo = (from x in DigestManager.Current._QueuingDigestBag
                               where x.ApptID == ApptID
                               select x).FirstOrDefault();
            Color retColor;

            if (queuingInfo != null)
            {
                var queuingStation = (from x in TQueuingStationList.ActiveStations
                                      where x.StationName == queuingInfo.StationName
                                      select x).FirstOrDefault();
                retColor = queuingStation == null
                         ? Color.White
                         : ColorTranslator.FromOle(int.Parse(queuingStation.StationColor));
            }
            else
            {
                retColor = Color.White;
            }

            return retColor;
        }

        /// <summary>
        /// Draws a rounded border (black when the appointment is locked, red when it is selected)
        /// and fills its inside with the appointment's back color.
        /// </summary>
        private void devScheduler_CustomDrawAppointmentBackground(object sender, CustomDrawObjectEventArgs e)
        {

            // Only real appointment view infos are custom drawn; those whose End falls in year 1
            // keep the default background.
            if (e.ObjectInfo is AppointmentViewInfo appointmentViewInfo && appointmentViewInfo.Appointment.End.Year != 1)
            {
                var isLock = Convert.ToBoolean(appointmentViewInfo.Appointment.CustomFields["IsLock"]);
                // Locked takes precedence over selected when choosing the border color, so a
                // selected locked appointment still gets a black border.
                if (appointmentViewInfo.Selected || isLock)
                {
                    Rectangle rect = e.Bounds;

                    Brush brush1 = e.Cache.GetSolidBrush(isLock ? Color.Black : Color.Red);
                    FillRoundedRect(e.Graphics, brush1, rect, 5);

                    // Shrinking by 3 on every side leaves a 3-pixel rounded ring of border color.
                    // For example, 100x40 bounds at (10,10) become a 94x34 fill at (13,13).
                    rect.Inflate(-3, -3);
                    Brush brush2 = e.Cache.GetSolidBrush(appointmentViewInfo.Appearance.BackColor);
                    FillRoundedRect(e.Graphics, brush2, rect, 5);

                    // Marking the event handled stops the scheduler from painting its default
                    // background over the rounded shapes.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Keeps a copy of the first selected appointment in _SelectedAppt, or null when nothing is
        /// selected or the appointment sits on the scheduler's empty resource. The empty resource
        /// is recognised by the ToString text of its id.
        /// </summary>
        private void devScheduler_Click(object sender, EventArgs e)
        {
            if (devScheduler.SelectedAppointments.Count > 0)
            {
                _SelectedAppt = devScheduler.SelectedAppointments[0].ResourceId.ToString() != "DevExpress.XtraScheduler.Native.EmptyResource"
                            ? _SelectedAppt = devScheduler.SelectedAppointments[0].Copy()
                            : _SelectedAppt = null;
            }
            else
                _SelectedAppt = null;

            // Refresh triggers a repaint, so the resource header and time ruler pick up the new
            // selection color.
            devScheduler.Refresh();
        }

        /// <summary>
        /// Fills the header of the chair that holds the first selected appointment with that
        /// appointment's color and redraws the caption on top. Every other header, and every header
        /// while printing, is drawn normally.
        /// </summary>
        private void devScheduler_CustomDrawResourceHeader(object sender, CustomDrawObjectEventArgs e)
        {
            try
            {
                if (devScheduler.SelectedAppointments.Count > 0)
                {
                    if (devScheduler.SelectedAppointments[0].End.Year == 1)
                    {
                        return;
                    }

                    var header = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.SchedulerHeader;
                    var headerCaption = header.Appearance.HeaderCaption;

                    Color color;
                    if (_UseQueuingColor == true)
                    {
                        color = GetQueuingColor(Convert.ToInt32(devScheduler.SelectedAppointments[0].CustomFields["Apptid"]));
                    }
                    else
                    {
                        // Legacy method
                        color = ColorTranslator.FromOle(Convert.ToInt32(devScheduler.SelectedAppointments[0].CustomFields["RGBVal"]));
                    }

                    if (devScheduler.SelectedAppointments[0].ResourceId.ToString() != "DevExpress.XtraScheduler.Native.EmptyResource")
                    {
                        // The resource id is narrowed to Int16 and compared with the header's
                        // resource id cast to int, so a header only matches when both ids are the
                        // same small integer.
                        Int16 resourceID = Convert.ToInt16(devScheduler.SelectedAppointments[0].ResourceId);
                        if ((int)header.Resource.Id == resourceID && !_printingConfiguration.IsPrinting) // chair to highlight
                        {
                            // LinearGradientBrush cannot be built on an empty rectangle, so
                            // zero-width or zero-height headers are left to default drawing.
                            if (e.Bounds.Width != 0 && e.Bounds.Height != 0)
                            {
                                // Start and end colors are the same, so the gradient brush
                                // produces a solid fill.
                                e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, color, color, LinearGradientMode.Horizontal),
                                    e.Bounds);

                                // The caption is drawn 2 pixels inside the filled bounds, centred,
                                // with an ellipsis when it is too long.
                                var inflatedRect = Rectangle.Inflate(e.Bounds, -2, -2);
                                var stringFormat = headerCaption.TextOptions.GetStringFormat(DevExpress.Utils.TextOptions.DefaultOptionsCenteredWithEllipsis);
                                e.Cache.DrawString(header.Caption, headerCaption.Font,
                                    headerCaption.GetForeBrush(e.Cache), inflatedRect, stringFormat);

                                e.Handled = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the error is emailed and logged, and Handled is reset so the default
                // header is drawn instead.
                DPMS.Business.Utilities.RTEmailer.SendMail("Scheduler CustomDrawResourceHeader",
                                $"Custom Drawing of Chair (resource header): {ex}{Environment.NewLine}");
                _logger.Error(ex.Message);
                e.Handled = false;
            }
        }

        /// <summary>
        /// The custom ruler with its selection color is skipped during printing, so printed output
        /// uses the default ruler.
        /// </summary>
        private void devScheduler_CustomDrawDayViewTimeRuler(object sender, CustomDrawObjectEventArgs e)
        {
            if (_printingConfiguration.IsPrinting == false)
                CustomDrawDayViewTimeRuler(e);
        }

        /// <summary>
        /// Builds one rectangle per selected appointment view. Each rectangle takes the X and width
        /// of the first time ruler and the Y and height of the appointment, marking its span on the
        /// ruler. For example, ruler X 0 and width 60 with an appointment at Y 200 and height 45
        /// gives (0, 200, 60, 45).
        /// </summary>
        List<Rectangle> GetIntersectionRects(AppointmentViewInfoCollection appointmentViewInfoCollection)
        {
            int timeRulerPosStartX = ((DayViewInfo)devScheduler.ActiveView.ViewInfo).TimeRulers[0].Bounds.X;
            int rectWidth = ((DayViewInfo)devScheduler.ActiveView.ViewInfo).TimeRulers[0].Bounds.Width;
            var rectList = new List<Rectangle>();
            for (int i = 0; i < appointmentViewInfoCollection.Count; i++)
            {
                if (appointmentViewInfoCollection[i].Selected)
                {
                    rectList.Add(new Rectangle(timeRulerPosStartX, appointmentViewInfoCollection[i].Bounds.Y, rectWidth, appointmentViewInfoCollection[i].Bounds.Height));

                }
            }
            return (rectList);
        }

        /// <summary>
        /// Handle the selection color for a day view with one or many appointments
        /// </summary>
        /// <param name="e"></param>
        private void CustomDrawDayViewTimeRuler(CustomDrawObjectEventArgs e)
        {
            // The draw state is kept in a struct and passed by ref to DrawRightAlignedString for
            // each row label.
            CustomDrawState locals;
            locals.e = e;

            if (devScheduler.IsDisposed)
            {
                return;
            }

            _TimeScale = devScheduler.DayView.TimeScale;

            // Labels on the hour are bold so hour boundaries stand out from the quarter and other
            // sub-hour rows.
            Font DeriveFont(DateTime dt)
            {

                if (dt.Minute == 0)
                {
                    return new Font("Tahoma", 8.25F, FontStyle.Bold | FontStyle.Regular);
                }
                else
                {
                    return new Font("Tahoma", 8.25F);
                }
            }

            // Produces "h:mm" on the hour and minutes alone otherwise, so 9:00 shows as "9:00" and
            // 9:15 as "15".
            string DeriveFormatted(DateTime dt)
            {
                if (dt.Minute == 0)
                {
                    return dt.ToString("h:mm");
                }
                else
                {
                    return dt.ToString("mm");
                }
            }

            var timeRuler = locals.e.ObjectInfo as TimeRulerViewInfo;

            // Only the first time ruler is custom drawn; any other ruler keeps the default look.
            if (devScheduler.DayView.TimeRulers.IndexOf(timeRuler.Ruler) == 0)
            {
                if (!(devScheduler.ActiveView is DayView dayView))
                {
                    return;
                }
                DayViewRowCollection rows = dayView.ViewInfo.VisibleRows;


                // The whole ruler area is first filled dark gray, then selection bands and labels
                // are painted over it.
                Brush brush0 = new SolidBrush(System.Drawing.Color.DarkGray);
                Rectangle rtLeft = new Rectangle(locals.e.Bounds.X, locals.e.Bounds.Y, locals.e.Bounds.Width, locals.e.Bounds.Height);
                locals.e.Graphics.FillRectangle(brush0, rtLeft);

                if (devScheduler.SelectedAppointments.Count > 0)
                {
                    var selectedAppt = devScheduler.SelectedAppointments[0];
                    Brush brush1;
                    // Chooses the band color with the same rules as
                    // devScheduler_AppointmentViewInfoCustomizing, so the ruler band matches the
                    // selected appointment's fill.
                    if (_UseQueuingColor == true)
                    {
                        // show correct colors for messages
                        brush1 = (((SchedTaskType)selectedAppt.CustomFields["Taskcd"] == SchedTaskType.MESSAGE ||
                                (SchedTaskType)selectedAppt.CustomFields["Taskcd"] == SchedTaskType.SMSMESSAGE) &&
                                selectedAppt.Subject != string.Empty)
                            ? new SolidBrush(_MsgApptColor) 
                            : new SolidBrush(GetQueuingColor(Convert.ToInt32(selectedAppt.CustomFields["Apptid"])));
                    }
                    else
                    {
                        // Legacy method
                        brush1 = new SolidBrush(ColorTranslator.FromOle(Convert.ToInt32(selectedAppt.CustomFields["RGBVal"])));
                    }

                    if ((devScheduler.ActiveView is DayView dayView1))
                    {
                        // Bands are taken from every selected appointment view in the active view,
                        // not only from the first selected appointment.
                        List<Rectangle> rectangles = GetIntersectionRects(devScheduler.ActiveView.ViewInfo.CopyAllAppointmentViewInfos());
                        for (int i = 0; i < rectangles.Count; i++)
                            locals.e.Graphics.FillRectangle(brush1, rectangles[i]);
                    }
                }
                // Labels start 21 pixels down and advance by each visible row's height, so each
                // label lines up with its row.
                int ypos = 21;
                foreach (DayViewRow dayViewRow in rows)
                {
                    DateTime tempDT = DateTime.Today.Add(dayViewRow.Interval.Start);
                    Font fnt = DeriveFont(tempDT);
                    string displayTimeFormat = DeriveFormatted(tempDT);

                    DrawRightAlignedString(locals.e.Cache, displayTimeFormat, fnt, ypos, dayViewRow.Bounds.Height, ref locals);
                    ypos += dayViewRow.Bounds.Height;
                    tempDT = tempDT.AddMinutes(dayViewRow.Interval.Duration.Minutes);
                }
                // The default ruler is suppressed only when at least one visible row was labelled.
                locals.e.Handled = rows.Any();
            }
        }

        /// <summary>
        /// Moves back one month from the calendar's date, with the time of day dropped.
        /// </summary>
        private void btPreviousMonth_Click(object sender, EventArgs e)
        {
            DateTime selectedDate = calDate.DateTime.Date.AddMonths(-1);
            GoToSelectedMonth(selectedDate);
        }

        private void btToday_Click(object sender, EventArgs e)
        {
            // Jumps to the date part of _DtNow.
            DateTime selectedDate = _DtNow.Date;
            GoToSelectedMonth(selectedDate);
        }

        private void btNextMonth_Click(object sender, EventArgs e)
        {
            DateTime selectedDate = calDate.DateTime.Date.AddMonths(+1);
            GoToSelectedMonth(selectedDate);
        }

        private void mnuMonthAdvance_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The clicked menu item's text selects the target month.
            DateTime selectedDate = calculateNextMonth(e.ClickedItem.Text);
            GoToSelectedMonth(selectedDate);
        }

        /// <summary>
        /// Maps "6 months" to six months ahead and a month name to a month offset from GetMonth.
        /// Any other text returns the calendar date unchanged. Unlike the buttons, the calendar's
        /// time of day is kept.
        /// </summary>
        private DateTime calculateNextMonth(string month)
        {
            DateTime selectedDate = calDate.DateTime;
            var dtToday = calDate.DateTime;
            switch (month)
            {
                case "6 months":
                    selectedDate = dtToday.AddMonths(+6);
                    break;
                case "January":
                    selectedDate = dtToday.AddMonths(GetMonth(dtToday.Month, 1));
                    break;
                case "February":
                    selectedDate = dtToday.AddMonths(GetMonth(dtToday.Month, 2));
                    break;
                case "March":
                    selectedDate = dtToday.AddMonths(GetMonth(dtToday.Month, 3));
                    break;
                case "April":
                    selectedDate = dtToday.AddMonths(GetMonth(dtToday.Month, 4));
                    break;
                case "May":
                    selectedDate = dtToday.AddMonths(GetMonth(dtToday.Month, 5));
                    break;
                case "June":
                    selectedDate = dtToday.AddMonths(GetMonth(dtToday.Month, 6));
                    break;
                case "July":
                    selectedDate = dtToday.AddMonths(GetMonth(dtToday.Month, 7));
                    break;
                case "August":
                    selectedDate = dtToday.AddMonths(GetMonth(dtToday.Month, 8));
                    break;
                case "September":
                    selectedDate = dtToday.AddMonths(GetMonth(dtToday.Month, 9));
                    break;
                case "October":
                    selectedDate = dtToday.AddMonths(GetMonth(dtToday.Month, 10));
                    break;
                case "November":
                    selectedDate = dtToday.AddMonths(GetMonth(dtToday.Month, 11));
                    break;
                case "December":
                    selectedDate = dtToday.AddMonths(GetMonth(dtToday.Month, 12));
                    break;
                default:
                    break;
            }

            return selectedDate;
        }

        /// <summary>
        /// Returns how many months to add. When the menu was opened from btNextMonth, the offset is
        /// 0 to 11 months forward: from October (10) to March (3) gives 3 + 12 - 10 = 5. From any
        /// other control it is the plain difference, so October to March gives -7, inside the same
        /// year.
        /// </summary>
        private int GetMonth(int currentMonth, int selectedMonth)
        {
            if (mnuMonthAdvance.SourceControl == btNextMonth)
            {
                if (selectedMonth < currentMonth)
                {
                    selectedMonth += 12;
                }
                selectedMonth -= currentMonth;
            }
            else
            {
                selectedMonth -= currentMonth;
            }

            return selectedMonth;
        }

        /// <summary>
        /// All date fields (calendar hot date and value, _CalHitMonth, scheduler start) are set
        /// before LoadScheduler runs.
        /// </summary>
        private void GoToSelectedMonth(DateTime selectedDate)
        {
            calDate.HotDate = selectedDate;
            calDate.DateTime = selectedDate;
            _CalHitMonth = selectedDate;
            devScheduler.Start = selectedDate;
            LoadScheduler();
        }

        private void mnuCalendarPreviousMonth_Click(object sender, EventArgs e)
        {
            DateTime selectedDate = calDate.DateTime.Date.AddMonths(-1);
            GoToSelectedMonth(selectedDate);
        }

        private void mnuCalendarNextMonth_Click(object sender, EventArgs e)
        {
            DateTime selectedDate = calDate.DateTime.Date.AddMonths(+1);
            GoToSelectedMonth(selectedDate);
        }

        private void mnuCalendarTemplateSetup_Click(object sender, EventArgs e)
        {
            showTemplateSetup();
        }

        private void mnuCalendarShowTemplates_Click(object sender, EventArgs e)
        {
            ShowTemplate();
        }

        /// <summary>
        /// Ctrl+minus and Ctrl+plus zoom the day view. The arrow keys then move the selection
        /// between appointments relative to the stored _SelectedAppt.
        /// </summary>
        private void devScheduler_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.OemMinus)
            {
                devScheduler.DayView.ZoomOut();
            }
            else if (e.Modifiers == Keys.Control && e.KeyCode == Keys.Oemplus)
            {
                devScheduler.DayView.ZoomIn();
            }
            if (_SelectedAppt != null)
            {
                var appt = _SelectedAppt;
                // A stored copy with a year-1 End is not navigated from.
                if (appt.End.Year == 1)
                {
                    return;
                }
            }
            // Finds the live stored appointment that matches the copy on "Apptid", "Chairid" and
            // Start, so the selection can be restored if no move happens.
            Appointment currentAppt = _SelectedAppt == null ? null
                : (from x in schedulerStorage.Appointments.Items
                   where Convert.ToInt32(x.CustomFields["Apptid"]) == Convert.ToInt32(_SelectedAppt.CustomFields["Apptid"])
                   && Convert.ToInt32(x.CustomFields["Chairid"]) == Convert.ToInt32(_SelectedAppt.CustomFields["Chairid"])
                   && x.Start == _SelectedAppt.Start
                   select x).FirstOrDefault();
            Appointment rtnAppt = currentAppt;

            if (_SelectedAppt != null)
            {
                if (e.KeyCode == Keys.Up) // previous appt
                {
                    // Up picks the latest appointment in the same chair that starts before the
                    // current one; Down picks the earliest one starting after it.
                    rtnAppt = (from x in schedulerStorage.Appointments.Items
                                where Convert.ToInt32(x.CustomFields["Chairid"]) == Convert.ToInt32(_SelectedAppt.CustomFields["Chairid"])
                                && x.Start < _SelectedAppt.Start
                                orderby x.Start descending
                                select x).FirstOrDefault();
                }
                else if (e.KeyCode == Keys.Down) // next appt
                {
                    rtnAppt = (from x in schedulerStorage.Appointments.Items
                                where Convert.ToInt32(x.CustomFields["Chairid"]) == Convert.ToInt32(_SelectedAppt.CustomFields["Chairid"])
                                && x.Start > _SelectedAppt.Start
                                orderby x.Start
                                select x).FirstOrDefault();
                }
                else if (e.KeyCode == Keys.Left) // previous chair
                {
                    // Chairs are treated as numbered from 1 up to the resource count. Left and
                    // Right move to the neighbouring chair's earliest appointment still running at
                    // the current start time.
                    if (Convert.ToInt32(_SelectedAppt.CustomFields["Chairid"]) > 1)
                    {
                        rtnAppt = (from x in schedulerStorage.Appointments.Items
                                    where Convert.ToInt32(x.CustomFields["Chairid"]) == Convert.ToInt32(_SelectedAppt.CustomFields["Chairid"]) - 1
                                    && x.End > _SelectedAppt.Start
                                    orderby x.Start
                                    select x).FirstOrDefault();
                    }
                }
                else if (e.KeyCode == Keys.Right) // next chair
                {
                    if (Convert.ToInt32(_SelectedAppt.CustomFields["Chairid"]) < schedulerStorage.Resources.Count)
                    {
                        rtnAppt = (from x in schedulerStorage.Appointments.Items
                                    where Convert.ToInt32(x.CustomFields["Chairid"]) == Convert.ToInt32(_SelectedAppt.CustomFields["Chairid"]) + 1
                                    && x.End > _SelectedAppt.Start
                                    orderby x.Start
                                    select x).FirstOrDefault();
                    }
                }

                // Clearing and re-adding inside BeginUpdate/EndUpdate repaints once. Keys other
                // than the arrows leave rtnAppt as currentAppt, which simply re-selects it.
                // _SelectedAppt is replaced only when an appointment is found.
                devScheduler.BeginUpdate();
                devScheduler.SelectedAppointments.Clear();
                // When no appointment is found in the chosen direction, the current appointment is
                // selected again from storage.
                if (rtnAppt != null)
                {
                    devScheduler.SelectedAppointments.Add(rtnAppt);
                    _SelectedAppt = devScheduler.SelectedAppointments[0].Copy();
                }
                else if (currentAppt != null)
                    devScheduler.SelectedAppointments.Add(currentAppt);

                devScheduler.EndUpdate();

                EnableDisableTimers(true); //tm timer
            }
        }

        /// <summary>
        /// Marking the arrow keys as input keys makes them reach devScheduler_KeyDown instead of
        /// moving focus to another control.
        /// </summary>
        private void devScheduler_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                    {
                        e.IsInputKey = true;
                        break;
                    }
            }
        }
    }
}
