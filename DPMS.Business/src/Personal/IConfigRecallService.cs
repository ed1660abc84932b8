namespace DPMS.Business.Personal
{
    /// <summary>
    /// The ConfigRecall service interface.
    /// </summary>
    public interface IConfigRecallService
    {
        /// <summary>
        /// Create a new TConfigRecall
        /// </summary>		
        IConfigRecall NewTConfigRecall();
    }
}
