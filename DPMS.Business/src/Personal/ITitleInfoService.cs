/*
 * Declares a factory that returns an ITitleInfo for the title ID it is given.
 */
namespace DPMS.Business.Personal
{
    public interface ITitleInfoService
    {
        #region Method List
        ITitleInfo NewTTitleInfo(int TitleID);

        #endregion
    }
}
