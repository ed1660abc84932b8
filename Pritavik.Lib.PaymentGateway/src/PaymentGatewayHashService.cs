/*
 * Validates request hashes by recomputing an MD5 over a salted key built from amount, office and
 * machine name.
 */
using System;
using Pritavik.Lib.PaymentGateway.Encryption;

namespace Pritavik.Lib.PaymentGateway
{
    public class PaymentGatewayHashService : IPaymentGatewayHashService
    {

        public virtual bool IsHashValid(Request request, string hash)
        {
            return string.Equals(MD5.GetMD5Hash(HashKey(request.Amount ?? 0, request.OfficeId, request.MachineName)), hash);
        }

        public virtual string HashKey(decimal amount, int osiId, string machineName)
        {
            var salt = "<HASH_SALT>";
            // Example: amount 12.5, osiId 7, machine PC1 give salt_12.50_7_PC1; n2 follows the
            // current culture, and a null Amount counts as 0.
            return $"{salt}_{amount:n2}_{osiId}_{machineName}";
        }
    }

}
