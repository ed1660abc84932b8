/*
 * Creates new IEmployer instances through NewTEmployer.
 */
namespace DPMS.Business.Personal
{
    public interface IEmployerService
    {
        IEmployer NewTEmployer();
    }
}
