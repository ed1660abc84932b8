/*
 * Groups numeric codes used by accounting, insurance and letters as enums, plus checks on payment
 * codes and on Medicaid coverage. The enum values matter because they are compared with stored
 * integers: several enums start at 1 or 2, and some names are aliases that share a value. The
 * Medicaid check loads the patient's policies, keeps those with a status of 0 or 3 and a carrier
 * set, and asks those carriers for their Medicaid flag.
 */
using System;
using System.Linq;
using DPMS.Business.Insurance;

namespace DPMS.Business.Utilities
{
    public class ocaAccounting
    {
        /// <summary>
        /// Internal, so only this assembly can name it; the values run from 0 to 2.
        /// </summary>
        internal enum EOBType
        {
            EOB_DEFAULT,
            EOB_VERIFIED,
            EOB_REVISED
        }
        public enum FeeScheduleTypes
        {
            /// <summary>
            /// Numbering starts at 1, so DISCOUNT_PERCENT_FEE is 2 and so on up to FRIEND_FEE at 6;
            /// a stored 0 matches no name.
            /// </summary>
            STANDARD_FEE = 1,
            DISCOUNT_PERCENT_FEE,
            SERVICE_FEE,
            CAPITATION_FEE,
            MEDICAID_FEE,
            FRIEND_FEE,
            // The names the insurance module uses (inferred)
            eStandard = STANDARD_FEE,
            /// <summary>
            /// Each alias shares its value with its target, so eDiscountOff == DISCOUNT_PERCENT_FEE
            /// is true, and ToString on such a value may print either name.
            /// </summary>
            eDiscountOff = DISCOUNT_PERCENT_FEE,
            eCapitation = CAPITATION_FEE
        }
        /// <summary>
        /// The values are ACTIVE 0, DELETED 1, TERMINATED 2 and REINSTATED 3. MedicaidPatient
        /// filters on the raw numbers 0 and 3, so reordering these members would change what that
        /// filter means.
        /// </summary>
        public enum InsPolStatus
        {
            INS_STATUS_ACTIVE,
            INS_STATUS_DELETED,
            INS_STATUS_TERMINATED,
            INS_STATUS_REINSTATED
        }
        public enum LetterClass
        {
            STANDARD_DISPLAY = 1,
            STANDARD_NON_DISPLAY,
            FREE_FORM
        }
        public enum LetterType
        {
            /// <summary>
            /// Starts at 2 and counts up, so LETTER_60DAY_CERTIFIED is 3 and LETTER_NSF is 5;
            /// inserting a member shifts every later value.
            /// </summary>
            LETTER_30DAY = 2,
            LETTER_60DAY_CERTIFIED,
            LETTER_FINAL_COLLECTION,
            LETTER_NSF,
            LETTER_DNS_CHARGE,
            LETTER_DNS_NO_CHARGE,
            LETTER_INS_FILING,
            LETTER_DISMISSAL,
            LETTER_PER_VISIT_CHARGE_ASSESSED,
            LETTER_PER_VISIT_CHARGE_WAIVED,
            LETTER_CONSULT_GP,
            LETTER_BOOKLET,
            LETTER_COUPON,
            LETTER_NEVER_BANDED,
            LETTER_LATE_FEE_CHARGED,
            LETTER_LATE_FEE_WAIVED,
            LETTER_FINANCIAL_1,
            LETTER_NSF_WAIVED,
            LETTER_30_DAY_STATEMENT,
            LETTER_60_DAY_STATEMENT,
            LETTER_REFERRAL,
            LETTER_DEBOND,
            LETTER_APPLIANCE_REMOVAL,
            LETTER_CONSULT_SCHEDULED,
            LETTER_DEBOND_BALANCE,
            LETTER_REQUEST_RECORDS,
            LETTER_REMINDER_WELCOME,
            LETTER_CHILD_CONSULT,
            LETTER_PAYMENT_BOOK,
            LETTER_DISMISSAL_LETTER,
            LETTER_INITIAL_BANDING,
            LETTER_PROGRESS_REPORT,
            LETTER_NC_30DAY,
            LETTER_NC_DOT,
            LETTER_NC_FINAL_COLLECTION,
            LETTER_NC_NSFLETTER,
            LETTER_CURRENT_STATEMENT,
            LETTER_90_DAY_STATEMENT,
            LETTER_SUPPRESS_STATEMENT,
            LETTER_PAPER_INS_CONTINUATION,
            LETTER_ELEC_REFILE_CONTINUATION,
            LETTER_PAPER_REFILE_CONTINUATION,
            LETTER_RECALL_WITH_APPT,
            LETTER_RECALL_WITHOUT_APPT,
            LETTER_RECALL_MISSED_WITH_APPT,
            LETTER_ACCOUNT_BALANCE_STATEMENT,
            LETTER_RECALL_MISSED_WITHOUT_APPT,
            LETTER_PATIENT_COUPON_BOOK,
            LETTER_PATIENT_COUPON_BOOK_TEMP,
            LETTER_PRESCRIPTION,
            LETTER_TURN_OVER_TO_COLLECTIONS
        }

