/*
 * Represents one bill party row of the dbo.tBillParty table as a CSLA editable business object
 * holding name, address, phone, identity, bank and statement settings. Factory methods go through
 * the CSLA data portal: Create runs locally and checks rules, Fetch loads one row by criteria,
 * Insert and Update write all data columns and stamp the modification time, and Delete removes
 * rows matching criteria. Every load passes through Map, which fills the backing fields without
 * rule checks and then calls MarkOld, which snapshots the object into a clone. OnPropertyChanged
 * compares six address and phone properties with that snapshot to keep ModifiedFields current,
 * while business rules enforce lengths and pre-registration requirements.
 */
using DPMS.Business.Financial;
using DPMS.Business.Maint;
using Csla;
using Csla.Data;
using SD = System.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
namespace DPMS.Business.Personal
{
    /// <summary>
    /// Defines the <see cref="TBillParty" />
    /// </summary>
    [Serializable]
    public class TBillParty
        : BusinessBase<TBillParty>, IHasPolicyInformation, IBillParty, Interfaces.ICRUD
    {
        /// <summary>
        /// Gets the names of the tracked fields that differ from the last saved values
        /// </summary>
        public List<String> ModifiedFields = new List<String>();
        /// <summary>
        /// Indicates whether this is a new record
        /// </summary>
        public bool gblnNewRecord;
        /// <summary>
        /// The array size
        /// </summary>
        public int intArraySize;
        /// <summary>
        /// Snapshot taken by MarkOld each time the object is marked old, including at the end of
        /// Map; OnPropertyChanged reads the tracked properties from it as the baseline values. It
        /// stays null on a new object, so no change tracking happens until MarkOld first runs.
        /// </summary>
        private TBillParty BillPartyClone;
        /// <summary>
        /// Cache behind AutoDraftsHeaders; null means the list has not been loaded yet.
        /// </summary>
        private TAutoDraftHeaderList _AutoDraftHeaders = null;

        /// <summary>
        /// Gets a auto-drafts headers
        /// </summary>
        public TAutoDraftHeaderList AutoDraftsHeaders
        {
            get
            {
                // Loads the headers on first access only, using the BillPartyNumber at that
                // moment; the list is then kept, so a later change of BillPartyNumber, such as the
                // key assigned by the insert, does not reload it. On a new object the key is still
                // 0 when this query runs.
                if (_AutoDraftHeaders == null)
                {
                    _AutoDraftHeaders = TAutoDraftHeaderList.Get(new TAutoDraftHeaderCriteria() { BillPartyNumber = BillPartyNumber });
                }
                return _AutoDraftHeaders;
            }
        }
        /// <summary>
        /// Gets the only ACH account types
        /// </summary>
        public List<TAutoDraftHeader> AutoDraftsHeaders_ActiveACH
        {
            get
            {
                // Filters the cached headers to those whose AccountActive is true and whose
                // IsACHAccountType returns true, building a new list on each read, so changes to
                // the returned list do not alter the cache. Reading this also triggers the lazy
                // load above.
                return AutoDraftsHeaders.Where(x => x.AccountActive == true && x.IsACHAccountType()).ToList();
            }
        }
        /// <summary>
        /// Gets the information for the First Last format
        /// </summary>
        public string BillPartyNameFL
        {
            // Joins first and last name with one space, e.g. "Ann" and "Lee" give "Ann Lee";
            // string.Format writes a null argument as empty text, so a missing first name gives "
            // Lee".
            get { return string.Format("{0} {1}", BillPartyFirstName, BillPartyLastName); }
        }
        /// <summary>
        /// Gets the formated information for the last, first format
        /// </summary>
        public string BillPartyNameLF
        {
            // Last name, a comma and a space, then first name, e.g. "Lee, Ann"; with no first name
            // the result ends in ", ".
            get { return string.Format("{0}, {1}", BillPartyLastName, BillPartyFirstName); }
        }
        /// <summary>
        /// Gets the string information for the  bill party number property
        /// </summary>
        public string BillPartyNumberStr
        {
            get
            {
                // Text form of the key; it reads "0" until Map or the insert sets the key, since
                // the int property is registered without an explicit default.
                return BillPartyNumber.ToString();
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether suppress statements
        /// </summary>
        public bool SupressStatements
        {
            get
            {
                // Alias over BPSupressStatements, so reads, writes, rules and change notices all
                // go through that property and its stored column.
                return this.BPSupressStatements;
            }
            set
            {
                this.BPSupressStatements = value;
            }
        }
        /// <summary>
        /// Gets the bill party ssn masked property information
        /// </summary>
        public string BillPartySSNMasked
        {
            get
            {
                // Null values and strings shorter than five characters come back unmasked, so an
                // empty value read from the database stays empty.
                if (this.BillPartySSN == null || this.BillPartySSN.Length < 5)
                {
                    return this.BillPartySSN;
                }
                string ssn = this.BillPartySSN;
                // Exactly eleven characters is taken as an already dashed value, e.g.
                // "012-34-5678", and used as is; any other length is treated as bare digits and
                // reformatted.
                if (this.BillPartySSN.Length != 11)
                {
                    int number = 0;
                    // If parsing fails, for example on letters, on a string like "12-34-5678" with
                    // dashes, or on a value above int.MaxValue, number stays 0 and the formatted
                    // result becomes "000-00-0000".
                    int.TryParse(this.BillPartySSN, out number);
                    // The custom format pads to nine digits and inserts dashes, restoring leading
                    // zeros: "012345678" parses to 12345678 and formats as "012-34-5678". A parsed
                    // value longer than nine digits widens the first group, e.g. 1234567890 gives
                    // "1234-56-7890".
                    ssn = string.Format("{0:000-00-0000}", number);
                }
                string last4 = ssn.Substring(ssn.Length - 4);
                // Every digit before the last four characters becomes an asterisk while dashes
                // stay, so "012-34-5678" is shown as "***-**-5678"; the last four characters are
                // kept whatever they contain.
                return System.Text.RegularExpressions.Regex.Replace(ssn.Substring(0, ssn.Length - 4), "[0-9]", "*") + last4;
            }
        }
        /// <summary>
        /// The MarkOld
        /// </summary>
        protected override void MarkOld()
        {
            // The clone is taken before the base call so it holds the values current at this
            // moment; later edits on this instance are compared against it in OnPropertyChanged.
            this.BillPartyClone = this.Clone();
            // The base implementation then clears the new and dirty flags.
            base.MarkOld();
        }
        /// <summary>
        /// The OnPropertyChanged
        /// </summary>
        /// <param name="propertyName">The propertyName<see cref="string" /></param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // Only six properties are tracked: Address1, Address2, City, State, Zip and HomePhone,
            // each handled by an identical branch; any other name falls straight through to the
            // base call. Each branch compares the current value with the snapshot and adds or
            // removes the name, so ModifiedFields shows the net difference from the snapshot
            // rather than a history of edits.
            if ((propertyName == _billPartyAddress1Property.Name))
            {
                // Without a snapshot, as on a new object before its first MarkOld, nothing is
                // recorded.
                if (this.BillPartyClone != null)
                {
                    // The property is looked up by name through reflection, and the same getter is
                    // read from both the snapshot and this instance.
                    PropertyInfo prop = this.GetType().GetProperty(propertyName);
                    object OldValue = prop.GetValue(this.BillPartyClone, null);
                    object newValue = prop.GetValue(this, null);
                    // object.Equals compares strings by value and treats two nulls as equal, while
                    // null against an empty string counts as different. Example: City loaded as
                    // "Springfield" and set to "Shelbyville" adds City; setting it back to
                    // "Springfield" removes it.
                    if (object.Equals(OldValue, newValue))
                    {
                        if (ModifiedFields.Contains(propertyName))
                        {
                            ModifiedFields.Remove(propertyName);
                        }
                    }
                    else
                    {
                        //Only add this if it is not already in the list
                        if (!ModifiedFields.Contains(propertyName))
                        {
                            ModifiedFields.Add(propertyName);
                        }
                    }

                }
            }
            else if ((propertyName == _billPartyAddress2Property.Name))
            {
                // Address2 uses the same snapshot comparison; its value can be null on a new
                // object, since it is registered with a null default.
                if (this.BillPartyClone != null)
                {
                    PropertyInfo prop = this.GetType().GetProperty(propertyName);
                    object OldValue = prop.GetValue(this.BillPartyClone, null);
                    object newValue = prop.GetValue(this, null);
                    if (object.Equals(OldValue, newValue))
                    {
                        if (ModifiedFields.Contains(propertyName))
                        {
                            ModifiedFields.Remove(propertyName);
                        }
                    }
                    else
                    {
                        //Only add this if it is not already in the list
                        if (!ModifiedFields.Contains(propertyName))
                        {
                            ModifiedFields.Add(propertyName);
                        }
                    }

                }
            }
            else if ((propertyName == _billPartyCityProperty.Name))
            {
                if (this.BillPartyClone != null)
                {
                    PropertyInfo prop = this.GetType().GetProperty(propertyName);
                    object OldValue = prop.GetValue(this.BillPartyClone, null);
                    object newValue = prop.GetValue(this, null);
                    if (object.Equals(OldValue, newValue))
                    {
                        if (ModifiedFields.Contains(propertyName))
                        {
                            ModifiedFields.Remove(propertyName);
                        }
                    }
                    else
                    {
                        //Only add this if it is not already in the list
                        if (!ModifiedFields.Contains(propertyName))
                        {
                            ModifiedFields.Add(propertyName);
                        }
                    }

                }
            }
            else if ((propertyName == _billPartyStateProperty.Name))
            {
                if (this.BillPartyClone != null)
                {
                    PropertyInfo prop = this.GetType().GetProperty(propertyName);
                    object OldValue = prop.GetValue(this.BillPartyClone, null);
                    object newValue = prop.GetValue(this, null);
                    if (object.Equals(OldValue, newValue))
                    {
                        if (ModifiedFields.Contains(propertyName))
                        {
                            ModifiedFields.Remove(propertyName);
                        }
                    }
                    else
                    {
                        //Only add this if it is not already in the list
                        if (!ModifiedFields.Contains(propertyName))
                        {
                            ModifiedFields.Add(propertyName);
                        }
                    }

                }
            }
            else if ((propertyName == _billPartyZipProperty.Name))
            {
                if (this.BillPartyClone != null)
                {
                    PropertyInfo prop = this.GetType().GetProperty(propertyName);
                    object OldValue = prop.GetValue(this.BillPartyClone, null);
                    object newValue = prop.GetValue(this, null);
                    if (object.Equals(OldValue, newValue))
                    {
                        if (ModifiedFields.Contains(propertyName))
                        {
                            ModifiedFields.Remove(propertyName);
                        }
                    }
                    else
                    {
                        //Only add this if it is not already in the list
                        if (!ModifiedFields.Contains(propertyName))
                        {
                            ModifiedFields.Add(propertyName);
                        }
                    }

                }
            }
            else if ((propertyName == _billPartyHomePhoneProperty.Name))
            {
                // HomePhone is the last tracked property; names, email, bank details and the other
                // fields never enter ModifiedFields.
                if (this.BillPartyClone != null)
                {
                    PropertyInfo prop = this.GetType().GetProperty(propertyName);
                    object OldValue = prop.GetValue(this.BillPartyClone, null);
                    object newValue = prop.GetValue(this, null);
                    if (object.Equals(OldValue, newValue))
                    {
                        if (ModifiedFields.Contains(propertyName))
                        {
                            ModifiedFields.Remove(propertyName);
                        }
                    }
                    else
                    {
                        //Only add this if it is not already in the list
                        if (!ModifiedFields.Contains(propertyName))
                        {
                            ModifiedFields.Add(propertyName);
                        }
                    }
                }
            }
            // The base call runs after the list is updated, so PropertyChanged handlers already
            // see the current ModifiedFields; it runs for every property, tracked or not.
            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// The CheckBusinessRules
        /// </summary>
        public void CheckBusinessRules()
        {
            // Public entry point that re-runs every registered rule, so a caller can refresh the
            // broken-rule state on demand, for example before checking validity or saving.
            this.BusinessRules.CheckRules();
        }

        /// <summary>
        /// Backing field for IsPreRegistering; it appears in no SQL statement and is not read by
        /// Map, so it lives only in memory and starts false on every fetched object.
        /// </summary>
        private bool _IsPreRegistering = _IsPreRegisteringProperty.DefaultValue;
        /// <summary>
        /// Gets or sets a value indicating whether is pre registering
        /// </summary>
        public bool IsPreRegistering
        {
            get
            {
                return GetProperty(_IsPreRegisteringProperty, this._IsPreRegistering);
            }
            set
            {
                SetProperty(_IsPreRegisteringProperty, ref _IsPreRegistering, value);
            }
        }
        /// <summary>
        /// Inserts new starting data for Bill Party
        /// </summary>
        /// <param name="FirstName"></param>
        /// <param name="LastName"></param>
        /// <param name="Address"></param>
        /// <param name="City"></param>
        /// <param name="State"></param>
        /// <param name="ZIP"></param>
        /// <param name="HomeNumber"></param>
        /// <returns></returns>
        public static TBillParty StartNewTBillParty(string FirstName, string LastName, string Address, string City, string State, string ZIP, string HomeNumber)
        {
            // Creates through the data portal so DataPortal_Create runs its rule check, then fills
            // the seven starting fields through the public setters, which re-run each property's
            // rules. The object is returned unsaved and a caller must still call Save. Because no
            // snapshot exists yet, these assignments leave ModifiedFields empty.
            var billParty = TBillParty.NewTBillParty();
            billParty.BillPartyFirstName = FirstName;
            billParty.BillPartyLastName = LastName;
            billParty.BillPartyAddress1 = Address;
            billParty.BillPartyCity = City;
            billParty.BillPartyState = State;
            billParty.BillPartyZip = ZIP;
            billParty.BillPartyHomePhone = HomeNumber;
            return billParty;
        }

        /// <summary>
        /// The AddBusinessValidationRules
        /// </summary>
        /// <returns>The <see cref="bool" /></returns>
        protected bool AddBusinessValidationRules()
        {
            // These three rules come from a CommonRules class outside Csla.Rules and are attached
            // to the home phone, SSN and BillPartyDLNumber properties.
            this.BusinessRules.AddRule(new CommonRules.WarnIfPropertyEmpty(_billPartyHomePhoneProperty));
            this.BusinessRules.AddRule(new CommonRules.WarnIfPropertyEmpty(_billPartySSNProperty));
            this.BusinessRules.AddRule(new CommonRules.WarnIfPropertyEmpty(_billPartyDLNumberProperty));

            // The Dependency rule makes a change to IsPreRegistering re-run the rules on
            // BillPartyEMail, so toggling pre-registration adds or clears the email error at once
            // without the email itself being edited.
            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.Dependency(_IsPreRegisteringProperty, _billPartyEMailProperty));
            // The lambda rule calls EmailRequiredIfNew each time the email rules run.
            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.Lambda(_billPartyEMailProperty, EmailRequiredIfNew));

            // The same pairing for the zip code: the dependency re-checks the zip when
            // IsPreRegistering changes, and the lambda below supplies the check.
            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.Dependency(_IsPreRegisteringProperty, _billPartyZipProperty));
            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.Lambda(_billPartyZipProperty, ZipCodeRequiredIfNew));

