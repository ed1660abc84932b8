namespace DPMS.Business.Letters
{
    /// <summary>
    /// The LettersQueue service interface.
    /// </summary>
    public interface ILettersQueueService
    {
        /// <summary>
        /// Create a new TLettersQueue
        /// </summary>		
        ILettersQueue NewTLettersQueue();
    }
}
