/*
 * Apply-to codes; 14 and 15 each carry two names, so either name of a pair gives the same value.
 */
namespace DPMS.Business.Financial
{
  public enum Apply_To_Type
  {
    APPLYTO_UNKNOWN_0 = 0,
    APPLYTO_TX_1 = 1,
    APPLYTO_FROM_Reversal_14 = 14,
    FinanceChargePaidBack = 14,
    APPLYTO_IS_Reversal_15 = 15,
    APPLYTO_RASITEM_15 = 15
  }
}
