/*
 * Pairs a title ID with its title text, and both are read-only.
 */
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    public interface ITitleInfo
    {
        #region Properties
        string Title { get; }

        int TitleID { get; }
        #endregion
    }
}
