using System.Drawing;

namespace DPMS.Business.Services
{
    /// <summary>
    /// Loads the practice logo and the statement logo.
    /// </summary>
    public interface ILogoService
    {
        Image Logo_Practice();
        Image Logo_Statement();
    }
}
