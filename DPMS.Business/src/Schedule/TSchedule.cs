/*
 * Represents one row of the tSchedule table as a CSLA business object keyed by appointment date
 * and delid, with static helpers that change a day's schedule. Static factories go through the
 * CSLA DataPortal, which calls the DataPortal_ methods here; these run SQL against tSchedule and
 * load rows through Map. Map and each insert or update that gets past its hook copy the current
 * key into the Original properties, and update and delete-self find the row by those, so a key
 * change can be saved. Saving a schedule whose delid moves off zero also rewrites some of that
 * day's appointments through OnUpdating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Schedule
{
  /// <summary>
  /// Every property is registered as a private-field relationship, so its value lives in the
  /// matching backing field and GetProperty and SetProperty read and write that field.
  /// </summary>
  [Serializable()]
  public class TSchedule:Csla.BusinessBase<TSchedule>, ICRUD
  {
    #region Business Methods

    private static readonly PropertyInfo<int> _dataSyncIDProperty = RegisterProperty<int>(p => p.DataSyncID, string.Empty, RelationshipTypes.PrivateField);

    private int _dataSyncID = _dataSyncIDProperty.DefaultValue;

    public int DataSyncID
    {
      get { return GetProperty(_dataSyncIDProperty, _dataSyncID); }
      internal set { SetProperty(_dataSyncIDProperty, ref _dataSyncID, value); }
    }

    private static readonly PropertyInfo<DateTime> _apptdateProperty = RegisterProperty<DateTime>(p => p.Apptdate, string.Empty, RelationshipTypes.PrivateField);

    private DateTime _apptdate = _apptdateProperty.DefaultValue;

    /// <summary>
    /// The first argument to DataObjectField marks this as part of the primary key; together with
    /// Delid it forms the composite key used by the criteria.
    /// </summary>
    [System.ComponentModel.DataObjectField(true, false)]
    public DateTime Apptdate
    {
      get { return GetProperty(_apptdateProperty, _apptdate); }
      set { SetProperty(_apptdateProperty, ref _apptdate, value); }
    }

    /// <summary>
    /// Holds the apptdate the stored row had when last loaded or saved; updates and delete-self use
    /// it in the WHERE clause, so a changed Apptdate can still reach its row.
    /// </summary>
    private static readonly PropertyInfo<DateTime> _originalApptdateProperty = RegisterProperty<DateTime>(p => p.OriginalApptdate, string.Empty, RelationshipTypes.PrivateField);

    private DateTime _originalApptdate = _originalApptdateProperty.DefaultValue;

    internal DateTime OriginalApptdate
    {
      get { return GetProperty(_originalApptdateProperty, _originalApptdate); }
      set { SetProperty(_originalApptdateProperty, ref _originalApptdate, value); }
    }

    private static readonly PropertyInfo<int> _tmplidProperty = RegisterProperty<int>(p => p.Tmplid, string.Empty, RelationshipTypes.PrivateField);

    private int _tmplid = _tmplidProperty.DefaultValue;

    public int Tmplid
    {
      get { return GetProperty(_tmplidProperty, _tmplid); }
      set { SetProperty(_tmplidProperty, ref _tmplid, value); }
    }

    private static readonly PropertyInfo<DateTime> _timestartProperty = RegisterProperty<DateTime>(p => p.Timestart, string.Empty, RelationshipTypes.PrivateField);

    private DateTime _timestart = _timestartProperty.DefaultValue;

    public DateTime Timestart
    {
      get { return GetProperty(_timestartProperty, _timestart); }
      set { SetProperty(_timestartProperty, ref _timestart, value); }
    }

    private static readonly PropertyInfo<DateTime> _timeendProperty = RegisterProperty<DateTime>(p => p.Timeend, string.Empty, RelationshipTypes.PrivateField);

    private DateTime _timeend = _timeendProperty.DefaultValue;

    public DateTime Timeend
    {
      get { return GetProperty(_timeendProperty, _timeend); }
      set { SetProperty(_timeendProperty, ref _timeend, value); }
    }

    private static readonly PropertyInfo<int> _useridProperty = RegisterProperty<int>(p => p.Userid, string.Empty, RelationshipTypes.PrivateField);

    private int _userid = _useridProperty.DefaultValue;

    public int Userid
    {
      get { return GetProperty(_useridProperty, _userid); }
      set { SetProperty(_useridProperty, ref _userid, value); }
    }

    private static readonly PropertyInfo<int> _delidProperty = RegisterProperty<int>(p => p.Delid, string.Empty, RelationshipTypes.PrivateField);

    private int _delid = _delidProperty.DefaultValue;

    [System.ComponentModel.DataObjectField(true, false)]
    public int Delid
    {
      get { return GetProperty(_delidProperty, _delid); }
      set { SetProperty(_delidProperty, ref _delid, value); }
    }

    /// <summary>
    /// Same role as OriginalApptdate, for the delid half of the key; OnUpdating also compares it
    /// with Delid to spot a move away from zero.
    /// </summary>
    private static readonly PropertyInfo<int> _originalDelidProperty = RegisterProperty<int>(p => p.OriginalDelid, string.Empty, RelationshipTypes.PrivateField);

    private int _originalDelid = _originalDelidProperty.DefaultValue;

    internal int OriginalDelid
    {
      get { return GetProperty(_originalDelidProperty, _originalDelid); }
      set { SetProperty(_originalDelidProperty, ref _originalDelid, value); }
    }

    private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);

    private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;

    public DateTime Dtmodfd
    {
      get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
      set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
    }

    private static readonly PropertyInfo<bool> _uploadedProperty = RegisterProperty<bool>(p => p.Uploaded, string.Empty, RelationshipTypes.PrivateField);

    private bool _uploaded = _uploadedProperty.DefaultValue;

    public bool Uploaded
    {
      get { return GetProperty(_uploadedProperty, _uploaded); }
      set { SetProperty(_uploadedProperty, ref _uploaded, value); }
    }

    /// <summary>
    /// Nullable and registered with a null default; Map stores null when the column is DBNull.
    /// </summary>
    private static readonly PropertyInfo<int?> _colorProperty = RegisterProperty<int?>(p => p.Color, string.Empty, null, RelationshipTypes.PrivateField);

    private int? _color = _colorProperty.DefaultValue;

    public int? Color
    {
      get { return GetProperty(_colorProperty, _color); }
      set { SetProperty(_colorProperty, ref _color, value); }
    }

    /// <summary>
    /// AddBusinessValidationRules adds no rules, so only the base rules take part in CheckRules.
    /// </summary>
    protected override void AddBusinessRules()
    {
      base.AddBusinessRules();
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

    /// <summary>
    /// Made once per instance and returned by GetIdValue, so two objects loaded for the same row
    /// still have different identities.
    /// </summary>
    readonly Guid _guidID = Guid.NewGuid();

    private TSchedule()
    {
    }

    /// <summary>
    /// Sets only the current key; the Original key fields stay at their defaults until an insert,
    /// which copies the current key into them.
    /// </summary>
    internal TSchedule(DateTime apptdate, int delid)
    {
      using (BypassPropertyChecks)
      {
        _apptdate = apptdate;
        _delid = delid;
      }
    }

    /// <summary>
    /// Loads the row from the reader's current position and marks the object old, so a later Save
    /// goes to the update path.
    /// </summary>
    internal TSchedule(SafeDataReader reader)
    {
      Map(reader);
    }
   
    public static TSchedule NewTSchedule()
    {
      // DataPortal_Create is marked RunLocal, so creation runs on the calling side and only checks
      // the rules.
      return Csla.DataPortal.Create<TSchedule>();
    }

    public static TSchedule GetByApptdateDelid(DateTime apptdate, int delid)
    {
      return Csla.DataPortal.Fetch<TSchedule>(new TScheduleCriteria { Apptdate = apptdate, Delid = delid });
    }

    public static void DeleteTSchedule(DateTime apptdate, int delid)
    {
        Csla.DataPortal.Delete<TSchedule>(new TScheduleCriteria { Apptdate = apptdate, Delid = delid });
    }

    /// <summary>
    /// Reads every schedule of the given day and takes the first one whose Delid is 0. Its Delid
    /// becomes one more than the day's highest, e.g. Delids 0, 1 and 3 give 4. Saving an already
    /// stored object runs DataPortal_Update, and OnUpdating then sees Delid leave zero and rewrites
    /// that day's open appointments.
    /// </summary>
    public static void DeleteTemplate(DateTime dateTime)
    {
      var doctorSchedule = TScheduleList.GetAllByDate(dateTime.Date);
      var deletedDoctorSchedule = doctorSchedule.FirstOrDefault(x => x.Delid == 0);
      if (deletedDoctorSchedule != null)
      {
        var delidMax = doctorSchedule.Max(a => a.Delid);
        deletedDoctorSchedule.Delid = delidMax + 1;
        deletedDoctorSchedule = deletedDoctorSchedule.Save();
      }
    }
    /// <summary>
    /// Returns true only when no appointment has any of the five listed status codes; an empty list
    /// gives true.
    /// </summary>
    public static bool CanRemoveTemplate(TApptList appList)
    {
      var invalidTransactions = appList.Where(a => a.Statcd == TAppt.SCHD_CELL_KEPT || a.Statcd == TAppt.SCHD_CELL_NEW_APPT || a.Statcd == TAppt.SCHD_CELL_RECALLED || a.Statcd == TAppt.SCHD_CELL_DNS || a.Statcd == TAppt.SCHD_CELL_RESOLVED).ToList();
      return invalidTransactions.Count == 0;
    }

    /// <summary>
    /// Works on the first schedule of the day and does nothing unless the time of day of the start
    /// or end differs; a change only in the date part is ignored.
    /// </summary>
    public static void AdjustScheduleStartEndTime(DateTime adjustDate, DateTime newStartTime, DateTime newEndTime,bool changeChair)
    {
      int? newTmplid = null;
      var currDoctorSchedule = TScheduleList.GetByDate(adjustDate.Date).FirstOrDefault();
      if (currDoctorSchedule != null)
      {
        if ((currDoctorSchedule.Timestart.TimeOfDay != newStartTime.TimeOfDay || currDoctorSchedule.Timeend.TimeOfDay != newEndTime.TimeOfDay))
        {
          // With changeChair set and the current template found, a copy gets one more chair and
          // Delid 1, is saved to obtain its Tmplid, and receives copied template details. Without
          // it, only the times change.
          if (changeChair)
          {
            var currTemplate = TTemplateList.GetByTmplid(currDoctorSchedule.Tmplid).FirstOrDefault();
            if (currTemplate != null)
            {
              var newTemplate = TTemplate.StartTemplateCopy(currTemplate);
              // Convert.ToInt16 throws OverflowException if the sum is above Int16.MaxValue.
              newTemplate.Tmplchairs = Convert.ToInt16(currTemplate.Tmplchairs + 1);
              newTemplate.Delid = 1;
              newTemplate = newTemplate.Save();
              newTmplid = newTemplate.Tmplid;
              var templateDetail = TTemplatedetailList.GetByTmpId(currTemplate.Tmplid);
              // The absolute gap in minutes between old and new start times, e.g. 08:00 to 09:30
              // gives 90, passed to CopyTemplateDetail as its count argument.
              var chairnumber = Math.Abs((currDoctorSchedule.Timestart.TimeOfDay - newStartTime.TimeOfDay).TotalMinutes);
              TTemplatedetailList.CopyTemplateDetail(templateDetail, newTemplate.Tmplid, (int)chairnumber, newStartTime, newEndTime);
              // Takes template slots from the new end time up to midnight of the next day and
              // removes them by Apptid.
              var apptList = TApptList.GetAllTemplateSlotFromAGivenTime(newEndTime, newEndTime.AddDays(1).Date);
              if (apptList.Any())
              {
                TApptList.RemoveAppts(apptList.Select(x => x.Apptid).ToArray(), TAppt.NewTAppt());
              }
            }
          }
          // Tmplid changes only when a new template was saved; the times are written and saved in
          // either case.
          if (newTmplid != null)
          {
            currDoctorSchedule.Tmplid = newTmplid.Value;
          }
          currDoctorSchedule.Timestart = newStartTime;
          currDoctorSchedule.Timeend = newEndTime;
          currDoctorSchedule.Save();
        }
        
      }
    }

    public static void AdjustScheduleChair()
    {
    }


    #region Data Access
    
    [RunLocal]
    protected override void DataPortal_Create()
    {
      BusinessRules.CheckRules();
    }

    protected void DataPortal_Fetch(TScheduleCriteria criteria)
    {
      
      // The WHERE clause and its parameters both come from the criteria's StateBag, so they must
      // be built from the same bag to match.
      string sql = String.Format(@"SELECT [DataSyncID], [apptdate], [tmplid], [timestart], [timeend], [userid], [delid], [dtmodfd], [uploaded], [color] FROM [dbo].[tSchedule] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
      using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString)
      )
      {
        connection.Open();
        using (var cmd = new System.Data.SqlClient.SqlCommand(sql, connection)
        )
        {
          cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
          using (var dr = new SafeDataReader(cmd.ExecuteReader()))
          {
            // Only the first row is mapped; no row at all raises an exception naming the criteria.
            if (dr.Read())
            {
              Map(dr);
            }
            else
              throw new Exception(string.Format("The record was not found in 'tSchedule' using the following criteria: {0}.", criteria));
          }
        }
      }
    }
    
    /// <summary>
    /// Runs inside a TransactionScope, so the insert joins any ambient transaction and rolls back
    /// with it.
    /// </summary>
    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Insert()
    {
      var cancel = false;
      // OnInserting stamps Dtmodfd before the parameters are read, so the new value is written.
      OnInserting(ref cancel);
      if (cancel)
        return;
      using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString)
      )
      {
        connection.Open();
        // DataSyncID is left out of the column list; the trailing SELECT finds the new row through
        // SCOPE_IDENTITY on that column.
        using (var cmd = new System.Data.SqlClient.SqlCommand(@"INSERT INTO [dbo].[tSchedule] ([apptdate], [tmplid], [timestart], [timeend], [userid], [delid], [dtmodfd], [uploaded], [color]) VALUES (@apptdate, @tmplid, @timestart, @timeend, @userid, @delid, @dtmodfd, @uploaded, @color); SELECT [apptdate], [delid] FROM [dbo].[tSchedule] WHERE DataSyncID = SCOPE_IDENTITY()", connection)
        )
        {
          cmd.Parameters.AddWithValue("@apptdate", this.Apptdate);
          cmd.Parameters.AddWithValue("@tmplid", this.Tmplid);
          cmd.Parameters.AddWithValue("@timestart", this.Timestart);
          cmd.Parameters.AddWithValue("@timeend", this.Timeend);
          cmd.Parameters.AddWithValue("@userid", this.Userid);
          cmd.Parameters.AddWithValue("@delid", this.Delid);
          cmd.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
          cmd.Parameters.AddWithValue("@uploaded", this.Uploaded);
          cmd.Parameters.AddWithValue("@color", ADOHelper.NullCheck(this.Color));
          using (var dr = new SafeDataReader(cmd.ExecuteReader()))
          {
            if (dr.Read())
            {
              using (BypassPropertyChecks)
                {
                  
                }
            }
          }

          // Copying the key into the Original fields lets a later update or delete-self find the
          // row just inserted.
          _originalApptdate = Apptdate;
          _originalDelid = Delid;
      
        }
      }
    }
    
    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Update()
    {
      var cancel = false;
      // OnUpdating can rewrite appointments and stamps Dtmodfd before the parameters are built.
      OnUpdating(ref cancel);
      if (cancel)
        return;
      using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString)
      )
      {
        connection.Open();
        // The SET list includes apptdate and delid, while the WHERE uses the Original values, so
        // this statement can move the row to a new key.
        using (var cmd = new System.Data.SqlClient.SqlCommand(@"UPDATE [dbo].[tSchedule]  SET [apptdate] = @apptdate, [tmplid] = @tmplid, [timestart] = @timestart, [timeend] = @timeend, [userid] = @userid, [delid] = @delid, [dtmodfd] = @dtmodfd, [uploaded] = @uploaded, [color] = @color WHERE [apptdate] = @Originalapptdate AND [delid] = @Originaldelid; SELECT [apptdate], [delid] FROM [dbo].[tSchedule] WHERE [apptdate] = @Originalapptdate AND [delid] = @Originaldelid", connection)
        )
        {
          cmd.Parameters.AddWithValue("@DataSyncID", DataSyncID);
          cmd.Parameters.AddWithValue("@Originalapptdate", OriginalApptdate);
          cmd.Parameters.AddWithValue("@apptdate", this.Apptdate);
          cmd.Parameters.AddWithValue("@tmplid", this.Tmplid);
          cmd.Parameters.AddWithValue("@timestart", this.Timestart);
          cmd.Parameters.AddWithValue("@timeend", this.Timeend);
          cmd.Parameters.AddWithValue("@userid", this.Userid);
          cmd.Parameters.AddWithValue("@Originaldelid", OriginalDelid);
          cmd.Parameters.AddWithValue("@delid", this.Delid);
          cmd.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
          cmd.Parameters.AddWithValue("@uploaded", this.Uploaded);
          cmd.Parameters.AddWithValue("@color", ADOHelper.NullCheck(this.Color));
          using (var dr = new SafeDataReader(cmd.ExecuteReader()))
          {
            // Zero affected rows means no row matched the original key, and the save is reported
            // as a concurrency error.
            if (dr.RecordsAffected == 0)
              throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
            if (dr.Read())
            {
              using (BypassPropertyChecks)
                {
                  
                }
            }
          }

          // Resets the original key to the values just written, so the next save targets the row
          // under its new key.
          _originalApptdate = Apptdate;
          _originalDelid = Delid;
     
        }
      }
    }

    protected override void DataPortal_DeleteSelf()
    {
      // The delete uses the original key, not the current field values.
      DataPortal_Delete(new TScheduleCriteria(_originalApptdate, _originalDelid));
    }

    [Transactional(TransactionalTypes.TransactionScope)]
    protected void DataPortal_Delete(TScheduleCriteria criteria)
    {
      // Delete by any criteria built through the StateBag; zero deleted rows raises
      // DBConcurrencyException.
      string sql = string.Format(@"DELETE FROM [dbo].[tSchedule] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
      using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString)
      )
      {
        connection.Open();
        using (var cmd = new System.Data.SqlClient.SqlCommand(sql, connection)
        )
        {
          cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
          if (cmd.ExecuteNonQuery() == 0)
            throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
        }
      }
    }

    /// <summary>
    /// Fills current and original key fields from the same columns, then MarkOld, so Save treats
    /// the object as existing and unchanged.
    /// </summary>
    private void Map(SafeDataReader reader)
    {
      using (BypassPropertyChecks)
      {
        _dataSyncID = reader.GetInt32("DataSyncID");
        _apptdate = reader.GetDateTime("apptdate");
        _originalApptdate = reader.GetDateTime("apptdate");
        _tmplid = reader.GetInt32("tmplid");
        _timestart = reader.GetDateTime("timestart");
        _timeend = reader.GetDateTime("timeend");
        _userid = reader.GetInt32("userid");
        _delid = reader.GetInt32("delid");
        _originalDelid = reader.GetInt32("delid");
        _dtmodfd = reader.GetDateTime("dtmodfd");
        _uploaded = reader.GetBoolean("uploaded");
        // Reads color as null when the column is DBNull instead of calling GetInt32 on it.
        _color = reader.IsDBNull("color") ? (int?) null : reader.GetInt32("color");
      }
      MarkOld();
    }

    #region DataPortal Hooks

    private void OnInserting(ref bool cancel)
    {
      Dtmodfd = DateTimer.Now;
    }

    /// <summary>
    /// Runs only when Delid goes from 0 to nonzero. Appointments of the original day with status -2
    /// or -1 and no PatsNumber get 1100 added, so -2 becomes 1098 and -1 becomes 1099, each saved
    /// on its own.
    /// </summary>
    private void OnUpdating(ref bool cancel)
    {
      if (Delid != 0 && OriginalDelid == 0)
      {
        var status = new[] { -2, -1 };
        // The range runs from midnight of the original apptdate to midnight of the next day, so
        // only that calendar day is searched.
        var appts = TApptList.GetByDateRange(OriginalApptdate.Date, OriginalApptdate.AddDays(1).Date)
          .Where(a => status.Contains((int)a.Statcd) && !a.PatsNumber.HasValue).ToList();
        foreach (var appt in appts)
        {
          appt.Statcd = Convert.ToInt16(appt.Statcd + 1100);
          appt.Save();
        }
      }
      Dtmodfd = DateTimer.Now;
    }

    /// <summary>
    /// Returns whatever Save returns, which in CSLA is the saved object rather than this instance,
    /// so callers should keep the returned value.
    /// </summary>
    public ICRUD SaveForRecordSetSupport()
    {
      return Save();
    }

    #endregion

    #endregion
    
    #region Exists
    
    /// <summary>Passes a request to the portal to determine if an existing <see cref="TSchedule" />/> object exists.</summary>
    /// <param name="criteria">The primary key value(s).</param>
    public static bool Exists(TScheduleCriteria criteria)
    {
      return ExistsCommand.Execute<TScheduleCriteria>(criteria);
    }

    #endregion

    /// <summary>
    /// CSLA uses this value for object identity and equality, so it is the per-instance Guid, not
    /// the database key.
    /// </summary>
    protected override object GetIdValue()
    {
      return _guidID;
    }
  }
}
