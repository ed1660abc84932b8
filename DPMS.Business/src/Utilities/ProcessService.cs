/*
 * Starts a program with the given arguments in a hidden window, without the shell, and blocks
 * until it exits or the optional timeout passes; the exit code and output are not read.
 */
using System.Diagnostics;


namespace DPMS.Business.Utilities
{
    public class ProcessService : IProcessService
    {
        public void RunHiddenCommand(string filename, string arguments, int? timeout = null)
        {
            var proc = new Process();
            var start = new ProcessStartInfo(filename, arguments)
            {
                WindowStyle = ProcessWindowStyle.Hidden,
                UseShellExecute = false,
            };
            proc.StartInfo = start;
            proc.Start();

            // WaitForExit(int) takes milliseconds, and when it times out the process keeps running
            // while this method returns.
            if (timeout.HasValue)
            {
                proc.WaitForExit(timeout.Value);
            }
            else
            {
                proc.WaitForExit();
            }
        }
        
    }
}
