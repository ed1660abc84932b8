/*
 * Extension methods that filter and order sequences. Appointments are sorted by their Dtappt value
 * in either direction. Auto-draft records are narrowed to those not yet approved or posted.
 */
using DPMS.Business.Financial;
using DPMS.Business.Schedule;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Extensions
{
  public static class IEnumerableExtensions
  {
    public static IEnumerable<T> OrderByAppointmentDate<T>(this IEnumerable<T> me) where T : IAppt
    {
      return me.OrderBy(x => x.Dtappt);
    }
    public static IEnumerable<T> OrderByAppointmentDateDesc<T>(this IEnumerable<T> me) where T : IAppt
    {
      return me.OrderByDescending(x => x.Dtappt);
    }

    #region AutoDraftRecords
    public static IEnumerable<TARGetAutoDraftInfo> NotApprovals(this IEnumerable<TARGetAutoDraftInfo> me)
    {
      // Blank or whitespace statuses are also dropped. The test upper-cases the status and looks
      // for a substring, so "Approved by bank" is excluded as well.
      return me.Where(x => !string.IsNullOrWhiteSpace(x.ProcessStatus) &&
        !x.ProcessStatus.ToUpper().Contains("APPROVED") && !x.ProcessStatus.ToUpper().Contains("ACH POSTED!"));
    }


    #endregion
  }
}
