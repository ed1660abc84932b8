/*
 * Finds the earliest appointment dated today whose status is kept or new.
 */
using DPMS.Business.Schedule;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Extensions {
    public static class TApptListExtensions {
        public static TAppt FirstKeptOrNewToday(this IEnumerable<TAppt> Me)
        {
            // Only the date part is compared with DateTime.Today, so the time of day never
            // matters. With no match, FirstOrDefault yields the default.
            return Me.OrderBy(x => x.Dtappt).FirstOrDefault(x => x.Dtappt.Date == DateTime.Today && (x.Statcd == TAppt.SCHD_CELL_KEPT || x.Statcd == TAppt.SCHD_CELL_NEW_APPT));
        }
    }
}
