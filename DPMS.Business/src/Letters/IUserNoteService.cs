namespace DPMS.Business.Letters
{
    /// <summary>
    /// The UserNote service interface.
    /// </summary>
    public interface IUserNoteService
    {
        /// <summary>
        /// Create a new TUserNote
        /// </summary>		
        IUserNote NewTUserNote();
    }
}
