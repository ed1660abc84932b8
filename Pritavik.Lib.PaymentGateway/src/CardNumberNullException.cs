/*
 * Signals a missing card number. As an ArgumentNullException, it is also caught by handlers for
 * that type or for ArgumentException.
 */
using System;

namespace Pritavik.Lib.PaymentGateway
{
    [Serializable]
    public class CardNumberNullException : ArgumentNullException
    {
        public CardNumberNullException() { }

        /// <summary>
        /// ArgumentNullException's single-string constructor takes a parameter name, so this text
        /// is stored as ParamName rather than as the message.
        /// </summary>
        public CardNumberNullException(string message)
            : base(message)
        { }

        public CardNumberNullException(string message, Exception inner)
            : base(message, inner)
        { }

        protected CardNumberNullException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
    }
}
