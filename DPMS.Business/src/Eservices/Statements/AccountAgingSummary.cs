/*
 * One row of the statement aging table, filled by StatementXMLReader. Amounts are kept as the text
 * read from the XML, and a property is null when its element is missing.
 */
using System.Xml.XPath;

namespace DPMS.Business.Eservices.Statements
{
    public class AccountAgingSummary
    {
        public string Description { get; set; }

        public string Current { get; set; }
        public string _30Day { get; set; }
        public string _60Day { get; set; }
        public string _90Day { get; set; }
        public string _120Days { get; set; }

        public string FamilyPortionDueUponReceipt { get; set; }
    }
}
