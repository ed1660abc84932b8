using System;
using System.Linq;
using System.Xml;
using DPMS.Business.Eservices;
using Xunit;

namespace DPMS.Tests.Business
{
    /// <summary>
    /// The fixed-width record sent to the collection agency for an account turned over to
    /// collections: an 01 line for the billing party, an 02 line for the patient and insurance,
    /// an 03 line per service.
    /// </summary>
    public class CollectionRecordTests
    {
        private static readonly string[] Fields =
        {
            "BillPartyNumber", "BillPartyLastName", "BillPartyFirstName", "BillPartyMI", "BillPartyAddress1",
            "BillPartyAddress2", "BillPartyCity", "BillPartyState", "BillPartyZIP", "BillPartyHomePhone",
            "BillPartyCellPhone", "BillPartyWorkPhone", "BillPartySSN", "m_BillPartyDL", "PatientNumber",
            "PatientLastName", "PatientFirstName", "PatientMI", "PatientAddress1", "PatientAddress2", "PatientCity",
            "PatientState", "PatientZip", "PatientHomePhone", "PatientCellPhone", "PatientDOB", "PatientSex",
            "PatientSSN", "PatientOfficeAccount", "PatientFirstVisit", "PatientLastVisit", "InsCompanyName",
            "InsCompanyAddress", "InsCompanyCity", "InsCompanyState", "InsCompanyZip", "InsCompanyPhone",
            "InsCompanyGroupNumber", "FamilyBalance", "DateOfLastPayment", "LastPaymentAmount", "DateOfDelinquency",
            "AmountChargedForTOC", "OfficeEcode", "TotalAmountTOC",
        };

        private static XmlDocument Account(string billPartyLastName, string tocRecord)
        {
            var xml = new XmlDocument();
            var root = xml.AppendChild(xml.CreateElement("COLLECTIONS"));
            var rrs = root.AppendChild(xml.CreateElement("RRS"));
            foreach (var field in Fields)
                rrs.AppendChild(xml.CreateElement(field)).InnerText =
                    field == "BillPartyLastName" ? billPartyLastName : field == "BillPartyNumber" ? "1001" : "x";
            rrs.AppendChild(xml.CreateElement("TOCRecord")).InnerText = tocRecord;
            return xml;
        }

        [Fact]
        public void Record_HasBillPartyPatientAndOneServiceLinePerService()
        {
            var record = new CollectionRecord(Account("Smith", "2026-01-05 D1110 85.00" + Environment.NewLine + "2026-02-05 D0120 45.00"));

            var lines = record.ProcessCollectionRRS().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            Assert.Equal(4, lines.Length);
            Assert.Equal(380, lines[0].Length);
            Assert.StartsWith("011001        Smith" + new string(' ', 20), lines[0]);
            Assert.Equal(517, lines[1].Length);
            Assert.StartsWith("02", lines[1]);
            Assert.Equal(new[] { "032026-01-05 D1110 85.00", "032026-02-05 D0120 45.00" }, lines.Skip(2));
        }

        [Fact]
        public void LongValues_AreCutToTheirColumn()
        {
            var record = new CollectionRecord(Account(new string('L', 30), "s"));

            var first = record.ProcessCollectionRRS().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)[0];

            Assert.Equal(380, first.Length);
            Assert.Equal(new string('L', 25) + "x", first.Substring(14, 26));
        }
    }
}
