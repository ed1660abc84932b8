using System;
using System.Data;
using System.Data.SqlClient;

using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Clinical
{
    /// <summary>
    /// TTasklink Business Object
    /// </summary>
    [Serializable]
    public class TTasklink : BusinessBase<TTasklink>, ICRUD
    {
        #region Business Methods

        /// <summary>
        /// Taskcd is the key of the link and can be edited. Changing it is handled in
        /// DataPortal_Update.
        /// </summary>
        private short _taskcd = _taskcdProperty.DefaultValue;

        /// <summary>
        /// Gets or sets the Taskcd value
        /// </summary>
        [System.ComponentModel.DataObjectField(true, false)]
        public short Taskcd
        {
            get { return GetProperty(_taskcdProperty, _taskcd); }
            set { SetProperty(_taskcdProperty, ref _taskcd, value); }
        }

        private static readonly PropertyInfo<short> _taskcdProperty = RegisterProperty<short>(p => p.Taskcd, string.Empty, RelationshipTypes.PrivateField);


        /// <summary>
        /// Holds the taskcd the row currently has in the database. DataPortal_Update compares it
        /// with Taskcd to detect a key change and uses it in the WHERE clause.
        /// </summary>
        private short _originalTaskcd = _originalTaskcdProperty.DefaultValue;

        /// <summary>
        /// Gets the OriginalTaskcd value
        /// </summary>
        internal short OriginalTaskcd
        {
            get { return GetProperty(_originalTaskcdProperty, _originalTaskcd); }
            set { SetProperty(_originalTaskcdProperty, ref _originalTaskcd, value); }
        }

        private static readonly PropertyInfo<short> _originalTaskcdProperty = RegisterProperty<short>(p => p.OriginalTaskcd, string.Empty, RelationshipTypes.PrivateField);


        private short _taskclass = _taskclassProperty.DefaultValue;

        /// <summary>
        /// Gets or sets the Taskclass value
        /// </summary>
        public short Taskclass
        {
            get { return GetProperty(_taskclassProperty, _taskclass); }
            set { SetProperty(_taskclassProperty, ref _taskclass, value); }
        }

        private static readonly PropertyInfo<short> _taskclassProperty = RegisterProperty<short>(p => p.Taskclass, string.Empty, RelationshipTypes.PrivateField);


        private string _dtmodfd = _dtmodfdProperty.DefaultValue;

        /// <summary>
        /// Gets or sets the Dtmodfd value
        /// </summary>
        public string Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        /// <summary>
        /// The default is null, not empty. NullCheck turns that into a database null on insert and
        /// update.
        /// </summary>
        private static readonly PropertyInfo<string> _dtmodfdProperty = RegisterProperty<string>(p => p.Dtmodfd, string.Empty, (string)null, RelationshipTypes.PrivateField);


        private bool _uploaded = _uploadedProperty.DefaultValue;

        /// <summary>
        /// Gets or sets the Uploaded value
        /// </summary>
        public bool Uploaded
        {
            get { return GetProperty(_uploadedProperty, _uploaded); }
            set { SetProperty(_uploadedProperty, ref _uploaded, value); }
        }

        private static readonly PropertyInfo<bool> _uploadedProperty = RegisterProperty<bool>(p => p.Uploaded, string.Empty, RelationshipTypes.PrivateField);

        #endregion

        #region Constructors

        private TTasklink()
        {
        }

        /// <summary>
        /// Sets the key without rule checks. OriginalTaskcd stays at its default, so an object
        /// built this way does not match a stored row on update.
        /// </summary>
        internal TTasklink(short taskcd)
        {
            using (BypassPropertyChecks)
            {
                _taskcd = taskcd;
            }
        }

        internal TTasklink(SafeDataReader reader)
        {
            Map(reader);
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="TTasklink"/> object, which can be saved to the database.
        /// </summary>
        /// <returns>A new object, which can be saved to the database.</returns>
        public static TTasklink NewTTasklink()
        {
            return DataPortal.Create<TTasklink>();
        }

        /// <summary>
        /// Factory method. Loads the <see cref="TTasklink"/> object, based on <see cref="TTasklinkCriteria"/>.
        /// </summary>
        /// <param name="taskcd">The Taskcd parameter of the TTasklink to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TTasklink"/> object, if found. Otherwise, a null reference.</returns>
        public static TTasklink GetByTaskcd(short taskcd)
        {
            // DataPortal_Fetch throws when no row matches, so this call does not return null.
            return DataPortal.Fetch<TTasklink>(new TTasklinkCriteria { Taskcd = taskcd });
        }

        /// <summary>
        /// Factory method. Deletes the <see cref="TTasklink"/> object, based on <see cref="TTasklinkCriteria"/>.
        /// </summary>
        /// <param name="taskcd">The Taskcd of the TTasklink to delete.</param>
        public static void DeleteTTasklink(short taskcd)
        {
            DataPortal.Delete<TTasklink>(new TTasklinkCriteria { Taskcd = taskcd });
        }

        /// <summary>
        /// Determines whether a <see cref="TTasklink"/> exists, based on given criteria.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <returns><c>true</c> if the <see cref="TTasklink"/> exists; otherwise, <c>false</c>.</returns>
        public static bool Exists(TTasklinkCriteria criteria)
        {
            return ExistsCommand.Execute<TTasklinkCriteria>(criteria);
        }
        #endregion

        #region AddBusinessRules

        /// <summary>
        /// Always returns false, so the MaxLength rule on Dtmodfd is always registered.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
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

                // Dtmodfd is a string column here, limited to 50 characters.
                BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_dtmodfdProperty, 50));
            }
        }
        #endregion

        #region Auth Rules

        protected static void AddObjectAuthorizationRules()
        {
        }
        #endregion Auth Rules

        #region Data Access

        /// <summary>
        /// Runs only on the client and evaluates rules. No row exists until Save.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TTasklink"/> object from the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The Taskcd of the TTasklink to fetch.</param>
        protected void DataPortal_Fetch(TTasklinkCriteria criteria)
        {
            // Only the first matching row is mapped.
            string _sql = string.Format(@"SELECT [taskcd], [taskclass], [dtmodfd], [uploaded] FROM [dbo].[tTasklink] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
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
            // Reached only when no row matched the criteria.
            throw new Exception(string.Format("The record was not found in 'tTasklink' using the following criteria: {0}.", criteria));
        }

        /// <summary>
        /// Inserts a new <see cref="TTasklink"/> object in the database.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            // The key is supplied by the caller, not generated, so inserting a taskcd that already
            // exists fails in the database.
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand("INSERT INTO [dbo].[tTasklink] ([taskcd], [taskclass], [dtmodfd], [uploaded]) VALUES (@taskcd, @taskclass, @dtmodfd, @uploaded)", connection))
                {
                    command.Parameters.AddWithValue("@taskcd", Taskcd);
                    command.Parameters.AddWithValue("@taskclass", Taskclass);
                    command.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(Dtmodfd));
                    command.Parameters.AddWithValue("@uploaded", Uploaded);
                    // Zero affected rows throws, so a silent no-op insert is never treated as
                    // success.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                    //this is what you are looking to bring back from the dataportal.
                    _originalTaskcd = Taskcd;
                }
            }
        }

        /// <summary>
        /// Updates in the database all changes made to the <see cref="TTasklink"/> object.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // A changed key cannot be written as a plain UPDATE here. The row is recreated under
            // the new key and the old row is deleted, in that order, so the link is never absent
            // in between. Example: OriginalTaskcd 5 and Taskcd 9 insert row 9, then delete row 5.
            if (OriginalTaskcd != Taskcd)
            {
                //Taskcd is a PK, so an update on the PK is an insert & a delete.
                TTasklink newCopy = new TTasklink() { Taskcd = Taskcd, Taskclass = Taskclass, Dtmodfd = Dtmodfd, Uploaded = Uploaded };
                // Saves a separate new object, so the INSERT under the new key happens before the
                // old row is removed.
                newCopy.Save();

                //you need to save this as well before deleting it. 
                using (var connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    // Child objects are saved before the old row is deleted.
                    FieldManager.UpdateChildren(this, connection);
                }


                // The delete targets the old key, not the current one, so the newly inserted row
                // is kept.
                TTasklinkCriteria deleteCriteria = new TTasklinkCriteria() { Taskcd = OriginalTaskcd };
                this.DataPortal_Delete(deleteCriteria);
                // From here on the object tracks the new key, so the next save takes the plain
                // UPDATE path.
                OriginalTaskcd = Taskcd;
            }
            else
            {
                using (var connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    // Matches on OriginalTaskcd. On this path it equals Taskcd, so the key itself
                    // does not change.
                    using (var command = new SqlCommand(@"UPDATE [dbo].[tTasklink]  SET [taskcd] = @taskcd, [taskclass] = @taskclass, [dtmodfd] = @dtmodfd, [uploaded] = @uploaded WHERE [taskcd] = @Originaltaskcd; SELECT [taskcd] FROM [dbo].[tTasklink] WHERE [taskcd] = @Originaltaskcd", connection))
                    {
                        command.Parameters.AddWithValue("@Originaltaskcd", OriginalTaskcd);
                        command.Parameters.AddWithValue("@taskcd", Taskcd);
                        command.Parameters.AddWithValue("@taskclass", Taskclass);
                        command.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(Dtmodfd));
                        command.Parameters.AddWithValue("@uploaded", Uploaded);
                        // Zero affected rows means the row under OriginalTaskcd is gone, and that
                        // is reported as a concurrency failure.
                        if (command.ExecuteNonQuery() == 0)
                        {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }
                        //this is what you are looking to bring back from the dataportal.
                        _originalTaskcd = Taskcd;
                    }
                }
            }
        }

        /// <summary>
        /// Self deletes the <see cref="TTasklink"/> object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // Uses the stored key, so an unsaved edit to Taskcd does not change which row is
            // deleted.
            DataPortal_Delete(new TTasklinkCriteria(_originalTaskcd));
        }

        /// <summary>
        /// Deletes the <see cref="TTasklink"/> object from database.
        /// </summary>
        /// <param name="criteria">The delete criteria.</param>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TTasklinkCriteria criteria)
        {
            string _sql = string.Format(@"DELETE FROM [dbo].[tTasklink] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(_sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Throws when no row had that taskcd.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _taskcd = reader.GetInt16("taskcd");
                // Both fields start from the stored key, so a later edit to Taskcd shows up as a
                // key change.
                _originalTaskcd = reader.GetInt16("taskcd");
                _taskclass = reader.GetInt16("taskclass");
                _dtmodfd = reader.GetString("dtmodfd");
                _uploaded = reader.GetBoolean("uploaded");
            }
            // Marks the object as existing and unchanged, so Save issues an update.
            MarkOld();
        }

        #endregion Data Access

        #region ICRUD Members

        public ICRUD SaveForRecordSetSupport()
        {
            return Save() as ICRUD;
        }
        #endregion
    }
}
