using System.Linq;
using System.Text.RegularExpressions;
using DPMS.Business.Financial;
using DPMS.Business.Financial.Ledger;

namespace DPMS.Business
{
    /// <summary>
    /// The last bounced (NSF) check of a patient, its values as the letters print them.
    /// </summary>
    public class NSFInfo
    {
        /// <summary>The date of the payment the check made.</summary>
        public string NSFDate { get; set; }
        public string CheckNumber { get; set; }
        /// <summary>The date the payment was reversed as NSF.</summary>
        public string NSFReversalDate { get; set; }
        /// <summary>The NSF fee charged, or null when none was.</summary>
        public string NSFAmount { get; set; }
        public string CheckAmount { get; set; }
    }

    /// <summary>
    /// The formatting and look-ups the letters (word processor) use.
    /// </summary>
    public static partial class BLL
    {
        /// <summary>
        /// Ten digits become "(555) 123-4567", seven "123-4567"; other text is returned as given.
        /// </summary>
        public static string FormatPhoneNumbers(string phone)
        {
            string digits = Regex.Replace(phone ?? string.Empty, @"\D", "");
            if (digits.Length == 10)
                return string.Format("({0}) {1}-{2}", digits.Substring(0, 3), digits.Substring(3, 3), digits.Substring(6));
            if (digits.Length == 7)
                return string.Format("{0}-{1}", digits.Substring(0, 3), digits.Substring(3));
            return phone ?? string.Empty;
        }

        /// <summary>
        /// Nine digits become "78701-1234"; other text is returned as given.
        /// </summary>
        public static string FormatZipCode(string zip)
        {
            string digits = Regex.Replace(zip ?? string.Empty, @"\D", "");
            if (digits.Length == 9)
                return digits.Substring(0, 5) + "-" + digits.Substring(5);
            return zip ?? string.Empty;
        }

        /// <summary>
        /// The patient's latest NSF reversal in the ledger with the payment it reversed (the latest
        /// payment of the same amount before it) and the NSF fee charged since; null when the
        /// patient has no NSF reversal.
        /// </summary>
        public static NSFInfo GetLastNSFCheckNum(FinInfoFactory finInfo, int patsNumber)
        {
            var lines = finInfo.FinLines.Where(l => l.PatNum == patsNumber).ToList();
            var reversal = lines.Where(l => l.TARSubType.CodeType == CodeType.NEW_NSF_REVERSAL_17)
                .OrderByDescending(l => l.ArRecordDate).FirstOrDefault();
            if (reversal == null)
                return null;
            var payment = lines.Where(l => l.Classification == FinLineClassification.PAYMENT && l.ArRecordDate <= reversal.ArRecordDate
                                           && l.ArAmount == -reversal.ArAmount)
                .OrderByDescending(l => l.ArRecordDate).FirstOrDefault();
            var charge = lines.Where(l => l.TARSubType.CodeType == CodeType.NEW_NSF_CHARGE_10 && l.ArRecordDate >= reversal.ArRecordDate.Date)
                .OrderBy(l => l.ArRecordDate).FirstOrDefault();
            return new NSFInfo
            {
                NSFDate = payment != null ? payment.ArRecordDate.ToString("d") : null,
                CheckNumber = payment != null ? payment.ArReference : reversal.ArReference,
                NSFReversalDate = reversal.ArRecordDate.ToString("d"),
                NSFAmount = charge != null ? charge.ArAmount.ToString() : null,
                CheckAmount = payment != null ? payment.ArAmount.ToString() : reversal.ArAmount.ToString(),
            };
        }
    }
}
