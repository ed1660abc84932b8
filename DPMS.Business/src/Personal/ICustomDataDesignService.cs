namespace DPMS.Business.Personal
{
    /// <summary>
    /// The CustomDataDesign service interface.
    /// </summary>
    public interface ICustomDataDesignService
    {
        /// <summary>
        /// Create a new TCustomDataDesign
        /// </summary>		
        ICustomDataDesign NewTCustomDataDesign();
    }
}
