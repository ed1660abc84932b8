namespace DPMS.Business.Letters
{
    /// <summary>
    /// The Prof service interface.
    /// </summary>
    public interface IProfService
    {
        /// <summary>
        /// Create a new TProf
        /// </summary>		
        IProf NewTProf();
    }
}
