/*
 * Holds one patient row of tPats as an editable business object and offers derived views of it.
 * Rows arrive through DataPortal_Fetch or the reader constructor, and both go through Map, which
 * fills the backing fields with property checks bypassed and then calls MarkOld. MarkOld stores a
 * serialized copy as the baseline. OnPropertyChanged compares the address and home phone
 * properties against that copy to keep ModifiedFields current. Saves run DataPortal_Insert or
 * DataPortal_Update inside a transaction scope, each stamping Dtmodfd first. The static lookups
 * find neighbouring or family patients through TPatList with a one-row limit.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Xml;
using Csla;
using Csla.Data;
using DPMS.Business.Maint;
using DPMS.Business.Schedule;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// The patient (editable root object over [dbo].[tPats]).
    /// </summary>
    [Serializable]
    public class TPat : BusinessBase<TPat>, IPat, IPatient, IHasPolicyInformation, Interfaces.ICRUD
    {
        #region Calculated Properties

        /// <summary>
        /// First and last name, e.g. "Ann Smith".
        /// </summary>
        public string NameFL
        {
            // Trim only strips the ends, so a missing first name gives "Smith" instead of "
            // Smith", and a missing last name gives "Ann". With both missing the result is an
            // empty string, while spaces inside either name are kept as entered.
            get { return string.Format("{0} {1}", PatsFirstName, PatsLastName).Trim(); }
        }

        /// <summary>
        /// First name, middle initial and last name, e.g. "Ann B Smith"; no middle initial gives "Ann Smith".
        /// </summary>
        public string NameFML
        {
            // The name is rebuilt on every read from the current first, middle and last name
            // values. Nothing is cached, so an edit shows up at the next read.
            get
            {
                // A null, empty or whitespace-only middle initial falls back to NameFL. This
                // avoids the double space that "{0} {1} {2}" would leave, such as "Ann  Smith".
                if (string.IsNullOrWhiteSpace(PatsMiddleInit))
                    return NameFL;
                // Trim handles a missing first or last name around a present middle initial: a
                // null first name with "B" and "Smith" gives "B Smith".
                return string.Format("{0} {1} {2}", PatsFirstName, PatsMiddleInit, PatsLastName).Trim();
            }
        }

        /// <summary>
        /// Last name, then first name, e.g. "Smith, Ann".
        /// </summary>
        public string NameLF
        {
            // No Trim is applied here, so a missing part leaves the separator in place: a null
            // first name gives "Smith, " and a null last name gives ", Ann".
            get { return string.Format("{0}, {1}", PatsLastName, PatsFirstName); }
        }

        /// <summary>
        /// The chart number shown for the patient is the office account.
        /// </summary>
        public string PatsChartNumber
        {
            // There is no setter. The value changes only when PatsOfficeAccount is set, and the
            // two always hold the same text.
            get { return PatsOfficeAccount; }
        }

        /// <summary>
        /// Age in whole years on today's office date; null without a birth date.
        /// </summary>
        public int? PatsAge
        {
            // The age is computed on each read from PatsBirthDate and the DateTimer date, so it
            // moves up on the birthday without any reload.
            get
            {
                // Without a birth date there is no age, and callers get null rather than zero.
                if (!PatsBirthDate.HasValue)
                    return null;
                // The date comes from DateTimer, the same source that stamps Dtmodfd in the save
                // methods, and not from DateTime directly.
                DateTime today = DateTimer.Today;
                // Only the date part of the birth date is kept, so a stored time of day cannot
                // push the birthday comparison a day later.
                DateTime birth = PatsBirthDate.Value.Date;
                // The plain year difference is one too high until this year's birthday has passed.
                // The next check corrects it.
                int age = today.Year - birth.Year;
                // Moving today back by the year difference gives the same month and day in the
                // birth year, and a birth date after that point means the birthday is still ahead.
                // For a birth in August and a today in March, 14 years apart, the shifted date
                // falls in March of the birth year, the birth is later, and the age becomes 13.
                // For a leap-day birth, the 28th of February in a non-leap year shifts to the
                // 28th, which is still before the birth, so the extra year counts from the first
                // of March.
                if (birth > today.AddYears(-age))
                    age--;
                // A birth date later than today gives a negative number, for example minus one for
                // a birth date later in the current year. Nothing here clamps it.
                return age;
            }
        }

        /// <summary>
        /// The age's whole years, as the new patient wizard shows it next to the birth date.
        /// </summary>
        public int? PatsAgeYear
        {
            // This returns exactly PatsAge, including its null and its correction for a birthday
            // not yet reached, so the two never disagree.
            get { return PatsAge; }
        }

        /// <summary>
        /// The months since the last birthday (0-11), shown beside PatsAgeYear; null without a birth date.
        /// </summary>
        public int? PatsAgeMonth
        {
            // Computed on each read like PatsAge, from the same birth date and DateTimer date, so
            // PatsAgeYear and this value together give years and months.
            get
            {
                if (!PatsBirthDate.HasValue)
                    return null;
                DateTime today = DateTimer.Today;
                DateTime birth = PatsBirthDate.Value.Date;
                // This is the total number of calendar months between the two dates before the
                // day-of-month check. Born in August and seen in March 14 years later gives 14 *
                // 12 + 3 - 8 = 163.
                int months = (today.Year - birth.Year) * 12 + today.Month - birth.Month;
                // If today's day of the month is before the birth day, the current month is not
                // yet complete and one is taken off. In the example, day 5 against day 20 gives
                // 162. A birth on the 31st stays one month short through any month that has fewer
                // days.
                if (today.Day < birth.Day)
                    months--;
                // The remainder after whole years is the month count: 162 % 12 is 6, which matches
                // an age of 13 years and 6 months. For a future birth date the total is negative,
                // and the C# remainder keeps the sign, so the result is negative too.
                return months % 12;
            }
        }

        /// <summary>
        /// The SSN with every digit but the last four replaced by an asterisk.
        /// </summary>
        public string PatsSSNMasked
        {
            // The SSN is masked as stored, with no reformatting: "123456789" gives "*****6789" and
            // "123-45-6789" gives "***-**-6789".
            get
            {
                // Null, empty and values shorter than five characters are returned unchanged.
                // Substring below needs at least four characters, and a four-character value would
                // leave nothing to mask.
                if (PatsSSN == null || PatsSSN.Length < 5)
                    return PatsSSN;
                // The last four characters are kept whatever they are, digits or not.
                string last4 = PatsSSN.Substring(PatsSSN.Length - 4);
                // Only digits in the leading part become asterisks. Dashes, spaces and letters
                // there are kept, so the layout of the stored value still shows.
                return System.Text.RegularExpressions.Regex.Replace(PatsSSN.Substring(0, PatsSSN.Length - 4), "[0-9]", "*") + last4;
            }
        }

        /// <summary>
        /// Which phone confirmations go to (0 home, 1 work, 2 cell), kept in PatsConfirmation.
        /// </summary>
        public int? ConfirmationType
        {
            // The number is parsed from PatsConfirmation on every read. Any text that is not a
            // whole number, including null and empty, gives null.
            get
            {
                int value;
                // Any integer text parses, not only the codes listed in the summary, so a stored
                // "7" comes back as 7.
                return int.TryParse(PatsConfirmation, out value) ? value : (int?)null;
            }
            // Setting null clears PatsConfirmation to null, and a number is stored as its decimal
            // text, for example 2 as "2". The change goes through the PatsConfirmation setter, so
            // that property's change notification is raised.
            set { PatsConfirmation = value.HasValue ? value.Value.ToString() : null; }
        }

        /// <summary>
        /// The patient's picture page, kept in the MiscSettings XML column.
        /// </summary>
        public int? PatsImagePageID
        {
            // Nothing is kept in a field. Each read parses MiscSettings and looks up the child
            // element with this name.
            get
            {
                int value;
                // A missing element, an empty settings column or text that is not a whole number
                // all give null.
                return int.TryParse(GetXMLProperty("PatsImagePageID"), out value) ? value : (int?)null;
            }
            // Null removes the element from the settings document, and any other value is written
            // as its decimal text.
            set { SetXMLProperty("PatsImagePageID", value.HasValue ? value.Value.ToString() : null); }
        }

        /// <summary>
        /// Returns the inner text of a direct child of the settings root element, or null when
        /// there is no settings document or no such child.
        /// </summary>
        private string GetXMLProperty(string name)
        {
            // Each MiscSettings read parses the stored text into a new document, so this method
            // works on a private copy.
            XmlDocument doc = MiscSettings;
            // The name is used as an XPath relative to the root, so it selects only direct child
            // elements and must be a valid element name. Malformed stored XML throws from the
            // MiscSettings getter before this line.
            XmlNode node = doc == null ? null : doc.DocumentElement.SelectSingleNode(name);
            // An element that exists but is empty returns an empty string, not null.
            return node == null ? null : node.InnerText;
        }

        /// <summary>
        /// Adds, replaces or removes one child element of the settings root, then stores the whole
        /// document back as text.
        /// </summary>
        private void SetXMLProperty(string name, string value)
        {
            // The document from the getter is a fresh parse, so edits to it reach the object only
            // through the assignment at the end of this method.
            XmlDocument doc = MiscSettings ?? new XmlDocument();
            // Only the new document made on the line above can lack a root. It gets a MiscSettings
            // element so that the child has a parent.
            if (doc.DocumentElement == null)
                doc.AppendChild(doc.CreateElement("MiscSettings"));
            // This is the same direct-child lookup as in GetXMLProperty, so reading and writing
            // agree on which element holds a setting.
            XmlNode node = doc.DocumentElement.SelectSingleNode(name);
            // A null value removes the setting. Removing the last child leaves an empty root, so
            // the column then holds "<MiscSettings />" rather than null.
            if (value == null)
            {
                // Removing a setting that was never set changes nothing in the document, but the
                // document is still written back below.
                if (node != null)
                    doc.DocumentElement.RemoveChild(node);
            }
            else
            {
                // A missing element is appended as the last child of the root. An existing one
                // keeps its place and only its text is replaced.
                if (node == null)
                    node = doc.DocumentElement.AppendChild(doc.CreateElement(name));
                // InnerText escapes markup characters, so the value is stored as plain text and
                // cannot add elements.
                node.InnerText = value;
            }
            // The setter serializes the document with OuterXml, so the change goes through
            // SetProperty and marks the object changed. Even a removal on a patient with no
            // settings stores "<MiscSettings />" where there was null before.
            MiscSettings = doc;
        }

        /// <summary>
        /// The MiscSettings XML column as a document; null when the column is empty.
        /// </summary>
        public XmlDocument MiscSettings
        {
            // The XML is kept as a string in the backing field, and this property converts it on
            // each access.
            get
            {
                string xml = GetProperty(_miscSettingsProperty, _miscSettings);
                // Null, empty or whitespace-only text gives null instead of an empty document.
                if (string.IsNullOrWhiteSpace(xml))
                    return null;
                XmlDocument doc = new XmlDocument();
                // LoadXml throws an XmlException for text that is not well-formed XML. That
                // exception reaches every caller of this getter, including PatsImagePageID and the
                // two XML helpers.
                doc.LoadXml(xml);
                // A new document is returned on each read. Changes made to it are not stored
                // unless the document is assigned back to this property.
                return doc;
            }
            // Null clears the stored text. Otherwise the document's OuterXml is stored, so the
            // layout is whatever XmlDocument produces rather than the text that was loaded.
            set { SetProperty(_miscSettingsProperty, ref _miscSettings, value == null ? null : value.OuterXml); }
        }

        /// <summary>
        /// This field and its registered property have no column. Map, the insert and the update
        /// never read or write it, so a fetched patient always starts with it at its default.
        /// </summary>
        private bool _isPreRegistering = _isPreRegisteringProperty.DefaultValue;
        /// <summary>
        /// Set while the patient is entered by pre-registration; not stored.
        /// </summary>
        public bool IsPreRegistering
        {
            get { return GetProperty(_isPreRegisteringProperty, _isPreRegistering); }
            // Setting the flag goes through SetProperty, so a real change marks the patient
            // changed even though no column holds the value.
            set { SetProperty(_isPreRegisteringProperty, ref _isPreRegistering, value); }
        }

        /// <summary>
        /// A patient not marked adult.
        /// </summary>
        public bool IsChild
        {
            // The value comes only from the adult flag, not from the birth date, so a patient of
            // any age who is not flagged adult counts as a child.
            get { return !PatsAdult; }
        }

        /// <summary>
        /// The patient's e-mail addresses that are filled in: the patient's own, the parents' and
        /// the other family member's.
        /// </summary>
        public System.Collections.Generic.List<EmailAddress> GetAllEmails()
        {
            // The list is built fresh on each call and is empty when no address is filled in.
            var emails = new System.Collections.Generic.List<EmailAddress>();
            // Whitespace-only addresses are skipped, and filled values are added as stored,
            // without trimming.
            if (!string.IsNullOrWhiteSpace(PatsEMail)) emails.Add(new EmailAddress("Patient", PatsEMail));
            // The order is fixed: patient, then dad, then mom, then the other family member.
            // Duplicates are not removed, so the same address in two fields appears twice.
            if (!string.IsNullOrWhiteSpace(PatsDadsEmail)) emails.Add(new EmailAddress("Dad", PatsDadsEmail));
            if (!string.IsNullOrWhiteSpace(PatsMomsEmail)) emails.Add(new EmailAddress("Mom", PatsMomsEmail));
            // The other family member's address is labelled with its note when the note has text.
            // A blank note gives the label "Other".
            if (!string.IsNullOrWhiteSpace(PatsOtherFamEmail))
                emails.Add(new EmailAddress(string.IsNullOrWhiteSpace(PatsOtherFamEmailNote) ? "Other" : PatsOtherFamEmailNote, PatsOtherFamEmail));
            return emails;
        }

        /// <summary>
        /// The primary insurance policy, or null when the patient has none; loaded on each read.
        /// </summary>
        public Insurance.TInsurancePol PrimaryPolicy
        {
            // Each read fetches the policy again and returns a new object, so edits made on one
            // returned policy are not seen through a later read.
            get { return PatsPrimaryInsPolID.HasValue ? Insurance.TInsurancePol.GetByPolicyID(PatsPrimaryInsPolID.Value) : null; }
        }

        /// <summary>
        /// The fee schedule of the primary policy's coverage, or null when the patient has no
        /// primary policy or its coverage names no fee schedule; loaded on each read.
        /// </summary>
        public Insurance.TFeeSchedule PrimaryFeeSchedule
        {
            get
            {
                // The policy is read once into a local, so the chain below does not fetch it
                // twice.
                var policy = PrimaryPolicy;
                // With no primary policy, or a policy without a coverage ID, the chain stops with
                // null before any coverage lookup.
                if (policy == null || !policy.PolCoverageID.HasValue)
                    return null;
                // The coverage is fetched by the ID stored on the policy, and only its fee
                // schedule ID is used.
                var coverage = Insurance.TInsCoverage.GetByCoverageID(policy.PolCoverageID.Value);
                // A coverage without a fee schedule ID gives null, otherwise the fee schedule is
                // fetched. One read of this property can therefore make three separate fetches.
                return coverage.InsFeeSchedule.HasValue ? Insurance.TFeeSchedule.GetByFeeID(coverage.InsFeeSchedule.Value) : null;
            }
        }

        /// <summary>
        /// The patient's appointments, loaded on each read.
        /// </summary>
        public TApptList Appointments
        {
            // The appointments are queried by PatsNumber on every read. A patient that has not
            // been inserted still has its default key.
            get { return TApptList.GetAllApptForPats(PatsNumber); }
        }

        /// <summary>
        /// Every patient of this patient's bill party, this one included, loaded on each read.
        /// </summary>
        public TPatList FamilyMembers
        {
            // This object itself is passed in, so the family is found from its values at the time
            // of the read.
            get { return TPatList.GetFamily(this); }
        }

        #endregion

        #region Changed Address Fields

        /// <summary>
        /// The names must match the public property names exactly, because OnPropertyChanged
        /// compares them with the notified name and reads the values by reflection. Only these six
        /// properties ever enter ModifiedFields.
        /// </summary>
        private static readonly string[] _trackedFields = { "PatsAddress1", "PatsAddress2", "PatsCity", "PatsState", "PatsZip", "PatsHomePhone" };
        /// <summary>
        /// The NonSerialized attribute stops the serialization used by Clone from carrying the old
        /// baseline into the new copy, so copies never nest. Any object rebuilt by serialization
        /// starts with no baseline and tracks nothing until MarkOld runs on it.
        /// </summary>
        [NonSerialized]
        private TPat _savedCopy;

        /// <summary>
        /// The address and home phone fields that differ from the last loaded or saved values, so
        /// the screen can offer them to the rest of the family.
        /// </summary>
        public System.Collections.Generic.List<string> ModifiedFields = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Runs after a load through Map and when the object is marked as saved, and each time it
        /// replaces the baseline with a copy of the current values. ModifiedFields is not cleared
        /// here, so names already listed stay until their field is next set back to match the new
        /// baseline.
        /// </summary>
        protected override void MarkOld()
        {
            // The copy holds the values just loaded or saved; later edits are compared with it.
            _savedCopy = Clone();
            // The base call clears CSLA's new and dirty state. Without it the object would still
            // report itself as new or changed after a load or save.
            base.MarkOld();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            // Values are compared only once a baseline exists, so a new object that has never been
            // fetched or saved lists nothing. Only the six tracked names are checked.
            if (_savedCopy != null && _trackedFields.Contains(propertyName))
            {
                // The property is looked up by name on the runtime type, then read from both the
                // baseline copy and this object.
                var property = GetType().GetProperty(propertyName);
                // The static Equals handles null on either side, but null and empty text count as
                // different. A home phone loaded as an empty string and then set to null is listed
                // as changed.
                bool changed = !Equals(property.GetValue(_savedCopy, null), property.GetValue(this, null));
                // A changed name is added only once, however many edits follow. Setting the value
                // back to the baseline removes the name again, and List.Remove does nothing when
                // the name is absent.
                if (changed && !ModifiedFields.Contains(propertyName))
                    ModifiedFields.Add(propertyName);
                else if (!changed)
                    ModifiedFields.Remove(propertyName);
            }
            // The base notification is raised after the list has been adjusted, so handlers that
            // read ModifiedFields see the new state.
            base.OnPropertyChanged(propertyName);
        }

        #endregion

        #region IHasPolicyInformation

        /// <summary>
        /// These explicit implementations are reachable only through an IHasPolicyInformation
        /// reference. Each returns the patient's own property as it currently stands.
        /// </summary>
        string IHasPolicyInformation.FirstName { get { return PatsFirstName; } }
        string IHasPolicyInformation.MiddleInit { get { return PatsMiddleInit; } }
        string IHasPolicyInformation.LastName { get { return PatsLastName; } }
        string IHasPolicyInformation.Address1 { get { return PatsAddress1; } }
        string IHasPolicyInformation.Address2 { get { return PatsAddress2; } }
        string IHasPolicyInformation.City { get { return PatsCity; } }
        string IHasPolicyInformation.State { get { return PatsState; } }
        string IHasPolicyInformation.Zip { get { return PatsZip; } }
        string IHasPolicyInformation.WorkPhone { get { return PatsWorkPhone; } }
        string IHasPolicyInformation.WorkPhoneExt { get { return PatsWorkExt; } }
        /// <summary>
        /// The birth date is passed on as stored, including null.
        /// </summary>
        DateTime? IHasPolicyInformation.BirthDate { get { return PatsBirthDate; } }
        /// <summary>
        /// Gender is passed as the stored text, with no conversion.
        /// </summary>
        string IHasPolicyInformation.Gender { get { return PatsGender; } }

        /// <summary>
        /// The patient holds the policy: the relationship code of self.
        /// </summary>
        string IHasPolicyInformation.RelationShip { get { return "S"; } }

        #endregion

        #region Properties

        /// <summary>
        /// The attribute marks PatsNumber as the key and as database-generated for data-binding
        /// tools. The value itself comes from Map or from the identity read after an insert.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int PatsNumber
        {
            get { return GetProperty(_patsNumberProperty, _patsNumber); }
            // The setter is internal, so code outside this assembly cannot change the key. The
            // insert writes the backing field directly instead of using the setter.
            internal set { SetProperty(_patsNumberProperty, ref _patsNumber, value); }
        }

        /// <summary>
        /// Last and first name carry the Required rules from AddBusinessRules, so clearing either
        /// one makes the object invalid and unsavable.
        /// </summary>
        public string PatsLastName
        {
            get { return GetProperty(_patsLastNameProperty, _patsLastName); }
            set { SetProperty(_patsLastNameProperty, ref _patsLastName, value); }
        }

        public string PatsFirstName
        {
            get { return GetProperty(_patsFirstNameProperty, _patsFirstName); }
            set { SetProperty(_patsFirstNameProperty, ref _patsFirstName, value); }
        }

        /// <summary>
        /// The middle initial decides whether NameFML uses three parts or falls back to NameFL.
        /// </summary>
        public string PatsMiddleInit
        {
            get { return GetProperty(_patsMiddleInitProperty, _patsMiddleInit); }
            set { SetProperty(_patsMiddleInitProperty, ref _patsMiddleInit, value); }
        }

        public string PatsTitle
        {
            get { return GetProperty(_patsTitleProperty, _patsTitle); }
            set { SetProperty(_patsTitleProperty, ref _patsTitle, value); }
        }

        public string PatsNickName
        {
            get { return GetProperty(_patsNickNameProperty, _patsNickName); }
            set { SetProperty(_patsNickNameProperty, ref _patsNickName, value); }
        }

        public string PatsPhonemicsLastName
        {
            get { return GetProperty(_patsPhonemicsLastNameProperty, _patsPhonemicsLastName); }
            set { SetProperty(_patsPhonemicsLastNameProperty, ref _patsPhonemicsLastName, value); }
        }

        public string PatsPhonemicsFirstName
        {
            get { return GetProperty(_patsPhonemicsFirstNameProperty, _patsPhonemicsFirstName); }
            set { SetProperty(_patsPhonemicsFirstNameProperty, ref _patsPhonemicsFirstName, value); }
        }

        public string PatsAddress1
        {
            get { return GetProperty(_patsAddress1Property, _patsAddress1); }
            set { SetProperty(_patsAddress1Property, ref _patsAddress1, value); }
        }

        public string PatsAddress2
        {
            get { return GetProperty(_patsAddress2Property, _patsAddress2); }
            set { SetProperty(_patsAddress2Property, ref _patsAddress2, value); }
        }

        public string PatsCity
        {
            get { return GetProperty(_patsCityProperty, _patsCity); }
            set { SetProperty(_patsCityProperty, ref _patsCity, value); }
        }

        public string PatsState
        {
            get { return GetProperty(_patsStateProperty, _patsState); }
            set { SetProperty(_patsStateProperty, ref _patsState, value); }
        }

        public string PatsZip
        {
            get { return GetProperty(_patsZipProperty, _patsZip); }
            set { SetProperty(_patsZipProperty, ref _patsZip, value); }
        }

        public string PatsHomePhone
        {
            get { return GetProperty(_patsHomePhoneProperty, _patsHomePhone); }
            set { SetProperty(_patsHomePhoneProperty, ref _patsHomePhone, value); }
        }

        public string PatsCellPhone
        {
            get { return GetProperty(_patsCellPhoneProperty, _patsCellPhone); }
            set { SetProperty(_patsCellPhoneProperty, ref _patsCellPhone, value); }
        }

        public string PatsWorkPhone
        {
            get { return GetProperty(_patsWorkPhoneProperty, _patsWorkPhone); }
            set { SetProperty(_patsWorkPhoneProperty, ref _patsWorkPhone, value); }
        }

        public string PatsWorkExt
        {
            get { return GetProperty(_patsWorkExtProperty, _patsWorkExt); }
            set { SetProperty(_patsWorkExtProperty, ref _patsWorkExt, value); }
        }

        public string PatsPager
        {
            get { return GetProperty(_patsPagerProperty, _patsPager); }
            set { SetProperty(_patsPagerProperty, ref _patsPager, value); }
        }

        public string PatsFax
        {
            get { return GetProperty(_patsFaxProperty, _patsFax); }
            set { SetProperty(_patsFaxProperty, ref _patsFax, value); }
        }

        public bool PatsAllowConfirmation
        {
            get { return GetProperty(_patsAllowConfirmationProperty, _patsAllowConfirmation); }
            set { SetProperty(_patsAllowConfirmationProperty, ref _patsAllowConfirmation, value); }
        }

        /// <summary>
        /// Holds the confirmation choice as text. ConfirmationType reads it and writes it as a
        /// number.
        /// </summary>
        public string PatsConfirmation
        {
            get { return GetProperty(_patsConfirmationProperty, _patsConfirmation); }
            set { SetProperty(_patsConfirmationProperty, ref _patsConfirmation, value); }
        }

        public string PatsConfirmationDesc
        {
            get { return GetProperty(_patsConfirmationDescProperty, _patsConfirmationDesc); }
            set { SetProperty(_patsConfirmationDescProperty, ref _patsConfirmationDesc, value); }
        }

        /// <summary>
        /// The same value is shown as PatsChartNumber.
        /// </summary>
        public string PatsOfficeAccount
        {
            get { return GetProperty(_patsOfficeAccountProperty, _patsOfficeAccount); }
            set { SetProperty(_patsOfficeAccountProperty, ref _patsOfficeAccount, value); }
        }

        public string PatsMemberShip
        {
            get { return GetProperty(_patsMemberShipProperty, _patsMemberShip); }
            set { SetProperty(_patsMemberShipProperty, ref _patsMemberShip, value); }
        }

        public string PatsGender
        {
            get { return GetProperty(_patsGenderProperty, _patsGender); }
            set { SetProperty(_patsGenderProperty, ref _patsGender, value); }
        }

        /// <summary>
        /// IsChild returns the opposite of this flag.
        /// </summary>
        public bool PatsAdult
        {
            get { return GetProperty(_patsAdultProperty, _patsAdult); }
            set { SetProperty(_patsAdultProperty, ref _patsAdult, value); }
        }

        /// <summary>
        /// This is the source for PatsAge, PatsAgeMonth and the policy birth date, and it is the
        /// property checked by the InvalidBirthDate rule.
        /// </summary>
        public DateTime? PatsBirthDate
        {
            get { return GetProperty(_patsBirthDateProperty, _patsBirthDate); }
            set { SetProperty(_patsBirthDateProperty, ref _patsBirthDate, value); }
        }

        public string PatsSSN
        {
            get { return GetProperty(_patsSSNProperty, _patsSSN); }
            set { SetProperty(_patsSSNProperty, ref _patsSSN, value); }
        }

        public string PatsDLNumber
        {
            get { return GetProperty(_patsDLNumberProperty, _patsDLNumber); }
            set { SetProperty(_patsDLNumberProperty, ref _patsDLNumber, value); }
        }

        public int? PatsRefType
        {
            get { return GetProperty(_patsRefTypeProperty, _patsRefType); }
            set { SetProperty(_patsRefTypeProperty, ref _patsRefType, value); }
        }

        public string PatsRefReference
        {
            get { return GetProperty(_patsRefReferenceProperty, _patsRefReference); }
            set { SetProperty(_patsRefReferenceProperty, ref _patsRefReference, value); }
        }

        public DateTime? PatsFirstVisitDate
        {
            get { return GetProperty(_patsFirstVisitDateProperty, _patsFirstVisitDate); }
            set { SetProperty(_patsFirstVisitDateProperty, ref _patsFirstVisitDate, value); }
        }

        public DateTime? PatsLastAppt
        {
            get { return GetProperty(_patsLastApptProperty, _patsLastAppt); }
            set { SetProperty(_patsLastApptProperty, ref _patsLastAppt, value); }
        }

        public DateTime? PatsNextAppt
        {
            get { return GetProperty(_patsNextApptProperty, _patsNextAppt); }
            set { SetProperty(_patsNextApptProperty, ref _patsNextAppt, value); }
        }

        public string PatsGP
        {
            get { return GetProperty(_patsGPProperty, _patsGP); }
            set { SetProperty(_patsGPProperty, ref _patsGP, value); }
        }

        public int? PatsOCADocNumber
        {
            get { return GetProperty(_patsOCADocNumberProperty, _patsOCADocNumber); }
            set { SetProperty(_patsOCADocNumberProperty, ref _patsOCADocNumber, value); }
        }

        public int? PatsAccountStatus
        {
            get { return GetProperty(_patsAccountStatusProperty, _patsAccountStatus); }
            set { SetProperty(_patsAccountStatusProperty, ref _patsAccountStatus, value); }
        }

        public DateTime? PatsAccountStatusDate
        {
            get { return GetProperty(_patsAccountStatusDateProperty, _patsAccountStatusDate); }
            set { SetProperty(_patsAccountStatusDateProperty, ref _patsAccountStatusDate, value); }
        }

        public int? PatsLevel
        {
            get { return GetProperty(_patsLevelProperty, _patsLevel); }
            set { SetProperty(_patsLevelProperty, ref _patsLevel, value); }
        }

        public DateTime? PatsLevelDate
        {
            get { return GetProperty(_patsLevelDateProperty, _patsLevelDate); }
            set { SetProperty(_patsLevelDateProperty, ref _patsLevelDate, value); }
        }

        public short? PatsNumDNSWaived
        {
            get { return GetProperty(_patsNumDNSWaivedProperty, _patsNumDNSWaived); }
            set { SetProperty(_patsNumDNSWaivedProperty, ref _patsNumDNSWaived, value); }
        }

        public bool PatsMedicaid
        {
            get { return GetProperty(_patsMedicaidProperty, _patsMedicaid); }
            set { SetProperty(_patsMedicaidProperty, ref _patsMedicaid, value); }
        }

        /// <summary>
        /// Links the patient to a bill party. GetByPatsBillPartyNumber searches on it, and
        /// ChangeBillParty rewrites it.
        /// </summary>
        public int? PatsBillPartyNumber
        {
            get { return GetProperty(_patsBillPartyNumberProperty, _patsBillPartyNumber); }
            set { SetProperty(_patsBillPartyNumberProperty, ref _patsBillPartyNumber, value); }
        }

        public string PatsScheduleInterval
        {
            get { return GetProperty(_patsScheduleIntervalProperty, _patsScheduleInterval); }
            set { SetProperty(_patsScheduleIntervalProperty, ref _patsScheduleInterval, value); }
        }

        public bool PatsNoInsAdjustment
        {
            get { return GetProperty(_patsNoInsAdjustmentProperty, _patsNoInsAdjustment); }
            set { SetProperty(_patsNoInsAdjustmentProperty, ref _patsNoInsAdjustment, value); }
        }

        public int? Pats800Number
        {
            get { return GetProperty(_pats800NumberProperty, _pats800Number); }
            set { SetProperty(_pats800NumberProperty, ref _pats800Number, value); }
        }

        /// <summary>
        /// Any value set here is replaced on insert and update, because both stamp the current
        /// DateTimer time before writing.
        /// </summary>
        public DateTime? Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        public string PatsBankAccount
        {
            get { return GetProperty(_patsBankAccountProperty, _patsBankAccount); }
            set { SetProperty(_patsBankAccountProperty, ref _patsBankAccount, value); }
        }

        public decimal? PatsInsPaymentReduction
        {
            get { return GetProperty(_patsInsPaymentReductionProperty, _patsInsPaymentReduction); }
            set { SetProperty(_patsInsPaymentReductionProperty, ref _patsInsPaymentReduction, value); }
        }

        public bool PatsAllowCollections
        {
            get { return GetProperty(_patsAllowCollectionsProperty, _patsAllowCollections); }
            set { SetProperty(_patsAllowCollectionsProperty, ref _patsAllowCollections, value); }
        }

        public bool PatsAllowDNSCharges
        {
            get { return GetProperty(_patsAllowDNSChargesProperty, _patsAllowDNSCharges); }
            set { SetProperty(_patsAllowDNSChargesProperty, ref _patsAllowDNSCharges, value); }
        }

        public bool PatsAllowLateFees
        {
            get { return GetProperty(_patsAllowLateFeesProperty, _patsAllowLateFees); }
            set { SetProperty(_patsAllowLateFeesProperty, ref _patsAllowLateFees, value); }
        }

        public string PatsEMail
        {
            get { return GetProperty(_patsEMailProperty, _patsEMail); }
            set { SetProperty(_patsEMailProperty, ref _patsEMail, value); }
        }

        /// <summary>
        /// PrimaryPolicy and PrimaryFeeSchedule start from this ID, and null makes both return
        /// null.
        /// </summary>
        public int? PatsPrimaryInsPolID
        {
            get { return GetProperty(_patsPrimaryInsPolIDProperty, _patsPrimaryInsPolID); }
            set { SetProperty(_patsPrimaryInsPolIDProperty, ref _patsPrimaryInsPolID, value); }
        }

        public int? PatsSecondaryInsPolID
        {
            get { return GetProperty(_patsSecondaryInsPolIDProperty, _patsSecondaryInsPolID); }
            set { SetProperty(_patsSecondaryInsPolIDProperty, ref _patsSecondaryInsPolID, value); }
        }

        public string FiscalName
        {
            get { return GetProperty(_fiscalNameProperty, _fiscalName); }
            set { SetProperty(_fiscalNameProperty, ref _fiscalName, value); }
        }

        public string FiscalAddress1
        {
            get { return GetProperty(_fiscalAddress1Property, _fiscalAddress1); }
            set { SetProperty(_fiscalAddress1Property, ref _fiscalAddress1, value); }
        }

        public string FiscalAddress2
        {
            get { return GetProperty(_fiscalAddress2Property, _fiscalAddress2); }
            set { SetProperty(_fiscalAddress2Property, ref _fiscalAddress2, value); }
        }

        public string FiscalCity
        {
            get { return GetProperty(_fiscalCityProperty, _fiscalCity); }
            set { SetProperty(_fiscalCityProperty, ref _fiscalCity, value); }
        }

        public string FiscalState
        {
            get { return GetProperty(_fiscalStateProperty, _fiscalState); }
            set { SetProperty(_fiscalStateProperty, ref _fiscalState, value); }
        }

        public string FiscalZip
        {
            get { return GetProperty(_fiscalZipProperty, _fiscalZip); }
            set { SetProperty(_fiscalZipProperty, ref _fiscalZip, value); }
        }

        public string FiscalRFC
        {
            get { return GetProperty(_fiscalRFCProperty, _fiscalRFC); }
            set { SetProperty(_fiscalRFCProperty, ref _fiscalRFC, value); }
        }

        public string PatsGuardian
        {
            get { return GetProperty(_patsGuardianProperty, _patsGuardian); }
            set { SetProperty(_patsGuardianProperty, ref _patsGuardian, value); }
        }

        public string PatsGuardianRelat
        {
            get { return GetProperty(_patsGuardianRelatProperty, _patsGuardianRelat); }
            set { SetProperty(_patsGuardianRelatProperty, ref _patsGuardianRelat, value); }
        }

        public int? PatsSchool
        {
            get { return GetProperty(_patsSchoolProperty, _patsSchool); }
            set { SetProperty(_patsSchoolProperty, ref _patsSchool, value); }
        }

        public bool AllowCheckin
        {
            get { return GetProperty(_allowCheckinProperty, _allowCheckin); }
            set { SetProperty(_allowCheckinProperty, ref _allowCheckin, value); }
        }

        public bool ShowPicInCheckin
        {
            get { return GetProperty(_showPicInCheckinProperty, _showPicInCheckin); }
            set { SetProperty(_showPicInCheckinProperty, ref _showPicInCheckin, value); }
        }

        public bool PatsDeceased
        {
            get { return GetProperty(_patsDeceasedProperty, _patsDeceased); }
            set { SetProperty(_patsDeceasedProperty, ref _patsDeceased, value); }
        }

        public int? PatsFeeScheduleID
        {
            get { return GetProperty(_patsFeeScheduleIDProperty, _patsFeeScheduleID); }
            set { SetProperty(_patsFeeScheduleIDProperty, ref _patsFeeScheduleID, value); }
        }

        public byte? PatsRecallOptions
        {
            get { return GetProperty(_patsRecallOptionsProperty, _patsRecallOptions); }
            set { SetProperty(_patsRecallOptionsProperty, ref _patsRecallOptions, value); }
        }

        public bool PatsRecallSendToBP
        {
            get { return GetProperty(_patsRecallSendToBPProperty, _patsRecallSendToBP); }
            set { SetProperty(_patsRecallSendToBPProperty, ref _patsRecallSendToBP, value); }
        }

        public int? PatsSecondaryPolType
        {
            get { return GetProperty(_patsSecondaryPolTypeProperty, _patsSecondaryPolType); }
            set { SetProperty(_patsSecondaryPolTypeProperty, ref _patsSecondaryPolType, value); }
        }

        public string PatsHomeOfficeCode
        {
            get { return GetProperty(_patsHomeOfficeCodeProperty, _patsHomeOfficeCode); }
            set { SetProperty(_patsHomeOfficeCodeProperty, ref _patsHomeOfficeCode, value); }
        }

        /// <summary>
        /// The insert overwrites this with the configured office. The update writes back whatever
        /// value the object holds.
        /// </summary>
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        /// <summary>
        /// The dad's, mom's and other family e-mails feed GetAllEmails together with PatsEMail.
        /// </summary>
        public string PatsDadsEmail
        {
            get { return GetProperty(_patsDadsEmailProperty, _patsDadsEmail); }
            set { SetProperty(_patsDadsEmailProperty, ref _patsDadsEmail, value); }
        }

        public string PatsMomsEmail
        {
            get { return GetProperty(_patsMomsEmailProperty, _patsMomsEmail); }
            set { SetProperty(_patsMomsEmailProperty, ref _patsMomsEmail, value); }
        }

        public string PatsOtherFamEmail
        {
            get { return GetProperty(_patsOtherFamEmailProperty, _patsOtherFamEmail); }
            set { SetProperty(_patsOtherFamEmailProperty, ref _patsOtherFamEmail, value); }
        }

        /// <summary>
        /// GetAllEmails uses this as the label for the other family e-mail when it has text.
        /// </summary>
        public string PatsOtherFamEmailNote
        {
            get { return GetProperty(_patsOtherFamEmailNoteProperty, _patsOtherFamEmailNote); }
            set { SetProperty(_patsOtherFamEmailNoteProperty, ref _patsOtherFamEmailNote, value); }
        }

        public bool IsArchived
        {
            get { return GetProperty(_isArchivedProperty, _isArchived); }
            set { SetProperty(_isArchivedProperty, ref _isArchived, value); }
        }

        public int? Status
        {
            get { return GetProperty(_statusProperty, _status); }
            set { SetProperty(_statusProperty, ref _status, value); }
        }

        public string PreferredLanguage
        {
            get { return GetProperty(_preferredLanguageProperty, _preferredLanguage); }
            set { SetProperty(_preferredLanguageProperty, ref _preferredLanguage, value); }
        }

        #endregion

        #region Business Rules

        /// <summary>
        /// CSLA registers these rules once for the type, not once per instance.
        /// </summary>
        protected override void AddBusinessRules()
        {
            // This class adds no length rules, so text length is not checked before a save.
            base.AddBusinessRules();
            // Required fails for null and for empty text, so a new patient is invalid until both
            // names are given.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_patsLastNameProperty));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_patsFirstNameProperty));
            // The birth date is checked by a separate rule class, attached to the birth date
            // property only.
            BusinessRules.AddRule(new InvalidBirthDate(_patsBirthDateProperty));
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The private constructor leaves every field at its registered default. NewTPat reaches it
        /// through the data portal.
        /// </summary>
        private TPat()
        {
            /* require use of factory methods */
        }

        /// <summary>
        /// Map fills the fields and calls MarkOld, so a patient built from a reader starts out
        /// saved, clean and with its tracking baseline.
        /// </summary>
        internal TPat(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Creation runs DataPortal_Create locally, so the new patient arrives with its rules
        /// already checked.
        /// </summary>
        public static TPat NewTPat()
        {
            return DataPortal.Create<TPat>();
        }

        /// <summary>
        /// A missing patient fails with an exception rather than returning null, because
        /// DataPortal_Fetch throws when no row is read.
        /// </summary>
        public static TPat GetByPatsNumber(int patsNumber)
        {
            return DataPortal.Fetch<TPat>(new TPatCriteria(patsNumber));
        }

        /// <summary>
        /// The patient whose number is given as text (as a referring patient is stored).
        /// </summary>
        public static TPat GetByPatsNumber(string patsNumber)
        {
            // int.Parse throws for null, for non-numeric text such as "A12" and for numbers
            // outside the int range, before any database access.
            return GetByPatsNumber(int.Parse(patsNumber));
        }

        /// <summary>
        /// The first patient of the bill party, or null when there is none.
        /// </summary>
        public static TPat GetByPatsBillPartyNumber(int? patsBillPartyNumber)
        {
            // A missing bill party number returns null without a query.
            if (!patsBillPartyNumber.HasValue)
                return null;
            // Ordering by PatsNumber makes the first patient the one with the lowest number. No
            // match gives null, unlike GetByPatsNumber.
            return First(new TPatCriteria { PatsBillPartyNumber = patsBillPartyNumber.Value, OrderByClause = "ORDER BY [PatsNumber]" });
        }

        public static TPat GetByFirstNameLastName(string firstName, string lastName)
        {
            // Both names go into the criteria. If several patients match, only the first row read
            // is mapped, and no match throws.
            return DataPortal.Fetch<TPat>(new TPatCriteria { PatsFirstName = firstName, PatsLastName = lastName });
        }

        /// <summary>
        /// The patient with the lowest number, or null when there are no patients.
        /// </summary>
        public static TPat GetFirstPats()
        {
            // This uses the same pattern with no filter: the lowest patient number in the table,
            // or null for an empty table.
            return First(new TPatCriteria { OrderByClause = "ORDER BY [PatsNumber]" });
        }

        /// <summary>
        /// The patient numbered just below the given one, or null at the first patient.
        /// </summary>
        public static TPat GetPreviousPatient(int patsNumber)
        {
            // The where text uses a placeholder rather than the number itself, and the descending
            // order makes the first row the closest lower number. For patient numbers 3, 7 and 9,
            // asking below 9 gives 7.
            var criteria = new TPatCriteria { WhereClause = "WHERE [PatsNumber] < @PatsNumber", OrderByClause = "ORDER BY [PatsNumber] DESC" };
            // The value goes into the StateBag under the placeholder's name, so it is passed as a
            // parameter.
            criteria.StateBag["PatsNumber"] = patsNumber;
            return First(criteria);
        }

        /// <summary>
        /// The patient numbered just above the given one, or null at the last patient.
        /// </summary>
        public static TPat GetNextPatient(int patsNumber)
        {
            // The ascending order makes the first row the closest higher number: for 3, 7 and 9,
            // asking above 3 gives 7.
            var criteria = new TPatCriteria { WhereClause = "WHERE [PatsNumber] > @PatsNumber", OrderByClause = "ORDER BY [PatsNumber]" };
            criteria.StateBag["PatsNumber"] = patsNumber;
            return First(criteria);
        }

        /// <summary>
        /// The lookups above that may find nothing share this method. They get null instead of the
        /// exception a data portal fetch raises.
        /// </summary>
        private static TPat First(TPatCriteria criteria)
        {
            // The row limit is set on the caller's criteria object itself, so that object keeps
            // TopNRecords at 1 afterwards.
            criteria.TopNRecords = 1;
            // FirstOrDefault gives null for an empty list.
            return TPatList.Get(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Moves the patient into another bill party's family; false when the patient can't be saved.
        /// </summary>
        public static bool ChangeBillParty(int billPartyNumber, int patsNumber)
        {
            // Fails with an exception when no patient has this number.
            TPat pat = GetByPatsNumber(patsNumber);
            // Setting the bill party the patient already has changes nothing, so the object stays
            // clean and the check below returns false.
            pat.PatsBillPartyNumber = billPartyNumber;
            // IsSavable is false when a rule is broken, such as a missing name, or when nothing
            // has changed. The patient is then left unsaved.
            if (!pat.IsSavable)
                return false;
            // The saved object returned by Save is not kept. Only success is reported.
            pat.Save();
            return true;
        }

        public static bool Exists(TPatCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        public IPat ISave()
        {
            // Save returns the saved patient, which can be a different instance from this one. It
            // is typed here as IPat.
            return Save();
        }

        public Interfaces.ICRUD SaveForRecordSetSupport()
        {
            // This is the same Save, with the result returned through the ICRUD interface.
            return Save();
        }

        #endregion

        #region Data Access

        /// <summary>
        /// RunLocal keeps creation on the client with no database access. The rule check then
        /// records the missing-name errors on the new object.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        protected void DataPortal_Fetch(TPatCriteria criteria)
        {
            // The WHERE text comes from the criteria and the parameters from its StateBag, so each
            // placeholder in that text needs a StateBag entry. Every column is named explicitly,
            // and each name must match one read in Map.
            string statement = string.Format("SELECT [PatsNumber], [PatsLastName], [PatsFirstName], [PatsMiddleInit], [PatsTitle], [PatsNickName], [PatsPhonemicsLastName], [PatsPhonemicsFirstName], [PatsAddress1], [PatsAddress2], [PatsCity], [PatsState], [PatsZip], [PatsHomePhone], [PatsCellPhone], [PatsWorkPhone], [PatsWorkExt], [PatsPager], [PatsFax], [PatsAllowConfirmation], [PatsConfirmation], [PatsConfirmationDesc], [PatsOfficeAccount], [PatsMemberShip], [PatsGender], [PatsAdult], [PatsBirthDate], [PatsSSN], [PatsDLNumber], [PatsRefType], [PatsRefReference], [PatsFirstVisitDate], [PatsLastAppt], [PatsNextAppt], [PatsGP], [PatsOCADocNumber], [PatsAccountStatus], [PatsAccountStatusDate], [PatsLevel], [PatsLevelDate], [PatsNumDNSWaived], [PatsMedicaid], [PatsBillPartyNumber], [PatsScheduleInterval], [PatsNoInsAdjustment], [Pats800Number], [dtmodfd], [PatsBankAccount], [PatsInsPaymentReduction], [PatsAllowCollections], [PatsAllowDNSCharges], [PatsAllowLateFees], [PatsEMail], [PatsPrimaryInsPolID], [PatsSecondaryInsPolID], [FiscalName], [FiscalAddress1], [FiscalAddress2], [FiscalCity], [FiscalState], [FiscalZip], [FiscalRFC], [PatsGuardian], [PatsGuardianRelat], [PatsSchool], [AllowCheckin], [ShowPicInCheckin], [PatsDeceased], [PatsFeeScheduleID], [PatsRecallOptions], [PatsRecallSendToBP], [PatsSecondaryPolType], [PatsHomeOfficeCode], [OfficeID], [PatsDadsEmail], [PatsMomsEmail], [PatsOtherFamEmail], [PatsOtherFamEmailNote], [IsArchived], [MiscSettings], [Status], [PreferredLanguage] FROM [dbo].[tPats] {0}", criteria.GetWhereClause());
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(statement, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader reader = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // Only the first row is mapped. Any further matching rows are ignored.
                        if (reader.Read())
                            Map(reader);
                        else
                            throw new Exception(string.Format("The record was not found in 'tPats' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            // The modification time is set through the property before the parameters are built,
            // so the stored row and the object agree.
            Dtmodfd = DateTimer.Now;
            // On insert the office always comes from the current configuration, whatever OfficeID
            // held before.
            OfficeID = TConfig.Current.OfficeId;
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // The batch inserts the row, then selects the new key by SCOPE_IDENTITY, which
                // limits the read to the identity created in this scope.
                using (SqlCommand cm = new SqlCommand("INSERT INTO [dbo].[tPats] ([PatsLastName], [PatsFirstName], [PatsMiddleInit], [PatsTitle], [PatsNickName], [PatsPhonemicsLastName], [PatsPhonemicsFirstName], [PatsAddress1], [PatsAddress2], [PatsCity], [PatsState], [PatsZip], [PatsHomePhone], [PatsCellPhone], [PatsWorkPhone], [PatsWorkExt], [PatsPager], [PatsFax], [PatsAllowConfirmation], [PatsConfirmation], [PatsConfirmationDesc], [PatsOfficeAccount], [PatsMemberShip], [PatsGender], [PatsAdult], [PatsBirthDate], [PatsSSN], [PatsDLNumber], [PatsRefType], [PatsRefReference], [PatsFirstVisitDate], [PatsLastAppt], [PatsNextAppt], [PatsGP], [PatsOCADocNumber], [PatsAccountStatus], [PatsAccountStatusDate], [PatsLevel], [PatsLevelDate], [PatsNumDNSWaived], [PatsMedicaid], [PatsBillPartyNumber], [PatsScheduleInterval], [PatsNoInsAdjustment], [Pats800Number], [dtmodfd], [PatsBankAccount], [PatsInsPaymentReduction], [PatsAllowCollections], [PatsAllowDNSCharges], [PatsAllowLateFees], [PatsEMail], [PatsPrimaryInsPolID], [PatsSecondaryInsPolID], [FiscalName], [FiscalAddress1], [FiscalAddress2], [FiscalCity], [FiscalState], [FiscalZip], [FiscalRFC], [PatsGuardian], [PatsGuardianRelat], [PatsSchool], [AllowCheckin], [ShowPicInCheckin], [PatsDeceased], [PatsFeeScheduleID], [PatsRecallOptions], [PatsRecallSendToBP], [PatsSecondaryPolType], [PatsHomeOfficeCode], [OfficeID], [PatsDadsEmail], [PatsMomsEmail], [PatsOtherFamEmail], [PatsOtherFamEmailNote], [IsArchived], [MiscSettings], [Status], [PreferredLanguage]) VALUES (@PatsLastName, @PatsFirstName, @PatsMiddleInit, @PatsTitle, @PatsNickName, @PatsPhonemicsLastName, @PatsPhonemicsFirstName, @PatsAddress1, @PatsAddress2, @PatsCity, @PatsState, @PatsZip, @PatsHomePhone, @PatsCellPhone, @PatsWorkPhone, @PatsWorkExt, @PatsPager, @PatsFax, @PatsAllowConfirmation, @PatsConfirmation, @PatsConfirmationDesc, @PatsOfficeAccount, @PatsMemberShip, @PatsGender, @PatsAdult, @PatsBirthDate, @PatsSSN, @PatsDLNumber, @PatsRefType, @PatsRefReference, @PatsFirstVisitDate, @PatsLastAppt, @PatsNextAppt, @PatsGP, @PatsOCADocNumber, @PatsAccountStatus, @PatsAccountStatusDate, @PatsLevel, @PatsLevelDate, @PatsNumDNSWaived, @PatsMedicaid, @PatsBillPartyNumber, @PatsScheduleInterval, @PatsNoInsAdjustment, @Pats800Number, @dtmodfd, @PatsBankAccount, @PatsInsPaymentReduction, @PatsAllowCollections, @PatsAllowDNSCharges, @PatsAllowLateFees, @PatsEMail, @PatsPrimaryInsPolID, @PatsSecondaryInsPolID, @FiscalName, @FiscalAddress1, @FiscalAddress2, @FiscalCity, @FiscalState, @FiscalZip, @FiscalRFC, @PatsGuardian, @PatsGuardianRelat, @PatsSchool, @AllowCheckin, @ShowPicInCheckin, @PatsDeceased, @PatsFeeScheduleID, @PatsRecallOptions, @PatsRecallSendToBP, @PatsSecondaryPolType, @PatsHomeOfficeCode, @OfficeID, @PatsDadsEmail, @PatsMomsEmail, @PatsOtherFamEmail, @PatsOtherFamEmailNote, @IsArchived, @MiscSettings, @Status, @PreferredLanguage); SELECT [PatsNumber] FROM [dbo].[tPats] WHERE PatsNumber = SCOPE_IDENTITY()", cn))
                {
                    // Every nullable value, the names included, passes through
                    // ADOHelper.NullCheck. The boolean flags and OfficeID are passed as they are.
                    cm.Parameters.AddWithValue("@PatsLastName", ADOHelper.NullCheck(this.PatsLastName));
                    cm.Parameters.AddWithValue("@PatsFirstName", ADOHelper.NullCheck(this.PatsFirstName));
                    cm.Parameters.AddWithValue("@PatsMiddleInit", ADOHelper.NullCheck(this.PatsMiddleInit));
                    cm.Parameters.AddWithValue("@PatsTitle", ADOHelper.NullCheck(this.PatsTitle));
                    cm.Parameters.AddWithValue("@PatsNickName", ADOHelper.NullCheck(this.PatsNickName));
                    cm.Parameters.AddWithValue("@PatsPhonemicsLastName", ADOHelper.NullCheck(this.PatsPhonemicsLastName));
                    cm.Parameters.AddWithValue("@PatsPhonemicsFirstName", ADOHelper.NullCheck(this.PatsPhonemicsFirstName));
                    cm.Parameters.AddWithValue("@PatsAddress1", ADOHelper.NullCheck(this.PatsAddress1));
                    cm.Parameters.AddWithValue("@PatsAddress2", ADOHelper.NullCheck(this.PatsAddress2));
                    cm.Parameters.AddWithValue("@PatsCity", ADOHelper.NullCheck(this.PatsCity));
                    cm.Parameters.AddWithValue("@PatsState", ADOHelper.NullCheck(this.PatsState));
                    cm.Parameters.AddWithValue("@PatsZip", ADOHelper.NullCheck(this.PatsZip));
                    cm.Parameters.AddWithValue("@PatsHomePhone", ADOHelper.NullCheck(this.PatsHomePhone));
                    cm.Parameters.AddWithValue("@PatsCellPhone", ADOHelper.NullCheck(this.PatsCellPhone));
                    cm.Parameters.AddWithValue("@PatsWorkPhone", ADOHelper.NullCheck(this.PatsWorkPhone));
                    cm.Parameters.AddWithValue("@PatsWorkExt", ADOHelper.NullCheck(this.PatsWorkExt));
                    cm.Parameters.AddWithValue("@PatsPager", ADOHelper.NullCheck(this.PatsPager));
                    cm.Parameters.AddWithValue("@PatsFax", ADOHelper.NullCheck(this.PatsFax));
                    // The boolean flags need no null handling, because they cannot be null.
                    cm.Parameters.AddWithValue("@PatsAllowConfirmation", this.PatsAllowConfirmation);
                    cm.Parameters.AddWithValue("@PatsConfirmation", ADOHelper.NullCheck(this.PatsConfirmation));
                    cm.Parameters.AddWithValue("@PatsConfirmationDesc", ADOHelper.NullCheck(this.PatsConfirmationDesc));
                    cm.Parameters.AddWithValue("@PatsOfficeAccount", ADOHelper.NullCheck(this.PatsOfficeAccount));
                    cm.Parameters.AddWithValue("@PatsMemberShip", ADOHelper.NullCheck(this.PatsMemberShip));
                    cm.Parameters.AddWithValue("@PatsGender", ADOHelper.NullCheck(this.PatsGender));
                    cm.Parameters.AddWithValue("@PatsAdult", this.PatsAdult);
                    // Nullable dates and numbers go through the same NullCheck as the strings.
                    cm.Parameters.AddWithValue("@PatsBirthDate", ADOHelper.NullCheck(this.PatsBirthDate));
                    cm.Parameters.AddWithValue("@PatsSSN", ADOHelper.NullCheck(this.PatsSSN));
                    cm.Parameters.AddWithValue("@PatsDLNumber", ADOHelper.NullCheck(this.PatsDLNumber));
                    cm.Parameters.AddWithValue("@PatsRefType", ADOHelper.NullCheck(this.PatsRefType));
                    cm.Parameters.AddWithValue("@PatsRefReference", ADOHelper.NullCheck(this.PatsRefReference));
                    cm.Parameters.AddWithValue("@PatsFirstVisitDate", ADOHelper.NullCheck(this.PatsFirstVisitDate));
                    cm.Parameters.AddWithValue("@PatsLastAppt", ADOHelper.NullCheck(this.PatsLastAppt));
                    cm.Parameters.AddWithValue("@PatsNextAppt", ADOHelper.NullCheck(this.PatsNextAppt));
                    cm.Parameters.AddWithValue("@PatsGP", ADOHelper.NullCheck(this.PatsGP));
                    cm.Parameters.AddWithValue("@PatsOCADocNumber", ADOHelper.NullCheck(this.PatsOCADocNumber));
                    cm.Parameters.AddWithValue("@PatsAccountStatus", ADOHelper.NullCheck(this.PatsAccountStatus));
                    cm.Parameters.AddWithValue("@PatsAccountStatusDate", ADOHelper.NullCheck(this.PatsAccountStatusDate));
                    cm.Parameters.AddWithValue("@PatsLevel", ADOHelper.NullCheck(this.PatsLevel));
                    cm.Parameters.AddWithValue("@PatsLevelDate", ADOHelper.NullCheck(this.PatsLevelDate));
                    cm.Parameters.AddWithValue("@PatsNumDNSWaived", ADOHelper.NullCheck(this.PatsNumDNSWaived));
                    cm.Parameters.AddWithValue("@PatsMedicaid", this.PatsMedicaid);
                    cm.Parameters.AddWithValue("@PatsBillPartyNumber", ADOHelper.NullCheck(this.PatsBillPartyNumber));
                    cm.Parameters.AddWithValue("@PatsScheduleInterval", ADOHelper.NullCheck(this.PatsScheduleInterval));
                    cm.Parameters.AddWithValue("@PatsNoInsAdjustment", this.PatsNoInsAdjustment);
                    cm.Parameters.AddWithValue("@Pats800Number", ADOHelper.NullCheck(this.Pats800Number));
                    // Dtmodfd is nullable on this class, although both save paths set it just
                    // before this point.
                    cm.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(this.Dtmodfd));
                    cm.Parameters.AddWithValue("@PatsBankAccount", ADOHelper.NullCheck(this.PatsBankAccount));
                    cm.Parameters.AddWithValue("@PatsInsPaymentReduction", ADOHelper.NullCheck(this.PatsInsPaymentReduction));
                    cm.Parameters.AddWithValue("@PatsAllowCollections", this.PatsAllowCollections);
                    cm.Parameters.AddWithValue("@PatsAllowDNSCharges", this.PatsAllowDNSCharges);
                    cm.Parameters.AddWithValue("@PatsAllowLateFees", this.PatsAllowLateFees);
                    cm.Parameters.AddWithValue("@PatsEMail", ADOHelper.NullCheck(this.PatsEMail));
                    cm.Parameters.AddWithValue("@PatsPrimaryInsPolID", ADOHelper.NullCheck(this.PatsPrimaryInsPolID));
                    cm.Parameters.AddWithValue("@PatsSecondaryInsPolID", ADOHelper.NullCheck(this.PatsSecondaryInsPolID));
                    cm.Parameters.AddWithValue("@FiscalName", ADOHelper.NullCheck(this.FiscalName));
                    cm.Parameters.AddWithValue("@FiscalAddress1", ADOHelper.NullCheck(this.FiscalAddress1));
                    cm.Parameters.AddWithValue("@FiscalAddress2", ADOHelper.NullCheck(this.FiscalAddress2));
                    cm.Parameters.AddWithValue("@FiscalCity", ADOHelper.NullCheck(this.FiscalCity));
                    cm.Parameters.AddWithValue("@FiscalState", ADOHelper.NullCheck(this.FiscalState));
                    cm.Parameters.AddWithValue("@FiscalZip", ADOHelper.NullCheck(this.FiscalZip));
                    cm.Parameters.AddWithValue("@FiscalRFC", ADOHelper.NullCheck(this.FiscalRFC));
                    cm.Parameters.AddWithValue("@PatsGuardian", ADOHelper.NullCheck(this.PatsGuardian));
                    cm.Parameters.AddWithValue("@PatsGuardianRelat", ADOHelper.NullCheck(this.PatsGuardianRelat));
                    cm.Parameters.AddWithValue("@PatsSchool", ADOHelper.NullCheck(this.PatsSchool));
                    cm.Parameters.AddWithValue("@AllowCheckin", this.AllowCheckin);
                    cm.Parameters.AddWithValue("@ShowPicInCheckin", this.ShowPicInCheckin);
                    cm.Parameters.AddWithValue("@PatsDeceased", this.PatsDeceased);
                    cm.Parameters.AddWithValue("@PatsFeeScheduleID", ADOHelper.NullCheck(this.PatsFeeScheduleID));
                    cm.Parameters.AddWithValue("@PatsRecallOptions", ADOHelper.NullCheck(this.PatsRecallOptions));
                    cm.Parameters.AddWithValue("@PatsRecallSendToBP", this.PatsRecallSendToBP);
                    cm.Parameters.AddWithValue("@PatsSecondaryPolType", ADOHelper.NullCheck(this.PatsSecondaryPolType));
                    cm.Parameters.AddWithValue("@PatsHomeOfficeCode", ADOHelper.NullCheck(this.PatsHomeOfficeCode));
                    cm.Parameters.AddWithValue("@OfficeID", this.OfficeID);
                    cm.Parameters.AddWithValue("@PatsDadsEmail", ADOHelper.NullCheck(this.PatsDadsEmail));
                    cm.Parameters.AddWithValue("@PatsMomsEmail", ADOHelper.NullCheck(this.PatsMomsEmail));
                    cm.Parameters.AddWithValue("@PatsOtherFamEmail", ADOHelper.NullCheck(this.PatsOtherFamEmail));
                    cm.Parameters.AddWithValue("@PatsOtherFamEmailNote", ADOHelper.NullCheck(this.PatsOtherFamEmailNote));
                    cm.Parameters.AddWithValue("@IsArchived", this.IsArchived);
                    // The backing string is passed directly instead of going through the
                    // MiscSettings property, so no XML parsing or reserialization happens during
                    // the save.
                    cm.Parameters.AddWithValue("@MiscSettings", ADOHelper.NullCheck(_miscSettings));
                    cm.Parameters.AddWithValue("@Status", ADOHelper.NullCheck(this.Status));
                    cm.Parameters.AddWithValue("@PreferredLanguage", ADOHelper.NullCheck(this.PreferredLanguage));
                    // ExecuteReader is used because the batch returns the new key as a one-row
                    // result.
                    using (SafeDataReader reader = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // If no key row comes back, the key stays at its previous value.
                        if (reader.Read())
                        {
                            // Writing the field with checks bypassed avoids rules and change
                            // notifications for the key. The data portal's MarkOld afterwards
                            // takes the baseline copy with this key in place.
                            using (BypassPropertyChecks)
                            {
                                _patsNumber = reader.GetInt32("PatsNumber");
                            }
                        }
                    }
                }
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // Only the timestamp is refreshed on update. OfficeID is written back as the object
            // holds it.
            Dtmodfd = DateTimer.Now;
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // The row is matched on PatsNumber alone, and every other column is overwritten
                // with the object's current values.
                using (SqlCommand cm = new SqlCommand("UPDATE [dbo].[tPats] SET [PatsLastName] = @PatsLastName, [PatsFirstName] = @PatsFirstName, [PatsMiddleInit] = @PatsMiddleInit, [PatsTitle] = @PatsTitle, [PatsNickName] = @PatsNickName, [PatsPhonemicsLastName] = @PatsPhonemicsLastName, [PatsPhonemicsFirstName] = @PatsPhonemicsFirstName, [PatsAddress1] = @PatsAddress1, [PatsAddress2] = @PatsAddress2, [PatsCity] = @PatsCity, [PatsState] = @PatsState, [PatsZip] = @PatsZip, [PatsHomePhone] = @PatsHomePhone, [PatsCellPhone] = @PatsCellPhone, [PatsWorkPhone] = @PatsWorkPhone, [PatsWorkExt] = @PatsWorkExt, [PatsPager] = @PatsPager, [PatsFax] = @PatsFax, [PatsAllowConfirmation] = @PatsAllowConfirmation, [PatsConfirmation] = @PatsConfirmation, [PatsConfirmationDesc] = @PatsConfirmationDesc, [PatsOfficeAccount] = @PatsOfficeAccount, [PatsMemberShip] = @PatsMemberShip, [PatsGender] = @PatsGender, [PatsAdult] = @PatsAdult, [PatsBirthDate] = @PatsBirthDate, [PatsSSN] = @PatsSSN, [PatsDLNumber] = @PatsDLNumber, [PatsRefType] = @PatsRefType, [PatsRefReference] = @PatsRefReference, [PatsFirstVisitDate] = @PatsFirstVisitDate, [PatsLastAppt] = @PatsLastAppt, [PatsNextAppt] = @PatsNextAppt, [PatsGP] = @PatsGP, [PatsOCADocNumber] = @PatsOCADocNumber, [PatsAccountStatus] = @PatsAccountStatus, [PatsAccountStatusDate] = @PatsAccountStatusDate, [PatsLevel] = @PatsLevel, [PatsLevelDate] = @PatsLevelDate, [PatsNumDNSWaived] = @PatsNumDNSWaived, [PatsMedicaid] = @PatsMedicaid, [PatsBillPartyNumber] = @PatsBillPartyNumber, [PatsScheduleInterval] = @PatsScheduleInterval, [PatsNoInsAdjustment] = @PatsNoInsAdjustment, [Pats800Number] = @Pats800Number, [dtmodfd] = @dtmodfd, [PatsBankAccount] = @PatsBankAccount, [PatsInsPaymentReduction] = @PatsInsPaymentReduction, [PatsAllowCollections] = @PatsAllowCollections, [PatsAllowDNSCharges] = @PatsAllowDNSCharges, [PatsAllowLateFees] = @PatsAllowLateFees, [PatsEMail] = @PatsEMail, [PatsPrimaryInsPolID] = @PatsPrimaryInsPolID, [PatsSecondaryInsPolID] = @PatsSecondaryInsPolID, [FiscalName] = @FiscalName, [FiscalAddress1] = @FiscalAddress1, [FiscalAddress2] = @FiscalAddress2, [FiscalCity] = @FiscalCity, [FiscalState] = @FiscalState, [FiscalZip] = @FiscalZip, [FiscalRFC] = @FiscalRFC, [PatsGuardian] = @PatsGuardian, [PatsGuardianRelat] = @PatsGuardianRelat, [PatsSchool] = @PatsSchool, [AllowCheckin] = @AllowCheckin, [ShowPicInCheckin] = @ShowPicInCheckin, [PatsDeceased] = @PatsDeceased, [PatsFeeScheduleID] = @PatsFeeScheduleID, [PatsRecallOptions] = @PatsRecallOptions, [PatsRecallSendToBP] = @PatsRecallSendToBP, [PatsSecondaryPolType] = @PatsSecondaryPolType, [PatsHomeOfficeCode] = @PatsHomeOfficeCode, [OfficeID] = @OfficeID, [PatsDadsEmail] = @PatsDadsEmail, [PatsMomsEmail] = @PatsMomsEmail, [PatsOtherFamEmail] = @PatsOtherFamEmail, [PatsOtherFamEmailNote] = @PatsOtherFamEmailNote, [IsArchived] = @IsArchived, [MiscSettings] = @MiscSettings, [Status] = @Status, [PreferredLanguage] = @PreferredLanguage WHERE [PatsNumber] = @PatsNumber", cn))
                {
                    // The key parameter comes from the property. All other parameters repeat the
                    // insert's null handling.
                    cm.Parameters.AddWithValue("@PatsNumber", this.PatsNumber);
                    cm.Parameters.AddWithValue("@PatsLastName", ADOHelper.NullCheck(this.PatsLastName));
                    cm.Parameters.AddWithValue("@PatsFirstName", ADOHelper.NullCheck(this.PatsFirstName));
                    cm.Parameters.AddWithValue("@PatsMiddleInit", ADOHelper.NullCheck(this.PatsMiddleInit));
                    cm.Parameters.AddWithValue("@PatsTitle", ADOHelper.NullCheck(this.PatsTitle));
                    cm.Parameters.AddWithValue("@PatsNickName", ADOHelper.NullCheck(this.PatsNickName));
                    cm.Parameters.AddWithValue("@PatsPhonemicsLastName", ADOHelper.NullCheck(this.PatsPhonemicsLastName));
                    cm.Parameters.AddWithValue("@PatsPhonemicsFirstName", ADOHelper.NullCheck(this.PatsPhonemicsFirstName));
                    cm.Parameters.AddWithValue("@PatsAddress1", ADOHelper.NullCheck(this.PatsAddress1));
                    cm.Parameters.AddWithValue("@PatsAddress2", ADOHelper.NullCheck(this.PatsAddress2));
                    cm.Parameters.AddWithValue("@PatsCity", ADOHelper.NullCheck(this.PatsCity));
                    cm.Parameters.AddWithValue("@PatsState", ADOHelper.NullCheck(this.PatsState));
                    cm.Parameters.AddWithValue("@PatsZip", ADOHelper.NullCheck(this.PatsZip));
                    cm.Parameters.AddWithValue("@PatsHomePhone", ADOHelper.NullCheck(this.PatsHomePhone));
                    cm.Parameters.AddWithValue("@PatsCellPhone", ADOHelper.NullCheck(this.PatsCellPhone));
                    cm.Parameters.AddWithValue("@PatsWorkPhone", ADOHelper.NullCheck(this.PatsWorkPhone));
                    cm.Parameters.AddWithValue("@PatsWorkExt", ADOHelper.NullCheck(this.PatsWorkExt));
                    cm.Parameters.AddWithValue("@PatsPager", ADOHelper.NullCheck(this.PatsPager));
                    cm.Parameters.AddWithValue("@PatsFax", ADOHelper.NullCheck(this.PatsFax));
                    cm.Parameters.AddWithValue("@PatsAllowConfirmation", this.PatsAllowConfirmation);
                    cm.Parameters.AddWithValue("@PatsConfirmation", ADOHelper.NullCheck(this.PatsConfirmation));
                    cm.Parameters.AddWithValue("@PatsConfirmationDesc", ADOHelper.NullCheck(this.PatsConfirmationDesc));
                    cm.Parameters.AddWithValue("@PatsOfficeAccount", ADOHelper.NullCheck(this.PatsOfficeAccount));
                    cm.Parameters.AddWithValue("@PatsMemberShip", ADOHelper.NullCheck(this.PatsMemberShip));
                    cm.Parameters.AddWithValue("@PatsGender", ADOHelper.NullCheck(this.PatsGender));
                    cm.Parameters.AddWithValue("@PatsAdult", this.PatsAdult);
                    cm.Parameters.AddWithValue("@PatsBirthDate", ADOHelper.NullCheck(this.PatsBirthDate));
                    cm.Parameters.AddWithValue("@PatsSSN", ADOHelper.NullCheck(this.PatsSSN));
                    cm.Parameters.AddWithValue("@PatsDLNumber", ADOHelper.NullCheck(this.PatsDLNumber));
                    cm.Parameters.AddWithValue("@PatsRefType", ADOHelper.NullCheck(this.PatsRefType));
                    cm.Parameters.AddWithValue("@PatsRefReference", ADOHelper.NullCheck(this.PatsRefReference));
                    cm.Parameters.AddWithValue("@PatsFirstVisitDate", ADOHelper.NullCheck(this.PatsFirstVisitDate));
                    cm.Parameters.AddWithValue("@PatsLastAppt", ADOHelper.NullCheck(this.PatsLastAppt));
                    cm.Parameters.AddWithValue("@PatsNextAppt", ADOHelper.NullCheck(this.PatsNextAppt));
                    cm.Parameters.AddWithValue("@PatsGP", ADOHelper.NullCheck(this.PatsGP));
                    cm.Parameters.AddWithValue("@PatsOCADocNumber", ADOHelper.NullCheck(this.PatsOCADocNumber));
                    cm.Parameters.AddWithValue("@PatsAccountStatus", ADOHelper.NullCheck(this.PatsAccountStatus));
                    cm.Parameters.AddWithValue("@PatsAccountStatusDate", ADOHelper.NullCheck(this.PatsAccountStatusDate));
                    cm.Parameters.AddWithValue("@PatsLevel", ADOHelper.NullCheck(this.PatsLevel));
                    cm.Parameters.AddWithValue("@PatsLevelDate", ADOHelper.NullCheck(this.PatsLevelDate));
                    cm.Parameters.AddWithValue("@PatsNumDNSWaived", ADOHelper.NullCheck(this.PatsNumDNSWaived));
                    cm.Parameters.AddWithValue("@PatsMedicaid", this.PatsMedicaid);
                    cm.Parameters.AddWithValue("@PatsBillPartyNumber", ADOHelper.NullCheck(this.PatsBillPartyNumber));
                    cm.Parameters.AddWithValue("@PatsScheduleInterval", ADOHelper.NullCheck(this.PatsScheduleInterval));
                    cm.Parameters.AddWithValue("@PatsNoInsAdjustment", this.PatsNoInsAdjustment);
                    cm.Parameters.AddWithValue("@Pats800Number", ADOHelper.NullCheck(this.Pats800Number));
                    cm.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(this.Dtmodfd));
                    cm.Parameters.AddWithValue("@PatsBankAccount", ADOHelper.NullCheck(this.PatsBankAccount));
                    cm.Parameters.AddWithValue("@PatsInsPaymentReduction", ADOHelper.NullCheck(this.PatsInsPaymentReduction));
                    cm.Parameters.AddWithValue("@PatsAllowCollections", this.PatsAllowCollections);
                    cm.Parameters.AddWithValue("@PatsAllowDNSCharges", this.PatsAllowDNSCharges);
                    cm.Parameters.AddWithValue("@PatsAllowLateFees", this.PatsAllowLateFees);
                    cm.Parameters.AddWithValue("@PatsEMail", ADOHelper.NullCheck(this.PatsEMail));
                    cm.Parameters.AddWithValue("@PatsPrimaryInsPolID", ADOHelper.NullCheck(this.PatsPrimaryInsPolID));
                    cm.Parameters.AddWithValue("@PatsSecondaryInsPolID", ADOHelper.NullCheck(this.PatsSecondaryInsPolID));
                    cm.Parameters.AddWithValue("@FiscalName", ADOHelper.NullCheck(this.FiscalName));
                    cm.Parameters.AddWithValue("@FiscalAddress1", ADOHelper.NullCheck(this.FiscalAddress1));
                    cm.Parameters.AddWithValue("@FiscalAddress2", ADOHelper.NullCheck(this.FiscalAddress2));
                    cm.Parameters.AddWithValue("@FiscalCity", ADOHelper.NullCheck(this.FiscalCity));
                    cm.Parameters.AddWithValue("@FiscalState", ADOHelper.NullCheck(this.FiscalState));
                    cm.Parameters.AddWithValue("@FiscalZip", ADOHelper.NullCheck(this.FiscalZip));
                    cm.Parameters.AddWithValue("@FiscalRFC", ADOHelper.NullCheck(this.FiscalRFC));
                    cm.Parameters.AddWithValue("@PatsGuardian", ADOHelper.NullCheck(this.PatsGuardian));
                    cm.Parameters.AddWithValue("@PatsGuardianRelat", ADOHelper.NullCheck(this.PatsGuardianRelat));
                    cm.Parameters.AddWithValue("@PatsSchool", ADOHelper.NullCheck(this.PatsSchool));
                    cm.Parameters.AddWithValue("@AllowCheckin", this.AllowCheckin);
                    cm.Parameters.AddWithValue("@ShowPicInCheckin", this.ShowPicInCheckin);
                    cm.Parameters.AddWithValue("@PatsDeceased", this.PatsDeceased);
                    cm.Parameters.AddWithValue("@PatsFeeScheduleID", ADOHelper.NullCheck(this.PatsFeeScheduleID));
                    cm.Parameters.AddWithValue("@PatsRecallOptions", ADOHelper.NullCheck(this.PatsRecallOptions));
                    cm.Parameters.AddWithValue("@PatsRecallSendToBP", this.PatsRecallSendToBP);
                    cm.Parameters.AddWithValue("@PatsSecondaryPolType", ADOHelper.NullCheck(this.PatsSecondaryPolType));
                    cm.Parameters.AddWithValue("@PatsHomeOfficeCode", ADOHelper.NullCheck(this.PatsHomeOfficeCode));
                    cm.Parameters.AddWithValue("@OfficeID", this.OfficeID);
                    cm.Parameters.AddWithValue("@PatsDadsEmail", ADOHelper.NullCheck(this.PatsDadsEmail));
                    cm.Parameters.AddWithValue("@PatsMomsEmail", ADOHelper.NullCheck(this.PatsMomsEmail));
                    cm.Parameters.AddWithValue("@PatsOtherFamEmail", ADOHelper.NullCheck(this.PatsOtherFamEmail));
                    cm.Parameters.AddWithValue("@PatsOtherFamEmailNote", ADOHelper.NullCheck(this.PatsOtherFamEmailNote));
                    cm.Parameters.AddWithValue("@IsArchived", this.IsArchived);
                    // As on insert, the raw settings text is written without being parsed.
                    cm.Parameters.AddWithValue("@MiscSettings", ADOHelper.NullCheck(_miscSettings));
                    cm.Parameters.AddWithValue("@Status", ADOHelper.NullCheck(this.Status));
                    cm.Parameters.AddWithValue("@PreferredLanguage", ADOHelper.NullCheck(this.PreferredLanguage));
                    // Zero rows affected means no row with this number exists, and the exception
                    // rolls back the transaction scope.
                    if (cm.ExecuteNonQuery() == 0)
                        throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        /// <summary>
        /// The delete runs inside a transaction scope, like the insert and the update.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_DeleteSelf()
        {
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // This statement deletes only the tPats row for this key.
                using (SqlCommand cm = new SqlCommand("DELETE FROM [dbo].[tPats] WHERE [PatsNumber] = @PatsNumber", cn))
                {
                    // The backing field is read directly, bypassing the property getter.
                    cm.Parameters.AddWithValue("@PatsNumber", _patsNumber);
                    // Deleting a patient whose row is already gone throws instead of succeeding
                    // silently.
                    if (cm.ExecuteNonQuery() == 0)
                        throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        /// <summary>
        /// Fills every backing field from the current reader row with property checks bypassed. No
        /// rules run, nothing is marked changed and ModifiedFields stays as it is.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _patsNumber = reader.GetInt32("PatsNumber");
                // SafeDataReader returns an empty string for a NULL text column, so loaded strings
                // are never null, unlike the null defaults of a new patient.
                _patsLastName = reader.GetString("PatsLastName");
                _patsFirstName = reader.GetString("PatsFirstName");
                _patsMiddleInit = reader.GetString("PatsMiddleInit");
                _patsTitle = reader.GetString("PatsTitle");
                _patsNickName = reader.GetString("PatsNickName");
                _patsPhonemicsLastName = reader.GetString("PatsPhonemicsLastName");
                _patsPhonemicsFirstName = reader.GetString("PatsPhonemicsFirstName");
                _patsAddress1 = reader.GetString("PatsAddress1");
                _patsAddress2 = reader.GetString("PatsAddress2");
                _patsCity = reader.GetString("PatsCity");
                _patsState = reader.GetString("PatsState");
                _patsZip = reader.GetString("PatsZip");
                _patsHomePhone = reader.GetString("PatsHomePhone");
                _patsCellPhone = reader.GetString("PatsCellPhone");
                _patsWorkPhone = reader.GetString("PatsWorkPhone");
                _patsWorkExt = reader.GetString("PatsWorkExt");
                _patsPager = reader.GetString("PatsPager");
                _patsFax = reader.GetString("PatsFax");
                // SafeDataReader returns false for a NULL bit column.
                _patsAllowConfirmation = reader.GetBoolean("PatsAllowConfirmation");
                _patsConfirmation = reader.GetString("PatsConfirmation");
                _patsConfirmationDesc = reader.GetString("PatsConfirmationDesc");
                _patsOfficeAccount = reader.GetString("PatsOfficeAccount");
                _patsMemberShip = reader.GetString("PatsMemberShip");
                _patsGender = reader.GetString("PatsGender");
                _patsAdult = reader.GetBoolean("PatsAdult");
                // Nullable columns are checked with IsDBNull first, because SafeDataReader would
                // otherwise give a default such as DateTime.MinValue or 0 instead of null.
                _patsBirthDate = reader.IsDBNull("PatsBirthDate") ? (DateTime?)null : reader.GetDateTime("PatsBirthDate");
                _patsSSN = reader.GetString("PatsSSN");
                _patsDLNumber = reader.GetString("PatsDLNumber");
                _patsRefType = reader.IsDBNull("PatsRefType") ? (int?)null : reader.GetInt32("PatsRefType");
                _patsRefReference = reader.GetString("PatsRefReference");
                _patsFirstVisitDate = reader.IsDBNull("PatsFirstVisitDate") ? (DateTime?)null : reader.GetDateTime("PatsFirstVisitDate");
                _patsLastAppt = reader.IsDBNull("PatsLastAppt") ? (DateTime?)null : reader.GetDateTime("PatsLastAppt");
                _patsNextAppt = reader.IsDBNull("PatsNextAppt") ? (DateTime?)null : reader.GetDateTime("PatsNextAppt");
                _patsGP = reader.GetString("PatsGP");
                _patsOCADocNumber = reader.IsDBNull("PatsOCADocNumber") ? (int?)null : reader.GetInt32("PatsOCADocNumber");
                _patsAccountStatus = reader.IsDBNull("PatsAccountStatus") ? (int?)null : reader.GetInt32("PatsAccountStatus");
                _patsAccountStatusDate = reader.IsDBNull("PatsAccountStatusDate") ? (DateTime?)null : reader.GetDateTime("PatsAccountStatusDate");
                _patsLevel = reader.IsDBNull("PatsLevel") ? (int?)null : reader.GetInt32("PatsLevel");
                _patsLevelDate = reader.IsDBNull("PatsLevelDate") ? (DateTime?)null : reader.GetDateTime("PatsLevelDate");
                _patsNumDNSWaived = reader.IsDBNull("PatsNumDNSWaived") ? (short?)null : reader.GetInt16("PatsNumDNSWaived");
                _patsMedicaid = reader.GetBoolean("PatsMedicaid");
                _patsBillPartyNumber = reader.IsDBNull("PatsBillPartyNumber") ? (int?)null : reader.GetInt32("PatsBillPartyNumber");
                _patsScheduleInterval = reader.GetString("PatsScheduleInterval");
                _patsNoInsAdjustment = reader.GetBoolean("PatsNoInsAdjustment");
                _pats800Number = reader.IsDBNull("Pats800Number") ? (int?)null : reader.GetInt32("Pats800Number");
                _dtmodfd = reader.IsDBNull("dtmodfd") ? (DateTime?)null : reader.GetDateTime("dtmodfd");
                _patsBankAccount = reader.GetString("PatsBankAccount");
                _patsInsPaymentReduction = reader.IsDBNull("PatsInsPaymentReduction") ? (decimal?)null : reader.GetDecimal("PatsInsPaymentReduction");
                _patsAllowCollections = reader.GetBoolean("PatsAllowCollections");
                _patsAllowDNSCharges = reader.GetBoolean("PatsAllowDNSCharges");
                _patsAllowLateFees = reader.GetBoolean("PatsAllowLateFees");
                _patsEMail = reader.GetString("PatsEMail");
                _patsPrimaryInsPolID = reader.IsDBNull("PatsPrimaryInsPolID") ? (int?)null : reader.GetInt32("PatsPrimaryInsPolID");
                _patsSecondaryInsPolID = reader.IsDBNull("PatsSecondaryInsPolID") ? (int?)null : reader.GetInt32("PatsSecondaryInsPolID");
                _fiscalName = reader.GetString("FiscalName");
                _fiscalAddress1 = reader.GetString("FiscalAddress1");
                _fiscalAddress2 = reader.GetString("FiscalAddress2");
                _fiscalCity = reader.GetString("FiscalCity");
                _fiscalState = reader.GetString("FiscalState");
                _fiscalZip = reader.GetString("FiscalZip");
                _fiscalRFC = reader.GetString("FiscalRFC");
                _patsGuardian = reader.GetString("PatsGuardian");
                _patsGuardianRelat = reader.GetString("PatsGuardianRelat");
                _patsSchool = reader.IsDBNull("PatsSchool") ? (int?)null : reader.GetInt32("PatsSchool");
                _allowCheckin = reader.GetBoolean("AllowCheckin");
                _showPicInCheckin = reader.GetBoolean("ShowPicInCheckin");
                _patsDeceased = reader.GetBoolean("PatsDeceased");
                _patsFeeScheduleID = reader.IsDBNull("PatsFeeScheduleID") ? (int?)null : reader.GetInt32("PatsFeeScheduleID");
                _patsRecallOptions = reader.IsDBNull("PatsRecallOptions") ? (byte?)null : reader.GetByte("PatsRecallOptions");
                _patsRecallSendToBP = reader.GetBoolean("PatsRecallSendToBP");
                _patsSecondaryPolType = reader.IsDBNull("PatsSecondaryPolType") ? (int?)null : reader.GetInt32("PatsSecondaryPolType");
                _patsHomeOfficeCode = reader.GetString("PatsHomeOfficeCode");
                // OfficeID is read without a null check, so a NULL would come back as 0.
                _officeID = reader.GetInt32("OfficeID");
                _patsDadsEmail = reader.GetString("PatsDadsEmail");
                _patsMomsEmail = reader.GetString("PatsMomsEmail");
                _patsOtherFamEmail = reader.GetString("PatsOtherFamEmail");
                _patsOtherFamEmailNote = reader.GetString("PatsOtherFamEmailNote");
                _isArchived = reader.GetBoolean("IsArchived");
                // MiscSettings keeps NULL as null through IsDBNull, unlike the other text columns.
                // The MiscSettings getter returns null for both null and empty text.
                _miscSettings = reader.IsDBNull("MiscSettings") ? null : reader.GetString("MiscSettings");
                _status = reader.IsDBNull("Status") ? (int?)null : reader.GetInt32("Status");
                _preferredLanguage = reader.GetString("PreferredLanguage");
            }
            // MarkOld runs after every field is loaded, so the baseline copy matches the database
            // row.
            MarkOld();
        }

        #endregion

        #region Property Backer Variables
        /// <summary>
        /// Each backing field starts at its property's registered default, and the fields
        /// registered with an explicit null default start as null.
        /// </summary>
        private int _patsNumber = _patsNumberProperty.DefaultValue;
        private string _patsLastName = _patsLastNameProperty.DefaultValue;
        private string _patsFirstName = _patsFirstNameProperty.DefaultValue;
        private string _patsMiddleInit = _patsMiddleInitProperty.DefaultValue;
        private string _patsTitle = _patsTitleProperty.DefaultValue;
        private string _patsNickName = _patsNickNameProperty.DefaultValue;
        private string _patsPhonemicsLastName = _patsPhonemicsLastNameProperty.DefaultValue;
        private string _patsPhonemicsFirstName = _patsPhonemicsFirstNameProperty.DefaultValue;
        private string _patsAddress1 = _patsAddress1Property.DefaultValue;
        private string _patsAddress2 = _patsAddress2Property.DefaultValue;
        private string _patsCity = _patsCityProperty.DefaultValue;
        private string _patsState = _patsStateProperty.DefaultValue;
        private string _patsZip = _patsZipProperty.DefaultValue;
        private string _patsHomePhone = _patsHomePhoneProperty.DefaultValue;
        private string _patsCellPhone = _patsCellPhoneProperty.DefaultValue;
        private string _patsWorkPhone = _patsWorkPhoneProperty.DefaultValue;
        private string _patsWorkExt = _patsWorkExtProperty.DefaultValue;
        private string _patsPager = _patsPagerProperty.DefaultValue;
        private string _patsFax = _patsFaxProperty.DefaultValue;
        private bool _patsAllowConfirmation = _patsAllowConfirmationProperty.DefaultValue;
        private string _patsConfirmation = _patsConfirmationProperty.DefaultValue;
        private string _patsConfirmationDesc = _patsConfirmationDescProperty.DefaultValue;
        private string _patsOfficeAccount = _patsOfficeAccountProperty.DefaultValue;
        private string _patsMemberShip = _patsMemberShipProperty.DefaultValue;
        private string _patsGender = _patsGenderProperty.DefaultValue;
        private bool _patsAdult = _patsAdultProperty.DefaultValue;
        private DateTime? _patsBirthDate = _patsBirthDateProperty.DefaultValue;
        private string _patsSSN = _patsSSNProperty.DefaultValue;
        private string _patsDLNumber = _patsDLNumberProperty.DefaultValue;
        private int? _patsRefType = _patsRefTypeProperty.DefaultValue;
        private string _patsRefReference = _patsRefReferenceProperty.DefaultValue;
        private DateTime? _patsFirstVisitDate = _patsFirstVisitDateProperty.DefaultValue;
        private DateTime? _patsLastAppt = _patsLastApptProperty.DefaultValue;
        private DateTime? _patsNextAppt = _patsNextApptProperty.DefaultValue;
        private string _patsGP = _patsGPProperty.DefaultValue;
        private int? _patsOCADocNumber = _patsOCADocNumberProperty.DefaultValue;
        private int? _patsAccountStatus = _patsAccountStatusProperty.DefaultValue;
        private DateTime? _patsAccountStatusDate = _patsAccountStatusDateProperty.DefaultValue;
        private int? _patsLevel = _patsLevelProperty.DefaultValue;
        private DateTime? _patsLevelDate = _patsLevelDateProperty.DefaultValue;
        private short? _patsNumDNSWaived = _patsNumDNSWaivedProperty.DefaultValue;
        private bool _patsMedicaid = _patsMedicaidProperty.DefaultValue;
        private int? _patsBillPartyNumber = _patsBillPartyNumberProperty.DefaultValue;
        private string _patsScheduleInterval = _patsScheduleIntervalProperty.DefaultValue;
        private bool _patsNoInsAdjustment = _patsNoInsAdjustmentProperty.DefaultValue;
        private int? _pats800Number = _pats800NumberProperty.DefaultValue;
        private DateTime? _dtmodfd = _dtmodfdProperty.DefaultValue;
        private string _patsBankAccount = _patsBankAccountProperty.DefaultValue;
        private decimal? _patsInsPaymentReduction = _patsInsPaymentReductionProperty.DefaultValue;
        private bool _patsAllowCollections = _patsAllowCollectionsProperty.DefaultValue;
        private bool _patsAllowDNSCharges = _patsAllowDNSChargesProperty.DefaultValue;
        private bool _patsAllowLateFees = _patsAllowLateFeesProperty.DefaultValue;
        private string _patsEMail = _patsEMailProperty.DefaultValue;
        private int? _patsPrimaryInsPolID = _patsPrimaryInsPolIDProperty.DefaultValue;
        private int? _patsSecondaryInsPolID = _patsSecondaryInsPolIDProperty.DefaultValue;
        private string _fiscalName = _fiscalNameProperty.DefaultValue;
        private string _fiscalAddress1 = _fiscalAddress1Property.DefaultValue;
        private string _fiscalAddress2 = _fiscalAddress2Property.DefaultValue;
        private string _fiscalCity = _fiscalCityProperty.DefaultValue;
        private string _fiscalState = _fiscalStateProperty.DefaultValue;
        private string _fiscalZip = _fiscalZipProperty.DefaultValue;
        private string _fiscalRFC = _fiscalRFCProperty.DefaultValue;
        private string _patsGuardian = _patsGuardianProperty.DefaultValue;
        private string _patsGuardianRelat = _patsGuardianRelatProperty.DefaultValue;
        private int? _patsSchool = _patsSchoolProperty.DefaultValue;
        private bool _allowCheckin = _allowCheckinProperty.DefaultValue;
        private bool _showPicInCheckin = _showPicInCheckinProperty.DefaultValue;
        private bool _patsDeceased = _patsDeceasedProperty.DefaultValue;
        private int? _patsFeeScheduleID = _patsFeeScheduleIDProperty.DefaultValue;
        private byte? _patsRecallOptions = _patsRecallOptionsProperty.DefaultValue;
        private bool _patsRecallSendToBP = _patsRecallSendToBPProperty.DefaultValue;
        private int? _patsSecondaryPolType = _patsSecondaryPolTypeProperty.DefaultValue;
        private string _patsHomeOfficeCode = _patsHomeOfficeCodeProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;
        private string _patsDadsEmail = _patsDadsEmailProperty.DefaultValue;
        private string _patsMomsEmail = _patsMomsEmailProperty.DefaultValue;
        private string _patsOtherFamEmail = _patsOtherFamEmailProperty.DefaultValue;
        private string _patsOtherFamEmailNote = _patsOtherFamEmailNoteProperty.DefaultValue;
        private bool _isArchived = _isArchivedProperty.DefaultValue;
        /// <summary>
        /// Holds the raw settings XML text. MiscSettings parses it on read and serializes into it
        /// on write.
        /// </summary>
        private string _miscSettings = _miscSettingsProperty.DefaultValue;
        private int? _status = _statusProperty.DefaultValue;
        private string _preferredLanguage = _preferredLanguageProperty.DefaultValue;
        #endregion

        #region Property Registrations
        /// <summary>
        /// Registered so that GetProperty and SetProperty can handle IsPreRegistering. There is no
        /// column behind it.
        /// </summary>
        private static readonly PropertyInfo<bool> _isPreRegisteringProperty = RegisterProperty<bool>(p => p.IsPreRegistering, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _patsNumberProperty = RegisterProperty<int>(p => p.PatsNumber, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Last and first name are registered without an explicit default, while the other text
        /// properties are given null.
        /// </summary>
        private static readonly PropertyInfo<string> _patsLastNameProperty = RegisterProperty<string>(p => p.PatsLastName, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsFirstNameProperty = RegisterProperty<string>(p => p.PatsFirstName, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsMiddleInitProperty = RegisterProperty<string>(p => p.PatsMiddleInit, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsTitleProperty = RegisterProperty<string>(p => p.PatsTitle, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsNickNameProperty = RegisterProperty<string>(p => p.PatsNickName, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsPhonemicsLastNameProperty = RegisterProperty<string>(p => p.PatsPhonemicsLastName, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsPhonemicsFirstNameProperty = RegisterProperty<string>(p => p.PatsPhonemicsFirstName, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsAddress1Property = RegisterProperty<string>(p => p.PatsAddress1, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsAddress2Property = RegisterProperty<string>(p => p.PatsAddress2, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsCityProperty = RegisterProperty<string>(p => p.PatsCity, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsStateProperty = RegisterProperty<string>(p => p.PatsState, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsZipProperty = RegisterProperty<string>(p => p.PatsZip, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsHomePhoneProperty = RegisterProperty<string>(p => p.PatsHomePhone, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsCellPhoneProperty = RegisterProperty<string>(p => p.PatsCellPhone, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsWorkPhoneProperty = RegisterProperty<string>(p => p.PatsWorkPhone, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsWorkExtProperty = RegisterProperty<string>(p => p.PatsWorkExt, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsPagerProperty = RegisterProperty<string>(p => p.PatsPager, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsFaxProperty = RegisterProperty<string>(p => p.PatsFax, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _patsAllowConfirmationProperty = RegisterProperty<bool>(p => p.PatsAllowConfirmation, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsConfirmationProperty = RegisterProperty<string>(p => p.PatsConfirmation, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsConfirmationDescProperty = RegisterProperty<string>(p => p.PatsConfirmationDesc, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsOfficeAccountProperty = RegisterProperty<string>(p => p.PatsOfficeAccount, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsMemberShipProperty = RegisterProperty<string>(p => p.PatsMemberShip, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsGenderProperty = RegisterProperty<string>(p => p.PatsGender, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _patsAdultProperty = RegisterProperty<bool>(p => p.PatsAdult, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// The birth date defaults to null, so a new patient has no age until a date is set.
        /// </summary>
        private static readonly PropertyInfo<DateTime?> _patsBirthDateProperty = RegisterProperty<DateTime?>(p => p.PatsBirthDate, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsSSNProperty = RegisterProperty<string>(p => p.PatsSSN, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsDLNumberProperty = RegisterProperty<string>(p => p.PatsDLNumber, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _patsRefTypeProperty = RegisterProperty<int?>(p => p.PatsRefType, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsRefReferenceProperty = RegisterProperty<string>(p => p.PatsRefReference, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime?> _patsFirstVisitDateProperty = RegisterProperty<DateTime?>(p => p.PatsFirstVisitDate, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime?> _patsLastApptProperty = RegisterProperty<DateTime?>(p => p.PatsLastAppt, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime?> _patsNextApptProperty = RegisterProperty<DateTime?>(p => p.PatsNextAppt, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsGPProperty = RegisterProperty<string>(p => p.PatsGP, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _patsOCADocNumberProperty = RegisterProperty<int?>(p => p.PatsOCADocNumber, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _patsAccountStatusProperty = RegisterProperty<int?>(p => p.PatsAccountStatus, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime?> _patsAccountStatusDateProperty = RegisterProperty<DateTime?>(p => p.PatsAccountStatusDate, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _patsLevelProperty = RegisterProperty<int?>(p => p.PatsLevel, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime?> _patsLevelDateProperty = RegisterProperty<DateTime?>(p => p.PatsLevelDate, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short?> _patsNumDNSWaivedProperty = RegisterProperty<short?>(p => p.PatsNumDNSWaived, string.Empty, (short?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _patsMedicaidProperty = RegisterProperty<bool>(p => p.PatsMedicaid, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _patsBillPartyNumberProperty = RegisterProperty<int?>(p => p.PatsBillPartyNumber, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsScheduleIntervalProperty = RegisterProperty<string>(p => p.PatsScheduleInterval, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _patsNoInsAdjustmentProperty = RegisterProperty<bool>(p => p.PatsNoInsAdjustment, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _pats800NumberProperty = RegisterProperty<int?>(p => p.Pats800Number, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        /// <summary>
        /// Dtmodfd is registered here as a nullable date.
        /// </summary>
        private static readonly PropertyInfo<DateTime?> _dtmodfdProperty = RegisterProperty<DateTime?>(p => p.Dtmodfd, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsBankAccountProperty = RegisterProperty<string>(p => p.PatsBankAccount, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal?> _patsInsPaymentReductionProperty = RegisterProperty<decimal?>(p => p.PatsInsPaymentReduction, string.Empty, (decimal?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _patsAllowCollectionsProperty = RegisterProperty<bool>(p => p.PatsAllowCollections, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _patsAllowDNSChargesProperty = RegisterProperty<bool>(p => p.PatsAllowDNSCharges, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _patsAllowLateFeesProperty = RegisterProperty<bool>(p => p.PatsAllowLateFees, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsEMailProperty = RegisterProperty<string>(p => p.PatsEMail, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _patsPrimaryInsPolIDProperty = RegisterProperty<int?>(p => p.PatsPrimaryInsPolID, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _patsSecondaryInsPolIDProperty = RegisterProperty<int?>(p => p.PatsSecondaryInsPolID, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _fiscalNameProperty = RegisterProperty<string>(p => p.FiscalName, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _fiscalAddress1Property = RegisterProperty<string>(p => p.FiscalAddress1, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _fiscalAddress2Property = RegisterProperty<string>(p => p.FiscalAddress2, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _fiscalCityProperty = RegisterProperty<string>(p => p.FiscalCity, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _fiscalStateProperty = RegisterProperty<string>(p => p.FiscalState, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _fiscalZipProperty = RegisterProperty<string>(p => p.FiscalZip, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _fiscalRFCProperty = RegisterProperty<string>(p => p.FiscalRFC, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsGuardianProperty = RegisterProperty<string>(p => p.PatsGuardian, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsGuardianRelatProperty = RegisterProperty<string>(p => p.PatsGuardianRelat, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _patsSchoolProperty = RegisterProperty<int?>(p => p.PatsSchool, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _allowCheckinProperty = RegisterProperty<bool>(p => p.AllowCheckin, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _showPicInCheckinProperty = RegisterProperty<bool>(p => p.ShowPicInCheckin, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _patsDeceasedProperty = RegisterProperty<bool>(p => p.PatsDeceased, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _patsFeeScheduleIDProperty = RegisterProperty<int?>(p => p.PatsFeeScheduleID, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<byte?> _patsRecallOptionsProperty = RegisterProperty<byte?>(p => p.PatsRecallOptions, string.Empty, (byte?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _patsRecallSendToBPProperty = RegisterProperty<bool>(p => p.PatsRecallSendToBP, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _patsSecondaryPolTypeProperty = RegisterProperty<int?>(p => p.PatsSecondaryPolType, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsHomeOfficeCodeProperty = RegisterProperty<string>(p => p.PatsHomeOfficeCode, string.Empty, (string)null, RelationshipTypes.PrivateField);
        /// <summary>
        /// OfficeID and the boolean properties are registered without an explicit default.
        /// </summary>
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsDadsEmailProperty = RegisterProperty<string>(p => p.PatsDadsEmail, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsMomsEmailProperty = RegisterProperty<string>(p => p.PatsMomsEmail, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsOtherFamEmailProperty = RegisterProperty<string>(p => p.PatsOtherFamEmail, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _patsOtherFamEmailNoteProperty = RegisterProperty<string>(p => p.PatsOtherFamEmailNote, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _isArchivedProperty = RegisterProperty<bool>(p => p.IsArchived, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// The registered type is string, the form kept in the backing field, while the public
        /// MiscSettings property exposes an XmlDocument.
        /// </summary>
        private static readonly PropertyInfo<string> _miscSettingsProperty = RegisterProperty<string>(p => p.MiscSettings, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _statusProperty = RegisterProperty<int?>(p => p.Status, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _preferredLanguageProperty = RegisterProperty<string>(p => p.PreferredLanguage, string.Empty, (string)null, RelationshipTypes.PrivateField);
        #endregion
    }
}
