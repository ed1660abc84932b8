namespace DPMS.Business.Letters
{
    /// <summary>
    /// The LetterLog service interface.
    /// </summary>
    public interface ILetterLogService
    {
        /// <summary>
        /// Create a new TLetterLog
        /// </summary>		
        ILetterLog NewTLetterLog();
    }
}
