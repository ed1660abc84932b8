// Stand-in for AutoUpdater.NET (not served by any registry). The program's only call is
// MainCode.SetupAutoUpdater setting RunUpdateAsAdmin; it starts no update check, so no update is
// ever found or installed.
namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        /// <summary>Whether an installer found by an update check would be run elevated.</summary>
        public static bool RunUpdateAsAdmin { get; set; }
    }
}
