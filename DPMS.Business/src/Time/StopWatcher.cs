using System;
using System.Diagnostics;

namespace DPMS.Business.Time
{
    /// <summary>
    /// The time stamp a timed run starts from (e.g. a statement run) and the stopwatch that
    /// measures it from StartStopWatch on.
    /// </summary>
    public class StopWatcher
    {
        public static StopWatcher Current { get; } = new StopWatcher();

        private readonly Stopwatch _watch = new Stopwatch();

        public DateTime TimeStamp { get; set; }

        public void StartStopWatch()
        {
            _watch.Restart();
        }
    }
}
