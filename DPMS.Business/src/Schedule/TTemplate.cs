/*
 * Maps one row of dbo.tTemplates to an editable CSLA root object. The factory methods go through
 * DataPortal, which calls the matching DataPortal_Create, Fetch, Insert, Update or Delete method
 * here. Fetch and the reader constructor both load through Map, which writes the backing fields
 * directly and marks the object old, so a later Save updates rather than inserts. Insert and
 * update first stamp Dtmodfd through the pseudo-events, then write every column; insert reads the
 * generated tmplid back into the object. StartTemplateCopy builds an unsaved duplicate that gets a
 * new key only when it is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Schedule
{
    /// <summary>
    /// tTemplate (editable root object).<br/>
    /// This is a generated base class of <see cref="TTemplate"/> business object.
    /// </summary>
    [Serializable]
    public class TTemplate : BusinessBase<TTemplate>, ICRUD
    {	
        #region Business Methods

        /// <summary>
        /// Adds the business validation rules.
        /// </summary>
        /// <returns>True, if the validation should take place as well.</returns>
        protected bool AddBusinessValidationRules()
        {
            // Because this returns false, AddBusinessRules goes on to register the Required and
            // MaxLength rules below; returning true would make it skip all of them.
            return false; // This is false because sub classes use that to determine if they should also put validation rules in and usually there is no need for them to
        }

        /// <summary>
        /// Adds the business rules.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            // The early return fires only when AddBusinessValidationRules returns true, so as
            // written all six rules below are always added.
            if (AddBusinessValidationRules()) return;

            // Only the three string properties are validated; the numeric, date and flag
            // properties accept any value of their type. For example, a Tmpldesc of 41 characters
            // breaks the MaxLength rule and leaves the object invalid.
            BusinessRules.AddRule(new Required(_tmpldescProperty));
            BusinessRules.AddRule(new MaxLength(_tmpldescProperty, 40));
            // Styleset must be non-empty and at most 8 characters.
            BusinessRules.AddRule(new Required(_stylesetProperty));
            BusinessRules.AddRule(new MaxLength(_stylesetProperty, 8));
            // This rule covers the string UserID, not the int UserId, which has no rule.
            BusinessRules.AddRule(new Required(_userIDProperty));
            BusinessRules.AddRule(new MaxLength(_userIDProperty, 20));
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

        #region Helper Methods

        /// <summary>
        /// Starts from NewTTemplate, so DataPortal_Create has already checked rules; each
        /// assignment then re-runs rules for that property. Tmplid is not copied, so the copy keeps
        /// its default key until DataPortal_Insert sets it from the database. Dtmodfd, Uploaded and
        /// IsArchived are not copied either and stay at their defaults. The result is new and
        /// unsaved; the caller must Save it.
        /// </summary>
        public static TTemplate StartTemplateCopy(TTemplate temp)
        {
            TTemplate newTemp = TTemplate.NewTTemplate();
            newTemp.Tmpldesc = temp.Tmpldesc;
            newTemp.Styleset = temp.Styleset;
            newTemp.Tmplminutesperunit = temp.Tmplminutesperunit;
            newTemp.Tmplchairs = temp.Tmplchairs;
            // UserId (int, column user_id) and UserID (string, column UserID) are separate
            // properties, so both are copied.
            newTemp.UserId = temp.UserId;
            newTemp.UserID = temp.UserID;
            // The copy's Delid is forced to 0 whatever the source held.
            newTemp.Delid = 0;
            newTemp.Tmpldefaultstart = temp.Tmpldefaultstart;
            return newTemp;
        }

        #endregion

        #region Properties

        /// <summary>
        /// RelationshipTypes.PrivateField means CSLA does not store these values itself; each
        /// PropertyInfo is paired with the private backing field below, which GetProperty and
        /// SetProperty read and write.
        /// </summary>
        private static readonly PropertyInfo<int> _tmplidProperty = RegisterProperty<int>(p => p.Tmplid, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _tmpldescProperty = RegisterProperty<string>(p => p.Tmpldesc, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _stylesetProperty = RegisterProperty<string>(p => p.Styleset, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _tmplminutesperunitProperty = RegisterProperty<short>(p => p.Tmplminutesperunit, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _tmplchairsProperty = RegisterProperty<short>(p => p.Tmplchairs, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _userIdProperty = RegisterProperty<int>(p => p.UserId, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _tmpldefaultstartProperty = RegisterProperty<DateTime>(p => p.Tmpldefaultstart, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _uploadedProperty = RegisterProperty<bool>(p => p.Uploaded, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// This differs from _userIdProperty only by letter case; it registers the string UserID,
        /// not the int UserId.
        /// </summary>
        private static readonly PropertyInfo<string> _userIDProperty = RegisterProperty<string>(p => p.UserID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _delidProperty = RegisterProperty<int>(p => p.Delid, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _isArchivedProperty = RegisterProperty<bool>(p => p.IsArchived, string.Empty, RelationshipTypes.PrivateField);

        private int _tmplid = _tmplidProperty.DefaultValue;
        private string _tmpldesc = _tmpldescProperty.DefaultValue;
        private string _styleset = _stylesetProperty.DefaultValue;
        private short _tmplminutesperunit = _tmplminutesperunitProperty.DefaultValue;
        private short _tmplchairs = _tmplchairsProperty.DefaultValue;
        private int _userId = _userIdProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private DateTime _tmpldefaultstart = _tmpldefaultstartProperty.DefaultValue;
        private bool _uploaded = _uploadedProperty.DefaultValue;
        private string _userID = _userIDProperty.DefaultValue;
        private int _delid = _delidProperty.DefaultValue;
        private bool _isArchived = _isArchivedProperty.DefaultValue;

        /// <summary>
        /// Marks Tmplid as the primary key and as database-generated; the setter is internal
        /// because the value normally comes from Map or from the insert's SCOPE_IDENTITY read-back.
        /// </summary>
        [DataObjectField(true, true)]
        public int Tmplid
        {
            get { return GetProperty(_tmplidProperty, _tmplid); }
            internal set { SetProperty(_tmplidProperty, ref _tmplid, value); }
        }

        public string Tmpldesc
        {
            get { return GetProperty(_tmpldescProperty, _tmpldesc); }
            set { SetProperty(_tmpldescProperty, ref _tmpldesc, value); }
        }

        public string Styleset
        {
            get { return GetProperty(_stylesetProperty, _styleset); }
            set { SetProperty(_stylesetProperty, ref _styleset, value); }
        }

        public short Tmplminutesperunit
        {
            get { return GetProperty(_tmplminutesperunitProperty, _tmplminutesperunit); }
            set { SetProperty(_tmplminutesperunitProperty, ref _tmplminutesperunit, value); }
        }

        public short Tmplchairs
        {
            get { return GetProperty(_tmplchairsProperty, _tmplchairs); }
            set { SetProperty(_tmplchairsProperty, ref _tmplchairs, value); }
        }

        public int UserId
        {
            get { return GetProperty(_userIdProperty, _userId); }
            set { SetProperty(_userIdProperty, ref _userId, value); }
        }

        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        public DateTime Tmpldefaultstart
        {
            get { return GetProperty(_tmpldefaultstartProperty, _tmpldefaultstart); }
            set { SetProperty(_tmpldefaultstartProperty, ref _tmpldefaultstart, value); }
        }

        public bool Uploaded
        {
            get { return GetProperty(_uploadedProperty, _uploaded); }
            set { SetProperty(_uploadedProperty, ref _uploaded, value); }
        }

        public string UserID
        {
            get { return GetProperty(_userIDProperty, _userID); }
            set { SetProperty(_userIDProperty, ref _userID, value); }
        }

        public int Delid
        {
            get { return GetProperty(_delidProperty, _delid); }
            set { SetProperty(_delidProperty, ref _delid, value); }
        }

        public bool IsArchived
        {
            get { return GetProperty(_isArchivedProperty, _isArchived); }
            set { SetProperty(_isArchivedProperty, ref _isArchived, value); }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="TTemplate"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TTemplate"/> object.</returns>
        public static TTemplate NewTTemplate()
        {
            // DataPortal_Create is marked RunLocal, so creation runs where it is called, without a
            // database call; the new object starts with empty required strings and so is invalid
            // until they are set.
            return DataPortal.Create<TTemplate>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TTemplate"/> object, based on given parameters.
        /// </summary>
        /// <param name="tmplid">The Tmplid parameter of the TTemplate to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TTemplate"/> object.</returns>
        public static TTemplate GetByTmplid(int tmplid)
        {
            // Leads to DataPortal_Fetch, which throws if no row matches the given Tmplid.
            return DataPortal.Fetch<TTemplate>(new TTemplateCriteria
            {
                Tmplid = tmplid
            });
        }

        /// <summary>
        /// Factory method. Deletes the <see cref="TTemplate"/> object, based on given parameters.
        /// </summary>
        /// <param name="tmplid">The Tmplid of the TTemplate to delete.</param>
        public static void DeleteTTemplate(int tmplid)
        {
            // Leads to DataPortal_Delete, which throws DBConcurrencyException when no row has this
            // Tmplid.
            DataPortal.Delete<TTemplate>(new TTemplateCriteria
            {
                Tmplid = tmplid
            });
        }

        private TTemplate() 
        { /* Require use of factory methods */ }

        /// <summary>
        /// Sets only the key; BypassPropertyChecks writes the field without running rules or
        /// marking the object dirty.
        /// </summary>
        internal TTemplate(int tmplid)
        { 
            using (BypassPropertyChecks)
            {
                _tmplid = tmplid;
            }
        }

        /// <summary>
        /// Expects a reader already positioned on a row; Map marks the result old, so saving it
        /// later issues an UPDATE.
        /// </summary>
        internal TTemplate(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Data Access

        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Running the rules at once makes the broken Required rules visible on a fresh object.
            BusinessRules.CheckRules();
        }

        protected void DataPortal_Fetch(TTemplateCriteria criteria)
        {
            // The WHERE clause and the parameters are both built from criteria.StateBag, so the
            // parameter names in the SQL match the values added on the next lines.
            string commandText = string.Format("SELECT [tmplid], [tmpldesc], [styleset], [tmplminutesperunit], [tmplchairs], [user_id], [dtmodfd], [tmpldefaultstart], [uploaded], [UserID], [delid], [IsArchived] FROM [dbo].[tTemplates] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first row is mapped; any further matching rows are ignored.
                        if (reader.Read())
                        {
                            Map(reader);
                            return;
                        }

                        // No matching row raises a plain Exception that carries the criteria text.
                        throw new Exception(string.Format("The record was not found in 'tTemplates' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        /// <summary>
        /// The TransactionScope attribute makes the data portal run the insert inside a
        /// transaction.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            // OnInserting sets Dtmodfd before the parameters are built, so the stored value is the
            // new timestamp. The shown handler never sets cancel, so the insert always proceeds.
            OnInserting(ref cancel);
            if (cancel) return;

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // tmplid is left out of the column list because the database generates it; the
                // trailing SELECT uses SCOPE_IDENTITY to return the identity created by this
                // INSERT, not one from another scope.
                using (var command = new SqlCommand("INSERT INTO [dbo].[tTemplates] ([tmpldesc], [styleset], [tmplminutesperunit], [tmplchairs], [user_id], [dtmodfd], [tmpldefaultstart], [uploaded], [UserID], [delid], [IsArchived]) VALUES (@tmpldesc, @styleset, @tmplminutesperunit, @tmplchairs, @user_id, @dtmodfd, @tmpldefaultstart, @uploaded, @UserID, @delid, @IsArchived); SELECT [tmplid] FROM [dbo].[tTemplates] WHERE tmplid = SCOPE_IDENTITY()", connection))
                {
                    command.Parameters.AddWithValue("@tmpldesc", Tmpldesc);
                    command.Parameters.AddWithValue("@styleset", Styleset);
                    command.Parameters.AddWithValue("@tmplminutesperunit", Tmplminutesperunit);
                    command.Parameters.AddWithValue("@tmplchairs", Tmplchairs);
                    command.Parameters.AddWithValue("@user_id", UserId);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@tmpldefaultstart", Tmpldefaultstart);
                    command.Parameters.AddWithValue("@uploaded", Uploaded);
                    command.Parameters.AddWithValue("@UserID", UserID);
                    command.Parameters.AddWithValue("@delid", Delid);
                    command.Parameters.AddWithValue("@IsArchived", IsArchived);

                    // ExecuteReader is used because the batch returns the new key as a row. If no
                    // row comes back, _tmplid keeps its previous value.
                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                // The key is written through the backing field so that no rules or
                                // dirty tracking run for it.
                                _tmplid = reader.GetInt32("tmplid");
                            }
                        }
                    }
                }
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            // The timestamp is refreshed before Dtmodfd is read into @dtmodfd below.
            OnUpdating(ref cancel);
            if (cancel) return;

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // The row is found by Tmplid and every other column is overwritten with the
                // object's current values. Tmplid itself is never changed by an update.
                using (var command = new SqlCommand("UPDATE [dbo].[tTemplates]  SET [tmpldesc] = @tmpldesc, [styleset] = @styleset, [tmplminutesperunit] = @tmplminutesperunit, [tmplchairs] = @tmplchairs, [user_id] = @user_id, [dtmodfd] = @dtmodfd, [tmpldefaultstart] = @tmpldefaultstart, [uploaded] = @uploaded, [UserID] = @UserID, [delid] = @delid, [IsArchived] = @IsArchived WHERE [tmplid] = @tmplid", connection))
                {
                    command.Parameters.AddWithValue("@tmplid", Tmplid);
                    command.Parameters.AddWithValue("@tmpldesc", Tmpldesc);
                    command.Parameters.AddWithValue("@styleset", Styleset);
                    command.Parameters.AddWithValue("@tmplminutesperunit", Tmplminutesperunit);
                    command.Parameters.AddWithValue("@tmplchairs", Tmplchairs);
                    command.Parameters.AddWithValue("@user_id", UserId);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@tmpldefaultstart", Tmpldefaultstart);
                    command.Parameters.AddWithValue("@uploaded", Uploaded);
                    command.Parameters.AddWithValue("@UserID", UserID);
                    command.Parameters.AddWithValue("@delid", Delid);
                    command.Parameters.AddWithValue("@IsArchived", IsArchived);

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // A zero count raises DBConcurrencyException; this covers the case where
                        // no row carries this Tmplid any more.
                        if (reader.RecordsAffected == 0)
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by the backing field _tmplid, the key the object was loaded with or was
            // given on insert.
            DataPortal_Delete(new TTemplateCriteria(_tmplid));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TTemplateCriteria criteria)
        {
            // The WHERE clause comes from the criteria's StateBag, the same way as in
            // DataPortal_Fetch.
            string commandText = string.Format("DELETE FROM [dbo].[tTemplates] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // Deleting a Tmplid that has no row throws instead of completing silently.
                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        /// <summary>
        /// The column names read here must match the SELECT list in DataPortal_Fetch.
        /// BypassPropertyChecks keeps rules and change tracking from running while the fields are
        /// filled.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _tmplid = reader.GetInt32("tmplid");
                _tmpldesc = reader.GetString("tmpldesc");
                _styleset = reader.GetString("styleset");
                _tmplminutesperunit = reader.GetInt16("tmplminutesperunit");
                _tmplchairs = reader.GetInt16("tmplchairs");
                _userId = reader.GetInt32("user_id");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _tmpldefaultstart = reader.GetDateTime("tmpldefaultstart");
                _uploaded = reader.GetBoolean("uploaded");
                _userID = reader.GetString("UserID");
                _delid = reader.GetInt32("delid");
                _isArchived = reader.GetBoolean("IsArchived");
            }

            // MarkOld flags the object as existing and unchanged, so the next Save updates the row
            // instead of inserting it.
            MarkOld();
        }

        public ICRUD SaveForRecordSetSupport()
        {
            // Exposes Save through the ICRUD interface; CSLA's Save returns the saved object,
            // which callers should use in place of this instance.
            return Save();
        }

        #endregion

        #region Pseudo Events

        private void OnInserting(ref bool cancel)
        {
            // Runs at the start of DataPortal_Insert, so every inserted row gets the time of the
            // save rather than any value set by the caller.
            Dtmodfd = DateTimer.Now;
        }

        private void OnUpdating(ref bool cancel)
        {
            // Runs at the start of DataPortal_Update, so each update overwrites Dtmodfd with the
            // current time.
            Dtmodfd = DateTimer.Now;
        }

        #endregion

        #region Exists Command

        /// <summary>
        /// Check to see if a collection exists based on the command objects criteria parameters
        /// </summary>
        /// <param name="criteria">The criteria object.</param>
        /// <returns>true if exists; otherwise false.</returns>
        public static bool Exists(TTemplateCriteria criteria)
        {
	        // Passes the criteria unchanged to ExistsCommand, typed by TTemplateCriteria, and
	        // returns its result.
	        return ExistsCommand.Execute<TTemplateCriteria>(criteria);
        }

        #endregion
    }
}
