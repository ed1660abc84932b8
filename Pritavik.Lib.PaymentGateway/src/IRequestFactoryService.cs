/*
 * Declares factories that build a Request for each payment operation: credits and sales entered by
 * keyed card number, by swipe track data or by stored token, saving payment data without an
 * amount, and voids of an earlier transaction. Every operation except saving payment data has two
 * overloads, one with a required patientId straight after the token and one with an optional
 * nullable patientId last.
 */
using System;

namespace Pritavik.Lib.PaymentGateway
{
    public interface IRequestFactoryService
    {
        /// <summary>
        /// Keyed forms carry the full card details: number, holder, ccv, expiry, zip code and
        /// address. Since the required overload takes patientId as its third parameter, a
        /// positional call whose third argument is an int binds here, while a string there binds to
        /// the optional overload below.
        /// </summary>
        Request Credit_Keyed(int osiId, Guid token, int patientId, string ccNumber, decimal amount, string invoice1, string invoice2, string invoice3, string cardHolder, string ccv, string expiryDate, string zipCode, string address, int locationId);

        Request Credit_Keyed(int osiId, Guid token, string ccNumber, decimal amount, string invoice1, string invoice2, string invoice3, string cardHolder, string ccv, string expiryDate, string zipCode, string address, int locationId, int? patientId = null);

        /// <summary>
        /// Swipe forms take only trackData for the card, with no holder, expiry or ccv parameters.
        /// </summary>
        Request Credit_Swipe(int osiId, Guid token, int patientId, string trackData, decimal amount, string invoice1, string invoice2, string invoice3, int locationId);

        Request Credit_Swipe(int osiId, Guid token, string trackData, decimal amount, string invoice1, string invoice2, string invoice3, int locationId, int? patientId = null);

        /// <summary>
        /// Token forms replace the card number with transarmorToken and add cardType, and take no
        /// ccv, zip code or address.
        /// </summary>
        Request Credit_Token(int osiId, Guid token, int patientId, string transarmorToken, decimal amount, string invoice1, string invoice2, string invoice3, string cardHolder, string expiryDate, CardType cardType, int locationId);

        Request Credit_Token(int osiId, Guid token, string transarmorToken, decimal amount, string invoice1, string invoice2, string invoice3, string cardHolder, string expiryDate, CardType cardType, int locationId, int? patientId = null);

        Request Sale_Keyed(int osiId, Guid token, int patientId, string ccNumber, decimal amount, string invoice1, string invoice2, string invoice3, string cardHolder, string ccv, string expiryDate, string zipCode, string address, int locationId);

        Request Sale_Keyed(int osiId, Guid token, string ccNumber, decimal amount, string invoice1, string invoice2, string invoice3, string cardHolder, string ccv, string expiryDate, string zipCode, string address, int locationId, int? patientId = null);

        Request Sale_Swipe(int osiId, Guid token, int patientId, string trackData, decimal amount, string invoice1, string invoice2, string invoice3, int locationId);

        Request Sale_Swipe(int osiId, Guid token, string trackData, decimal amount, string invoice1, string invoice2, string invoice3, int locationId, int? patientId = null);

        Request Sale_Token(int osiId, Guid token, int patientId, string transarmorToken, decimal amount, string invoice1, string invoice2, string invoice3, string cardHolder, string expiryDate, CardType cardType, int locationId);

        Request Sale_Token(int osiId, Guid token, string transarmorToken, decimal amount, string invoice1, string invoice2, string invoice3, string cardHolder, string expiryDate, CardType cardType, int locationId, int? patientId = null);

        /// <summary>
        /// Neither save method takes an amount or a patientId, and neither has a second overload.
        /// </summary>
        Request SavePaymentData_Keyed(int osiId, Guid token, string ccNumber, string invoice1, string invoice2, string invoice3, string cardHolder, string ccv, string expiryDate, string zipCode, string address, int locationId);

        Request SavePaymentData_Swipe(int osiId, Guid token, string trackData, string invoice1, string invoice2, string invoice3, int locationId);

        /// <summary>
        /// Void identifies the earlier transaction by authCode and transId, and also needs its
        /// cardType and amount.
        /// </summary>
        Request Void(int osiId, Guid token, int patientId, string authCode, string transId, CardType cardType, decimal amount, string invoice1, string invoice2, string invoice3, int locationId);

        Request Void(int osiId, Guid token, string authCode, string transId, CardType cardType, decimal amount, string invoice1, string invoice2, string invoice3, int locationId, int? patientId = null);
    }

}
