/*
 * Loads, creates, updates and deletes rows of dbo.PhoneNoteTypes through the CSLA data portal. The
 * static factory methods send criteria to DataPortal_Fetch or DataPortal_Delete, and Save
 * dispatches to DataPortal_Insert, DataPortal_Update or DataPortal_DeleteSelf depending on the
 * object's new and deleted state. Fetch and the reader constructor both fill the object through
 * Map, which marks it old so the next Save updates instead of inserting. All property accessors
 * and the data methods share the private backing fields; the data methods write those fields
 * directly inside BypassPropertyChecks.
 */
using System;
using Csla;
using Csla.Data;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Financial
{
    /// <summary>
    /// Note category looked up by PhoneNote.Type; maps one-to-one to dbo.PhoneNoteTypes with a
    /// database-assigned key.
    /// </summary>
    [Serializable]
    public class PhoneNoteType : BusinessBase<PhoneNoteType>, ICRUD
    {
        #region Property Definitions

        /// <summary>
        /// Marks PhoneNoteTypeID as primary key and identity for data-bound tools; the setter is
        /// internal, and the insert assigns the key through the backing field instead.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int PhoneNoteTypeID
        {
            get { return GetProperty(_phoneNoteTypeIDProperty, _phoneNoteTypeID); }
            internal set { SetProperty(_phoneNoteTypeIDProperty, ref _phoneNoteTypeID, value); }
        }
        /// <summary>
        /// PrivateField registration makes CSLA use the declared backing field, which each getter
        /// and setter passes in explicitly, instead of its own field manager.
        /// </summary>
        private static readonly PropertyInfo<int> _phoneNoteTypeIDProperty = RegisterProperty<int>(p => p.PhoneNoteTypeID, string.Empty, RelationshipTypes.PrivateField);
        public string Description
        {
            get { return GetProperty(_descriptionProperty, _description); }
            set { SetProperty(_descriptionProperty, ref _description, value); }
        }
        private static readonly PropertyInfo<string> _descriptionProperty = RegisterProperty<string>(p => p.Description, string.Empty, (string)null, RelationshipTypes.PrivateField);
        /// <summary>
        /// Nullable so a NULL in the IsSystem column survives a load and save unchanged instead of
        /// becoming false.
        /// </summary>
        public bool? IsSystem
        {
            get { return GetProperty(_isSystemProperty, _isSystem); }
            set { SetProperty(_isSystemProperty, ref _isSystem, value); }
        }
        private static readonly PropertyInfo<bool?> _isSystemProperty = RegisterProperty<bool?>(p => p.IsSystem, string.Empty, default(bool?), RelationshipTypes.PrivateField);
        #endregion

        #region Fields

        /// <summary>
        /// Defaults are 0, null and null, so an unsaved type carries key 0 until the insert reads
        /// the identity back.
        /// </summary>
        private int _phoneNoteTypeID = _phoneNoteTypeIDProperty.DefaultValue;
        private string _description = _descriptionProperty.DefaultValue;
        private bool? _isSystem = _isSystemProperty.DefaultValue;

        #endregion

        #region Common

        protected override void AddBusinessRules()
        {
            // The base rules are registered first; this type adds none of its own.
            base.AddBusinessRules();
            // The result is ignored, and no length or required rules are added for this type.
            AddBusinessValidationRules();
        }

        protected bool AddBusinessValidationRules()
        {
            return false;
        }

        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion

        #region Construction

        private PhoneNoteType()
        { /* require use of factory methods */ }

        /// <summary>
        /// Sets only the key, bypassing rules, so an object can exist for a known ID without a
        /// database read.
        /// </summary>
        internal PhoneNoteType(int phoneNoteTypeID)
        {
            using (BypassPropertyChecks)
            {
                _phoneNoteTypeID = phoneNoteTypeID;
            }
        }
        /// <summary>
        /// Builds a type from a row that is already positioned; the caller must have called Read on
        /// the reader before passing it in.
        /// </summary>
        internal PhoneNoteType(SafeDataReader reader)
        {
            Map(reader);
        }
        #endregion

        #region Factory Methods

        public static PhoneNoteType NewPhoneNoteType()
        {
            // DataPortal_Create is RunLocal, so a new type is built on the client with no database
            // round trip.
            return DataPortal.Create<PhoneNoteType>();
        }

        public static PhoneNoteType GetByPhoneNoteTypeID(int phoneNoteTypeID)
        {
            // A PhoneNoteTypeID with no row makes the fetch throw, so this never returns null for
            // a missing ID.
            return
                DataPortal.Fetch<PhoneNoteType>(new PhoneNoteTypeCriteria {PhoneNoteTypeID = phoneNoteTypeID});
        }

        public static void DeletePhoneNoteType(int phoneNoteTypeID)
        {
            // Deleting by ID goes to DataPortal_Delete, which throws when no row is removed.
            DataPortal.Delete<PhoneNoteType>(new PhoneNoteTypeCriteria {PhoneNoteTypeID = phoneNoteTypeID});
        }

        public static bool Exists(PhoneNoteTypeCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }
        #endregion

        #region Data Access

        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Runs every registered rule once, so the broken-rule state is current before the
            // caller edits the new object.
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Exactly one row is expected; a miss throws, which is what PhoneNote.TypeDesc runs into
        /// for an unknown Type.
        /// </summary>
        protected void DataPortal_Fetch(PhoneNoteTypeCriteria criteria)
        {
            // The WHERE clause and the parameters added below are both built from the same
            // StateBag, so the placeholder names in the text match the parameter names.
            var sqlCommand =
                string.Format(
                    "SELECT [PhoneNoteTypeID], [Description], [IsSystem] FROM [dbo].[PhoneNoteTypes] {0}",
                    ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sqlCommand, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var reader = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // Only the first row is mapped; any further matching rows are ignored.
                        if (reader.Read())
                        {
                            Map(reader);
                        }
                        else
                        {
                            throw new Exception(string.Format("The record was not found in 'PhoneNoteTypes' using the following criteria: {0}.",
                                                              criteria));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs inside a TransactionScope, so the insert is rolled back if anything throws before
        /// the scope completes.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // SCOPE_IDENTITY reads back the key created by this insert only, so triggers
                // elsewhere cannot change the returned ID.
                using (var cm = new SqlCommand("INSERT INTO [dbo].[PhoneNoteTypes] ([Description], [IsSystem]) VALUES (@Description, @IsSystem); SELECT [PhoneNoteTypeID] FROM [dbo].[PhoneNoteTypes] WHERE PhoneNoteTypeID = SCOPE_IDENTITY()", cn))
                {
                    cm.Parameters.AddWithValue("@Description", ADOHelper.NullCheck(Description));
                    cm.Parameters.AddWithValue("@IsSystem", ADOHelper.NullCheck(IsSystem));
                    using (var reader = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // If the trailing SELECT returns no row, the key stays at 0.
                        if (reader.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                // Writing the field directly avoids rule checks and change
                                // tracking for the key that the database assigned.
                                _phoneNoteTypeID = reader.GetInt32("PhoneNoteTypeID");
                            }
                        }
                    }
                }
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand("UPDATE [dbo].[PhoneNoteTypes]  SET [Description] = @Description, [IsSystem] = @IsSystem WHERE [PhoneNoteTypeID] = @PhoneNoteTypeID", cn))
                {
                    // The key is used only in the WHERE clause; the SET list leaves
                    // PhoneNoteTypeID unchanged.
                    cm.Parameters.AddWithValue("@PhoneNoteTypeID", PhoneNoteTypeID);
                    cm.Parameters.AddWithValue("@Description", ADOHelper.NullCheck(Description));
                    cm.Parameters.AddWithValue("@IsSystem", ADOHelper.NullCheck(IsSystem));
                    using (var reader = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // No matching row, whether deleted or a wrong key, is reported as a
                        // concurrency failure.
                        if (reader.RecordsAffected == 0)
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        // The UPDATE returns no result set, so this block copies nothing back into
                        // the object.
                        if (reader.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                            }
                        }
                    }
                }
            }
        }

        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by the key currently held in the field; if no row has that key, the delete
            // throws a DBConcurrencyException.
            DataPortal_Delete(new PhoneNoteTypeCriteria(_phoneNoteTypeID));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(PhoneNoteTypeCriteria criteria)
        {
            var sqlCommand = string.Format("DELETE FROM [dbo].[PhoneNoteTypes] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sqlCommand, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Deleting an ID that is already gone throws instead of passing silently.
                    // Whether notes that still use the type block the delete depends on database
                    // constraints.
                    if (cm.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        /// <summary>
        /// Loads without running rules or marking the object dirty; MarkOld makes a later Save
        /// update this row.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _phoneNoteTypeID = reader.GetInt32("PhoneNoteTypeID");
                // SafeDataReader returns an empty string for a NULL Description, so such a row
                // loads as "" and a later update stores "" rather than NULL.
                _description = reader.GetString("Description");
                // A NULL in IsSystem stays null rather than becoming false.
                _isSystem = reader.IsDBNull("IsSystem") ? (bool?) null : reader.GetBoolean("IsSystem");
            }
            // MarkOld clears the new and dirty flags, so freshly loaded data is not treated as an
            // unsaved edit.
            MarkOld();
        }
        #endregion

        #region ICRUD Members

        /// <summary>
        /// Lets record-set code save a type through the ICRUD interface without knowing its
        /// concrete class.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            // Save may hand back a different instance from the one it was called on, so callers
            // should keep the returned reference and discard the old one.
            return Save();
        }

        #endregion

    }
}
