/*
 * Counterpart of StatementModel in which dates, balances and amounts are strings and details use
 * StatementDetailReportModel. It also carries a logo image, a letter type, a file name and a
 * decimal Balance_Forward. XmlSerializer leaves out the members marked XmlIgnore.
 */
using DPMS.Business.Letters;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace DPMS.Business.Statements
{
    public class StatementReportModel
    {
        public string AccountName { get; set; }
        public string AccountNumber { get; set; }
        public string PatientId { get; set; }
        public int FamilyId { get; set; }
        /// <summary>
        /// XmlSerializer skips this read-only mirror and the Logo image below, so neither appears
        /// in the XML. FamilyId_ForBinding always returns the current FamilyId.
        /// </summary>
        [XmlIgnore]
        public int FamilyId_ForBinding => FamilyId;
        [XmlIgnore]
        public Image Logo { get; set; }
        public LetterManager.LetterType LetterType { get; set; }
        public string AgeingType { get; set; }
        public string OfficeAddress { get; set; }
        public string LastStatementDate { get; set; }
        public string StatementDate { get; set; }
        public decimal Balance_Forward { get; set; }
        public string Balance_Current { get; set; }
        public string Balance_30 { get; set; }
        public string Balance_60 { get; set; }
        public string Balance_90 { get; set; }
        public string Balance_120 { get; set; }
        public string Balance_Total { get; set; }
        public string EstimatedInsurancePortion { get; set; }
        public string AmountDue { get; set; }
        public List<StatementDetailReportModel> Details { get; set; }
        public string Delivery_Address { get; set; }
        public string Remittance_Address { get; set; }
        public string FileName { get; set; }
    }
}
