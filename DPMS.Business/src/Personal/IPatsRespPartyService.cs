/*
 * Declares a factory that hands out a new IPatsRespParty instance.
 */
namespace DPMS.Business.Personal
{
    public interface IPatsRespPartyService
    {
        #region Method List
        IPatsRespParty NewTPatsRespParty();
        #endregion
    }
}
