/*
 * Defines an exception that carries only a caller-supplied message to the base Exception.
 */
using System;

namespace DPMS.Business.Insurance
{
    public class FileClaimException : Exception
    {
        public FileClaimException(string message) : base(message)
        {
        }
    }
}
