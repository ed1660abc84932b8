/*
 * Signals a missing expiration value. As an ArgumentNullException, it is also caught by handlers
 * for that type or for ArgumentException.
 */
using System;

namespace Pritavik.Lib.PaymentGateway
{
    [Serializable]
    public class ExpirationNullException : ArgumentNullException
    {
        public ExpirationNullException() { }

        /// <summary>
        /// ArgumentNullException's single-string constructor takes a parameter name, so this text
        /// is stored as ParamName rather than as the message.
        /// </summary>
        public ExpirationNullException(string message)
            : base(message)
        { }

        public ExpirationNullException(string message, Exception inner)
            : base(message, inner)
        { }

        protected ExpirationNullException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
    }
}
