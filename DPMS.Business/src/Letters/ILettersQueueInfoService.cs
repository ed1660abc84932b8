namespace DPMS.Business.Letters
{
    /// <summary>
    /// The LettersQueueInfo service interface.
    /// </summary>
    public interface ILettersQueueInfoService
    {
        /// <summary>
        /// Create a new TLettersQueueInfo
        /// </summary>		
        ILettersQueueInfo NewTLettersQueueInfo();
    }
}
