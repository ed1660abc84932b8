using System;
using System.Drawing;
using System.Linq;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;

namespace DPMS.UI
{
    public partial class frmScheduleNew
    {
        /// <summary>The state CustomDrawDayViewTimeRuler shares with its drawing steps.</summary>
        private struct TimeRulerDrawState
        {
            public CustomDrawObjectEventArgs e;
        }

        /// <summary>
        /// Draws one time label of the ruler, right-aligned in the row that starts ypos pixels
        /// below the ruler's top.
        /// </summary>
        private static void DrawTimeRulerLabel(GraphicsCache cache, string text, Font font, int ypos, int height, ref TimeRulerDrawState locals)
        {
            var bounds = locals.e.Bounds;
            var rect = new Rectangle(bounds.X, bounds.Y + ypos, bounds.Width - 4, height);
            using (var format = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near })
                cache.Graphics.DrawString(text, font, Brushes.Black, rect, format);
        }

        /// <summary>The appointment's custom field as text; "" when it is missing.</summary>
        private static string CustomFieldText(AppointmentViewInfo info, string field)
        {
            return Convert.ToString(info.Appointment.CustomFields[field]) ?? string.Empty;
        }

        /// <summary>A ten-digit phone number as (555) 123-4567; anything else as it is.</summary>
        private static string FormatTenDigitPhone(string phone)
        {
            var digits = new string((phone ?? string.Empty).Where(char.IsDigit).ToArray());
            return digits.Length == 10 ? string.Format("({0}) {1}-{2}", digits.Substring(0, 3), digits.Substring(3, 3), digits.Substring(6)) : (phone ?? string.Empty).Trim();
        }
    }
}
