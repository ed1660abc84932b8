/*
 * Records tracked letter prints as rows of the tInsLetterLog table, one CSLA business object per
 * row, keyed by the identity column InsLetterID. The static factories go through the CSLA
 * DataPortal, which calls the DataPortal_ methods below, and those run SQL against
 * ADOHelper.ConnectionString. Fetched rows pass through Map, which fills the private backing
 * fields and marks the object old, so a later Save issues an UPDATE instead of an INSERT. An
 * insert first runs OnInserting, which replaces OfficeID with the configured office, and then
 * reads back the new identity into InsLetterID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Rules;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Business.Maint;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Letters
{
    /// <summary>
    /// A container class to capture all letter prints that are tracked.
    /// </summary>
    [Serializable]
    public class TInsLetterLog : BusinessBase<TInsLetterLog>, ICRUD
    {
        /// <summary>
        /// Adds a new claim to the letter log.
        /// </summary>
        /// <param name="ClaimNumber"></param>
        /// <param name="LetterType"></param>
        /// <param name="Instance"></param>
        /// <param name="Method"></param>
        /// <param name="OfficeID"></param>
        /// <returns></returns>
        public static TInsLetterLog AddClaim(int ClaimNumber, InsLetterType LetterType, InsFilingInstance Instance, int Method, int OfficeID = 0)
        {
            //setup
            TInsLetterLog Letter = NewTInsLetterLog();

            // load the data
            Letter.InsLetterType = (int)LetterType;
            // The enum arguments are stored as their int values; a property set here only lives in
            // memory until the Save below sends the object through DataPortal_Insert.
            Letter.ClaimNumber = ClaimNumber;
            Letter.Instance = (int)Instance;
            Letter.Method = Method;
            // The OfficeID argument does not reach the database: OnInserting overwrites it with
            // TConfig.Current.OfficeId before the INSERT, so the stored office is always the
            // configured one.
            Letter.OfficeID = OfficeID;

            // save the results
            return Letter.Save();
        }

        /// <summary>
        /// Retrieves the records associated with the claimnumber given
        /// </summary>
        /// <param name="ClaimNumber"></param>
        /// <returns></returns>
        public static TInsLetterLog GetByClaimNumber(int ClaimNumber)
        {
            // Only the first row the query returns is loaded, and the SELECT has no ORDER BY; if
            // the claim has no row, DataPortal_Fetch throws.
            return DataPortal.Fetch<TInsLetterLog>(new TInsLetterLogCriteria { ClaimNumber = ClaimNumber });
        }

        /// <summary>
        /// Sets up basic validation rules
        /// </summary>
        /// <returns>TRUE/FALSE for success</returns>
        protected bool AddBusinessValidationRules()
        {
            // Registers no rules, and AddBusinessRules does not read the returned value.
            return false;
        }
        /// <summary>
        /// Sets up object authorization rules
        /// <para>Assign user groups or other access rights to methods here.</para>
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        /// <summary>
        /// RunLocal makes DataPortal.Create run this method in the calling process, with no round
        /// trip to a remote data portal.
        /// </summary>
        [RunLocal]
        /// <summary>
        /// Sets up the object whenever it is created
        /// </summary>
        protected override void DataPortal_Create()
        {
            // Runs any registered rules, so the broken-rule state of the new object is current
            // before it is handed back.
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Retrieve the record from the database
        /// </summary>
        /// <param name="criteria">Criteria of the selected record</param>
        protected void DataPortal_Fetch(TInsLetterLogCriteria criteria)
        {
            // The table is placed at {0} and the schema at {1}; the WHERE clause comes from the
            // properties set on the criteria's StateBag, and their values are bound as parameters
            // just below.
            string SelectStatement = String.Format("SELECT [InsLetterID], [InsLetterType], [ClaimNumber], [Instance], [Method], [OfficeID] FROM [{1}].[{0}] {2}", "tInsLetterLog", "dbo", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(SelectStatement, cn))
                {
                    // setup any other variables
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // SafeDataReader wraps the raw reader; Map relies on it when reading columns
                    // by name.
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // Only one row is mapped; a missing row raises a plain Exception whose
                        // message includes the criteria text.
                        if (dr.Read())
                        {
                            Map(dr);
                        }
                        else
                            throw new Exception(string.Format("The record was not found in 'tInsLetterLog' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        /// <summary>
        /// Insert a new record
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            // OnInserting can veto the insert through this flag; as shown, it only sets OfficeID
            // and leaves the flag false.
            bool cancel = false;
            OnInserting(ref cancel);

            if (cancel)
                return;

            // The Transactional attribute wraps this method in a TransactionScope, so the
            // connection opened here enlists in that transaction.
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // The batch inserts the row and then selects it back by SCOPE_IDENTITY(), which
                // gives the identity generated in this scope and not one generated by a trigger.
                using (SqlCommand cm = new SqlCommand("INSERT INTO [dbo].[tInsLetterLog] ([InsLetterType], [ClaimNumber], [Instance], [Method], [OfficeID]) VALUES (@InsLetterType, @ClaimNumber, @Instance, @Method, @OfficeID); SELECT [InsLetterID] FROM [dbo].[tInsLetterLog] WHERE InsLetterID = SCOPE_IDENTITY()", cn))
                {
                    cm.Parameters.AddWithValue("@InsLetterType", InsLetterType);
                    cm.Parameters.AddWithValue("@ClaimNumber", ClaimNumber);
                    cm.Parameters.AddWithValue("@Instance", Instance);
                    cm.Parameters.AddWithValue("@Method", Method);
                    cm.Parameters.AddWithValue("@OfficeID", OfficeID);
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                // The field is written directly under BypassPropertyChecks, so no
                                // rules or authorization run for the key; the object is not marked
                                // old here.
                                _insLetterID = dr.GetInt32("InsLetterID");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Update an existing record
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand("UPDATE [dbo].[tInsLetterLog]  SET [InsLetterType] = @InsLetterType, [ClaimNumber] = @ClaimNumber, [Instance] = @Instance, [Method] = @Method, [OfficeID] = @OfficeID WHERE [InsLetterID] = @InsLetterID", cn))
                {
                    // InsLetterID only selects the row; every other column is overwritten with the
                    // object's current values.
                    cm.Parameters.AddWithValue("@InsLetterID", InsLetterID);
                    cm.Parameters.AddWithValue("@InsLetterType", InsLetterType);
                    cm.Parameters.AddWithValue("@ClaimNumber", ClaimNumber);
                    cm.Parameters.AddWithValue("@Instance", Instance);
                    cm.Parameters.AddWithValue("@Method", Method);
                    cm.Parameters.AddWithValue("@OfficeID", OfficeID);
                    // RecordsAffected of 0 means no row had this InsLetterID, and that case is
                    // reported as a DBConcurrencyException.
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        //check for update concurrency
                        if (dr.RecordsAffected == 0)
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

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

        // if self deleting, then setup the self deleting command
        /// <summary>
        /// Deletes the current instance from the database
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // Deletes through the same criteria path as the static DeleteTInsLetterLog, using the
            // primary key held by this object.
            DataPortal_Delete(new TInsLetterLogCriteria(_insLetterID));
        }

        /// <summary>
        /// Delete the record via the table primary key or properties that the table is unique by.
        /// </summary>
        /// <param name="criteria">Primary key or other unique properties.</param>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TInsLetterLogCriteria criteria)
        {
            // As in the fetch, the WHERE clause is built from the criteria's StateBag, and its
            // values are bound as parameters rather than written into the SQL text.
            string sql = String.Format("DELETE FROM [dbo].[{0}] {1}", "tInsLetterLog", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(sql, cn))
                {
                    // setup any other variables
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // No deleted row throws a DBConcurrencyException, so deleting an id that does
                    // not exist, or one deleted earlier, fails loudly.
                    if (cm.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        /// <summary>
        /// Map the data to the table layout
        /// </summary>
        /// <param name="reader">SQLReader</param>
        private void Map(SafeDataReader reader)
        {
            // Writes the backing fields directly, so no rules or change notifications fire while
            // the object is loaded.
            using (BypassPropertyChecks)
            {
				// SafeDataReader.GetInt32 returns 0 for a DBNull column, so a null in any of these
				// columns loads as 0.
				_insLetterID = reader.GetInt32("InsLetterID");
				_insLetterType = reader.GetInt32("InsLetterType");
				_claimNumber = reader.GetInt32("ClaimNumber");
				_instance = reader.GetInt32("Instance");
				_method = reader.GetInt32("Method");
				_officeID = reader.GetInt32("OfficeID");
			}
            // MarkOld clears the new and dirty flags, so a Save after a fetch takes the
            // DataPortal_Update path.
            MarkOld();
        }

        /// <summary>
        /// Needed for record set support as the SaveForRecordSet method is derived from a different class
        /// </summary>
        /// <returns></returns>
        public ICRUD SaveForRecordSetSupport()
        {
            // CSLA Save returns the saved object, so callers must keep the returned instance
            // instead of this one.
            return this.Save();
        }

        /// <summary>
        /// Backing fields for properties registered with RelationshipTypes.PrivateField; the static
        /// PropertyInfo fields are initialized before any instance exists, so DefaultValue is
        /// available here.
        /// </summary>
        private int _insLetterID = _insLetterIDProperty.DefaultValue;
        private int _insLetterType = _insLetterTypeProperty.DefaultValue;
        private int _claimNumber = _claimNumberProperty.DefaultValue;
        private int _instance = _instanceProperty.DefaultValue;
        private int _method = _methodProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;

        /// <summary>
        /// Being private, this constructor leaves the static factories and the DataPortal as the
        /// only way to create the object from outside.
        /// </summary>
        private TInsLetterLog()
        {
            /* require use of factory method to load dataportal */
        }

        /// <summary>
        /// Sets only the key, bypassing property checks; all other fields keep their defaults.
        /// </summary>
        internal TInsLetterLog(int insLetterID)
        {
            using (BypassPropertyChecks)
            {
                _insLetterID = insLetterID;
            }
        }

        /// <summary>
        /// Loads the reader's current row through Map, so the instance comes back marked old.
        /// </summary>
        internal TInsLetterLog(SafeDataReader reader)
        {
            Map(reader);
        }

        /// <summary>
        /// The base rules are added first, and then this class's own validation rules.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            AddBusinessValidationRules();
        }

        /// <summary>
        /// Marks InsLetterID as the primary key and as identity-generated, for data-binding tools.
        /// </summary>
        [DataObjectField(true, true)]
        public int InsLetterID
        {
            get { return GetProperty(_insLetterIDProperty, _insLetterID); }
            // The setter is internal, so code outside the assembly cannot change the key.
            internal set { SetProperty(_insLetterIDProperty, ref _insLetterID, value); }
        }

        public int InsLetterType
        {
            get { return GetProperty(_insLetterTypeProperty, _insLetterType); }
            set { SetProperty(_insLetterTypeProperty, ref _insLetterType, value); }
        }

        public int ClaimNumber
        {
            get { return GetProperty(_claimNumberProperty, _claimNumber); }
            set { SetProperty(_claimNumberProperty, ref _claimNumber, value); }
        }

        public int Instance
        {
            get { return GetProperty(_instanceProperty, _instance); }
            set { SetProperty(_instanceProperty, ref _instance, value); }
        }

        public int Method
        {
            get { return GetProperty(_methodProperty, _method); }
            set { SetProperty(_methodProperty, ref _method, value); }
        }

        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        public static TInsLetterLog NewTInsLetterLog()
        {
            // Runs DataPortal_Create, which checks the rules on a new object with default field
            // values.
            return DataPortal.Create<TInsLetterLog>();
        }
        public static TInsLetterLog GetByInsLetterID(int insLetterID)
        {
            // Fetches by primary key; an unknown id throws from DataPortal_Fetch.
            return DataPortal.Fetch<TInsLetterLog>(new TInsLetterLogCriteria { InsLetterID = insLetterID });
        }
        public static void DeleteTInsLetterLog(int insLetterID)
        {
            // Goes to DataPortal_Delete without loading the object first.
            DataPortal.Delete<TInsLetterLog>(new TInsLetterLogCriteria { InsLetterID = insLetterID });
        }

        private void OnInserting(ref bool cancel)
        {
            // Runs just before the INSERT, so whatever OfficeID was set beforehand is replaced by
            // the configured office.
            OfficeID = TConfig.Current.OfficeId;
        }

        /// <summary>
        /// Checks to see if the criteria passed exists within the database
        /// </summary>
        /// <param name="criteria">TInsLetterLogCriteria</param>
        /// <returns>TRUE/FALSE for existance</returns>
        public static bool Exists(TInsLetterLogCriteria criteria)
        {
            // Passes the criteria to ExistsCommand, which returns whether a matching record is
            // present.
            return ExistsCommand.Execute<TInsLetterLogCriteria>(criteria);
        }

        /// <summary>
        /// Each registration ties a property to its backing field through the lambda, with an empty
        /// friendly name.
        /// </summary>
        private static readonly PropertyInfo<int> _insLetterIDProperty = RegisterProperty<int>(p => p.InsLetterID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _insLetterTypeProperty = RegisterProperty<int>(p => p.InsLetterType, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _claimNumberProperty = RegisterProperty<int>(p => p.ClaimNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _instanceProperty = RegisterProperty<int>(p => p.Instance, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _methodProperty = RegisterProperty<int>(p => p.Method, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
    }
}
