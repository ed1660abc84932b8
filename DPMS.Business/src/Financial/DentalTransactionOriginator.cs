/*
 * Dental charge states numbered 0 to 2, and dental payment kinds: cash is 1, check is 2.
 */
namespace DPMS.Business.Financial
{
  public enum  DentalChargeType
  {
    DENTAL_CHARGE_PENDING    = 0,
    DENTAL_CHARGE_COMPLETED  = 1,
    DENTAL_CHARGE_COLLECTIONS = 2
  }

  public enum DentalPaymentType
  {
    CASH_1 = 1, 
    CHECK_2 = 2
  }
}
