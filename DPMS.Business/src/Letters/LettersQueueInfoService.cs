/*
 * Creates a new ILettersQueueInfo by delegating to the static
 * TLettersQueueInfo.NewTLettersQueueInfo factory.
 */
namespace DPMS.Business.Letters
{
    public class LettersQueueInfoService : ILettersQueueInfoService
    {
        public ILettersQueueInfo NewTLettersQueueInfo()
        {
            return TLettersQueueInfo.NewTLettersQueueInfo();
        }
    }
}
