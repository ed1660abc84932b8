/*
 * Turns a patient record, plus the policy's relationship and status, into the patient segments and
 * exposes them only through PrintPatient, which wraps the segment text in a single XML element.
 * The constructor cleans the names, maps the relationship and student-status codes and then
 * validates. Each missing value is reported both to ClaimManager under the record id and to
 * Errors.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using DPMS.Extensions;

namespace DPMS.Business.Eservices
{
    [Serializable]
    public class Patient
    {
        private readonly string _PatientLastName;
        private readonly string _PatientFirstName;
        private readonly string _PatientAddress;
        private readonly string _PatientCity;
        private readonly string _PatientState;
        private readonly string _PatientZip;
        private readonly DateTime? _PatientBirthDate;
        private readonly string _PatientGender = "U";
        private readonly string _PatientRelationshipCode;
        private readonly string _StudentStatus;
        private readonly int? _PatsOCADoc;
        private readonly List<string> _Errors = new List<string>();

        private string PatientInformation
        {
            // Example: relationship "19" with student status "F" gives "PAT*19***F~", and with no
            // status it gives "PAT*19~".
            get { return $"PAT*{_PatientRelationshipCode}{(string.IsNullOrWhiteSpace(_StudentStatus)? "" : $"***{_StudentStatus}")}~"; }
        }
	
        private string PatientName
        {
            get { return $"NM1*QC*1*{_PatientLastName}*{_PatientFirstName}~"; }
        }
	
        private string PatientAddress
        {
            get { return $"N3*{_PatientAddress}~"; }
        }
	
        private string PatientCityStateZip
        {
            get { return $"N4*{_PatientCity}*{_PatientState}*{_PatientZip.Left(5)}~"; }
        }
	
        private string PatientBirthDateAndGender
        {
            // Convert.ToDateTime on a null birth date returns DateTime.MinValue, so the segment
            // carries "00010101"; ValidatePatient has already recorded the missing date.
            get { return $"DMG*D8*{Convert.ToDateTime(_PatientBirthDate).ToString("yyyyMMdd")}*{_PatientGender}~"; }
        }

        private string PatientLine
        {
            get { return $"{PatientInformation}\r\n{PatientName}\r\n{PatientAddress}\r\n{PatientCityStateZip}\r\n{PatientBirthDateAndGender}\r\n"; }
        }

        public List<string> Errors
        {
            get { return _Errors; }
        }

        public Patient(TPat pat, TInsurancePol insurancePol, int recordId)
        {
            // Removing "~" and "*" keeps a name from ending or splitting a segment; a null name
            // stays null.
            _PatientLastName = pat.PatsLastName?.Replace("~", "").Replace("*", "");
            _PatientFirstName = pat.PatsFirstName?.Replace("~", "").Replace("*", "");
            _PatientAddress = pat.PatsAddress1;
            _PatientCity = pat.PatsCity;
            _PatientState = pat.PatsState;
            _PatientZip = pat.PatsZip;
            _PatientBirthDate = pat.PatsBirthDate == null ? (DateTime?) null : pat.PatsBirthDate;
            _PatientGender = pat.PatsGender?? "U";
            _PatsOCADoc = pat.PatsOCADocNumber;
            _PatientRelationshipCode = RelationshipCode(insurancePol.PolEmployeeRelationship);
            _StudentStatus = StudentStatusCode(insurancePol.PolEmployeeStatus, pat.PatsAge);
            ValidatePatient(pat, recordId);
        }

        public XmlDocument PrintPatient()
        {
            var newXmlDoc = new XmlDocument();
            // The writer from AppendChild builds into the empty document, and disposing it commits
            // the content, so newXmlDoc is returned only after the using block.
            using (XmlWriter lwObj = newXmlDoc.CreateNavigator().AppendChild())
            {
                lwObj.WriteStartDocument();
                lwObj.WriteElementString("Patient", PatientLine);
                
                lwObj.WriteEndDocument();
            }
            return newXmlDoc;
        }

        private string RelationshipCode(string relationshipCode)
        {
            // Throws on a null relationship. Matching ignores case, and anything other than "C" or
            // "P" becomes "76".
            switch (relationshipCode.ToUpper())
            {
                case "C":
                    return "19";
                case "P":
                    return "01";
                default:
                    return "76";
            }
        }
	
        /// <summary>
        /// The second argument receives the patient's age. Example: status "S" at age 17 gives "F",
        /// while at age 19 or older any status is cleared. A null age compares false, so the status
        /// stays.
        /// </summary>
        private string StudentStatusCode(string studentCode, int? patDOB)
        {
		string retVal;
		// A null status throws here.
		switch (studentCode.ToUpper()) 
		{ 
			case "E": 
			case "PE":
				retVal = "N";
				break;
			case "S": 
				retVal = "F";
				break;
			case "PS":
				retVal = "P";
				break;
			default:
				retVal = "";
				break;
            }

            if (retVal != string.Empty && patDOB >= 19)
		    {
				retVal = "";
		    }
            return retVal;
        } 

        /// <summary>
        /// Only the names and the birth date are checked; the address, city, state and ZIP are not.
        /// </summary>
        private void ValidatePatient(TPat pat, int recordId)
        {
            string Error = "";
            if (string.IsNullOrWhiteSpace(pat.PatsFirstName))
            {
                Error = "Missing Patient First Name (PatsFirstName).";
                ClaimManager.UpdateErrorForClaims(recordId, Error);
                _Errors.Add(Error);
            }
            if (string.IsNullOrWhiteSpace(pat.PatsLastName))
            {
                Error = "Missing Patient Last Name (PatsLastName).";
                ClaimManager.UpdateErrorForClaims(recordId, Error);
                _Errors.Add(Error);

            }

            if (!pat.PatsBirthDate.HasValue)
            {
                Error = "Missing Patient Date of Birth (PatsBirthDate).";
                ClaimManager.UpdateErrorForClaims(recordId, Error);
                _Errors.Add(Error);

            }

        }
    }
}
