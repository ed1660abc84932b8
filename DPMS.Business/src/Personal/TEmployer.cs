/*
 * Represents one row of the dbo.tEmployer table as an editable CSLA root object, with validation
 * rules and its own ADO.NET data access. The static factory methods go through the CSLA
 * DataPortal, which calls the matching DataPortal_Create, Fetch, Insert, Update or Delete method
 * below. Each of those methods opens its own SqlConnection from ADOHelper.ConnectionString. Map
 * copies a reader row into the private backing fields and marks the object old, so a later Save
 * runs Update rather than Insert. Before the SQL runs, insert stamps Dtmodfd and OfficeID through
 * OnInserting, and update refreshes Dtmodfd through OnUpdating.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using System.Data;
using DPMS.Business.Interfaces;
using DPMS.Business.Maint;


namespace DPMS.Business.Personal
{
	/// <summary>
	/// TEmployer (editable object).<br/>
	/// This is a generated <see cref="TEmployer"/> business object.
	/// This class is a root object.
	/// </summary>
	[Serializable]
	public class TEmployer : BusinessBase<TEmployer>, IEmployer, ICRUD   {

        /// <summary>
        /// Backing fields for the registered properties, each starting at its PropertyInfo default.
        /// Because every property is registered as PrivateField, CSLA keeps no copy of its own, and
        /// these fields hold the only state.
        /// </summary>
        int _employerID = _employerIDProperty.DefaultValue;
        string _employerName = _employerNameProperty.DefaultValue;
        string _employerAddress1 = _employerAddress1Property.DefaultValue;
        string _employerAddress2 = _employerAddress2Property.DefaultValue;
        string _employerCity = _employerCityProperty.DefaultValue;
        string _employerState = _employerStateProperty.DefaultValue;
        string _employerZIP = _employerZIPProperty.DefaultValue;
        string _employerPhone = _employerPhoneProperty.DefaultValue;
        string _employerPhoneExt = _employerPhoneExtProperty.DefaultValue;
        DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        int _officeID = _officeIDProperty.DefaultValue;

        #region Property Infos

        /// <summary>
        /// Every property is registered with an empty friendly name and
        /// RelationshipTypes.PrivateField. That tells GetProperty and SetProperty to work against
        /// the backing fields declared above.
        /// </summary>
        private static readonly PropertyInfo<int> _employerIDProperty = RegisterProperty<int>(p => p.EmployerID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _employerNameProperty = RegisterProperty<string>(p => p.EmployerName, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _employerAddress1Property = RegisterProperty<string>(p => p.EmployerAddress1, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _employerAddress2Property = RegisterProperty<string>(p => p.EmployerAddress2, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _employerCityProperty = RegisterProperty<string>(p => p.EmployerCity, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _employerStateProperty = RegisterProperty<string>(p => p.EmployerState, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _employerZIPProperty = RegisterProperty<string>(p => p.EmployerZIP, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _employerPhoneProperty = RegisterProperty<string>(p => p.EmployerPhone, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _employerPhoneExtProperty = RegisterProperty<string>(p => p.EmployerPhoneExt, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

        #endregion

        #region Properties

        /// <summary>
        /// Marks EmployerID as the primary key and identity for data binding. Its setter is
        /// internal because the value is assigned by the database during DataPortal_Insert or read
        /// in Map.
        /// </summary>
        [DataObjectField(true, true)]
        public int EmployerID
        {
            get { return GetProperty(_employerIDProperty, _employerID); }
            // SetProperty assigns through the ref field, marks the object dirty and reruns the
            // rules attached to this property.
            internal set { SetProperty(_employerIDProperty, ref _employerID, value); }
        }

        public string EmployerName
        {
            get { return GetProperty(_employerNameProperty, _employerName); }
            set { SetProperty(_employerNameProperty, ref _employerName, value); }
        }

        public string EmployerAddress1
        {
            get { return GetProperty(_employerAddress1Property, _employerAddress1); }
            set { SetProperty(_employerAddress1Property, ref _employerAddress1, value); }
        }

        public string EmployerAddress2
        {
            get { return GetProperty(_employerAddress2Property, _employerAddress2); }
            set { SetProperty(_employerAddress2Property, ref _employerAddress2, value); }
        }

        public string EmployerCity
        {
            get { return GetProperty(_employerCityProperty, _employerCity); }
            set { SetProperty(_employerCityProperty, ref _employerCity, value); }
        }

        public string EmployerState
        {
            get { return GetProperty(_employerStateProperty, _employerState); }
            set { SetProperty(_employerStateProperty, ref _employerState, value); }
        }

        public string EmployerZIP
        {
            get { return GetProperty(_employerZIPProperty, _employerZIP); }
            set { SetProperty(_employerZIPProperty, ref _employerZIP, value); }
        }

        public string EmployerPhone
        {
            get { return GetProperty(_employerPhoneProperty, _employerPhone); }
            set { SetProperty(_employerPhoneProperty, ref _employerPhone, value); }
        }

        public string EmployerPhoneExt
        {
            get { return GetProperty(_employerPhoneExtProperty, _employerPhoneExt); }
            set { SetProperty(_employerPhoneExtProperty, ref _employerPhoneExt, value); }
        }

        /// <summary>
        /// Whatever a caller sets here is overwritten on every save: OnInserting and OnUpdating
        /// both assign DateTimer.Now before the SQL runs.
        /// </summary>
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        /// <summary>
        /// On insert this is replaced with TConfig.Current.OfficeId. On update the current value is
        /// written back unchanged.
        /// </summary>
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        #endregion

        #region Business Methods

        /// <summary>
        /// CSLA calls this once per type to build the shared rule set. If
        /// AddBusinessValidationRules returns true, the default rules below are skipped and only
        /// the base rules apply.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            if (AddBusinessValidationRules())
            { return; }

            // The length limits make the object invalid before it reaches the database. For
            // example, a 51-character EmployerName breaks the MaxLength 50 rule, so IsValid
            // becomes false and CSLA's Save refuses the object.
            BusinessRules.AddRule(new Required(_employerNameProperty));
            BusinessRules.AddRule(new MaxLength(_employerNameProperty, 50));
            BusinessRules.AddRule(new MaxLength(_employerAddress1Property, 50));
            BusinessRules.AddRule(new MaxLength(_employerAddress2Property, 50));
            BusinessRules.AddRule(new MaxLength(_employerCityProperty, 50));
            BusinessRules.AddRule(new MaxLength(_employerStateProperty, 25));
            BusinessRules.AddRule(new MaxLength(_employerZIPProperty, 9));
            BusinessRules.AddRule(new MaxLength(_employerPhoneProperty, 15));
            BusinessRules.AddRule(new MaxLength(_employerPhoneExtProperty, 5));
        }

        /// <summary>
        /// As shown it returns false, so AddBusinessRules always goes on to add the generated
        /// Required and MaxLength rules.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            #region SpecialBusinessValidationRules

            return false;
            #endregion
        }
        protected static void AddObjectAuthorizationRules()
        {
            #region SpecialObjectAuthorizationRules

            #endregion
        }

		#endregion

		#region Factory Methods

		/// <summary>
		/// Factory method. Creates a new <see cref="TEmployer"/> object.
		/// </summary>
		/// <returns>A reference to the created <see cref="TEmployer"/> object.</returns>
		public static TEmployer NewTEmployer()
		{
		    // The DataPortal routes this to DataPortal_Create, which is marked RunLocal and only
		    // runs the rule checks.
		    return DataPortal.Create<TEmployer>();
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TEmployer"/> object, based on given parameters.
		/// </summary>
		/// <param name="employerID">The EmployerID parameter of the TEmployer to fetch.</param>
		/// <returns>A reference to the fetched <see cref="TEmployer"/> object.</returns>
		public static TEmployer GetByEmployerID(int employerID)
		{
            // Only EmployerID is set on the criteria. DataPortal_Fetch builds both its WHERE
            // clause and its parameters from the criteria's StateBag.
            TEmployerCriteria criteria = new TEmployerCriteria();
			criteria.EmployerID = employerID;
			return DataPortal.Fetch<TEmployer>(criteria);
		}

        /// <summary>
		/// Factory method. Deletes a <see cref="TEmployer"/> object, based on given parameters.
		/// </summary>
		/// <param name="employerID">The EmployerID of the TEmployer to delete.</param>
		public static void DeleteTEmployer(int employerID)
		{
            // Deletes by key without loading the object first. The DataPortal routes this to
            // DataPortal_Delete, which throws if no row matched.
            TEmployerCriteria Criteria = new TEmployerCriteria();
			Criteria.EmployerID = employerID;
		    DataPortal.Delete<TEmployer>(Criteria);
		}

        /// <summary>
        /// Determines whether a record exists, based on given criteria.
        /// </summary>
        /// <param name="criteria">The criteria to check.</param>
        /// <returns>true if the record exists.</returns>
        public static bool Exists(TEmployerCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TEmployer"/> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		private TEmployer()
		{ /* Require use of factory methods */ }

	    /// <summary>
	    /// Sets only the key, inside BypassPropertyChecks, so no rules run and the object is not
	    /// marked dirty. Every other field keeps its registered default.
	    /// </summary>
	    internal TEmployer(int employerID)
	    {
	        using (BypassPropertyChecks)
	        {
	            _employerID = employerID;
	        }
	    }

		/// <summary>
		/// Initializes a new instance of the <see cref="TEmployer"/> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		internal TEmployer(SafeDataReader reader)
		{
			// Fills the object from the reader's current row. Map also calls MarkOld, so the new
			// instance counts as already stored.
			Map(reader);
		}

		#endregion

		#region CSLA 4 partial methods
		/// <summary>
		/// DataPortal_Insert calls this before building its INSERT command, so the stamped time and
		/// office id go into the SQL parameters. Nothing here sets cancel, so the insert goes
		/// ahead.
		/// </summary>
		private void OnInserting(ref bool cancel)
        {
            Dtmodfd = DateTimer.Now;
            OfficeID = TConfig.Current.OfficeId;
        }

        /// <summary>
        /// Called by DataPortal_Update before the UPDATE, so dtmodfd in the table reflects the time
        /// of the last save. OfficeID is not touched here.
        /// </summary>
        private void OnUpdating(ref bool cancel)
        {
            Dtmodfd = DateTimer.Now;
        }

		#endregion

		#region Data Access

        /// <summary>
        /// Creates a new <see cref="TEmployer"/> object and checks its rules.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Checking rules at creation makes a new object invalid at once. EmployerName defaults
            // to string.Empty, which fails the Required rule until a name is set.
            BusinessRules.CheckRules();
        }

		/// <summary>
		/// Loads a <see cref="TEmployer"/> object from the database, based on given criteria.
		/// </summary>
		/// <param name="criteria">The fetch criteria.</param>
		protected void DataPortal_Fetch(TEmployerCriteria criteria)
		{
		    // The WHERE clause and the SqlParameters at the AddRange call are both built from the
		    // same StateBag, so the parameter names in the clause match the parameters added.
		    var sqlCommand = string.Format("SELECT [EmployerID], [EmployerName], [EmployerAddress1], [EmployerAddress2], [EmployerCity], [EmployerState], [EmployerZIP], [EmployerPhone], [EmployerPhoneExt], [dtmodfd], [OfficeID] FROM [dbo].[tEmployer] {0}",ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
                using (var cm = new SqlCommand(sqlCommand, cn))
				{
				    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new SafeDataReader(cm.ExecuteReader()))
					{
					    // Only the first row is mapped, and any further matching rows are ignored.
					    // If no row matches, the exception message includes the criteria's string
					    // form.
					    if (dr.Read())
					    {
					        Map(dr);
					    }
                        else
						{
							throw new Exception(String.Format("The record was not found in 'tEmployer' using the following criteria: {0}.", criteria));
						}
					}
				}
			}
		}

        /// <summary>
        /// Inserts a new <see cref="TEmployer"/> object in the database.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            // The TransactionScope attribute wraps the INSERT and identity read in one
            // transaction. The cancel flag lets OnInserting stop the insert before any SQL runs.
            bool cancel = false;
            OnInserting(ref cancel);
            if (cancel)
            { return; }

		    using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
                // The INSERT and the following SELECT run as one batch. SCOPE_IDENTITY returns the
                // identity created by this statement's scope, so the reader yields the new row's
                // EmployerID.
                using (var cm = new SqlCommand("INSERT INTO [dbo].[tEmployer] ([EmployerName], [EmployerAddress1], [EmployerAddress2], [EmployerCity], [EmployerState], [EmployerZIP], [EmployerPhone], [EmployerPhoneExt], [dtmodfd], [OfficeID]) VALUES (@EmployerName, @EmployerAddress1, @EmployerAddress2, @EmployerCity, @EmployerState, @EmployerZIP, @EmployerPhone, @EmployerPhoneExt, @dtmodfd, @OfficeID); SELECT [EmployerID] FROM [dbo].[tEmployer] WHERE EmployerID = SCOPE_IDENTITY()", cn))
				{
                    cm.Parameters.AddWithValue("@EmployerName", EmployerName);
                    cm.Parameters.AddWithValue("@EmployerAddress1", EmployerAddress1);
                    cm.Parameters.AddWithValue("@EmployerAddress2", EmployerAddress2);
                    cm.Parameters.AddWithValue("@EmployerCity", EmployerCity);
                    cm.Parameters.AddWithValue("@EmployerState", EmployerState);
                    cm.Parameters.AddWithValue("@EmployerZIP", EmployerZIP);
                    cm.Parameters.AddWithValue("@EmployerPhone", EmployerPhone);
                    cm.Parameters.AddWithValue("@EmployerPhoneExt", EmployerPhoneExt);
                    cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cm.Parameters.AddWithValue("@OfficeID", OfficeID);

                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            // The database-assigned key is written straight to the backing field
                            // under BypassPropertyChecks, so setting it neither reruns rules nor
                            // marks the object dirty.
                            using (BypassPropertyChecks)
                            {
                                _employerID = dr.GetInt32("EmployerID");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates in the database all changes made to the <see cref="TEmployer"/> object.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            OnUpdating(ref cancel);
            if (cancel)
            { return; }


		    using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
                using (var cm = new SqlCommand("UPDATE [dbo].[tEmployer]  SET [EmployerName] = @EmployerName, [EmployerAddress1] = @EmployerAddress1, [EmployerAddress2] = @EmployerAddress2, [EmployerCity] = @EmployerCity, [EmployerState] = @EmployerState, [EmployerZIP] = @EmployerZIP, [EmployerPhone] = @EmployerPhone, [EmployerPhoneExt] = @EmployerPhoneExt, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID WHERE [EmployerID] = @EmployerID", cn))
				{
                    // EmployerID is used only in the WHERE clause, so the key itself is never
                    // changed by an update.
                    cm.Parameters.AddWithValue("@EmployerID", EmployerID);
                    cm.Parameters.AddWithValue("@EmployerName", EmployerName);
                    cm.Parameters.AddWithValue("@EmployerAddress1", EmployerAddress1);
                    cm.Parameters.AddWithValue("@EmployerAddress2", EmployerAddress2);
                    cm.Parameters.AddWithValue("@EmployerCity", EmployerCity);
                    cm.Parameters.AddWithValue("@EmployerState", EmployerState);
                    cm.Parameters.AddWithValue("@EmployerZIP", EmployerZIP);
                    cm.Parameters.AddWithValue("@EmployerPhone", EmployerPhone);
                    cm.Parameters.AddWithValue("@EmployerPhoneExt", EmployerPhoneExt);
                    cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cm.Parameters.AddWithValue("@OfficeID", OfficeID);

                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // Zero affected rows means no row had this EmployerID, for example because
                        // another user deleted it. The update is then reported as a
                        // DBConcurrencyException instead of passing silently.
                        if (dr.RecordsAffected == 0)
                        {
                            throw new DBConcurrencyException(
                                "The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }
                        if (dr.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                            }
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Self deletes the <see cref="TEmployer"/> object from database.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
            // Builds key-only criteria from the current backing field and reuses
            // DataPortal_Delete, so self-delete and delete-by-id share the same SQL and the same
            // zero-rows check.
            DataPortal_Delete(new TEmployerCriteria(_employerID));
		}

		/// <summary>
        /// Deletes the <see cref="TEmployer"/> object from database.
		/// </summary>
		/// <param name="criteria"> The delete criteria.</param>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TEmployerCriteria criteria)
		{
		    // The WHERE clause comes from the criteria's StateBag, in the same way as
		    // DataPortal_Fetch, with matching parameters added at the AddRange call.
		    var sqlCommand = string.Format("DELETE FROM [dbo].[tEmployer] {0}",ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
                using (var cm = new SqlCommand(sqlCommand, cn))
				{
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // ExecuteNonQuery returns the number of deleted rows. For example, deleting an
                    // EmployerID that was already removed returns 0 and throws.
                    if (cm.ExecuteNonQuery() == 0)
                    {
					    throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
				}
			}
		}

        /// <summary>
        /// Loads a <see cref="TEmployer"/> object from the given SafeDataReader.
        /// </summary>
        /// <param name="reader">The SafeDataReader to use.</param>
		private void Map(SafeDataReader reader)
		{
            // Fields are set directly under BypassPropertyChecks so loading runs no rules and
            // raises no change tracking. SafeDataReader turns database NULLs into defaults, so a
            // NULL EmployerAddress2 arrives as an empty string.
            using (BypassPropertyChecks)
			{
                _employerID = reader.GetInt32("EmployerID");
                _employerName = reader.GetString("EmployerName");
                _employerAddress1 = reader.GetString("EmployerAddress1");
                _employerAddress2 = reader.GetString("EmployerAddress2");
                _employerCity = reader.GetString("EmployerCity");
                _employerState = reader.GetString("EmployerState");
                _employerZIP = reader.GetString("EmployerZIP");
                _employerPhone = reader.GetString("EmployerPhone");
                _employerPhoneExt = reader.GetString("EmployerPhoneExt");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _officeID = reader.GetInt32("OfficeID");
			}
            // MarkOld clears the new and dirty flags, so a fetched or reader-built object is saved
            // through DataPortal_Update.
            MarkOld();
		}

        /// <summary>
        /// Saves the object and returns it as <see cref="ICRUD"/>, for record set support.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            // CSLA's Save returns the object produced by the data portal, which can be a different
            // instance from this one. Callers should keep the returned reference instead of this
            // one.
            return this.Save();
        }

		#endregion
	}
}
