/*
 * Carries one payment card's holder, number, type, partial digits, raw track strings and expiry,
 * the expiry both as byte month and year and as text.
 */
namespace Pritavik.Lib.PaymentGateway.Models
{
    public class TrackDataModel
    {
        public string CardHolder { get; set; }
        public byte ExpMonth { get; set; }
        public byte ExpYear { get; set; }
        public string CreditCardNumber { get; set; }
        public CardType CardType { get; set; }
        public string First2Digit { get; set; }
        public string Last4Digit { get; set; }
        public string Track1 { get; set; }
        public string Track2 { get; set; }
        public string ExpiryDate { get; set; }
    }
}
