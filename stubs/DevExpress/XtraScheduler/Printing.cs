// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Drawing;

namespace DevExpress.XtraScheduler.Printing
{
    /// <summary>How colours print: as they are, or in black and white.</summary>
    public class PrintColorConverter
    {
        public static PrintColorConverter FullColor { get; } = new PrintColorConverter();
    }

    public class BlackAndWhitePrintColorConverter : PrintColorConverter
    {
    }

    public class PrintResourceOptions
    {
        public bool PrintCustomCollection { get; set; }
        public bool PrintAllResourcesOnOnePage { get; set; } = true;
    }

    /// <summary>Settings of a way of printing the schedule (the stand-in prints the day's appointments as a table).</summary>
    public class SchedulerPrintStyle
    {
        internal SchedulerPrintStyle(SchedulerPrintStyleKind kind)
        {
            Kind = kind;
        }

        public SchedulerPrintStyleKind Kind { get; }
        public PrintColorConverter ColorConverter { get; set; } = PrintColorConverter.FullColor;
        public Font AppointmentFont { get; set; }
        public bool CalendarHeaderVisible { get; set; } = true;
        public bool UseDefaultRange { get; set; } = true;
        public DateTime StartRangeDate { get; set; }
        public DateTime EndRangeDate { get; set; }
        public PrintResourceOptions ResourceOptions { get; } = new PrintResourceOptions();
    }

    /// <summary>A print style that prints the schedule per resource (ResourceOptions choose which).</summary>
    public class PrintStyleWithResourceOptions : SchedulerPrintStyle
    {
        internal PrintStyleWithResourceOptions(SchedulerPrintStyleKind kind)
            : base(kind)
        {
        }
    }

    public class DailyPrintStyle : PrintStyleWithResourceOptions
    {
        public DailyPrintStyle()
            : base(SchedulerPrintStyleKind.Daily)
        {
        }

        public TimeOfDayInterval PrintTime { get; set; }
        public bool PrintAllAppointments { get; set; }
        public bool UseActiveViewTimeScale { get; set; }
    }

    public class WeeklyPrintStyle : PrintStyleWithResourceOptions
    {
        public WeeklyPrintStyle()
            : base(SchedulerPrintStyleKind.Weekly)
        {
        }
    }

    public class MonthlyPrintStyle : PrintStyleWithResourceOptions
    {
        public MonthlyPrintStyle()
            : base(SchedulerPrintStyleKind.Monthly)
        {
        }

        public bool OneMonthPerPage { get; set; }
    }

    public class TriFoldPrintStyle : SchedulerPrintStyle
    {
        public TriFoldPrintStyle()
            : base(SchedulerPrintStyleKind.TriFold)
        {
        }
    }

    public class CalendarDetailsPrintStyle : SchedulerPrintStyle
    {
        public CalendarDetailsPrintStyle()
            : base(SchedulerPrintStyleKind.CalendarDetails)
        {
        }
    }

    public class MemoPrintStyle : SchedulerPrintStyle
    {
        public MemoPrintStyle()
            : base(SchedulerPrintStyleKind.Memo)
        {
        }
    }
}
