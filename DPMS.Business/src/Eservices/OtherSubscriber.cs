/*
 * Gathers the other insured's policy, coverage and carrier data into fields and renders them as
 * the segment block returned by OtherSubscriberLines. The constructor copies and cleans policy
 * values, converts relationship and filing codes through ClaimManager, builds a Payor for the
 * carrier and then validates the policy. Each validation failure goes both to ClaimManager under
 * the record id and to the Errors list. The Payor reports its carrier errors the same way, but it
 * keeps them in its own list, which this class does not expose.
 */
using System;
using System.Collections.Generic;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using DPMS.Extensions;
using System.Text.RegularExpressions;

namespace DPMS.Business.Eservices
{
    [Serializable]
    public class OtherSubscriber
    {
        /// <summary>
        /// Filled by ValidatePolicy during construction; callers read it through Errors.
        /// </summary>
        private readonly List<string> _Errors = new List<string>();

        private readonly int _OtherHLLevel;
        private readonly string _OtherSubscriberLastName;
        private readonly string _OtherSubscriberFirstName;
        private readonly string _OtherSubscriberAddress;
        private readonly string _OtherSubscriberCity;
        private readonly string _OtherSubscriberState;
        private readonly string _OtherSubscriberZip;
        private readonly DateTime _OtherSubscriberBirthDate;
        private readonly string _OtherSubscriberGroupNumber;
        private readonly string _OtherSubscriberGroupName;
        private readonly string _OtherClaimFilingIndicator;
        private readonly string _OtherSubscriberIDNumber;
        private readonly bool _IsOtherSubscriberSameAsPatient;
        private readonly string _OtherPayerRank;
        private readonly string _OtherSubscriberGender;
        private readonly string _OtherSubscriberRelationship;
        private readonly int _PatsOCADocs;
        private readonly decimal _ClaimPaidAmount;
        private readonly string _ReleaseOfInformation;
        private readonly string _BenefitsAssigned;
        private readonly DateTime? _ClaimPaidDate;
        private readonly Payor _Payor;

        private string OtherSubscriberInformation
        {
            get {
                // The literal "*" plus the two doubled separators put five separators between the
                // group name and the filing indicator, which leaves four empty elements.
                return $"SBR*{_OtherPayerRank}*{_OtherSubscriberRelationship}*{_OtherSubscriberGroupNumber}*{_OtherSubscriberGroupName}**{"*"}**{_OtherClaimFilingIndicator}~";
            }
        }
	
        private string OtherSubscriberName
        {
              // Only "~" is removed from the names, and the ID is inserted unchanged; a null name
              // throws NullReferenceException when the lines are built.
              get { return $"NM1*IL*1*{_OtherSubscriberLastName.Replace("~","")}*{_OtherSubscriberFirstName.Replace("~", "")}****MI*{_OtherSubscriberIDNumber}~"; }
        }
	
        private string OtherSubscriberAddress
        {
              get { return $"N3*{_OtherSubscriberAddress}~"; }
        }
	
        private string OtherSubscriberCityStateZip
        {
              // Substring(0, 5) keeps the five-digit ZIP but needs at least five characters;
              // otherwise it throws ArgumentOutOfRangeException, so a ZIP that fails
              // ValidatePolicy can also fail here.
              get { return $"N4*{ _OtherSubscriberCity}*{_OtherSubscriberState }*{_OtherSubscriberZip.Substring(0, 5)}~"; }
        }
	
        private string OtherSubscriberBirthDate
        {
              // A missing birth date prints as the default date, "00010101".
              get { return $"DMG*D8*{_OtherSubscriberBirthDate.ToString("yyyyMMdd")}*{_OtherSubscriberGender}~"; }
        }

        private bool IsSecondaryClaim
        {
            get{ return ( _OtherPayerRank != "P" );}
        }

        private string OtherPayorClaimPaidDate
        {
            // Reads _ClaimPaidDate.Value, so it may only be used when a date is present, which
            // OtherSubscriberLines checks.
            get { return $"DTP*573*D8*{_ClaimPaidDate.Value.ToString("yyyyMMdd")}~"; }
        }
	
	    private string COBPayorPaid
	    {
		    get { return $"AMT*D*{_ClaimPaidAmount}~"; }
	    }

        private string OtherCoverageInfo
        {
            get { return $"OI***{_BenefitsAssigned}***{_ReleaseOfInformation}~"; }
        }

        public string OtherSubscriberLines
        {
            get
            {
                // Segments come out in a fixed order, with the payer name segment taken from
                // Payor.PayorNameIdCode; without a paid date the last line is empty but its line
                // break remains.
                return $"{OtherSubscriberInformation}\r\n{COBPayorPaid}\r\n{OtherSubscriberBirthDate}\r\n{OtherCoverageInfo}\r\n{OtherSubscriberName}\r\n{OtherSubscriberAddress}\r\n{OtherSubscriberCityStateZip}\r\n{_Payor.PayorNameIdCode}\r\n{(_ClaimPaidDate.HasValue ? $"{ OtherPayorClaimPaidDate}" : "" )}\r\n";
            }
        }

