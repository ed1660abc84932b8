/*
 * Creates a new IUserNote instance by delegating to the static TUserNote.NewTUserNote factory.
 */
namespace DPMS.Business.Letters
{
    public class UserNoteService : IUserNoteService
    {
        public IUserNote NewTUserNote()
        {
            return TUserNote.NewTUserNote();
        }
    }
}
