using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Security;
using Csla.Rules;
using Csla.Rules.CommonRules;
using System.Dynamic;

namespace DPMS.Business.Insurance
{

    /// <summary>
	/// TFeeScheduleType (editable child object).<br/>
	/// This is a generated <see cref="TFeeScheduleType"/> business object.
	/// </summary>
	/// <remarks>
	/// The following properties are exposed:<br/>
	/// <br/>
	/// <para>ScheduleTypeID</para>
	/// <para>ScheduleTypeDescription</para>
	/// <para>PatientSchedule</para>
	/// <para>InsGroupSchedule</para>
	/// </remarks>
   [Serializable]
    public class TFeeScheduleType : BusinessBase<TFeeScheduleType>, IFeeScheduleType
    {
        #region Business Properties and Methods

        /// <summary>
        /// All properties use private backing fields, so SetProperty/GetProperty are called with a
        /// ref to the field, and Map can fill the fields directly.
        /// </summary>
        private static readonly PropertyInfo<int> _scheduleTypeIDProperty = RegisterProperty<int>(p => p.ScheduleTypeID, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// This keeps the key as last loaded or saved, so Child_Update can find the row even after
        /// ScheduleTypeID itself has been changed.
        /// </summary>
        private static readonly PropertyInfo<int> _originalScheduleTypeIDProperty = RegisterProperty<int>(p => p.OriginalScheduleTypeID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _scheduleTypeDescriptionProperty = RegisterProperty<string>(p => p.ScheduleTypeDescription, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _patientScheduleProperty = RegisterProperty<bool>(p => p.PatientSchedule, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _insGroupScheduleProperty = RegisterProperty<bool>(p => p.InsGroupSchedule, string.Empty, RelationshipTypes.PrivateField);

        private int _scheduleTypeID = _scheduleTypeIDProperty.DefaultValue;
        private int _originalScheduleTypeID = _originalScheduleTypeIDProperty.DefaultValue;
        private string _scheduleTypeDescription = _scheduleTypeDescriptionProperty.DefaultValue;
        private bool _patientSchedule = _patientScheduleProperty.DefaultValue;
        private bool _insGroupSchedule = _insGroupScheduleProperty.DefaultValue;

        /// <summary>
        /// Gets or sets the Schedule Type ID.
        /// </summary>
        /// <value>The Schedule Type ID.</value>
        [System.ComponentModel.DataObjectField(true, false)]
        public int ScheduleTypeID
        {
            get { return GetProperty(_scheduleTypeIDProperty, _scheduleTypeID); }
            set { SetProperty(_scheduleTypeIDProperty, ref _scheduleTypeID, value); }
        }

        /// <summary>
        /// Gets or sets the original Schedule Type ID.
        /// </summary>
        /// <value>The original Schedule Type ID.</value>
        internal int OriginalScheduleTypeID
        {
            get { return GetProperty(_originalScheduleTypeIDProperty, _originalScheduleTypeID); }
            set { SetProperty(_originalScheduleTypeIDProperty, ref _originalScheduleTypeID, value); }
        }

        /// <summary>
        /// Gets or sets the Schedule Type Description.
        /// </summary>
        /// <value>The Schedule Type Description.</value>
        public string ScheduleTypeDescription
        {
            get { return GetProperty(_scheduleTypeDescriptionProperty, _scheduleTypeDescription); }
            set { SetProperty(_scheduleTypeDescriptionProperty, ref _scheduleTypeDescription, value); }
        }

        /// <summary>
        /// Gets or sets the Patient Schedule.
        /// </summary>
        /// <value>The Patient Schedule.</value>
        public bool PatientSchedule
        {
            get { return GetProperty(_patientScheduleProperty, _patientSchedule); }
            set { SetProperty(_patientScheduleProperty, ref _patientSchedule, value); }
        }

        /// <summary>
        /// Gets or sets the Ins Group Schedule.
        /// </summary>
        /// <value>The Ins Group Schedule.</value>
        public bool InsGroupSchedule
        {
            get { return GetProperty(_insGroupScheduleProperty, _insGroupSchedule); }
            set { SetProperty(_insGroupScheduleProperty, ref _insGroupSchedule, value); }
        }
        #endregion

        #region Validation Rules

        /// <summary>
        /// Adds the business rules.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            // When AddBusinessValidationRules returns true, it replaces the default Required and
            // MaxLength rules. Here it returns false, so the defaults are always added.
            if (AddBusinessValidationRules()) return;

            // ScheduleTypeDescription
            BusinessRules.AddRule(new Required(_scheduleTypeDescriptionProperty));
            // 50 characters is the limit enforced on the description before saving.
            BusinessRules.AddRule(new MaxLength(
                _scheduleTypeDescriptionProperty, 50));
        }

        /// <summary>
        /// Adds the object authorization.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        /// <summary>
        /// Adds the business validation rules.
        /// </summary>
        /// <returns></returns>
        protected bool AddBusinessValidationRules()
        {
            return false;
        }


        #endregion

        #region Factory Methods
        /// <summary>
        /// Factory method. Creates a new <see cref="TFeeScheduleType"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TFeeScheduleType"/> object.</returns>
        internal static TFeeScheduleType NewTFeeScheduleType()
        {
            return DataPortal.CreateChild<TFeeScheduleType>();
        }

        /// <summary>
        /// Factory method. Fetches a <see cref="TFeeScheduleType"/> object by its Schedule Type ID.
        /// </summary>
        /// <param name="scheduleTypeID">The Schedule Type ID.</param>
        /// <returns>A reference to the fetched <see cref="TFeeScheduleType"/> object.</returns>
        internal static TFeeScheduleType GetByScheduleTypeID ( int scheduleTypeID )
        {
            TFeeScheduleTypeCriteria criteria = new TFeeScheduleTypeCriteria();
            criteria.ScheduleTypeID = scheduleTypeID;
            return DataPortal.FetchChild<TFeeScheduleType>(criteria);
        }

        /// <summary>
        /// Determines whether a record exists for the given criteria.
        /// </summary>
        public static bool Exists(TFeeScheduleTypeCriteria criteria)
        {
            return ExistsCommand.Execute<TFeeScheduleTypeCriteria>(criteria);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TFeeScheduleType"/> class.
        /// </summary>
        /// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
        private TFeeScheduleType()
        { 
            // Use factory methods and do not use direct creation.

            // show the framework that this is a child object
            MarkAsChild();
        }

        /// <summary>
        /// Setting the field inside BypassPropertyChecks skips rule checks and change tracking for
        /// the initial key.
        /// </summary>
        internal TFeeScheduleType( int scheduleTypeID )
        {
            using (BypassPropertyChecks)
            {
                _scheduleTypeID = scheduleTypeID;
            }

            // show the framework that this is a child object
            MarkAsChild();
        }
        /// <summary>
        /// This builds an already-persisted child straight from a reader row. Map marks it old, so
        /// a later save updates the row rather than inserting it.
        /// </summary>
        internal TFeeScheduleType(SafeDataReader reader)
        {
            Map( reader );
            // show the framework that this is a child object
            MarkAsChild();
        }

        #endregion

        #region DataPortal Child Methods

        /// <summary>
        /// Called when creating a <see cref="TFeeScheduleType"/> object as a child of another Csla object.
        /// </summary>
        protected override void Child_Create()
        {
            // push property changed notifications
            BusinessRules.CheckRules();
        }


        /// <summary>
        /// Loads a <see cref="TFeeScheduleType"/> object from the database using the given criteria.
        /// </summary>
        /// <param name="criteria">The criteria that identifies the record.</param>
        private void Child_Fetch( TFeeScheduleTypeCriteria criteria )
        {
            // The WHERE clause and its parameters are both built from the same StateBag, so the
            // parameter names line up. Values travel as SQL parameters, not as text.
            var sql = "SELECT [ScheduleTypeID], [ScheduleTypeDescription], [PatientSchedule], [InsGroupSchedule] " +
                $"FROM [dbo].[tFeeScheduleTypes] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (var cmd = new SqlCommand(sql, connection))
                {
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var reader = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // Only the first matching row is mapped. No row throws rather than leaving
                        // a blank object.
                        if (reader.Read())
                        {
                            Map(reader);
                        }
                        else
                        {
                            throw new Exception(
                                $"The record was not found in 'tFeeScheduleTypes' using the following criteria: {criteria}.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a new <see cref="TFeeScheduleType"/> object in the database.
        /// </summary>
        /// <param name="connection">The connection.</param>
        private void Child_Insert( SqlConnection connection )
        {
            // The parent may pass in a connection that is already open or one that is still
            // closed. Both work.
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
            using (SqlCommand cmd = new SqlCommand("INSERT INTO [dbo].[tFeeScheduleTypes] ([ScheduleTypeID], [ScheduleTypeDescription], [PatientSchedule], [InsGroupSchedule]) VALUES (@ScheduleTypeID, @ScheduleTypeDescription, @PatientSchedule, @InsGroupSchedule)", connection))
            {
                cmd.Parameters.AddWithValue("@ScheduleTypeID", ScheduleTypeID);
                cmd.Parameters.AddWithValue("@ScheduleTypeDescription", ScheduleTypeDescription);
                cmd.Parameters.AddWithValue("@PatientSchedule", PatientSchedule);
                cmd.Parameters.AddWithValue("@InsGroupSchedule", InsGroupSchedule);
                // Zero rows affected is reported as a concurrency error.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
                // After a successful insert, the current key becomes the original key for later
                // updates.
                _originalScheduleTypeID = ScheduleTypeID;
            }
        }

        /// <summary>
        /// Updates in the database all changes made to the <see cref="TFeeScheduleType"/> object.
        /// </summary>
        private void Child_Update( SqlConnection connection )
        {
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
            // The row is located by the original key, so a changed ScheduleTypeID is written as a
            // key change.
            using (SqlCommand cmd = new SqlCommand("UPDATE [dbo].[tFeeScheduleTypes]  SET [ScheduleTypeID] = @ScheduleTypeID, [ScheduleTypeDescription] = @ScheduleTypeDescription, [PatientSchedule] = @PatientSchedule, [InsGroupSchedule] = @InsGroupSchedule WHERE [ScheduleTypeID] = @OriginalScheduleTypeID; SELECT [ScheduleTypeID] FROM [dbo].[tFeeScheduleTypes] WHERE [ScheduleTypeID] = @OriginalScheduleTypeID", connection))
            {
                cmd.Parameters.AddWithValue("@OriginalScheduleTypeID", OriginalScheduleTypeID);
                cmd.Parameters.AddWithValue("@ScheduleTypeID", ScheduleTypeID);
                cmd.Parameters.AddWithValue("@ScheduleTypeDescription", ScheduleTypeDescription);
                cmd.Parameters.AddWithValue("@PatientSchedule", PatientSchedule);
                cmd.Parameters.AddWithValue("@InsGroupSchedule", InsGroupSchedule);
                // ExecuteNonQuery counts the rows changed by the UPDATE. Zero means no row had the
                // original key.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
                // Once the update succeeds, the new key becomes the original key. This lets a
                // second update find the row again.
                _originalScheduleTypeID = ScheduleTypeID;
            }
        }



        /// <summary>
        /// Self deletes the <see cref="TFeeScheduleType"/> object from the database.
        /// </summary>
        private void Child_DeleteSelf(SqlConnection connection)
        {
            // The delete uses the original key, so the stored row is found even if the key was
            // edited since loading.
            DataPortal_Delete(new TFeeScheduleTypeCriteria(this._originalScheduleTypeID), connection);
        }
        /// <summary>
        /// Deletes the <see cref="TFeeScheduleType" />.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <param name="connection">The connection.</param>
        /// <exception cref="DBConcurrencyException">The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.</exception>
        protected void DataPortal_Delete(TFeeScheduleTypeCriteria criteria, SqlConnection connection)
        {
            // The delete runs on the caller's connection. Like insert and update, it opens the
            // connection only when it is closed.
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
            using (SqlCommand cmd = new SqlCommand($"DELETE FROM [dbo].[tFeeScheduleTypes] {ADOHelper.BuildWhereStatement(criteria.StateBag)}", connection))
            {
                cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                // Deleting zero rows is treated as a concurrency error.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }

            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Loads a <see cref="TFeeScheduleType"/> object from the current <see cref="SafeDataReader"/>.
        /// </summary>
        /// <param name="reader">The SafeDataReader to use.</param>
        private void Map( SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _scheduleTypeID = reader.GetInt32("ScheduleTypeID");
                // The original key is loaded from the same column, so right after a fetch both
                // keys are equal.
                _originalScheduleTypeID = reader.GetInt32("ScheduleTypeID");
                _scheduleTypeDescription = reader.GetString("ScheduleTypeDescription");
                _patientSchedule = reader.GetBoolean("PatientSchedule");
                _insGroupSchedule = reader.GetBoolean("InsGroupSchedule");
            }

            // show the framework that this is a child object
            MarkAsChild();
            // MarkOld makes the object count as existing and unchanged, so a save updates the row
            // rather than inserting it.
            MarkOld();
        }
        #endregion
    }
}
