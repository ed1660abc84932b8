using System;

namespace Pritavik.Lib.PaymentGateway
{
    /// <summary>
    /// Result checks on a gateway Response. A null Response gives false and comparison ignores
    /// case; a null TransactionResult gives false.
    /// </summary>
    public static class ResponseExtensions
    {
        /// <summary>
        /// Checks a Response object for an approved response
        /// </summary>
        /// <param name="me">A Response object to check.</param>
        /// <returns>True if the Response object approved the transaction. False if TransactionResult does not equal APPROVED.</returns>
        public static bool IsApproved(this Response me) => me?.TransactionResult?.Equals("APPROVED", StringComparison.OrdinalIgnoreCase) ?? false;
        /// <summary>
        /// Checks a Response object for a declined response
        /// </summary>
        /// <param name="me">A Response object to check.</param>
        /// <returns>True if the Response object is declined. False if TransactionResult does not equal DECLINED.</returns>
        public static bool IsDeclined(this Response me) => me?.TransactionResult?.Equals("DECLINED", StringComparison.OrdinalIgnoreCase) ?? false;
    }
}
