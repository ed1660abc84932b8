/*
 * Represents one row of tApptCancelReasons as an editable CSLA business object and saves it with
 * hand-written SQL. The static factories go through DataPortal, which calls the matching
 * DataPortal_ method: Create checks rules, Fetch loads one row by criteria, Insert and Update
 * write the fields, and Delete removes rows by criteria. Map copies a reader row into the private
 * backing fields and marks the object old, so a later Save updates instead of inserting. Insert
 * and update first stamp Dtmodfd with the current time through the OnInserting and OnUpdating
 * hooks. Both write paths, and delete, throw DBConcurrencyException when no row is touched.
 */
namespace DPMS.Business.Schedule
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Text;
    using Csla;
    using Csla.Data;
    using DPMS.Business.Interfaces;

    [Serializable]
    public class TApptCancelReason : BusinessBase<TApptCancelReason>, IComparable<TApptCancelReason>, ICRUD
    {
        /// <summary>
        /// Returning false lets AddBusinessRules go on to register the Required and MaxLength
        /// rules; returning true would skip them.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            return false;
        }

        protected static void AddObjectAuthorizationRules()
        {
        }

        /// <summary>
        /// Orders by ReasonID ascending by subtraction: IDs 3 and 7 give -4, so 3 sorts first, and
        /// equal IDs give 0.
        /// </summary>
        public int CompareTo(TApptCancelReason other)
        {
            return this.ReasonID - other.ReasonID;
        }

        /// <summary>
        /// Creates through the data portal so DataPortal_Create runs the rules, marks the reason
        /// active, and saves it as an insert. The returned object is the one Save hands back,
        /// carrying the ReasonID read from the database. A description that is empty or over 25
        /// characters leaves the object invalid, and CSLA's Save then throws instead of inserting.
        /// </summary>
        public static TApptCancelReason AddNewReason(string ReasonDesc)
        {                       
            TApptCancelReason reason = TApptCancelReason.NewTApptCancelReason();
            reason.ReasonDesc = ReasonDesc;
            reason.ReasonStatus = true;
            return reason.Save();
        }

        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Runs the rules at creation, so a new object with an empty ReasonDesc already reports
            // as invalid before any edit.
            BusinessRules.CheckRules();
        }
        protected void DataPortal_Fetch(TApptCancelReasonCriteria criteria)
        {
            // The WHERE text and the parameter list are both produced from criteria.StateBag; only
            // the first returned row is mapped.
            string selectStatement = string.Format("SELECT [ReasonID], [ReasonDesc], [ReasonStatus], [dtmodfd] FROM [dbo].[tApptCancelReasons] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(selectStatement, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            this.Map(reader);
                        }
                        else
                        {
                            // A missing row is an error here rather than an empty object, so
                            // GetByReasonID never returns an unloaded instance.
                            throw new Exception(string.Format("The record was not found in 'tApptCancelReasons' using the following criteria: {0}.", criteria));
                        }
                    }
                }
            }
        }

        [Transactional(TransactionalTypes.Manual)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            // Stamps Dtmodfd before the parameters are read, so the inserted row carries the save
            // time.
            this.OnInserting(ref cancel);
            if (cancel)
            {
                return;
            }
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // The trailing SELECT returns the identity generated by this INSERT through
                // SCOPE_IDENTITY, which is read back into ReasonID below.
                using (SqlCommand command = new SqlCommand("INSERT INTO [dbo].[tApptCancelReasons] ([ReasonDesc], [ReasonStatus], [dtmodfd]) VALUES (@ReasonDesc, @ReasonStatus, @dtmodfd); SELECT [ReasonID] FROM [dbo].[tApptCancelReasons] WHERE ReasonID = SCOPE_IDENTITY()", connection))
                {
                    command.Parameters.AddWithValue("@ReasonDesc", ReasonDesc);
                    command.Parameters.AddWithValue("@ReasonStatus", ReasonStatus);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                // Writes the backing field under BypassPropertyChecks, so the new
                                // key is set without running rules or going through the internal
                                // setter.
                                this._reasonID = reader.GetInt32("ReasonID");
                            }
                        }
                    }
                }
            }
        }

        [Transactional(TransactionalTypes.Manual)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            // Refreshes Dtmodfd ahead of building the parameters, so each update records when it
            // was saved.
            this.OnUpdating(ref cancel);
            if (cancel)
            {
                return;
            }
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand("UPDATE [dbo].[tApptCancelReasons]  SET [ReasonDesc] = @ReasonDesc, [ReasonStatus] = @ReasonStatus, [dtmodfd] = @dtmodfd WHERE [ReasonID] = @ReasonID", connection))
                {
                    command.Parameters.AddWithValue("@ReasonID", ReasonID);
                    command.Parameters.AddWithValue("@ReasonDesc", ReasonDesc);
                    command.Parameters.AddWithValue("@ReasonStatus", ReasonStatus);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // An update whose ReasonID matches nothing touches zero rows. This is
                        // reported as a concurrency failure, for example when the row was deleted
                        // elsewhere after it was loaded.
                        if (reader.RecordsAffected == 0)
                        {
                            throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }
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
            // Deletes by the object's own key, reusing the criteria-based delete and its zero-row
            // check.
            this.DataPortal_Delete(new TApptCancelReasonCriteria(this._reasonID));
        }

        [Transactional(TransactionalTypes.Manual)]
        protected void DataPortal_Delete(TApptCancelReasonCriteria criteria)
        {
            string deleteStatement = string.Format("DELETE FROM [dbo].[tApptCancelReasons] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(deleteStatement, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Zero affected rows means nothing matched the criteria, and this is raised as
                    // a concurrency error instead of passing silently.
                    bool result = command.ExecuteNonQuery() != 0;
                    if (!result)
                    {
                        throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        /// <summary>
        /// Backing fields for the properties registered with RelationshipTypes.PrivateField.
        /// GetProperty and SetProperty read and write these, and each starts from its property's
        /// registered default.
        /// </summary>
        private int _reasonID = _reasonIDProperty.DefaultValue;
        private string _reasonDesc = _reasonDescProperty.DefaultValue;
        private bool _reasonStatus = _reasonStatusProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;

        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                this._reasonID = reader.GetInt32("ReasonID");
                this._reasonDesc = reader.GetString("ReasonDesc");
                this._reasonStatus = reader.GetBoolean("ReasonStatus");
                this._dtmodfd = reader.GetDateTime("dtmodfd");
            }
            // MarkOld clears the new and dirty state, so the next Save on a loaded object goes to
            // DataPortal_Update.
            this.MarkOld();
        }

        /// <summary>
        /// Exposes Save through ICRUD; the result is the instance Save returns, not necessarily
        /// this one.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return this.Save();
        }
        private TApptCancelReason()
        { /* require use of factory methods */ }

        /// <summary>
        /// Sets only the key, bypassing property checks; the other fields keep their registered
        /// defaults and the object stays new.
        /// </summary>
        internal TApptCancelReason(int reasonID)
        {
            using (BypassPropertyChecks)
            {
                _reasonID = reasonID;
            }
        }

        /// <summary>
        /// Loads from the reader's current row, so the caller must already have called Read; the
        /// object ends up marked old.
        /// </summary>
        internal TApptCancelReason(SafeDataReader reader)
        {
            Map(reader);
        }
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            if (AddBusinessValidationRules())
                return;
            // ReasonDesc must be non-empty and at most 25 characters, so a 26-character text
            // breaks the MaxLength rule.
            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_reasonDescProperty));
            this.BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_reasonDescProperty, 25));
        }

        #region Properties

        private static readonly PropertyInfo<int> _reasonIDProperty = RegisterProperty<int>(p => p.ReasonID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _reasonDescProperty = RegisterProperty<string>(p => p.ReasonDesc, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _reasonStatusProperty = RegisterProperty<bool>(p => p.ReasonStatus, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// Marks ReasonID as primary key and identity for data-binding components.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int ReasonID
        {
            get { return GetProperty(_reasonIDProperty, this._reasonID); }
            internal set { SetProperty(_reasonIDProperty, ref this._reasonID, value); }
        }
        
        public string ReasonDesc
        {
            get { return GetProperty(_reasonDescProperty, this._reasonDesc); }
            set { SetProperty(_reasonDescProperty, ref this._reasonDesc, value); }
        }
        
        public bool ReasonStatus
        {
            get { return GetProperty(_reasonStatusProperty, this._reasonStatus); }
            set { SetProperty(_reasonStatusProperty, ref this._reasonStatus, value); }
        }
        
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, this._dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref this._dtmodfd, value); }
        }
        #endregion

        public static TApptCancelReason NewTApptCancelReason()
        {
            // DataPortal.Create builds the object and calls DataPortal_Create, which runs locally.
            return DataPortal.Create<TApptCancelReason>();
        }
        public static TApptCancelReason GetByReasonID(int reasonID)
        {
            // Throws through DataPortal_Fetch when no row has this ReasonID.
            return DataPortal.Fetch<TApptCancelReason>(new TApptCancelReasonCriteria { ReasonID = reasonID });
        }
        public static void DeleteTApptCancelReason(int reasonID)
        {
            // Deletes by key without loading the object first; a missing row raises
            // DBConcurrencyException.
            DataPortal.Delete<TApptCancelReason>(new TApptCancelReasonCriteria { ReasonID = reasonID });
        }
        /// <summary>
        /// DateTimer.Now supplies the stamp. Cancel is left false, so the caller goes on with the
        /// insert.
        /// </summary>
        private void OnInserting(ref bool cancel)
        {
            this.Dtmodfd = DateTimer.Now;
        }

        private void OnUpdating(ref bool cancel)
        {
            this.Dtmodfd = DateTimer.Now;
        }
        public static bool Exists(TApptCancelReasonCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }
    }
}
