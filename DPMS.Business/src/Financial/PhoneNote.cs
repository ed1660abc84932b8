using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Financial
{
    /// <summary>
    /// Call note logged against a billing family and optionally one patient. NoteID is assigned by
    /// the database on insert; the remaining columns map one-to-one to dbo.PhoneNote.
    /// </summary>
    [Serializable]
    public class PhoneNote : BusinessBase<PhoneNote>, ICRUD
    {
        #region Statics

        /// <summary>
        /// Values are stored as ints in the Status column, and the unread check queries for 0, so
        /// renumbering these would misread existing rows.
        /// </summary>
        public enum CorrespondenceStatus
        {
            Unread = 0,
            Read = 1,
            Archived = 2
        }

        #endregion

        #region Property Definitions

        [System.ComponentModel.DataObjectField(true, true)]
        public int NoteID
        {
            get { return GetProperty(_noteIDProperty, _noteID); }
            internal set { SetProperty(_noteIDProperty, ref _noteID, value); }
        }
        /// <summary>
        /// Registered as int rather than the enum, so Status converts both ways; the backing field
        /// and the column stay plain integers.
        /// </summary>
        private static readonly PropertyInfo<int> _noteIDProperty = RegisterProperty<int>(p => p.NoteID, string.Empty, RelationshipTypes.PrivateField);
        public int? ReferenceNoteID
        {
            get { return GetProperty(_referenceNoteIDProperty, _referenceNoteID); }
            set { SetProperty(_referenceNoteIDProperty, ref _referenceNoteID, value); }
        }
        private static readonly PropertyInfo<int?> _referenceNoteIDProperty = RegisterProperty<int?>(p => p.ReferenceNoteID, string.Empty, default(int?), RelationshipTypes.PrivateField);
        public string NoteColor
        {
            get { return GetProperty(_noteColorProperty, _noteColor); }
            set { SetProperty(_noteColorProperty, ref _noteColor, value); }
        }
        private static readonly PropertyInfo<string> _noteColorProperty = RegisterProperty<string>(p => p.NoteColor, string.Empty, (string)null, RelationshipTypes.PrivateField);
        public int FamilyID
        {
            get { return GetProperty(_familyIDProperty, _familyID); }
            set { SetProperty(_familyIDProperty, ref _familyID, value); }
        }
        private static readonly PropertyInfo<int> _familyIDProperty = RegisterProperty<int>(p => p.FamilyID, string.Empty, RelationshipTypes.PrivateField);
        public int? PatientID
        {
            get { return GetProperty(_patientIDProperty, _patientID); }
            set { SetProperty(_patientIDProperty, ref _patientID, value); }
        }
        private static readonly PropertyInfo<int?> _patientIDProperty = RegisterProperty<int?>(p => p.PatientID, string.Empty, default(int?), RelationshipTypes.PrivateField);
        public string Message
        {
            get { return GetProperty(_messageProperty, _message); }
            set { SetProperty(_messageProperty, ref _message, value); }
        }
        private static readonly PropertyInfo<string> _messageProperty = RegisterProperty<string>(p => p.Message, string.Empty, (string)null, RelationshipTypes.PrivateField);
        /// <summary>
        /// Casting an int with no matching member still succeeds, and StatusDescription then
        /// returns an empty string.
        /// </summary>
        public CorrespondenceStatus Status
        {
            get { return (CorrespondenceStatus)GetProperty(_statusProperty, _status); }
            set { SetProperty(_statusProperty, ref _status, (int)value); }
        }
        /// <summary>
        /// Registered as int under the Status name so the stored value round-trips without
        /// conversion; the property casts on get and set.
        /// </summary>
        private static readonly PropertyInfo<int> _statusProperty = RegisterProperty<int>(p => p.Status, string.Empty, RelationshipTypes.PrivateField);
        public int Type
        {
            get { return GetProperty(_typeProperty, _type); }
            set { SetProperty(_typeProperty, ref _type, value); }
        }
        private static readonly PropertyInfo<int> _typeProperty = RegisterProperty<int>(p => p.Type, string.Empty, RelationshipTypes.PrivateField);
        public DateTime DateAdded
        {
            get { return GetProperty(_dateAddedProperty, _dateAdded); }
            set { SetProperty(_dateAddedProperty, ref _dateAdded, value); }
        }
        private static readonly PropertyInfo<DateTime> _dateAddedProperty = RegisterProperty<DateTime>(p => p.DateAdded, string.Empty, RelationshipTypes.PrivateField);
        public string Username
        {
            get { return GetProperty(_usernameProperty, _username); }
            set { SetProperty(_usernameProperty, ref _username, value); }
        }
        private static readonly PropertyInfo<string> _usernameProperty = RegisterProperty<string>(p => p.Username, string.Empty, (string)null, RelationshipTypes.PrivateField);

        public string PatientFLName { get; set; }
        public string ResponsibleFLName { get; set; }

        /// <summary>
        /// Labels here are display text; Unread deliberately reads "UnRead". Any status outside the
        /// three members gives an empty string.
        /// </summary>
        public string StatusDescription
        {
            get
            {
                var statusStr = string.Empty;
                switch (Status)
                {
                    case CorrespondenceStatus.Read:
                        statusStr = "Read";
                        break;
                    case CorrespondenceStatus.Unread:
                        statusStr = "UnRead";
                        break;
                    case CorrespondenceStatus.Archived:
                        statusStr = "Archived";
                        break;
                }
                return statusStr;
            }
        }

        /// <summary>
        /// Each read goes to the database through a fetch, and the fetch throws rather than
        /// returning null when no PhoneNoteTypes row matches Type, so the empty-string branch is
        /// reached only if the fetch itself returns null.
        /// </summary>
        public string TypeDesc
        {
            get
            {
                var phoneNoteType = PhoneNoteType.GetByPhoneNoteTypeID(Type);
                if (phoneNoteType != null) return phoneNoteType.Description;
                return "";
            }
        }
        #endregion

        #region Fields

        private int _noteID = _noteIDProperty.DefaultValue;
        private int? _referenceNoteID = _referenceNoteIDProperty.DefaultValue;
        private string _noteColor = _noteColorProperty.DefaultValue;
        private int _familyID = _familyIDProperty.DefaultValue;
        private int? _patientID = _patientIDProperty.DefaultValue;
        private string _message = _messageProperty.DefaultValue;
        private int _status = _statusProperty.DefaultValue;
        private int _type = _typeProperty.DefaultValue;
        private DateTime _dateAdded = _dateAddedProperty.DefaultValue;
        private string _username = _usernameProperty.DefaultValue;

        #endregion

        #region Service Methods

        /// <summary>
        /// This method is used to determine if there are any unread phonenote by either the patient or the bill party.
        /// </summary>
        /// <param name="billPartyID">BillPartyID to determine any unread notes</param>
        /// <param name="patientID">patientID to determine any unread notes</param>
        /// <returns>True/False</returns>
        public static bool GetUnReadNoteCountForBillPartyOrPatient(int billPartyID, int patientID)
        {
            //based on Bill party and patient ID if there are any unread notes
            var hasUnReadNotes = false;
            // Notes with no PatientID are family-wide, so they count as unread for every patient
            // in the family as well as for the given patient.
            var sqlQuery = "SELECT COUNT(*) AS NumberOfUnread FROM PhoneNote WHERE FamilyID =@FamilyID AND (PatientID=@PatientID OR PatientID IS NULL) AND [STATUS]=@Status ";
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sqlQuery, cn))
                {
                    cm.CommandType = System.Data.CommandType.Text;
                    cm.Parameters.AddWithValue("@FamilyID", billPartyID);
                    cm.Parameters.AddWithValue("@PatientID", patientID);
                    cm.Parameters.AddWithValue("@Status", (int)PhoneNote.CorrespondenceStatus.Unread);
                    using (var reader = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            // COUNT(*) comes back as a SQL int, so the direct cast to int matches;
                            // a change to COUNT_BIG would make this cast throw.
                            hasUnReadNotes = (int)reader["NumberOfUnread"] > 0;
                        }
                    }
                }
            }
            return hasUnReadNotes;
        }
        #endregion

        #region Common

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            // AddBusinessValidationRules always returns false here, so both length rules are
            // always added.
            if (AddBusinessValidationRules()) return;
            // Limits match the column sizes: colour up to 12 characters, username up to 50; longer
            // values make the object invalid before saving.
            BusinessRules.AddRule(new MaxLength(_noteColorProperty, 12));
            BusinessRules.AddRule(new MaxLength(_usernameProperty, 50));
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

        private PhoneNote()
        { /* require use of factory methods */ }

        /// <summary>
        /// Sets only the key, bypassing rules, so an object can be built for a known NoteID without
        /// loading the row.
        /// </summary>
        internal PhoneNote(int noteID)
        {
            using (BypassPropertyChecks)
            {
                _noteID = noteID;
            }
        }
        /// <summary>
        /// Builds an already-persisted note straight from a reader row; Map marks it old so a later
        /// Save updates instead of inserting.
        /// </summary>
        internal PhoneNote(SafeDataReader reader)
        {
            Map(reader);
        }
        #endregion

        #region Factory Methods

        public static PhoneNote NewPhoneNote()
        {
            return DataPortal.Create<PhoneNote>();
        }

        public static PhoneNote GetByNoteID(int noteID)
        {
            return
                DataPortal.Fetch<PhoneNote>(new PhoneNoteCriteria {NoteID = noteID});
        }

        public static void DeletePhoneNote(int noteID)
        {
            DataPortal.Delete<PhoneNote>(new PhoneNoteCriteria {NoteID = noteID});
        }

        public static bool Exists(PhoneNoteCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }
        #endregion

        #region Data Access

        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Exactly one row is expected; if the criteria match several, only the first is mapped and
        /// the rest are ignored.
        /// </summary>
        protected void DataPortal_Fetch(PhoneNoteCriteria criteria)
        {
            var sqlCommand =
                string.Format(
                    "SELECT [NoteID], [ReferenceNoteID], [NoteColor], [FamilyID], [PatientID], [Message], [Status], [Type], [DateAdded], [Username] FROM [dbo].[PhoneNote] {0}",
                    ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sqlCommand, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var reader = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            Map(reader);
                        }
                        else
                        {
                            // A missing row is an error, not an empty object; callers get an
                            // exception carrying the criteria text.
                            throw new Exception(string.Format("The record was not found in 'PhoneNote' using the following criteria: {0}.",
                                                              criteria));
                        }
                    }
                }
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // The trailing SELECT returns the identity generated by this insert in this scope,
                // so triggers inserting into other tables cannot change the NoteID read back.
                using (var cm = new SqlCommand("INSERT INTO [dbo].[PhoneNote] ([ReferenceNoteID], [NoteColor], [FamilyID], [PatientID], [Message], [Status], [Type], [DateAdded], [Username]) VALUES (@ReferenceNoteID, @NoteColor, @FamilyID, @PatientID, @Message, @Status, @Type, @DateAdded, @Username); SELECT [NoteID] FROM [dbo].[PhoneNote] WHERE NoteID = SCOPE_IDENTITY()", cn))
                {
                    cm.Parameters.AddWithValue("@ReferenceNoteID", ADOHelper.NullCheck(ReferenceNoteID));
                    cm.Parameters.AddWithValue("@NoteColor", ADOHelper.NullCheck(NoteColor));
                    cm.Parameters.AddWithValue("@FamilyID", FamilyID);
                    cm.Parameters.AddWithValue("@PatientID", ADOHelper.NullCheck(PatientID));
                    cm.Parameters.AddWithValue("@Message", ADOHelper.NullCheck(Message));
                    // Status is passed as the enum; ADO.NET sends it as its underlying int, which
                    // is the value the Status column and the unread query expect.
                    cm.Parameters.AddWithValue("@Status", Status);
                    cm.Parameters.AddWithValue("@Type", Type);
                    // DateAdded is never set automatically; a note that was never given a date is
                    // saved with DateTime.MinValue, which lies outside the SQL datetime range and
                    // makes the insert fail.
                    cm.Parameters.AddWithValue("@DateAdded", DateAdded);
                    cm.Parameters.AddWithValue("@Username", ADOHelper.NullCheck(Username));
                    using (var reader = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                _noteID = reader.GetInt32("NoteID");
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
                using (var cm = new SqlCommand("UPDATE [dbo].[PhoneNote]  SET [ReferenceNoteID] = @ReferenceNoteID, [NoteColor] = @NoteColor, [FamilyID] = @FamilyID, [PatientID] = @PatientID, [Message] = @Message, [Status] = @Status, [Type] = @Type, [DateAdded] = @DateAdded, [Username] = @Username WHERE [NoteID] = @NoteID", cn))
                {
                    // NoteID is only the WHERE key; it is never written back, so a note cannot
                    // change its own key.
                    cm.Parameters.AddWithValue("@NoteID", NoteID);
                    cm.Parameters.AddWithValue("@ReferenceNoteID", ADOHelper.NullCheck(ReferenceNoteID));
                    cm.Parameters.AddWithValue("@NoteColor", ADOHelper.NullCheck(NoteColor));
                    cm.Parameters.AddWithValue("@FamilyID", FamilyID);
                    cm.Parameters.AddWithValue("@PatientID", ADOHelper.NullCheck(PatientID));
                    cm.Parameters.AddWithValue("@Message", ADOHelper.NullCheck(Message));
                    cm.Parameters.AddWithValue("@Status", Status);
                    cm.Parameters.AddWithValue("@Type", Type);
                    cm.Parameters.AddWithValue("@DateAdded", DateAdded);
                    cm.Parameters.AddWithValue("@Username", ADOHelper.NullCheck(Username));
                    using (var reader = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // No matching row means the note was deleted or its key is wrong; both are
                        // reported as a concurrency failure.
                        if (reader.RecordsAffected == 0)
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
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
            // Deleting the loaded object reuses the criteria-based delete keyed on its current
            // NoteID.
            DataPortal_Delete(new PhoneNoteCriteria(_noteID));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(PhoneNoteCriteria criteria)
        {
            var sqlCommand = string.Format("DELETE FROM [dbo].[PhoneNote] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sqlCommand, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Zero rows deleted is treated as a concurrency failure, so deleting a NoteID
                    // that is already gone throws instead of passing silently.
                    if (cm.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
            
                }
            }
        }

        /// <summary>
        /// Writes the fields directly inside BypassPropertyChecks so loading does not run rules or
        /// mark the object dirty, then MarkOld flags it as saved and clean.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _noteID = reader.GetInt32("NoteID");
                // Nullable columns are checked before reading; string columns go through
                // SafeDataReader, which returns an empty string for NULL.
                _referenceNoteID = reader.IsDBNull("ReferenceNoteID") ? (int?) null: reader.GetInt32("ReferenceNoteID");
                _noteColor = reader.GetString("NoteColor");
                _familyID = reader.GetInt32("FamilyID");
                _patientID = reader.IsDBNull("PatientID") ? (int?) null : reader.GetInt32("PatientID");
                _message = reader.GetString("Message");
                _status = reader.GetInt32("Status");
                _type = reader.GetInt32("Type");
                _dateAdded = reader.GetDateTime("DateAdded");
                _username = reader.GetString("Username");
            }
            MarkOld();
        }
        #endregion

        #region ICRUD Members

        /// <summary>
        /// ICRUD entry point for record-set saving; returns the object produced by Save, which may
        /// be a new instance, so callers must keep the returned reference.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }

        #endregion

    }
}
