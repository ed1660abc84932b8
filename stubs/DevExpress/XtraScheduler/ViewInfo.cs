// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerHitTest
    {
        None,
        Cell,
        AllDayArea,
        AppointmentContent,
        ResourceHeader,
        DayViewTimeRuler,
        HorizontalTimeScale,
        Undefined
    }

    /// <summary>What lies under a point of a scheduler view.</summary>
    public class SchedulerHitInfo
    {
        internal SchedulerHitInfo(SchedulerHitTest hitTest, Drawing.SelectableIntervalViewInfo viewInfo)
        {
            HitTest = hitTest;
            ViewInfo = viewInfo;
        }

        public SchedulerHitTest HitTest { get; }

        public Drawing.SelectableIntervalViewInfo ViewInfo { get; }
    }
}

namespace DevExpress.XtraScheduler.Drawing
{
    /// <summary>A place of a view for a time range and resource.</summary>
    public class SelectableIntervalViewInfo
    {
        public TimeInterval Interval { get; internal set; }
        public Resource Resource { get; internal set; }
        public Rectangle Bounds { get; internal set; }
    }

    public class TimeCellViewInfo : SelectableIntervalViewInfo
    {
        internal int ColumnIndex { get; set; }
    }

    public class SchedulerHeader : SelectableIntervalViewInfo
    {
        public string Caption { get; internal set; }

        /// <summary>The look of the header; a CustomDrawResourceHeader handler may change it before it is drawn.</summary>
        public HeaderAppearance Appearance { get; } = new HeaderAppearance();
    }

    public class HeaderAppearance
    {
        public AppearanceObject HeaderCaption { get; } = new AppearanceObject();
    }

    public class TimeRulerViewInfo
    {
        public Rectangle Bounds { get; internal set; }

        /// <summary>The ruler of the view this is drawn for.</summary>
        public TimeRuler Ruler { get; internal set; }
    }

    /// <summary>A row of time slots of a day view: its time of day and place.</summary>
    public class DayViewRow
    {
        public TimeOfDayInterval Interval { get; internal set; }
        public Rectangle Bounds { get; internal set; }
    }

    public class DayViewRowCollection : List<DayViewRow>
    {
    }

    /// <summary>An appointment as drawn: its place, look and text.</summary>
    public class AppointmentViewInfo
    {
        public Appointment Appointment { get; internal set; }
        public Resource Resource { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string Description { get; set; }
        public string DisplayText { get; set; }

        /// <summary>Whether the appointment is among the control's selected appointments.</summary>
        public bool Selected { get; internal set; }
        public TimeInterval Interval => Appointment == null ? null : new TimeInterval(Appointment.Start, Appointment.End);
    }

    public class VerticalAppointmentViewInfo : AppointmentViewInfo
    {
    }

    /// <summary>The appointments of a view as drawn.</summary>
    public class AppointmentViewInfoCollection : List<AppointmentViewInfo>
    {
    }

    public class SchedulerViewInfoBase
    {
        public virtual SchedulerHitInfo CalcHitInfo(Point point, bool layoutOnly) => new SchedulerHitInfo(SchedulerHitTest.None, null);

        /// <summary>The rows of time slots shown.</summary>
        public virtual DayViewRowCollection VisibleRows => new DayViewRowCollection();

        /// <summary>A copy of the list of the appointments as drawn.</summary>
        public virtual AppointmentViewInfoCollection CopyAllAppointmentViewInfos() => new AppointmentViewInfoCollection();
    }

    /// <summary>The layout of a day view: resource headers, the time ruler, time cells and appointments.</summary>
    public class DayViewInfo : SchedulerViewInfoBase
    {
        private readonly SchedulerControl _control;

        internal DayViewInfo(SchedulerControl control)
        {
            _control = control;
        }

        public List<TimeRulerViewInfo> TimeRulers { get; } = new List<TimeRulerViewInfo>();
        public List<SchedulerHeader> ResourceHeaders { get; } = new List<SchedulerHeader>();
        public List<TimeCellViewInfo> Cells { get; } = new List<TimeCellViewInfo>();
        public AppointmentViewInfoCollection Appointments { get; } = new AppointmentViewInfoCollection();
        private readonly DayViewRowCollection _rows = new DayViewRowCollection();

        public override DayViewRowCollection VisibleRows
        {
            get
            {
                Calculate();
                var rows = new DayViewRowCollection();
                rows.AddRange(_rows);
                return rows;
            }
        }

        public override AppointmentViewInfoCollection CopyAllAppointmentViewInfos()
        {
            var copy = new AppointmentViewInfoCollection();
            copy.AddRange(Appointments);
            return copy;
        }

