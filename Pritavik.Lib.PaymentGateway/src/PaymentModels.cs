/*
 * Shapes for saving payment data: the request carries card details, identifiers and an optional
 * IDN, and the response returns the saved row's IDN.
 */
using System;

namespace Pritavik.Lib.PaymentGateway
{
    public class SavePaymentDataRequest
    {

        public Guid Token { get; set; }
        public string PaymentData { get; set; }
        public string ExpiryDate { get; set; }
        public string ZipCode { get; set; }
        public int PracticeID { get; set; }
        public int RespID { get; set; }
        public int LinkID { get; set; }
        public string CardHolder { get; set; }
        public int? IDN { get; set; }
        public string CCV { get; set; }
        public string Adddress { get; set; }
        public int LocationID { get; set; }
    }

    public class SavePaymentDataResponse
    {
        public int IDN { get; set; }
    }
}
