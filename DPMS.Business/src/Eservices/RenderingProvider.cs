/*
 * Holds the treating dentist's name, NPI, license and specialty and renders them as the three
 * provider segments that InitialClaimDetail appends to each service line. Construction copies the
 * dentist's fields and validates them. Each problem is added to Errors and, when a dentist exists,
 * also reported to ClaimManager under the record id.
 */
using System;
using System.Collections.Generic;
using DPMS.Business.Utilities;

namespace DPMS.Business.Eservices
{
    [Serializable]
    public class RenderingProvider
    {
        private readonly string _RenderingProviderLastName;
        private readonly string _RenderingProviderFirstName;
        private readonly string _RenderingProviderIDNumber;
        private readonly string _RenderingProviderLicenseNumber;
        private readonly string _RenderingProviderSpecialtyCode;
        private readonly string _NPINumber;
        private List<string> _Errors = new List<string>();

        public List<string> Errors => _Errors;

        private string RenderingProviderName
        {
            get
            {
                return
                    $"NM1*82*1*{_RenderingProviderLastName}*{_RenderingProviderFirstName}****XX*{_NPINumber}~";
            }
        }
	
        private string RenderingProviderSpecialtyInformation
        {
            get { return $"PRV*PE*ZZ*{_RenderingProviderSpecialtyCode}~"; }
        }
	
        private string RenderingProviderSecondaryID
        {
            get { return $"REF*1E*{_RenderingProviderLicenseNumber}~"; }
        }

        public string RenderingProviderLines
        {
            get
            {
                // There is no trailing line break, because the caller adds it. Null fields render
                // as empty elements, e.g. "REF*1E*~" without a license number.
                return $"{RenderingProviderName}\r\n{RenderingProviderSpecialtyInformation}\r\n{RenderingProviderSecondaryID}";
            }
        }

        public RenderingProvider(TreatingDentist dentist, int recordId)
        {
            // With no dentist every field stays null, yet RenderingProviderLines still builds the
            // segments with empty elements.
            if (dentist != null)
            {
                _RenderingProviderLastName = dentist.TreatingDoctorLastName;
                _RenderingProviderFirstName = dentist.TreatingDoctorFirstName;
                _RenderingProviderIDNumber = dentist.TreatingDoctorIDNumber;
                _RenderingProviderLicenseNumber = dentist.TreatingDoctorLicenseNumber;
                _RenderingProviderSpecialtyCode = dentist.TreatingDoctorSpecialtyCode;
                _NPINumber = dentist.TreatingDoctorNPI;
            }
            ValidateRendingProvider(dentist, recordId);
        }

        private void ValidateRendingProvider(TreatingDentist dentist, int recordId)
        {

            if (dentist != null)
            {
                string Error = "";
                // Fails only when both the ID number and the license number are blank; either one
                // satisfies the check.
                if (string.IsNullOrWhiteSpace(dentist.TreatingDoctorIDNumber) && string.IsNullOrWhiteSpace(dentist.TreatingDoctorLicenseNumber))
                {
                    // The doctor's primary number is appended when present so the failing record
                    // can be identified.
                    Error = $"Doctor is missing license number or SSN.  {(dentist.TreatingDoctorPrimaryNumber.HasValue ? $"Doctor ID = {dentist.TreatingDoctorPrimaryNumber}." : string.Empty)}";
                    ClaimManager.UpdateErrorForClaims(recordId, Error);
                    _Errors.Add(Error);
                }
                if (string.IsNullOrWhiteSpace(dentist.TreatingDoctorNPI))
                {
                    Error = $"Doctor is missing NPI Number. {(dentist.TreatingDoctorPrimaryNumber.HasValue ? $"Doctor ID = {dentist.TreatingDoctorPrimaryNumber}." : string.Empty)}";
                    ClaimManager.UpdateErrorForClaims(recordId, Error);
                    _Errors.Add(Error);
                }

                // Likewise fails only when both names are blank.
                if (string.IsNullOrWhiteSpace(dentist.TreatingDoctorFirstName) && string.IsNullOrWhiteSpace(dentist.TreatingDoctorLastName))
                {
                    Error = $"Doctor is missing first and/or last name. {(dentist.TreatingDoctorPrimaryNumber.HasValue ? $"Doctor ID = {dentist.TreatingDoctorPrimaryNumber}." : string.Empty)}";
                    ClaimManager.UpdateErrorForClaims(recordId, Error);
                    _Errors.Add(Error);
                }
            }
            else _Errors.Add("Dentist not assigned to patient or treatment.");

        }
    }
}
