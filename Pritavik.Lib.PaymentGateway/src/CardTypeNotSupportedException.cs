/*
 * Signals an unsupported card type. As a NotSupportedException, it is caught by handlers for that
 * type, and each constructor forwards straight to the base.
 */
using System;

namespace Pritavik.Lib.PaymentGateway
{
    [Serializable]
    public class CardTypeNotSupportedException : NotSupportedException
    {
        public CardTypeNotSupportedException() { }

        public CardTypeNotSupportedException(string message)
            : base(message)
        { }

        public CardTypeNotSupportedException(string message, Exception inner)
            : base(message, inner)
        { }

        /// <summary>
        /// Serialization constructor that restores the state the base type saved.
        /// </summary>
        protected CardTypeNotSupportedException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
    }
}
