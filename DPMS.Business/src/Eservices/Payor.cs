/*
 * Describes an insurance carrier as a claim payer: a name and payer-id segment, an address
 * segment, a city/state/ZIP segment and validation errors. Init takes the name and id from a
 * linked payor-info record when the carrier has one, and otherwise from the carrier itself with a
 * default id. The getters fall back again when those values are blank. ValidateCarrier then checks
 * the carrier's own fields, and PrintPayor wraps the full segment text in one XML element.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using DPMS.Business.Insurance;
using DPMS.Extensions;


namespace DPMS.Business.Eservices
{
    [Serializable]
    public class Payor
    {
        private string _PayorName;
        private string _Payorid;
        private readonly TInsuranceCarrier _InsCarrier;
        private readonly List<string> _Errors = new List<string>();
        private bool _Medicaid;
        private bool _BCBS;
        private bool _Medicare;
        private int? _PayerType;

        private string PayorName
        {
            // Falls back to the unstripped carrier name when no cleaned name was set, e.g. when
            // the payor-info lookup returned null.
            get { return !string.IsNullOrWhiteSpace(_PayorName) ? _PayorName : _InsCarrier.CarrierName; }
        }
	
        private string Payorid
        {
            // A blank id or "0" is replaced by the default id.
            get { return (!string.IsNullOrWhiteSpace(_Payorid) && _Payorid != "0") ? _Payorid : "06126"; }
        }
	
        private string PayorAddress1
        {
            get { return _InsCarrier.CarrierAddress1; }
        }
	
        private string PayorAddress2
        {
            get { return _InsCarrier.CarrierAddress2; }
        }
	
        private string PayorCity
        {
            get { return _InsCarrier.CarrierCity; }
        }
	
        private string PayorState
        {
            get { return _InsCarrier.CarrierState; }
        }
	
        private string PayorZip
        {
            get { return _InsCarrier.CarrierZIP; }
        }

        public string PayorNameIdCode
        {
            get { return $"NM1*PR*2*{PayorName.Left(35)}*****PI*{Payorid}~"; }
        }

        private string PayorAddressCode
        {
            // Colons are removed from the first address line; the second line becomes its own
            // element only when it is not blank.
            get { return $"N3*{PayorAddress1.Replace(":", "")}{(string.IsNullOrWhiteSpace(PayorAddress2) ? "~" : $"*{PayorAddress2}~")}"; }
        }
	
        private string PayorCityStateZipCode
        {
            // ToUpper on a null state throws; ValidateCarrier only records a missing state.
            get { return $"N4*{PayorCity}*{PayorState.ToUpper()}*{PayorZip.Left(5)}~"; }
        }
	
        private string PayorLines
        {
            get { return $"{PayorNameIdCode}\r\n{PayorAddressCode}\r\n{PayorCityStateZipCode}\r\n"; }
        }

        public List<string> Errors
        {
            get { return _Errors; }
        }

        public Payor(TInsuranceCarrier insCarrier, int recordId)
        {
            _InsCarrier = insCarrier;
            Init();
            ValidateCarrier(recordId);
        }

        public XmlDocument PrintPayor()
        {
            var newXmlDoc = new XmlDocument();
            using (XmlWriter lwObj = newXmlDoc.CreateNavigator().AppendChild())
            {
                lwObj.WriteStartDocument();
                lwObj.WriteElementString("Payor", PayorLines);

                lwObj.WriteEndDocument();
            }
            return newXmlDoc;

        }

        private void Init()
        {
            // With a linked payor record the method returns early, so the BCBS, Medicaid and
            // Medicare flags keep their default of false.
            if (_InsCarrier.PayorRecordId != null && _InsCarrier.PayorRecordId != 0)
            {
                var payorinfo = TPayorInfo.GetByRecordID(_InsCarrier.PayorRecordId.Value);
                // When the lookup finds nothing, the name and id stay null and the getters fall
                // back to the carrier name and the default id.
                if (payorinfo != null)
                {
                    _PayorName = payorinfo.PayerName.Replace("~", "").Replace("*", "");
                    _Payorid = payorinfo.PayerID;
                }
                return;
            }
            // A null CarrierName leaves the name unset, so ValidateCarrier can report it as
            // missing.
            _PayorName = _InsCarrier.CarrierName?.Replace("~", "").Replace("*", "");
            _Payorid = "06126";
            _BCBS = _InsCarrier.BCBSCarrier;
            _Medicaid = _InsCarrier.MedicaidCarrier;
            _Medicare = _InsCarrier.MedicareCarrier;

        }

        private void ValidateCarrier(int recordId)
        {
            string Error = "";
            // Checks the carrier's own name even when a payor record supplied one; the city is not
            // checked.
            if (string.IsNullOrWhiteSpace(_InsCarrier.CarrierName))
            {
                Error = "Missing Carrier Name (CarrierName).";
                ClaimManager.UpdateErrorForClaims(recordId, Error);
                _Errors.Add(Error);
            }
            if (string.IsNullOrWhiteSpace(_InsCarrier.CarrierAddress1))
            {
                Error = "Missing Carrier Address (CarrierAddress1).";
                ClaimManager.UpdateErrorForClaims(recordId, "Missing Carrier Address (CarrierAddress1).");
                _Errors.Add(Error);

            }
            if (string.IsNullOrWhiteSpace(_InsCarrier.CarrierState))
            {
                Error = "Missing Carrier State (CarrierState).";
                ClaimManager.UpdateErrorForClaims(recordId, "Missing Carrier State (CarrierState).");
                _Errors.Add(Error);
            }
            if (string.IsNullOrWhiteSpace(_InsCarrier.CarrierZIP))
            {
                Error = "Missing Carrier Zip (CarrierZip).";
                ClaimManager.UpdateErrorForClaims(recordId, "Missing Carrier Zip (CarrierZip).");
                _Errors.Add(Error);
            }
        }
    }
}
