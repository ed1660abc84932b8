/*
 * Issues receipt numbers from the first config record and makes receipt verification codes;
 * IsCodeValid rebuilds the code from the same inputs and compares it, ordinal and case-sensitive,
 * with the trimmed entry.
 */
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Financial.Ledger.Utility;
using DPMS.Business.Maint;
using DPMS.Business.Security;
using System;

namespace DPMS.Business.Financial
{

   public static class PaymentReceiptCode
    {
        public static string GenerateCode(string ReceiptNumber, DateTime receiptDate, string userName) {

            // Receipt "42" by user "u1" feeds "CR0000042u1"; longer numbers are not cut.
            return CarpenterAccess.AuditorPassword("CR" + ReceiptNumber.PadLeft(7, '0') + userName, receiptDate);
        }

        public static int NewReceiptNumber()
        {
            var config = TConfigList.GetAll()[0];
            config.ConfigReceiptNumber = config.ConfigReceiptNumber + 1;
            return config.Save().ConfigReceiptNumber;
        }

        public static bool IsCodeValid(string ReceiptNumber, DateTime receiptDate, string userName, string VerificationCode)
        {
            VerificationCode = VerificationCode.Trim();
            return GenerateCode(ReceiptNumber,receiptDate,userName).Equals(VerificationCode);
        }
    }
}
