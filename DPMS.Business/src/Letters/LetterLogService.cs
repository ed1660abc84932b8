/*
 * Creates a new ILetterLog by delegating to the static TLetterLog.NewTLetterLog factory.
 */
namespace DPMS.Business.Letters
{
    public class LetterLogService : ILetterLogService
    {
        public ILetterLog NewTLetterLog()
        {
            return TLetterLog.NewTLetterLog();
        }
    }
}
