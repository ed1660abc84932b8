namespace DPMS.Business.Personal
{
    /// <summary>
    /// The CustomDataOption service interface.
    /// </summary>
    public interface ICustomDataOptionService
    {
        /// <summary>
        /// Create a new TCustomDataOption
        /// </summary>		
        ICustomDataOption NewTCustomDataOption();
    }
}
