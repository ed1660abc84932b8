/*
 * Creates a new ILettersQueue by delegating to the static TLettersQueue.NewTLettersQueue factory.
 */
namespace DPMS.Business.Letters
{
    public class LettersQueueService
    {
        public ILettersQueue NewTLettersQueue()
        {
            return TLettersQueue.NewTLettersQueue();
        }
    }
}
