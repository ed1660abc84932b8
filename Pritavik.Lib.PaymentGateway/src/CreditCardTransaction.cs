/*
 * Carries one card transaction's details as settable properties with no behaviour: amount,
 * account-number fragments, invoice fields, authorisation and result values, and the identifiers
 * that tie it to a request.
 */
using System;

namespace Pritavik.Lib.PaymentGateway
{
    public class CreditCardTransaction 
    {
        public decimal Amount { get; set; }
        public string AcctNum1 { get; set; }
        public string AcctNum2 { get; set; }
        public string AuthCode { get; set; }
        public string CardHolder { get; set; }
        public CardType CardType { get; set; }
        public string ExpiryDate { get; set; }
        public string Invoice1 { get; set; }
        public string Invoice2 { get; set; }
        public string Invoice3 { get; set; }
        public string MaskedCCNumber { get; set; }
        public string PaymentToken { get; set; }
        public int RequestId { get; set; }
        public string TDate { get; set; }
        public string TransactionId { get; set; }
        public DateTime TransactionDate { get; set; }
        public string TransactionResult { get; set; }
        public string ZipCode { get; set; }
        public int RequestType { get; set; }
        /// <summary>
        /// Unlike Request.IsSwipe, which is computed from TrackData, this flag is stored and must
        /// be set by whoever fills the object.
        /// </summary>
        public bool IsSwipe { get; set; }
    }
}
