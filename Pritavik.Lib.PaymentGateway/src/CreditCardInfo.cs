/*
 * Plain property bag for a saved card: holder, card type, masked number, expiry, postcode and its
 * IDN key.
 */
namespace Pritavik.Lib.PaymentGateway
{
    public class CreditCardInfo
    {
        public string CardHolder { get; set; }
        public CardType CardType { get; set; }
        public string ExpiryDate { get; set; }
        public int IDN { get; set; }
        public string MaskedCCNumber { get; set; }
        public string ZipCode { get; set; }
    }
}
