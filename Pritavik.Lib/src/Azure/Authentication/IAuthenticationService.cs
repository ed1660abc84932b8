/*
 * Contract for an interactive sign-in that yields a token and user id.
 */
using System.Threading.Tasks;

namespace Pritavik.Lib.Azure.Authentication
{
    public interface IAuthenticationService
    {
        Task<AuthResultModel> Login(string lastLoggedInUser);
    }
}
