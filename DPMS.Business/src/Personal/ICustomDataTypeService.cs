namespace DPMS.Business.Personal
{
    /// <summary>
    /// The CustomDataType service interface.
    /// </summary>
    public interface ICustomDataTypeService
    {
        /// <summary>
        /// Create a new TCustomDataType
        /// </summary>		
        ICustomDataType NewTCustomDataType();
    }
}
