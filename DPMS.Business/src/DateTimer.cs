using System;
using DPMS.Business.Maint;

namespace DPMS.Business
{
    /// <summary>
    /// The office's clock: the current time in the office's time zone (tConfig.ConfigTimeZone,
    /// hours from UTC) once SetTimeZone has read it, the machine's local time until then or when
    /// the office has none.
    /// </summary>
    public static class DateTimer
    {
        private static int? _utcOffsetHours;

        /// <summary>
        /// Reads the office's time zone; call after the office configuration has loaded.
        /// </summary>
        public static void SetTimeZone()
        {
            _utcOffsetHours = TConfig.Current.ConfigTimeZone;
        }

        public static DateTime Now
        {
            get
            {
                if (!_utcOffsetHours.HasValue)
                    return DateTime.Now;
                return DateTime.SpecifyKind(DateTime.UtcNow.AddHours(_utcOffsetHours.Value), DateTimeKind.Unspecified);
            }
        }

        public static DateTime Today
        {
            get { return Now.Date; }
        }
    }
}
