/*
 * Turns collection data held in an XML document into two outputs: a fixed-width text record set
 * and a letter XML document. Both public entry points first run GetRecord, which copies the text
 * of known child elements of every RRS element into private string properties. The writer methods
 * then read only those properties, plus TConfig.Current for the letter's office details.
 * ProcessCollectionRRS emits one 01 bill-party line, one 02 patient and insurance line, then one
 * 03 line per non-empty line of TOCRecord. ProcessCollectionLetter writes a DENTALCOLLECTION tree
 * with office info and bill-party info, the latter holding a single patient and its service dates.
 */
using DPMS.Business.Maint;
using System;
using System.Text;
using System.Xml;

namespace DPMS.Business.Eservices
{
    /// <summary>
    /// Holds one collection record read from the wrapped XML; one instance can serve both output
    /// formats because each re-reads the same document into the same properties.
    /// </summary>
    public class CollectionRecord
    {
        /// <summary>
        /// Kept by reference and read only when GetRecord runs, so changes the caller makes to the
        /// document before a Process call are seen by that call.
        /// </summary>
        XmlDocument _xml;

        /// <summary>
        /// The private string properties below hold InnerText values copied by GetRecord and stay
        /// null for any element the document lacks. Their names match the child element names
        /// GetRecord looks for, except BillPartyDL.
        /// </summary>
        string BillPartyNumber { get; set; }

        string BillPartyLastName { get; set; }

        string BillPartyFirstName { get; set; }

        string BillPartyMI { get; set; }

        string BillPartyAddress1 { get; set; }

        string BillPartyAddress2 { get; set; }

        string BillPartyCity { get; set; }

        string BillPartyState { get; set; }

        string BillPartyZIP { get; set; }

        string BillPartyHomePhone { get; set; }

        string BillPartyCellPhone { get; set; }

        string BillPartyWorkPhone { get; set; }

        string BillPartySSN { get; set; }

        string BillPartyDL { get; set; }

        string PatientNumber { get; set; }

        string PatientLastName { get; set; }

        string PatientFirstName { get; set; }

        string PatientMI { get; set; }

        string PatientAddress1 { get; set; }

        string PatientAddress2 { get; set; }

        string PatientCity { get; set; }

        string PatientState { get; set; }

        string PatientZip { get; set; }

        string PatientHomePhone { get; set; }

        string PatientCellPhone { get; set; }

        string PatientDOB { get; set; }

        string PatientSex { get; set; }

        string PatientSSN { get; set; }

        string PatientOfficeAccount { get; set; }

        string PatientFirstVisit { get; set; }

        string PatientLastVisit { get; set; }

        string InsCompanyName { get; set; }

        string InsCompanyAddress { get; set; }

        string InsCompanyCity { get; set; }

        string InsCompanyState { get; set; }

        string InsCompanyZip { get; set; }

        string InsCompanyPhone { get; set; }

        string InsCompanyGroupNumber { get; set; }

        string FamilyBalance { get; set; }

        string DateOfLastPayment { get; set; }

        string LastPaymentAmount { get; set; }

        string DateOfDelinquency { get; set; }

        string AmountChargedForTOC { get; set; }

        string OfficeEcode { get; set; }

        /// <summary>
        /// Multi-line text; each non-empty line becomes a 03 line in the text output, and in the
        /// letter each line is split on spaces into a service date and an amount.
        /// </summary>
        string TOCRecord { get; set; }

        string TotalAmountTOC { get; set; }

        /// <summary>
        /// Only stores the document; no parsing happens until one of the Process methods is called.
        /// </summary>
        public CollectionRecord(XmlDocument xml)
        {
            _xml = xml;
        }

        /// <summary>
        /// Lines come out in a set order: the 01 bill-party line, the 02 patient line, then the 03
        /// service lines, each ended with Environment.NewLine through AppendLine.
        /// </summary>
        public string ProcessCollectionRRS()
        {
            StringBuilder builder = new StringBuilder();

            // Must run before the writers, because they read only the properties GetRecord fills.
            GetRecord();
            WriteBillPartyInfo(builder);
            WritePatsInfo(builder);
            WriteDateOfService(builder);

            return builder.ToString();
        }

        /// <summary>
        /// Builds the letter in a new XmlDocument rather than editing the input, using an XmlWriter
        /// that appends to the empty document.
        /// </summary>
        public XmlDocument ProcessCollectionLetter()
        {
            XmlDocument xmlDoc = new XmlDocument();
            // The writer's content is committed to xmlDoc when the using block disposes it, so
            // xmlDoc is returned only after the block ends.
            using (XmlWriter xml = xmlDoc.CreateNavigator().AppendChild())
            {
                GetRecord();

                // DENTALCOLLECTION is the single root element; office info is written before
                // bill-party info, and the WriteEndElement after them closes the root.
                xml.WriteStartElement("DENTALCOLLECTION");
                PrintOfficeInfo(xml);
                PrintBillPartyInfo(xml);

                xml.WriteEndElement();
            }
            return xmlDoc;
        }

