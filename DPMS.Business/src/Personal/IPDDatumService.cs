namespace DPMS.Business.Personal
{
    /// <summary>
    /// The PDDatum service interface.
    /// </summary>
    public interface IPDDatumService
    {
        /// <summary>
        /// Create a new TPDDatum
        /// </summary>		
        IPDDatum NewTPDDatum();
    }
}
