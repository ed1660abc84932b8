// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Printing;

namespace DevExpress.XtraScheduler
{
    public enum UsedAppointmentType { None, All, Recurring, NonRecurring, Custom, Group }
    public enum AppointmentTimeVisibility { Auto, Always, Never }
    public enum AllowDisplayAppointmentForm { Auto, Always, Never }
    public enum AllowDisplayAppointmentDependencyForm { Auto, Always, Never }
    public enum SchedulerViewType { Day, Week, Month, WorkWeek, Timeline, FullWeek, Gantt, Agenda, Year }
    public enum SchedulerGroupType { None, Date, Resource }
    public enum TimeMarkerVisibility { Never, TodayView, Always }
    public enum NavigationButtonVisibility { Auto, Always, Never }
    public enum ToolTipVisibility { Standard, Always, Never }
    public enum AppointmentContinueArrowDisplayType { Auto, Never, Arrow, ArrowWithText }
    public enum AppointmentSnapToCellsMode { Auto, Always, Disabled, Never }
    public enum RemindersFormDefaultAction { DismissAll, SnoozeAll, Custom }

    public enum SchedulerPrintStyleKind { Default, Daily, Weekly, Monthly, TriFold, CalendarDetails, Memo }

    public enum SchedulerMenuItemId
    {
        Custom, DefaultMenu, AppointmentMenu, NewAppointment, NewAllDayEvent, NewRecurringAppointment, NewRecurringEvent,
        GotoDate, GotoToday, GotoThisDay, SwitchViewMenu, OtherSettings, EditSeries, RestoreOccurrence, OpenAppointment,
        DeleteAppointment, StatusSubMenu, LabelSubMenu, RulerMenu
    }

