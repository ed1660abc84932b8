using System;

namespace Pritavik.Core.Exceptions
{
    public class EmailNotSentException : Exception
    {
        public EmailNotSentException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