        /// <summary>Lays out the day shown (or, in the month view, the weeks from Start) on the control's current size.</summary>
        internal void Calculate()
        {
            TimeRulers.Clear();
            ResourceHeaders.Clear();
            Cells.Clear();
            Appointments.Clear();
            _rows.Clear();
            if (_control.ActiveViewType == SchedulerViewType.Month)
            {
                CalculateMonth();
                return;
            }
            DayView view = _control.DayView;
            var resources = _control.ShownResources();
            DateTime day = _control.Start.Date;
            TimeSpan scale = view.TimeScale <= TimeSpan.Zero ? TimeSpan.FromMinutes(30) : view.TimeScale;
            TimeSpan from = view.VisibleTime.Start, to = view.VisibleTime.End > from ? view.VisibleTime.End : TimeSpan.FromHours(24);
            int rows = Math.Max(1, (int)Math.Ceiling((to - from).Ticks / (double)scale.Ticks));
            int top = view.ShowDayHeaders || resources[0] != null ? _control.HeaderHeightPx : 0;
            int left = _control.RulerWidthPx;
            int rowHeight = Math.Max(_control.MinRowHeightPx, (_control.ClientSize.Height - top) / rows);
            int colWidth = Math.Max(20, (_control.ClientSize.Width - left) / resources.Count);
            // the ruler takes the column under the corner left of the headers too (handlers place their labels below it)
            TimeRulers.Add(new TimeRulerViewInfo { Bounds = new Rectangle(0, 0, left, top + rows * rowHeight), Ruler = view.TimeRulers.Count > 0 ? view.TimeRulers[0] : null });
            for (int r = 0; r < rows; r++)
            {
                TimeSpan rowStart = from + TimeSpan.FromTicks(scale.Ticks * r);
                _rows.Add(new DayViewRow { Interval = new TimeOfDayInterval(rowStart, rowStart + scale), Bounds = new Rectangle(0, top + r * rowHeight, _control.ClientSize.Width, rowHeight) });
            }
            for (int c = 0; c < resources.Count; c++)
            {
                var column = new Rectangle(left + c * colWidth, 0, colWidth, top);
                if (top > 0)
                {
                    var header = new SchedulerHeader { Bounds = column, Resource = resources[c], Caption = resources[c]?.Caption ?? day.ToLongDateString(), Interval = new TimeInterval(day, day.AddDays(1)) };
                    header.Appearance.HeaderCaption.Font = _control.Appearance.ResourceHeaderCaption.AssignedFont ?? _control.Font;
                    ResourceHeaders.Add(header);
                }
                for (int r = 0; r < rows; r++)
                {
                    DateTime start = day + from + TimeSpan.FromTicks(scale.Ticks * r);
                    Cells.Add(new TimeCellViewInfo { ColumnIndex = c, Resource = resources[c], Interval = new TimeInterval(start, start + scale), Bounds = new Rectangle(column.X, top + r * rowHeight, colWidth, rowHeight) });
                }
                var shown = _control.AppointmentsIn(resources[c]).OrderBy(a => a.Start).ToList();
                var lanes = new List<DateTime>();
                foreach (Appointment a in shown)
                {
                    int lane = lanes.FindIndex(end => end <= a.Start);
                    if (lane < 0)
                    {
                        lanes.Add(a.End);
                        lane = lanes.Count - 1;
                    }
                    else
                        lanes[lane] = a.End;
                    double y1 = (a.Start - (day + from)).Ticks / (double)scale.Ticks * rowHeight;
                    double y2 = (a.End - (day + from)).Ticks / (double)scale.Ticks * rowHeight;
                    var info = new VerticalAppointmentViewInfo { Appointment = a, Resource = resources[c], DisplayText = a.Subject, Description = a.Description, Selected = _control.SelectedAppointments.Contains(a) };
                    info.Appearance.Font = _control.Appearance.Appointment.AssignedFont ?? _control.Font;
                    Appointments.Add(info);
                    info.Bounds = new Rectangle(column.X + 2, top + (int)Math.Max(0, y1), colWidth - 4, (int)Math.Max(rowHeight / 2, y2 - Math.Max(0, y1)));
                }
                // appointments overlapping in time share the column's width
                int lanesUsed = Math.Max(1, lanes.Count);
                if (lanesUsed > 1)
                {
                    var mine = Appointments.Where(i => i.Resource == resources[c]).ToList();
                    var laneOf = new Dictionary<Appointment, int>();
                    var ends = new List<DateTime>();
                    foreach (AppointmentViewInfo i in mine)
                    {
                        int lane = ends.FindIndex(end => end <= i.Appointment.Start);
                        if (lane < 0)
                        {
                            ends.Add(i.Appointment.End);
                            lane = ends.Count - 1;
                        }
                        else
                            ends[lane] = i.Appointment.End;
                        int w = (colWidth - 4) / lanesUsed;
                        i.Bounds = new Rectangle(column.X + 2 + lane * w, i.Bounds.Y, w, i.Bounds.Height);
                    }
                }
            }
        }

