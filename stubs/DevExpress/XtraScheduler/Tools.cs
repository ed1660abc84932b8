// Stand-in for DevExpress (no registry serves it): written from the project's calls only.
using System;
using System.Linq;

namespace DevExpress.XtraScheduler.Tools
{
    /// <summary>Finds time inside an interval that no appointment of a resource takes.</summary>
    public class FreeTimeCalculator
    {
        private readonly SchedulerStorage _storage;

        public FreeTimeCalculator(SchedulerStorage storage)
        {
            _storage = storage;
        }

        /// <summary>
        /// The first free block of the given length inside the interval (searched from its start
        /// when forward, else from its end), or a zero-length interval when there is none.
        /// </summary>
        public TimeInterval FindFreeTimeInterval(TimeInterval interval, Resource resource, TimeSpan duration, bool forward)
        {
            var busy = _storage.Appointments.Items
                .Where(a => (resource == null || Equals(a.ResourceId, resource.Id)) && a.Start < interval.End && a.End > interval.Start)
                .ToList();
            if (forward)
            {
                var cursor = interval.Start;
                foreach (var a in busy.OrderBy(a => a.Start))
                {
                    if (a.Start - cursor >= duration) break;
                    if (a.End > cursor) cursor = a.End;
                }
                if (cursor + duration <= interval.End) return new TimeInterval(cursor, duration);
            }
            else
            {
                var cursor = interval.End;
                foreach (var a in busy.OrderByDescending(a => a.End))
                {
                    if (cursor - a.End >= duration) break;
                    if (a.Start < cursor) cursor = a.Start;
                }
                if (cursor - duration >= interval.Start) return new TimeInterval(cursor - duration, duration);
            }
            return new TimeInterval(interval.Start, interval.Start);
        }
    }
}
