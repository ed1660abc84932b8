namespace DPMS.Business.Maint
{
    /// <summary>
    /// Cache settings interface
    /// </summary>
    public interface ICacheSettings
    {
        /// <summary>
        /// Read-only, so the folder cannot be changed through this interface.
        /// </summary>
        string CacheFolder { get; }
    }
}
