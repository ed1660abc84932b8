/*
 * Signals an expiration value outside its allowed range. As an ArgumentOutOfRangeException, it is
 * also caught by handlers for that type or for ArgumentException.
 */
using System;

namespace Pritavik.Lib.PaymentGateway
{
    [Serializable]
    public class ExpirationOutOfRangeException : ArgumentOutOfRangeException
    {
        public ExpirationOutOfRangeException() { }

        /// <summary>
        /// The base single-string constructor takes a parameter name, so this text is stored as
        /// ParamName rather than as the message.
        /// </summary>
        public ExpirationOutOfRangeException(string message)
            : base(message)
        { }

        public ExpirationOutOfRangeException(string message, Exception inner)
            : base(message, inner)
        { }

        protected ExpirationOutOfRangeException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
    }
}
