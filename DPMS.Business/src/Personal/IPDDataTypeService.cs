namespace DPMS.Business.Personal
{
    /// <summary>
    /// The PDDataType service interface.
    /// </summary>
    public interface IPDDataTypeService
    {
        /// <summary>
        /// Create a new TPDDataType
        /// </summary>		
        IPDDataType NewTPDDataType();
    }
}
