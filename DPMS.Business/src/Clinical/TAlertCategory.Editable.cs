/*
 * Represents one row of the tAlertCategories table as an editable CSLA business object that
 * callers obtain only through the static factory methods. Each factory call goes through the data
 * portal, which invokes the matching DataPortal_ method to create, fetch, insert, update or
 * delete. Fetch and criteria-based delete build their WHERE clause and parameters from the
 * criteria's StateBag, and Map copies a reader row into the private backing fields. Insert reads
 * back the generated ID, while update and delete throw DBConcurrencyException when no row was
 * affected. Name and AlertsWavFile carry Required and MaxLength rules that gate saving.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Data.SqlClient;

using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;

using DPMS.Business;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Clinical
{
    [Serializable]
    public class TAlertCategory: BusinessBase<TAlertCategory>,  ICRUD
    {
        /// <summary>
        /// Acts as a switch for AddBusinessRules: returning true makes it skip the Required and
        /// MaxLength rules, while returning false, as here, keeps them.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            return false;
        }

        /// <summary>
        /// Adds no per-type authorization rules.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        #region Event Handlers

        /// <summary>
        /// RunLocal keeps creation on the calling side, and CheckRules evaluates every rule against
        /// the default field values so that IsValid and the broken rules are correct before any
        /// property is set.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        protected void DataPortal_Fetch(TAlertCategoryCriteria criteria)
        {
            // The WHERE text comes from the criteria's StateBag, and the matching values are bound
            // as parameters below rather than placed in the string.
            string sql = string.Format("SELECT [ID], [Name], [AlertsNotification], [AlertsBlinks], [AlertsEnableSound], [AlertsWavFile], [Translation] FROM [dbo].[tAlertCategories] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var cnn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cnn.Open();
                using (var cmd = new SqlCommand(sql, cnn))
                {
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // Only the first row is mapped, and any further matching rows are ignored.
                        if (dr.Read())
                        {
                            Map(dr);
                        }
                        else
                        {
                            // An empty result is an error here, not a null object, so GetById
                            // fails through the data portal when the ID does not exist.
                            throw new Exception(string.Format("The record was not found in 'tAlertCategories' using the following criteria: {0}.", criteria));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// TransactionScope makes the connection opened below join an ambient transaction, which
        /// rolls back if anything throws before the portal completes it.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            using (var cnn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cnn.Open();
                // The batch inserts the row and then returns its identity; SCOPE_IDENTITY limits
                // this to the insert in this batch, so identities created by triggers are not
                // picked up.
                using (var cmd = new SqlCommand("INSERT INTO [dbo].[tAlertCategories] ([Name], [AlertsNotification], [AlertsBlinks], [AlertsEnableSound], [AlertsWavFile], [Translation]) VALUES (@Name, @AlertsNotification, @AlertsBlinks, @AlertsEnableSound, @AlertsWavFile, @Translation); SELECT [ID] FROM [dbo].[tAlertCategories] WHERE ID = SCOPE_IDENTITY()", cnn))
                {
                    cmd.Parameters.AddWithValue("@Name", Name);
                    cmd.Parameters.AddWithValue("@AlertsNotification", AlertsNotification);
                    cmd.Parameters.AddWithValue("@AlertsBlinks", AlertsBlinks);
                    cmd.Parameters.AddWithValue("@AlertsEnableSound", AlertsEnableSound);
                    cmd.Parameters.AddWithValue("@AlertsWavFile", AlertsWavFile);
                    cmd.Parameters.AddWithValue("@Translation", Translation);
                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            // The new key is written straight to the field. If no row comes back,
                            // _id keeps its earlier value.
                            using (BypassPropertyChecks)
                            {
                                _id = dr.GetInt32("ID");
                            }
                        }
                    }
                }
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            using (var cnn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cnn.Open();
                using (var cmd = new SqlCommand("UPDATE [dbo].[tAlertCategories]  SET [Name] = @Name, [AlertsNotification] = @AlertsNotification, [AlertsBlinks] = @AlertsBlinks, [AlertsEnableSound] = @AlertsEnableSound, [AlertsWavFile] = @AlertsWavFile, [Translation] = @Translation WHERE [ID] = @ID", cnn))
                {
                    // The row is matched by Id, and all six data columns are overwritten with the
                    // current property values.
                    cmd.Parameters.AddWithValue("@ID", Id);
                    cmd.Parameters.AddWithValue("@Name", Name);
                    cmd.Parameters.AddWithValue("@AlertsNotification", AlertsNotification);
                    cmd.Parameters.AddWithValue("@AlertsBlinks", AlertsBlinks);
                    cmd.Parameters.AddWithValue("@AlertsEnableSound", AlertsEnableSound);
                    cmd.Parameters.AddWithValue("@AlertsWavFile", AlertsWavFile);
                    cmd.Parameters.AddWithValue("@Translation", Translation);
                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // Zero affected rows means no row had this Id, for example because another
                        // user deleted it, so the transaction is abandoned with a concurrency
                        // error instead of reporting success.
                        if (dr.RecordsAffected == 0)
                        {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }

                        // The UPDATE produces no result set, so Read returns false and the empty
                        // block does nothing.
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
        /// Deletes the object's own row by wrapping its current _id in criteria and reusing the
        /// criteria-based delete.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_Delete(new TAlertCategoryCriteria(_id));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TAlertCategoryCriteria criteria)
        {
            string sql = string.Format("DELETE FROM [dbo].[tAlertCategories] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var cnn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cnn.Open();
                using (var cmd = new SqlCommand(sql, cnn))
                {
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // ExecuteNonQuery returns the number of deleted rows, and zero is treated the
                    // same way as in the update path.
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        #endregion

        #region Object Factory Methods

        #region Constructors

        /// <summary>
        /// Being private, this constructor keeps outside code from using new, so instances come
        /// from the data portal.
        /// </summary>
        private TAlertCategory()
        {
            /* require use of factory method */
        }

        /// <summary>
        /// Sets only the key and leaves every other field at its default. MarkOld is not called, so
        /// the object still counts as new.
        /// </summary>
        internal TAlertCategory(int id)
        {
            using (BypassPropertyChecks)
            {
                _id = id;
            }
        }

        /// <summary>
        /// Builds an instance from a row that a caller is already reading; Map marks it old, so a
        /// later save updates instead of inserting.
        /// </summary>
        internal TAlertCategory(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #endregion

        #region Mapping

        /// <summary>
        /// The column names must match the SELECT list in DataPortal_Fetch. SafeDataReader returns
        /// empty strings, zero or false for database nulls instead of throwing.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _id = reader.GetInt32("ID");
                _name = reader.GetString("Name");
                _alertsNotification = reader.GetByte("AlertsNotification");
                _alertsBlinks = reader.GetByte("AlertsBlinks");
                _alertsEnableSound = reader.GetBoolean("AlertsEnableSound");
                _alertsWavFile = reader.GetString("AlertsWavFile");
                _translation = reader.GetInt32("Translation");
            }

            // Marking the object old and clean makes the next Save run DataPortal_Update rather
            // than DataPortal_Insert.
            MarkOld();
        }

        #endregion
        #region ICRUD Members

        /// <summary>
        /// Exposes Save through ICRUD and returns whatever Save returns, typed as the interface.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }

        #endregion

        #region Field Declarations

        /// <summary>
        /// Backing fields start from the registered property defaults. The static registrations
        /// below are initialised before any instance exists, so they are available here.
        /// </summary>
        private Int32 _id = _idProperty.DefaultValue;
        private String _name = _nameProperty.DefaultValue;
        private Byte _alertsNotification = _alertsNotificationProperty.DefaultValue;
        private Byte _alertsBlinks = _alertsBlinksProperty.DefaultValue;
        private Boolean _alertsEnableSound = _alertsEnableSoundProperty.DefaultValue;
        private String _alertsWavFile = _alertsWavFileProperty.DefaultValue;
        private Int32 _translation = _translationProperty.DefaultValue;

        #endregion

        #region Business Rules

        /// <summary>
        /// The base rules are added first, then this class's rules unless
        /// AddBusinessValidationRules returns true.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            if (AddBusinessValidationRules()) return;

            BusinessRules.AddRule(new Required(_nameProperty));
            // For example, a 51-character Name breaks this rule, IsValid becomes false, and CSLA
            // refuses to save the object until the Name is shortened.
            BusinessRules.AddRule(new MaxLength(_nameProperty, 50));
            BusinessRules.AddRule(new Required(_alertsWavFileProperty));
            // The column limit for the sound file path is 255 characters, and an empty path breaks
            // the Required rule above.
            BusinessRules.AddRule(new MaxLength(_alertsWavFileProperty, 255));
        }

        #endregion

        #region Properties

        /// <summary>
        /// Marks Id as the primary key and as database-generated for data-binding tools.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public Int32 Id
        {
            get
            {
                return GetProperty(_idProperty, _id);
            }
            // Only code in this assembly can set the key, because the database assigns it on
            // insert.
            internal set
            {
                SetProperty(_idProperty, ref _id, value);
            }
        }

        /// <summary>
        /// GetProperty and SetProperty apply CSLA's property authorization, rerun the rules
        /// attached to the property, and raise change notification, which is why the setters avoid
        /// writing the fields directly.
        /// </summary>
        public String Name
        {
            get
            {
                return GetProperty(_nameProperty, _name);
            }
            set
            {
                SetProperty(_nameProperty, ref _name, value);
            }
        }

        public Byte AlertsNotification
        {
            get
            {
                return GetProperty(_alertsNotificationProperty, _alertsNotification);
            }
            set
            {
                SetProperty(_alertsNotificationProperty, ref _alertsNotification, value);
            }
        }

        public Byte AlertsBlinks
        {
            get
            {
                return GetProperty(_alertsBlinksProperty, _alertsBlinks);
            }
            set
            {
                SetProperty(_alertsBlinksProperty, ref _alertsBlinks, value);
            }
        }

        public Boolean AlertsEnableSound
        {
            get
            {
                return GetProperty(_alertsEnableSoundProperty, _alertsEnableSound);
            }
            set
            {
                SetProperty(_alertsEnableSoundProperty, ref _alertsEnableSound, value);
            }
        }

        public String AlertsWavFile
        {
            get
            {
                return GetProperty(_alertsWavFileProperty, _alertsWavFile);
            }
            set
            {
                SetProperty(_alertsWavFileProperty, ref _alertsWavFile, value);
            }
        }

        public Int32 Translation
        {
            get
            {
                return GetProperty(_translationProperty, _translation);
            }
            set
            {
                SetProperty(_translationProperty, ref _translation, value);
            }
        }

        #endregion

        #region Data Access

        #region Factory Methods

        /// <summary>
        /// Runs DataPortal_Create, so the new object comes back with its rules already checked.
        /// </summary>
        public static TAlertCategory NewTAlertCategory()
        {
            return DataPortal.Create<TAlertCategory>();
        }

        /// <summary>
        /// Fetches one record by Id, and a missing Id ends in the not-found exception from
        /// DataPortal_Fetch.
        /// </summary>
        public static TAlertCategory GetById(Int32 id)
        {
            return DataPortal.Fetch<TAlertCategory>(new TAlertCategoryCriteria(){Id=id});
        }

        /// <summary>
        /// Deletes by Id without loading the object, going through the criteria-based
        /// DataPortal_Delete.
        /// </summary>
        public static void DeleteTAlertCategory(Int32 id)
        {
            DataPortal.Delete<TAlertCategory>(new TAlertCategoryCriteria(){Id=id});
        }

        /// <summary>
        /// Hands the criteria to ExistsCommand and returns its answer without loading an object.
        /// </summary>
        public static Boolean Exists(TAlertCategoryCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        #endregion

        #endregion

        #region Property Registrations

        /// <summary>
        /// The lambdas tie each PropertyInfo to its property name. PrivateField tells CSLA that the
        /// values are kept in the backing fields above rather than in its own field manager.
        /// </summary>
        private static readonly PropertyInfo<Int32> _idProperty = RegisterProperty<Int32>(p => p.Id, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<String> _nameProperty = RegisterProperty<String>(p => p.Name, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<Byte> _alertsNotificationProperty = RegisterProperty<Byte>(p => p.AlertsNotification, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<Byte> _alertsBlinksProperty = RegisterProperty<Byte>(p => p.AlertsBlinks, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<Boolean> _alertsEnableSoundProperty = RegisterProperty<Boolean>(p => p.AlertsEnableSound, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<String> _alertsWavFileProperty = RegisterProperty<String>(p => p.AlertsWavFile, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<Int32> _translationProperty = RegisterProperty<Int32>(p => p.Translation, string.Empty, RelationshipTypes.PrivateField);

        #endregion

    }
}
