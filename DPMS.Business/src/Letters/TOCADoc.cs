/*
 * Maps one row of the tOCADocs table to an editable CSLA business object, with hand-written SQL
 * for load, insert, update and delete, plus validation rules over the columns. The static factory
 * methods go through the CSLA data portal to the DataPortal_ methods, and each of those opens its
 * own SqlConnection from ADOHelper.ConnectionString. Rows read by DataPortal_Fetch or by the
 * reader constructor both pass through Map, which fills the backing fields and marks the object
 * old, so the next Save runs an update instead of an insert. Before writing, insert and update
 * call OnInserting or OnUpdating to stamp the row. The static helpers search TOCADocList.All in
 * memory, and the specialty details come lazily from TOCADocSpecialtyList.All.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Csla.Data;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Letters
{
    /// <summary>
    /// Serializable so the CSLA data portal can copy the object between client and server when it
    /// runs across tiers.
    /// </summary>
    [Serializable()]
    public class TOCADoc : Csla.BusinessBase<TOCADoc>, IOCADoc, DPMS.Business.Interfaces.ICRUD
    {
        #region Business Methods
        /// <summary>
        /// Display text with initials first. With initials "AL" and name "Ann Lee" it returns "AL -
        /// Ann Lee".
        /// </summary>
        public string OCADocsInitialName
        {
            get
            {
                return string.Format("{0} - {1}", OCADocsInitials, OCADocsName);
            }
        }
        /// <summary>
        /// Display text with the name first and the initials in brackets. With the same values it
        /// returns "Ann Lee - (AL)".
        /// </summary>
        public string OCADocsNameInitial
        {
            get
            {
                return string.Format("{0} - ({1})", OCADocsName, OCADocsInitials);
            }
        }
        /// <summary>
        /// Cache for the specialty record that matches OCADocSpecialty. It starts null and is
        /// filled on first use by the Specialty getter.
        /// </summary>
        private TOCADocSpecialty _Specialty;
        private TOCADocSpecialty Specialty
        {
            get
            {
                // The lookup runs only while nothing is cached and the code is not blank. A miss
                // leaves the cache null, so the search runs again on the next read. A hit is kept,
                // so changing OCADocSpecialty afterwards does not refresh the cached record.
                if (_Specialty == null && !string.IsNullOrWhiteSpace(this.OCADocSpecialty))
                {
                    // Matches on DocSpecNum against the stored code and takes the first match in
                    // the order the list gives.
                    _Specialty = TOCADocSpecialtyList.All.FirstOrDefault(x => x.DocSpecNum == this.OCADocSpecialty);
                }
                return _Specialty;
            }
        }
        public string SpecialtyCode
        {
            get
            {
                // With no specialty code, or no matching specialty record, callers get an empty
                // string instead of null.
                if (Specialty == null)
                    return string.Empty;
                return Specialty.DocSpecialtyCode;
            }
        }
        public string SpecialtyDesc
        {
            get
            {
                if (Specialty == null)
                    return string.Empty;
                return Specialty.DocSpecDesc;
            }
        }
        /// <summary>
        /// Add business rules for this business object
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            // Name, initials, first name and last name must all be filled. Because
            // DataPortal_Create checks rules, a new object starts invalid until these are set.
            BusinessRules.AddRule(new Required(_oCADocsNameProperty));
            BusinessRules.AddRule(new Required(_oCADocsInitialsProperty));
            BusinessRules.AddRule(new Required(_oCADocsFirstNameProperty));
            BusinessRules.AddRule(new Required(_oCADocsLastNameProperty));
            // Links the OCADoctor flag to OCADocSpecialty through the CommonRules.RequiredWhenTrue
            // rule, so a change to the flag also re-runs rules for the specialty property.
            BusinessRules.AddRule(new CommonRules.RequiredWhenTrue(_oCADoctorProperty, new Csla.Core.IPropertyInfo[] { _oCADocSpecialtyProperty }));
            // Returning false tells AddBusinessRules to go on and add the MaxLength rules.
            // Returning true would skip every length check.
            return false;
        }
        /// <summary>
        /// Add object security rules for this business object
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }
        /// <summary>
        /// Executed when creating a new object, sets default values for the properties
        /// </summary>
        [Csla.RunLocal]
        protected override void DataPortal_Create()
        {
            // Runs every rule at creation, so a fresh object reports its broken Required rules at
            // once instead of only after a property is edited.
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Load values for this object from the database
        /// </summary>
        /// <param name="criteria"></param>
        protected void DataPortal_Fetch(TOCADocCriteria criteria)
        {
            // The column list must match the column names that Map reads. A column dropped here
            // makes the reader lookup in Map fail at run time. The {0} placeholder receives the
            // WHERE clause.
            string commandText = "SELECT " +
                     "[OCADocPrimary], " +
                     "[OCADocsNumber], " +
                     "[OCADocsName], " +
                     "[OCADocsSSN], " +
                     "[OCADoctor], " +
                     "[OCADocSpecialty], " +
                     "[dtmodfd], " +
                     "[OCADocsAddress], " +
                     "[OCADocsCity], " +
                     "[OCADocsState], " +
                     "[OCADocsZip], " +
                     "[OCADocsPhone], " +
                     "[OCADocsExt], " +
                     "[OCADocsLicense], " +
                     "[Deleted], " +
                     "[OCADocsColor], " +
                     "[OCADocsInitials], " +
                     "[RefPhysicianID], " +
                     "[OCADocsFirstName], " +
                     "[OCADocsMiddleInit], " +
                     "[OCADocsLastName], " +
                     "[OCADocsDEANumber], " +
                     "[FilingDefaultTaxID], " +
                     "[FilingDefaultProviderID], " +
                     "[NPINumber], " +
                     "[OfficeID] " +
                     "FROM [dbo].[tOCADocs] {0}";

            // Builds the WHERE clause from the criteria's StateBag. The parameters added below
            // come from the same bag, so the clause and the parameters stay consistent.
            commandText = string.Format(commandText, ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(commandText, connection))
                {
                    // Parameters are taken from the same StateBag used to build the WHERE text.
                    // Values reach SQL Server as parameters, not as text joined into the command.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first row is used. If the criteria match several rows, the
                        // others are ignored. The order is not defined, because the query has no
                        // ORDER BY.
                        if (reader.Read())
                        {
                            Map(reader);
                        }
                        else
                        {
                            // No matching row is an error, not a null result, so
                            // GetByOCADocPrimary throws for an unknown key. The message includes
                            // the criteria's string form.
                            string error = string.Format("The record was not found in 'tOCADocs' using the following criteria: {0}.", criteria);
                            throw new Exception(error);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// CSLA runs this method inside a TransactionScope, so the insert and the identity read are
        /// committed or rolled back together.
        /// </summary>
        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            // Stamps Dtmodfd and OfficeID before the parameters are read. The shown OnInserting
            // never sets cancel, so the early return is not taken.
            OnInserting(ref cancel);
            if (cancel) { return; }

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // Insert and SELECT run as one batch. SCOPE_IDENTITY returns the identity created
                // by this statement in this scope, so the reader receives the new row's key and
                // not one generated by a trigger or another session.
                const string commandText = @"INSERT INTO [dbo].[tOCADocs] (
                          [OCADocsNumber],
                          [OCADocsName],
                          [OCADocsSSN],
                          [OCADoctor],
                          [OCADocSpecialty],
                          [dtmodfd],
                          [OCADocsAddress],
                          [OCADocsCity],
                          [OCADocsState],
                          [OCADocsZip],
                          [OCADocsPhone],
                          [OCADocsExt],
                          [OCADocsLicense],
                          [Deleted],
                          [OCADocsColor],
                          [OCADocsInitials],
                          [RefPhysicianID],
                          [OCADocsFirstName],
                          [OCADocsMiddleInit],
                          [OCADocsLastName],
                          [OCADocsDEANumber],
                          [FilingDefaultTaxID],
                          [FilingDefaultProviderID],
                          [NPINumber],
                          [OfficeID]
                          )
 VALUES (
                          @OCADocsNumber,
                          @OCADocsName,
                          @OCADocsSSN,
                          @OCADoctor,
                          @OCADocSpecialty,
                          @dtmodfd,
                          @OCADocsAddress,
                          @OCADocsCity,
                          @OCADocsState,
                          @OCADocsZip,
                          @OCADocsPhone,
                          @OCADocsExt,
                          @OCADocsLicense,
                          @Deleted,
                          @OCADocsColor,
                          @OCADocsInitials,
                          @RefPhysicianID,
                          @OCADocsFirstName,
                          @OCADocsMiddleInit,
                          @OCADocsLastName,
                          @OCADocsDEANumber,
                          @FilingDefaultTaxID,
                          @FilingDefaultProviderID,
                          @NPINumber,
                          @OfficeID); SELECT [OCADocPrimary] FROM
                          [dbo].[tOCADocs] WHERE OCADocPrimary = SCOPE_IDENTITY()";

                using (var command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddWithValue("@OCADocsNumber", OCADocsNumber);
                    command.Parameters.AddWithValue("@OCADocsName", OCADocsName);
                    command.Parameters.AddWithValue("@OCADocsSSN", OCADocsSSN);
                    command.Parameters.AddWithValue("@OCADoctor", OCADoctor);
                    // Every property wrapped in ADOHelper.NullCheck here is one whose registration
                    // below passes null as its default value. The others are passed as they are.
                    command.Parameters.AddWithValue("@OCADocSpecialty", ADOHelper.NullCheck(OCADocSpecialty));
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@OCADocsAddress", OCADocsAddress);
                    command.Parameters.AddWithValue("@OCADocsCity", OCADocsCity);
                    command.Parameters.AddWithValue("@OCADocsState", OCADocsState);
                    command.Parameters.AddWithValue("@OCADocsZip", OCADocsZip);
                    command.Parameters.AddWithValue("@OCADocsPhone", OCADocsPhone);
                    command.Parameters.AddWithValue("@OCADocsExt", OCADocsExt);
                    command.Parameters.AddWithValue("@OCADocsLicense", OCADocsLicense);
                    command.Parameters.AddWithValue("@Deleted", Deleted);
                    command.Parameters.AddWithValue("@OCADocsColor", OCADocsColor);
                    command.Parameters.AddWithValue("@OCADocsInitials", OCADocsInitials);
                    command.Parameters.AddWithValue("@RefPhysicianID", ADOHelper.NullCheck(RefPhysicianID));
                    command.Parameters.AddWithValue("@OCADocsFirstName", ADOHelper.NullCheck(OCADocsFirstName));
                    command.Parameters.AddWithValue("@OCADocsMiddleInit", ADOHelper.NullCheck(OCADocsMiddleInit));
                    command.Parameters.AddWithValue("@OCADocsLastName", ADOHelper.NullCheck(OCADocsLastName));
                    command.Parameters.AddWithValue("@OCADocsDEANumber", ADOHelper.NullCheck(OCADocsDEANumber));
                    command.Parameters.AddWithValue("@FilingDefaultTaxID", ADOHelper.NullCheck(FilingDefaultTaxID));
                    command.Parameters.AddWithValue("@FilingDefaultProviderID", ADOHelper.NullCheck(FilingDefaultProviderID));
                    command.Parameters.AddWithValue("@NPINumber", ADOHelper.NullCheck(NPINumber));
                    // The value comes from the office set by OnInserting just before, not from
                    // anything the caller assigned.
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);
                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                // The generated key goes straight into the backing field, so no
                                // property-changed notification or rule run happens for it. After
                                // this the object carries its database key for later updates and
                                // deletes.
                                this._oCADocPrimary = reader.GetInt32("OCADocPrimary");
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs inside a TransactionScope, like the insert.
        /// </summary>
        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            // Refreshes Dtmodfd only. OfficeID is written as the object currently holds it.
            OnUpdating(ref cancel);
            if (cancel) { return; }

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                const string commandText = @"UPDATE [dbo].[tOCADocs] 
 SET [OCADocsNumber] = @OCADocsNumber,
                          [OCADocsName] = @OCADocsName,
                          [OCADocsSSN] = @OCADocsSSN,
                          [OCADoctor] = @OCADoctor,
                          [OCADocSpecialty] = @OCADocSpecialty,
                          [dtmodfd] = @dtmodfd,
                          [OCADocsAddress] = @OCADocsAddress,
                          [OCADocsCity] = @OCADocsCity,
                          [OCADocsState] = @OCADocsState,
                          [OCADocsZip] = @OCADocsZip,
                          [OCADocsPhone] = @OCADocsPhone,
                          [OCADocsExt] = @OCADocsExt,
                          [OCADocsLicense] = @OCADocsLicense,
                          [Deleted] = @Deleted,
                          [OCADocsColor] = @OCADocsColor,
                          [OCADocsInitials] = @OCADocsInitials,
                          [RefPhysicianID] = @RefPhysicianID,
                          [OCADocsFirstName] = @OCADocsFirstName,
                          [OCADocsMiddleInit] = @OCADocsMiddleInit,
                          [OCADocsLastName] = @OCADocsLastName,
                          [OCADocsDEANumber] = @OCADocsDEANumber,
                          [FilingDefaultTaxID] = @FilingDefaultTaxID,
                          [FilingDefaultProviderID] = @FilingDefaultProviderID,
                          [NPINumber] = @NPINumber,
                          [OfficeID] = @OfficeID WHERE [OCADocPrimary] = @OCADocPrimary";

                using (var command = new SqlCommand(commandText, connection))
                {
                    // The primary key is used only in the WHERE clause. Every other column is
                    // overwritten with the object's current values, including ones the caller
                    // never changed.
                    command.Parameters.AddWithValue("@OCADocPrimary", OCADocPrimary);
                    command.Parameters.AddWithValue("@OCADocsNumber", OCADocsNumber);
                    command.Parameters.AddWithValue("@OCADocsName", OCADocsName);
                    command.Parameters.AddWithValue("@OCADocsSSN", OCADocsSSN);
                    command.Parameters.AddWithValue("@OCADoctor", OCADoctor);
                    command.Parameters.AddWithValue("@OCADocSpecialty", ADOHelper.NullCheck(OCADocSpecialty));
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@OCADocsAddress", OCADocsAddress);
                    command.Parameters.AddWithValue("@OCADocsCity", OCADocsCity);
                    command.Parameters.AddWithValue("@OCADocsState", OCADocsState);
                    command.Parameters.AddWithValue("@OCADocsZip", OCADocsZip);
                    command.Parameters.AddWithValue("@OCADocsPhone", OCADocsPhone);
                    command.Parameters.AddWithValue("@OCADocsExt", OCADocsExt);
                    command.Parameters.AddWithValue("@OCADocsLicense", OCADocsLicense);
                    command.Parameters.AddWithValue("@Deleted", Deleted);
                    command.Parameters.AddWithValue("@OCADocsColor", OCADocsColor);
                    command.Parameters.AddWithValue("@OCADocsInitials", OCADocsInitials);
                    command.Parameters.AddWithValue("@RefPhysicianID", ADOHelper.NullCheck(RefPhysicianID));
                    command.Parameters.AddWithValue("@OCADocsFirstName", ADOHelper.NullCheck(OCADocsFirstName));
                    command.Parameters.AddWithValue("@OCADocsMiddleInit", ADOHelper.NullCheck(OCADocsMiddleInit));
                    command.Parameters.AddWithValue("@OCADocsLastName", ADOHelper.NullCheck(OCADocsLastName));
                    command.Parameters.AddWithValue("@OCADocsDEANumber", ADOHelper.NullCheck(OCADocsDEANumber));
                    command.Parameters.AddWithValue("@FilingDefaultTaxID", ADOHelper.NullCheck(FilingDefaultTaxID));
                    command.Parameters.AddWithValue("@FilingDefaultProviderID", ADOHelper.NullCheck(FilingDefaultProviderID));
                    command.Parameters.AddWithValue("@NPINumber", ADOHelper.NullCheck(NPINumber));
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);
                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // The WHERE clause tests only the key, so zero affected rows means no row
                        // had that key, for example because it was already deleted. The data is
                        // never compared for staleness.
                        if (reader.RecordsAffected == 0)
                        {
                            throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }
                        if (reader.Read())
                        {
                            using (BypassPropertyChecks)
                            { }
                        }
                    }
                }
            }
        }
        // called to handle delete event from UI
        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by the object's own key, reusing the criteria-based delete so both paths
            // share one SQL builder.
            DataPortal_Delete(new TOCADocCriteria(this._oCADocPrimary));
        }
        /// <summary>
        /// Self deletion based upon the current primary key.
        /// </summary>
        /// <param name="criteria"></param>
        [Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TOCADocCriteria criteria)
        {
            // Criteria-driven delete. The {0} placeholder receives the WHERE clause built from the
            // criteria.
            string commandText = "DELETE FROM [dbo].[tOCADocs] {0}";

            // The WHERE clause comes from the criteria's StateBag, the same way as in
            // DataPortal_Fetch. The rows removed are whatever those criteria match, which may be
            // more than one.
            commandText = string.Format(commandText, ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    int result = command.ExecuteNonQuery();
                    // Treats "nothing deleted" as a concurrency error, so deleting a key that is
                    // already gone throws instead of passing silently.
                    if (result == 0)
                    {
                        throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }
        /// <summary>
        /// To be used when creating a BO
        /// </summary>
        /// <param name="oCADocPrimary"></param>
        internal TOCADoc(int oCADocPrimary)
        {
            // Sets only the key, through the backing field, so a property-changed notification is
            // not raised. Every other field keeps its registered default.
            using (BypassPropertyChecks)
            {
                this._oCADocPrimary = oCADocPrimary;
            }
        }
        /// <summary>
        /// Private so callers must use NewTOCADoc or GetByOCADocPrimary, which route through the
        /// data portal.
        /// </summary>
        private TOCADoc() { /* Require use of factory method */ }
        internal TOCADoc(Csla.Data.SafeDataReader reader)
        {
            // Builds an already-saved object from a reader positioned on a row. The caller must
            // have called Read first, because Map reads the current row.
            Map(reader);
        }
        /// <summary>
        /// Shared by DataPortal_Fetch and the reader constructor. It writes to fields directly, so
        /// OnPropertyChanged does not fire, and the stored OCADocsName is kept as loaded instead of
        /// being rebuilt from the name parts.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                this._oCADocPrimary = reader.GetInt32("OCADocPrimary");
                this._oCADocsNumber = reader.GetString("OCADocsNumber");
                this._oCADocsName = reader.GetString("OCADocsName");
                this._oCADocsSSN = reader.GetString("OCADocsSSN");
                this._oCADoctor = reader.GetBoolean("OCADoctor");
                // SafeDataReader returns an empty string for a NULL column, so a loaded object
                // holds "" where the database holds NULL.
                this._oCADocSpecialty = reader.GetString("OCADocSpecialty");
                this._dtmodfd = reader.GetDateTime("dtmodfd");
                this._oCADocsAddress = reader.GetString("OCADocsAddress");
                this._oCADocsCity = reader.GetString("OCADocsCity");
                this._oCADocsState = reader.GetString("OCADocsState");
                this._oCADocsZip = reader.GetString("OCADocsZip");
                this._oCADocsPhone = reader.GetString("OCADocsPhone");
                this._oCADocsExt = reader.GetString("OCADocsExt");
                this._oCADocsLicense = reader.GetString("OCADocsLicense");
                this._deleted = reader.GetBoolean("Deleted");
                // A NULL number column comes back as 0 through SafeDataReader, not as an
                // exception.
                this._oCADocsColor = reader.GetInt32("OCADocsColor");
                this._oCADocsInitials = reader.GetString("OCADocsInitials");
                this._refPhysicianID = reader.GetString("RefPhysicianID");
                this._oCADocsFirstName = reader.GetString("OCADocsFirstName");
                this._oCADocsMiddleInit = reader.GetString("OCADocsMiddleInit");
                this._oCADocsLastName = reader.GetString("OCADocsLastName");
                this._oCADocsDEANumber = reader.GetString("OCADocsDEANumber");
                this._filingDefaultTaxID = reader.GetString("FilingDefaultTaxID");
                this._filingDefaultProviderID = reader.GetString("FilingDefaultProviderID");
                this._nPINumber = reader.GetString("NPINumber");
                this._officeID = reader.GetInt32("OfficeID");
            }
            // Marks the object as existing, clean and not new, so a later Save calls
            // DataPortal_Update instead of DataPortal_Insert.
            MarkOld();
        }
        public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
        {
            // Returns the object that CSLA's Save gives back, typed as ICRUD. Callers should keep
            // using the returned object, because Save can return a different instance from the one
            // it was called on.
            return base.Save();
        }
        #endregion
        #region Constructor

        /// <summary>
        /// Marks the key as primary key and identity for data-binding designers. The database
        /// assigns its value on insert.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int OCADocPrimary
        {
            get
            {
                return GetProperty(_oCADocPrimaryProperty, this._oCADocPrimary);
            }
            // Internal, so code outside the assembly cannot reassign the key.
            internal set
            {
                SetProperty(_oCADocPrimaryProperty, ref this._oCADocPrimary, value);
            }
        }

        public string OCADocsNumber
        {
            get
            {
                return GetProperty(_oCADocsNumberProperty, this._oCADocsNumber);
            }
            set
            {
                SetProperty(_oCADocsNumberProperty, ref this._oCADocsNumber, value);
            }
        }

        public string OCADocsName
        {
            get
            {
                return GetProperty(_oCADocsNameProperty, this._oCADocsName);
            }
            set
            {
                SetProperty(_oCADocsNameProperty, ref this._oCADocsName, value);
            }
        }
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Only changes to the three name parts rebuild the full name. Setting OCADocsName
            // raises the event with a different property name, so the rebuild does not call itself
            // again.
            if (propertyName == nameof(OCADocsFirstName) ||
                propertyName == nameof(OCADocsMiddleInit) ||
                propertyName == nameof(OCADocsLastName))
            {
                // First, optional middle initial, then last, joined by single spaces.
                // "Ann","B","Lee" gives "Ann B Lee". A null or empty middle initial gives "Ann
                // Lee". A null first name gives " Lee", because null prints as empty but the space
                // before the last name stays.
                this.OCADocsName = $"{OCADocsFirstName}{(OCADocsMiddleInit?.Length > 0 ? $" {OCADocsMiddleInit}" : string.Empty)} {OCADocsLastName}";
            }
        }
        public string OCADocsSSN
        {
            get
            {
                return GetProperty(_oCADocsSSNProperty, this._oCADocsSSN);
            }
            set
            {
                SetProperty(_oCADocsSSNProperty, ref this._oCADocsSSN, value);
            }
        }

        public bool OCADoctor
        {
            get
            {
                return GetProperty(_oCADoctorProperty, this._oCADoctor);
            }
            set
            {
                SetProperty(_oCADoctorProperty, ref this._oCADoctor, value);
            }
        }

        public string OCADocSpecialty
        {
            get
            {
                return GetProperty(_oCADocSpecialtyProperty, this._oCADocSpecialty);
            }
            set
            {
                SetProperty(_oCADocSpecialtyProperty, ref this._oCADocSpecialty, value);
            }
        }

        /// <summary>
        /// Whatever a caller sets here is overwritten by OnInserting or OnUpdating whenever the
        /// object is saved.
        /// </summary>
        public DateTime Dtmodfd
        {
            get
            {
                return GetProperty(_dtmodfdProperty, this._dtmodfd);
            }
            set
            {
                SetProperty(_dtmodfdProperty, ref this._dtmodfd, value);
            }
        }

        public string OCADocsAddress
        {
            get
            {
                return GetProperty(_oCADocsAddressProperty, this._oCADocsAddress);
            }
            set
            {
                SetProperty(_oCADocsAddressProperty, ref this._oCADocsAddress, value);
            }
        }

        public string OCADocsCity
        {
            get
            {
                return GetProperty(_oCADocsCityProperty, this._oCADocsCity);
            }
            set
            {
                SetProperty(_oCADocsCityProperty, ref this._oCADocsCity, value);
            }
        }

        public string OCADocsState
        {
            get
            {
                return GetProperty(_oCADocsStateProperty, this._oCADocsState);
            }
            set
            {
                SetProperty(_oCADocsStateProperty, ref this._oCADocsState, value);
            }
        }

        public string OCADocsZip
        {
            get
            {
                return GetProperty(_oCADocsZipProperty, this._oCADocsZip);
            }
            set
            {
                SetProperty(_oCADocsZipProperty, ref this._oCADocsZip, value);
            }
        }

        public string OCADocsPhone
        {
            get
            {
                return GetProperty(_oCADocsPhoneProperty, this._oCADocsPhone);
            }
            set
            {
                SetProperty(_oCADocsPhoneProperty, ref this._oCADocsPhone, value);
            }
        }

        public string OCADocsExt
        {
            get
            {
                return GetProperty(_oCADocsExtProperty, this._oCADocsExt);
            }
            set
            {
                SetProperty(_oCADocsExtProperty, ref this._oCADocsExt, value);
            }
        }

        public string OCADocsLicense
        {
            get
            {
                return GetProperty(_oCADocsLicenseProperty, this._oCADocsLicense);
            }
            set
            {
                SetProperty(_oCADocsLicenseProperty, ref this._oCADocsLicense, value);
            }
        }

        public bool Deleted
        {
            get
            {
                return GetProperty(_deletedProperty, this._deleted);
            }
            set
            {
                SetProperty(_deletedProperty, ref this._deleted, value);
            }
        }

        public int OCADocsColor
        {
            get
            {
                return GetProperty(_oCADocsColorProperty, this._oCADocsColor);
            }
            set
            {
                SetProperty(_oCADocsColorProperty, ref this._oCADocsColor, value);
            }
        }

        public string OCADocsInitials
        {
            get
            {
                return GetProperty(_oCADocsInitialsProperty, this._oCADocsInitials);
            }
            set
            {
                SetProperty(_oCADocsInitialsProperty, ref this._oCADocsInitials, value);
            }
        }

        public string RefPhysicianID
        {
            get
            {
                return GetProperty(_refPhysicianIDProperty, this._refPhysicianID);
            }
            set
            {
                SetProperty(_refPhysicianIDProperty, ref this._refPhysicianID, value);
            }
        }

        public string OCADocsFirstName
        {
            get
            {
                return GetProperty(_oCADocsFirstNameProperty, this._oCADocsFirstName);
            }
            set
            {
                SetProperty(_oCADocsFirstNameProperty, ref this._oCADocsFirstName, value);
            }
        }

        public string OCADocsMiddleInit
        {
            get
            {
                return GetProperty(_oCADocsMiddleInitProperty, this._oCADocsMiddleInit);
            }
            set
            {
                SetProperty(_oCADocsMiddleInitProperty, ref this._oCADocsMiddleInit, value);
            }
        }

        public string OCADocsLastName
        {
            get
            {
                return GetProperty(_oCADocsLastNameProperty, this._oCADocsLastName);
            }
            set
            {
                SetProperty(_oCADocsLastNameProperty, ref this._oCADocsLastName, value);
            }
        }

        public string OCADocsDEANumber
        {
            get
            {
                return GetProperty(_oCADocsDEANumberProperty, this._oCADocsDEANumber);
            }
            set
            {
                SetProperty(_oCADocsDEANumberProperty, ref this._oCADocsDEANumber, value);
            }
        }

        public string FilingDefaultTaxID
        {
            get
            {
                return GetProperty(_filingDefaultTaxIDProperty, this._filingDefaultTaxID);
            }
            set
            {
                SetProperty(_filingDefaultTaxIDProperty, ref this._filingDefaultTaxID, value);
            }
        }

        public string FilingDefaultProviderID
        {
            get
            {
                return GetProperty(_filingDefaultProviderIDProperty, this._filingDefaultProviderID);
            }
            set
            {
                SetProperty(_filingDefaultProviderIDProperty, ref this._filingDefaultProviderID, value);
            }
        }

        public string NPINumber
        {
            get
            {
                return GetProperty(_nPINumberProperty, this._nPINumber);
            }
            set
            {
                SetProperty(_nPINumberProperty, ref this._nPINumber, value);
            }
        }

        public int OfficeID
        {
            get
            {
                return GetProperty(_officeIDProperty, this._officeID);
            }
            set
            {
                SetProperty(_officeIDProperty, ref this._officeID, value);
            }
        }

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            // AddBusinessValidationRules adds the required-field rules. Its result decides whether
            // the length limits are added too. It currently returns false, so they are.
            if (AddBusinessValidationRules())
                return;
            // The length limits mirror the column sizes the rules enforce before saving. A value
            // longer than its limit makes the object invalid, so Save refuses it before any SQL
            // runs.
            BusinessRules.AddRule(new MaxLength(_oCADocsNumberProperty, 6));
            BusinessRules.AddRule(new MaxLength(_oCADocsNameProperty, 50));
            BusinessRules.AddRule(new MaxLength(_oCADocsSSNProperty, 50));
            BusinessRules.AddRule(new MaxLength(_oCADocSpecialtyProperty, 4));
            BusinessRules.AddRule(new MaxLength(_oCADocsAddressProperty, 50));
            BusinessRules.AddRule(new MaxLength(_oCADocsCityProperty, 50));
            BusinessRules.AddRule(new MaxLength(_oCADocsStateProperty, 25));
            BusinessRules.AddRule(new MaxLength(_oCADocsZipProperty, 9));
            BusinessRules.AddRule(new MaxLength(_oCADocsPhoneProperty, 50));
            BusinessRules.AddRule(new MaxLength(_oCADocsExtProperty, 6));
            BusinessRules.AddRule(new MaxLength(_oCADocsLicenseProperty, 50));
            BusinessRules.AddRule(new MaxLength(_oCADocsInitialsProperty, 10));
            BusinessRules.AddRule(new MaxLength(_refPhysicianIDProperty, 50));
            BusinessRules.AddRule(new MaxLength(_oCADocsFirstNameProperty, 50));
            // The middle initial is limited to one character, which fits how OnPropertyChanged
            // puts it between the first and last names.
            BusinessRules.AddRule(new MaxLength(_oCADocsMiddleInitProperty, 1));
            BusinessRules.AddRule(new MaxLength(_oCADocsLastNameProperty, 50));
            BusinessRules.AddRule(new MaxLength(_oCADocsDEANumberProperty, 50));
            BusinessRules.AddRule(new MaxLength(_filingDefaultTaxIDProperty, 50));
            BusinessRules.AddRule(new MaxLength(_filingDefaultProviderIDProperty, 50));
            BusinessRules.AddRule(new MaxLength(_nPINumberProperty, 10));
        }

        /// <summary>
        /// Retrieve the first active (not deleted) doctor in the tOCAdocs table, null if there is no doctor
        /// </summary>
        /// <returns></returns>
        public static TOCADoc FirstNonDeletedDoctor()
        {
            // Searches the cached list in memory, not the database. It returns the first entry in
            // list order that is not flagged Deleted and has OCADoctor set, or null if none
            // qualifies.
            return TOCADocList.All.Where(a=>!a.Deleted && a.OCADoctor).FirstOrDefault();
        }

        /// <summary>
        /// Determine the doctor name
        /// from the doctor primary key
        /// </summary>
        /// <param name="ProviderID">Doctor primary key as string</param>
        /// <returns>Name of the doctor, might be empty if none found</returns>
        public static string GetDocNameOrEmptyString(string ProviderID)
        {
            // Text that does not parse as an integer, including null or "", returns an empty
            // string. "12" is parsed to 12 and looked up by key.
            if (int.TryParse(ProviderID, out int num))
                return GetDocNameOrEmptyString(num);
            return "";
        }

        /// <summary>
        /// Determine the doctor name
        /// from the doctor primary key
        /// </summary>
        /// <param name="ProviderID">Doctor primary key as integer</param>
        /// <returns>Name of the doctor, might be empty if none found</returns>
        public static string GetDocNameOrEmptyString(int ProviderID)
        {
            // Matches on the primary key in the in-memory list. An unknown key gives an empty
            // string instead of null, so the result can be placed straight into letter text.
            TOCADoc toca = TOCADocList.All.FirstOrDefault(x => x.OCADocPrimary == ProviderID);
            return toca == null ? "" : toca.OCADocsName;
        }

        #endregion
        #region After/Before events
        private void OnInserting(ref bool cancel) 
        {
            // Sets the modification time and the office from the current configuration on every
            // insert, overriding any values the caller set.
            Dtmodfd = DateTimer.Now;
            OfficeID = DPMS.Business.Maint.TConfig.Current.OfficeId;
        }
        private void OnUpdating(ref bool cancel) 
        {
            // Updates refresh only the modification time. OfficeID stays as loaded or as set by
            // the caller.
            Dtmodfd = DateTimer.Now;
        }
        #endregion

        public static bool Exists(TOCADocCriteria criteria)
        {
            // Hands the check to ExistsCommand, so it does not load or build a TOCADoc.
            return ExistsCommand.Execute(criteria);
        }
        public static TOCADoc NewTOCADoc()
        {
            // Goes to DataPortal_Create, which is marked RunLocal, so the new object is built on
            // the calling side without a trip to the server.
            return Csla.DataPortal.Create<TOCADoc>();
        }
        public static TOCADoc GetByOCADocPrimary(int oCADocPrimary)
        {
            // Goes to DataPortal_Fetch. That method throws when no row has this key, so this never
            // returns null.
            return Csla.DataPortal.Fetch<TOCADoc>((new TOCADocCriteria() { OCADocPrimary = oCADocPrimary }));
        }
        public static void DeleteTOCADoc(int oCADocPrimary)
        {
            // Deletes straight from the key without loading the object. It throws if no row is
            // removed.
            Csla.DataPortal.Delete<TOCADoc>(new TOCADocCriteria() { OCADocPrimary = oCADocPrimary });
        }
        #region Member variables
        /// <summary>
        /// Each registration pairs a property with its backing field (PrivateField), and the
        /// getters and setters above pass both to GetProperty and SetProperty. The empty friendly
        /// name means rule messages use the property name.
        /// </summary>
        private static readonly Csla.PropertyInfo<int> _oCADocPrimaryProperty = RegisterProperty<int>(p => p.OCADocPrimary, "", Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _oCADocsNumberProperty = RegisterProperty<string>(p => p.OCADocsNumber, "", Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _oCADocsNameProperty = RegisterProperty<string>(p => p.OCADocsName, "", Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _oCADocsSSNProperty = RegisterProperty<string>(p => p.OCADocsSSN, "", Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<bool> _oCADoctorProperty = RegisterProperty<bool>(p => p.OCADoctor, "", Csla.RelationshipTypes.PrivateField);
        /// <summary>
        /// Passes null as the default, so a new object's OCADocSpecialty starts as null and not at
        /// the type's usual default. The other null-default registrations below work the same way.
        /// </summary>
        private static readonly Csla.PropertyInfo<string> _oCADocSpecialtyProperty = RegisterProperty<string>(p => p.OCADocSpecialty, "", null, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, "", Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _oCADocsAddressProperty = RegisterProperty<string>(p => p.OCADocsAddress, "", Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _oCADocsCityProperty = RegisterProperty<string>(p => p.OCADocsCity, "", Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _oCADocsStateProperty = RegisterProperty<string>(p => p.OCADocsState, "", Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _oCADocsZipProperty = RegisterProperty<string>(p => p.OCADocsZip, "", Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _oCADocsPhoneProperty = RegisterProperty<string>(p => p.OCADocsPhone, "", Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _oCADocsExtProperty = RegisterProperty<string>(p => p.OCADocsExt, "", Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _oCADocsLicenseProperty = RegisterProperty<string>(p => p.OCADocsLicense, "", Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<bool> _deletedProperty = RegisterProperty<bool>(p => p.Deleted, "", Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<int> _oCADocsColorProperty = RegisterProperty<int>(p => p.OCADocsColor, "", Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _oCADocsInitialsProperty = RegisterProperty<string>(p => p.OCADocsInitials, "", Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _refPhysicianIDProperty = RegisterProperty<string>(p => p.RefPhysicianID, "", null, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _oCADocsFirstNameProperty = RegisterProperty<string>(p => p.OCADocsFirstName, "", null, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _oCADocsMiddleInitProperty = RegisterProperty<string>(p => p.OCADocsMiddleInit, "", null, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _oCADocsLastNameProperty = RegisterProperty<string>(p => p.OCADocsLastName, "", null, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _oCADocsDEANumberProperty = RegisterProperty<string>(p => p.OCADocsDEANumber, "", null, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _filingDefaultTaxIDProperty = RegisterProperty<string>(p => p.FilingDefaultTaxID, "", null, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _filingDefaultProviderIDProperty = RegisterProperty<string>(p => p.FilingDefaultProviderID, "", null, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<string> _nPINumberProperty = RegisterProperty<string>(p => p.NPINumber, "", null, Csla.RelationshipTypes.PrivateField);
        private static readonly Csla.PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, "", Csla.RelationshipTypes.PrivateField);
        /// <summary>
        /// Each backing field starts from its registration's default value, so creating an object
        /// never leaves a field different from what CSLA reports as that property's default.
        /// </summary>
        private int _oCADocPrimary = _oCADocPrimaryProperty.DefaultValue;
        private string _oCADocsNumber = _oCADocsNumberProperty.DefaultValue;
        private string _oCADocsName = _oCADocsNameProperty.DefaultValue;
        private string _oCADocsSSN = _oCADocsSSNProperty.DefaultValue;
        private bool _oCADoctor = _oCADoctorProperty.DefaultValue;
        private string _oCADocSpecialty = _oCADocSpecialtyProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private string _oCADocsAddress = _oCADocsAddressProperty.DefaultValue;
        private string _oCADocsCity = _oCADocsCityProperty.DefaultValue;
        private string _oCADocsState = _oCADocsStateProperty.DefaultValue;
        private string _oCADocsZip = _oCADocsZipProperty.DefaultValue;
        private string _oCADocsPhone = _oCADocsPhoneProperty.DefaultValue;
        private string _oCADocsExt = _oCADocsExtProperty.DefaultValue;
        private string _oCADocsLicense = _oCADocsLicenseProperty.DefaultValue;
        private bool _deleted = _deletedProperty.DefaultValue;
        private int _oCADocsColor = _oCADocsColorProperty.DefaultValue;
        private string _oCADocsInitials = _oCADocsInitialsProperty.DefaultValue;
        private string _refPhysicianID = _refPhysicianIDProperty.DefaultValue;
        private string _oCADocsFirstName = _oCADocsFirstNameProperty.DefaultValue;
        private string _oCADocsMiddleInit = _oCADocsMiddleInitProperty.DefaultValue;
        private string _oCADocsLastName = _oCADocsLastNameProperty.DefaultValue;
        private string _oCADocsDEANumber = _oCADocsDEANumberProperty.DefaultValue;
        private string _filingDefaultTaxID = _filingDefaultTaxIDProperty.DefaultValue;
        private string _filingDefaultProviderID = _filingDefaultProviderIDProperty.DefaultValue;
        private string _nPINumber = _nPINumberProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;
        #endregion
    }
}