        public List<string> Errors
        {
            get { return _Errors; }
        }

        public OtherSubscriber(TInsurancePol insurancePol, TInsuranceCarrier insCarrier, TInsCoverage insCoverage, TPat pat, TInsuranceInitialClaim insuranceIC,  int recordId, int hlLevel)

        {
            // Built before the policy checks, so the carrier's errors reach ClaimManager under the
            // same record id first.
            _Payor = new Payor(insCarrier, recordId);
            _ReleaseOfInformation = insuranceIC.SignatureOnFile ? "Y" : "N";
            _BenefitsAssigned = insuranceIC.AcceptAssignment ? "Y" : "N";
            _OtherSubscriberLastName = insurancePol.PolEmployeeLastName;
            _OtherSubscriberFirstName = insurancePol.PolEmployeeFirstName;
            _OtherSubscriberAddress = insurancePol.PolEmployeeAddress1;
            _OtherSubscriberCity = insurancePol.PolEmployeeCity;
            _OtherSubscriberState = insurancePol.PolEmployeeState;
            _OtherSubscriberZip = insurancePol.PolEmployeeZIP;
            // A missing birth date falls back to the default value; ValidatePolicy records the error.
            _OtherSubscriberBirthDate = insurancePol.PolEmployeeBirthDate.GetValueOrDefault();
            _OtherSubscriberIDNumber = insurancePol.PolEmployeeSSN;
            _IsOtherSubscriberSameAsPatient = insurancePol.PolEmployeeRelationship == "S";
            _OtherSubscriberRelationship = ClaimManager.ConvertRelationshipCode(insurancePol.PolEmployeeRelationship);
            _OtherSubscriberGender = insurancePol.PolEmployeeGender ?? "U";
            _OtherClaimFilingIndicator = ClaimManager.ConvertClaimFilingIndicator(insCarrier);
            // Throws InvalidOperationException when the patient has no OCA document number.
            _PatsOCADocs = pat.PatsOCADocNumber.Value;
            // The policy ranks "P" only when it is the patient's primary policy; any other policy
            // ranks "S".
            _OtherPayerRank = (pat.PatsPrimaryInsPolID == insurancePol.PolicyID) ? "P" : "S";
            // Removals are case-sensitive and run in order, e.g. "n/a" becomes "", "AB/12" becomes
            // "AB12" and "N/A" becomes "NA"; a null group number or name throws.
            _OtherSubscriberGroupNumber = insCoverage.GroupNumber.Replace("n/a", "").Replace("none", "").Replace("/", "").Replace("~", "");
            _OtherSubscriberGroupName = insCoverage.GroupName.Replace("n/a", "").Replace("none", "").Replace("/", "").Replace("~", "");
            _OtherHLLevel = hlLevel;
            GetClaimPaidAmountAndDate();
            ValidatePolicy(insurancePol, recordId);
        }

        private void GetClaimPaidAmountAndDate()
        {
        }

        private void ValidatePolicy(TInsurancePol insurancePol, int recordId)
        {
            // Each check is independent, so one policy can produce several errors.
            string Error = "";
            if (string.IsNullOrWhiteSpace(insurancePol.PolEmployeeFirstName))
            {
                Error = "Missing Employee First Name (PolEmployeeFirstName).";
                ClaimManager.UpdateErrorForClaims(recordId, Error);
                _Errors.Add(Error);

            }
            if (string.IsNullOrWhiteSpace(insurancePol.PolEmployeeLastName))
            {
                Error = "Missing Employee Last Name (PolEmployeeLastName).";
                ClaimManager.UpdateErrorForClaims(recordId, Error);
                _Errors.Add(Error);

            }
            if (string.IsNullOrWhiteSpace(insurancePol.PolEmployeeSSN))
            {
                Error = "Missing Employee SSN (PolEmployeeSSN).";
                ClaimManager.UpdateErrorForClaims(recordId, "Missing Employee SSN (PolEmployeeSSN).");
                _Errors.Add(Error);
            }
            if (!insurancePol.PolEmployeeBirthDate.HasValue)
            {
                Error = "Missing Employee Birth Date (PolEmployeeBirthDate).";
                ClaimManager.UpdateErrorForClaims(recordId, Error);
                _Errors.Add(Error);
            }
            // The pattern is anchored only at the start, so "12345abc" passes. A null ZIP is
            // treated as empty.
            if (!Regex.IsMatch(insurancePol.PolEmployeeZIP ?? "", @"(^\d{5})(\-\d{4})?"))
            {
                Error = "Missing or incorrectly-formatted employee Zip Code (PolEmployeeZIP).";
                ClaimManager.UpdateErrorForClaims(recordId, Error);
                _Errors.Add(Error);
            }
            
        }
    }
}
