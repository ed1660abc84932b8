/*
 * Creates a new IProf instance by delegating to the static TProf.NewTProf factory.
 */
namespace DPMS.Business.Letters
{
    public class ProfService : IProfService
    {
        public IProf NewTProf()
        {
            return TProf.NewTProf();
        }
    }
}
