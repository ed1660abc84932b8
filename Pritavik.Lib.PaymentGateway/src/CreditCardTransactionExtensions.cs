using System;

namespace Pritavik.Lib.PaymentGateway
{
    /// <summary>
    /// Checks of the result status on a transaction. A null transaction gives false, and comparison
    /// ignores case, so "Approved" counts.
    /// </summary>
    public static class CreditCardTransactionExtensions
    {
        /// <summary>
        /// Checks a CreditCardTransaction object for an approved response
        /// </summary>
        /// <param name="me"></param>
        /// <returns></returns>
        public static bool IsApproved(this CreditCardTransaction me) => me?.TransactionResult?.Equals("APPROVED", StringComparison.OrdinalIgnoreCase) ?? false;
        /// <summary>
        /// Checks a CreditCardTransaction object for a declined response
        /// </summary>
        /// <param name="me"></param>
        /// <returns></returns>
        public static bool IsDeclined(this CreditCardTransaction me) => me?.TransactionResult?.Equals("DECLINED", StringComparison.OrdinalIgnoreCase) ?? false;
        /// <summary>
        /// Checks a CreditCardTransaction object for an error response
        /// </summary>
        /// <param name="me"></param>
        /// <returns></returns>
        public static bool IsError(this CreditCardTransaction me) => me?.TransactionResult?.Equals("ERROR", StringComparison.OrdinalIgnoreCase) ?? false;
        /// <summary>
        /// Checks a CreditCardTransaction object for an failed response
        /// </summary>
        /// <param name="me"></param>
        /// <returns></returns>
        public static bool IsFailed(this CreditCardTransaction me) => me?.TransactionResult?.Equals("FAILED", StringComparison.OrdinalIgnoreCase) ?? false;
        /// <summary>
        /// Checks a CreditCardTransaction object for a voided response
        /// </summary>
        /// <param name="me"></param>
        /// <returns></returns>
        public static bool IsVoided(this CreditCardTransaction me) => me?.TransactionResult?.Equals("VOIDED", StringComparison.OrdinalIgnoreCase) ?? false;
    }
}
