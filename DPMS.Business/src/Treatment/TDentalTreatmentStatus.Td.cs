/*
 * Reads, inserts, updates and deletes rows of dbo.tDentalTreatmentStatus for the
 * TDentalTreatmentStatus business object, one row per object. Fetch and delete build their WHERE
 * clause and parameters from the criteria's StateBag through ADOHelper, while insert and update
 * bind the object's own fields. OriginalStatusID holds the key the row was last loaded or saved
 * under, so update and delete can find the row after StatusID is edited. Every write path fails
 * with DBConcurrencyException when no row is affected, and Map marks a loaded object as old so a
 * later Save goes to update rather than insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Csla;

namespace DPMS.Business.Treatment
{
    /// <summary>
    /// TDentalTreatmentStatus business object (<see cref="TDentalTreatmentStatus"/>).
    /// </summary>
    public partial class TDentalTreatmentStatus
    {
        
        #region SqlAdoPortal Methods

        /// <summary>
        /// RunLocal keeps creation on the calling side, with no database call; checking rules at
        /// once makes the Required rules on both descriptions apply to a new object before any
        /// property is set.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }
    
        protected void DataPortal_Fetch(TDentalTreatmentStatusCriteria criteria)
        {
            // The {0} placeholder receives the whole WHERE clause built from the criteria, and the
            // criteria's values are bound as SqlParameters in a later step.
            const string commandText = @"SELECT [StatusID], [StatusDesc], [StatusShortDesc] FROM [dbo].[tDentalTreatmentStatus] {0}";

            String sql = String.Format(commandText, ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dataReader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first matching row is mapped; any further rows are ignored.
                        if (dataReader.Read())
                        {
                            this.Map(dataReader);
                            return;
                        }
                    }
                }
            }
            // Reached only when the query returned no row, so fetching a key that does not exist
            // raises an exception carrying the criteria's text.
            throw new Exception(string.Format("The record was not found in 'tDentalTreatmentStatus' using the following criteria: {0}.", criteria));
        }
		
		
		/// <summary>
		/// The data portal runs this method inside a TransactionScope, and the connection opened
		/// here enlists in it.
		/// </summary>
		[Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            // StatusID is written explicitly, so the caller must set a key that is not already
            // used in the table.
            const string commandText = @"INSERT INTO [dbo].[tDentalTreatmentStatus] ([StatusID], [StatusDesc], [StatusShortDesc]) VALUES (@StatusID, @StatusDesc, @StatusShortDesc)";

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddWithValue("@StatusID", this.StatusID);
                    command.Parameters.AddWithValue("@StatusDesc", this.StatusDesc);
                    command.Parameters.AddWithValue("@StatusShortDesc", this.StatusShortDesc);
                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    // Recording the inserted key lets a later update or DeleteSelf locate this row
                    // by OriginalStatusID.
                    _originalStatusID = StatusID;
                }
            }
        }
		
		[Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected override void  DataPortal_Update()
        {
            // A changed key is not updated in place. Instead a copy is inserted under the new key,
            // children are saved, and the old row is removed. For example, loaded as 3 and edited
            // to 5: a new object with StatusID 5 is saved (an insert, since it is new), the row
            // with key 3 is deleted, and OriginalStatusID becomes 5.
            if (OriginalStatusID != StatusID)
            {
                TDentalTreatmentStatus tmp = new TDentalTreatmentStatus
                {
                    StatusID = StatusID,
                    StatusDesc = StatusDesc,
                    StatusShortDesc = StatusShortDesc,
                };

                // Save returns a new instance, which is assigned back; the object is new, so this
                // save goes through DataPortal_Insert.
                tmp = tmp.Save();

                using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    
                    // Child objects are saved before the old row is deleted.
                    FieldManager.UpdateChildren(this, connection);
                }

                TDentalTreatmentStatusCriteria criteria = new TDentalTreatmentStatusCriteria() { StatusID = OriginalStatusID };

                // Deletion throws DBConcurrencyException if no row with the old key exists, which
                // stops the rest of this branch.
                this.DataPortal_Delete(criteria);

                OriginalStatusID = StatusID;
            }
            else
            {
                // The WHERE uses OriginalStatusID so that the row is matched by the key it was
                // loaded with; ExecuteNonQuery reports the rows the UPDATE changed.
                const string commandText = @"UPDATE [dbo].[tDentalTreatmentStatus]  SET [StatusID] = @StatusID, [StatusDesc] = @StatusDesc, [StatusShortDesc] = @StatusShortDesc WHERE [StatusID] = @OriginalStatusID; SELECT [StatusID] FROM [dbo].[tDentalTreatmentStatus] WHERE [StatusID] = @OriginalStatusID";

                using (var connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    using (var command = new SqlCommand(commandText, connection))
                    {
                        command.Parameters.AddWithValue("@OriginalStatusID", this.OriginalStatusID);
                        command.Parameters.AddWithValue("@StatusID", this.StatusID);
                        command.Parameters.AddWithValue("@StatusDesc", this.StatusDesc);
                        command.Parameters.AddWithValue("@StatusShortDesc", this.StatusShortDesc);
                        // Zero rows means no row carries OriginalStatusID any more, for example
                        // because it was deleted after this object was fetched.
                        if (command.ExecuteNonQuery() == 0)
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        _originalStatusID = StatusID;
                    }
                }
            }
        }

        /// <summary>
        /// DeleteSelf runs for an object already marked for deletion. Using the loaded key means a
        /// row is removed even when StatusID was edited but not yet saved.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by OriginalStatusID, not by the current key field.
            this.DataPortal_Delete(new TDentalTreatmentStatusCriteria(this._originalStatusID));
        }

        [Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TDentalTreatmentStatusCriteria criteria)
        {
            const string commandText = "DELETE FROM [dbo].[tDentalTreatmentStatus] {0}";

            String sql = String.Format(commandText, ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Deleting a key that matches no row raises DBConcurrencyException rather than
                    // succeeding silently.
                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }
        
        private void Map(Csla.Data.SafeDataReader reader)
        {
            // BypassPropertyChecks lets the fields be set without running rules or marking the
            // object dirty.
            using (BypassPropertyChecks)
            {
                {
                    this._statusID = reader.GetInt32("StatusID");
                    // Both the current and the original key start from the same column, so a
                    // freshly loaded object takes the in-place update path until StatusID is
                    // edited.
                    this._originalStatusID = reader.GetInt32("StatusID");
                    this._statusDesc = reader.GetString("StatusDesc");
                    this._statusShortDesc = reader.GetString("StatusShortDesc");
                }
            }

            // MarkOld flags the object as existing and clean, so a later Save calls
            // DataPortal_Update and not DataPortal_Insert.
            MarkOld();
        }
        
        #endregion
    }
}
