/*
 * A single row of tLevelTriggers as an editable CSLA object. The static factories go through the
 * DataPortal, which calls the matching DataPortal_ method. Fetch and the reader constructor both
 * fill fields through Map, which marks the object old, so a later Save updates instead of
 * inserting. Insert and update first stamp Dtmodfd through OnInserting/OnUpdating. Insert then
 * reads back the database-generated ID, while update and delete throw DBConcurrencyException when
 * no row is affected.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;


namespace DPMS.Business.Clinical
{
    /// <summary>
    /// TLevelTrigger Business Object
    /// </summary>
    [Serializable]
    public class TLevelTrigger : BusinessBase<TLevelTrigger>, ICRUD
    {
        #region Business Methods

        /// <summary>
        /// Holds the row key. It changes only on fetch, insert or the key constructor, because the
        /// property setter is internal.
        /// </summary>
        private int _id = _idProperty.DefaultValue;

        /// <summary>
        /// Gets the Id value
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int Id
        {
            get
            { return GetProperty(_idProperty, _id); }
            internal set { SetProperty(_idProperty, ref _id, value); }
        }

        /// <summary>
        /// PrivateField means the value lives in the _id field rather than in CSLA's field manager,
        /// so GetProperty and SetProperty are handed that field each time.
        /// </summary>
        private static readonly PropertyInfo<int> _idProperty = RegisterProperty<int>(p => p.Id, string.Empty, RelationshipTypes.PrivateField);


        /// <summary>
        /// Limited by the rules in AddBusinessRules to a required value of at most 50 characters.
        /// </summary>
        private string _levelID = _levelIDProperty.DefaultValue;

        /// <summary>
        /// Gets or sets the LevelID value
        /// </summary>
        public string LevelID
        {
            get { return GetProperty(_levelIDProperty, _levelID); }
            set { SetProperty(_levelIDProperty, ref _levelID, value); }
        }

        private static readonly PropertyInfo<string> _levelIDProperty = RegisterProperty<string>(p => p.LevelID, string.Empty, RelationshipTypes.PrivateField);


        private bool _isAppt = _isApptProperty.DefaultValue;

        /// <summary>
        /// Gets or sets the IsAppt value
        /// </summary>
        public bool IsAppt
        {
            get { return GetProperty(_isApptProperty, _isAppt); }
            set { SetProperty(_isApptProperty, ref _isAppt, value); }
        }

        private static readonly PropertyInfo<bool> _isApptProperty = RegisterProperty<bool>(p => p.IsAppt, string.Empty, RelationshipTypes.PrivateField);


        private bool _isProc = _isProcProperty.DefaultValue;

        /// <summary>
        /// Gets or sets the IsProc value
        /// </summary>
        public bool IsProc
        {
            get { return GetProperty(_isProcProperty, _isProc); }
            set { SetProperty(_isProcProperty, ref _isProc, value); }
        }

        private static readonly PropertyInfo<bool> _isProcProperty = RegisterProperty<bool>(p => p.IsProc, string.Empty, RelationshipTypes.PrivateField);


        /// <summary>
        /// Limited by the rules in AddBusinessRules to a required value of at most 50 characters.
        /// </summary>
        private string _triggID = _triggIDProperty.DefaultValue;

        /// <summary>
        /// Gets or sets the TriggID value
        /// </summary>
        public string TriggID
        {
            get { return GetProperty(_triggIDProperty, _triggID); }
            set { SetProperty(_triggIDProperty, ref _triggID, value); }
        }

        private static readonly PropertyInfo<string> _triggIDProperty = RegisterProperty<string>(p => p.TriggID, string.Empty, RelationshipTypes.PrivateField);


        /// <summary>
        /// Overwritten on every insert and update by OnInserting/OnUpdating, so a value a caller
        /// sets here is replaced before it is written.
        /// </summary>
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;

        /// <summary>
        /// Gets or sets the Dtmodfd value
        /// </summary>
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);

        #endregion

        #region Constructors

        private TLevelTrigger()
        {
        }

        /// <summary>
        /// Sets only the key. The object keeps default values for every other field and stays in
        /// the new state, because MarkOld is not called.
        /// </summary>
        internal TLevelTrigger(int id)
        {
            using (BypassPropertyChecks)
            {
                _id = id;
            }
        }

        /// <summary>
        /// Builds the object from the reader's current row; the caller must have already advanced
        /// the reader. Map marks the result old, so saving it runs an update.
        /// </summary>
        internal TLevelTrigger(SafeDataReader reader)
        {
            Map(reader);
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="TLevelTrigger"/> object, which can be saved to the database.
        /// </summary>
        /// <returns>A new object, which can be saved to the database.</returns>
        public static TLevelTrigger NewTLevelTrigger()
        {
            // DataPortal_Create runs locally and checks rules at once, so a fresh object is
            // invalid until LevelID and TriggID are both given values.
            return DataPortal.Create<TLevelTrigger>();
        }

        /// <summary>
        /// Factory method. Loads the <see cref="TLevelTrigger"/> object, based on <see cref="TLevelTriggerCriteria"/>.
        /// </summary>
        /// <param name="id">The Id parameter of the TLevelTrigger to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TLevelTrigger"/> object, if found. Otherwise, a null reference.</returns>
        public static TLevelTrigger GetById(int id)
        {
            // If no row matches, DataPortal_Fetch throws, so this call fails with an exception
            // instead of returning a value.
            return DataPortal.Fetch<TLevelTrigger>(new TLevelTriggerCriteria { Id = id });
        }

        /// <summary>
        /// Factory method. Deletes the <see cref="TLevelTrigger"/> object, based on <see cref="TLevelTriggerCriteria"/>.
        /// </summary>
        /// <param name="id">The Id of the TLevelTrigger to delete.</param>
        public static void DeleteTLevelTrigger(int id)
        {
            // Fails with DBConcurrencyException when no row with this id exists, because
            // DataPortal_Delete treats zero deleted rows as an error.
            DataPortal.Delete<TLevelTrigger>(new TLevelTriggerCriteria { Id = id });
        }

        /// <summary>
        /// Determines whether a <see cref="TLevelTrigger"/> exists, based on given criteria.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <returns><c>true</c> if the <see cref="TLevelTrigger"/> exists; otherwise, <c>false</c>.</returns>
        public static bool Exists(TLevelTriggerCriteria criteria)
        {
            return ExistsCommand.Execute<TLevelTriggerCriteria>(criteria);
        }
        #endregion

        #region AddBusinessRules

        protected bool AddBusinessValidationRules()
        {
            // Returning false makes AddBusinessRules always register the rules in its else branch;
            // returning true would skip all four rules.
            return false;
        }

        /// <summary>
        /// Add data validation rules.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            if (AddBusinessValidationRules()) return;
            else
            {

                BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_levelIDProperty));
                BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_levelIDProperty, 50));

                BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_triggIDProperty));
                BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_triggIDProperty, 50));
            }
        }
        #endregion

        #region Auth Rules

        protected static void AddObjectAuthorizationRules()
        {
        }
        #endregion Auth Rules

        #region Object Events
        private void OnInserting(ref bool cancel)
        {
            Dtmodfd = DateTimer.Now;
        }

        private void OnUpdating(ref bool cancel)
        {
            Dtmodfd = DateTimer.Now;
        }
        #endregion

        #region Data Access

        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Running the rules here lists LevelID and TriggID as broken before any property is
            // set, so IsValid is false on a new object.
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TLevelTrigger"/> object from the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The Id of the TLevelTrigger to fetch.</param>
        protected void DataPortal_Fetch(TLevelTriggerCriteria criteria)
        {
            // Both the WHERE clause and the parameters come from the same StateBag, so their names
            // match. For GetById only Id is in the bag. Only the first row read is used.
            string _sql = string.Format(@"SELECT [ID], [LevelID], [IsAppt], [IsProc], [TriggID], [dtmodfd] FROM [dbo].[tLevelTriggers] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(_sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            Map(dr);
                            return;
                        }
                    }
                }
            }
            // Reached only when the reader returned no row; the criteria object is formatted into
            // the message with its ToString.
            throw new Exception(string.Format("The record was not found in 'tLevelTriggers' using the following criteria: {0}.", criteria));
        }

        /// <summary>
        /// Inserts a new <see cref="TLevelTrigger"/> object in the database.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            // Runs before the parameters are read, so the stored dtmodfd is the new time. cancel
            // is never set to true, so the insert always continues.
            OnInserting(ref cancel);
            if (cancel) return;

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // ID is left out of the column list because the database generates it. The second
                // statement returns the new identity; SCOPE_IDENTITY limits it to this insert's
                // scope.
                using (var command = new SqlCommand("INSERT INTO [dbo].[tLevelTriggers] ([LevelID], [IsAppt], [IsProc], [TriggID], [dtmodfd]) VALUES (@LevelID, @IsAppt, @IsProc, @TriggID, @dtmodfd); SELECT [ID] FROM [dbo].[tLevelTriggers] WHERE ID = SCOPE_IDENTITY()", connection))
                {
                    command.Parameters.AddWithValue("@LevelID", LevelID);
                    command.Parameters.AddWithValue("@IsAppt", IsAppt);
                    command.Parameters.AddWithValue("@IsProc", IsProc);
                    command.Parameters.AddWithValue("@TriggID", TriggID);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    using (SafeDataReader dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                // Writes the new key straight into the field so the object now
                                // refers to the row just inserted.
                                _id = dr.GetInt32("ID");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates in the database all changes made to the <see cref="TLevelTrigger"/> object.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            // Stamps Dtmodfd before the parameters are built. As with insert, cancel stays false,
            // so the update always runs.
            OnUpdating(ref cancel);
            if (cancel) return;

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // Rewrites every column of the row whose ID matches this object's key.
                using (var command = new SqlCommand("UPDATE [dbo].[tLevelTriggers]  SET [LevelID] = @LevelID, [IsAppt] = @IsAppt, [IsProc] = @IsProc, [TriggID] = @TriggID, [dtmodfd] = @dtmodfd WHERE [ID] = @ID", connection))
                {
                    command.Parameters.AddWithValue("@ID", Id);
                    command.Parameters.AddWithValue("@LevelID", LevelID);
                    command.Parameters.AddWithValue("@IsAppt", IsAppt);
                    command.Parameters.AddWithValue("@IsProc", IsProc);
                    command.Parameters.AddWithValue("@TriggID", TriggID);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    // The command is run through a reader, so the UPDATE row count is read from
                    // RecordsAffected.
                    using (SafeDataReader dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Zero rows means no row has this ID, for example because it was deleted
                        // elsewhere. The exception aborts the TransactionScope.
                        if (dr.RecordsAffected == 0)
                        {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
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
        /// Self deletes the <see cref="TLevelTrigger"/> object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by the key held in _id, which for a fetched or inserted object is the
            // database ID.
            DataPortal_Delete(new TLevelTriggerCriteria(_id));
        }

        /// <summary>
        /// Deletes the <see cref="TLevelTrigger"/> object from database.
        /// </summary>
        /// <param name="criteria">The delete criteria.</param>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TLevelTriggerCriteria criteria)
        {
            string _sql = string.Format(@"DELETE FROM [dbo].[tLevelTriggers] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(_sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Zero deleted rows is treated as a stale object. The exception also rolls
                    // back the ambient TransactionScope set by the Transactional attribute.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        /// <summary>
        /// Column names here must match the SELECT list in DataPortal_Fetch, and any list fetch
        /// that uses the reader constructor.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _id = reader.GetInt32("ID");
                _levelID = reader.GetString("LevelID");
                _isAppt = reader.GetBoolean("IsAppt");
                _isProc = reader.GetBoolean("IsProc");
                _triggID = reader.GetString("TriggID");
                _dtmodfd = reader.GetDateTime("dtmodfd");
            }
            // Marks the object as neither new nor dirty, so the next Save goes to
            // DataPortal_Update rather than DataPortal_Insert.
            MarkOld();
        }

        #endregion Data Access



        #region ICRUD Members

        public ICRUD SaveForRecordSetSupport()
        {
            // CSLA's Save can return a different instance from the one it was called on, so
            // callers should keep the returned reference and drop the old one.
            return Save() as ICRUD;
        }
        #endregion
    }
}
