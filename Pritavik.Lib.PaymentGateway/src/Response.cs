/*
 * Result of one gateway request, returned by PaymentGatewayService and recorded by the repository
 * service; validation failures use the same type.
 */
using System;
using System.Xml.Serialization;

namespace Pritavik.Lib.PaymentGateway
{
    [Serializable]
    public class Response 
    {
        public Response()
        {
        }
    
        public Response(Request request)
        {
            RequestID = request.RequestID;
        }

        /// <summary>
        /// PaymentGatewayService starts with Response(0) as a placeholder that only error handling
        /// fills when processing fails early.
        /// </summary>
        public Response(int requestId)
        {
            RequestID = requestId;
        }

        /// <summary>
        /// Hidden from XML serialization so only RequestID, which holds the same value, is written.
        /// </summary>
        [XmlIgnore]
        public int Id { get => RequestID; set => RequestID = value; }
        public CardType? CardType { get; set; }
        public string MaskedCC { get; set; }
        public string TransarmorToken { get; set; }
        public int RequestID { get; set; }
        public string TDate { get; set; }
        public string TransID { get; set; }
        public string TransactionTime { get; set; }
        public string TransactionResult { get; set; }
        public string FraudAction { get; set; }
        public string Reference { get; set; }
        public string AVSCode { get; set; }
        public string ErrorMessage { get; set; }
        public string AuthCode { get; set; }
        public DateTime? DepositDate { get; set; }
        public string TransNumber { get; set; }
    }
}
