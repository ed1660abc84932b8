namespace DPMS.Business.Letters
{
    /// <summary>
    /// The OCADoc service interface.
    /// </summary>
    public interface IOCADocService
    {
        /// <summary>
        /// Create a new TOCADoc
        /// </summary>		
        IOCADoc NewTOCADoc();
    }
}
