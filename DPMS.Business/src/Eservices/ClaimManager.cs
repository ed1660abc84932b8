using DPMS.Business.Insurance;
using NLog;

namespace DPMS.Business.Eservices
{
    /// <summary>
    /// Code conversions for the electronic (X12 837) claim segments, and the record of what is
    /// missing from a claim before it can be sent.
    /// </summary>
    public static class ClaimManager
    {
        /// <summary>
        /// Records a problem found in claim <paramref name="claimNumber"/> while building its
        /// electronic record, in the program's log.
        /// </summary>
        public static void UpdateErrorForClaims(int claimNumber, string error)
        {
            LogManager.GetCurrentClassLogger().Warn("Electronic claim {0}: {1}", claimNumber, error);
        }

        /// <summary>
        /// The X12 individual relationship code of the policy holder's relationship to the patient
        /// (S self, P spouse, C child, O or anything else other).
        /// </summary>
        public static string ConvertRelationshipCode(string relationship)
        {
            switch ((relationship ?? "").Trim().ToUpper())
            {
                case "S": return "18";
                case "P": return "01";
                case "C": return "19";
                default: return "G8";
            }
        }

        /// <summary>
        /// The X12 claim filing indicator of the carrier: Medicaid, Medicare, Blue Cross Blue
        /// Shield, or commercial insurance.
        /// </summary>
        public static string ConvertClaimFilingIndicator(TInsuranceCarrier carrier)
        {
            if (carrier == null) return "CI";
            if (carrier.MedicaidCarrier) return "MC";
            if (carrier.MedicareCarrier) return "MB";
            if (carrier.BCBSCarrier) return "BL";
            return "CI";
        }
    }
}