        public enum PendingType
        {
            /// <summary>
            /// The values run from 1 to 3, so 0 is not a named state.
            /// </summary>
            ITEM_PENDING = 1,
            ITEM_ISSUED,
            ITEM_CREDIT,
        }
        /// <summary>
        /// TYPE_NOT_SET is 0, the default of an unset field, and ePolPrimaryType equals
        /// TYPE_PRIMARY, which is 1.
        /// </summary>
        public enum PolPrimarySecondaryType
        {
            TYPE_NOT_SET,
            TYPE_PRIMARY,
            TYPE_SECONDARY_STANDARD_COORDINATING,
            TYPE_SECONDARY_NON_DUPLICATING,
            // The name the insurance module uses (inferred)
            ePolPrimaryType = TYPE_PRIMARY
        }
        /// <summary>
        /// REFUND_AUTO_CREDIT_CARD and REFUND_ELECTRONIC_PROCESSING are both 4, so they compare
        /// equal and a stored 4 cannot tell them apart.
        /// </summary>
        public enum RefundType
        {
            REFUND_PATIENT = 1,
            REFUND_INSURANCE = 2,
            REFUND_ACH = 3,
            REFUND_AUTO_CREDIT_CARD = 4,
            REFUND_ELECTRONIC_PROCESSING = 4,
            REFUND_CREDIT_CARD_MANUAL = 5,
            REFUND_CREDIT_CARD_VOID = 6,
            REFUND_INS_PAYABLE_TO_PATIENT = 7
        }

        /// <summary>
        /// True only for the dental insurance payment and insurance interest payment codes; every
        /// other code, including the regular payment code, gives false.
        /// </summary>
        public static bool IsInsPayment(int ArCode)
        {
            return (ArCode == (int)Financial.CodeType.NEW_DENTAL_INS_PAYMENT_75 || ArCode == (int)Financial.CodeType.NEW_INS_INTEREST_PAYMENT_96);
        }

        public static bool IsRegPayment(int ArCode)
        {
            return (ArCode == (int)Financial.CodeType.NEW_DENTAL_PAYMENT_74);
        }

        /// <summary>
        /// Converts the number to text and delegates, so both overloads take the same path.
        /// </summary>
        public static bool MedicaidPatient(int patsNumber)
        {
            return MedicaidPatient(patsNumber.ToString());
        }

        public static bool MedicaidPatient(string patsNumber)
        {
            // Convert.ToInt32 throws FormatException on non-numeric text and turns null into 0.
            // Policies with status 0 or 3 (active or reinstated in InsPolStatus) and a carrier ID
            // are kept, their carrier IDs are de-duplicated and loaded in one call, and the result
            // is true if any of those carriers is marked Medicaid.
            return TInsuranceCarrierList.GetFromCarrierIDArray(TInsurancePolList.GetByPolPatientID(Convert.ToInt32(patsNumber))
                                                                                .Where(policy => (policy.PolStatus == 0 || policy.PolStatus == 3) && policy.PolCarrierID.HasValue)
                                                                                .Select(policy => policy.PolCarrierID.Value)
                                                                                .Distinct()
                                                                                .ToArray())
                                                              .Any(carrier => carrier.MedicaidCarrier);
        }
    }
}