            // The result is always false, so AddBusinessRules never returns early and the required
            // and length rules there are always added as well.
            return false;
        }

        /// <summary>
        /// The EmailRequiredIfNew
        /// </summary>
        /// <param name="Context">The Context<see cref="Csla.Rules.RuleContext" /></param>
        private void EmailRequiredIfNew(Csla.Rules.RuleContext Context)
        {
            TBillParty billParty;
            // Context.Target is the object being checked; the as cast yields a TBillParty
            // reference to read its properties.
            billParty = Context.Target as TBillParty;

            // The error is added only when IsPreRegistering is true and the email is null, empty
            // or whitespace; whether the object is new plays no part. Example: pre-registering
            // with an email of "  " breaks the rule, while with IsPreRegistering false any email
            // passes.
            if (billParty.IsPreRegistering && string.IsNullOrWhiteSpace(billParty.BillPartyEMail))
                Context.AddErrorResult(_billPartyEMailProperty, "Email required when pre-registering.");
        }

        /// <summary>
        /// The ZipCodeRequiredIfNew
        /// </summary>
        /// <param name="Context">The Context<see cref="Csla.Rules.RuleContext" /></param>
        private void ZipCodeRequiredIfNew(Csla.Rules.RuleContext Context)
        {
            TBillParty billParty;
            billParty = Context.Target as TBillParty;

            // Same test for the zip code: pre-registering with a blank zip adds an error on
            // BillPartyZip; the 9-character length rule still applies separately.
            if (billParty.IsPreRegistering && string.IsNullOrWhiteSpace(billParty.BillPartyZip))
                Context.AddErrorResult(_billPartyZipProperty, "Zip Code required when pre-registering.");
        }

        /// <summary>
        /// The AddObjectAuthorizationRules
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        /// <summary>
        /// Gets the first name
        /// </summary>
        string IHasPolicyInformation.FirstName
        {
            // The IHasPolicyInformation members are explicit, so they are reached only through
            // that interface, and each forwards to the matching bill party property.
            get { return BillPartyFirstName; }
        }

        /// <summary>
        /// Gets the middle init
        /// </summary>
        string IHasPolicyInformation.MiddleInit
        {
            get { return BillPartyMiddleInit; }
        }

        /// <summary>
        /// Gets the last name
        /// </summary>
        string IHasPolicyInformation.LastName
        {
            get { return BillPartyLastName; }
        }

        /// <summary>
        /// Gets the address 1
        /// </summary>
        string IHasPolicyInformation.Address1
        {
            get { return BillPartyAddress1; }
        }

        /// <summary>
        /// Gets the address2
        /// </summary>
        string IHasPolicyInformation.Address2
        {
            get { return BillPartyAddress2; }
        }

        /// <summary>
        /// Gets the city
        /// </summary>
        string IHasPolicyInformation.City
        {
            get { return BillPartyCity; }
        }

        /// <summary>
        /// Gets the state
        /// </summary>
        string IHasPolicyInformation.State
        {
            get { return BillPartyState; }
        }

        /// <summary>
        /// Gets the zip
        /// </summary>
        string IHasPolicyInformation.Zip
        {
            get { return BillPartyZip; }
        }

        /// <summary>
        /// Gets the work phone
        /// </summary>
        string IHasPolicyInformation.WorkPhone
        {
            get { return BillPartyWorkPhone; }
        }

        /// <summary>
        /// Gets the work phone ext
        /// </summary>
        string IHasPolicyInformation.WorkPhoneExt
        {
            get { return BillPartyWorkExt; }
        }

        #region IHasPolicyInformation

        /// <summary>
        /// This class stores no gender, birth date or relationship, so these interface members
        /// return empty text or null.
        /// </summary>
        string IHasPolicyInformation.Gender
        {
            get { return string.Empty; }
        }

        DateTime? IHasPolicyInformation.BirthDate
        {
            get { return null; }
        }
        string IHasPolicyInformation.RelationShip
        {
            get { return string.Empty; }
        }

        #endregion
        #region Constructor and Factory Methods

        /// <summary>
        /// Used for inserting
        /// </summary>
        private TBillParty()
        {
            /* require use of factory methods */
        }

        /// <summary>
        /// Used for fetching
        /// </summary>
        /// <param name="billPartyNumber"></param>
        internal TBillParty(int billPartyNumber)
        {
            // Sets the key field directly inside BypassPropertyChecks so no rules or change
            // notices run while the object is built; the other fields keep their defaults and
            // MarkOld is not called here.
            using (BypassPropertyChecks)
            {
                this._billPartyNumber = billPartyNumber;
            }
        }

        /// <summary>
        /// Used for fetching
        /// </summary>
        /// <param name="reader"></param>
        internal TBillParty(SafeDataReader reader)
        {
            // Loads every column from a reader already positioned on a row; Map then marks the
            // object old and takes the snapshot.
            Map(reader);
        }
        #endregion

        /// <summary>
        /// Adds base management rules
        /// </summary>
        protected override void AddBusinessRules()
        {
            // The base rules are registered first, then AddBusinessValidationRules adds the
            // warning and pre-registration rules.
            base.AddBusinessRules();
            if (this.AddBusinessValidationRules())
            {
                return;
            }
            #region Defaults

            // Last and first name are the only Required rules in this list; both are limited to 25
            // characters.
            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_billPartyLastNameProperty));
            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyLastNameProperty, 25));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_billPartyFirstNameProperty));
            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyFirstNameProperty, 25));

            // The middle initial allows at most one character.
            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyMiddleInitProperty, 1));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyTitleProperty, 50));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyPhonemicsLastNameProperty, 50));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyPhonemicsFirstNameProperty, 50));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyAddress1Property, 50));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyAddress2Property, 50));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyCityProperty, 50));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyStateProperty, 25));

            // The zip allows up to 9 characters, which fits nine bare digits; a dashed form such
            // as "12345-6789" has ten characters and breaks this rule.
            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyZipProperty, 9));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyHomePhoneProperty, 15));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyWorkPhoneProperty, 15));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyWorkExtProperty, 5));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyCellPhoneProperty, 15));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyPagerProperty, 15));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyFaxProperty, 15));

            // SSN allows 15 characters, so both the nine-digit form and the eleven-character
            // dashed form handled by BillPartySSNMasked fit.
            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartySSNProperty, 15));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyDLNumberProperty, 50));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyEmployerSSNProperty, 15));

            // Email may be up to 255 characters; its pre-registration rule is registered
            // separately above.
            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyEMailProperty, 255));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyBankAccountNameProperty, 50));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyBankNameProperty, 50));

            // Routing and account numbers are each capped at 25 characters.
            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyBankRoutingNumberProperty, 25));

            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_billPartyBankAccountNumberProperty, 25));

            #endregion
        }

        #region Properties

        /// <summary>
        /// Gets or internally sets the BillPartyNumber
        /// </summary>
        /// <value>The Bill Party Number</value>
        [System.ComponentModel.DataObjectField(true, true)]
        public int BillPartyNumber
        {
            // The DataObjectField attribute marks this as the primary key and identity column for
            // data-binding tools; the value comes from the database on insert or fetch.
            get { return GetProperty(_billPartyNumberProperty, this._billPartyNumber); }
            // The setter is internal, so code outside this assembly cannot change the key.
            internal set { SetProperty(_billPartyNumberProperty, ref this._billPartyNumber, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyLastName
        /// </summary>
        /// <value>The Bill Party Last Name</value>
        public string BillPartyLastName
        {
            get { return GetProperty(_billPartyLastNameProperty, this._billPartyLastName); }
            set { SetProperty(_billPartyLastNameProperty, ref this._billPartyLastName, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyFirstName
        /// </summary>
        /// <value>The Bill Party First Name</value>
        public string BillPartyFirstName
        {
            get { return GetProperty(_billPartyFirstNameProperty, this._billPartyFirstName); }
            set { SetProperty(_billPartyFirstNameProperty, ref this._billPartyFirstName, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyMiddleInit
        /// </summary>
        /// <value>The Bill Party Middle Init</value>
        public string BillPartyMiddleInit
        {
            get { return GetProperty(_billPartyMiddleInitProperty, this._billPartyMiddleInit); }
            set { SetProperty(_billPartyMiddleInitProperty, ref this._billPartyMiddleInit, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyTitle
        /// </summary>
        /// <value>The Bill Party Title</value>
        public string BillPartyTitle
        {
            get { return GetProperty(_billPartyTitleProperty, this._billPartyTitle); }
            set { SetProperty(_billPartyTitleProperty, ref this._billPartyTitle, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyPhonemicsLastName
        /// </summary>
        /// <value>The Bill Party Phonemics Last Name</value>
        public string BillPartyPhonemicsLastName
        {
            get { return GetProperty(_billPartyPhonemicsLastNameProperty, this._billPartyPhonemicsLastName); }
            set { SetProperty(_billPartyPhonemicsLastNameProperty, ref this._billPartyPhonemicsLastName, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyPhonemicsFirstName
        /// </summary>
        /// <value>The Bill Party Phonemics First Name</value>
        public string BillPartyPhonemicsFirstName
        {
            get { return GetProperty(_billPartyPhonemicsFirstNameProperty, this._billPartyPhonemicsFirstName); }
            set { SetProperty(_billPartyPhonemicsFirstNameProperty, ref this._billPartyPhonemicsFirstName, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyAddress1
        /// </summary>
        /// <value>The Bill Party Address1</value>
        public string BillPartyAddress1
        {
            get { return GetProperty(_billPartyAddress1Property, this._billPartyAddress1); }
            set { SetProperty(_billPartyAddress1Property, ref this._billPartyAddress1, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyAddress2
        /// </summary>
        /// <value>The Bill Party Address2</value>
        public string BillPartyAddress2
        {
            get { return GetProperty(_billPartyAddress2Property, this._billPartyAddress2); }
            set { SetProperty(_billPartyAddress2Property, ref this._billPartyAddress2, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyCity
        /// </summary>
        /// <value>The Bill Party City</value>
        public string BillPartyCity
        {
            get { return GetProperty(_billPartyCityProperty, this._billPartyCity); }
            set { SetProperty(_billPartyCityProperty, ref this._billPartyCity, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyState
        /// </summary>
        /// <value>The Bill Party State</value>
        public string BillPartyState
        {
            get { return GetProperty(_billPartyStateProperty, this._billPartyState); }
            set { SetProperty(_billPartyStateProperty, ref this._billPartyState, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyZip
        /// </summary>
        /// <value>The Bill Party Zip</value>
        public string BillPartyZip
        {
            get { return GetProperty(_billPartyZipProperty, this._billPartyZip); }
            set { SetProperty(_billPartyZipProperty, ref this._billPartyZip, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyHomePhone
        /// </summary>
        /// <value>The Bill Party Home Phone</value>
        public string BillPartyHomePhone
        {
            get { return GetProperty(_billPartyHomePhoneProperty, this._billPartyHomePhone); }
            set { SetProperty(_billPartyHomePhoneProperty, ref this._billPartyHomePhone, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyWorkPhone
        /// </summary>
        /// <value>The Bill Party Work Phone</value>
        public string BillPartyWorkPhone
        {
            get { return GetProperty(_billPartyWorkPhoneProperty, this._billPartyWorkPhone); }
            set { SetProperty(_billPartyWorkPhoneProperty, ref this._billPartyWorkPhone, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyWorkExt
        /// </summary>
        /// <value>The Bill Party Work Ext</value>
        public string BillPartyWorkExt
        {
            get { return GetProperty(_billPartyWorkExtProperty, this._billPartyWorkExt); }
            set { SetProperty(_billPartyWorkExtProperty, ref this._billPartyWorkExt, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyCellPhone
        /// </summary>
        /// <value>The Bill Party Cell Phone</value>
        public string BillPartyCellPhone
        {
            get { return GetProperty(_billPartyCellPhoneProperty, this._billPartyCellPhone); }
            set { SetProperty(_billPartyCellPhoneProperty, ref this._billPartyCellPhone, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyPager
        /// </summary>
        /// <value>The Bill Party Pager</value>
        public string BillPartyPager
        {
            get { return GetProperty(_billPartyPagerProperty, this._billPartyPager); }
            set { SetProperty(_billPartyPagerProperty, ref this._billPartyPager, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyFax
        /// </summary>
        /// <value>The Bill Party Fax</value>
        public string BillPartyFax
        {
            get { return GetProperty(_billPartyFaxProperty, this._billPartyFax); }
            set { SetProperty(_billPartyFaxProperty, ref this._billPartyFax, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartySSN
        /// </summary>
        /// <value>The Bill Party SSN</value>
        public string BillPartySSN
        {
            get { return GetProperty(_billPartySSNProperty, this._billPartySSN); }
            set { SetProperty(_billPartySSNProperty, ref this._billPartySSN, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyDLNumber
        /// </summary>
        /// <value>The Bill Party DL Number</value>
        public string BillPartyDLNumber
        {
            get { return GetProperty(_billPartyDLNumberProperty, this._billPartyDLNumber); }
            set { SetProperty(_billPartyDLNumberProperty, ref this._billPartyDLNumber, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyEmployerSSN
        /// </summary>
        /// <value>The Bill Party Employer SSN</value>
        public string BillPartyEmployerSSN
        {
            get { return GetProperty(_billPartyEmployerSSNProperty, this._billPartyEmployerSSN); }
            set { SetProperty(_billPartyEmployerSSNProperty, ref this._billPartyEmployerSSN, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyEMail
        /// </summary>
        /// <value>The Bill Party EMail</value>
        public string BillPartyEMail
        {
            get { return GetProperty(_billPartyEMailProperty, this._billPartyEMail); }
            set { SetProperty(_billPartyEMailProperty, ref this._billPartyEMail, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyAutoDraft
        /// </summary>
        /// <value>The Bill Party Auto Draft</value>
        public bool BillPartyAutoDraft
        {
            get { return GetProperty(_billPartyAutoDraftProperty, this._billPartyAutoDraft); }
            set { SetProperty(_billPartyAutoDraftProperty, ref this._billPartyAutoDraft, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyBankAccountName
        /// </summary>
        /// <value>The Bill Party Bank Account Name</value>
        public string BillPartyBankAccountName
        {
            get { return GetProperty(_billPartyBankAccountNameProperty, this._billPartyBankAccountName); }
            set { SetProperty(_billPartyBankAccountNameProperty, ref this._billPartyBankAccountName, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyBankName
        /// </summary>
        /// <value>The Bill Party Bank Name</value>
        public string BillPartyBankName
        {
            get { return GetProperty(_billPartyBankNameProperty, this._billPartyBankName); }
            set { SetProperty(_billPartyBankNameProperty, ref this._billPartyBankName, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyBankRoutingNumber
        /// </summary>
        /// <value>The Bill Party Bank Routing Number</value>
        public string BillPartyBankRoutingNumber
        {
            get { return GetProperty(_billPartyBankRoutingNumberProperty, this._billPartyBankRoutingNumber); }
            set { SetProperty(_billPartyBankRoutingNumberProperty, ref this._billPartyBankRoutingNumber, value); }
        }

        /// <summary>
        /// Gets or sets the BillPartyBankAccountNumber
        /// </summary>
        /// <value>The Bill Party Bank Account Number</value>
        public string BillPartyBankAccountNumber
        {
            get { return GetProperty(_billPartyBankAccountNumberProperty, this._billPartyBankAccountNumber); }
            set { SetProperty(_billPartyBankAccountNumberProperty, ref this._billPartyBankAccountNumber, value); }
        }

        /// <summary>
        /// Gets or sets the BPSupressStatements
        /// </summary>
        /// <value>The BP Supress Statements</value>
        public bool BPSupressStatements
        {
            get { return GetProperty(_bPSupressStatementsProperty, this._bPSupressStatements); }
            set { SetProperty(_bPSupressStatementsProperty, ref this._bPSupressStatements, value); }
        }

        /// <summary>
        /// Gets or sets the Dtmodfd
        /// </summary>
        /// <value>The Dtmodfd</value>
        public DateTime Dtmodfd
        {
            // Modification time; OnInserting and OnUpdating overwrite it before each write, so a
            // value set by a caller is replaced when the object is saved.
            get { return GetProperty(_dtmodfdProperty, this._dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref this._dtmodfd, value); }
        }

        /// <summary>
        /// Gets or sets the OfficeID
        /// </summary>
        /// <value>The Office ID</value>
        public int OfficeID
        {
            // OnInserting sets this from TConfig.Current.OfficeId for new rows; updates write back
            // whatever value the object holds.
            get { return GetProperty(_officeIDProperty, this._officeID); }
            set { SetProperty(_officeIDProperty, ref this._officeID, value); }
        }

        /// <summary>
        /// Gets or sets the PreferredLanguage
        /// </summary>
        /// <value>The Preferred Language</value>
        public string PreferredLanguage
        {
            get { return GetProperty(_PreferredLanguageProperty, this._preferredLanguage); }
            set { SetProperty(_PreferredLanguageProperty, ref this._preferredLanguage, value); }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="TBillParty"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TBillParty"/> object.</returns>
        public static TBillParty NewTBillParty()
        {
            // Goes through the data portal rather than the private constructor so
            // DataPortal_Create runs and the new object starts with its rules evaluated.
            return DataPortal.Create<TBillParty>();
        }

        /// <summary>
        /// Factory method. Loads an <see cref="TBillParty"/> object, based on given parameters.
        /// </summary>
        /// <param name="billPartyNumber">The BillPartyNumber parameter of the TBillParty to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TBillParty"/> object.</returns>
        public static TBillParty GetByBillPartyNumber(int billPartyNumber)
        {
            // Wraps the key in TBillPartyCriteria; DataPortal_Fetch builds its WHERE clause from
            // that criteria and throws when no row matches.
            return DataPortal.Fetch<TBillParty>(new TBillPartyCriteria() { BillPartyNumber = billPartyNumber });
        }

        /// <summary>
        /// Factory method. Deletes a <see cref="TBillParty"/> object, based on given parameters.
        /// </summary>
        /// <param name="billPartyNumber">The BillPartyNumber of the TBillParty to delete.</param>
        public static void DeleteTBillParty(int billPartyNumber)
        {
            // Deletes by key without loading the object; DataPortal_Delete throws
            // DBConcurrencyException when no row is removed.
            DataPortal.Delete<TBillParty>(new TBillPartyCriteria() { BillPartyNumber = billPartyNumber });
        }

        #endregion

        #region Data Access Portal

        /// <summary>
        /// Called when [inserting]
        /// </summary>
        /// <param name="cancel">The cancel<see cref="bool" /></param>
        private void OnInserting(ref bool cancel)
        {
            // Stamps the modification time and the current office before the insert; cancel is
            // passed by reference so this hook can stop the insert, and the caller returns before
            // opening a connection when it is true.
            this.Dtmodfd = DateTimer.Now;
            this.OfficeID = TConfig.Current.OfficeId;
        }

        /// <summary>
        /// The OnUpdating
        /// </summary>
        /// <param name="cancel">The cancel<see cref="bool" /></param>
        private void OnUpdating(ref bool cancel)
        {
            // Updates only refresh the modification time; OfficeID keeps its loaded value.
            this.Dtmodfd = DateTimer.Now;
        }

        /// <summary>
        /// RunLocal keeps creation on the calling side instead of sending it to a remote data
        /// portal; no database access happens here.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Checking rules at creation makes required-field errors, such as an empty last name,
            // visible before any value is entered.
            BusinessRules.CheckRules();
        }

        protected void DataPortal_Fetch(TBillPartyCriteria criteria)
        {
            // Selects every column Map reads; the WHERE clause comes from
            // ADOHelper.BuildWhereStatement over the criteria's StateBag.
            string statement = string.Format(@"SELECT [BillPartyNumber], [BillPartyLastName], [BillPartyFirstName], [BillPartyMiddleInit], [BillPartyTitle], [BillPartyPhonemicsLastName], [BillPartyPhonemicsFirstName], [BillPartyAddress1], [BillPartyAddress2], [BillPartyCity], [BillPartyState], [BillPartyZip], [BillPartyHomePhone], [BillPartyWorkPhone], [BillPartyWorkExt], [BillPartyCellPhone], [BillPartyPager], [BillPartyFax], [BillPartySSN], [BillPartyDLNumber], [BillPartyEmployerSSN], [BillPartyEMail], [BillPartyAutoDraft], [BillPartyBankAccountName], [BillPartyBankName], [BillPartyBankRoutingNumber], [BillPartyBankAccountNumber], [BPSupressStatements], [dtmodfd], [OfficeID], [PreferredLanguage] FROM [dbo].[tBillParty] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(statement, cn))
                {
                    // The parameter values are built from the same StateBag as the WHERE text, so
                    // both describe the same criteria.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader sdr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // Only the first row is mapped and any further rows are ignored; an empty
                        // result throws with the criteria in the message.
                        if (sdr.Read())
                        {
                            Map(sdr);
                        }
                        else
                            throw new Exception($"The record was not found in 'tBillParty' using the following criteria: {criteria}.");
                    }
                }
            }
        }

        /// <summary>
        /// TransactionScope runs the insert inside an ambient transaction, so it commits or rolls
        /// back together with any enclosing transactional work.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            // OnInserting must run before the parameters are built, because it sets Dtmodfd and
            // OfficeID, which are then written.
            this.OnInserting(ref cancel);
            if (cancel)
            {
                return;
            }
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // The INSERT and a SELECT run as one batch; SCOPE_IDENTITY returns the identity
                // value created in this scope, so the SELECT reads back the new row's
                // BillPartyNumber, which is not in the column list.
                using (SqlCommand cm = new SqlCommand("INSERT INTO [dbo].[tBillParty] ([BillPartyLastName], [BillPartyFirstName], [BillPartyMiddleInit], [BillPartyTitle], [BillPartyPhonemicsLastName], [BillPartyPhonemicsFirstName], [BillPartyAddress1], [BillPartyAddress2], [BillPartyCity], [BillPartyState], [BillPartyZip], [BillPartyHomePhone], [BillPartyWorkPhone], [BillPartyWorkExt], [BillPartyCellPhone], [BillPartyPager], [BillPartyFax], [BillPartySSN], [BillPartyDLNumber], [BillPartyEmployerSSN], [BillPartyEMail], [BillPartyAutoDraft], [BillPartyBankAccountName], [BillPartyBankName], [BillPartyBankRoutingNumber], [BillPartyBankAccountNumber], [BPSupressStatements], [dtmodfd], [OfficeID], [PreferredLanguage]) VALUES (@BillPartyLastName, @BillPartyFirstName, @BillPartyMiddleInit, @BillPartyTitle, @BillPartyPhonemicsLastName, @BillPartyPhonemicsFirstName, @BillPartyAddress1, @BillPartyAddress2, @BillPartyCity, @BillPartyState, @BillPartyZip, @BillPartyHomePhone, @BillPartyWorkPhone, @BillPartyWorkExt, @BillPartyCellPhone, @BillPartyPager, @BillPartyFax, @BillPartySSN, @BillPartyDLNumber, @BillPartyEmployerSSN, @BillPartyEMail, @BillPartyAutoDraft, @BillPartyBankAccountName, @BillPartyBankName, @BillPartyBankRoutingNumber, @BillPartyBankAccountNumber, @BPSupressStatements, @dtmodfd, @OfficeID, @PreferredLanguage); SELECT [BillPartyNumber] FROM [dbo].[tBillParty] WHERE BillPartyNumber = SCOPE_IDENTITY()", cn))
                {
                    // LastName, FirstName, Address1, City, State, Zip and HomePhone are passed as
                    // they are, while the other string columns go through ADOHelper.NullCheck; the
                    // wrapped ones are exactly the properties registered with a null default.
                    cm.Parameters.AddWithValue("@BillPartyLastName", this.BillPartyLastName);
                    cm.Parameters.AddWithValue("@BillPartyFirstName", this.BillPartyFirstName);
                    cm.Parameters.AddWithValue("@BillPartyMiddleInit", ADOHelper.NullCheck(this.BillPartyMiddleInit));
                    cm.Parameters.AddWithValue("@BillPartyTitle", ADOHelper.NullCheck(this.BillPartyTitle));
                    cm.Parameters.AddWithValue("@BillPartyPhonemicsLastName", ADOHelper.NullCheck(this.BillPartyPhonemicsLastName));
                    cm.Parameters.AddWithValue("@BillPartyPhonemicsFirstName", ADOHelper.NullCheck(this.BillPartyPhonemicsFirstName));
                    cm.Parameters.AddWithValue("@BillPartyAddress1", this.BillPartyAddress1);
                    cm.Parameters.AddWithValue("@BillPartyAddress2", ADOHelper.NullCheck(this.BillPartyAddress2));
                    cm.Parameters.AddWithValue("@BillPartyCity", this.BillPartyCity);
                    cm.Parameters.AddWithValue("@BillPartyState", this.BillPartyState);
                    cm.Parameters.AddWithValue("@BillPartyZip", this.BillPartyZip);
                    cm.Parameters.AddWithValue("@BillPartyHomePhone", this.BillPartyHomePhone);
                    cm.Parameters.AddWithValue("@BillPartyWorkPhone", ADOHelper.NullCheck(this.BillPartyWorkPhone));
                    cm.Parameters.AddWithValue("@BillPartyWorkExt", ADOHelper.NullCheck(this.BillPartyWorkExt));
                    cm.Parameters.AddWithValue("@BillPartyCellPhone", ADOHelper.NullCheck(this.BillPartyCellPhone));
                    cm.Parameters.AddWithValue("@BillPartyPager", ADOHelper.NullCheck(this.BillPartyPager));
                    cm.Parameters.AddWithValue("@BillPartyFax", ADOHelper.NullCheck(this.BillPartyFax));
                    cm.Parameters.AddWithValue("@BillPartySSN", ADOHelper.NullCheck(this.BillPartySSN));
                    cm.Parameters.AddWithValue("@BillPartyDLNumber", ADOHelper.NullCheck(this.BillPartyDLNumber));
                    cm.Parameters.AddWithValue("@BillPartyEmployerSSN", ADOHelper.NullCheck(this.BillPartyEmployerSSN));
                    cm.Parameters.AddWithValue("@BillPartyEMail", ADOHelper.NullCheck(this.BillPartyEMail));
                    // The two flags, the date and the office ID are value types and are passed
                    // directly.
                    cm.Parameters.AddWithValue("@BillPartyAutoDraft", this.BillPartyAutoDraft);
                    cm.Parameters.AddWithValue("@BillPartyBankAccountName", ADOHelper.NullCheck(this.BillPartyBankAccountName));
                    cm.Parameters.AddWithValue("@BillPartyBankName", ADOHelper.NullCheck(this.BillPartyBankName));
                    cm.Parameters.AddWithValue("@BillPartyBankRoutingNumber", ADOHelper.NullCheck(this.BillPartyBankRoutingNumber));
                    cm.Parameters.AddWithValue("@BillPartyBankAccountNumber", ADOHelper.NullCheck(this.BillPartyBankAccountNumber));
                    cm.Parameters.AddWithValue("@BPSupressStatements", this.BPSupressStatements);
                    cm.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
                    cm.Parameters.AddWithValue("@OfficeID", this.OfficeID);
                    cm.Parameters.AddWithValue("@PreferredLanguage", ADOHelper.NullCheck(this.PreferredLanguage));
                    // ExecuteReader is used rather than ExecuteNonQuery so the row returned by the
                    // trailing SELECT can be read.
                    using (SafeDataReader sdr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (sdr.Read())
                        {
                            // The new key is written to the field inside BypassPropertyChecks so
                            // the setter's rules and change notice do not run; if no row comes
                            // back, the key keeps its previous value.
                            using (BypassPropertyChecks)
                            {
                                this._billPartyNumber = sdr.GetInt32("BillPartyNumber");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The update also runs in a TransactionScope, like the insert.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            // OnUpdating sets Dtmodfd before the parameters read it.
            OnUpdating(ref cancel);
            if (cancel)
            {
                return;
            }

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // Writes all data columns, keyed only on BillPartyNumber; the key itself is never
                // changed by the update.
                using (SqlCommand cm = new SqlCommand("UPDATE [dbo].[tBillParty]  SET [BillPartyLastName] = @BillPartyLastName, [BillPartyFirstName] = @BillPartyFirstName, [BillPartyMiddleInit] = @BillPartyMiddleInit, [BillPartyTitle] = @BillPartyTitle, [BillPartyPhonemicsLastName] = @BillPartyPhonemicsLastName, [BillPartyPhonemicsFirstName] = @BillPartyPhonemicsFirstName, [BillPartyAddress1] = @BillPartyAddress1, [BillPartyAddress2] = @BillPartyAddress2, [BillPartyCity] = @BillPartyCity, [BillPartyState] = @BillPartyState, [BillPartyZip] = @BillPartyZip, [BillPartyHomePhone] = @BillPartyHomePhone, [BillPartyWorkPhone] = @BillPartyWorkPhone, [BillPartyWorkExt] = @BillPartyWorkExt, [BillPartyCellPhone] = @BillPartyCellPhone, [BillPartyPager] = @BillPartyPager, [BillPartyFax] = @BillPartyFax, [BillPartySSN] = @BillPartySSN, [BillPartyDLNumber] = @BillPartyDLNumber, [BillPartyEmployerSSN] = @BillPartyEmployerSSN, [BillPartyEMail] = @BillPartyEMail, [BillPartyAutoDraft] = @BillPartyAutoDraft, [BillPartyBankAccountName] = @BillPartyBankAccountName, [BillPartyBankName] = @BillPartyBankName, [BillPartyBankRoutingNumber] = @BillPartyBankRoutingNumber, [BillPartyBankAccountNumber] = @BillPartyBankAccountNumber, [BPSupressStatements] = @BPSupressStatements, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID, [PreferredLanguage] = @PreferredLanguage WHERE [BillPartyNumber] = @BillPartyNumber", cn))
                {
                    cm.Parameters.AddWithValue("@BillPartyNumber", this.BillPartyNumber);
                    cm.Parameters.AddWithValue("@BillPartyLastName", this.BillPartyLastName);
                    cm.Parameters.AddWithValue("@BillPartyFirstName", this.BillPartyFirstName);
                    cm.Parameters.AddWithValue("@BillPartyMiddleInit", ADOHelper.NullCheck(this.BillPartyMiddleInit));
                    cm.Parameters.AddWithValue("@BillPartyTitle", ADOHelper.NullCheck(this.BillPartyTitle));
                    cm.Parameters.AddWithValue("@BillPartyPhonemicsLastName", ADOHelper.NullCheck(this.BillPartyPhonemicsLastName));
                    cm.Parameters.AddWithValue("@BillPartyPhonemicsFirstName", ADOHelper.NullCheck(this.BillPartyPhonemicsFirstName));
                    cm.Parameters.AddWithValue("@BillPartyAddress1", this.BillPartyAddress1);
                    cm.Parameters.AddWithValue("@BillPartyAddress2", ADOHelper.NullCheck(this.BillPartyAddress2));
                    cm.Parameters.AddWithValue("@BillPartyCity", this.BillPartyCity);
                    cm.Parameters.AddWithValue("@BillPartyState", this.BillPartyState);
                    cm.Parameters.AddWithValue("@BillPartyZip", this.BillPartyZip);
                    cm.Parameters.AddWithValue("@BillPartyHomePhone", this.BillPartyHomePhone);
                    cm.Parameters.AddWithValue("@BillPartyWorkPhone", ADOHelper.NullCheck(this.BillPartyWorkPhone));
                    cm.Parameters.AddWithValue("@BillPartyWorkExt", ADOHelper.NullCheck(this.BillPartyWorkExt));
                    cm.Parameters.AddWithValue("@BillPartyCellPhone", ADOHelper.NullCheck(this.BillPartyCellPhone));
                    cm.Parameters.AddWithValue("@BillPartyPager", ADOHelper.NullCheck(this.BillPartyPager));
                    cm.Parameters.AddWithValue("@BillPartyFax", ADOHelper.NullCheck(this.BillPartyFax));
                    cm.Parameters.AddWithValue("@BillPartySSN", ADOHelper.NullCheck(this.BillPartySSN));
                    cm.Parameters.AddWithValue("@BillPartyDLNumber", ADOHelper.NullCheck(this.BillPartyDLNumber));
                    cm.Parameters.AddWithValue("@BillPartyEmployerSSN", ADOHelper.NullCheck(this.BillPartyEmployerSSN));
                    cm.Parameters.AddWithValue("@BillPartyEMail", ADOHelper.NullCheck(this.BillPartyEMail));
                    cm.Parameters.AddWithValue("@BillPartyAutoDraft", this.BillPartyAutoDraft);
                    cm.Parameters.AddWithValue("@BillPartyBankAccountName", ADOHelper.NullCheck(this.BillPartyBankAccountName));
                    cm.Parameters.AddWithValue("@BillPartyBankName", ADOHelper.NullCheck(this.BillPartyBankName));
                    cm.Parameters.AddWithValue("@BillPartyBankRoutingNumber", ADOHelper.NullCheck(this.BillPartyBankRoutingNumber));
                    cm.Parameters.AddWithValue("@BillPartyBankAccountNumber", ADOHelper.NullCheck(this.BillPartyBankAccountNumber));
                    cm.Parameters.AddWithValue("@BPSupressStatements", this.BPSupressStatements);
                    cm.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
                    cm.Parameters.AddWithValue("@OfficeID", this.OfficeID);
                    cm.Parameters.AddWithValue("@PreferredLanguage", ADOHelper.NullCheck(this.PreferredLanguage));
                    using (SafeDataReader sdr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // RecordsAffected reports the rows the UPDATE changed; zero means no row
                        // with this key exists, for example one deleted since the fetch, and a
                        // DBConcurrencyException is thrown.
                        if (sdr.RecordsAffected == 0)
                        {
                            throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }
                        else
                        {
                            if (sdr.Read())
                            {
                                using (BypassPropertyChecks)
                                {
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deleting an object that was fetched runs here, reusing the criteria-based delete with
        /// this object's key.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_Delete(new TBillPartyCriteria(_billPartyNumber));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TBillPartyCriteria criteria)
        {
            // The WHERE clause and its parameters both come from criteria.StateBag, as in the
            // fetch.
            string statement = string.Format(@"DELETE FROM [dbo].[tBillParty] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(statement, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // ExecuteNonQuery returns the number of rows removed; zero throws
                    // DBConcurrencyException, so deleting a key that no longer exists fails
                    // instead of passing silently.
                    if (cm.ExecuteNonQuery() == 0)
                    {
                        throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        /// <summary>
        /// Maps the reader to the object's fields
        /// </summary>
        /// <param name="reader">The reader<see cref="SafeDataReader" /></param>
        private void Map(SafeDataReader reader)
        {
            // Fields are set directly inside BypassPropertyChecks so loading runs no rules and
            // raises no change notices, which also keeps ModifiedFields untouched.
            using (BypassPropertyChecks)
            {
                // SafeDataReader returns empty strings, false, zero or a minimum date for database
                // nulls, so optional columns read back as empty strings rather than null.
                this._billPartyNumber = reader.GetInt32("BillPartyNumber");
                this._billPartyLastName = reader.GetString("BillPartyLastName");
                this._billPartyFirstName = reader.GetString("BillPartyFirstName");
                this._billPartyMiddleInit = reader.GetString("BillPartyMiddleInit");
                this._billPartyTitle = reader.GetString("BillPartyTitle");
                this._billPartyPhonemicsLastName = reader.GetString("BillPartyPhonemicsLastName");
                this._billPartyPhonemicsFirstName = reader.GetString("BillPartyPhonemicsFirstName");
                this._billPartyAddress1 = reader.GetString("BillPartyAddress1");
                this._billPartyAddress2 = reader.GetString("BillPartyAddress2");
                this._billPartyCity = reader.GetString("BillPartyCity");
                this._billPartyState = reader.GetString("BillPartyState");
                this._billPartyZip = reader.GetString("BillPartyZip");
                this._billPartyHomePhone = reader.GetString("BillPartyHomePhone");
                this._billPartyWorkPhone = reader.GetString("BillPartyWorkPhone");
                this._billPartyWorkExt = reader.GetString("BillPartyWorkExt");
                this._billPartyCellPhone = reader.GetString("BillPartyCellPhone");
                this._billPartyPager = reader.GetString("BillPartyPager");
                this._billPartyFax = reader.GetString("BillPartyFax");
                this._billPartySSN = reader.GetString("BillPartySSN");
                this._billPartyDLNumber = reader.GetString("BillPartyDLNumber");
                this._billPartyEmployerSSN = reader.GetString("BillPartyEmployerSSN");
                this._billPartyEMail = reader.GetString("BillPartyEMail");
                this._billPartyAutoDraft = reader.GetBoolean("BillPartyAutoDraft");
                this._billPartyBankAccountName = reader.GetString("BillPartyBankAccountName");
                this._billPartyBankName = reader.GetString("BillPartyBankName");
                this._billPartyBankRoutingNumber = reader.GetString("BillPartyBankRoutingNumber");
                this._billPartyBankAccountNumber = reader.GetString("BillPartyBankAccountNumber");
                this._bPSupressStatements = reader.GetBoolean("BPSupressStatements");
                this._dtmodfd = reader.GetDateTime("dtmodfd");
                this._officeID = reader.GetInt32("OfficeID");
                this._preferredLanguage = reader.GetString("PreferredLanguage");
            }
            // MarkOld comes last so the snapshot clone holds the loaded values and the object is
            // flagged as existing rather than new.
            MarkOld();
        }

        /// <summary>
        /// Saves the bill party and returns it as <see cref="Interfaces.ICRUD" />
        /// (this is used with RecordSet )
        /// </summary>
        /// <returns>The <see cref="Interfaces.ICRUD" /></returns>
        public Interfaces.ICRUD SaveForRecordSetSupport()
        {
            // CSLA's Save can return a different instance from this one, so callers must keep the
            // returned object.
            return Save();
        }
        /// <summary>
        /// Checks if the specified criteria exists
        /// </summary>
        /// <param name="criteria">The criteria<see cref="TBillPartyCriteria" /></param>
        /// <returns>The <see cref="bool" /></returns>
        public static bool Exists(TBillPartyCriteria criteria)
        {
            // Delegates the existence check to ExistsCommand with the same criteria type the fetch
            // uses.
            return ExistsCommand.Execute<TBillPartyCriteria>(criteria);
        }

        #endregion

        #region Property Backer Variables
        /// <summary>
        /// Each backing field starts from its registration's DefaultValue; static fields are
        /// initialized before any instance exists, so these initializers can read them.
        /// </summary>
        private int _billPartyNumber = _billPartyNumberProperty.DefaultValue;
        private string _billPartyLastName = _billPartyLastNameProperty.DefaultValue;
        private string _billPartyFirstName = _billPartyFirstNameProperty.DefaultValue;
        private string _billPartyMiddleInit = _billPartyMiddleInitProperty.DefaultValue;
        private string _billPartyTitle = _billPartyTitleProperty.DefaultValue;
        private string _billPartyPhonemicsLastName = _billPartyPhonemicsLastNameProperty.DefaultValue;
        private string _billPartyPhonemicsFirstName = _billPartyPhonemicsFirstNameProperty.DefaultValue;
        private string _billPartyAddress1 = _billPartyAddress1Property.DefaultValue;
        private string _billPartyAddress2 = _billPartyAddress2Property.DefaultValue;
        private string _billPartyCity = _billPartyCityProperty.DefaultValue;
        private string _billPartyState = _billPartyStateProperty.DefaultValue;
        private string _billPartyZip = _billPartyZipProperty.DefaultValue;
        private string _billPartyHomePhone = _billPartyHomePhoneProperty.DefaultValue;
        private string _billPartyWorkPhone = _billPartyWorkPhoneProperty.DefaultValue;
        private string _billPartyWorkExt = _billPartyWorkExtProperty.DefaultValue;
        private string _billPartyCellPhone = _billPartyCellPhoneProperty.DefaultValue;
        private string _billPartyPager = _billPartyPagerProperty.DefaultValue;
        private string _billPartyFax = _billPartyFaxProperty.DefaultValue;
        private string _billPartySSN = _billPartySSNProperty.DefaultValue;
        private string _billPartyDLNumber = _billPartyDLNumberProperty.DefaultValue;
        private string _billPartyEmployerSSN = _billPartyEmployerSSNProperty.DefaultValue;
        private string _billPartyEMail = _billPartyEMailProperty.DefaultValue;
        private bool _billPartyAutoDraft = _billPartyAutoDraftProperty.DefaultValue;
        private string _billPartyBankAccountName = _billPartyBankAccountNameProperty.DefaultValue;
        private string _billPartyBankName = _billPartyBankNameProperty.DefaultValue;
        private string _billPartyBankRoutingNumber = _billPartyBankRoutingNumberProperty.DefaultValue;
        private string _billPartyBankAccountNumber = _billPartyBankAccountNumberProperty.DefaultValue;
        private bool _bPSupressStatements = _bPSupressStatementsProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;
        private string _preferredLanguage = _PreferredLanguageProperty.DefaultValue;
        #endregion

        #region Property Registrations
        /// <summary>
        /// RelationshipTypes.PrivateField tells CSLA that the value lives in the private field
        /// passed to GetProperty and SetProperty rather than in its field manager; the friendly
        /// name is left empty.
        /// </summary>
        private static readonly PropertyInfo<bool> _IsPreRegisteringProperty = RegisterProperty<bool>(p => p.IsPreRegistering, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _billPartyNumberProperty = RegisterProperty<int>(p => p.BillPartyNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyLastNameProperty = RegisterProperty<string>(p => p.BillPartyLastName, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyFirstNameProperty = RegisterProperty<string>(p => p.BillPartyFirstName, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Properties registered with an explicit (string)null default start as null on a new
        /// object; these are the same ones the insert and update send through NullCheck.
        /// </summary>
        private static readonly PropertyInfo<string> _billPartyMiddleInitProperty = RegisterProperty<string>(p => p.BillPartyMiddleInit, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyTitleProperty = RegisterProperty<string>(p => p.BillPartyTitle, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyPhonemicsLastNameProperty = RegisterProperty<string>(p => p.BillPartyPhonemicsLastName, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyPhonemicsFirstNameProperty = RegisterProperty<string>(p => p.BillPartyPhonemicsFirstName, string.Empty, (string)null, RelationshipTypes.PrivateField);
        /// <summary>
        /// Address1, City, State, Zip, HomePhone and both names carry no explicit default and take
        /// the library's default for their type.
        /// </summary>
        private static readonly PropertyInfo<string> _billPartyAddress1Property = RegisterProperty<string>(p => p.BillPartyAddress1, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyAddress2Property = RegisterProperty<string>(p => p.BillPartyAddress2, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyCityProperty = RegisterProperty<string>(p => p.BillPartyCity, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyStateProperty = RegisterProperty<string>(p => p.BillPartyState, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyZipProperty = RegisterProperty<string>(p => p.BillPartyZip, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyHomePhoneProperty = RegisterProperty<string>(p => p.BillPartyHomePhone, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyWorkPhoneProperty = RegisterProperty<string>(p => p.BillPartyWorkPhone, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyWorkExtProperty = RegisterProperty<string>(p => p.BillPartyWorkExt, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyCellPhoneProperty = RegisterProperty<string>(p => p.BillPartyCellPhone, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyPagerProperty = RegisterProperty<string>(p => p.BillPartyPager, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyFaxProperty = RegisterProperty<string>(p => p.BillPartyFax, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartySSNProperty = RegisterProperty<string>(p => p.BillPartySSN, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyDLNumberProperty = RegisterProperty<string>(p => p.BillPartyDLNumber, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyEmployerSSNProperty = RegisterProperty<string>(p => p.BillPartyEmployerSSN, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyEMailProperty = RegisterProperty<string>(p => p.BillPartyEMail, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _billPartyAutoDraftProperty = RegisterProperty<bool>(p => p.BillPartyAutoDraft, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyBankAccountNameProperty = RegisterProperty<string>(p => p.BillPartyBankAccountName, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyBankNameProperty = RegisterProperty<string>(p => p.BillPartyBankName, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyBankRoutingNumberProperty = RegisterProperty<string>(p => p.BillPartyBankRoutingNumber, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _billPartyBankAccountNumberProperty = RegisterProperty<string>(p => p.BillPartyBankAccountNumber, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _bPSupressStatementsProperty = RegisterProperty<bool>(p => p.BPSupressStatements, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _PreferredLanguageProperty = RegisterProperty<string>(p => p.PreferredLanguage, string.Empty, (string)null, RelationshipTypes.PrivateField);
        #endregion
    }
}
