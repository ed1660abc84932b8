using System.Threading.Tasks;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Security.Services
{
    /// <summary>
    /// The intent is to use this to build the Login CSLA.
    /// </summary>
    public interface ILoginAuthenticationService
    {
        /// <summary>
        /// Takes the client version and the last logged-in user name and returns the login model.
        /// </summary>
        Task<AuthModel> AuthorizeAsync(string version, string lastLoggedInUser);
    }
}
