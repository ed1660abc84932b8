/*
 * Contract for running one command and its arguments hidden, with an optional timeout.
 */
namespace DPMS.Business.Utilities
{
    public interface IProcessService
    {
        void RunHiddenCommand(string filename, string arguments, int? timeout = null);
    }
}
