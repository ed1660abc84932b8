/*
 * Miscellaneous adjustment kinds coded 0 to 6, from general through collections; the values are
 * explicit, so reordering members keeps each code.
 */
namespace DPMS.Business.Financial
{
  public enum NewMiscAdjType
  {
    MISC_ADJ_TYPE_GENERAL = 0,
    MISC_ADJ_TYPE_WHITENING = 1,
    MISC_ADJ_TYPE_LAMINATES = 2,
    MISC_ADJ_TYPE_BRITESMILE_WHITENING = 3,
    MISC_ADJ_TYPE_DENTAL_GOODS = 4,
    MISC_ADJ_TYPE_ADJUSTMENT_FEE = 5,
    MISC_ADJ_TYPE_COLLECTIONS = 6
  }
}
