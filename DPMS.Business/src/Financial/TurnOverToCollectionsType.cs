/*
 * Two codes for turning over to collections: 0 charges on, 1 charges off.
 */
namespace DPMS.Business.Financial
{
  public enum TurnOverToCollectionsType
  {
    TOC_CHARGE_ON = 0,
    TOC_CHARGE_OFF = 1
  }
}
