using DPMS.Business.Eservices;
using DPMS.Business.Letters;
using DPMS.Business.Personal;
using DPMS.Business.Treatment;
using DPMS.Business.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Puts a filed claim into the letter logs: the insurance letter (claim or pre-authorization,
    /// sent by the claim's filing type) unless the claim already has one, and the patient's
    /// letter-log entry for the claim with its date and total. An electronic claim's entry also
    /// carries the claim's X12 segments (subscriber, payer, patient, claim with its provider and
    /// procedure lines) for the electronic claim file (ClaimXmlHeader).
    /// </summary>
    public class ClaimProcessor
    {
        public TInsLetterLog InsLetter { get; private set; }
        public TLetterLog Letter { get; private set; }

        public ClaimProcessor(TInsuranceInitialClaim claim, TPat patient, TInsurancePol policy, IEnumerable<TDentalTreatmentPlan> treatmentPlanList, TOCADoc treatingDentist, Insurance_Filing filingType)
        {
            var txList = treatmentPlanList.ToList();
            bool isPreauth = filingType == Insurance_Filing.FILING_PRE_AUTHORIZATION || filingType == Insurance_Filing.FILING_PRE_AUTHORIZATION_REFILE;

            InsLetter = TInsLetterLogList.GetByClaimNumber(claim.ClaimNumber).FirstOrDefault();
            if (InsLetter == null)
            {
                var letterType = isPreauth ? InsLetterType.INS_LETTER_DENT_PRE_AUTH : InsLetterType.INS_LETTER_DENT_CLAIM;
                var instance = (filingType == Insurance_Filing.FILING_REFILE || filingType == Insurance_Filing.FILING_PRE_AUTHORIZATION_REFILE)
                    ? InsFilingInstance.INS_FILE_INSTANCE_REFILE
                    : InsFilingInstance.INS_FILE_INSTANCE_NEW_FILE;
                InsLetter = TInsLetterLog.AddClaim(claim.ClaimNumber, letterType, instance, claim.TypeOfFiling);
            }

            XmlDocument xml = claim.TypeOfFiling_Enum == ClaimFilingTypes.Electronic
                ? ElectronicClaim(claim, patient, policy, txList, treatingDentist, isPreauth)
                : null;

            Letter = TLetterLog.AddClaim(patient.PatsNumber, InsLetter.InsLetterID, policy.PolicyID, claim.FilingDateTime, txList.Sum(t => t.TxAmount), xml);
        }

        /// <summary>
        /// The claim's segments, one element per part. A claim whose data can't be put in the
        /// electronic form gets none; the problem is recorded against the claim.
        /// </summary>
        private static XmlDocument ElectronicClaim(TInsuranceInitialClaim claim, TPat patient, TInsurancePol policy, List<TDentalTreatmentPlan> txList, TOCADoc treatingDentist, bool isPreauth)
        {
            try
            {
                var carrier = TInsuranceCarrierList.All.First(c => c.CarrierID == policy.PolCarrierID);
                var coverage = TInsCoverage.GetByCoverageID(policy.PolCoverageID.Value);
                var provider = new RenderingProvider(TreatingDentist.GetTreatingDentist(treatingDentist), claim.ClaimNumber);

                var doc = new XmlDocument();
                var root = doc.AppendChild(doc.CreateElement("Claim"));
                Append(doc, root, new Subscriber(policy, carrier, coverage, patient, claim.ClaimNumber).PrintSubscriber());
                Append(doc, root, new Payor(carrier, claim.ClaimNumber).PrintPayor());
                if (policy.PolEmployeeRelationship != "S")
                    Append(doc, root, new Eservices.Patient(patient, policy, claim.ClaimNumber).PrintPatient());
                Append(doc, root, new InitialClaim(claim, provider, txList, policy.PolPreAuthCode, isPreauth, carrier).PrintInitialClaim());
                return doc;
            }
            catch (Exception ex)
            {
                ClaimManager.UpdateErrorForClaims(claim.ClaimNumber, ex.Message);
                return null;
            }
        }

        private static void Append(XmlDocument doc, XmlNode root, XmlDocument part)
        {
            root.AppendChild(doc.ImportNode(part.DocumentElement, true));
        }
    }
}
