using System;

namespace Pritavik.Lib.PaymentGateway
{
    /// <summary>
    /// A payment that could not be processed for a reason whose message is fit to show the user.
    /// </summary>
    [Serializable]
    public class PaymentGatewayFailedException : Exception
    {
        public PaymentGatewayFailedException(string message)
            : base(message)
        { }
    }
}
