namespace DPMS.Business.Personal
{
    /// <summary>
    /// The NewStatus service interface.
    /// </summary>
    public interface INewStatusService
    {
        /// <summary>
        /// Create a new TNewStatus
        /// </summary>		
        INewStatus NewTNewStatus();
    }
}
