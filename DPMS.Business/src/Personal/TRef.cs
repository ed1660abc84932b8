/*
 * Represents one row of the tRefs lookup table, whose key RefsType is supplied by the caller
 * rather than generated, with a required description of up to 50 characters and a DescriptionWord
 * number. OriginalRefsType remembers the key as stored; Map and each insert or update set it, so
 * the key itself can be edited. DataPortal_Update uses it to choose between an in-place UPDATE
 * and, when the key changed, saving a copy under the new key and deleting the old row. Deletes
 * also go by the stored key, and fetches, inserts and deletes throw when no row is found or
 * affected.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using DPMS.Business.Interfaces;
using Csla;
using Csla.Data;
using Csla.Rules.CommonRules;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// TRef (editable child object).<br />
    /// This is a generated <see cref="TRef"/> business object.
    /// </summary>
    /// <remarks>
    /// This class is an item of <see cref="TRefList"/> collection.
    /// </remarks>
    [Serializable]
    public class TRef : BusinessBase<TRef>, IRef, ICRUD
    {
        #region Business Methods

        /// <summary>
        /// Returning false lets AddBusinessRules add the RefsDesc rules; no extra rules are
        /// registered here.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {

            return false;
        }

        /// <summary>
        /// Adds the object authorization rules.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            if (AddBusinessValidationRules())
                return;

            // RefsDesc must be present and at most 50 characters.
            BusinessRules.AddRule(new Required(_refsDescProperty));
            BusinessRules.AddRule(new MaxLength(_refsDescProperty, 50));
        }

        #endregion
        #region Properties

        private int _refsType = _refsTypeProperty.DefaultValue;
        /// <summary>
        /// Holds the key the row has in the database, which can differ from _refsType after an
        /// edit.
        /// </summary>
        private int _originalRefsType = _originalRefsTypeProperty.DefaultValue;
        private string _refsDesc = _refsDescProperty.DefaultValue;
        private int _descriptionWord = _descriptionWordProperty.DefaultValue;

        private static readonly PropertyInfo<int> _refsTypeProperty = RegisterProperty<int>(p => p.RefsType, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _originalRefsTypeProperty = RegisterProperty<int>(p => p.OriginalRefsType, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _refsDescProperty = RegisterProperty<string>(p => p.RefsDesc, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _descriptionWordProperty = RegisterProperty<int>(p => p.DescriptionWord, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// Marks RefsType as the key but not an identity, so the value set on the object is the one
        /// inserted.
        /// </summary>
        [DataObjectField(true, false)]
        public int RefsType
        {
            get { return GetProperty<int>(_refsTypeProperty, _refsType); }
            set { SetProperty<int>(_refsTypeProperty, ref _refsType, value); }
        }

        /// <summary>
        /// Internal, so only this assembly can move the stored key; Map and the insert and update
        /// methods keep it in step with the database.
        /// </summary>
        internal int OriginalRefsType
        {
            get { return GetProperty<int>(_originalRefsTypeProperty, _originalRefsType); }
            set { SetProperty<int>(_originalRefsTypeProperty, ref _originalRefsType, value); }
        }

        public string RefsDesc
        {
            get { return GetProperty<string>(_refsDescProperty, _refsDesc); }
            set { SetProperty<string>(_refsDescProperty, ref _refsDesc, value); }
        }

        public int DescriptionWord
        {
            get { return GetProperty<int>(_descriptionWordProperty, _descriptionWord); }
            set { SetProperty<int>(_descriptionWordProperty, ref _descriptionWord, value); }
        }

        #endregion
        #region Constructors

        private TRef()
        {
        }

        /// <summary>
        /// Sets RefsType alone; OriginalRefsType stays at its default until Map or an insert sets
        /// it.
        /// </summary>
        internal TRef(int refsType)
        {
            using (BypassPropertyChecks)
            {
                _refsType = refsType;
            }
        }

        internal TRef(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion
        #region Factory Methods
        /// <summary>
        /// Factory method.  Returns a list of all Ref's
        /// </summary>
        public new static TRefList GetAll()
        {
            // Fetches the TRefList with a criteria object that sets no fields.
            return DataPortal.Fetch<TRefList>(new TRefCriteria());
        }

        /// <summary>
        /// Factory method. Creates a new <see cref="TRef"/> object.
        /// </summary>
        public static TRef NewTRef()
        {
            return DataPortal.Create<TRef>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TRef"/> object by its RefsType.
        /// </summary>
        public static TRef GetByRefsType(int refsType)
        {
            // Throws when no row has this RefsType, as DataPortal_Fetch does.
            return DataPortal.Fetch<TRef>(new TRefCriteria() { RefsType = refsType });
        }

        /// <summary>
        /// Factory method. Deletes a <see cref="TRef"/> object by its RefsType.
        /// </summary>
        public static void DeleteTRef(int refsType)
        {
            // Deletes by key without loading the object; throws DBConcurrencyException when no row
            // matched.
            DataPortal.Delete<TRef>(new TRefCriteria() { RefsType = refsType });
        }

        /// <summary>
        /// Determines if a given <see cref="TRef"/> exists.
        /// </summary>
        public static bool Exists(TRefCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        #endregion
        #region Data Access

        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Checks all rules at creation, so a new object without a RefsDesc starts with the
            // Required rule broken.
            BusinessRules.CheckRules();
        }

        public ICRUD SaveForRecordSetSupport()
        {
            // Save returns the saved object, which should replace this reference.
            return Save();
        }

        #endregion
        #region Data Access - Insert

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // RefsType is inserted explicitly, since the table key is not generated.
                using (SqlCommand command = new SqlCommand("INSERT INTO [dbo].[tRefs] ([RefsType], [RefsDesc], [DescriptionWord]) VALUES (@RefsType, @RefsDesc, @DescriptionWord)", connection))
                {
                    command.Parameters.AddWithValue("@RefsType", RefsType);
                    command.Parameters.AddWithValue("@RefsDesc", RefsDesc);
                    command.Parameters.AddWithValue("@DescriptionWord", DescriptionWord);

                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

                    // Records the key now stored, so a later update compares against it.
                    _originalRefsType = RefsType;
                }
            }
        }

        #endregion
        #region Data Access - Update

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // A changed key is handled as copy then delete. A new TRef with the new key and
            // current values is saved, which runs DataPortal_Insert, children are saved on a fresh
            // connection, and the row under the old key is removed. Example: OriginalRefsType 4
            // and RefsType 7 insert row 7 and delete row 4.
            if (OriginalRefsType != RefsType)
            {
                new TRef() { RefsType = RefsType, RefsDesc = RefsDesc, DescriptionWord = DescriptionWord }.Save();

                using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    FieldManager.UpdateChildren(this, connection);
                }

                DataPortal_Delete(new TRefCriteria() { RefsType = OriginalRefsType });
                // After this the object reflects the row under the new key, so a second save takes
                // the plain UPDATE path.
                OriginalRefsType = RefsType;
                return;
            }

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // The row is found by OriginalRefsType. The count checked below is the number of
                // rows the UPDATE touched, so zero means no row had that key.
                using (SqlCommand command = new SqlCommand("UPDATE [dbo].[tRefs]  SET [RefsType] = @RefsType, [RefsDesc] = @RefsDesc, [DescriptionWord] = @DescriptionWord WHERE [RefsType] = @OriginalRefsType; SELECT [RefsType] FROM [dbo].[tRefs] WHERE [RefsType] = @OriginalRefsType", connection))
                {
                    command.Parameters.AddWithValue("@OriginalRefsType", OriginalRefsType);
                    command.Parameters.AddWithValue("@RefsType", RefsType);
                    command.Parameters.AddWithValue("@RefsDesc", RefsDesc);
                    command.Parameters.AddWithValue("@DescriptionWord", DescriptionWord);

                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

                    // Keeps the stored key in step after a successful update.
                    _originalRefsType = RefsType;
                }
            }
        }

        #endregion
        #region Data Access - Delete

        protected override void DataPortal_DeleteSelf()
        {
            // Uses the stored key, so an object whose RefsType was edited but not saved deletes
            // its original row.
            DataPortal_Delete(new TRefCriteria(_originalRefsType));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TRefCriteria criteria)
        {
            string commandText = string.Format("DELETE FROM [dbo].[tRefs] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        #endregion
        #region Data Access - Fetches

        protected void DataPortal_Fetch(TRefCriteria criteria)
        {
            string commandText = string.Format("SELECT [RefsType], [RefsDesc], [DescriptionWord] FROM [dbo].[tRefs] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first row is mapped, and no row at all raises an exception
                        // naming the criteria.
                        if (reader.Read())
                        {
                            Map(reader);
                            return;
                        }

                        throw new Exception(string.Format("The record was not found in 'tRefs' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _refsType = reader.GetInt32("RefsType");
                // Both keys come from the same column, so a fetched object starts with no pending
                // key change.
                _originalRefsType = reader.GetInt32("RefsType");
                _refsDesc = reader.GetString("RefsDesc");
                _descriptionWord = reader.GetInt32("DescriptionWord");
            }

            // Marks the object as existing and unchanged, so Save goes to DataPortal_Update.
            MarkOld();
        }

        #endregion
    }
}
