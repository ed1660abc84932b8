/*
 * Turns a stored insurance claim, its rendering provider and its treatment plans into the text of
 * an X12 claim. The text holds a CLM header, optional date, prior-authorization and note segments,
 * a claim-ID reference, the provider's lines and one detail block per plan. The constructor
 * captures every input and builds the detail text right away, so the object is complete once
 * constructed. PrintInitialClaim then joins the segments through private properties and wraps the
 * result in a single XML element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using DPMS.Business.Insurance;
using DPMS.Business.Treatment;


namespace DPMS.Business.Eservices
{
    [Serializable]
    public class InitialClaim
    {

        /// <summary>
        /// Claim form layouts. The CLAIM_ names take the values 0 to 7 in order, and the
        /// form-number aliases reuse those values, so J400 and CLAIM_2006 are both 2.
        /// </summary>
        public enum ClaimVersion
        {
            CLAIM_1999,
            CLAIM_2004,
            CLAIM_2006,
            CLAIM_DENTICAL,
            CLAIM_2012,
            CLAIM_RED,
            CLAIM_DATA_ONLY,
            CLAIM_2019,
            // The print dialog's form numbers (inferred from the program's claim preview, which
            // shows 2 as J400, 3 Denti-Cal, 4 J430D, 5 red, 6 data only and 8 as the 2024 form).
            J400 = CLAIM_2006,
            DC217 = CLAIM_DENTICAL,
            J430D = CLAIM_2012,
            J430DRed = CLAIM_RED,
            J430DDataOnly = CLAIM_DATA_ONLY,
            /// <summary>
            /// Set explicitly to 8, one past CLAIM_2019 at 7. J434DataOnly and J43024DataOnly
            /// follow as 9 and 10.
            /// </summary>
            J43024 = 8,
            J434DataOnly,
            J43024DataOnly
        }
        
        #region Private Variables

        private readonly int _RecordID;
        private readonly string _BenefitsAssigned = string.Empty;
        private readonly string _ReleaseOfInformation = string.Empty;
        private readonly string _ClaimPreAuthCode = string.Empty;
        private readonly decimal _ClaimAmount;
        /// <summary>
        /// The filing date, written as the date of service in the DTP*472 segment.
        /// </summary>
        private readonly DateTime _ClaimDate;
        /// <summary>
        /// Filled by GetInitialClaimDetail at the end of the constructor and read by
        /// InitialClaimLine.
        /// </summary>
        private string _InitialClaimDetailLine = string.Empty;
        private string _PlaceOfTreatment = string.Empty;
        private readonly RenderingProvider _RenderingProvider;
        private readonly string _comments = string.Empty;
        private readonly string _neaNumber = string.Empty;
        private readonly List<TDentalTreatmentPlan> _TreatmentPlanList;
        private readonly bool _IsPreauth;

        #endregion

        public InitialClaim(TInsuranceInitialClaim initialClaim, RenderingProvider renderingProvider,
            IEnumerable<TDentalTreatmentPlan> treatmentPlanList, string polPreAuthCode, bool isPreauth, TInsuranceCarrier Carrier)
        {
            // These Y/N flags go straight into the assignment and release fields of the CLM
            // segment.
            _ReleaseOfInformation = initialClaim.SignatureOnFile ? "Y" : "N";
            _BenefitsAssigned = initialClaim.AcceptAssignment ? "Y" : "N";
            _ClaimDate = initialClaim.FilingDateTime;
            _PlaceOfTreatment = initialClaim.PlaceOfTreatment;
            _IsPreauth = isPreauth;
            _ClaimPreAuthCode = initialClaim.PreAuthID;

            // With no note, _comments stays empty and InitialClaimLine leaves out the NTE segment.
            if (initialClaim.Note != null && initialClaim.Note != string.Empty)
            {
                // MoveNEAToFront returns the note split in two, and the first part is the free
                // text used for the NTE segment.
                var temp = EserviceManager.MoveNEAToFront(initialClaim.Note);
                _comments = temp[0];
                _neaNumber = temp[1];
            }

            _RecordID = initialClaim.ClaimNumber;
            // The claim total is the sum of every plan's TxAmount, so an empty list gives 0.
            _ClaimAmount = treatmentPlanList.Sum(t => t.TxAmount);
            _RenderingProvider = renderingProvider;
            _TreatmentPlanList = treatmentPlanList.ToList();

            // Runs last because it reads the plan list, the provider and the preauth flag set
            // above.
            GetInitialClaimDetail(Carrier);
        }
        /// <summary>
        /// Writes the whole claim text as the content of one InitialClaim element, so the segments
        /// stay one string with their CR-LF separators.
        /// </summary>
        public XmlDocument PrintInitialClaim()
        {
            var doc = new XmlDocument();
            using (var writer = doc.CreateNavigator().AppendChild())
            {
                writer.WriteStartDocument();
                writer.WriteElementString("InitialClaim", InitialClaimLine);
                writer.WriteEndDocument();
            }
            return doc;
        }

        #region Properties

        private string InitialClaimInformation
        {
            get
            {
                // For example, record 1234, total 150.5, an office visit, both flags Y and no
                // preauth give "CLM*1234*150.50***11::1*Y**Y*Y~", assuming a culture with two
                // decimal digits. A preauth ends in "**********PB~" instead.
                return
                    $"CLM*{_RecordID}*{_ClaimAmount.ToString("f")}***{PlaceOfTreatment}::1*Y**{_BenefitsAssigned}*{_ReleaseOfInformation}{(_IsPreauth ? "**********PB~" : "~")}";
            }
        }

        private string ClaimOrthoPlacementDate
        {
            get { return string.Format("DTP*452*D8*{0}~", _ClaimDate.ToString("yyyyMMdd")); }
        }

        private string ClaimPreAuthCode
        {
            get
            {
                // An empty or whitespace pre-auth ID yields no REF*G1 segment at all.
                return !string.IsNullOrWhiteSpace(_ClaimPreAuthCode)
                    ? $"REF*G1*{_ClaimPreAuthCode}~"
                    : string.Empty;
            }
        }

        private string ClaimIDNumber
        {
            get { return string.Format("REF*D9*{0}~", _RecordID); }
        }

        private string ClaimDateOfService
        {
            get { return string.Format("DTP*472*D8*{0}~", _ClaimDate.ToString("yyyyMMdd")); }
        }

        private string ClaimNoteField
        {
            get { return string.Format("NTE*ADD*{0}~", _comments); }
        }
        private string InitialClaimLine
        {
            get
            {
                // Each optional segment carries its own leading CR-LF, so a missing one leaves no
                // blank line. A preauth with no pre-auth ID or note gives CLM, then REF*D9, then
                // the provider lines, then the detail lines.
                return string.Format("{0}{1}{2}{3}\r\n{4}\r\n{5}\r\n{6}",
                    InitialClaimInformation,
                    _IsPreauth ? string.Empty : $"\r\n{ClaimDateOfService}",
                    string.IsNullOrWhiteSpace(ClaimPreAuthCode) ? string.Empty : $"\r\n{ClaimPreAuthCode}",
                    string.IsNullOrWhiteSpace(_comments) ? string.Empty : $"\r\n{ClaimNoteField}",
                    ClaimIDNumber,
                    _RenderingProvider.RenderingProviderLines,
                    _InitialClaimDetailLine);
            }
        }

        private int PlaceOfTreatment
        {
            get
            {
                // Maps the stored place name, ignoring case, to a place-of-service code; any other
                // value keeps 11.
                var place = 11; //use default 11
                switch (_PlaceOfTreatment.ToLower())
                {
                    case "office":
                        place = 11;
                        break;
                    case "hospital":
                        place = 22;
                        break;
                    case "ecf":
                        place = 23;
                        break;
                }
                return place;
            }
        }

        #endregion

        private void GetInitialClaimDetail(TInsuranceCarrier Carrier)
        {
            // Numbers the detail blocks from 1, rising by one per plan in list order.
            var proccd = 1;
            var strDetail = new StringBuilder();
            // Either branch appends one detail per plan, numbered in the same way and given an
            // order value of 1; the flag only chooses the branch.
            if (Carrier.MedicaidPayUpFront == true)
            {
                foreach (var t in _TreatmentPlanList)
                {
                    var ord = 1;
                    InitialClaimDetail item = null;
                    item = new InitialClaimDetail(t, _RenderingProvider, proccd, _IsPreauth, ord);
                    
                    if (item != null)
                    {
                        strDetail.Append(item.InitialClaimDetailLine);
                        proccd++;
                    }
                }
            }
            else
            {
                foreach (var treatmentPlan in _TreatmentPlanList)
                {
                    var item = new InitialClaimDetail(treatmentPlan, _RenderingProvider, proccd, _IsPreauth,1);
                    strDetail.Append(item.InitialClaimDetailLine);
                    proccd++;
                }
            }
            // An empty plan list leaves this empty.
            _InitialClaimDetailLine = strDetail.ToString();
        }
    }
}
