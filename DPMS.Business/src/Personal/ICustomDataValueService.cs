namespace DPMS.Business.Personal
{
    /// <summary>
    /// The CustomDataValue service interface.
    /// </summary>
    public interface ICustomDataValueService
    {
        /// <summary>
        /// Create a new TCustomDataValue
        /// </summary>		
        ICustomDataValue NewTCustomDataValue();
    }
}
