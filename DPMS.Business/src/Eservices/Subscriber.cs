/*
 * Turns one insurance policy, with its carrier, coverage and patient, into X12 subscriber segment
 * text (HL, SBR, NM1, N3, N4 and DMG) and wraps that text in an XML element. The constructor
 * copies and cleans the policy fields, derives the payer rank and relationship, and validates the
 * policy last, so Errors is already filled when construction returns. Each validation problem is
 * reported to ClaimManager under the record id and also kept in Errors; neither step stops
 * construction or printing. The private properties each build one segment, and SubscriberLine
 * joins them in order for PrintSubscriber.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using System.Text.RegularExpressions;            

namespace DPMS.Business.Eservices
{
    [Serializable]
    public class Subscriber
    {
        private readonly List<string> _Errors = new List<string>();        

        private readonly string _SubscriberLastName;
        private readonly string _SubscriberFirstName;
        private readonly string _SubscriberAddress;
        private readonly string _SubscriberCity;
        private readonly string _SubscriberState;
        private readonly string _SubscriberZip;
        private DateTime _SubscriberBirthDate;
        private readonly string _SubscriberGroupNumber;
        private readonly string _SubscriberGroupName;
        private readonly string _ClaimFilingIndicator;

        private readonly string _SubscriberIDNumber;
        private readonly bool _IsSubscriberSameAsPatient;
        private readonly string _PayerRank;
        private readonly string _SubscriberGender;
        private readonly string _SubscriberRelationship;
        private readonly int _PatsOCADocs;

        private string SubscriberHL
        {
            // Produces only the tail of an HL segment: level code 22, with a child flag of 0 when
            // the subscriber is the patient and 1 otherwise.
            get { return string.Format("22*{0}~", _IsSubscriberSameAsPatient ? 0 : 1); }
        }

        private bool IsSecondaryClaim
        {
            get { return _PayerRank != "P"; }
        }

        private string SubscriberInformation
        {
            // SBR carries the payer rank, the relationship code (18 for self, otherwise empty),
            // the group number and name, and the claim filing indicator; the remaining positions
            // are fixed or empty.
            get { return string.Format("SBR*{0}*{1}*{2}*{3}**6***{4}~",
                _PayerRank,
                _SubscriberRelationship,
                _SubscriberGroupNumber,
                _SubscriberGroupName,
                _ClaimFilingIndicator);
            }
        }

        private string SubscriberName
        {
            get
            {
                // A tilde ends a segment, so it is stripped from both names; the ID number, taken
                // from the policy's SSN field, is written as given.
                return string.Format("NM1*IL*1*{0}*{1}****MI*{2}~",
                    _SubscriberLastName.Replace("~", ""),
                    _SubscriberFirstName.Replace("~", ""),
                    _SubscriberIDNumber);
            }
        }
        private string SubscriberAddress
        {
            get { return string.Format("N3*{0}~", _SubscriberAddress); }
        }

        private string SubscriberCityStateZip
        {
            // Only the first five characters of the ZIP are sent, so 12345-6789 becomes 12345; the
            // stored value needs at least five characters.
            get { return string.Format("N4*{0}*{1}*{2}~", _SubscriberCity, _SubscriberState, _SubscriberZip.Substring(0, 5)); }
        }

        private string SubscriberBirthDate
        {
            // The birth date goes out as yyyyMMdd after the D8 qualifier, and gender is U when
            // none was recorded.
            get { return string.Format("DMG*D8*{0}*{1}~", _SubscriberBirthDate.ToString("yyyyMMdd"), _SubscriberGender); }
        }

        private string SubscriberLine
        {
            get
            {
                // The six segments follow in fixed order, and each one is ended by CRLF, including
                // the last.
                return string.Format("{0}\r\n{1}\r\n{2}\r\n{3}\r\n{4}\r\n{5}\r\n",
                    SubscriberHL,
                    SubscriberInformation,
                    SubscriberName,
                    SubscriberAddress,
                    SubscriberCityStateZip,
                    SubscriberBirthDate
                    );
            }
        }

        public List<string> Errors { get { return _Errors; } }

        public Subscriber(TInsurancePol insurancePol, TInsuranceCarrier insCarrier, TInsCoverage insCoverage, TPat pat, int recordId)
        {
            _SubscriberLastName = insurancePol.PolEmployeeLastName;
            _SubscriberFirstName = insurancePol.PolEmployeeFirstName;
            _SubscriberAddress = insurancePol.PolEmployeeAddress1;
            _SubscriberCity = insurancePol.PolEmployeeCity;
            _SubscriberState = insurancePol.PolEmployeeState;
            _SubscriberZip = insurancePol.PolEmployeeZIP;
            // A missing birth date falls back to a fixed default date instead of failing.
            _SubscriberBirthDate = insurancePol.PolEmployeeBirthDate ?? new DateTime(1990, 1, 1);
            _SubscriberIDNumber = insurancePol.PolEmployeeSSN;
            _IsSubscriberSameAsPatient = insurancePol.PolEmployeeRelationship == "S";
            // Relationship code 18 is set only for self; any other relationship leaves that SBR
            // element empty.
            _SubscriberRelationship = _IsSubscriberSameAsPatient ? "18" : "";
            _SubscriberGender = string.IsNullOrWhiteSpace(insurancePol.PolEmployeeGender)
                ? "U"
                : insurancePol.PolEmployeeGender;
            _ClaimFilingIndicator = ClaimManager.ConvertClaimFilingIndicator(insCarrier);
            
            // The rank is P only when this policy id matches the patient's primary policy id;
            // every other policy is S.
            _PayerRank = (pat.PatsPrimaryInsPolID == insurancePol.PolicyID) ? "P" : "S";
            // Removal is case-sensitive, so n/a becomes empty while N/A becomes NA, and 12/34
            // becomes 1234.
            _SubscriberGroupNumber = insCoverage.GroupNumber.Replace("n/a", "").Replace("none", "").Replace("/", "");
            _SubscriberGroupName = insCoverage.GroupName.Replace("n/a", "").Replace("none", "").Replace("/", "");

            // Validation runs on the raw policy after every field has been copied.
            ValidatePolicy(insurancePol, recordId);
        }

        public XmlDocument PrintSubscriber()
        {
            XmlDocument doc = new XmlDocument();
            // Disposing the writer commits its output into doc before the document is returned.
            using (XmlWriter writer = doc.CreateNavigator().AppendChild())
            {
                writer.WriteStartDocument();
                writer.WriteElementString("Subscriber", SubscriberLine);
                writer.WriteEndDocument();
            }
            return doc;
        }

        private void ValidatePolicy(TInsurancePol insurancePol, int recordId)
        {
            string _error;
            // The checks are independent, so one policy can add several errors.
            if (string.IsNullOrWhiteSpace(insurancePol.PolEmployeeFirstName))
            {
                _error = "Missing Employee First Name (PolEmployeeFirstName).";
                ClaimManager.UpdateErrorForClaims(recordId, _error);
                _Errors.Add(_error);
            }
            if (string.IsNullOrWhiteSpace(insurancePol.PolEmployeeLastName))
            {
                _error = "Missing Employee Last Name (PolEmployeeLastName).";
                ClaimManager.UpdateErrorForClaims(recordId, _error);
                _Errors.Add(_error);
            }
            // The match is not anchored at the end, so any value that starts with five digits
            // passes, such as "123456". A null ZIP is recorded as missing.
            if (!new Regex(@"(^\d{5})(\-\d{4})?").IsMatch(insurancePol.PolEmployeeZIP ?? ""))
            {
                _error = "Missing or incorrectly-formatted employee Zip Code (PolEmployeeZip).";
                ClaimManager.UpdateErrorForClaims(recordId, _error);
                _Errors.Add(_error);
            }
        }
    }
}
