using DPMS.Business.Security;

namespace DPMS.Business.Interfaces
{
    /// <summary>
    /// Create, Read, Update, Delete
    /// </summary>
    public interface ICRUD
    {
        /// <summary>
        /// Returns an ICRUD rather than void, so callers should keep the returned object instead of
        /// the one they called it on.
        /// </summary>
        ICRUD SaveForRecordSetSupport();
    }
}
