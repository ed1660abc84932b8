using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Schedule
{
    /// <summary>
    /// tTasklink (editable child object).<br/>
    /// This is a generated base class of <see cref="TTasklink"/> business object.
    /// </summary>
    /// <remarks>
    /// This class is an item of <see cref="TTasklinkList"/> collection.
    /// </remarks>
    [Serializable]
    public class TTasklink : BusinessBase<TTasklink>, ICRUD
    {
        #region Business Methods

        /// <summary>
        /// Adds the business validation rules.
        /// </summary>
        /// <returns>True, if the validation should take place as well.</returns>
        protected bool AddBusinessValidationRules()
        {
            return false; // This is false because sub classes use that to determine if they should also put validation rules in and usually there is no need for them to
        }

        /// <summary>
        /// Adds the business rules.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            // The return value is ignored here, so no rules are added beyond the base class.
            AddBusinessValidationRules();
        }

        #endregion

        #region Authorization Rules

        /// <summary>
        /// Adds the object authorization rules.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion

        #region Properties

        private static readonly PropertyInfo<short> _taskcdProperty = RegisterProperty<short>(p => p.Taskcd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _originalTaskcdProperty = RegisterProperty<short>(p => p.OriginalTaskcd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _taskclassProperty = RegisterProperty<short>(p => p.Taskclass, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _uploadedProperty = RegisterProperty<bool>(p => p.Uploaded, string.Empty, RelationshipTypes.PrivateField);

        private short _taskcd = _taskcdProperty.DefaultValue;
        private short _originalTaskcd = _originalTaskcdProperty.DefaultValue;
        private short _taskclass = _taskclassProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private bool _uploaded = _uploadedProperty.DefaultValue;

        /// <summary>
        /// This marks Taskcd as the primary key but not an identity, so the caller must supply the
        /// value before insert.
        /// </summary>
        [DataObjectField(true, false)]
        public short Taskcd
        {
            get { return GetProperty(_taskcdProperty, _taskcd); }
            set { SetProperty(_taskcdProperty, ref _taskcd, value); }
        }

        internal short OriginalTaskcd
        {
            get { return GetProperty(_originalTaskcdProperty, _originalTaskcd); }
            set { SetProperty(_originalTaskcdProperty, ref _originalTaskcd, value); }
        }

        public short Taskclass
        {
            get { return GetProperty(_taskclassProperty, _taskclass); }
            set { SetProperty(_taskclassProperty, ref _taskclass, value); }
        }

        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        public bool Uploaded
        {
            get { return GetProperty(_uploadedProperty, _uploaded); }
            set { SetProperty(_uploadedProperty, ref _uploaded, value); }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="TTasklink"/> object, that is a child of <see cref="TTasklinkList"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="TTasklink"/> object.</returns>
        public static TTasklink NewTTasklink()
        {
            return DataPortal.Create<TTasklink>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TTasklink"/> object, based on given parameters, that is a child of <see cref="TTasklinkList"/> collection.
        /// </summary>
        /// <param name="taskcd">The Taskcd parameter of the TTasklink to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TTasklink"/> object.</returns>
        public static TTasklink GetByTaskcd(short taskcd)
        {
            return DataPortal.Fetch<TTasklink>(new TTasklinkCriteria
            {
                Taskcd = taskcd
            });
        }

        /// <summary>
        /// Factory method. Deletes the <see cref="TTasklink"/> object, based on given parameters, that is a child of <see cref="TTasklinkList"/> collection.
        /// </summary>
        /// <param name="taskcd">The Taskcd of the TTasklink to delete.</param>
        public static void DeleteTTasklink(short taskcd)
        {
            DataPortal.Delete<TTasklink>(new TTasklinkCriteria
            {
                Taskcd = taskcd
            });
        }

        private TTasklink() 
        { /* Require use of factory methods */ }

        /// <summary>
        /// Bypassing property checks sets the key without running rules or raising change
        /// notifications.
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

        #region Data Access

        /// <summary>
        /// RunLocal keeps creation on the client. No database call is made, and only the rules are
        /// checked.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        protected void DataPortal_Fetch(TTasklinkCriteria criteria)
        {
            // The WHERE clause comes from the criteria's StateBag, and its values are bound as
            // parameters by ADOHelper.SqlParameters.
            string commandText = string.Format("SELECT [taskcd], [taskclass], [dtmodfd], [uploaded] FROM [dbo].[tTasklink] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first row is mapped. If no row matches, an exception is thrown
                        // rather than returning an empty object.
                        if (reader.Read())
                        {
                            Map(reader);
                            return;
                        }

                        throw new Exception(string.Format("The record was not found in 'tTasklink' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            OnInserting(ref cancel);
            if (cancel) return;

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand("INSERT INTO [dbo].[tTasklink] ([taskcd], [taskclass], [dtmodfd], [uploaded]) VALUES (@taskcd, @taskclass, @dtmodfd, @uploaded)", connection))
                {
                    command.Parameters.AddWithValue("@taskcd", Taskcd);
                    command.Parameters.AddWithValue("@taskclass", Taskclass);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@uploaded", Uploaded);

                    // A successful insert affects one row. Zero is reported as a concurrency
                    // failure.
                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

                    // This records the stored key so the next update's WHERE clause finds this
                    // row.
                    _originalTaskcd = Taskcd;
                }
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            OnUpdating(ref cancel);
            if (cancel) return;

            // Taskcd is the key. When it has changed since load, the row is moved instead of
            // edited: the new key is saved first, then the children, and the old key is deleted
            // last. This way a record with the new key exists before the old one goes. Example:
            // OriginalTaskcd 5 and Taskcd 7 insert row 7, delete row 5, and leave OriginalTaskcd
            // at 7.
            if (OriginalTaskcd != Taskcd)
            {
                // The key changed: insert a new record and remove the original one.
                new TTasklink
                {
                    Taskcd = Taskcd,
                    Taskclass = Taskclass,
                    Dtmodfd = Dtmodfd,
                    Uploaded = Uploaded
                }.Save();

                using (var connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    // Children are saved against this object on their own connection, after the
                    // replacement row exists and before the old row is removed.
                    FieldManager.UpdateChildren(this, connection);
                }

                // This deletes by the key the row was loaded with. If that row is already gone,
                // DataPortal_Delete throws DBConcurrencyException.
                DataPortal_Delete(new TTasklinkCriteria { Taskcd = OriginalTaskcd });
                // This realigns the tracked key so a later save takes the plain update path.
                OriginalTaskcd = Taskcd;
                return;
            }

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // The UPDATE matches on the original key, so SET [taskcd] may change it.
                // ExecuteNonQuery reports the rows affected by the UPDATE, and the trailing
                // SELECT's result is not read.
                using (var command = new SqlCommand("UPDATE [dbo].[tTasklink]  SET [taskcd] = @taskcd, [taskclass] = @taskclass, [dtmodfd] = @dtmodfd, [uploaded] = @uploaded WHERE [taskcd] = @Originaltaskcd; SELECT [taskcd] FROM [dbo].[tTasklink] WHERE [taskcd] = @Originaltaskcd", connection))
                {
                    command.Parameters.AddWithValue("@Originaltaskcd", OriginalTaskcd);
                    command.Parameters.AddWithValue("@taskcd", Taskcd);
                    command.Parameters.AddWithValue("@taskclass", Taskclass);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@uploaded", Uploaded);

                    // Zero rows means no row carried the original key, so the update is reported
                    // as a concurrency failure.
                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

                    // Once the row is stored under Taskcd, later updates must match on that value.
                    _originalTaskcd = Taskcd;
                }
            }
        }

        protected override void DataPortal_DeleteSelf()
        {
            // This deletes by the key the row was loaded or last stored with, not by the current key field.
            DataPortal_Delete(new TTasklinkCriteria(_originalTaskcd));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TTasklinkCriteria criteria)
        {
            string commandText = string.Format("DELETE FROM [dbo].[tTasklink] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // Deleting a key that no longer exists throws instead of silently succeeding.
                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _taskcd = reader.GetInt16("taskcd");
                // The original key is taken from the same column as Taskcd, so a freshly loaded
                // object has no pending key change.
                _originalTaskcd = reader.GetInt16("taskcd");
                _taskclass = reader.GetInt16("taskclass");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _uploaded = reader.GetBoolean("uploaded");
            }

            // MarkOld makes the next Save run DataPortal_Update or DeleteSelf rather than an
            // insert.
            MarkOld();
        }

        public ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }

        #endregion

        #region Pseudo Events

        private void OnInserting(ref bool cancel)
        {
            // The modification stamp is set on every insert, overwriting any value the caller set.
            // Cancel is never set here, so the insert always proceeds.
            Dtmodfd = DateTimer.Now;
        }

        private void OnUpdating(ref bool cancel)
        {
            // The modification stamp is refreshed on every update, overwriting any caller value.
            Dtmodfd = DateTimer.Now;
        }

        #endregion

        #region Exists Command

        /// <summary>
        /// Check to see if a collection exists based on the command objects criteria parameters
        /// </summary>
        /// <param name="criteria">The criteria object.</param>
        /// <returns>true if exists; otherwise false.</returns>
        public static bool Exists(TTasklinkCriteria criteria)
        {
	        return ExistsCommand.Execute<TTasklinkCriteria>(criteria);
        }

        #endregion
    }
}
