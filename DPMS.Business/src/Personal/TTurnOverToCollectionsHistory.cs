// Code auto-generated on 8/7/2019 8:51:21 PM

using Csla;
using Csla.Data;
using DPMS.Business.Maint;
using DPMS.Business.Security;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// T Turn Over To Collections History (editable child object).<br/>
    /// This is a generated <see cref="TTurnOverToCollectionsHistory"/> business object.
    /// </summary>
    /// <remarks>
    /// This class is an item of <see cref="TTurnOverToCollectionsHistoryList"/> collection.
    /// </remarks>
    [Serializable]
    public class TTurnOverToCollectionsHistory : Csla.BusinessBase<TTurnOverToCollectionsHistory>, ITurnOverToCollectionsHistory, DPMS.Business.Interfaces.ICRUD
    {
        #region Business Methods

        #region Internal offline data

        /// <summary>
        /// Each field starts from its registered default. The Original* pair holds the key as it is
        /// stored in the database, so an update can still find the row after the key properties
        /// have been edited.
        /// </summary>
        private int _tOCArTransNumber = _tOCArTransNumberProperty.DefaultValue;
        private int _originalTOCArTransNumber = _originalTOCArTransNumberProperty.DefaultValue;
        private int _arTransNumber = _arTransNumberProperty.DefaultValue;
        private int _originalArTransNumber = _originalArTransNumberProperty.DefaultValue;
        private int _aRTypeBeforeCollections = _aRTypeBeforeCollectionsProperty.DefaultValue;
        private decimal _amount = _amountProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private bool _uploaded = _uploadedProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;

        /// <summary>
        /// This Guid is created per instance and is returned as the identity. Two objects loaded
        /// for the same row therefore never compare as the same object.
        /// </summary>
        private readonly Guid _guidID = Guid.NewGuid();

        #endregion


        /// <summary>
        /// Factory constructor of <see cref="TTurnOverToCollectionsHistory"/> (<see cref="TTurnOverToCollectionsHistory.NewTTurnOverToCollectionsHistory"/> or <see cref="TTurnOverToCollectionsHistory.GetByTOCArTransNumberArTransNumber"/>).
        /// </summary>
        private TTurnOverToCollectionsHistory() { /* Prevent direct creation */ }

        /// <summary>
        /// Factory constuctor of <see cref="TTurnOverToCollectionsHistory"/>.
        /// </summary>
		/// <param name="tOCArTransNumber">TOCArTransNumber property of the TTurnOverToCollectionsHistory, part of the primary key.</param>
		/// <param name="arTransNumber">ArTransNumber property of the TTurnOverToCollectionsHistory, part of the primary key.</param>
        internal TTurnOverToCollectionsHistory(int tOCArTransNumber, int arTransNumber)
        {
            // Writing the fields under BypassPropertyChecks sets the key without running rules or
            // marking the object dirty.
            using (BypassPropertyChecks)
            {
                _tOCArTransNumber = tOCArTransNumber;
                _arTransNumber = arTransNumber;
            }
        }

        /// <summary>
        /// Factory constructor of <see cref="TTurnOverToCollectionsHistory"/> (<see cref="TTurnOverToCollectionsHistoryList.GetTTurnOverToCollectionsHistoryList"/>).
        /// </summary>
		/// <remarks>You should instantiate this class as a child of a <see cref="TTurnOverToCollectionsHistoryList"/> collection.</remarks>
        internal TTurnOverToCollectionsHistory(SafeDataReader reader)
        {
            // Map also calls MarkOld, so an object built from a reader is saved with an update,
            // not an insert.
            Map(reader);
        }
        #region Business Rules

        /// <summary>
        /// Calls the BusinessRules <see cref="TTurnOverToCollectionsHistory.AddBusinessValidationRules"/>.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            AddBusinessValidationRules();
        }

        /// <summary>
        /// Adds the business validation rules.
        /// </summary>
        /// <returns>A value indicating if the business validation rules defined in DataAnnotations were added to this business class. If True, do not self-document DataAnnotations in the database.</returns>
        protected bool AddBusinessValidationRules()
        {
            // No rules are added here, and the false result means DataAnnotations are not treated
            // as applied.
            return false;
        }

        /// <summary>
        /// Adds the object authorization rules.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion

        #region Properties and Methods

        #region Custom

		
        /// <summary>
        /// Maintains metadata about <see cref="TOCArTransNumber"/> property.
        /// </summary>
        private static readonly PropertyInfo<int> _tOCArTransNumberProperty = RegisterProperty<int>(p => p.TOCArTransNumber, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Gets the TOCArTransNumber.
        /// </summary>
        /// <value>The TOCArTransNumber.</value>
        [System.ComponentModel.DataObjectField(true, false)]
        public int TOCArTransNumber
        {
            get { return GetProperty(_tOCArTransNumberProperty, _tOCArTransNumber); }
            set { SetProperty(_tOCArTransNumberProperty, ref _tOCArTransNumber, value); }
        }

        /// <summary>
        /// Maintains metadata about <see cref="OriginalTOCArTransNumber"/> property.
        /// </summary>
        private static readonly PropertyInfo<int> _originalTOCArTransNumberProperty = RegisterProperty<int>(p => p.OriginalTOCArTransNumber, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Gets the OriginalTOCArTransNumber.
        /// </summary>
        /// <value>The OriginalTOCArTransNumber.</value>
        internal int OriginalTOCArTransNumber
        {
            get { return GetProperty(_originalTOCArTransNumberProperty, _originalTOCArTransNumber); }
            set { SetProperty(_originalTOCArTransNumberProperty, ref _originalTOCArTransNumber, value); }
        }

        /// <summary>
        /// Maintains metadata about <see cref="ArTransNumber"/> property.
        /// </summary>
        private static readonly PropertyInfo<int> _arTransNumberProperty = RegisterProperty<int>(p => p.ArTransNumber, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Gets the ArTransNumber.
        /// </summary>
        /// <value>The ArTransNumber.</value>
        [System.ComponentModel.DataObjectField(true, false)]
        public int ArTransNumber
        {
            get { return GetProperty(_arTransNumberProperty, _arTransNumber); }
            set { SetProperty(_arTransNumberProperty, ref _arTransNumber, value); }
        }

        /// <summary>
        /// Maintains metadata about <see cref="OriginalArTransNumber"/> property.
        /// </summary>
        private static readonly PropertyInfo<int> _originalArTransNumberProperty = RegisterProperty<int>(p => p.OriginalArTransNumber, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Gets the OriginalArTransNumber.
        /// </summary>
        /// <value>The OriginalArTransNumber.</value>
        internal int OriginalArTransNumber
        {
            get { return GetProperty(_originalArTransNumberProperty, _originalArTransNumber); }
            set { SetProperty(_originalArTransNumberProperty, ref _originalArTransNumber, value); }
        }

        /// <summary>
        /// Maintains metadata about <see cref="ARTypeBeforeCollections"/> property.
        /// </summary>
        private static readonly PropertyInfo<int> _aRTypeBeforeCollectionsProperty = RegisterProperty<int>(p => p.ARTypeBeforeCollections, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Gets or sets the ARTypeBeforeCollections.
        /// </summary>
        /// <value>The ARTypeBeforeCollections.</value>
        public int ARTypeBeforeCollections
        {
            get { return GetProperty(_aRTypeBeforeCollectionsProperty, _aRTypeBeforeCollections); }
            set { SetProperty(_aRTypeBeforeCollectionsProperty, ref _aRTypeBeforeCollections, value); }
        }

        /// <summary>
        /// Maintains metadata about <see cref="Amount"/> property.
        /// </summary>
        private static readonly PropertyInfo<decimal> _amountProperty = RegisterProperty<decimal>(p => p.Amount, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Gets or sets the Amount.
        /// </summary>
        /// <value>The Amount.</value>
        public decimal Amount
        {
            get { return GetProperty(_amountProperty, _amount); }
            set { SetProperty(_amountProperty, ref _amount, value); }
        }

        /// <summary>
        /// Maintains metadata about <see cref="Dtmodfd"/> property.
        /// </summary>
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Gets or sets the Dtmodfd.
        /// </summary>
        /// <value>The Dtmodfd.</value>
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        /// <summary>
        /// Maintains metadata about <see cref="Uploaded"/> property.
        /// </summary>
        private static readonly PropertyInfo<bool> _uploadedProperty = RegisterProperty<bool>(p => p.Uploaded, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Gets or sets the Uploaded.
        /// </summary>
        /// <value>The Uploaded.</value>
        public bool Uploaded
        {
            get { return GetProperty(_uploadedProperty, _uploaded); }
            set { SetProperty(_uploadedProperty, ref _uploaded, value); }
        }

        /// <summary>
        /// Maintains metadata about <see cref="OfficeID"/> property.
        /// </summary>
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Gets or sets the OfficeID.
        /// </summary>
        /// <value>The OfficeID.</value>
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

		
		#region Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="TTurnOverToCollectionsHistory"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TTurnOverToCollectionsHistory"/> object.</returns>
        public static TTurnOverToCollectionsHistory NewTTurnOverToCollectionsHistory()
        {
            return Csla.DataPortal.Create<TTurnOverToCollectionsHistory>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TTurnOverToCollectionsHistory"/> object, based on primary key.
        /// </summary>
		/// <param name="tOCArTransNumber">The TOCArTransNumber parameter of the TTurnOverToCollectionsHistory to fetch.</param>
		/// <param name="arTransNumber">The ArTransNumber parameter of the TTurnOverToCollectionsHistory to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TTurnOverToCollectionsHistory"/> object.</returns>
        public static TTurnOverToCollectionsHistory GetByTOCArTransNumberArTransNumber(int tOCArTransNumber, int arTransNumber)
        {
            return Csla.DataPortal.Fetch<TTurnOverToCollectionsHistory>(new TTurnOverToCollectionsHistoryCriteria(){TOCArTransNumber = tOCArTransNumber, ArTransNumber = arTransNumber});
        }

        /// <summary>
        /// Factory method. Deletes a <see cref="TTurnOverToCollectionsHistory"/> object, based on primary key.
        /// </summary>
		/// <param name="tOCArTransNumber">The TOCArTransNumber of the TTurnOverToCollectionsHistory to delete.</param>
		/// <param name="arTransNumber">The ArTransNumber of the TTurnOverToCollectionsHistory to delete.</param>
        public static void DeleteTTurnOverToCollectionsHistory(int tOCArTransNumber, int arTransNumber)
        {
            Csla.DataPortal.Delete<TTurnOverToCollectionsHistory>(new TTurnOverToCollectionsHistoryCriteria(){TOCArTransNumber = tOCArTransNumber, ArTransNumber = arTransNumber});
        }

        #endregion

        #endregion

        #endregion

        #endregion

        #region Workflow

        #region State Fields

        #endregion

        #endregion

        #region Factory Methods

        #region Creating

        /// <summary>
        /// Factory method. Creates a new <see cref="TTurnOverToCollectionsHistory"/> object and checks its rules.
        /// </summary>
        [Csla.RunLocalAttribute]
        protected override void DataPortal_Create()
        {
            // Rules are checked once on creation so that a new object reports its validity before
            // any property is set.
            BusinessRules.CheckRules();
        }

        #endregion

        #region Fetching

        /// <summary>
        /// Factory method. Loads a <see cref="TTurnOverToCollectionsHistory"/> object, based on given criteria.
        /// </summary>
        /// <param name="criteria">The TTurnOverToCollectionsHistoryCriteria criteria.</param>
        protected void DataPortal_Fetch(TTurnOverToCollectionsHistoryCriteria criteria)
        {
            // The WHERE text and the parameters both come from the same criteria state bag, so
            // every placeholder in the clause has a matching parameter.
            var sql = string.Format("SELECT [TOCArTransNumber], [ArTransNumber], [ARTypeBeforeCollections], [Amount], [dtmodfd], [uploaded], [OfficeID] FROM [dbo].[tTurnOverToCollectionsHistory] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand(sql, connection))
                {
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // Only the first matching row is mapped. When no row matches, the fetch
                        // throws instead of returning an empty object.
                        if (dr.Read())
                        {
                            Map(dr);
                            return;
                        }

                        throw new Exception(string.Format("The record was not found in 'tTurnOverToCollectionsHistory' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        #endregion

		#region Inserting

        /// <summary>
        /// Factory method. Inserts a <see cref="TTurnOverToCollectionsHistory"/> object in the database.
        /// For optimistic concurrency control to work in the DALs its recommended that only the factory will insert children to prevent unauthorized inserts.
        /// </summary>
        [Csla.TransactionalAttribute(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            // The hooks shown never set cancel. Insert therefore always continues past this point
            // once the time and office have been stamped.
            bool cancel = false;
            OnInserting(ref cancel);
            if (cancel) { return; }
			
			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
			    using (var cmd = new SqlCommand("INSERT INTO [dbo].[tTurnOverToCollectionsHistory] ([TOCArTransNumber], [ArTransNumber], [ARTypeBeforeCollections], [Amount], [dtmodfd], [uploaded], [OfficeID]) VALUES (@TOCArTransNumber, @ArTransNumber, @ARTypeBeforeCollections, @Amount, @dtmodfd, @uploaded, @OfficeID)", connection))
                {
                    cmd.Parameters.AddWithValue("@TOCArTransNumber", TOCArTransNumber);
                    cmd.Parameters.AddWithValue("@ArTransNumber", ArTransNumber);
                    cmd.Parameters.AddWithValue("@ARTypeBeforeCollections", ARTypeBeforeCollections);
                    cmd.Parameters.AddWithValue("@Amount", Amount);
                    cmd.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cmd.Parameters.AddWithValue("@uploaded", Uploaded);
                    cmd.Parameters.AddWithValue("@OfficeID", OfficeID);


                    // A zero row count is reported as a concurrency failure, so the caller sees
                    // the same exception whether the row was refused or simply not written.
                    if (cmd.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    

                    // The saved key becomes the original key, so a later update targets the row
                    // that was just inserted.
                    _originalTOCArTransNumber = TOCArTransNumber;
                    _originalArTransNumber = ArTransNumber;
                }
          }
        }

        #endregion

        #region Updating

        /// <summary>
        /// Factory method. Updates a <see cref="TTurnOverToCollectionsHistory"/> object in the database.
        /// For optimistic concurrency control to work in the DALs its recommended that only the factory will update children to prevent unauthorized access.
        /// </summary>
        [Csla.TransactionalAttribute(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            OnUpdating(ref cancel);
            if (cancel) { return; }
			
            // A change to either key column cannot be done in place. The record is copied under
            // the new key, the children are saved, and then the old row is deleted, all inside one
            // transaction scope. Inserting before deleting means a failure on the insert leaves
            // the old row untouched.
            if (OriginalTOCArTransNumber != TOCArTransNumber || OriginalArTransNumber != ArTransNumber)
            {          
                // The copy is a new object, so its own insert hook runs. Dtmodfd is restamped and
                // OfficeID is replaced with the current office, overriding the values copied here.
                var newChildObject = new TTurnOverToCollectionsHistory
                {
                 TOCArTransNumber = TOCArTransNumber, 
                 ArTransNumber = ArTransNumber, 
                 ARTypeBeforeCollections = ARTypeBeforeCollections, 
                 Amount = Amount, 
                 Dtmodfd = Dtmodfd, 
                 Uploaded = Uploaded, 
                 OfficeID = OfficeID
                };
                
                newChildObject.Save();

                using (var connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    FieldManager.UpdateChildren(this, connection);
                }
                
                                
                var criteria = new TTurnOverToCollectionsHistoryCriteria()
                {
                    TOCArTransNumber = OriginalTOCArTransNumber, ArTransNumber = OriginalArTransNumber
                };
                // The delete throws DBConcurrencyException if no row exists under the old key any
                // more, and that rolls back the insert above.
                DataPortal_Delete(criteria);
                
                // Moving the original key forward makes the next save take the in-place update
                // branch.
                OriginalTOCArTransNumber = TOCArTransNumber;
                OriginalArTransNumber = ArTransNumber;

            }
            else 
            {           
                using (var connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    // The WHERE clause matches on the original key. ExecuteNonQuery counts only
                    // the rows changed by the UPDATE, so the trailing SELECT does not affect the
                    // zero check below.
                    using (var cmd = new SqlCommand("UPDATE [dbo].[tTurnOverToCollectionsHistory]  SET [TOCArTransNumber] = @TOCArTransNumber, [ArTransNumber] = @ArTransNumber, [ARTypeBeforeCollections] = @ARTypeBeforeCollections, [Amount] = @Amount, [dtmodfd] = @dtmodfd, [uploaded] = @uploaded, [OfficeID] = @OfficeID WHERE [TOCArTransNumber] = @OriginalTOCArTransNumber AND [ArTransNumber] = @OriginalArTransNumber; SELECT [TOCArTransNumber], [ArTransNumber] FROM [dbo].[tTurnOverToCollectionsHistory] WHERE [TOCArTransNumber] = @OriginalTOCArTransNumber AND [ArTransNumber] = @OriginalArTransNumber", connection))
                    {
                        cmd.Parameters.AddWithValue("@OriginalTOCArTransNumber", OriginalTOCArTransNumber);
                        cmd.Parameters.AddWithValue("@TOCArTransNumber", TOCArTransNumber);
                        cmd.Parameters.AddWithValue("@OriginalArTransNumber", OriginalArTransNumber);
                        cmd.Parameters.AddWithValue("@ArTransNumber", ArTransNumber);
                        cmd.Parameters.AddWithValue("@ARTypeBeforeCollections", ARTypeBeforeCollections);
                        cmd.Parameters.AddWithValue("@Amount", Amount);
                        cmd.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                        cmd.Parameters.AddWithValue("@uploaded", Uploaded);
                        cmd.Parameters.AddWithValue("@OfficeID", OfficeID);


                        if (cmd.ExecuteNonQuery() == 0)
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        

                        _originalTOCArTransNumber = TOCArTransNumber;
                        _originalArTransNumber = ArTransNumber;
                    }
                }
            }
        }

        #endregion

        #region Deleting
        /// <summary>
        /// Factory method. Deletes a <see cref="TTurnOverToCollectionsHistory"/> object from the database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // The criteria are built from the Original* fields, not from the current key fields.
            DataPortal_Delete(new TTurnOverToCollectionsHistoryCriteria(this._originalTOCArTransNumber, this._originalArTransNumber));
        }

        /// <summary>
        /// Factory method. Deletes a <see cref="TTurnOverToCollectionsHistory"/> object, based on primary key.
        /// </summary>
        /// <param name="criteria">The TTurnOverToCollectionsHistoryCriteria criteria.</param>
        [Csla.TransactionalAttribute(Csla.TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TTurnOverToCollectionsHistoryCriteria criteria)
        {
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // When the criteria hold no key values, the WHERE text depends entirely on what
                // BuildWhereStatement makes of an empty state bag.
                using (var cmd = new SqlCommand(string.Format("DELETE FROM [dbo].[tTurnOverToCollectionsHistory] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag)), connection))
                {
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));


                    // Deleting a row that is already gone is treated as a concurrency failure.
                    if (cmd.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        #endregion

        #endregion

        #region Sql Server Methods

        /// <summary>
        /// Map the properties.
        /// </summary>
        /// <param name="reader">The SafeDataReader with the columns.</param>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                // Current and original key are read from the same column, so a freshly loaded
                // object never looks as if its key has changed.
                _tOCArTransNumber = reader.GetInt32("TOCArTransNumber");
                _originalTOCArTransNumber = reader.GetInt32("TOCArTransNumber");
                _arTransNumber = reader.GetInt32("ArTransNumber");
                _originalArTransNumber = reader.GetInt32("ArTransNumber");
                _aRTypeBeforeCollections = reader.GetInt32("ARTypeBeforeCollections");
                _amount = reader.GetDecimal("Amount");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _uploaded = reader.GetBoolean("uploaded");
                _officeID = reader.GetInt32("OfficeID");
            }

            // MarkOld clears the new and dirty flags set while mapping, so the next Save issues an
            // update.
            MarkOld();
        }

        /// <summary>
        /// This method supports direct recordset editting in the View
        /// It saves an object and returns a status to the View
        /// </summary>
        public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
        {
            // Save returns a new instance. Callers must keep the returned object rather than the
            // one they called it on.
            return this.Save();
        }


        #endregion

        #region DataPortal Hooks

        #region Inserted
        private void OnInserting(ref bool cancel)
        {
            // Every insert overwrites Dtmodfd and OfficeID, so values set by a caller before
            // saving are not kept.
            Dtmodfd = DateTimer.Now;
            OfficeID = TConfig.Current.OfficeId;
        }
        #endregion

        #region Updated
        private void OnUpdating(ref bool cancel)
        {
            // An update restamps only the change time. OfficeID stays as loaded or as set.
            Dtmodfd = DateTimer.Now;
        }
        #endregion

        #endregion

        #region Exists
        /// <summary>
        /// Determines whether a <see cref="TTurnOverToCollectionsHistory"/> exists in the database.
        /// </summary>
        /// <param name="criteria">The TTurnOverToCollectionsHistoryCriteria criteria.</param>
        /// <returns>A value indicating whether the TTurnOverToCollectionsHistory exists in the database.</returns>
        public static bool Exists(TTurnOverToCollectionsHistoryCriteria criteria)
        {
            // The existence check goes through a separate command, so it neither loads nor changes
            // this object.
            return ExistsCommand.Execute(criteria);
        }

        #endregion

		#region Id

        /// <summary>
        /// Returns string value that uniquely depicts state of the object
        /// </summary>
        protected override object GetIdValue()
        {
            return _guidID;
        }
        #endregion
    }
}
