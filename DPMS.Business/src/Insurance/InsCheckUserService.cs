/*
 * Gives callers a new, empty insurance check user object.
 */
namespace DPMS.Business.Insurance
{
    public class InsCheckUserService : IInsCheckUserService
    {
        public IInsCheckUser NewTInsCheckUser()
        {
            return TInsCheckUser.NewTInsCheckUser();
        }
    }
}
