namespace DPMS.Business.Personal
{
    /// <summary>
    /// The ContactDescription service interface.
    /// </summary>
    public interface IContactDescriptionService
    {
        /// <summary>
        /// Create a new TContactDescription
        /// </summary>		
        IContactDescription NewTContactDescription();
    }
}
