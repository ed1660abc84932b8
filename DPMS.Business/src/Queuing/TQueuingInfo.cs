/*
 * Holds one row of the dbo.tQueuingInfo table as an editable CSLA business object and moves it to
 * and from SQL Server with hand-written SQL. Rows come in through Map, called either by
 * DataPortal_Fetch or by the internal SafeDataReader constructor, and Map marks the object old so
 * that a later Save routes to DataPortal_Update instead of DataPortal_Insert. The ApptID and
 * OriginalApptID pair is the state that ties the writes together: Insert and Update reset
 * OriginalApptID to ApptID, Update finds the row by OriginalApptID, and a changed ApptID is saved
 * as a new row and then the old row is deleted. Read-only helpers turn the stored times into
 * elapsed minutes and short time strings for display.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Csla;
using Csla.Data;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;
using DPMS.Business.Letters;

namespace DPMS.Business.Queuing
{
    /// <summary>
    /// TQueuingInfo (Editable.)<br/>
    /// This is a generated base class of <see cref="TQueuingInfo"/> business object.
    /// </summary>
    /// <remarks>
    /// This class is an item of <see cref="TQueuingInfoList"/> collection.
    /// </remarks>
    [Serializable]
    public partial class TQueuingInfo : BusinessBase<TQueuingInfo>, ICRUD
    {
        #region State Fields

        /// <summary>
        /// Each backing field starts from the default registered on its PropertyInfo below, so a
        /// new object and its registered defaults cannot drift apart.
        /// </summary>
        private int _apptID = _apptIDProperty.DefaultValue;
        /// <summary>
        /// Key of the row as it was last loaded or saved. DataPortal_Update compares it with ApptID
        /// to choose between an in-place UPDATE and a copy-then-delete, and the UPDATE's WHERE
        /// clause uses it.
        /// </summary>
        private int _originalApptID = _originalApptIDProperty.DefaultValue;
        private int _patsNumber = _patsNumberProperty.DefaultValue;
        private string _patsName = _patsNameProperty.DefaultValue;

        private string _stationName = _stationNameProperty.DefaultValue;
        private int _stage = _stageProperty.DefaultValue;
        private string _totalTime = _totalTimeProperty.DefaultValue;
        private string _timeInStage = _timeInStageProperty.DefaultValue;
        private string _apptType = _apptTypeProperty.DefaultValue;

        private DateTime _apptTime = _apptTimeProperty.DefaultValue;
        private DateTime? _checkInTime = _checkInTimeProperty.DefaultValue;
        private short _chair = _chairProperty.DefaultValue;
        private int _clinician = _clinicianProperty.DefaultValue;
        private string _notes = _notesProperty.DefaultValue;
        private int _patsAge = _patsAgeProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;

        private DateTime? _dtmodfd = _dtmodfdProperty.DefaultValue;
        private DateTime? _waitTime = _waitTimeProperty.DefaultValue;

        #endregion

        #region Properties

        /// <summary>
        /// Every property is registered with RelationshipTypes.PrivateField, so its value lives in
        /// the matching backing field above and GetProperty and SetProperty receive that field
        /// explicitly. A new property needs a field, a registration and a Map line together.
        /// </summary>
        private static readonly PropertyInfo<int> _apptIDProperty = RegisterProperty<int>(p => p.ApptID, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Marks ApptID as the key column for data-binding tools; the database key itself is
        /// enforced only by the SQL below.
        /// </summary>
        [DataObjectField(true, false)]
        public int ApptID
        {
            get { return GetProperty(_apptIDProperty, _apptID); }
            set { SetProperty(_apptIDProperty, ref _apptID, value); }
        }

        private static readonly PropertyInfo<int> _originalApptIDProperty = RegisterProperty<int>(p => p.OriginalApptID, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Internal so that only this assembly can move the saved-key marker; changing it by hand
        /// redirects which row the next update or delete touches.
        /// </summary>
        internal int OriginalApptID
        {
            get { return GetProperty(_originalApptIDProperty, _originalApptID); }
            set { SetProperty(_originalApptIDProperty, ref _originalApptID, value); }
        }

        private static readonly PropertyInfo<int> _patsNumberProperty = RegisterProperty<int>(p => p.PatsNumber, string.Empty, RelationshipTypes.PrivateField);
        public int PatsNumber
        {
            get { return GetProperty(_patsNumberProperty, _patsNumber); }
            set { SetProperty(_patsNumberProperty, ref _patsNumber, value); }
        }

        private static readonly PropertyInfo<string> _patsNameProperty = RegisterProperty<string>(p => p.PatsName, string.Empty, RelationshipTypes.PrivateField);
        public string PatsName
        {
            get { return GetProperty(_patsNameProperty, _patsName); }
            set { SetProperty(_patsNameProperty, ref _patsName, value); }
        }

        private static readonly PropertyInfo<string> _stationNameProperty = RegisterProperty<string>(p => p.StationName, string.Empty, RelationshipTypes.PrivateField);
        public string StationName
        {
            get { return GetProperty(_stationNameProperty, _stationName); }
            set { SetProperty(_stationNameProperty, ref _stationName, value); }
        }

        private static readonly PropertyInfo<int> _stageProperty = RegisterProperty<int>(p => p.Stage, string.Empty, RelationshipTypes.PrivateField);
        public int Stage
        {
            get { return GetProperty(_stageProperty, _stage); }
            set { SetProperty(_stageProperty, ref _stage, value); }
        }

        private static readonly PropertyInfo<string> _totalTimeProperty = RegisterProperty<string>(p => p.TotalTime, string.Empty, RelationshipTypes.PrivateField);
        public string TotalTime
        {
            get { return GetProperty(_totalTimeProperty, _totalTime); }
            set { SetProperty(_totalTimeProperty, ref _totalTime, value); }
        }

        /// <summary>
        /// Registered with an explicit null default, so a new object holds null here, while a row
        /// read through Map holds whatever SafeDataReader.GetString returns, which is an empty
        /// string for a database null.
        /// </summary>
        private static readonly PropertyInfo<string> _timeInStageProperty = RegisterProperty<string>(p => p.TimeInStage, string.Empty, (string)null, RelationshipTypes.PrivateField);
        public string TimeInStage
        {
            get { return GetProperty(_timeInStageProperty, _timeInStage); }
            set { SetProperty(_timeInStageProperty, ref _timeInStage, value); }
        }

        private static readonly PropertyInfo<string> _apptTypeProperty = RegisterProperty<string>(p => p.ApptType, string.Empty, RelationshipTypes.PrivateField);
        public string ApptType
        {
            get { return GetProperty(_apptTypeProperty, _apptType); }
            set { SetProperty(_apptTypeProperty, ref _apptType, value); }
        }

        private static readonly PropertyInfo<DateTime> _apptTimeProperty = RegisterProperty<DateTime>(p => p.ApptTime, string.Empty, RelationshipTypes.PrivateField);
        public DateTime ApptTime
        {
            get { return GetProperty(_apptTimeProperty, _apptTime); }
            set { SetProperty(_apptTimeProperty, ref _apptTime, value); }
        }

        /// <summary>
        /// Null means not checked in; MinutesInOffice and CheckInTimeShort both test for this case
        /// before parsing.
        /// </summary>
        private static readonly PropertyInfo<DateTime?> _checkInTimeProperty = RegisterProperty<DateTime?>(p => p.CheckInTime, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        public DateTime? CheckInTime
        {
            get { return GetProperty(_checkInTimeProperty, _checkInTime); }
            set { SetProperty(_checkInTimeProperty, ref _checkInTime, value); }
        }

        private static readonly PropertyInfo<short> _chairProperty = RegisterProperty<short>(p => p.Chair, string.Empty, RelationshipTypes.PrivateField);
        public short Chair
        {
            get { return GetProperty(_chairProperty, _chair); }
            set { SetProperty(_chairProperty, ref _chair, value); }
        }

        private static readonly PropertyInfo<int> _clinicianProperty = RegisterProperty<int>(p => p.Clinician, string.Empty, RelationshipTypes.PrivateField);
        public int Clinician
        {
            get { return GetProperty(_clinicianProperty, _clinician); }
            set { SetProperty(_clinicianProperty, ref _clinician, value); }
        }

        private static readonly PropertyInfo<string> _notesProperty = RegisterProperty<string>(p => p.Notes, string.Empty, (string)null, RelationshipTypes.PrivateField);
        public string Notes
        {
            get { return GetProperty(_notesProperty, _notes); }
            set { SetProperty(_notesProperty, ref _notes, value); }
        }

        private static readonly PropertyInfo<int> _patsAgeProperty = RegisterProperty<int>(p => p.PatsAge, string.Empty, RelationshipTypes.PrivateField);
        public int PatsAge
        {
            get { return GetProperty(_patsAgeProperty, _patsAge); }
            set { SetProperty(_patsAgeProperty, ref _patsAge, value); }
        }

        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        private static readonly PropertyInfo<DateTime?> _dtmodfdProperty = RegisterProperty<DateTime?>(p => p.Dtmodfd, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        public DateTime? Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        private static readonly PropertyInfo<DateTime?> _waitTimeProperty = RegisterProperty<DateTime?>(p => p.WaitTime, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        public DateTime? WaitTime
        {
            get { return GetProperty(_waitTimeProperty, _waitTime); }
            set { SetProperty(_waitTimeProperty, ref _waitTime, value); }
        }

        #endregion

        /// <summary>
        /// Reads the field directly and formats only the time of day in the current culture,
        /// dropping the date.
        /// </summary>
        public string ApptTimeShort { get { return _apptTime.ToShortTimeString(); } }

        /// <summary>
        /// Minutes since the time stored as text in TimeInStage, or null when the text is "0" or
        /// empty. Any other text that DateTime.Parse cannot read throws a FormatException from this
        /// getter.
        /// </summary>
        public int? MinutesInStage
        {
            get
            {
                if (TimeInStage == "0" || string.IsNullOrEmpty(TimeInStage))
                    return null;

                // A time later than DateTimer.Now gives a negative span and so a negative minute
                // count.
                TimeSpan diffResult = DateTimer.Now - DateTime.Parse(TimeInStage);

                // Convert.ToInt32 rounds the fractional minutes to the nearest integer, with
                // halves going to the even neighbour: 90 seconds is 1.5 minutes and becomes 2, and
                // 150 seconds is 2.5 minutes and also becomes 2.
                return Convert.ToInt32(diffResult.TotalMinutes);
            }
        }

        /// <summary>
        /// Same calculation as MinutesInStage but measured from WaitTime. A null WaitTime gives
        /// null.
        /// </summary>
        public int? MinutesInStage2
        {
            get
            {
                // ToString on a null DateTime? yields an empty string, so this test is the null
                // check.
                if (string.IsNullOrEmpty(WaitTime.ToString()))
                    return null;

                // The value is turned into text and parsed back in the current culture, so the
                // round trip keeps only the precision that ToString writes out (whole seconds in
                // common cultures).
                TimeSpan diffResult = DateTimer.Now - DateTime.Parse(WaitTime.ToString());

                return Convert.ToInt32(diffResult.TotalMinutes);
            }
        }

        /// <summary>
        /// Minutes since check-in, computed like MinutesInStage2 but from CheckInTime. It is null
        /// when the patient has no check-in time.
        /// </summary>
        public int? MinutesInOffice
        {
            get
            {
                if (string.IsNullOrEmpty(CheckInTime.ToString()))
                    return null;

                TimeSpan diffResult = DateTimer.Now - DateTime.Parse(CheckInTime.ToString());

                return Convert.ToInt32(diffResult.TotalMinutes);
            }
        }

        /// <summary>
        /// Empty string instead of null when there is no check-in, so bound displays get a blank
        /// cell.
        /// </summary>
        public string CheckInTimeShort 
        { 
            get
            {
                if (string.IsNullOrEmpty(_checkInTime.ToString())) return string.Empty;

                return DateTime.Parse(_checkInTime.ToString()).ToShortTimeString();
            }
        }

        /// <summary>
        /// Initials of the clinician whose OCADocPrimary equals Clinician, taken from the first
        /// match in TOCADocList.All. An empty string comes back when Clinician is 0 or when no
        /// entry matches.
        /// </summary>
        public string ProviderInitials
        {
            get
            {
                string retVal = string.Empty;

                if (Clinician != 0)
                {
                    TOCADoc theDoc = TOCADocList.All.FirstOrDefault(x => x.OCADocPrimary == Clinician);

                    if (theDoc != null)
                        retVal = theDoc.OCADocsInitials;
                }

                return retVal; 
            }
        }

        #region Constructor(s)

        /// <summary>
        /// Parameterless constructor for DataPortal.Create and for the object initializer in
        /// DataPortal_Update. Because BusinessBase starts objects as new, saving such an instance
        /// inserts a row.
        /// </summary>
        private TQueuingInfo()
        {
        }

        /// <summary>
        /// Sets only the key. BypassPropertyChecks lets the field be assigned without running rules
        /// or raising change notifications.
        /// </summary>
        internal TQueuingInfo(int apptID)
        {
            using (BypassPropertyChecks)
            {
                _apptID = apptID;
            }
        }

        /// <summary>
        /// Builds an instance straight from a reader positioned on a row; Map leaves it marked old.
        /// </summary>
        internal TQueuingInfo(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Business Methods

        /// <summary>
        /// Registers Required and MaxLength rules on the text columns and on Chair, unless
        /// AddBusinessValidationRules returns true. It returns false, so every rule listed here is
        /// added. The string limits are 75 for PatsName, 25 for StationName, 50 for TotalTime,
        /// TimeInStage and ApptType, and 150 for Notes.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            // Returning true here would leave only the rules added inside
            // AddBusinessValidationRules, skipping every rule below.
            if (AddBusinessValidationRules())
                return;

            BusinessRules.AddRule(new Required(_patsNameProperty));
            BusinessRules.AddRule(new MaxLength(_patsNameProperty, 75));

            BusinessRules.AddRule(new Required(_stationNameProperty));
            BusinessRules.AddRule(new MaxLength(_stationNameProperty, 25));

            BusinessRules.AddRule(new Required(_totalTimeProperty));
            BusinessRules.AddRule(new MaxLength(_totalTimeProperty, 50));
            BusinessRules.AddRule(new MaxLength(_timeInStageProperty, 50));

            BusinessRules.AddRule(new Required(_apptTypeProperty));
            BusinessRules.AddRule(new MaxLength(_apptTypeProperty, 50));

            BusinessRules.AddRule(new Required(_chairProperty));
            BusinessRules.AddRule(new MaxLength(_chairProperty, 50));

            BusinessRules.AddRule(new MaxLength(_notesProperty, 150));

        }

        /// <summary>
        /// Allows you to add business validation rules for the object.
        /// </summary>
        /// <remarks>
        /// Add additional rules or override as needed. Calling the base class
        /// method as well will ensure that validation rules for required/max length
        /// are enforced. If this method returns true then any rules added in this 
        /// method will be considered the KEY validation and all other validation 
        /// placed into the AddBusinessRules method will be considered the FULL validation.
        /// </remarks>
        /// <returns>If true the implementing method will skip all validation rules except for the ones defined
        /// in this method.</returns>
        protected bool AddBusinessValidationRules()
        {
            // False keeps the full rule set from AddBusinessRules active.
            return false;
        }

        /// <summary>
        /// Simple method that is overridden to define authorization rules for the current
        /// object.
        /// </summary>
        /// <remarks>
        /// This method is automatically called by object security setup in <see cref="SetupAuthorization"/>
        /// therefore the method needs to be static and have the same function signature.
        /// </remarks>
        protected static void AddObjectAuthorizationRules()
        {
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="TQueuingInfo"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TQueuingInfo"/> object.</returns>
        public static TQueuingInfo NewTQueuingInfo()
        {
            // DataPortal.Create runs DataPortal_Create below, which checks rules, so the returned
            // object already carries its broken Required rules.
            return DataPortal.Create<TQueuingInfo>();

        }

        /// <summary>
        /// Factory method. Loads a <see cref="TQueuingInfo"/> object, based on given parameters.
        /// </summary>
        /// <param name="apptID">The ApptID parameter of the TQueuingInfo to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TQueuingInfo"/> object.</returns>
        public static TQueuingInfo GetByApptID(int apptID)
        {
            // Throws when no row has this ApptID, because DataPortal_Fetch raises an exception on
            // an empty result.
            return DataPortal.Fetch<TQueuingInfo>(new TQueuingInfoCriteria { ApptID = apptID });
        }

        /// <summary>
        /// Factory method. Deletes a <see cref="TQueuingInfo"/> object, based on given parameters.
        /// </summary>
        /// <param name="apptID">The ApptID of the TQueuingInfo to delete.</param>
        public static void DeleteTQueuingInfo(int apptID)
        {
            // Goes through DataPortal_Delete, which throws DBConcurrencyException when no row
            // matched the key.
            DataPortal.Delete<TQueuingInfo>(new TQueuingInfoCriteria { ApptID = apptID });
        }

        /// <summary>
        /// Existence test delegated to ExistsCommand with the same criteria type that Fetch and
        /// Delete use.
        /// </summary>
        public static bool Exists(TQueuingInfoCriteria criteria)
        {
            return ExistsCommand.Execute<TQueuingInfoCriteria>(criteria);
        }

        #endregion

        #region Data Access

        /// <summary>
        /// Loads default values for the <see cref="TQueuingInfo"/> object properties.
        /// </summary>
        [RunLocal()]
        protected override void DataPortal_Create()
        {
            // Runs locally because of RunLocal and touches no database. Checking rules right away
            // makes empty Required fields show as broken before the user edits anything.
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Loads a <see cref="TQueuingInfo"/> object from the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The Criteria.</param>
        protected void DataPortal_Fetch(TQueuingInfoCriteria criteria)
        {
            // The WHERE clause and its parameters both come from criteria.StateBag through
            // ADOHelper, so the two must describe the same set of fields; only the criteria's
            // values travel as SQL parameters.
            string sql = string.Format("SELECT [ApptID], [PatsNumber], [PatsName], [StationName], [Stage], [TotalTime], [TimeInStage], [CheckInTime], [ApptType], [ApptTime], [Chair], [Clinician], [Notes], [PatsAge], [OfficeID], [dtmodfd], [WaitTime] FROM [dbo].[tQueuingInfo] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(sql, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // Only the first returned row is mapped; when several rows match the
                        // criteria, the rest are ignored.
                        if (dr.Read())
                        {
                            Map(dr);
                        }
                        else
                        {
                            // A missing row ends in a plain Exception whose message includes the
                            // criteria's string form.
                            throw new Exception(String.Format("The record was not found in 'tQueuingInfo' using the following criteria: {0}.", criteria));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a new <see cref="TQueuingInfo"/> object in the database.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            //Exceptions are not handled - let the bubble up
            using (SqlConnection cm = new SqlConnection(ADOHelper.ConnectionString))
            {
                // Runs inside the TransactionScope from the Transactional attribute, so the insert
                // commits only if the whole data portal call completes.
                cm.Open();
                using (SqlCommand cm2 = new SqlCommand("INSERT INTO [dbo].[tQueuingInfo] ([ApptID], [PatsNumber], [PatsName], [StationName], [Stage], [TotalTime], [TimeInStage], [CheckInTime], [ApptType], [ApptTime], " + 
                                                       "[Chair], [Clinician], [Notes], [PatsAge], [OfficeID], [dtmodfd], [WaitTime] ) VALUES (@ApptID, @PatsNumber, @PatsName, @StationName, @Stage, @TotalTime, @TimeInStage, @CheckInTime, @ApptType, @ApptTime, " +
                                                       " @Chair, @Clinician, @Notes, @PatsAge, @OfficeID, @dtmodfd, @WaitTime)", cm))
                {
                    cm2.Parameters.AddWithValue("@ApptID", ApptID);
                    cm2.Parameters.AddWithValue("@PatsNumber", PatsNumber);
                    cm2.Parameters.AddWithValue("@PatsName", PatsName);
                    cm2.Parameters.AddWithValue("@StationName", StationName);
                    cm2.Parameters.AddWithValue("@Stage", Stage);
                    cm2.Parameters.AddWithValue("@TotalTime", TotalTime);
                    // The optional text and nullable date values go through ADOHelper.NullCheck
                    // before binding, so a null property can be stored without AddWithValue
                    // receiving a CLR null.
                    cm2.Parameters.AddWithValue("@TimeInStage", ADOHelper.NullCheck(TimeInStage));
                    cm2.Parameters.AddWithValue("@ApptType", ApptType);
                    cm2.Parameters.AddWithValue("@ApptTime", ApptTime);
                    cm2.Parameters.AddWithValue("@CheckInTime", ADOHelper.NullCheck(CheckInTime));
                    cm2.Parameters.AddWithValue("@Chair", Chair);
                    cm2.Parameters.AddWithValue("@Clinician", Clinician);
                    cm2.Parameters.AddWithValue("@Notes", ADOHelper.NullCheck(Notes));
                    cm2.Parameters.AddWithValue("@PatsAge", PatsAge);
                    cm2.Parameters.AddWithValue("@OfficeID", OfficeID);
                    cm2.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(Dtmodfd));
                    cm2.Parameters.AddWithValue("@WaitTime", ADOHelper.NullCheck(WaitTime));

                    // ExecuteNonQuery returns the number of rows inserted; zero is treated as a
                    // failed write.
                    int result = cm2.ExecuteNonQuery();

                    if (result == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }

                    // After a successful insert the saved key becomes the current key, so a later
                    // update or self-delete targets the row just written.
                    _originalApptID = ApptID;
                }
            }
        }

        /// <summary>
        /// Updates in the database all changes made to the <see cref="TQueuingInfo"/> object.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // When the key has been edited, the row cannot be updated in place under its old key.
            // A copy with the new key is inserted, children are updated, and the old row is
            // deleted. Example: loaded with ApptID 10 and edited to 12, row 12 is inserted, then
            // row 10 is removed, and OriginalApptID becomes 12.
            if (OriginalApptID != ApptID)
            {
                // A freshly constructed object is new, so Save on it runs DataPortal_Insert with
                // every copied value.
                var newTQueuingInfo = new TQueuingInfo
                {
                    ApptID = ApptID,
                    PatsNumber = PatsNumber,
                    PatsName = PatsName,
                    StationName = StationName,
                    Stage = Stage,
                    TotalTime = TotalTime,
                    TimeInStage = TimeInStage,
                    ApptType = ApptType,
                    ApptTime = ApptTime,
                    Chair = Chair,
                    Clinician = Clinician,
                    Notes = Notes,
                    PatsAge = PatsAge,
                    OfficeID = OfficeID,
                    Dtmodfd = Dtmodfd,
                    WaitTime = WaitTime
                };

                // CheckInTime is copied only when it has a value; otherwise the copy keeps its
                // null default.
                if (CheckInTime != null)
                    newTQueuingInfo.CheckInTime = CheckInTime.Value;

                // Save returns a new instance, so the reference is reassigned to the saved copy.
                newTQueuingInfo = newTQueuingInfo.Save();

                using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
                {
                    cn.Open();

                    // Child objects held by the field manager are saved with the open connection,
                    // after the new row exists.
                    FieldManager.UpdateChildren(this, cn);
                }
                // The old row is removed last, by its saved key. DataPortal_Delete throws if that
                // row is already gone, which leaves the new row written before the exception.
                var criteria = new TQueuingInfoCriteria { ApptID = OriginalApptID };
                DataPortal_Delete(criteria);
                // Goes through the property setter, so this object records the new key as its
                // saved key.
                OriginalApptID = ApptID;
            }
            else
            {
                // Same key as loaded: a single UPDATE that locates the row by @OriginalApptID and
                // rewrites every column, ApptID included.
                using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
                {
                    cn.Open();
                    using (SqlCommand cm = new SqlCommand("UPDATE [dbo].[tQueuingInfo] " + 
                                                          " SET [ApptID] = @ApptID, [PatsNumber] = @PatsNumber, [PatsName] = @PatsName, [StationName] = @StationName, [Stage] = @Stage, [TotalTime] = @TotalTime, " + 
                                                          "[TimeInStage] = @TimeInStage, [ApptType] = @ApptType, [ApptTime] = @ApptTime, [CheckInTime] = @CheckInTime, [Chair] = @Chair, [Clinician] = @Clinician, " + 
                                                          "[Notes] = @Notes, [PatsAge] = @PatsAge, [OfficeID] = @OfficeID, [dtmodfd] = @dtmodfd, [WaitTime] = @WaitTime " + 
                                                          "WHERE [ApptID] = @OriginalApptID; " +
                                                          "SELECT [ApptID] FROM [dbo].[tQueuingInfo] WHERE [ApptID] = @OriginalApptID", cn))
                    {
                        // @OriginalApptID must match the key the row is currently stored under;
                        // ApptID alone would miss a row whose key was changed elsewhere in memory.
                        cm.Parameters.AddWithValue("@OriginalApptID", OriginalApptID);
                        cm.Parameters.AddWithValue("@ApptID", ApptID);
                        cm.Parameters.AddWithValue("@PatsNumber", PatsNumber);
                        cm.Parameters.AddWithValue("@PatsName", PatsName);
                        cm.Parameters.AddWithValue("@StationName", StationName);
                        cm.Parameters.AddWithValue("@Stage", Stage);
                        cm.Parameters.AddWithValue("@TotalTime", TotalTime);
                        cm.Parameters.AddWithValue("@TimeInStage", ADOHelper.NullCheck(TimeInStage));
                        cm.Parameters.AddWithValue("@ApptType", ApptType);
                        cm.Parameters.AddWithValue("@ApptTime", ApptTime);
                        cm.Parameters.AddWithValue("@CheckInTime", ADOHelper.NullCheck(CheckInTime));
                        cm.Parameters.AddWithValue("@Chair", Chair);
                        cm.Parameters.AddWithValue("@Clinician", Clinician);
                        cm.Parameters.AddWithValue("@Notes", ADOHelper.NullCheck(Notes));
                        cm.Parameters.AddWithValue("@PatsAge", PatsAge);
                        cm.Parameters.AddWithValue("@OfficeID", OfficeID);
                        cm.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(Dtmodfd));
                        cm.Parameters.AddWithValue("@WaitTime", ADOHelper.NullCheck(WaitTime));


                        // Zero rows updated means no row has the saved key any more, for example
                        // because it was deleted by another user, and that is reported as a
                        // concurrency failure.
                        int result = cm.ExecuteNonQuery();

                        if (result == 0)
                        {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }

                        // Keeps the saved key in step with the current key after a successful
                        // update.
                        _originalApptID = ApptID;
                    }
                }
            }
        }

        /// <summary>
        /// Self deletes the <see cref="TQueuingInfo"/> object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // Self-delete uses OriginalApptID, the key the row was loaded or last saved under,
            // not the edited ApptID.
            DataPortal_Delete(new TQueuingInfoCriteria(_originalApptID));
        }

        /// <summary>
        /// Deletes the <see cref="TQueuingInfo"/> object from database based on the given criteria.
        /// </summary>
        /// <param name="criteria">The CriteriaCriteria.</param>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TQueuingInfoCriteria criteria)
        {
            // The WHERE clause is built from the criteria's StateBag exactly as in
            // DataPortal_Fetch, so every field set on the criteria narrows the delete.
            string sql = String.Format("DELETE FROM [dbo].[tQueuingInfo] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(sql, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Zero affected rows throws DBConcurrencyException. Under the TransactionScope
                    // the exception also stops the surrounding work, including the
                    // copy-then-delete path of DataPortal_Update.
                    int result = cm.ExecuteNonQuery();
                    if (result == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        /// <summary>
        /// Loads a <see cref="TQueuingInfo"/> object from the given SafeDataReader.
        /// </summary>
        /// <param name="reader">The SafeDataReader to use.</param>
        private void Map(SafeDataReader reader)
        {
            // Fields are assigned inside BypassPropertyChecks so loading runs no rules and raises
            // no property-changed events.
            using (BypassPropertyChecks)
            {
                // ApptID is read into both the current and the saved key, so a freshly loaded
                // object takes the in-place UPDATE path until ApptID is edited.
                _apptID = reader.GetInt32("ApptID");
                _originalApptID = reader.GetInt32("ApptID");
                _patsNumber = reader.GetInt32("PatsNumber");
                _patsName = reader.GetString("PatsName");

                _stationName = reader.GetString("StationName");
                _stage = reader.GetInt32("Stage");
                _totalTime = reader.GetString("TotalTime");
                // SafeDataReader.GetString returns an empty string for a database null, so
                // TimeInStage and Notes come back as "" rather than null; MinutesInStage treats ""
                // like "0".
                _timeInStage = reader.GetString("TimeInStage");
                _apptType = reader.GetString("ApptType");
                _apptTime = reader.GetDateTime("ApptTime");
                // The nullable date columns are tested with IsDBNull first so a database null
                // stays null instead of becoming a default date.
                _checkInTime = reader.IsDBNull("CheckInTime") ? (DateTime?) null : reader.GetDateTime("CheckInTime");
                _chair = reader.GetInt16("Chair");
                _clinician = reader.GetInt32("Clinician");
                _notes = reader.GetString("Notes");
                _patsAge = reader.GetInt32("PatsAge");
                _officeID = reader.GetInt32("OfficeID");
                _dtmodfd = reader.IsDBNull("dtmodfd") ? (DateTime?)null : reader.GetDateTime("dtmodfd");
                _waitTime = reader.IsDBNull("WaitTime") ? (DateTime?)null : reader.GetDateTime("WaitTime");
            }

            // MarkOld clears the new and dirty flags, so the next Save runs DataPortal_Update
            // instead of inserting a duplicate row.
            MarkOld();
        }

        #endregion

        #region ICRUD Members

        /// <summary>
        /// Returns the object that Save produces, which is a different instance from this one, so
        /// callers of this ICRUD member must keep the returned reference.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }

        #endregion
    }

}
