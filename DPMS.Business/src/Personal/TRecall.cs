/*
 * Holds one patient recall row from tRecall as an editable CSLA business object. It is loaded
 * through DataPortal_Fetch and Map, and saved through the insert, update and delete data portal
 * methods, which stamp Dtmodfd before writing. OnPropertyChanged keeps RecallDate, RecallMonths
 * and RenewSameInterval in step, using TotalMonths to count calendar months between a date and
 * today. A validation rule requires a date whenever the recall is enabled, and GetRecallStatus and
 * LongRecallDesc turn recalls into display text for some RecallTabs types. The patient is loaded
 * lazily through TPatMember and saved as a child of the recall.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using DPMS.Business.Interfaces;
using DPMS.Business.Maint;
using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// TRecall (editable child object).<br />
    /// This is a generated <see cref="TRecall"/> business object.
    /// </summary>
    /// <remarks>
    /// This class is an item of <see cref="TRecallList"/> collection.
    /// </remarks>
    [Serializable]
    public class TRecall : BusinessBase<TRecall>, IRecall, ICRUD
    {
        #region Business Methods

        /// <summary>
        /// Registers the rule that ties RecallDate to RecallEnabled. Returning false lets
        /// AddBusinessRules go on to add the RecallReason length rule; returning true would skip
        /// it.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            BusinessRules.AddRule(new Lambda(_recallDateProperty, RecallDateRequired));
            return false;
        }

        /// <summary>
        /// Ensures a date is passed to this function
        /// </summary>
        private void RecallDateRequired(RuleContext context)
        {
            // Example: RecallEnabled true with RecallDate null breaks the rule, while
            // RecallEnabled false passes whatever the date is.
            TRecall target = context.Target as TRecall;
            if (target.RecallEnabled)
            {
                if (!target.RecallDate.HasValue)
                    context.AddErrorResult(_recallDateProperty, "Recall date is required");
            }
        }

        /// <summary>
        /// Adds the object authorization rules.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        /// <summary>
        /// Fetches the patient's enabled recalls and returns a label for the first one in list
        /// order that has a date and is Dental, Prophy, Follow-Up or Check-Up. Recalls of any other
        /// type, or without a date, are skipped, and an empty string means none matched.
        /// </summary>
        public static String GetRecallStatus(int PatsNumber)
        {
            TRecallList tFollowUps = TRecallList.Get( new TRecallCriteria() {RecallPatsNumber = Convert.ToInt32(PatsNumber), RecallEnabled = true});
            for (int i = 0; i < tFollowUps.Count; i++)
            {
                if (tFollowUps[i].RecallDate.HasValue)
                {

                    // Example: a Prophy recall dated 2025-03-01 gives "Prophy: " followed by that
                    // date in the current culture's short date format.
                    switch (tFollowUps[i].RecallType)
                    {
                        case (int)TRecall.RecallTabs.CLINICAL_RECALL_DENTAL:
                            return "Dental: " + tFollowUps[i].RecallDate.Value.ToShortDateString();
                        case (int)TRecall.RecallTabs.CLINICAL_RECALL_PROPHY:
                            return "Prophy: " + tFollowUps[i].RecallDate.Value.ToShortDateString();
                        case (int)TRecall.RecallTabs.CLINICAL_RECALL_FOLLOW_UP:
                            return "Follow-Up: " + tFollowUps[i].RecallDate.Value.ToShortDateString();
                        case (int)TRecall.RecallTabs.CLINICAL_RECALL_CHECK_UP:
                            return "Check-Up: " + tFollowUps[i].RecallDate.Value.ToShortDateString();
                    }
                }
            }

            return "";
        }

    /// <summary>
    /// Gets a long version of the recall description
    /// </summary>
    public string LongRecallDesc
        {
            // Only Dental and Prophy produce text; every other RecallType gives an empty string. A
            // Dental recall always gives text, even with no date, while a Prophy recall needs a
            // date. Prophy adds "- Renew" when RecallRenew is set, and without it the format
            // leaves a trailing space.
            get
            {
                string ret = string.Empty;

                if (RecallType == (int)RecallTabs.CLINICAL_RECALL_DENTAL)
                {
                    ret = string.Format("Dental Recall for {0}", RecallDate.HasValue ? RecallDate.Value.ToShortDateString() : string.Empty);
                }
                else if (RecallType == (int)RecallTabs.CLINICAL_RECALL_PROPHY)
                {
                    if (RecallDate.HasValue)
                    {
                        ret = string.Format("Prophy Recall for {0} {1}", RecallDate.HasValue ? RecallDate.Value.ToShortDateString() : string.Empty, RecallRenew? "- Renew" : string.Empty);
                    }
                }

                return ret;
            }
    }

    /// <summary>
    /// Indicates is This Recall needs to be renewed after Every Vist
    /// </summary>
    public bool RenewSameInterval
    {
        // RenewSameInterval is read by neither Map nor the insert and update commands, so it lives
        // only on this instance and starts false after every fetch.
        get { return GetProperty<bool>(_renewSameIntervalProperty, _renewSameInterval); }
        set { SetProperty<bool>(_renewSameIntervalProperty, ref _renewSameInterval, value); }
    }
    /// <summary>
    /// Property changed
    /// </summary>
    /// <param name="propertyName">name of the changed property</param>
    protected override void OnPropertyChanged(string propertyName)
    {
        // The base call raises the change notification first. The branches below then adjust the
        // linked properties, and each of their sets comes back through this method.
        base.OnPropertyChanged(propertyName);

        // When RenewSameInterval is on, a new date is turned into RecallMonths as the calendar
        // months from today. Example: today 2025-01-10 and a RecallDate of 2025-07-25 give 6; a
        // past date gives a negative count.
        if (propertyName == "RecallDate")
        {
            // A cleared RecallDate leaves RecallMonths as it is, as turning RenewSameInterval on
            // does below.
            if (RenewSameInterval && _recallDate.HasValue)
            {
                
                DateTime recallDate = _recallDate.Value;
                int interval = TotalMonths(recallDate, DateTime.Now);
                // Setting RecallMonths re-enters the RecallMonths branch, which keeps the chosen
                // date because it falls in the due month; skipping an equal value avoids that
                // round trip.
                if (RecallMonths != interval)
                {
                    RecallMonths = interval;
                }
            }
            
        }
        else if(propertyName == "RecallMonths")
        {
            // The due date is always counted from today rather than from the current RecallDate.
            // Example: today 2025-01-10 with RecallMonths 6 gives 2025-07-10. It stays in the month
            // TotalMonths counts, so a RenewSameInterval resync gives back the same RecallMonths.
            DateTime dueDate = DateTime.Now.AddMonths(RecallMonths);
            
            // This branch runs whether or not RenewSameInterval is on, and it never creates a
            // date: with RecallDate null, changing RecallMonths leaves the date empty.
            if (RecallDate.HasValue)
            {
                DateTime recallDate = RecallDate.Value;
                // Only the months are compared, so a date already in the due month (such as the
                // day the user chose, which RenewSameInterval turned into RecallMonths) is kept
                // and does not raise another change.
                if (TotalMonths(recallDate, dueDate) != 0)
                {
                    // This set re-enters the RecallDate branch. With RenewSameInterval on,
                    // TotalMonths(dueDate, today) equals RecallMonths, so the chain stops there.
                    RecallDate = dueDate;
                }
            }
        }
        else if(propertyName == "RenewSameInterval")
        {
            // Only switching the flag on syncs RecallMonths to the current date; switching it off
            // changes nothing else.
            if (RenewSameInterval)
            {
                if (RecallDate.HasValue)
                {
                    DateTime recallDate = RecallDate.Value;
                    int interval = TotalMonths(recallDate, DateTime.Now);
                    if (RecallMonths != interval)
                    {
                        RecallMonths = interval;
                    }
                }

                
            }
        }
    }
    /// <summary>
    /// Gets total months between 2 dates
    /// </summary>
    /// <param name="start">Start Date</param>
    /// <param name="end">End Date</param>
    public int TotalMonths(DateTime start, DateTime end)
    {
        // Counts months as year*12+month, ignoring the day, and subtracts end from start, so the
        // result is positive when start is later. Example: start 2025-03-01 and end 2025-02-28
        // give 1, while 2025-03-31 and 2025-03-01 give 0.
        return (start.Year*12 + start.Month) - (end.Year*12 + end.Month);
    }
    #endregion
    #region Properties

    /// <summary>
    /// Backing fields for the PrivateField properties, each starting at its registered default. Map
    /// and the constructors write them directly inside BypassPropertyChecks.
    /// </summary>
    private bool _renewSameInterval = _renewSameIntervalProperty.DefaultValue;
    private int _recallRecord = _recallRecordProperty.DefaultValue;
    private int _recallPatsNumber = _recallPatsNumberProperty.DefaultValue;
    private int _recallType = _recallTypeProperty.DefaultValue;
    private DateTime? _recallDate = _recallDateProperty.DefaultValue;
    private int _recallMonths = _recallMonthsProperty.DefaultValue;
    private bool _recallEnabled = _recallEnabledProperty.DefaultValue;
    private bool _recallRenew = _recallRenewProperty.DefaultValue;
    private string _recallReason = _recallReasonProperty.DefaultValue;
    private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
    private int _officeID = _officeIDProperty.DefaultValue;

    /// <summary>
    /// Property metadata used by GetProperty, SetProperty and the business rules. RecallDate is
    /// registered with a null default, so a new recall has no date.
    /// </summary>
    private static readonly PropertyInfo<bool> _renewSameIntervalProperty = RegisterProperty<bool>(p => p.RenewSameInterval, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<int> _recallRecordProperty = RegisterProperty<int>(p => p.RecallRecord, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<int> _recallPatsNumberProperty = RegisterProperty<int>(p => p.RecallPatsNumber, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<int> _recallTypeProperty = RegisterProperty<int>(p => p.RecallType, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<DateTime?> _recallDateProperty = RegisterProperty<DateTime?>(p => p.RecallDate, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<int> _recallMonthsProperty = RegisterProperty<int>(p => p.RecallMonths, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<bool> _recallEnabledProperty = RegisterProperty<bool>(p => p.RecallEnabled, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<bool> _recallRenewProperty = RegisterProperty<bool>(p => p.RecallRenew, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<string> _recallReasonProperty = RegisterProperty<string>(p => p.RecallReason, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
    private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
    /// <summary>
    /// TPatMember has no backing field. The field manager holds it as a child, so once loaded
    /// FieldManager.UpdateChildren saves it with the recall.
    /// </summary>
    private static readonly PropertyInfo<TPat> _tPatMemberProperty = RegisterProperty<TPat>(p => p.TPatMember, RelationshipTypes.Child);

    /// <summary>
    /// Marks RecallRecord as the key and an identity; the database assigns it on insert, and
    /// DataPortal_Insert reads it back.
    /// </summary>
    [DataObjectField(true, true)]
    public int RecallRecord
    {
        get { return GetProperty<int>(_recallRecordProperty, _recallRecord); }
        internal set { SetProperty<int>(_recallRecordProperty, ref _recallRecord, value); }
    }

    public int RecallPatsNumber
    {
        get { return GetProperty<int>(_recallPatsNumberProperty, _recallPatsNumber); }
        set { SetProperty<int>(_recallPatsNumberProperty, ref _recallPatsNumber, value); }
    }

    public int RecallType
    {
        get { return GetProperty<int>(_recallTypeProperty, _recallType); }
        set { SetProperty<int>(_recallTypeProperty, ref _recallType, value); }
    }

    public DateTime? RecallDate
    {
        get { return GetProperty<DateTime?>(_recallDateProperty, _recallDate); }
        set { SetProperty<DateTime?>(_recallDateProperty, ref _recallDate, value); }
    }

    public int RecallMonths
    {
        get { return GetProperty<int>(_recallMonthsProperty, _recallMonths); }
        set { SetProperty<int>(_recallMonthsProperty, ref _recallMonths, value); }
    }

    public bool RecallEnabled
    {
        get { return GetProperty<bool>(_recallEnabledProperty, _recallEnabled); }
        set { SetProperty<bool>(_recallEnabledProperty, ref _recallEnabled, value); }
    }

    public bool RecallRenew
    {
        get { return GetProperty<bool>(_recallRenewProperty, _recallRenew); }
        set { SetProperty<bool>(_recallRenewProperty, ref _recallRenew, value); }
    }

    public string RecallReason
    {
        get { return GetProperty<string>(_recallReasonProperty, _recallReason); }
        set { SetProperty<string>(_recallReasonProperty, ref _recallReason, value); }
    }

    public DateTime Dtmodfd
    {
        get { return GetProperty<DateTime>(_dtmodfdProperty, _dtmodfd); }
        set { SetProperty<DateTime>(_dtmodfdProperty, ref _dtmodfd, value); }
    }

    public int OfficeID
    {
        get { return GetProperty<int>(_officeIDProperty, _officeID); }
        set { SetProperty<int>(_officeIDProperty, ref _officeID, value); }
    }

    /// <summary>
    /// Gets the patient this recall belongs to, loaded on first access.
    /// </summary>
    public TPat TPatMember
    {
        get
        {
            // The patient is loaded once, by the RecallPatsNumber current at first access, so a
            // later change to RecallPatsNumber does not reload it. When no patient matches,
            // nothing is loaded and the next access checks again.
            if (!FieldManager.FieldExists(_tPatMemberProperty))
            {
                if (TPat.Exists(new TPatCriteria() { PatsNumber = RecallPatsNumber }))
                {
                    LoadProperty<TPat>(_tPatMemberProperty, TPat.GetByPatsNumber(RecallPatsNumber));
                }
            }
            return GetProperty<TPat>(_tPatMemberProperty);
        }
    }

    #endregion
    #region Constructors

    /// <summary>
    /// Used by the data portal when it creates or fetches an instance.
    /// </summary>
    private TRecall()
    {
    }

    internal TRecall(int recallRecord)
    {
        // Sets only the key, without running rules or raising change notifications.
        using (BypassPropertyChecks)
        {
            _recallRecord = recallRecord;
        }
    }

    internal TRecall(SafeDataReader reader)
    {
        // Builds an existing recall from the reader's current row; Map marks it old, so a later
        // save updates instead of inserting.
        Map(reader);
    }

    #endregion
    #region Validation Rules

    protected override void AddBusinessRules()
    {
        base.AddBusinessRules();
        // AddBusinessValidationRules adds the RecallDate rule and returns false, so RecallReason
        // is also limited to 255 characters.
        if (AddBusinessValidationRules())
            return;

        BusinessRules.AddRule(new MaxLength(_recallReasonProperty, 255));
    }

    #endregion
    #region Factory Methods

    /// <summary>
    /// Factory method. Creates a new <see cref="TRecall"/> object, which is a savable object.
    /// </summary>
    /// <returns>A reference to the created <see cref="TRecall"/> object.</returns>
    public static TRecall NewTRecall()
    {
      // Runs DataPortal_Create, which checks all rules on the new object with its registered
      // defaults.
      return DataPortal.Create<TRecall>();
    }

    /// <summary>
    /// Factory method. Loads a <see cref="TRecall"/> object, based on given parameters.
    /// </summary>
    /// <param name="recallRecord">The RecallRecord parameter of the TRecall to fetch.</param>
    /// <returns>A reference to the fetched <see cref="TRecall"/> object.</returns>
    public static TRecall GetByRecallRecord(int recallRecord)
    {
        return DataPortal.Fetch<TRecall>(new TRecallCriteria() { RecallRecord = recallRecord } );
    }

    /// <summary>
    /// Factory method. Loads a <see cref="TRecall"/> object, based on given parameters.
    /// </summary>
    /// <param name="recallPatsNumber">The RecallPatsNumber parameter of the TRecall to fetch.</param>
    /// <returns>A reference to the fetched <see cref="TRecall"/> object.</returns>
    public static TRecall GetByRecallPatsNumber(int recallPatsNumber)
    {
        // Fetch maps only the first matching row, so for a patient with several recalls this
        // returns one of them. It throws when the patient has none.
        return DataPortal.Fetch<TRecall>(new TRecallCriteria() { RecallPatsNumber = recallPatsNumber } );
    }

    /// <summary>
    /// Factory method. Deletes a <see cref="TRecall"/> object, based on given parameters.
    /// </summary>
    /// <param name="recallRecord">The RecallRecord of the TRecall to delete.</param>
    public static void DeleteTRecall(int recallRecord)
    {
        // Deletes by key without loading the object; DataPortal_Delete throws
        // DBConcurrencyException when no row matched.
        DataPortal.Delete<TRecall>(new TRecallCriteria() { RecallRecord = recallRecord } );
    }

    #endregion
    #region Data Access

    /// <summary>
    /// RunLocal keeps creation on the caller's side, since it needs no database access.
    /// </summary>
    [RunLocal]
    protected override void DataPortal_Create()
    {
        BusinessRules.CheckRules();
    }

    protected void DataPortal_Fetch(TRecallCriteria criteria)
    {
        // The WHERE clause and its parameters both come from the criteria's StateBag, so only the
        // values set on the criteria filter the query.
        string commandText = string.Format("SELECT [RecallRecord], [RecallPatsNumber], [RecallType], [RecallDate], [RecallMonths], [RecallEnabled], [RecallRenew], [RecallReason], [dtmodfd], [OfficeID] FROM [dbo].[tRecall] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
        using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
        {
            connection.Open();
            using (SqlCommand command = new SqlCommand(commandText, connection))
            {
                command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                {
                    // Only the first row is mapped and any further rows are ignored; no row at all
                    // raises an exception naming the criteria.
                    if (reader.Read())
                    {
                        Map(reader);
                        return;
                    }

                    throw new Exception(string.Format("The record was not found in 'tRecall' using the following criteria: {0}.", criteria));
                }
            }
        }
    }

    /// <summary>
    /// The insert, the identity read-back and the child saves all share one transaction scope.
    /// </summary>
    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Insert()
    {
        // OnInserting sets Dtmodfd and OfficeID before the values are bound; as written it leaves
        // cancel false.
        bool cancel = false;
        OnInserting(ref cancel);
        if (cancel) return;

        using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
        {
            connection.Open();
            // The second statement returns the new identity through SCOPE_IDENTITY, which is
            // limited to the scope of this command.
            using (SqlCommand command = new SqlCommand("INSERT INTO [dbo].[tRecall] ([RecallPatsNumber], [RecallType], [RecallDate], [RecallMonths], [RecallEnabled], [RecallRenew], [RecallReason], [dtmodfd], [OfficeID]) VALUES (@RecallPatsNumber, @RecallType, @RecallDate, @RecallMonths, @RecallEnabled, @RecallRenew, @RecallReason, @dtmodfd, @OfficeID); SELECT [RecallRecord] FROM [dbo].[tRecall] WHERE RecallRecord = SCOPE_IDENTITY()", connection))
            {
                command.Parameters.AddWithValue("@RecallPatsNumber", RecallPatsNumber);
                command.Parameters.AddWithValue("@RecallType", RecallType);
                command.Parameters.AddWithValue("@RecallDate", ADOHelper.NullCheck(RecallDate));
                command.Parameters.AddWithValue("@RecallMonths", RecallMonths);
                command.Parameters.AddWithValue("@RecallEnabled", RecallEnabled);
                command.Parameters.AddWithValue("@RecallRenew", RecallRenew);
                command.Parameters.AddWithValue("@RecallReason", RecallReason);
                command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                command.Parameters.AddWithValue("@OfficeID", OfficeID);

                using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                {
                    if (reader.Read())
                    {
                        // Writes the key directly, so the new value does not trigger rules or
                        // property change handling.
                        using (BypassPropertyChecks)
                        {
                            _recallRecord = reader.GetInt32("RecallRecord");
                        }
                    }
                }
            }

            // Saves any loaded child, such as TPatMember, on the same connection once the recall
            // row exists.
            FieldManager.UpdateChildren(this, connection);
        }
    }

    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Update()
    {
        bool cancel = false;
        // OnUpdating stamps only Dtmodfd, so OfficeID keeps the value it had when loaded.
        OnUpdating(ref cancel);
        if (cancel) return;

        using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
        {
            connection.Open();
            using (SqlCommand command = new SqlCommand("UPDATE [dbo].[tRecall]  SET [RecallPatsNumber] = @RecallPatsNumber, [RecallType] = @RecallType, [RecallDate] = @RecallDate, [RecallMonths] = @RecallMonths, [RecallEnabled] = @RecallEnabled, [RecallRenew] = @RecallRenew, [RecallReason] = @RecallReason, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID WHERE [RecallRecord] = @RecallRecord", connection))
            {
                command.Parameters.AddWithValue("@RecallRecord", RecallRecord);
                command.Parameters.AddWithValue("@RecallPatsNumber", RecallPatsNumber);
                command.Parameters.AddWithValue("@RecallType", RecallType);
                command.Parameters.AddWithValue("@RecallDate", ADOHelper.NullCheck(RecallDate));
                command.Parameters.AddWithValue("@RecallMonths", RecallMonths);
                command.Parameters.AddWithValue("@RecallEnabled", RecallEnabled);
                command.Parameters.AddWithValue("@RecallRenew", RecallRenew);
                command.Parameters.AddWithValue("@RecallReason", RecallReason);
                command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                command.Parameters.AddWithValue("@OfficeID", OfficeID);

                using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                {
                    // The UPDATE matches on RecallRecord only, so zero affected rows means the row
                    // is gone, and this is reported as a concurrency error.
                    if (reader.RecordsAffected == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }

            FieldManager.UpdateChildren(this, connection);
        }
    }

    protected override void DataPortal_DeleteSelf()
    {
        // Deletes by the loaded key through the same path that DeleteTRecall uses.
        DataPortal_Delete(new TRecallCriteria(_recallRecord));
    }

    [Transactional(TransactionalTypes.TransactionScope)]
    protected void DataPortal_Delete(TRecallCriteria criteria)
    {
        string commandText = string.Format("DELETE FROM [dbo].[tRecall] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
        using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
        {
            connection.Open();
            using (SqlCommand command = new SqlCommand(commandText, connection))
            {
                command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                // Zero deleted rows, for example when the row was already removed, raises
                // DBConcurrencyException.
                if (command.ExecuteNonQuery() == 0)
                    throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
            }
        }
    }

    private void Map(SafeDataReader reader)
    {
        using (BypassPropertyChecks)
        {
            _recallRecord = reader.GetInt32("RecallRecord");
            _recallPatsNumber = reader.GetInt32("RecallPatsNumber");
            _recallType = reader.GetInt32("RecallType");
            // RecallDate is the only column checked for null, which keeps a missing date distinct
            // from a default DateTime.
            _recallDate = !reader.IsDBNull("RecallDate") ? (DateTime?)reader.GetDateTime("RecallDate") : null;
            _recallMonths = reader.GetInt32("RecallMonths");
            _recallEnabled = reader.GetBoolean("RecallEnabled");
            _recallRenew = reader.GetBoolean("RecallRenew");
            _recallReason = reader.GetString("RecallReason");
            _dtmodfd = reader.GetDateTime("dtmodfd");
            _officeID = reader.GetInt32("OfficeID");
        }

        // Marks the object as existing and unchanged, so Save sends it to DataPortal_Update.
        MarkOld();
    }

    public ICRUD SaveForRecordSetSupport()
    {
        // Save returns the saved object, which the caller should use in place of this one.
        return Save();
    }

    private void OnInserting(ref bool cancel)
    {
        Dtmodfd = DateTimer.Now;
        OfficeID = TConfig.Current.OfficeId;
    }

    private void OnUpdating(ref bool cancel)
    {
        Dtmodfd = DateTimer.Now;
    }

    #endregion
    #region Exists Command

    /// <summary>
    /// Determines if a given <see cref="TRecall"/> exists.
    /// </summary>
    /// <param name="criteria">The entity criteria.</param>
    /// <returns>A value indicating if a TRecall exists.</returns>
    public static bool Exists(TRecallCriteria criteria)
    {
        return ExistsCommand.Execute(criteria);
    }

    #endregion

    #region Enums

    /// <summary>
    /// Recall types
    /// </summary>
    public enum RecallTabs
    {
        /// <summary>
        /// These values are stored as RecallType integers. GetRecallStatus labels types 3 to 6, and
        /// LongRecallDesc labels only 3 and 4.
        /// </summary>
        CLINICAL_RECALL_SUMMARY = 0,
        CLINICAL_RECALL_RETENTION = 1,
        CLINICAL_RECALL_CONSULT = 2,
        CLINICAL_RECALL_DENTAL = 3,
        CLINICAL_RECALL_PROPHY = 4,
        CLINICAL_RECALL_FOLLOW_UP = 5,
        CLINICAL_RECALL_CHECK_UP = 6,
    }

    #endregion

  }
}
