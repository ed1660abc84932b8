/*
 * Defines the payment request that RequestFactoryService builds and PaymentGatewayService
 * processes, plus a wrapper pairing a request with its hash.
 */
using System;


namespace Pritavik.Lib.PaymentGateway
{
    /// <summary>
    /// Hash is checked by PaymentGatewayHashService.IsHashValid against the request's Amount,
    /// OfficeId and MachineName.
    /// </summary>
    public class HashedRequest
    {
        public string Hash { get; set; }
        public Request Request { get; set; }
    }

    public class Request 
    {
        public string Address1 { get; set; }
        public decimal? Amount { get; set; }
        public string CardHolder { get; set; }
        /// <summary>
        /// Null means not yet known; DeriveRequestProperties fills it for keyed requests and
        /// overwrites it from track data for swipes.
        /// </summary>
        public CardType? CardType { get; set; }
        public string CCV { get; set; }
        public string CreditCardNumber { get; set; }
        public string AcctNum1 { get; set; }
        public string AcctNum2 { get; set; }
        public string ExpiryDate { get; set; }
        /// <summary>
        /// Alias of RequestID; both read and write the same value.
        /// </summary>
        public int Id { get => RequestID; set => RequestID = value; }
        public string Invoice { get; set; }
        public string Invoice2 { get; set; }
        public string Invoice3 { get; set; }
        /// <summary>
        /// Derived, not stored: setting TrackData to any non-blank text turns a request into a
        /// swipe.
        /// </summary>
        public bool IsSwipe => !string.IsNullOrWhiteSpace(TrackData);
        public string MachineName { get; set; }
        public int OfficeId { get; set; }
        public int RequestID { get; set; }
        public CloverRequestTypeEnum RequestType { get; set; }
        public string System { get; set; }
        public string TransarmorToken { get; set; }
        public string ZipCode { get; set; }
        public Guid Clover_EntityToken { get; set; }
        public int Clover_LocationId { get; set; }
        public string AuthCode { get; set; }
        public int? PatientId { get; set; }
        public string TrackData { get; set; }
        public string TrackData2 { get; set; }
        public string TransId { get; set; }

    }
}
