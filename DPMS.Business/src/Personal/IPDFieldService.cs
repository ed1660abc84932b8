namespace DPMS.Business.Personal
{
    /// <summary>
    /// The PDField service interface.
    /// </summary>
    public interface IPDFieldService
    {
        /// <summary>
        /// Create a new TPDField
        /// </summary>		
        IPDField NewTPDField();
    }
}
