using System.Collections.Generic;
using System.Diagnostics;
using NLog;

namespace DICOM_Final_Project
{
    /// <summary>
    /// Times the explorer's steps for the log: Lap(name) starts a timing under that name, and the
    /// next Lap with the same name writes the elapsed milliseconds at Debug level. Dispose writes
    /// the timings still running (such as the window's whole life from Start(".ctor")).
    /// </summary>
    public class TinyStopWatchLogger : System.IDisposable
    {
        private readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private readonly Dictionary<string, Stopwatch> _Running = new Dictionary<string, Stopwatch>();

        public void Start(string name)
        {
            _Running[name] = Stopwatch.StartNew();
        }

        public void Lap(string name)
        {
            Stopwatch watch;
            if (_Running.TryGetValue(name, out watch))
            {
                _Running.Remove(name);
                _logger.Debug("{0}: {1} ms", name, watch.ElapsedMilliseconds);
            }
            else
            {
                Start(name);
            }
        }

        public void Dispose()
        {
            foreach (var running in _Running)
                _logger.Debug("{0}: {1} ms", running.Key, running.Value.ElapsedMilliseconds);
            _Running.Clear();
        }
    }
}
