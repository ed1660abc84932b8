namespace DPMS.Business.Personal
{
    /// <summary>
    /// The CustomFeatureType service interface.
    /// </summary>
    public interface ICustomFeatureTypeService
    {
        /// <summary>
        /// Create a new TCustomFeatureType
        /// </summary>		
        ICustomFeatureType NewTCustomFeatureType();
    }
}
