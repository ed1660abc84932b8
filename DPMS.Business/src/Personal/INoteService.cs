namespace DPMS.Business.Personal
{
    /// <summary>
    /// The Note service interface.
    /// </summary>
    public interface INoteService
    {
        /// <summary>
        /// Create a new TNote
        /// </summary>		
        INote NewTNote();
    }
}
