/*
 * Builds an XML document with root RRS that gathers a patient's bill party, patient, insurance,
 * balance and charge details along with the office settings. GetXml is the only way in. It loads
 * the selected patient and bill party from the FinInfoFactory, copies the caller's lines and
 * amounts into a new instance's fields, and then calls PrintRRS. PrintRRS runs the Print methods
 * in a fixed order, and each one appends flat child elements to one shared XmlWriter, so the call
 * order is the element order in the output. Phone numbers and SSNs are reformatted on the way out,
 * and ValidSSN blanks some SSN values.
 */
using DPMS.Business.Financial;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Insurance;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace DPMS.Business.Eservices
{
    /// <summary>
    /// Holds the state for one document; GetXml fills every field before any Print method reads
    /// them.
    /// </summary>
    public class Collection
    {
        TPat _tPats;
        TBillParty _tBillparty;
        FinInfoFactory _finFactory;
        /// <summary>
        /// The caller's lines listed under TOCRecord, kept apart from _finFactory.FinLines, which
        /// feeds the last-payment lookup instead.
        /// </summary>
        List<FinLine> _finLine;

        /// <summary>
        /// These three values come straight from the GetXml arguments and are only formatted for
        /// output, never recomputed here.
        /// </summary>
        decimal _amountChargedForTOC;
        DateTime? _TOCDate;
        decimal _TotalChargeIncludingFee;

        public Collection()
        {
        }
        public static XmlDocument GetXml(FinInfoFactory finFactory, IEnumerable<FinLine> listFinLine, decimal amountChargedForTOC, DateTime TOCDate, decimal totalChaargeIncludingFee)
        {
            var collection = new Collection();
            collection._finFactory = finFactory;
            collection._tPats = finFactory.SelectedPatient();
            // The bill party is looked up only when the patient carries a bill party number, and
            // the first match is used; PrintBillPartyInfo and PrintPatsInfo read _tBillparty
            // afterwards.
            if (collection._tPats.PatsBillPartyNumber.HasValue)
                collection._tBillparty = TBillPartyList.GetByBillPartyNumber(collection._tPats.PatsBillPartyNumber.Value).FirstOrDefault();
            // ToList takes a snapshot, so PrintDateOfService can count and iterate the lines
            // without enumerating the caller's sequence again.
            collection._finLine = listFinLine.ToList();
            collection._TOCDate = TOCDate;
            collection._amountChargedForTOC = amountChargedForTOC;
            collection._TotalChargeIncludingFee = totalChaargeIncludingFee;

            return collection.PrintRRS();
        }

        private XmlDocument PrintRRS()
        {
            XmlDocument doc = new XmlDocument();
            // The writer appends into doc, but the document only receives the written nodes once
            // the writer is closed, so Close must run before doc is returned.
            XmlWriter writer = doc.CreateNavigator().AppendChild();

            // Every Print method writes flat elements under this single root, in the order they
            // are called below.
            writer.WriteStartElement("RRS");
            PrintBillPartyInfo(writer);
            PrintPatsInfo(writer);
            PrintInsuranceInfo(writer);
            PrintFinFactoryInfo(writer);
            PrintDateOfService(writer);
            PrintOfficeInformation(writer);
            writer.WriteEndElement();

            writer.WriteEndDocument();
            writer.Close();
            return doc;
        }
        /// <summary>
        /// Header Name tags . m_ * m_ marks that this Headers needs to be entitelized
        /// </summary>
        private void PrintBillPartyInfo(XmlWriter writer)
        {
            // The number is the office id followed by the bill party number padded to eight
            // digits; office 7 with number 42 gives 700000042.
            writer.WriteElementString("BillPartyNumber", string.Format("{0}{1}", TConfig.Current.OfficeId, _tBillparty.BillPartyNumber.ToString("D8")));
            writer.WriteElementString("BillPartyLastName", _tBillparty.BillPartyLastName);
            writer.WriteElementString("BillPartyFirstName", _tBillparty.BillPartyFirstName);
            writer.WriteElementString("BillPartyMI", _tBillparty.BillPartyMiddleInit);
            writer.WriteElementString("BillPartyAddress1", _tBillparty.BillPartyAddress1);
            writer.WriteElementString("BillPartyAddress2", _tBillparty.BillPartyAddress2);
            writer.WriteElementString("BillPartyCity", _tBillparty.BillPartyCity);
            writer.WriteElementString("BillPartyState", _tBillparty.BillPartyState);
            writer.WriteElementString("BillPartyZIP", _tBillparty.BillPartyZip);
            // Every run of ten adjacent digits is rewritten, so 5551234567 becomes (555)123-4567;
            // a value without ten adjacent digits is written unchanged.
            writer.WriteElementString("BillPartyHomePhone", Regex.Replace(_tBillparty.BillPartyHomePhone, @"(\d{3})(\d{3})(\d{4})", "($1)$2-$3"));
            writer.WriteElementString("BillPartyCellPhone", Regex.Replace(_tBillparty.BillPartyCellPhone, @"(\d{3})(\d{3})(\d{4})", "($1)$2-$3"));
            writer.WriteElementString("BillPartyWorkPhone", Regex.Replace(_tBillparty.BillPartyWorkPhone, @"(\d{3})(\d{3})(\d{4})", "($1)$2-$3"));

            var ssn = ValidSSN(_tBillparty.BillPartySSN);
            int resultSsn;
            // A parsable SSN is zero-padded to nine digits with dashes, so 12345678 becomes
            // 012-34-5678; anything else, including the empty string from ValidSSN, is written as
            // is.
            if (int.TryParse(ssn, out resultSsn))
            {
                writer.WriteElementString("BillPartySSN", string.Format("{0:000-00-0000}", resultSsn));
            }
            else
            {
                writer.WriteElementString("BillPartySSN", ssn);
            }


            writer.WriteElementString("m_BillPartyDL", _tBillparty.BillPartyDLNumber);


        }

        private void PrintPatsInfo(XmlWriter writer)
        {
            // Both visit dates stay empty when the patient has no qualifying appointment.
            string firstVisit = string.Empty, lastVisit = string.Empty;
            writer.WriteElementString("PatientNumber", string.Format("{0}{1}", TConfig.Current.OfficeId, _tPats.PatsNumber.ToString("D8")));
            writer.WriteElementString("PatientLastName", _tPats.PatsLastName);
            writer.WriteElementString("PatientFirstName", _tPats.PatsFirstName);
            writer.WriteElementString("PatientMI", _tPats.PatsMiddleInit);
            writer.WriteElementString("PatientAddress1", _tPats.PatsAddress1);
            writer.WriteElementString("PatientAddress2", _tPats.PatsAddress2);
            writer.WriteElementString("PatientCity", _tPats.PatsCity);
            writer.WriteElementString("PatientState", _tBillparty.BillPartyState);
            writer.WriteElementString("PatientZip", _tPats.PatsZip);
            writer.WriteElementString("PatientHomePhone", Regex.Replace(_tPats.PatsHomePhone, @"(\d{3})(\d{3})(\d{4})", "($1)$2-$3"));
            writer.WriteElementString("PatientCellPhone", Regex.Replace(_tPats.PatsCellPhone, @"(\d{3})(\d{3})(\d{4})", "($1)$2-$3"));
            writer.WriteElementString("PatientDOB", Convert.ToDateTime(_tPats.PatsBirthDate).ToString("MM/dd/yyyy"));
            writer.WriteElementString("PatientSex", _tPats.PatsGender);

            var ssn = ValidSSN(_tPats.PatsSSN);
            int resultSsn;
            if (int.TryParse(ssn, out resultSsn))
            {
                writer.WriteElementString("PatientSSN", string.Format("{0:000-00-0000}", resultSsn));
            }
            else
            {
                writer.WriteElementString("PatientSSN", ssn);
            }

            writer.WriteElementString("PatientOfficeAccount", _tPats.PatsOfficeAccount);

            // Only appointments with status Complete or CompOut count as visits; each status is
            // bound as its own parameter named in the where clause.
            var criteria = new TApptCriteria
            {
                StateBag = { {"statcd1", TApptStatus.Complete},{ "statcd2" , TApptStatus.CompOut} },
                WhereClause = "where PatsNumber = @PatsNumber and (statcd = @statcd1 or statcd = @statcd2)",
                PatsNumber = _tPats.PatsNumber
            };
            var apptList = TApptList.Get(criteria);
            if (apptList.Count > 0)
            {
                // These are the earliest and latest appointment dates by Dtappt; with a single
                // appointment, both are the same date.
                firstVisit = apptList.OrderBy(a => a.Dtappt).FirstOrDefault().Dtappt.ToString("MM/dd/yyyy");
                lastVisit = apptList.OrderByDescending(a => a.Dtappt).FirstOrDefault().Dtappt.ToString("MM/dd/yyyy");
            }
            writer.WriteElementString("PatientFirstVisit", firstVisit);
            writer.WriteElementString("PatientLastVisit", lastVisit);
        }

        private void PrintInsuranceInfo(XmlWriter writer)
        {
            string insName = string.Empty, insAddress = string.Empty, insCity = string.Empty, insState = string.Empty, insZip = string.Empty, insPhone = string.Empty;
            string insGroupNumber = string.Empty;
            // Only policies with status Active or Reinstated qualify.
            var instatus = new InsPolStatus[] { InsPolStatus.INS_STATUS_ACTIVE, InsPolStatus.INS_STATUS_REINSTATED };
            // Takes the first qualifying family policy for this patient in FamilyPolicies order;
            // when none qualifies, every insurance element is written empty.
            var primary = _finFactory.FamilyPolicies.Where(a => a.PolPatientID == _tPats.PatsNumber && instatus.Contains(a.PolicyStatus)).FirstOrDefault();
            if (primary != null)
            {
                if (primary.PolCarrierID.HasValue)
                {
                    // An unknown carrier ID returns null, and the carrier fields are then left
                    // empty.
                    var InsPol = TInsuranceCarrierList.GetByCarrierID(primary.PolCarrierID.Value).FirstOrDefault();
                    if (InsPol != null)
                    {
                        insName = InsPol.CarrierName;
                        insAddress = InsPol.CarrierAddress1;
                        insCity = InsPol.CarrierCity;
                        insState = InsPol.CarrierState;
                        insZip = InsPol.CarrierZIP;
                        insPhone = string.Format("{0:###-###-####}", InsPol.CarrierPhone);
                    }
                }
                // The group number is read independently of the carrier lookup, so it can appear
                // even when the carrier fields are empty.
                if (primary.PolCoverage != null)
                {
                    insGroupNumber = primary.PolCoverage.GroupNumber;
                }
            }

            writer.WriteElementString("InsCompanyName", insName);
            writer.WriteElementString("InsCompanyAddress", insAddress);
            writer.WriteElementString("InsCompanyCity", insCity);
            writer.WriteElementString("InsCompanyState", insState);
            writer.WriteElementString("InsCompanyZip", insZip);
            // The phone goes through the same ten-digit rewrite as the other phones; a value
            // already split by dashes has no ten adjacent digits and passes through unchanged.
            writer.WriteElementString("InsCompanyPhone", Regex.Replace(insPhone, @"(\d{3})(\d{3})(\d{4})", "($1)$2-$3"));
            writer.WriteElementString("InsCompanyGroupNumber", insGroupNumber);
        }
        private void PrintFinFactoryInfo(XmlWriter writer)
        {
            string familyBalance, dateOfLastPmt = string.Empty, lastPaymentAmount = string.Empty, dateOfDelinqency = string.Empty;
            // The balance is the DueNow of the first family aging line, formatted as currency in
            // the current culture; with no aging lines, a zero amount is formatted the same way.
            if (_finFactory.FamilyAgeLines.Count > 0)
                familyBalance = _finFactory.FamilyAgeLines[0].DueNow.ToString("c");
            else
                familyBalance = 0.ToString("c");

            // Payments are sorted newest first by record date, so index 0 holds the most recent
            // payment.
            var tPmtList = _finFactory.FinLines.Where(a => a.Classification == FinLineClassification.PAYMENT).OrderByDescending(a => a.ArRecordDate).ToList();
            if (tPmtList.Count > 0)
            {
                dateOfLastPmt = tPmtList[0].ArRecordDate.ToString("MM/dd/yyyy");
                // The sign is dropped, so amounts of -25 and 25 both print as 25 in currency form.
                lastPaymentAmount = Math.Abs(tPmtList[0].ArAmount).ToString("C");
            }
            // GetXml always passes a date, so the empty branch applies only when _TOCDate was
            // never set.
            dateOfDelinqency = _TOCDate.HasValue ? _TOCDate.Value.ToString("MM/dd/yyyy") : "";

            writer.WriteElementString("FamilyBalance", familyBalance);   
            writer.WriteElementString("DateOfLastPayment", dateOfLastPmt);
            writer.WriteElementString("LastPaymentAmount", lastPaymentAmount);
            writer.WriteElementString("DateOfDelinquency", dateOfDelinqency);
            writer.WriteElementString("AmountChargedForTOC", _amountChargedForTOC.ToString("C2"));
            writer.WriteElementString("OfficeEcode", TConfig.Current.ConfigECODE);

        }
        private void PrintDateOfService(XmlWriter writer)
        {
            StringBuilder builder = new StringBuilder();
            if (_finLine.Count > 0)
            {
                foreach (var line in _finLine)
                {
                    // Each line becomes its record date and charge balance, followed by a newline;
                    // an empty list leaves TOCRecord empty.
                    builder.AppendLine(string.Format("{0} {1}", line.ArRecordDate.ToString("MM/dd/yyyy"), line.ChgBalance.ToString("C2")));
                }
            }

            writer.WriteElementString("TOCRecord", builder.ToString());
            // The total is the caller's figure, not a sum of the lines written above.
            writer.WriteElementString("TotalAmountTOC", _TotalChargeIncludingFee.ToString("C2"));
        }
        private void PrintOfficeInformation(XmlWriter writer)
        {
            // The office elements are read from the current TConfig at the time of the call.
            writer.WriteElementString("OfficeBillingCode", TConfig.Current.OfficeId.ToString());
            writer.WriteElementString("LogoId", TConfig.Current.OfficeLogo.ToString());
            writer.WriteElementString("OfficeName", TConfig.Current.ConfigOfficeName);
            writer.WriteElementString("OfficeAddress1", TConfig.Current.ConfigOfficeAddress1);
            writer.WriteElementString("OfficeAddress2", TConfig.Current.ConfigOfficeAddress2);
            writer.WriteElementString("OfficeCity", TConfig.Current.ConfigOfficeCity);
            writer.WriteElementString("OfficeState", TConfig.Current.ConfigOfficeState);
            writer.WriteElementString("OfficeZip", TConfig.Current.ConfigOfficeZIP);
            writer.WriteElementString("OfficePhone", TConfig.Current.ConfigOfficePhone);
            writer.WriteElementString("OfficePhoneExt", TConfig.Current.ConfigOfficePhoneExt);
        }


        /// <summary>
        /// Returns the input unchanged unless its trimmed text parses as an int that is one of the
        /// three listed values or at least 728000000, in which case it returns an empty string. For
        /// example, "123456789" and "728000000" both give an empty string, while "123-45-6789"
        /// fails to parse and comes back as given, spaces included.
        /// </summary>
        public string ValidSSN(string ssn)
        {
            string _ssn = ssn;
            int result;
            if (int.TryParse(ssn.Trim(), out result))
            {
                if (new[] { 123456789, 111111111, 333333333 }.Contains(result) || result >= 728000000)
                {
                    _ssn = "";
                }
            }
            return _ssn;
        }

    }
}
