/*
 * Parses one statement XML document rooted at STATEMENT into plain objects. It builds one
 * SummaryOfAccount, one CurrentMonthlyActivity per LINE under DETAIL, three AccountAgingSummary
 * rows (family, insurance, total) and five SUMMARYDETAIL totals. Both public constructors run the
 * private one to create empty lists and then pass an XDocument to ProcessXmlDocument, so all
 * parsing happens at construction. The string cast on XElement gives null for a missing leaf. A
 * missing parent such as SUMMARYDETAIL, PAY1 or an aging block, however, makes the chained Element
 * call throw NullReferenceException.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace DPMS.Business.Eservices.Statements
{
    public class StatementXMLReader
    {
        /// <summary>
        /// These lists are exposed through settable properties, so a caller can replace them after
        /// parsing.
        /// </summary>
        private List<SummaryOfAccount> _SummaryOfAccounts;
        private List<CurrentMonthlyActivity> _CurrentMonthlyActivities;
        private List<AccountAgingSummary> _AccountAgingSummaries;

        private string _CurrentMonthlyActivitiesChargeTotal;
        private string _CurrentMonthlyActivitiesPaymentTotal;
        private string _CurrentMonthlyActivitiesAcctBalanceTotal;
        private string _CurrentMonthlyActivitiesEstimatedInsPortionTotal;
        private string _CurrentMonthlyActivitiesEstimatedFamilyPortionTotal;

        #region "Summary Detail"

        /// <summary>
        /// These totals hold the SUMMARYDETAIL text as read; nothing sums the LINE values or checks
        /// them against it.
        /// </summary>
        public string CurrentMonthlyActivitiesChargeTotal
        {
            get { return _CurrentMonthlyActivitiesChargeTotal; }
            set { _CurrentMonthlyActivitiesChargeTotal = value; }
        }

        public string CurrentMonthlyActivitiesPaymentTotal
        {
            get { return _CurrentMonthlyActivitiesPaymentTotal; }
            set { _CurrentMonthlyActivitiesPaymentTotal = value; }
        }

        public string CurrentMonthlyActivitiesAcctBalanceTotal
        {
            get { return _CurrentMonthlyActivitiesAcctBalanceTotal; }
            set { _CurrentMonthlyActivitiesAcctBalanceTotal = value; }
        }

        public string CurrentMonthlyActivitiesEstimatedInsPortionTotal
        {
            get { return _CurrentMonthlyActivitiesEstimatedInsPortionTotal; }
            set { _CurrentMonthlyActivitiesEstimatedInsPortionTotal = value; }
        }

        public string CurrentMonthlyActivitiesEstimatedFamilyPortionTotal
        { 
            get { return _CurrentMonthlyActivitiesEstimatedFamilyPortionTotal; }
            set { _CurrentMonthlyActivitiesEstimatedFamilyPortionTotal = value; }
        }
        #endregion

        public List<AccountAgingSummary> AccountAgingSummaries
        {
            get { return _AccountAgingSummaries; }
            set { _AccountAgingSummaries = value; }
        }

        public List<CurrentMonthlyActivity> CurrentMonthlyActivities
        {
            get { return _CurrentMonthlyActivities; }
            set { _CurrentMonthlyActivities = value; } 
        }

        public List<SummaryOfAccount> SummaryOfAccounts
        {
            get { return _SummaryOfAccounts; }
            set { _SummaryOfAccounts = value; }
        }

        /// <summary>
        /// Creates the three lists before any parsing, so ProcessXmlDocument can add to them
        /// without null checks.
        /// </summary>
        private StatementXMLReader()
        {
            _SummaryOfAccounts = new List<SummaryOfAccount>();
            _CurrentMonthlyActivities = new List<CurrentMonthlyActivity>();
            _AccountAgingSummaries = new List<AccountAgingSummary>();
        }

        /// <summary>
        /// Converts an XmlDocument by reading it through an XmlNodeReader into a new XDocument. The
        /// reader is disposed after loading because the XDocument keeps its own copy of the tree.
        /// </summary>
        public StatementXMLReader(XmlDocument XmlDoc)
            : this()
        {
            using(XmlNodeReader reader = new XmlNodeReader(XmlDoc))
            {
                // Go to the document content.
                reader.MoveToContent();

                ProcessXmlDocument(XDocument.Load(reader));
            }
        }

        /// <summary>
        /// Uses the XDocument directly, with no conversion or copy.
        /// </summary>
        public StatementXMLReader(XDocument XmlDoc)
            : this()
        {
            ProcessXmlDocument(XmlDoc);
        }

        /// <summary>
        /// Expects a root named STATEMENT; any other root name leaves root null and the first
        /// access throws. Each aging row stores its own DUENOW value in
        /// FamilyPortionDueUponReceipt, so for the insurance and total rows that property holds
        /// INSDUENOW and TOTDUENOW.
        /// </summary>
        private void ProcessXmlDocument(XDocument XmlDocument)
        {
            //The STATEMENT node is the root of the document
            XElement root = XmlDocument.Element("STATEMENT");

            //The SummaryOfAccount contains the elements previously under the SUMMARYDETAIL node.
            _SummaryOfAccounts.Add(
                new SummaryOfAccount
                {
                    PreviousBalance = (string)root.Element("PREVIOUSBAL"),

                    PaymentsRecieved = (string)root.Element("SUMMARYDETAIL").Element("PYMTTOT"),
                    CurrentMonthlyCharges = (string)root.Element("SUMMARYDETAIL").Element("MONTHCHG"),
                    AccountBalance = (string)root.Element("SUMMARYDETAIL").Element("ACCTBALTOT"),
                    EstimatedInsurancePortion = (string)root.Element("SUMMARYDETAIL").Element("INSDUETOT"),

                    AmountDueUponReceipt = (string)root.Element("PAY1").Element("PAY1AMOUNT")
                });

            //The CurrentMonthlyActivity the current elements under the DETAIL node that are LINE elements
            foreach (var currentActivity in root.Element("DETAIL").Elements().Where(x => x.Name == "LINE"))
            {
                // Only direct children of DETAIL named LINE are read, in document order. Other
                // children are skipped, and a DETAIL with no LINE leaves the list empty.
                _CurrentMonthlyActivities.Add(
                    new CurrentMonthlyActivity
                    {
                        Date = (string)currentActivity.Element("LINEDATE"),
                        Description = (string)currentActivity.Element("DESC"),
                        PatientName = (string)currentActivity.Element("PATIENTNAME"),
                        Charge = (string)currentActivity.Element("CHARGE"),
                        Payments = (string)currentActivity.Element("PYMNT"),
                        AccountBalance = (string)currentActivity.Element("ACCTBAL"),
                        EstimatedInsurancePortionDue = (string)currentActivity.Element("INSDUE"),
                        EstimatedFamilyPortionDue = (string)currentActivity.Element("FAMDUE")
                    });
            }

            //The AccountAgingSummaries contains the elements previously under the FAMILYAGEING node.
            _AccountAgingSummaries.Add(
                new AccountAgingSummary 
                {
                    Description = "Family Portion",
                    Current = (string)root.Element("FAMILYAGEING").Element("FAMCURRENT"),
                    _30Day = (string)root.Element("FAMILYAGEING").Element("FAMAGE30"),
                    _60Day = (string)root.Element("FAMILYAGEING").Element("FAMAGE60"),
                    _90Day = (string)root.Element("FAMILYAGEING").Element("FAMAGE90"),
                    _120Days = (string)root.Element("FAMILYAGEING").Element("FAMAGE120"),
                    FamilyPortionDueUponReceipt = (string)root.Element("FAMILYAGEING").Element("FAMDUENOW")
                });

            //The AccountAgingSummaries contains the elements previously under the INSURANCEAGEING node.
            _AccountAgingSummaries.Add(
                new AccountAgingSummary
                {
                    Description = "Estimated Insurance Portion",
                    Current = (string)root.Element("INSURANCEAGEING").Element("INSCURRENT"),
                    _30Day = (string)root.Element("INSURANCEAGEING").Element("INSAGE30"),
                    _60Day = (string)root.Element("INSURANCEAGEING").Element("INSAGE60"),
                    _90Day = (string)root.Element("INSURANCEAGEING").Element("INSAGE90"),
                    _120Days = (string)root.Element("INSURANCEAGEING").Element("INSAGE120"),
                    FamilyPortionDueUponReceipt = (string)root.Element("INSURANCEAGEING").Element("INSDUENOW")
                });

            //The AccountAgingSummaries contains the elements previously under the TOTALAGEING node.
            _AccountAgingSummaries.Add(
                new AccountAgingSummary
                {
                    Description = "Total",
                    Current = (string)root.Element("TOTALAGEING").Element("TOTCURRENT"),
                    _30Day = (string)root.Element("TOTALAGEING").Element("TOTAGE30"),
                    _60Day = (string)root.Element("TOTALAGEING").Element("TOTAGE60"),
                    _90Day = (string)root.Element("TOTALAGEING").Element("TOTAGE90"),
                    _120Days = (string)root.Element("TOTALAGEING").Element("TOTAGE120"),
                    FamilyPortionDueUponReceipt = (string)root.Element("TOTALAGEING").Element("TOTDUENOW")
                });


            // The charge total reads CHARGETOT, while CurrentMonthlyCharges reads MONTHCHG. The
            // payment, balance and insurance totals read the same elements already copied into the
            // SummaryOfAccount, and the family total exists only here.
            _CurrentMonthlyActivitiesChargeTotal = (string)root.Element("SUMMARYDETAIL").Element("CHARGETOT");
            _CurrentMonthlyActivitiesPaymentTotal = (string)root.Element("SUMMARYDETAIL").Element("PYMTTOT");
            _CurrentMonthlyActivitiesAcctBalanceTotal = (string)root.Element("SUMMARYDETAIL").Element("ACCTBALTOT");
            _CurrentMonthlyActivitiesEstimatedInsPortionTotal = (string)root.Element("SUMMARYDETAIL").Element("INSDUETOT");
            _CurrentMonthlyActivitiesEstimatedFamilyPortionTotal = (string)root.Element("SUMMARYDETAIL").Element("FAMDUETOT");

        }
    }
}
