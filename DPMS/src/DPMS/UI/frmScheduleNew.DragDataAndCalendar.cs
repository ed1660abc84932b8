/*
 * Lets a row of the patient grid be dragged onto the scheduler as an appointment, custom-paints
 * the day cells of the date calendar, and supplies colour and rounded-rectangle drawing helpers.
 * When the mouse moves past the system drag threshold, the first selected grid row becomes an
 * unsaved appointment that carries the row's values in custom fields. That appointment is wrapped
 * in scheduler drag data, a blocking drag runs, and the scheduler is reloaded afterwards. The
 * calendar painter reads _ScheduleList, _CalHitMonth, _DtNow and the calendar selection.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DPMS.Business.Schedule;
using DPMS.Business.Utilities;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace DPMS.UI
{
    public partial class frmScheduleNew : Form
    {
        #region events

        private void grdPatient_MouseMove(object sender, MouseEventArgs e)
        {
            // stage records how far the handler got, so the emailed error report shows the failing
            // step: 10 before setup, 20 after it, 30 once the drag rectangle is built.
            int stage = 10;
            try
            {
                // Timers are paused and scheduler repainting is suspended on every mouse move, not
                // only during drags. The finally block undoes both, even when an exception is
                // caught.
                EnableDisableTimers(false);
                devScheduler.BeginUpdate();
                GridView view = (GridView)sender;
                stage = 20;

                if (e.Button == MouseButtons.Left && _DownHitInfo != null)
                {
                    Size dragSize = SystemInformation.DragSize;
                    // The dead zone is a SystemInformation.DragSize rectangle centred on the point
                    // where the button went down. With a 4x4 drag size and a down point of
                    // (100,50), it spans (98,48) to (102,52), and only a move that leaves it
                    // starts a drag.
                    Rectangle dragRect = new Rectangle(new Point(_DownHitInfo.HitPoint.X - dragSize.Width / 2, _DownHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);
                    stage = 30;
                    if (!dragRect.Contains(new Point(e.X, e.Y)))
                    {

                        _DraggingResource = DragResource.TodaysAppts;
                        AppointmentBaseCollection baseCollection = new AppointmentBaseCollection();
                        Appointment apt = GetDragDataPatient(view);
                        baseCollection.Add(apt);
                        SchedulerDragData data = new SchedulerDragData(baseCollection, 0);

                        // DoDragDrop blocks until the drop finishes or is cancelled, so the
                        // following lines run once per drag. Clearing _DownHitInfo stops the next
                        // move from starting another drag, and LoadScheduler refreshes the view
                        // with whatever the drop changed.
                        view.GridControl.DoDragDrop(data, DragDropEffects.All);
                        _DownHitInfo = null;
                        LoadScheduler(null);
                    }
                }

            }
            catch (Exception ex)
            {
                // Failures are mailed with the stage and the full exception, only the message is
                // logged, and the exception is not rethrown.
                RTEmailer.SendMail($"grdPatient_MouseMove", $"grdPatient_MouseMove: {stage}{Environment.NewLine}{ex}");
                _logger.Error(ex.Message);
            }
            finally
            {
                devScheduler.EndUpdate();
                EnableDisableTimers(true);
            }
        }

        #endregion

        /// <summary>
        /// Builds an appointment from the first selected row, read as a TApptTemp, or returns null
        /// when nothing is selected. The row's fields are copied into custom fields, with ApptType
        /// fixed to S and OldApptId empty. Times come from the row: a Dtappt of 9:00 with 45
        /// Minutes gives Start 9:00 and End 9:45.
        /// </summary>
        private Appointment GetDragDataPatient(GridView view)
        {
            int[] rowHandles = view.GetSelectedRows();
            if (rowHandles == null || rowHandles.Length == 0)
                return null;
            int rowHandle = rowHandles[0];

            TApptTemp temp = (TApptTemp)view.GetRow(rowHandle);
            Appointment apt = schedulerStorage.CreateAppointment(AppointmentType.Normal);
            apt.Subject = temp.PatsLastFirstName;
            apt.CustomFields["PatsNumber"] = temp.PatsNumber;
            apt.CustomFields["Taskcd"] = temp.Taskcd;
            apt.CustomFields["Minutes"] = temp.Minutes;
            apt.CustomFields["Statcd"] = temp.Statcd;
            apt.CustomFields["Apptnotes"] = temp.Apptnotes;
            apt.CustomFields["Provider"] = temp.Provider;
            apt.CustomFields["Tasksubtype"] = temp.Tasksubtype;
            apt.CustomFields["Apptid"] = temp.Apptid;
            apt.CustomFields["ApptType"] = "S";
            apt.CustomFields["OCADocsColor"] = temp.OCADocsColor;
            apt.CustomFields["OCADocsName"] = temp.OCADocsName;
            apt.CustomFields["HasAlerts"] = temp.HasAlerts;
            apt.CustomFields["RGBVal"] = temp.RGBVal;
            apt.CustomFields["Taskdescshort"] = temp.Taskdescshort;
            apt.CustomFields["Chairid"] = temp.Chairid;
            apt.CustomFields["PatsAge"] = temp.PatsAge;
            apt.CustomFields["OldApptId"] = "";

            apt.Duration = TimeSpan.FromMinutes(temp.Minutes);
            apt.Start = temp.Dtappt;
            apt.End = temp.Dtappt.AddMinutes(temp.Minutes);

            return apt;
        }

        /// <summary>
        /// Works like GetDragDataPatient but for a waiting-list row, which is fetched again by its
        /// Number. Statcd, Apptid and OCADocsColor are set to zero, and only Duration is set, so
        /// Start keeps whatever CreateAppointment gave it.
        /// </summary>
        private Appointment GetDragDataNeedsAppt(GridView view)
        {
            int[] rowHandles = view.GetSelectedRows();
            if (rowHandles == null || rowHandles.Length == 0)
                return null;
            int rowHandle = rowHandles[0];

            WaitingListItemInfo temp = WaitingListItemInfo.GetByPatsNumber(((WaitingListItemInfo)view.GetRow(rowHandle)).Number);
            Appointment apt = schedulerStorage.CreateAppointment(AppointmentType.Normal);
            apt.Subject = temp.Patient;
            apt.Duration = TimeSpan.FromMinutes(temp.Minutes);
            apt.CustomFields["PatsNumber"] = temp.Number;
            apt.CustomFields["Taskcd"] = temp.OriginialTaskcd;
            apt.CustomFields["Minutes"] = temp.Minutes;
            apt.CustomFields["Statcd"] = 0;
            apt.CustomFields["Apptnotes"] = temp.Comments;
            apt.CustomFields["Provider"] = temp.ProviderId;
            apt.CustomFields["Tasksubtype"] = temp.TaskSubType;
            apt.CustomFields["ApptType"] = "S";
            apt.CustomFields["Apptid"] = 0;
            apt.CustomFields["HasAlerts"] = temp.Alerts;
            apt.CustomFields["OCADocsColor"] = 0;
            apt.CustomFields["OCADocsName"] = temp.Provider;
            // RGBVal goes through Convert.ToInt32 so the custom field holds an int.
            apt.CustomFields["RGBVal"] = Convert.ToInt32(temp.RGBVal);
            apt.CustomFields["Taskdescshort"] = temp.Taskdescshort;
            apt.CustomFields["PatsAge"] = temp.PatsAge;
            apt.CustomFields["OldApptId"] = "";
            return apt;
        }

        private void calDate_CustomDrawDayNumberCell(object sender, DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventArgs e)
        {
            // Cells of other months are marked handled without drawing, so they show blank. Within
            // the month the three branches below run in order, and a later fill paints over an
            // earlier one.
            if (e.Date.Month == _CalHitMonth.Month)
            {
                int posy = e.ContentBounds.Y;
                int posx = e.ContentBounds.X;

                TSchedule sched = _ScheduleList.FirstOrDefault(s => s.Apptdate.Date == e.Date.Date);
                if (sched != null)
                {
                    // A day with a schedule draws its number in the schedule's stored ARGB colour,
                    // or in red when none is set, at the top-left of the content area.
                    Brush b = sched.Color.HasValue ? new SolidBrush(Color.FromArgb(sched.Color.Value)) : Brushes.Red;

                    e.Graphics.DrawString(e.Date.Day.ToString(), e.Style.Font, b, posx, posy);
                    e.Handled = true;
                }

                // The selected day gets white text on a blue fill, covering any schedule colour
                // drawn above.
                if (e.Date.Date == calDate.SelectionStart.Date)
                {
                    Brush brushRec = new SolidBrush(Color.Blue);
                    Brush brushStr = new SolidBrush(Color.White);

                    e.Cache.FillRectangle(brushRec, e.Bounds);
                    e.Cache.DrawString(e.Date.Day.ToString(), e.Style.Font, brushStr, e.Bounds, e.Style.TextOptions.GetStringFormat());
                    e.Handled = true;
                }

                // Today is drawn black on white when it has no schedule and is not selected. Any
                // other day keeps e.Handled false and gets the default painting.
                if (sched == null && e.Date.Date == _DtNow.Date && e.Date.Date != calDate.SelectionStart.Date)
                {
                    Brush brushRec = new SolidBrush(Color.White);
                    Brush brushStr = new SolidBrush(Color.Black);

                    e.Cache.FillRectangle(brushRec, e.Bounds);
                    e.Cache.DrawString(e.Date.Day.ToString(), e.Style.Font, brushStr, e.Bounds, e.Style.TextOptions.GetStringFormat());
                    e.Handled = true;
                }
            }
            else
                e.Handled = true;
        }

        public Color Invert(Color inputColor)
        {
            // Each channel is the bitwise complement masked to one byte, which equals 255 minus
            // the value: R 0x20 becomes 0xDF. Alpha is kept unchanged.
            byte r = (byte)(0xFF & ~inputColor.R);
            byte g = (byte)(0xFF & ~inputColor.G);
            byte b = (byte)(0xFF & ~inputColor.B);
            return Color.FromArgb(inputColor.A, r, g, b);
        }

        /// <summary>
        /// Fills the rounded outline by turning the path into a region, and the region is disposed
        /// after the fill.
        /// </summary>
        private void FillRoundedRect(Graphics gr, Brush br, Rectangle r, int roundRadius)
        {
            GraphicsPath rr = CreateRoundedRectPath(r, roundRadius);
            using (Region reg = new Region(rr))
            {
                gr.FillRegion(br, reg);
            }
        }

        /// <summary>
        /// Traces the outline clockwise from the top edge, with a 90-degree arc of diameter
        /// 2*radius in each corner. The arcs start at 270 degrees for top-right, 0 for
        /// bottom-right, 90 for bottom-left and 180 for top-left. GraphicsPath joins each line end
        /// to the next arc start, and CloseFigure joins the last arc back to the first line.
        /// </summary>
        public static GraphicsPath CreateRoundedRectPath(Rectangle r, int radius)
        {
            GraphicsPath rr = new GraphicsPath();
            rr.AddLine(r.Left + radius, r.Top, (r.Left + r.Width) - (radius * 2), r.Top);
            rr.AddArc((r.Left + r.Width) - (radius * 2), r.Top, radius * 2, radius * 2, 270, 90);
            rr.AddLine(r.Left + r.Width, r.Top + radius, r.Left + r.Width, (r.Top + r.Height) - (radius * 2));
            rr.AddArc((r.Left + r.Width) - (radius * 2), (r.Top + r.Height) - (radius * 2), radius * 2, radius * 2, 0, 90);
            rr.AddLine((r.Left + r.Width) - (radius * 2), r.Top + r.Height, r.Left + radius, r.Top + r.Height);
            rr.AddArc(r.Left, (r.Top + r.Height) - (radius * 2), radius * 2, radius * 2, 90, 90);
            rr.AddLine(r.Left, (r.Top + r.Height) - (radius * 2), r.Left, r.Top + radius);
            rr.AddArc(r.Left, r.Top, radius * 2, radius * 2, 180, 90);
            rr.CloseFigure();
            return rr;
        }
    }
}
