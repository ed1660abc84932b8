namespace DPMS.UI
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.XtraScheduler.Printing;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraScheduler;
    using DevExpress.XtraScheduler.Drawing;
    using DevExpress.Utils.Drawing;
    using DPMS.Business.Caching.Digest;

    public partial class frmScheduleNew : Form
    {
        #region Scheduler Printing

        private enum DragResource
        {
            Docking,
            TodaysAppts,
            NeedsAppt,
            Scheduler,
            // The name the drop handler gives a drag from the docking station (inferred)
            DockingStation = Docking,
        }

        private DailyPrintStyle ConfigureDailyPrintStyle(SchedulerPrintStyle style, TimeOfDayInterval interval, ref PrintState printState)
        {
            DailyPrintStyle dailyPrintStyle = style as DailyPrintStyle;
            if (printState.isBlackAndWhite)
                dailyPrintStyle.ColorConverter = new BlackAndWhitePrintColorConverter();
            else dailyPrintStyle.ColorConverter = PrintColorConverter.FullColor;
            dailyPrintStyle.AppointmentFont = new Font("Arial", 8, FontStyle.Regular);
            dailyPrintStyle.CalendarHeaderVisible = false;
            dailyPrintStyle.PrintTime = interval;
            dailyPrintStyle.PrintAllAppointments = false;
            dailyPrintStyle.UseActiveViewTimeScale = true;
            return dailyPrintStyle;
        }

        internal static string FormatPhoneNumber(string raw)
        {
            return Regex.Replace(raw, @"(\d{3})(\d{3})(\d{4})", "($1)$2-$3");
        }

        internal static string GetCustomFieldText(AppointmentViewInfo avi, string field)
        {
            return avi?.Appointment?.CustomFields[field]?
                .ToString() ?? "";
        }

        private static void DrawRightAlignedString(GraphicsCache graphics, string stringToDraw, Font fontToDraw, int y, int height, ref CustomDrawState drawState)
        {
            Brush brush = new SolidBrush(Color.Black);

            var sizeString = drawState.e.Cache.Graphics.MeasureString(stringToDraw, fontToDraw);
            var xLocation = Convert.ToInt32(drawState.e.Bounds.Right - sizeString.Width);

            Rectangle rect = new Rectangle(xLocation, y - 7, drawState.e.Bounds.Width, height);
            graphics.DrawString(stringToDraw + "-", fontToDraw, brush, rect, StringFormat.GenericDefault);
        }

        private struct CustomDrawState
        {
            public CustomDrawObjectEventArgs e;
        }

        private struct PrintState
        {
            public frmScheduleNew form;
            public bool isBlackAndWhite;
        }
        #endregion
    }

    public class SchedulerPrintingConfiguration
    {
        public bool IsPrinting { get; set; }
        public List<IPatientDigest> PatientsToPrint { get; set; } = new List<IPatientDigest>();
        public bool ShowAttachedTxs { get; set; }
    }
}