        /// <summary>
        /// Copies the text of each recognised child element into its matching property. Every RRS
        /// element anywhere in the document is visited in document order, so if two RRS elements
        /// carry the same child, the later one's value wins. Children absent from all RRS elements
        /// leave their property unchanged.
        /// </summary>
        private void GetRecord()
        {
            XmlNodeList nodeList = _xml.SelectNodes("//RRS");
            foreach (XmlNode node in nodeList)
            {
                // Only direct children of an RRS element are matched; InnerText gathers all text
                // beneath a child, so a child with nested elements yields their text joined
                // together.
                foreach (XmlNode child in node.ChildNodes)
                {
                    switch (child.Name)
                    {
                        case "BillPartyNumber":
                            BillPartyNumber = child.InnerText;
                            break;
                        case "BillPartyLastName":
                            BillPartyLastName = child.InnerText;
                            break;
                        case "BillPartyFirstName":
                            BillPartyFirstName = child.InnerText;
                            break;
                        case "BillPartyMI":
                            BillPartyMI = child.InnerText;
                            break;
                        case "BillPartyAddress1":
                            BillPartyAddress1 = child.InnerText;
                            break;
                        case "BillPartyAddress2":
                            BillPartyAddress2 = child.InnerText;
                            break;
                        case "BillPartyCity":
                            BillPartyCity = child.InnerText;
                            break;
                        case "BillPartyState":
                            BillPartyState = child.InnerText;
                            break;
                        case "BillPartyZIP":
                            BillPartyZIP = child.InnerText;
                            break;
                        case "BillPartyHomePhone":
                            BillPartyHomePhone = child.InnerText;
                            break;
                        case "BillPartyCellPhone":
                            BillPartyCellPhone = child.InnerText;
                            break;
                        case "BillPartyWorkPhone":
                            BillPartyWorkPhone = child.InnerText;
                            break;
                        case "BillPartySSN":
                            BillPartySSN = child.InnerText;
                            break;
                        // BillPartyDL is filled from an element named m_BillPartyDL; every other
                        // case uses the property name as the element name.
                        case "m_BillPartyDL":
                            BillPartyDL = child.InnerText;
                            break;
                        case "PatientNumber":
                            PatientNumber = child.InnerText;
                            break;
                        case "PatientLastName":
                            PatientLastName = child.InnerText;
                            break;
                        case "PatientFirstName":
                            PatientFirstName = child.InnerText;
                            break;
                        case "PatientMI":
                            PatientMI = child.InnerText;
                            break;
                        case "PatientAddress1":
                            PatientAddress1 = child.InnerText;
                            break;
                        case "PatientAddress2":
                            PatientAddress2 = child.InnerText;
                            break;
                        case "PatientCity":
                            PatientCity = child.InnerText;
                            break;
                        case "PatientState":
                            PatientState = child.InnerText;
                            break;
                        case "PatientZip":
                            PatientZip = child.InnerText;
                            break;
                        case "PatientHomePhone":
                            PatientHomePhone = child.InnerText;
                            break;
                        case "PatientCellPhone":
                            PatientCellPhone = child.InnerText;
                            break;
                        case "PatientDOB":
                            PatientDOB = child.InnerText;
                            break;
                        case "PatientSex":
                            PatientSex = child.InnerText;
                            break;
                        case "PatientSSN":
                            PatientSSN = child.InnerText;
                            break;
                        case "PatientOfficeAccount":
                            PatientOfficeAccount = child.InnerText;
                            break;
                        case "PatientFirstVisit":
                            PatientFirstVisit = child.InnerText;
                            break;
                        case "PatientLastVisit":
                            PatientLastVisit = child.InnerText;
                            break;
                        case "InsCompanyName":
                            InsCompanyName = child.InnerText;
                            break;
                        case "InsCompanyAddress":
                            InsCompanyAddress = child.InnerText;
                            break;
                        case "InsCompanyCity":
                            InsCompanyCity = child.InnerText;
                            break;
                        case "InsCompanyState":
                            InsCompanyState = child.InnerText;
                            break;
                        case "InsCompanyZip":
                            InsCompanyZip = child.InnerText;
                            break;
                        case "InsCompanyPhone":
                            InsCompanyPhone = child.InnerText;
                            break;
                        case "InsCompanyGroupNumber":
                            InsCompanyGroupNumber = child.InnerText;
                            break;
                        case "FamilyBalance":
                            FamilyBalance = child.InnerText;
                            break;
                        case "DateOfLastPayment":
                            DateOfLastPayment = child.InnerText;
                            break;
                        case "LastPaymentAmount":
                            LastPaymentAmount = child.InnerText;
                            break;
                        case "DateOfDelinquency":
                            DateOfDelinquency = child.InnerText;
                            break;
                        case "AmountChargedForTOC":
                            AmountChargedForTOC = child.InnerText;
                            break;
                        case "OfficeEcode":
                            OfficeEcode = child.InnerText;
                            break;
                        case "TOCRecord":
                            TOCRecord = child.InnerText;
                            break;
                        case "TotalAmountTOC":
                            TotalAmountTOC = child.InnerText;
                            break;
                        // Child elements with any other name are ignored without error.
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the 01 record: the bill-party fields, then the account fields and the office
        /// code. Each field goes through Left and PadRight with the same width, so every column
        /// starts at a fixed position.
        /// </summary>
        private void WriteBillPartyInfo(StringBuilder builder)
        {
            // The field widths add up to 378 characters after the 2-character type code. PadRight
            // pads with spaces on the right, so a 3-character value in the 5-character ZIP column
            // gains two spaces.
            string line = "01" +
                Extensions.StringExtensions.Left(BillPartyNumber, 12).PadRight(12) +
                Extensions.StringExtensions.Left(BillPartyLastName, 25).PadRight(25) +
                Extensions.StringExtensions.Left(BillPartyFirstName, 25).PadRight(25) +
                Extensions.StringExtensions.Left(BillPartyMI, 1).PadRight(1) +
                Extensions.StringExtensions.Left(BillPartyAddress1, 50).PadRight(50) +
                Extensions.StringExtensions.Left(BillPartyAddress2, 50).PadRight(50) +
                Extensions.StringExtensions.Left(BillPartyCity, 50).PadRight(50) +
                Extensions.StringExtensions.Left(BillPartyState, 2).PadRight(2) +
                Extensions.StringExtensions.Left(BillPartyZIP, 5).PadRight(5) +
                Extensions.StringExtensions.Left(BillPartyHomePhone, 13).PadRight(13) +
                Extensions.StringExtensions.Left(BillPartyCellPhone, 13).PadRight(13) +
                Extensions.StringExtensions.Left(BillPartyWorkPhone, 13).PadRight(13) +
                Extensions.StringExtensions.Left(BillPartySSN, 11).PadRight(11) +
                Extensions.StringExtensions.Left(BillPartyDL, 50).PadRight(50) +
                Extensions.StringExtensions.Left(TotalAmountTOC, 15).PadRight(15) +
                Extensions.StringExtensions.Left(DateOfLastPayment, 10).PadRight(10) +
                Extensions.StringExtensions.Left(LastPaymentAmount, 15).PadRight(15) +
                Extensions.StringExtensions.Left(DateOfDelinquency, 10).PadRight(10) +
                Extensions.StringExtensions.Left(OfficeEcode, 8).PadRight(8);
            builder.AppendLine(line);
        }

        /// <summary>
        /// Writes the 02 record: patient identity, address, phones, birth date, sex, SSN, office
        /// account and visit dates, then the insurance company fields.
        /// </summary>
        private void WritePatsInfo(StringBuilder builder)
        {
            // The widths add up to 515 characters after the 2-character type code; the last seven
            // fields, from InsCompanyName on, take 220 of them.
            string line = "02" +
                Extensions.StringExtensions.Left(PatientNumber, 12).PadRight(12) +
                Extensions.StringExtensions.Left(PatientLastName, 25).PadRight(25) +
                Extensions.StringExtensions.Left(PatientFirstName, 25).PadRight(25) +
                Extensions.StringExtensions.Left(PatientMI, 1).PadRight(1) +
                Extensions.StringExtensions.Left(PatientAddress1, 50).PadRight(50) +
                Extensions.StringExtensions.Left(PatientAddress2, 50).PadRight(50) +
                Extensions.StringExtensions.Left(PatientCity, 50).PadRight(50) +
                Extensions.StringExtensions.Left(PatientState, 2).PadRight(2) +
                Extensions.StringExtensions.Left(PatientZip, 5).PadRight(5) +
                Extensions.StringExtensions.Left(PatientHomePhone, 13).PadRight(13) +
                Extensions.StringExtensions.Left(PatientCellPhone, 13).PadRight(13) +
                Extensions.StringExtensions.Left(PatientDOB, 10).PadRight(10) +
                Extensions.StringExtensions.Left(PatientSex, 1).PadRight(1) +
                Extensions.StringExtensions.Left(PatientSSN, 11).PadRight(11) +
                Extensions.StringExtensions.Left(PatientOfficeAccount, 7).PadRight(7) +
                Extensions.StringExtensions.Left(PatientFirstVisit, 10).PadRight(10) +
                Extensions.StringExtensions.Left(PatientLastVisit, 10).PadRight(10) +
                Extensions.StringExtensions.Left(InsCompanyName, 50).PadRight(50) +
                Extensions.StringExtensions.Left(InsCompanyAddress, 50).PadRight(50) +
                Extensions.StringExtensions.Left(InsCompanyCity, 50).PadRight(50) +
                Extensions.StringExtensions.Left(InsCompanyState, 2).PadRight(2) +
                Extensions.StringExtensions.Left(InsCompanyZip, 5).PadRight(5) +
                Extensions.StringExtensions.Left(InsCompanyPhone, 13).PadRight(13) +
                Extensions.StringExtensions.Left(InsCompanyGroupNumber, 50).PadRight(50);
            builder.AppendLine(line);
        }

        /// <summary>
        /// Lays out the seven insurance fields with the same widths as the tail of the 02 record,
        /// 220 characters in all.
        /// </summary>
        private void WriteInsuranceInfo(StringBuilder builder)
        {
            string line =
                Extensions.StringExtensions.Left(InsCompanyName, 50).PadRight(50) +
                Extensions.StringExtensions.Left(InsCompanyAddress, 50).PadRight(50) +
                Extensions.StringExtensions.Left(InsCompanyCity, 50).PadRight(50) +
                Extensions.StringExtensions.Left(InsCompanyState, 2).PadRight(2) +
                Extensions.StringExtensions.Left(InsCompanyZip, 5).PadRight(5) +
                Extensions.StringExtensions.Left(InsCompanyPhone, 13).PadRight(13) +
                Extensions.StringExtensions.Left(InsCompanyGroupNumber, 50).PadRight(50);
        }

        /// <summary>
        /// Concatenates the account total, last payment date and amount, delinquency date and
        /// office code. The delinquency date is cut at 10 characters and padded to 15, so the
        /// widths total 63.
        /// </summary>
        private void WriteAccountInfo(StringBuilder builder)
        {
            string line =
                Extensions.StringExtensions.Left(TotalAmountTOC, 15).PadRight(15) +
                Extensions.StringExtensions.Left(DateOfLastPayment, 10).PadRight(10) +
                Extensions.StringExtensions.Left(LastPaymentAmount, 15).PadRight(15) +
                Extensions.StringExtensions.Left(DateOfDelinquency, 10).PadRight(15) +
                Extensions.StringExtensions.Left(OfficeEcode, 8).PadRight(8);
        }

        /// <summary>
        /// Writes one 03 line per line of TOCRecord, copying each line after the prefix with no
        /// truncation or padding. TOCRecord must have been set by GetRecord; if no TOCRecord
        /// element was read it is null and Split throws a NullReferenceException.
        /// </summary>
        private void WriteDateOfService(StringBuilder builder)
        {
            // Splitting on the separate characters of Environment.NewLine means that, when NewLine
            // is \r\n, each pair yields an empty piece between them: "A 10\r\nB 20" gives "A 10",
            // "", "B 20".
            string[] services = TOCRecord.Split(Environment.NewLine.ToCharArray());

            foreach (string service in services)
            {
                // Drops those empty pieces and any blank lines, so the example yields just "03A
                // 10" and "03B 20".
                if (service != string.Empty)
                {
                    builder.AppendLine($"03{service}");
                }
            }
        }

        /// <summary>
        /// Writes OFFICEINFO entirely from TConfig.Current, not from the input document, so the
        /// office shown is whatever configuration is current when the letter is built.
        /// </summary>
        private void PrintOfficeInfo(XmlWriter xml)
        {
            xml.WriteStartElement("OFFICEINFO");
            xml.WriteElementString("OFFICEBILLINGCODE", TConfig.Current.OfficeId.ToString());
            // OFFICELOGO sits between the billing code and OFFICEECODE; the call order here fixes
            // its position in the output.
            PrintOfficeLogo(xml);
            xml.WriteElementString("OFFICEECODE", TConfig.Current.ConfigECODE);
            xml.WriteElementString("OFFICENAME", TConfig.Current.ConfigOfficeName);
            xml.WriteElementString("OFFICEADDRESS1", TConfig.Current.ConfigOfficeAddress1);
            xml.WriteElementString("OFFICEADDRESS2", TConfig.Current.ConfigOfficeAddress2);
            xml.WriteElementString("OFFICECITY", TConfig.Current.ConfigOfficeCity);
            xml.WriteElementString("OFFICESTATE", TConfig.Current.ConfigOfficeState);
            xml.WriteElementString("OFFICEZIP", TConfig.Current.ConfigOfficeZIP);
            xml.WriteElementString("OFFICEPHONE", TConfig.Current.ConfigOfficePhone);
            xml.WriteElementString("OFFICEPHONEEXT", TConfig.Current.ConfigOfficePhoneExt);
            xml.WriteEndElement();
        }

        /// <summary>
        /// Only LOGOID carries data, taken from the configured OfficeLogo; LOGOMESSAGE and
        /// CUSTOMLOGO are always written empty.
        /// </summary>
        private void PrintOfficeLogo(XmlWriter xml)
        {
            xml.WriteStartElement("OFFICELOGO");
            xml.WriteElementString("LOGOMESSAGE", string.Empty);
            xml.WriteElementString("LOGOID", TConfig.Current.OfficeLogo.ToString());
            xml.WriteElementString("CUSTOMLOGO", string.Empty);
            xml.WriteEndElement();
        }

        /// <summary>
        /// Writes a subset of the bill-party fields: only the first address line is included,
        /// COLLECTIONDATE comes from DateOfDelinquency and COLLECTIONAMOUNT from TotalAmountTOC.
        /// </summary>
        private void PrintBillPartyInfo(XmlWriter xml)
        {
            xml.WriteStartElement("BILLINGPARTYINFO");
            xml.WriteElementString("BILLINGPARTYNUMBER", BillPartyNumber);
            xml.WriteElementString("BILLINGPARTYLASTNAME", BillPartyLastName);
            xml.WriteElementString("BILLINGPARTYFIRSTNAME", BillPartyFirstName);
            xml.WriteElementString("BILLINGPARTYADDRESS", BillPartyAddress1);
            xml.WriteElementString("BILLINGPARTYCITY", BillPartyCity);
            xml.WriteElementString("BILLINGPARTYSTATE", BillPartyState);
            xml.WriteElementString("BILLINGPARTYZIP", BillPartyZIP);
            xml.WriteElementString("COLLECTIONDATE", DateOfDelinquency);
            xml.WriteElementString("COLLECTIONAMOUNT", TotalAmountTOC);
            // Called before the end element below, so PATIENTS is nested inside BILLINGPARTYINFO.
            PrintPatientInfo(xml);

            xml.WriteEndElement();
        }

        /// <summary>
        /// Writes PATIENTS with exactly one PATIENT, since the record holds a single patient's
        /// fields.
        /// </summary>
        private void PrintPatientInfo(XmlWriter xml)
        {
            xml.WriteStartElement("PATIENTS");
            xml.WriteStartElement("PATIENT");
            xml.WriteElementString("PATIENTNUMBER", PatientNumber);
            xml.WriteElementString("PATIENTLASTNAME", PatientLastName);
            xml.WriteElementString("PATIENTFIRSTNAME", PatientFirstName);
            PrintDateOfService(xml);
            // The first end call closes PATIENT and the second closes PATIENTS.
            xml.WriteEndElement();
            xml.WriteEndElement();
        }

        /// <summary>
        /// Writes one DATEOFSERVICE per non-empty TOCRecord line, splitting lines the same way as
        /// WriteDateOfService, with the same requirement that TOCRecord is not null.
        /// </summary>
        private void PrintDateOfService(XmlWriter xml)
        {
            xml.WriteStartElement("DATEOFSERVICES");

            string[] services = TOCRecord.Split(Environment.NewLine.ToCharArray());

            foreach (string service in services)
            {
                if (service != string.Empty)
                {
                    // Each line is split on single spaces; the first piece is the date, the second
                    // the amount, and further pieces are dropped. "A 10" gives SERVICEDATE A and
                    // AMOUNT 10; a line with no space has only sd[0], so reading sd[1] throws
                    // IndexOutOfRangeException.
                    string[] sd = service.Split(' ');
                    xml.WriteStartElement("DATEOFSERVICE");
                    xml.WriteElementString("SERVICEDATE", sd[0]);
                    xml.WriteElementString("AMOUNT", sd[1]);
                    xml.WriteEndElement();
                }
            }
            // Closes DATEOFSERVICES even when no lines were written, leaving an empty element.
            xml.WriteEndElement();
        }
    }
}
