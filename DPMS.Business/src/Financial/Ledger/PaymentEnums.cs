/*
 * Groups the enums for auto-draft kinds, credit card transaction actions and card swipe types
 * under PaymentEnums; most members take their values from ATrans, CreditCardTypes and
 * CreditCardSettlementType constants.
 */
using System;

namespace DPMS.Business.Financial.Ledger
{
	[Serializable]
	public class PaymentEnums
	{
		public enum AutoDraftTypes : int
		{
			AUTOPAY_EVERY_TYPE = 0,
			AUTOPAY_ACH_TYPE = 1,
			AUTOPAY_CREDITCARD_TYPE = 2,
			/// <summary>
			/// Each deleted kind is its live value plus 100, so 1 becomes 101 and 2 becomes 102.
			/// </summary>
			AUTOPAY_ACH_TYPE_DELETED = 101,
			AUTOPAY_CREDITCARD_TYPE_DELETED = 102
		}
		public enum CreditCardActionCodes : int
		{
			/// <summary>
			/// These members take their values from the ATrans constants, so an int cast maps
			/// directly between the two.
			/// </summary>
			CreditCard_Sale = ATrans.CC_TRANS_TYPE_SALE_1,
			CreditCard_Credit = ATrans.CC_TRANS_TYPE_CREDIT_2,
			CreditCard_VoidSale = ATrans.CC_TRANS_TYPE_VOID_SALE_3,
			CreditCard_PreAuth = ATrans.CC_TRANS_TYPE_PREAUTHORIZE_4,
			CreditCard_PostAuth = ATrans.CC_TRANS_TYPE_POSTAUTHORIZE_5,
			CreditCard_VoidCredit = ATrans.CC_TRANS_TYPE_VOID_CREDIT_6,
			CreditCard_VoidPostAuth = ATrans.CC_TRANS_TYPE_VOID_POSTAUTHORIZE_7,
			CreditCard_Reversal = ATrans.CC_TRANS_TYPE_REVERSAL_11
		}
		public enum CreditCardSwipePaymentType
		{
			/// <summary>
			/// Payment members share their values with CreditCardTypes and void members with
			/// CreditCardSettlementType, so the two groups differ in value.
			/// </summary>
			CCSWIPE_VOID_TYPE_MASTER_CARD_X = 0,
			CCSWIPE_PAYMENT_TYPE_DISCOVER_1 = CreditCardTypes.CC_TYPE_DISCOVER_1,
			CCSWIPE_PAYMENT_TYPE_AMEX_2 = CreditCardTypes.CC_TYPE_AMERICAN_EXPRESS_2,
			CCSWIPE_PAYMENT_TYPE_VISA_3 = CreditCardTypes.CC_TYPE_VISA_3,
			CCSWIPE_PAYMENT_TYPE_MASTER_CARD_4 = CreditCardTypes.CC_TYPE_MASTER_CARD_4,
			CCSWIPE_VOID_TYPE_DISCOVER = CreditCardSettlementType.CC_CREDIT_VOID_TYPE_CREDIT_DISCOVER_11,
			CCSWIPE_VOID_TYPE_AMEX = CreditCardSettlementType.CC_CREDIT_VOID_TYPE_CREDIT_AMEX_12,
			CCSWIPE_VOID_TYPE_VISA = CreditCardSettlementType.CC_CREDIT_VOID_TYPE_CREDIT_VISA_13,
			CCSWIPE_VOID_TYPE_MASTER_CARD = CreditCardSettlementType.CC_CREDIT_VOID_TYPE_CREDIT_MASTER_CARD_14
		}
	}
}