        /// <summary>
        /// The month view: a header of week days over WeekCount weeks of day cells from the week holding Start; each
        /// cell is headed by its day number and lists that day's appointments one under another.
        /// </summary>
        private void CalculateMonth()
        {
            MonthView view = _control.Views.MonthView;
            var format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            int weeks = Math.Max(1, view.WeekCount);
            DateTime first = _control.Start.Date.AddDays(-(((int)_control.Start.DayOfWeek - (int)format.FirstDayOfWeek + 7) % 7));
            int top = _control.HeaderHeightPx;
            int colWidth = Math.Max(20, _control.ClientSize.Width / 7);
            int rowHeight = Math.Max(_control.MinRowHeightPx * 2, (_control.ClientSize.Height - top) / weeks);
            Font font = view.Appearance.Appointment.AssignedFont ?? _control.Appearance.Appointment.AssignedFont ?? _control.Font;
            int lineHeight = font.Height + 4;
            for (int c = 0; c < 7; c++)
            {
                var header = new SchedulerHeader { Bounds = new Rectangle(c * colWidth, 0, colWidth, top), Caption = format.GetDayName(first.AddDays(c).DayOfWeek), Interval = new TimeInterval(first.AddDays(c), first.AddDays(c + 1)) };
                header.Appearance.HeaderCaption.Font = _control.Appearance.HeaderCaption.AssignedFont ?? _control.Font;
                ResourceHeaders.Add(header);
            }
            for (int w = 0; w < weeks; w++)
                for (int c = 0; c < 7; c++)
                {
                    DateTime day = first.AddDays(w * 7 + c);
                    var cell = new Rectangle(c * colWidth, top + w * rowHeight, colWidth, rowHeight);
                    Cells.Add(new TimeCellViewInfo { ColumnIndex = c, Interval = new TimeInterval(day, day.AddDays(1)), Bounds = cell });
                    var caption = new SchedulerHeader { Bounds = new Rectangle(cell.X + 1, cell.Y + 1, cell.Width - 2, lineHeight), Caption = day.Day == 1 ? day.ToString("MMM d") : day.Day.ToString(), Interval = new TimeInterval(day, day.AddDays(1)) };
                    caption.Appearance.HeaderCaption.Font = view.Appearance.CellHeaderCaption.AssignedFont ?? _control.Font;
                    ResourceHeaders.Add(caption);
                    int y = caption.Bounds.Bottom + 2;
                    foreach (Appointment a in _control.AppointmentsOn(day))
                    {
                        var info = new AppointmentViewInfo { Appointment = a, DisplayText = a.Subject, Description = a.Description, Selected = _control.SelectedAppointments.Contains(a) };
                        info.Appearance.Font = font;
                        info.Bounds = new Rectangle(cell.X + 2, y, cell.Width - 4, lineHeight);
                        Appointments.Add(info);
                        y += lineHeight + 1;
                    }
                }
        }

        public override SchedulerHitInfo CalcHitInfo(Point point, bool layoutOnly)
        {
            Calculate();
            AppointmentViewInfo a = Appointments.LastOrDefault(x => x.Bounds.Contains(point));
            if (a != null)
                return new SchedulerHitInfo(SchedulerHitTest.AppointmentContent, new SelectableIntervalViewInfo { Interval = a.Interval, Resource = a.Resource, Bounds = a.Bounds });
            SchedulerHeader h = ResourceHeaders.FirstOrDefault(x => x.Bounds.Contains(point));
            if (h != null)
                return new SchedulerHitInfo(SchedulerHitTest.ResourceHeader, h);
            TimeCellViewInfo c = Cells.FirstOrDefault(x => x.Bounds.Contains(point));
            if (c != null)
                return new SchedulerHitInfo(SchedulerHitTest.Cell, c);
            if (TimeRulers.Any(t => t.Bounds.Contains(point)))
                return new SchedulerHitInfo(SchedulerHitTest.DayViewTimeRuler, null);
            return new SchedulerHitInfo(SchedulerHitTest.None, null);
        }
    }
}