    /// <summary>A time scale shown at the left of a day view.</summary>
    public class TimeRuler
    {
        public string Caption { get; set; }
        public string TimeZoneId { get; set; }
        public bool UseClientTimeZone { get; set; } = true;
        public CurrentTimeVisibility ShowCurrentTime { get; set; } = CurrentTimeVisibility.Auto;
        public TimeMarkerVisibility TimeMarkerVisibility { get; set; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>When a time ruler marks the current time.</summary>
    public enum CurrentTimeVisibility { Auto, Always, Never }

    /// <summary>A time scale the user can pick for a day view.</summary>
    public class TimeSlot
    {
        public TimeSlot(TimeSpan value, string displayName)
        {
            Value = value;
            DisplayName = displayName;
        }

        public TimeSpan Value { get; }
        public string DisplayName { get; set; }
    }

    public class TimeSlotCollection : Collection<TimeSlot>
    {
    }

    /// <summary>Data of appointments dragged onto a scheduler from another control; the one at PrimaryAppointmentIndex is placed where dropped.</summary>
    public class SchedulerDragData
    {
        public SchedulerDragData(AppointmentBaseCollection appointments, int primaryAppointmentIndex)
        {
            Appointments = appointments;
            PrimaryAppointmentIndex = primaryAppointmentIndex;
        }

        public AppointmentBaseCollection Appointments { get; }
        public int PrimaryAppointmentIndex { get; }
        public Appointment PrimaryAppointment => PrimaryAppointmentIndex >= 0 && PrimaryAppointmentIndex < Appointments.Count ? Appointments[PrimaryAppointmentIndex] : null;
    }

    /// <summary>An image drawn on an appointment.</summary>
    public class AppointmentImageInfo
    {
    }

    public class TimeRulerCollection : Collection<TimeRuler>
    {
    }

    public class ColumnPadding
    {
        public int Left { get; set; } = 2;
        public int Right { get; set; } = 2;
    }

    public class AppointmentDisplayOptions
    {
        public ColumnPadding ColumnPadding { get; } = new ColumnPadding();
        public AppointmentContinueArrowDisplayType ContinueArrowDisplayType { get; set; }
        public bool ShowShadows { get; set; } = true;
        public AppointmentSnapToCellsMode SnapToCellsMode { get; set; }
        public AppointmentTimeVisibility StartTimeVisibility { get; set; }
        public AppointmentTimeVisibility EndTimeVisibility { get; set; }
        public bool ShowRecurrence { get; set; } = true;
        public bool AppointmentAutoHeight { get; set; }
        public bool ShowReminder { get; set; } = true;
    }

    public class DayViewAppearance
    {
        public AppearanceObject TimeRuler { get; } = new AppearanceObject();
        public AppearanceObject TimeRulerLine { get; } = new AppearanceObject();
        public AppearanceObject TimeRulerHourLine { get; } = new AppearanceObject();
        public AppearanceObject AllDayArea { get; } = new AppearanceObject();
    }

    /// <summary>A way of showing appointments; the scheduler draws its active view.</summary>
    public class SchedulerViewBase
    {
        internal SchedulerViewBase(SchedulerControl control)
        {
            Control = control;
        }

        internal SchedulerControl Control { get; }
        public bool Enabled { get; set; } = true;
        public string DisplayName { get; set; }
        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new AppointmentDisplayOptions();

        /// <summary>Where things are drawn in the view now.</summary>
        public SchedulerViewInfoBase ViewInfo => Control.ViewInfo;
    }

    /// <summary>Days shown as columns of time slots, split by resource.</summary>
    public class DayView : SchedulerViewBase
    {
        private TimeSpan _timeScale = TimeSpan.FromMinutes(30);

        internal DayView(SchedulerControl control)
            : base(control)
        {
        }

        public TimeSpan TimeScale { get => _timeScale; set { _timeScale = value; Control.Invalidate(); } }
        public TimeOfDayInterval VisibleTime { get; set; } = new TimeOfDayInterval(TimeSpan.Zero, TimeSpan.FromHours(24));
        public TimeOfDayInterval WorkTime { get; set; } = new TimeOfDayInterval(TimeSpan.FromHours(9), TimeSpan.FromHours(18));
        public bool ShowAllDayArea { get; set; } = true;
        public bool ShowDayHeaders { get; set; } = true;
        public bool ShowWorkTimeOnly { get; set; }
        public int DayCount { get; set; } = 1;
        public TimeRulerCollection TimeRulers { get; } = new TimeRulerCollection();
        public DayViewAppearance Appearance { get; } = new DayViewAppearance();

        /// <summary>The time scales offered for the view.</summary>
        public TimeSlotCollection TimeSlots { get; } = new TimeSlotCollection();

        /// <summary>Shows shorter time slots.</summary>
        public void ZoomIn()
        {
            if (TimeScale > TimeSpan.FromMinutes(5))
                TimeScale = TimeSpan.FromTicks(TimeScale.Ticks / 2);
        }

        /// <summary>Shows longer time slots.</summary>
        public void ZoomOut()
        {
            if (TimeScale < TimeSpan.FromHours(1))
                TimeScale = TimeSpan.FromTicks(TimeScale.Ticks * 2);
        }
    }

    public class WorkWeekView : DayView
    {
        internal WorkWeekView(SchedulerControl control)
            : base(control)
        {
        }
    }

    public class WeekView : SchedulerViewBase
    {
        internal WeekView(SchedulerControl control)
            : base(control)
        {
        }
    }

    public class MonthViewAppearance
    {
        public AppearanceObject Appointment { get; } = new AppearanceObject();
        public AppearanceObject CellHeaderCaption { get; } = new AppearanceObject();
    }

    public class MonthView : WeekView
    {
        internal MonthView(SchedulerControl control)
            : base(control)
        {
        }

        public MonthViewAppearance Appearance { get; } = new MonthViewAppearance();
        public int WeekCount { get; set; } = 5;
        public bool DateTimeScrollbarVisible { get; set; }
    }

    public class GanttView : SchedulerViewBase
    {
        internal GanttView(SchedulerControl control)
            : base(control)
        {
        }
    }

    public class TimelineView : SchedulerViewBase
    {
        internal TimelineView(SchedulerControl control)
            : base(control)
        {
        }
    }

    public class SchedulerViewRepository
    {
        internal SchedulerViewRepository(SchedulerControl control)
        {
            DayView = new DayView(control);
            WorkWeekView = new WorkWeekView(control);
            WeekView = new WeekView(control);
            MonthView = new MonthView(control);
            GanttView = new GanttView(control);
            TimelineView = new TimelineView(control);
        }

        public DayView DayView { get; }
        public WorkWeekView WorkWeekView { get; }
        public WeekView WeekView { get; }
        public MonthView MonthView { get; }
        public GanttView GanttView { get; }
        public TimelineView TimelineView { get; }
    }

    public class SchedulerAppearance
    {
        public AppearanceObject Appointment { get; } = new AppearanceObject();
        public AppearanceObject ResourceHeaderCaption { get; } = new AppearanceObject();
        public AppearanceObject Selection { get; } = new AppearanceObject();
        public AppearanceObject HeaderCaption { get; } = new AppearanceObject();
    }

    public class SchedulerOptionsBehavior
    {
        public bool SelectOnRightClick { get; set; }
        public RemindersFormDefaultAction RemindersFormDefaultAction { get; set; }
        public bool ShowRemindersForm { get; set; } = true;
        public bool TouchAllowed { get; set; }
    }

    public class SchedulerOptionsCustomization
    {
        public UsedAppointmentType AllowAppointmentDelete { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDrag { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentResize { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowInplaceEditor { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentCreate { get; set; } = UsedAppointmentType.All;
        public bool AllowAppointmentMultiSelect { get; set; } = true;
        public UsedAppointmentType AllowAppointmentCopy { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentEdit { get; set; } = UsedAppointmentType.All;
        public bool AllowDisplayAppointmentFlyout { get; set; } = true;
        public AllowDisplayAppointmentForm AllowDisplayAppointmentForm { get; set; }
        public AllowDisplayAppointmentDependencyForm AllowDisplayAppointmentDependencyForm { get; set; }
    }

    public class NavigationButtonOptions
    {
        public NavigationButtonVisibility Visibility { get; set; }
    }

    public class SchedulerOptionsView
    {
        public NavigationButtonOptions NavigationButtons { get; } = new NavigationButtonOptions();
        public ToolTipVisibility ToolTipVisibility { get; set; }
    }

    public class SchedulerOptionsPrint
    {
        public SchedulerPrintStyleKind PrintStyle { get; set; }
    }

    public class SchedulerOptionsRangeControl
    {
        public DateTime RangeMinimum { get; set; }
        public DateTime RangeMaximum { get; set; }
        public bool AllowChangeActiveView { get; set; } = true;
    }

    public class DateNavigationBarOptions
    {
        public bool Visible { get; set; } = true;
    }

    /// <summary>The scheduler's print styles: one of each kind the suite provides to begin with; a style added for a kind held takes its place.</summary>
    public class SchedulerPrintStyleCollection : Collection<SchedulerPrintStyle>
    {
        public SchedulerPrintStyleCollection()
        {
            foreach (SchedulerPrintStyle style in new SchedulerPrintStyle[] { new DailyPrintStyle(), new WeeklyPrintStyle(), new MonthlyPrintStyle(), new TriFoldPrintStyle(), new CalendarDetailsPrintStyle(), new MemoPrintStyle() })
                Add(style);
        }

        public SchedulerPrintStyle this[SchedulerPrintStyleKind kind] => this.FirstOrDefault(s => s.Kind == kind);

        protected override void InsertItem(int index, SchedulerPrintStyle item)
        {
            int held = IndexOf(this[item.Kind]);
            if (held >= 0)
                SetItem(held, item);
            else
                base.InsertItem(index, item);
        }
    }

    public class SchedulerState
    {
        public bool IsDataRefreshAllowed { get; internal set; } = true;
    }

    public class SchedulerServices
    {
        public SchedulerState SchedulerState { get; } = new SchedulerState();
    }

    /// <summary>
    /// A day view of the storage's appointments: one column per resource, rows of time slots from the visible time,
    /// appointments drawn in their slots. Clicking selects an appointment, double-clicking asks to edit it, the right
    /// button offers a menu, and custom-draw events let handlers paint cells, headers and appointments.
    /// </summary>
    public class SchedulerControl : Control, ISupportInitialize, XtraPrinting.IPrintable, XtraPrinting.ITableSource
    {
        private SchedulerStorage _storage;
        private DateTime _start = DateTime.Today;
        private int _updateCount;
        private const int HeaderHeight = 21, RulerWidth = 60, MinRowHeight = 18;

        public SchedulerControl()
        {
            DoubleBuffered = true;
            Views = new SchedulerViewRepository(this);
            ViewInfo = new DayViewInfo(this);
            SetStyle(ControlStyles.Selectable, true);
            AllowDrop = true;
        }

        private TimeInterval _selectedInterval;
        private Resource _selectedResource;
        private SchedulerPrintStyle _activePrintStyle;

        /// <summary>The selected time range: the clicked time cell or appointment, else the first slot of the shown day.</summary>
        public TimeInterval SelectedInterval
        {
            get
            {
                if (_selectedInterval != null && _selectedInterval.Start.Date == _start.Date)
                    return new TimeInterval(_selectedInterval.Start, _selectedInterval.End);
                DateTime first = _start.Date + DayView.VisibleTime.Start;
                return new TimeInterval(first, first + (DayView.TimeScale <= TimeSpan.Zero ? TimeSpan.FromMinutes(30) : DayView.TimeScale));
            }
        }

        /// <summary>The resource of the selected range: the clicked column's, else the first shown (an empty one when there are none).</summary>
        public Resource SelectedResource => _selectedResource ?? ShownResources()[0] ?? new Resource(null);

        /// <summary>The print style used when printing: the one set, else the daily style of PrintStyles.</summary>
        public SchedulerPrintStyle ActivePrintStyle
        {
            get => _activePrintStyle ?? PrintStyles[SchedulerPrintStyleKind.Daily];
            set => _activePrintStyle = value;
        }

        /// <summary>The style a printout takes: the kind OptionsPrint names, else the monthly style in the month view, else the active style.</summary>
        private SchedulerPrintStyle PrintedStyle => OptionsPrint.PrintStyle != SchedulerPrintStyleKind.Default ? PrintStyles[OptionsPrint.PrintStyle]
            : _activeViewType == SchedulerViewType.Month ? PrintStyles[SchedulerPrintStyleKind.Monthly] : ActivePrintStyle;

        /// <summary>Asks for a printer and prints the shown day's appointments.</summary>
        public void ShowPrintOptionsForm()
        {
            var link = new XtraPrinting.PrintableComponentLink(new XtraPrinting.PrintingSystem()) { Component = this };
            link.PrintDlg();
        }

        protected override void OnDragOver(DragEventArgs drgevent)
        {
            base.OnDragOver(drgevent);
            if (drgevent.Data.GetDataPresent(typeof(SchedulerDragData)))
                drgevent.Effect = (drgevent.AllowedEffect & DragDropEffects.Move) != 0 ? DragDropEffects.Move : drgevent.AllowedEffect & DragDropEffects.Copy;
        }

        /// <summary>Places the primary dragged appointment in the cell under the drop point, if the drag handlers allow it.</summary>
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            base.OnDragDrop(drgevent);
            if (!(drgevent.Data.GetData(typeof(SchedulerDragData)) is SchedulerDragData data) || data.PrimaryAppointment == null || _storage == null)
                return;
            ViewInfo.Calculate();
            Point at = PointToClient(new Point(drgevent.X, drgevent.Y));
            TimeCellViewInfo cell = ViewInfo.Cells.FirstOrDefault(c => c.Bounds.Contains(at));
            if (cell == null)
                return;
            Appointment source = data.PrimaryAppointment;
            Appointment edited = source.Copy();
            edited.Start = cell.Interval.Start;
            if (cell.Resource != null)
                edited.ResourceId = cell.Resource.Id;
            var args = new AppointmentDragEventArgs(source, edited, cell.Interval, cell.Resource);
            AppointmentDrag?.Invoke(this, args);
            if (!args.Allow)
                return;
            AppointmentDrop?.Invoke(this, args);
            if (!args.Allow || args.Handled)
                return;
            _storage.Appointments.Add(edited);
            Invalidate();
        }

        public SchedulerStorage DataStorage
        {
            get => _storage;
            set
            {
                if (_storage != null)
                    _storage.Changed -= Storage_Changed;
                _storage = value;
                if (value != null)
                    value.Changed += Storage_Changed;
                Invalidate();
            }
        }

        public SchedulerStorage Storage { get => DataStorage; set => DataStorage = value; }

        public DateTime Start { get => _start; set { _start = value.Date; Invalidate(); } }

        public TimeInterval LimitInterval { get; } = new TimeInterval(DateTime.MinValue, DateTime.MaxValue);
        public SchedulerViewRepository Views { get; }
        public DayView DayView => Views.DayView;
        public WeekView WeekView => Views.WeekView;
        public WorkWeekView WorkWeekView => Views.WorkWeekView;
        public SchedulerViewBase ActiveView => ActiveViewType == SchedulerViewType.Month ? (SchedulerViewBase)Views.MonthView : Views.DayView;

        /// <summary>The view shown: the month view for Month, else the day view.</summary>
        public SchedulerViewType ActiveViewType
        {
            get => _activeViewType;
            set
            {
                if (_activeViewType == value)
                    return;
                _activeViewType = value;
                Invalidate();
                ActiveViewChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private SchedulerViewType _activeViewType;
        public SchedulerGroupType GroupType { get; set; } = SchedulerGroupType.Resource;
        public AppointmentBaseCollection SelectedAppointments { get; } = new AppointmentBaseCollection();
        public SchedulerAppearance Appearance { get; } = new SchedulerAppearance();
        public SchedulerOptionsBehavior OptionsBehavior { get; } = new SchedulerOptionsBehavior();
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
        public SchedulerOptionsPrint OptionsPrint { get; } = new SchedulerOptionsPrint();
        public SchedulerOptionsRangeControl OptionsRangeControl { get; } = new SchedulerOptionsRangeControl();
        public DateNavigationBarOptions DateNavigationBar { get; } = new DateNavigationBarOptions();
        public SchedulerPrintStyleCollection PrintStyles { get; } = new SchedulerPrintStyleCollection();
        public SchedulerServices Services { get; } = new SchedulerServices();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public object MenuManager { get; set; }

        private ToolTipController _toolTipController;

        public ToolTipController ToolTipController
        {
            get => _toolTipController;
            set
            {
                _toolTipController = value;
                AppointmentViewInfo shown = null;
                value?.Attach(this, p =>
                {
                    ViewInfo.Calculate();
                    AppointmentViewInfo hit = ViewInfo.Appointments.LastOrDefault(a => a.Bounds.Contains(p));
                    // the same appointment keeps its info object, so its tooltip is not shown again as the mouse moves
                    if (hit != null && shown?.Appointment != hit.Appointment)
                        shown = hit;
                    return hit == null ? null : new ToolTipControlInfo(shown, hit.DisplayText ?? hit.Appointment?.Subject ?? string.Empty);
                });
            }
        }

        internal DayViewInfo ViewInfo { get; }

        public event AppointmentViewInfoCustomizingEventHandler AppointmentViewInfoCustomizing;
        public event AppointmentDragEventHandler AppointmentDrag;
        public event AppointmentDragEventHandler AppointmentDrop;
        public event AppointmentResizeEventHandler AppointmentResizing;
        public event AppointmentResizeEventHandler AppointmentResized;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;
        public event CustomDrawObjectEventHandler CustomDrawAppointment;
        public event CustomDrawObjectEventHandler CustomDrawAppointmentBackground;
        public event CustomDrawObjectEventHandler CustomDrawTimeCell;
        public event CustomDrawObjectEventHandler CustomDrawResourceHeader;
        public event CustomDrawObjectEventHandler CustomDrawDayViewTimeRuler;
        public event AppointmentDisplayTextEventHandler InitAppointmentDisplayText;
        public event EventHandler SelectionChanged;

        /// <summary>Raised when another view becomes active.</summary>
        public event EventHandler ActiveViewChanged;

        private void Storage_Changed(object sender, EventArgs e)
        {
            SelectedAppointments.RemoveAll(a => !_storage.Appointments.Items.Contains(a));
            if (_updateCount == 0)
                Invalidate();
        }

        public void BeginUpdate() => _updateCount++;

        public void EndUpdate()
        {
            if (_updateCount > 0 && --_updateCount == 0)
                Invalidate();
        }

        public void BeginInit() => BeginUpdate();

        public void EndInit() => EndUpdate();

        public void SuspendDrawing() => BeginUpdate();

        public void ResumeDrawing() => EndUpdate();

        public override void Refresh()
        {
            _storage?.Appointments.Reload();
            base.Refresh();
        }

        /// <summary>The resources shown as columns: the storage's, or one column when it has none or grouping is off.</summary>
        internal List<Resource> ShownResources()
        {
            var list = _storage?.Resources.Items.Where(r => r.Visible).ToList() ?? new List<Resource>();
            if (GroupType != SchedulerGroupType.Resource || list.Count == 0)
                return new List<Resource> { null };
            return list;
        }

        /// <summary>The appointments of the shown day in a resource's column.</summary>
        internal IEnumerable<Appointment> AppointmentsIn(Resource resource)
        {
            if (_storage == null)
                return Enumerable.Empty<Appointment>();
            DateTime day = _start.Date;
            return _storage.Appointments.Items.Where(a => a.Start < day.AddDays(1) && a.End > day
                && (resource == null || Equals(a.ResourceId, resource.Id) || (a.ResourceId != null && resource.Id != null && a.ResourceId.ToString() == resource.Id.ToString())));
        }

        /// <summary>The appointments of a day of the month view, in time order (one at midnight with no length is the day's).</summary>
        internal IEnumerable<Appointment> AppointmentsOn(DateTime day)
        {
            if (_storage == null)
                return Enumerable.Empty<Appointment>();
            return _storage.Appointments.Items.Where(a => a.Start < day.AddDays(1) && (a.End > day || a.Start >= day)).OrderBy(a => a.Start);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_updateCount > 0)
                return;
            var cache = new GraphicsCache(e.Graphics);
            ViewInfo.Calculate();
            e.Graphics.Clear(BackColor);
            using (var line = new Pen(Color.Gainsboro))
            {
                foreach (TimeCellViewInfo cell in ViewInfo.Cells.ToList())
                {
                    var args = new CustomDrawObjectEventArgs(cell, cell.Bounds, cache);
                    CustomDrawTimeCell?.Invoke(this, args);
                    if (!args.Handled)
                    {
                        // month days outside LimitInterval are shaded like the day view's hours outside work time
                        bool work = _activeViewType == SchedulerViewType.Month
                            ? cell.Interval.Start >= LimitInterval.Start.Date && cell.Interval.Start <= LimitInterval.End
                            : cell.Interval.Start.TimeOfDay >= DayView.WorkTime.Start && cell.Interval.Start.TimeOfDay < DayView.WorkTime.End;
                        e.Graphics.FillRectangle(cache.GetSolidBrush(work ? Color.White : Color.FromArgb(245, 245, 235)), cell.Bounds);
                        e.Graphics.DrawRectangle(line, cell.Bounds);
                    }
                }
            }
            foreach (SchedulerHeader header in ViewInfo.ResourceHeaders.ToList())
            {
                var args = new CustomDrawObjectEventArgs(header, header.Bounds, cache);
                CustomDrawResourceHeader?.Invoke(this, args);
                if (!args.Handled)
                {
                    AppearanceObject caption = header.Appearance.HeaderCaption;
                    Color back = !caption.BackColor.IsEmpty ? caption.BackColor : header.Resource?.Color.IsEmpty == false ? header.Resource.Color : SystemColors.Control;
                    e.Graphics.FillRectangle(cache.GetSolidBrush(back), header.Bounds);
                    TextRenderer.DrawText(e.Graphics, header.Caption, caption.AssignedFont ?? Font, header.Bounds, caption.ForeColor.IsEmpty ? Color.Black : caption.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
            foreach (TimeRulerViewInfo ruler in ViewInfo.TimeRulers.ToList())
            {
                var args = new CustomDrawObjectEventArgs(ruler, ruler.Bounds, cache);
                CustomDrawDayViewTimeRuler?.Invoke(this, args);
                if (!args.Handled)
                {
                    Color back = DayView.Appearance.TimeRuler.BackColor.IsEmpty ? SystemColors.Control : DayView.Appearance.TimeRuler.BackColor;
                    e.Graphics.FillRectangle(cache.GetSolidBrush(back), ruler.Bounds);
                    foreach (TimeCellViewInfo cell in ViewInfo.Cells.Where(c => c.ColumnIndex == 0 && c.Interval.Start.Minute == 0).ToList())
                        TextRenderer.DrawText(e.Graphics, cell.Interval.Start.ToString("h:mm tt"), Font, new Rectangle(ruler.Bounds.X, cell.Bounds.Y, ruler.Bounds.Width, cell.Bounds.Height), DayView.Appearance.TimeRuler.ForeColor.IsEmpty ? Color.Black : DayView.Appearance.TimeRuler.ForeColor, TextFormatFlags.Right);
                    // the current time is marked when the ruler says Always, or (Auto) when today is shown
                    CurrentTimeVisibility now = ruler.Ruler?.ShowCurrentTime ?? CurrentTimeVisibility.Auto;
                    TimeCellViewInfo current = ViewInfo.Cells.FirstOrDefault(c => c.ColumnIndex == 0 && c.Interval.Contains(DateTime.Now));
                    if (current != null && (now == CurrentTimeVisibility.Always || (now == CurrentTimeVisibility.Auto && _start.Date == DateTime.Today)))
                    {
                        int y = current.Bounds.Y + (int)(current.Bounds.Height * (DateTime.Now - current.Interval.Start).Ticks / (double)current.Interval.Duration.Ticks);
                        using (var pen = new Pen(Color.Red, 2))
                            e.Graphics.DrawLine(pen, ruler.Bounds.X, y, ruler.Bounds.Right, y);
                    }
                }
            }
            foreach (AppointmentViewInfo info in ViewInfo.Appointments.ToList())
            {
                AppointmentViewInfoCustomizing?.Invoke(this, new AppointmentViewInfoCustomizingEventArgs(info));
                var text = new AppointmentDisplayTextEventArgs(info.Appointment, info.DisplayText);
                InitAppointmentDisplayText?.Invoke(this, text);
                info.DisplayText = text.Text;
                var back = new CustomDrawObjectEventArgs(info, info.Bounds, cache);
                CustomDrawAppointmentBackground?.Invoke(this, back);
                if (!back.Handled)
                {
                    Color color = info.Appearance.BackColor.IsEmpty ? (info.Resource?.Color.IsEmpty == false ? info.Resource.Color : Color.LightSteelBlue) : info.Appearance.BackColor;
                    e.Graphics.FillRectangle(cache.GetSolidBrush(color), info.Bounds);
                }
                var draw = new CustomDrawObjectEventArgs(info, info.Bounds, cache);
                CustomDrawAppointment?.Invoke(this, draw);
                if (!draw.Handled)
                    TextRenderer.DrawText(e.Graphics, info.DisplayText, info.Appearance.AssignedFont ?? Font, info.Bounds, info.Appearance.ForeColor.IsEmpty ? Color.Black : info.Appearance.ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.Left);
                Color border = SelectedAppointments.Contains(info.Appointment) ? (Appearance.Selection.BackColor.IsEmpty ? Color.Blue : Appearance.Selection.BackColor) : (Appearance.Appointment.BorderColor.IsEmpty ? Color.Gray : Appearance.Appointment.BorderColor);
                using (var pen = new Pen(border, SelectedAppointments.Contains(info.Appointment) ? 2 : 1))
                    e.Graphics.DrawRectangle(pen, info.Bounds);
            }
        }

        private AppointmentViewInfo _dragged;
        private Point _dragFrom;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            ViewInfo.Calculate();
            AppointmentViewInfo hit = ViewInfo.Appointments.LastOrDefault(a => a.Bounds.Contains(e.Location));
            if (e.Button == MouseButtons.Left || (e.Button == MouseButtons.Right && OptionsBehavior.SelectOnRightClick))
            {
                if ((ModifierKeys & Keys.Control) == 0 || !OptionsCustomization.AllowAppointmentMultiSelect)
                    SelectedAppointments.Clear();
                if (hit != null && !SelectedAppointments.Contains(hit.Appointment))
                    SelectedAppointments.Add(hit.Appointment);
                TimeCellViewInfo cell = hit == null ? ViewInfo.Cells.FirstOrDefault(c => c.Bounds.Contains(e.Location)) : null;
                if (hit != null)
                {
                    _selectedInterval = new TimeInterval(hit.Appointment.Start, hit.Appointment.End);
                    _selectedResource = hit.Resource;
                }
                else if (cell != null)
                {
                    _selectedInterval = cell.Interval;
                    _selectedResource = cell.Resource;
                }
                SelectionChanged?.Invoke(this, EventArgs.Empty);
                Invalidate();
            }
            if (e.Button == MouseButtons.Left && hit != null && OptionsCustomization.AllowAppointmentDrag != UsedAppointmentType.None)
            {
                _dragged = hit;
                _dragFrom = e.Location;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_dragged != null && (Math.Abs(e.X - _dragFrom.X) > 4 || Math.Abs(e.Y - _dragFrom.Y) > 4))
                Drop(_dragged, e.Location);
            _dragged = null;
            if (e.Button == MouseButtons.Right)
            {
                AppointmentViewInfo hit = ViewInfo.Appointments.LastOrDefault(a => a.Bounds.Contains(e.Location));
                var menu = new SchedulerPopupMenu(hit != null ? SchedulerMenuItemId.AppointmentMenu : SchedulerMenuItemId.DefaultMenu);
                if (hit == null)
                {
                    menu.Items.Add(new SchedulerMenuItem(SchedulerMenuItemId.NewAppointment, "New Appointment"));
                    menu.Items.Add(new SchedulerMenuItem(SchedulerMenuItemId.GotoToday, "Go to Today", (s, a) => Start = DateTime.Today));
                }
                else
                    menu.Items.Add(new SchedulerMenuItem(SchedulerMenuItemId.OpenAppointment, "Open", (s, a) => ShowEditAppointmentForm(hit.Appointment)));
                var args = new PopupMenuShowingEventArgs(menu);
                PopupMenuShowing?.Invoke(this, args);
                if (args.Menu != null && args.Menu.Items.Count > 0)
                    args.Menu.ShowAt(this, e.Location);
            }
        }

        /// <summary>Moves an appointment to the slot and resource under a point, if the drag handlers allow it.</summary>
        private void Drop(AppointmentViewInfo info, Point at)
        {
            TimeCellViewInfo cell = ViewInfo.Cells.FirstOrDefault(c => c.Bounds.Contains(at));
            if (cell == null)
                return;
            Appointment edited = info.Appointment.Copy();
            edited.Start = cell.Interval.Start;
            if (cell.Resource != null)
                edited.ResourceId = cell.Resource.Id;
            var args = new AppointmentDragEventArgs(info.Appointment, edited, cell.Interval, cell.Resource);
            AppointmentDrag?.Invoke(this, args);
            if (!args.Allow)
                return;
            AppointmentDrop?.Invoke(this, args);
            if (!args.Allow || args.Handled)
                return;
            info.Appointment.Start = edited.Start;
            info.Appointment.ResourceId = edited.ResourceId;
            Invalidate();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (SelectedAppointments.Count > 0)
                ShowEditAppointmentForm(SelectedAppointments[0]);
        }

        /// <summary>Asks the handlers to edit an appointment (the stand-in has no form of its own).</summary>
        public void ShowEditAppointmentForm(Appointment appointment)
        {
            EditAppointmentFormShowing?.Invoke(this, new AppointmentFormEventArgs(appointment));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        string[] XtraPrinting.ITableSource.GetHeader() => PrintedStyle is MonthlyPrintStyle ? new[] { "Date", "Appointment" } : new[] { "Start", "End", "Resource", "Subject" };

        /// <summary>
        /// The printed rows: with the monthly style each appointment of whole months (those of the style's range, else the shown
        /// month) with its day and the text the month view shows; else the shown day's appointments.
        /// </summary>
        IEnumerable<string[]> XtraPrinting.ITableSource.GetRows()
        {
            if (_storage == null)
                yield break;
            if (PrintedStyle is MonthlyPrintStyle month)
            {
                DateTime first = month.UseDefaultRange ? _start : month.StartRangeDate, last = month.UseDefaultRange ? _start : month.EndRangeDate;
                first = new DateTime(first.Year, first.Month, 1);
                DateTime end = new DateTime(last.Year, last.Month, 1).AddMonths(1);
                foreach (Appointment a in _storage.Appointments.Items.Where(x => x.Start >= first && x.Start < end).OrderBy(x => x.Start))
                {
                    var text = new AppointmentDisplayTextEventArgs(a, a.Subject);
                    InitAppointmentDisplayText?.Invoke(this, text);
                    yield return new[] { a.Start.ToShortDateString(), text.Text };
                }
                yield break;
            }
            foreach (Appointment a in _storage.Appointments.Items.Where(x => x.Start.Date == _start.Date).OrderBy(x => x.Start))
                yield return new[] { a.Start.ToShortTimeString(), a.End.ToShortTimeString(), _storage.Resources.GetResourceById(a.ResourceId)?.Caption ?? string.Empty, a.Subject };
        }

        internal int HeaderHeightPx => HeaderHeight;
        internal int RulerWidthPx => RulerWidth;
        internal int MinRowHeightPx => MinRowHeight;
    }
}
