/*
 * Signals a missing card security code. As an ArgumentNullException, it is also caught by handlers
 * for that type or for ArgumentException.
 */
using System;

namespace Pritavik.Lib.PaymentGateway
{
    [Serializable]
    public class CardSecurityCodeNullException : ArgumentNullException
    {
        public CardSecurityCodeNullException() { }

        /// <summary>
        /// ArgumentNullException's single-string constructor takes a parameter name, so this text
        /// is stored as ParamName rather than as the message.
        /// </summary>
        public CardSecurityCodeNullException(string message)
            : base(message)
        { }

        public CardSecurityCodeNullException(string message, Exception inner)
            : base(message, inner)
        { }

        protected CardSecurityCodeNullException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
    }
}
