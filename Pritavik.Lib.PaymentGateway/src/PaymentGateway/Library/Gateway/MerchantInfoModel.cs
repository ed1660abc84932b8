namespace PaymentGateway.Library.Gateway
{
    /// <summary>
    /// A class representing a Merchant Info Model
    /// </summary>
    public class MerchantInfoModel
    {
        /// <summary>
        /// The merchant number for the merchant account configured at E4
        /// </summary>
        public string MerchantNumber { get; set; }
        /// <summary>
        /// The key identifier for the merchant account configured at E4
        /// </summary>
        public string KeyID { get; set; }
        /// <summary>
        /// The HMAC key for the merchant account configured at E4
        /// </summary>
        public string HmacKey { get; set; }
        /// <summary>
        /// The exact identifier
        /// </summary>
        public string ExactID { get; set; }
        /// <summary>
        /// The merchant's password
        /// </summary>
        public string Password { get; set; }
    }
}
