namespace DPMS.Business.Letters
{
    /// <summary>
    /// The OCADocSpecialty service interface.
    /// </summary>
    public interface IOCADocSpecialtyService
    {
        /// <summary>
        /// Create a new TOCADocSpecialty
        /// </summary>		
        IOCADocSpecialty NewTOCADocSpecialty();
    }
}
