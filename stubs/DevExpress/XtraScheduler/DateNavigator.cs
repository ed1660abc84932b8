// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// A month calendar: clicking a day makes it the DateTime (and the linked scheduler's day); arrows at the top
    /// page months. Days can be custom drawn or disabled by handlers.
    /// </summary>
    public class DateNavigator : Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
        private DateTime _dateTime = DateTime.Today;
        private DateTime _month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        private const int CaptionHeight = 22;

        public DateNavigator()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.Selectable, true);
        }

        public DateTime DateTime
        {
            get => _dateTime;
            set
            {
                _dateTime = value;
                _month = new DateTime(value.Year, value.Month, 1);
                if (SchedulerControl != null)
                    SchedulerControl.Start = value.Date;
                Invalidate();
                DateTimeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private int _updateCount;

        /// <summary>Stops drawing until EndUpdate, so several changes show at once.</summary>
        public void BeginUpdate() => _updateCount++;

        public void EndUpdate()
        {
            if (_updateCount > 0 && --_updateCount == 0)
                Invalidate();
        }

        /// <summary>The first selected day (the DateTime).</summary>
        public DateTime SelectionStart => _dateTime;

        /// <summary>The day under the mouse (kept as set).</summary>
        public DateTime HotDate { get; set; }

        public SchedulerControl SchedulerControl { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public CalendarAppearance CalendarAppearance { get; } = new CalendarAppearance();
        public RepositoryItemDateEditCalendarProperties CalendarTimeProperties { get; } = new RepositoryItemDateEditCalendarProperties();
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public Padding CellPadding { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; } = DayOfWeek.Sunday;
        public CalendarSelectionMode SelectionMode { get; set; }
        public bool ShowTodayButton { get; set; } = true;
        public bool ShowWeekNumbers { get; set; }
        public bool HighlightHolidays { get; set; }

        public event EventHandler DateTimeChanged;
        public event CustomDrawDayNumberCellEventHandler CustomDrawDayNumberCell;
        public event DisableCalendarDateEventHandler DisableCalendarDate;

        private Size CellSize => new Size(Math.Max(1, ClientSize.Width / 7), Math.Max(1, (ClientSize.Height - CaptionHeight * 2) / 6));

        private DateTime FirstShown
        {
            get
            {
                int back = ((int)_month.DayOfWeek - (int)FirstDayOfWeek + 7) % 7;
                return _month.AddDays(-back);
            }
        }

        /// <summary>What lies under the mouse position of a mouse event.</summary>
        public CalendarHitInfo GetHitInfo(MouseEventArgs e) => e == null ? new CalendarHitInfo(CalendarHitInfoType.Unknown, DateTime.MinValue) : GetHitInfo(e.Location);

        public CalendarHitInfo GetHitInfo(Point p)
        {
            if (p.Y < CaptionHeight)
            {
                if (p.X < 24)
                    return new CalendarHitInfo(CalendarHitInfoType.PrevMonth, _month.AddMonths(-1));
                if (p.X > ClientSize.Width - 24)
                    return new CalendarHitInfo(CalendarHitInfoType.NextMonth, _month.AddMonths(1));
                return new CalendarHitInfo(CalendarHitInfoType.Caption, _month);
            }
            if (p.Y < CaptionHeight * 2)
                return new CalendarHitInfo(CalendarHitInfoType.Unknown, DateTime.MinValue);
            Size cell = CellSize;
            int col = p.X / cell.Width, row = (p.Y - CaptionHeight * 2) / cell.Height;
            if (col > 6 || row > 5)
                return new CalendarHitInfo(CalendarHitInfoType.Unknown, DateTime.MinValue);
            return new CalendarHitInfo(CalendarHitInfoType.DateTime, FirstShown.AddDays(row * 7 + col));
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            CalendarHitInfo hit = GetHitInfo(e.Location);
            if (hit.InfoType == CalendarHitInfoType.PrevMonth || hit.InfoType == CalendarHitInfoType.NextMonth)
            {
                _month = hit.HitDate;
                Invalidate();
            }
            else if (hit.InfoType == CalendarHitInfoType.DateTime && !IsDisabled(hit.HitDate))
                DateTime = hit.HitDate;
        }

        private bool IsDisabled(DateTime date)
        {
            if (DisableCalendarDate == null)
                return false;
            var e = new DisableCalendarDateEventArgs(date);
            DisableCalendarDate(this, e);
            return e.IsDisabled;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_updateCount > 0)
                return;
            var cache = new GraphicsCache(e.Graphics);
            Font font = Appearance.AssignedFont ?? Font;
            e.Graphics.Clear(BackColor);
            var caption = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            TextRenderer.DrawText(e.Graphics, "‹", font, new Rectangle(0, 0, 24, CaptionHeight), ForeColor);
            TextRenderer.DrawText(e.Graphics, _month.ToString("MMMM yyyy", CultureInfo.CurrentCulture), font, caption, ForeColor);
            TextRenderer.DrawText(e.Graphics, "›", font, new Rectangle(ClientSize.Width - 24, 0, 24, CaptionHeight), ForeColor);
            Size cell = CellSize;
            string[] names = CultureInfo.CurrentCulture.DateTimeFormat.ShortestDayNames;
            for (int c = 0; c < 7; c++)
                TextRenderer.DrawText(e.Graphics, names[((int)FirstDayOfWeek + c) % 7], font, new Rectangle(c * cell.Width, CaptionHeight, cell.Width, CaptionHeight), SystemColors.GrayText);
            for (int i = 0; i < 42; i++)
            {
                DateTime day = FirstShown.AddDays(i);
                var bounds = new Rectangle((i % 7) * cell.Width, CaptionHeight * 2 + (i / 7) * cell.Height, cell.Width, cell.Height);
                var style = new AppearanceObject { Font = font, ForeColor = day.Month == _month.Month ? ForeColor : SystemColors.GrayText };
                var args = new CustomDrawDayNumberCellEventArgs(day, bounds, cache, style);
                CustomDrawDayNumberCell?.Invoke(this, args);
                if (args.Handled)
                    continue;
                if (day.Date == _dateTime.Date)
                    e.Graphics.FillRectangle(cache.GetSolidBrush(SystemColors.Highlight), bounds);
                TextRenderer.DrawText(e.Graphics, day.Day.ToString(CultureInfo.CurrentCulture), style.Font, bounds,
                    day.Date == _dateTime.Date ? SystemColors.HighlightText : IsDisabled(day) ? SystemColors.GrayText : style.ForeColor);
            }
        }
    }
}
