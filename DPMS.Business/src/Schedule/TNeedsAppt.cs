/*
 * Represents one needs-appointment row of dbo.tNeedsAppt as a CSLA editable object, and loads,
 * inserts, updates and deletes it with hand-written SQL over ADOHelper's connection string. The
 * patient number and entry number together act as the key. A second pair of original key fields
 * holds the key as last read or written, and the update path compares the two pairs to choose
 * between an in-place UPDATE and a copy-then-delete. Validation rules, formatted read-only display
 * properties and static factory methods all work on the same backing fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;
using DPMS.Business.Maint;
using DPMS.Business.Letters;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;


namespace DPMS.Business.Schedule
{
    [Serializable]
    public class TNeedsAppt : BusinessBase<TNeedsAppt>, ICRUD
    {
        #region Static Fields

        /// <summary>
        /// Each property is registered with an empty friendly name and the PrivateField
        /// relationship, so values live in the backing fields below and GetProperty and SetProperty
        /// read and write those fields, not CSLA's field manager.
        /// </summary>
        private static readonly PropertyInfo<int> _needsApptPatsNumberProperty = RegisterProperty<int>(p => p.NeedsApptPatsNumber, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// The Original key properties hold the key as it stands in the database. Map sets them on
        /// load, the insert and update paths reset them after a successful write, and
        /// DataPortal_Update compares them with the current key.
        /// </summary>
        private static readonly PropertyInfo<int> _originalNeedsApptPatsNumberProperty = RegisterProperty<int>(p => p.OriginalNeedsApptPatsNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _needsApptNumberProperty = RegisterProperty<short>(p => p.NeedsApptNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _originalNeedsApptNumberProperty = RegisterProperty<short>(p => p.OriginalNeedsApptNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _needsApptDateProperty = RegisterProperty<DateTime>(p => p.NeedsApptDate, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _needsApptTaskCodeProperty = RegisterProperty<short>(p => p.NeedsApptTaskCode, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _needsApptDoctorProperty = RegisterProperty<int>(p => p.NeedsApptDoctor, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _needsApptCommentsProperty = RegisterProperty<string>(p => p.NeedsApptComments, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _needsApptReasonProperty = RegisterProperty<string>(p => p.NeedsApptReason, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _needsApptWhenToContactProperty = RegisterProperty<string>(p => p.NeedsApptWhenToContact, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _needsApptPendingProperty = RegisterProperty<bool>(p => p.NeedsApptPending, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _needsApptLastApptProperty = RegisterProperty<string>(p => p.NeedsApptLastAppt, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _needsApptFFMinutesProperty = RegisterProperty<int>(p => p.NeedsApptFFMinutes, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

        #endregion

        #region Fields

        private int _needsApptPatsNumber = _needsApptPatsNumberProperty.DefaultValue;
        private int _originalNeedsApptPatsNumber = _originalNeedsApptPatsNumberProperty.DefaultValue;
        private short _needsApptNumber = _needsApptNumberProperty.DefaultValue;
        private short _originalNeedsApptNumber = _originalNeedsApptNumberProperty.DefaultValue;
        private DateTime _needsApptDate = _needsApptDateProperty.DefaultValue;
        private short _needsApptTaskCode = _needsApptTaskCodeProperty.DefaultValue;
        private int _needsApptDoctor = _needsApptDoctorProperty.DefaultValue;
        private string _needsApptComments = _needsApptCommentsProperty.DefaultValue;
        private string _needsApptReason = _needsApptReasonProperty.DefaultValue;
        private string _needsApptWhenToContact = _needsApptWhenToContactProperty.DefaultValue;
        private bool _needsApptPending = _needsApptPendingProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private string _needsApptLastAppt = _needsApptLastApptProperty.DefaultValue;
        private int _needsApptFFMinutes = _needsApptFFMinutesProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;
        /// <summary>
        /// Created fresh for each instance and never persisted; GetIdValue returns it, so CSLA
        /// identity follows the in-memory object and not the database key, and two objects loaded
        /// from the same row get different ids.
        /// </summary>
        private readonly Guid _guidID = Guid.NewGuid();

        #endregion

        #region Constructors

        /// <summary>
        /// Kept private so callers go through the factory methods; the object initializer in
        /// DataPortal_Update still reaches it from inside the class.
        /// </summary>
        private TNeedsAppt()
        { /* Require use of factory method */ }

        /// <summary>
        /// Sets only the current key; the original key fields keep their default of zero, and
        /// nothing here calls MarkOld. BypassPropertyChecks keeps rules and change notification
        /// from running while the key is assigned.
        /// </summary>
        internal TNeedsAppt(int needsApptPatsNumber, short needsApptNumber)
        {
            using (BypassPropertyChecks)
            {
                _needsApptPatsNumber = needsApptPatsNumber;
                _needsApptNumber = needsApptNumber;
            }
        }

        /// <summary>
        /// The reader must already be positioned on a row; Map fills every field from it and marks
        /// the object old, so a later Save goes to DataPortal_Update.
        /// </summary>
        internal TNeedsAppt(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Validation Rules

        /// <summary>
        /// Both rule sets get registered: AddBusinessValidationRules adds its rules and returns
        /// false, so the early return never fires and the text-field rules follow. Example: a
        /// NeedsApptReason of 2001 characters breaks its MaxLength of 2000, and an empty reason
        /// breaks Required.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            if (AddBusinessValidationRules()) return;


            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_needsApptCommentsProperty, 2000));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_needsApptReasonProperty));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_needsApptReasonProperty, 2000));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_needsApptWhenToContactProperty));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_needsApptWhenToContactProperty, 2000));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_needsApptLastApptProperty, 100));
        }

        /// <summary>
        /// Returning true here would make AddBusinessRules skip the text-field rules after this
        /// call. MinValue of 1 on the task code means an object whose task code is still zero stays
        /// invalid until a real code is set.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {

            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_needsApptTaskCodeProperty));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_needsApptDoctorProperty));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_needsApptPendingProperty));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_needsApptFFMinutesProperty));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MinValue<short>(_needsApptTaskCodeProperty, 1));

            return false;

        }

        protected static void AddObjectAuthorizationRules()
        {
        }
        #endregion

        #region Properties - Formatted

        /// <summary>
        /// Looks the task code up in TTaskcodeList.All and returns its long description, but only
        /// while the whole object passes its rules. Any broken rule, not only one on the task code,
        /// gives an empty string, and so does a code with no match.
        /// </summary>
        public string NeedsApptType
        {
            get
            {
                var returnValue = string.Empty;
                var taskCode = TTaskcodeList.All.FirstOrDefault(x => x.Taskcd == NeedsApptTaskCode);
                if (taskCode != null && IsValid)
                {
                    returnValue = taskCode.Taskdesclong;
                }

                return returnValue;
            }
        }
        /// <summary>
        /// Returns the name-initial text of the first TOCADocList entry whose OCADocPrimary equals
        /// NeedsApptDoctor, or an empty string when no entry matches.
        /// </summary>
        public string NeedsApptDoctorDesc
        {
            get
            {
                var returnValue = string.Empty;
                var tocaDoc = TOCADocList.All.FirstOrDefault(x => x.OCADocPrimary == NeedsApptDoctor);
                if (tocaDoc != null)
                {
                    returnValue = tocaDoc.OCADocsNameInitial;
                }

                return returnValue;
            }
        }
        /// <summary>
        /// NeedsApptReason stores one of these values as digits in a string, for example "1" for
        /// TREATMENT_HIGH.
        /// </summary>
        public enum NeedsApptReasonENUM
        {
            TREATMENT_HIGH = 1,
            TREATMENT_LOW = 2,
            CONVENIENT_TIME = 3
        }
        /// <summary>
        /// Parses NeedsApptReason and maps it to a label: "2" parses to 2, matches TREATMENT_LOW
        /// and gives "Low Priority Treatment", while "4" matches nothing and gives an empty string.
        /// Null or empty gives an empty string, and non-numeric text makes int.Parse throw a
        /// FormatException.
        /// </summary>
        public string NeedsApptReasonDesc
        {
            get
            {
                var returnValue = string.Empty;
                if (!string.IsNullOrEmpty(NeedsApptReason))
                {
                    if (int.Parse(NeedsApptReason) == (int) NeedsApptReasonENUM.TREATMENT_LOW)
                        returnValue = "Low Priority Treatment";
                    else if (int.Parse(NeedsApptReason) == (int) NeedsApptReasonENUM.TREATMENT_HIGH)
                        returnValue = "High Priority Treatment";
                    else if (int.Parse(NeedsApptReason) == (int) NeedsApptReasonENUM.CONVENIENT_TIME)
                        returnValue = "More Convenient Time";

                }
                return returnValue;
            }
        }
        /// <summary>
        /// DateTime.MinValue stands for no date and gives an empty string; any other date is
        /// formatted with the current culture's short date pattern.
        /// </summary>
        public string NeedsApptDateShortString
        {
            get
            {
                string dateToReturn = string.Empty;
                if (NeedsApptDate != DateTime.MinValue)
                {
                    dateToReturn = NeedsApptDate.ToShortDateString();
                };
                {
                    return dateToReturn;
                }
            }
        }
        #endregion

        #region Properties - Read/Write

        /// <summary>
        /// DataObjectField(true, false) marks this property and NeedsApptNumber as the two key
        /// parts for data-binding tools. Changing either one sends the next update down the
        /// copy-then-delete path in DataPortal_Update.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, false)]
        public int NeedsApptPatsNumber
        {
            get
            {
                return GetProperty(_needsApptPatsNumberProperty, _needsApptPatsNumber);
            }
            set
            {
                SetProperty(_needsApptPatsNumberProperty, ref _needsApptPatsNumber, value);
            }
        }

        internal int OriginalNeedsApptPatsNumber
        {
            get
            {
                return GetProperty(_originalNeedsApptPatsNumberProperty, _originalNeedsApptPatsNumber);
            }
            set
            {
                SetProperty(_originalNeedsApptPatsNumberProperty, ref _originalNeedsApptPatsNumber, value);
            }
        }

        [System.ComponentModel.DataObjectField(true, false)]
        public short NeedsApptNumber
        {
            get
            {
                return GetProperty(_needsApptNumberProperty, _needsApptNumber);
            }
            set
            {
                SetProperty(_needsApptNumberProperty, ref _needsApptNumber, value);
            }
        }

        internal short OriginalNeedsApptNumber
        {
            get
            {
                return GetProperty(_originalNeedsApptNumberProperty, _originalNeedsApptNumber);
            }
            set
            {
                SetProperty(_originalNeedsApptNumberProperty, ref _originalNeedsApptNumber, value);
            }
        }

        public DateTime NeedsApptDate
        {
            get
            {
                return GetProperty(_needsApptDateProperty, _needsApptDate);
            }
            set
            {
                SetProperty(_needsApptDateProperty, ref _needsApptDate, value);
            }
        }

        public short NeedsApptTaskCode
        {
            get
            {
                return GetProperty(_needsApptTaskCodeProperty, _needsApptTaskCode);
            }
            set
            {
                SetProperty(_needsApptTaskCodeProperty, ref _needsApptTaskCode, value);
            }
        }

        public int NeedsApptDoctor
        {
            get
            {
                return GetProperty(_needsApptDoctorProperty, _needsApptDoctor);
            }
            set
            {
                SetProperty(_needsApptDoctorProperty, ref _needsApptDoctor, value);
            }
        }

        public string NeedsApptComments
        {
            get
            {
                return GetProperty(_needsApptCommentsProperty, _needsApptComments);
            }
            set
            {
                SetProperty(_needsApptCommentsProperty, ref _needsApptComments, value);
            }
        }

        public string NeedsApptReason
        {
            get
            {
                return GetProperty(_needsApptReasonProperty, _needsApptReason);
            }
            set
            {
                SetProperty(_needsApptReasonProperty, ref _needsApptReason, value);
            }
        }

        public string NeedsApptWhenToContact
        {
            get
            {
                return GetProperty(_needsApptWhenToContactProperty, _needsApptWhenToContact);
            }
            set
            {
                SetProperty(_needsApptWhenToContactProperty, ref _needsApptWhenToContact, value);
            }
        }

        public bool NeedsApptPending
        {
            get
            {
                return GetProperty(_needsApptPendingProperty, _needsApptPending);
            }
            set
            {
                SetProperty(_needsApptPendingProperty, ref _needsApptPending, value);
            }
        }

        /// <summary>
        /// OnInserting and OnUpdating overwrite this with DateTimer.Now, so a value a caller sets
        /// does not survive a save.
        /// </summary>
        public DateTime Dtmodfd
        {
            get
            {
                return GetProperty(_dtmodfdProperty, _dtmodfd);
            }
            set
            {
                SetProperty(_dtmodfdProperty, ref _dtmodfd, value);
            }
        }

        public string NeedsApptLastAppt
        {
            get
            {
                return GetProperty(_needsApptLastApptProperty, _needsApptLastAppt);
            }
            set
            {
                SetProperty(_needsApptLastApptProperty, ref _needsApptLastAppt, value);
            }
        }

        public int NeedsApptFFMinutes
        {
            get
            {
                return GetProperty(_needsApptFFMinutesProperty, _needsApptFFMinutes);
            }
            set
            {
                SetProperty(_needsApptFFMinutesProperty, ref _needsApptFFMinutes, value);
            }
        }

        /// <summary>
        /// OnInserting replaces this with TConfig.Current.OfficeId, so inserted rows take the
        /// configured office, while updates write whatever value the object holds.
        /// </summary>
        public int OfficeID
        {
            get
            {
                return GetProperty(_officeIDProperty, _officeID);
            }
            set
            {
                SetProperty(_officeIDProperty, ref _officeID, value);
            }
        }

        #endregion

        #region Tools
        #endregion

        #region Factory Methods

        /// <summary>
        /// Goes through DataPortal_Create, which is marked RunLocal, so the new object is built
        /// without a trip to the server and its rules are checked at once.
        /// </summary>
        public static TNeedsAppt NewTNeedsAppt()
        {
            return DataPortal.Create<TNeedsAppt>();
        }

        /// <summary>
        /// Fetches the row for this patient and entry number; DataPortal_Fetch throws when nothing
        /// matches.
        /// </summary>
        public static TNeedsAppt GetByNeedsApptPatsNumberNeedsApptNumber(int needsApptPatsNumber, short needsApptNumber)
        {
            return DataPortal.Fetch<TNeedsAppt>(new TNeedsApptCriteria { NeedsApptPatsNumber = needsApptPatsNumber, NeedsApptNumber = needsApptNumber });
        }

        /// <summary>
        /// The criteria carry only the patient number, so several rows can match; DataPortal_Fetch
        /// maps the first one returned and ignores the rest.
        /// </summary>
        public static TNeedsAppt GetByNeedsApptPatsNumber(int needsApptPatsNumber)
        {
            return DataPortal.Fetch<TNeedsAppt>(new TNeedsApptCriteria { NeedsApptPatsNumber = needsApptPatsNumber });
        }

        /// <summary>
        /// Deletes by key without loading the object first; CSLA routes this to DataPortal_Delete,
        /// which throws DBConcurrencyException when no row matched.
        /// </summary>
        public static void DeleteTNeedsAppt(int needsApptPatsNumber, short needsApptNumber)
        {
            DataPortal.Delete<TNeedsAppt>(new TNeedsApptCriteria { NeedsApptPatsNumber = needsApptPatsNumber, NeedsApptNumber = needsApptNumber });
        }

        /// <summary>
        /// A null patient number does nothing. Otherwise each entry that
        /// TNeedsApptList.GetByPatsNumber returns has its pending flag cleared and is saved on its
        /// own, which means one save per entry.
        /// </summary>
        public static void RemoveFromNeedsAppt(int? patsNumber)
        {
            if (patsNumber != null)
            {
                foreach (TNeedsAppt na in TNeedsApptList.GetByPatsNumber((int)patsNumber))
                {
                    na.NeedsApptPending = false;
                    na.Save();
                }
            }

        }

        #endregion

        #region Data Access

        #region Create

        /// <summary>
        /// RunLocal keeps creation on the client. Checking rules here makes a new object report its
        /// broken rules, such as a task code of zero, before any value is entered.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }
        #endregion

        #region Fetch

        /// <summary>
        /// The WHERE text and its parameters both come from the criteria's StateBag, so the
        /// criteria decide which key columns filter the SELECT.
        /// </summary>
        protected void DataPortal_Fetch(TNeedsApptCriteria criteria)
        {
            var sql = string.Format(@"SELECT
				[NeedsApptPatsNumber],
				[NeedsApptNumber],
				[NeedsApptDate],
				[NeedsApptTaskCode],
				[NeedsApptDoctor],
				[NeedsApptComments],
				[NeedsApptReason],
				[NeedsApptWhenToContact],
				[NeedsApptPending],
				[dtmodfd],
				[NeedsApptLastAppt],
				[NeedsApptFFMinutes],
				[OfficeID]
                                                   FROM [dbo].[tNeedsAppt] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first row read is mapped, and with no ORDER BY it is up to SQL
                        // Server which row comes first when several match. An empty result raises
                        // an Exception that names the criteria.
                        if (dr.Read())
                        {
                            Map(dr);
                        }
                        else
                            throw new Exception(
                                string.Format(
                                    "The record was not found in 'tNeedsAppt' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }
        #endregion

        #region Insert

        /// <summary>
        /// Transactional asks CSLA to run this under a TransactionScope. OnInserting runs first, so
        /// the timestamp, the default date and the office id are already in the fields before they
        /// are bound as parameters.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            OnInserting(ref cancel);
            if (cancel)
                return;
            const string sql = @"INSERT INTO [dbo].[tNeedsAppt] ([NeedsApptPatsNumber], [NeedsApptNumber], [NeedsApptDate], [NeedsApptTaskCode], [NeedsApptDoctor], [NeedsApptComments], [NeedsApptReason], [NeedsApptWhenToContact], [NeedsApptPending], [dtmodfd], [NeedsApptLastAppt], [NeedsApptFFMinutes], [OfficeID])
                                           VALUES (@NeedsApptPatsNumber, @NeedsApptNumber, @NeedsApptDate, @NeedsApptTaskCode, @NeedsApptDoctor, @NeedsApptComments, @NeedsApptReason, @NeedsApptWhenToContact, @NeedsApptPending, @dtmodfd, @NeedsApptLastAppt, @NeedsApptFFMinutes, @OfficeID)";

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddWithValue("@NeedsApptPatsNumber", NeedsApptPatsNumber);
                    command.Parameters.AddWithValue("@NeedsApptNumber", NeedsApptNumber);
                    command.Parameters.AddWithValue("@NeedsApptDate", NeedsApptDate);
                    command.Parameters.AddWithValue("@NeedsApptTaskCode", NeedsApptTaskCode);
                    command.Parameters.AddWithValue("@NeedsApptDoctor", NeedsApptDoctor);
                    command.Parameters.AddWithValue("@NeedsApptComments", NeedsApptComments);
                    command.Parameters.AddWithValue("@NeedsApptReason", NeedsApptReason);
                    command.Parameters.AddWithValue("@NeedsApptWhenToContact", NeedsApptWhenToContact);
                    command.Parameters.AddWithValue("@NeedsApptPending", NeedsApptPending);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@NeedsApptLastAppt", NeedsApptLastAppt);
                    command.Parameters.AddWithValue("@NeedsApptFFMinutes", NeedsApptFFMinutes);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);

                    // A successful INSERT affects one row; zero affected rows becomes a
                    // DBConcurrencyException instead of passing silently.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        const string message = @"The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.";
                        throw new DBConcurrencyException(message);
                    }

                    // Syncing the original key to the key just written lets a later update find
                    // this row through its WHERE clause and see no key change.
                    _originalNeedsApptPatsNumber = NeedsApptPatsNumber;
                    _originalNeedsApptNumber = NeedsApptNumber;
                }
                // Any child objects registered with the field manager are saved next, with this
                // object and the open connection passed to them.
                FieldManager.UpdateChildren(new object[] { this, connection });
            }
        }
        #endregion

        #region Update

        /// <summary>
        /// OnUpdating stamps Dtmodfd before either branch, so both the in-place UPDATE and the copy
        /// written on a key change carry the new time.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            OnUpdating(ref cancel);

            if (cancel)
                return;

            // A changed key is handled by writing a copy under the new key and then deleting the
            // row under the original key, instead of updating the key columns in place. Example:
            // an original key of (100, 1) edited to (100, 2) saves a copy keyed (100, 2), deletes
            // row (100, 1), and then records (100, 2) as the original key.
            if (OriginalNeedsApptPatsNumber != NeedsApptPatsNumber || OriginalNeedsApptNumber != NeedsApptNumber)
            {
                // Every data field is copied, including the Dtmodfd just stamped; the copy's own
                // original key fields are left at their defaults.
                var child = new TNeedsAppt
                {
                    NeedsApptPatsNumber = NeedsApptPatsNumber,
                    NeedsApptNumber = NeedsApptNumber,
                    NeedsApptDate = NeedsApptDate,
                    NeedsApptTaskCode = NeedsApptTaskCode,
                    NeedsApptDoctor = NeedsApptDoctor,
                    NeedsApptComments = NeedsApptComments,
                    NeedsApptReason = NeedsApptReason,
                    NeedsApptWhenToContact = NeedsApptWhenToContact,
                    NeedsApptPending = NeedsApptPending,
                    Dtmodfd = Dtmodfd,
                    NeedsApptLastAppt = NeedsApptLastAppt,
                    NeedsApptFFMinutes = NeedsApptFFMinutes,
                    OfficeID = OfficeID
                };

                // The copy is saved through its own data portal call, and the object Save returns
                // is not kept, so this instance is the one that carries on with the new key.
                child.Save();

                using (var connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    FieldManager.UpdateChildren(new object[] { this, connection });
                }

                // The delete uses the original key, which still holds the old values here because
                // the Original properties are reassigned only after it. DataPortal_Delete throws
                // DBConcurrencyException if that row is already gone.
                var tNeedsApptCriteria = new TNeedsApptCriteria { NeedsApptPatsNumber = OriginalNeedsApptPatsNumber, NeedsApptNumber = OriginalNeedsApptNumber };
                DataPortal_Delete(tNeedsApptCriteria);

                // The original key moves to the new key only after the delete succeeds, so a
                // failed delete leaves it pointing at the old row.
                OriginalNeedsApptPatsNumber = NeedsApptPatsNumber;
                OriginalNeedsApptNumber = NeedsApptNumber;

                return;
            }


            // The WHERE clause matches the original key so the key columns can be set to the
            // current values in the same statement; on this branch both pairs are equal. The
            // trailing SELECT does not add to the affected-row count that ExecuteNonQuery returns,
            // so zero means no row had the original key.
            const string sql = @"UPDATE [dbo].[tNeedsAppt] 
                                    SET [NeedsApptPatsNumber] = @NeedsApptPatsNumber, 
                                    [NeedsApptNumber] = @NeedsApptNumber, 
                                    [NeedsApptDate] = @NeedsApptDate, 
                                    [NeedsApptTaskCode] = @NeedsApptTaskCode, 
                                    [NeedsApptDoctor] = @NeedsApptDoctor, 
                                    [NeedsApptComments] = @NeedsApptComments, 
                                    [NeedsApptReason] = @NeedsApptReason, 
                                    [NeedsApptWhenToContact] = @NeedsApptWhenToContact, 
                                    [NeedsApptPending] = @NeedsApptPending, 
                                    [dtmodfd] = @dtmodfd, 
                                    [NeedsApptLastAppt] = @NeedsApptLastAppt, 
                                    [NeedsApptFFMinutes] = @NeedsApptFFMinutes,
                                    [OfficeID] = @OfficeID
                                    WHERE [NeedsApptPatsNumber] = @OriginalNeedsApptPatsNumber
                                    AND [NeedsApptNumber] = @OriginalNeedsApptNumber; SELECT [NeedsApptPatsNumber], [NeedsApptNumber] FROM [dbo].[tNeedsAppt] WHERE [NeedsApptPatsNumber] = @OriginalNeedsApptPatsNumber AND [NeedsApptNumber] = @OriginalNeedsApptNumber";

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddWithValue("@OriginalNeedsApptPatsNumber", OriginalNeedsApptPatsNumber);
                    command.Parameters.AddWithValue("@NeedsApptPatsNumber", NeedsApptPatsNumber);
                    command.Parameters.AddWithValue("@OriginalNeedsApptNumber", OriginalNeedsApptNumber);
                    command.Parameters.AddWithValue("@NeedsApptNumber", NeedsApptNumber);
                    command.Parameters.AddWithValue("@NeedsApptDate", NeedsApptDate);
                    command.Parameters.AddWithValue("@NeedsApptTaskCode", NeedsApptTaskCode);
                    command.Parameters.AddWithValue("@NeedsApptDoctor", NeedsApptDoctor);
                    command.Parameters.AddWithValue("@NeedsApptComments", NeedsApptComments);
                    command.Parameters.AddWithValue("@NeedsApptReason", NeedsApptReason);
                    command.Parameters.AddWithValue("@NeedsApptWhenToContact", NeedsApptWhenToContact);
                    command.Parameters.AddWithValue("@NeedsApptPending", NeedsApptPending);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@NeedsApptLastAppt", NeedsApptLastAppt);
                    command.Parameters.AddWithValue("@NeedsApptFFMinutes", NeedsApptFFMinutes);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);

                    if (command.ExecuteNonQuery() == 0)
                    {
                        const string message = @"The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.";
                        throw new DBConcurrencyException(message);
                    }

                    // Resetting the original key keeps later saves aimed at the row as it is now
                    // stored.
                    _originalNeedsApptPatsNumber = NeedsApptPatsNumber;
                    _originalNeedsApptNumber = NeedsApptNumber;
                }
                FieldManager.UpdateChildren(new object[] {this, connection});
            }
        }
        #endregion

        #region Self Delete

        protected override void DataPortal_DeleteSelf()
        {
            // This uses the original key backing fields, so it deletes the row as stored even if
            // the current key was edited.
            DataPortal_Delete(new TNeedsApptCriteria(_originalNeedsApptPatsNumber, _originalNeedsApptNumber));
        }
        #endregion

        #region Delete

        /// <summary>
        /// Serves the static delete, DeleteSelf and the key-change branch of DataPortal_Update. As
        /// with fetch, the criteria's StateBag supplies both the WHERE text and its parameters, and
        /// a delete that removes no rows becomes a DBConcurrencyException.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TNeedsApptCriteria criteria)
        {
            var sql = string.Format(@"DELETE FROM [dbo].[tNeedsAppt] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    if (command.ExecuteNonQuery() == 0)
                    {
                        const string message = @"The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.";
                        throw new DBConcurrencyException(message);
                    }
                }
            }
        }
        #endregion

        #region Map and OnCrud

        /// <summary>
        /// Loads the current and original keys from the same columns, so a freshly read object
        /// starts with no key change. SafeDataReader returns default values such as empty strings,
        /// zero or MinValue dates in place of database nulls. BypassPropertyChecks skips rules and
        /// change notification while the fields are filled, and MarkOld afterwards makes the next
        /// Save an update, not an insert.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _needsApptPatsNumber = reader.GetInt32("NeedsApptPatsNumber");
                _originalNeedsApptPatsNumber = reader.GetInt32("NeedsApptPatsNumber");
                _needsApptNumber = reader.GetInt16("NeedsApptNumber");
                _originalNeedsApptNumber = reader.GetInt16("NeedsApptNumber");
                _needsApptDate = reader.GetDateTime("NeedsApptDate");
                _needsApptTaskCode = reader.GetInt16("NeedsApptTaskCode");
                _needsApptDoctor = reader.GetInt32("NeedsApptDoctor");
                _needsApptComments = reader.GetString("NeedsApptComments");
                _needsApptReason = reader.GetString("NeedsApptReason");
                _needsApptWhenToContact = reader.GetString("NeedsApptWhenToContact");
                _needsApptPending = reader.GetBoolean("NeedsApptPending");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _needsApptLastAppt = reader.GetString("NeedsApptLastAppt");
                _needsApptFFMinutes = reader.GetInt32("NeedsApptFFMinutes");
                _officeID = reader.GetInt32("OfficeID");
            }

            MarkOld();
        }
        /// <summary>
        /// Stamps the modification time, fills a missing date with the current time, and takes the
        /// office from configuration. NeedsApptDate counts as missing when it equals
        /// DateTime.MinValue, its value when never set or when SafeDataReader read a null.
        /// </summary>
        private void OnInserting(ref bool cancel)
        {
            this.Dtmodfd = DateTimer.Now;
            if (NeedsApptDate == DateTime.MinValue)
            {
                NeedsApptDate = DateTimer.Now;
            }

            this.OfficeID = TConfig.Current.OfficeId;
            
        }

        /// <summary>
        /// Only the modification stamp changes on update; NeedsApptDate and OfficeID keep whatever
        /// values the object holds.
        /// </summary>
        private void OnUpdating(ref bool cancel)
        {
            this.Dtmodfd = DateTimer.Now;
            
        }
        #endregion

        #endregion

        #region Exists Command

        public static bool Exists(TNeedsApptCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        #endregion
        #region Needed by RecordSetProcessor
        /// <summary>
        /// Saves through CSLA and returns the object Save hands back, typed as ICRUD, which can be
        /// a different instance from this one.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return this.Save();
        }
        #endregion

        #region GetIdValue

        protected override object GetIdValue()
        {
            return _guidID;
        }
        #endregion

    }
}
