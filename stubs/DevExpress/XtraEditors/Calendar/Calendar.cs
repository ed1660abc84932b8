// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors.Calendar
{
    public enum CalendarHitInfoType
    {
        Unknown,
        DateTime,
        PrevMonth,
        NextMonth,
        PrevYear,
        NextYear,
        Caption,
        Today
    }

    /// <summary>What lies under a point of a calendar.</summary>
    public class CalendarHitInfo
    {
        public CalendarHitInfo(CalendarHitInfoType infoType, DateTime hitDate)
        {
            InfoType = infoType;
            HitDate = hitDate;
        }

        public CalendarHitInfoType InfoType { get; }

        public DateTime HitDate { get; }
    }

    public delegate void CustomDrawDayNumberCellEventHandler(object sender, CustomDrawDayNumberCellEventArgs e);

    /// <summary>Drawing of a day of a calendar: the handler may paint it and set Handled.</summary>
    public class CustomDrawDayNumberCellEventArgs : EventArgs
    {
        public CustomDrawDayNumberCellEventArgs(DateTime date, Rectangle bounds, GraphicsCache cache, AppearanceObject style)
        {
            Date = date;
            Bounds = bounds;
            ContentBounds = bounds;
            Cache = cache;
            Style = style;
        }

        public DateTime Date { get; }
        public Rectangle Bounds { get; }
        public Rectangle ContentBounds { get; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public AppearanceObject Style { get; }
        public bool Handled { get; set; }
    }

    public delegate void DisableCalendarDateEventHandler(object sender, DisableCalendarDateEventArgs e);

    public class DisableCalendarDateEventArgs : EventArgs
    {
        public DisableCalendarDateEventArgs(DateTime date)
        {
            Date = date;
        }

        public DateTime Date { get; }

        public bool IsDisabled { get; set; }
    }

    public class CalendarAppearance
    {
        public AppearanceObject CalendarHeader { get; } = new AppearanceObject();
        public AppearanceObject DayCell { get; } = new AppearanceObject();
        public AppearanceObject DayCellSelected { get; } = new AppearanceObject();
        public AppearanceObject DayCellHoliday { get; } = new AppearanceObject();
        public AppearanceObject WeekDay { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Whether a calendar selects one date or a range.</summary>
    public enum CalendarSelectionMode
    {
        Single,
        Multiple
    }
}
