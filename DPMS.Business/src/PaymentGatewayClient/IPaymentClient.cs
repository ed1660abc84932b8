/*
 * Defines card payment calls: token sales from auto-draft headers, keyed or swiped sales and
 * credits, voids, and saving card data for a responsible party. Each sale or credit returns a TAR
 * and passes back a message through an out string; Void returns a bool.
 */
using DPMS.Business.Financial;
using DPMS.Business.Security;
using Pritavik.Lib.PaymentGateway;

namespace DPMS.Business.PaymentGatewayClient
{
    public interface IPaymentClient
    {
        TAR Token_Sale(TAutoDraftHeader header, TAR pendingAutoPay, Credential Credential, out string transactionResult, string createdByUserID = "");
        /// <summary>
        /// Takes a patient and amount directly instead of a pending TAR.
        /// </summary>
        TAR Token_Sale(TAutoDraftHeader header, Credential credential, int patientId, decimal amount, out string transactionResult, string createdByUserID = "");
        /// <summary>
        /// Credits take an artransNumber that sales lack; here address and reason follow the out
        /// parameter, with reason optional.
        /// </summary>
        TAR Keyed_Credit(string ccNumber, string expiryDate, string cardHolder, string ccv, string zipCode, int patientId, decimal amount, Credential cred, int artransNumber, out string displayMessage, string address, string reason = "");
        TAR Keyed_Sale(string ccNumber, string expiryDate, string cardHolder, string ccv, string zipCode, int patientId, decimal amount, Credential cred, string address, out string displayMessage);
        TAR Swipe_Credit(string trackData, int patientId, decimal amount, Credential cred, int artransNumber, out string displayMessage);
        TAR Swipe_Sale(string trackData, int patientId, decimal amount, Credential cred, out string displayMessage);
        bool Void(int requestID, int arTransNumber, int patientId, CardType cardType, string authCode, string transId, decimal amount);
        SavePaymentDataResponse SavePaymentData_Keyed(int responsiblePartyId, int? idn, string expiryDate, string ccNumber, string cardHolder, string zipCode, string cvv, string address);
        SavePaymentDataResponse SavePaymentData_Swipe(int responsiblePartyId, int? idn, string trackData);
    }
}
