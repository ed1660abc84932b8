
/*
 * Hands out new IInsCheckUser instances.
 */
namespace DPMS.Business.Insurance
{
    public interface IInsCheckUserService
    {
        IInsCheckUser NewTInsCheckUser();
    }
}
