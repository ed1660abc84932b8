/*
 * Adds scheduling behavior to the appointment object: status and confirmation codes, derived
 * display strings, the cancel-charge window, and static workflows that create, re-status or
 * un-check-in appointments. Display properties look up task and status descriptions from the
 * cached lists each time they are read, and nothing is stored on the object. The static helpers
 * load appointments, change Statcd and similar fields, and call Save, which leads into the insert
 * and update paths with their log entries. Task codes of 10000 or more are split into a task class
 * and subtype through TTasklink in two places, and OnPropertyChanged logs when such a code is
 * assigned.
 */
using System;
using System.Linq;
using Csla;
using Csla.Rules.CommonRules;

namespace DPMS.Business.Schedule
{
  [Serializable]
  public partial class TAppt : BusinessBase<TAppt>, IAppt, DPMS.Business.Interfaces.ICRUD
  {
    /// <summary>
    /// Each field starts at the default registered for its PropertyInfo in the properties file.
    /// Static fields are set up before any instance, so these initializers can read them.
    /// </summary>
    private int _apptid = _apptidProperty.DefaultValue;
    private DateTime _dtappt = _dtapptProperty.DefaultValue;
    private short _chairid = _chairidProperty.DefaultValue;
    private int? _patsNumber = _patsNumberProperty.DefaultValue;
    private int _patintid = _patintidProperty.DefaultValue;
    private short _taskcd = _taskcdProperty.DefaultValue;
    private short _minutes = _minutesProperty.DefaultValue;
    private short _statcd = _statcdProperty.DefaultValue;
    private string _apptnotes = _apptnotesProperty.DefaultValue;
    private int _userid = _useridProperty.DefaultValue;
    private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
    private bool _uploaded = _uploadedProperty.DefaultValue;
    private int _provider = _providerProperty.DefaultValue;
    private int _confirmStatus = _confirmStatusProperty.DefaultValue;
    private string _confirmNotes = _confirmNotesProperty.DefaultValue;
    private DateTime? _dtcreated = _dtcreatedProperty.DefaultValue;
    private DateTime? _dtresolved = _dtresolvedProperty.DefaultValue;
    private short _tasksubtype = _tasksubtypeProperty.DefaultValue;
    private int _officeID = _officeIDProperty.DefaultValue;
    private string _miscSettings = _miscSettingsProperty.DefaultValue;
    /// <summary>
    /// Status codes stored in Statcd. The three SCHD_C* constants below reuse the values 0 to 2 but
    /// form a separate set, so the two sets must not be compared against each other.
    /// </summary>
    public const int SCHD_CELL_TEMPLATE = -2;
    public const int SCHD_CELL_NONE = -1;
    public const int SCHD_CELL_NEW_APPT = 0;
    public const int SCHD_CELL_KEPT = 1;
    public const int SCHD_CELL_CANCELLED = 2;
    public const int SCHD_CELL_RESCHEDULED = 3;
    public const int SCHD_CELL_RECALLED = 4;
    public const int SCHD_CELL_DNS = 5;
    public const int SCHD_CELL_OFFICE_CANCELLED = 6;
    public const int SCHD_CELL_RESOLVED = 7;
    public const int SCHD_CELL_OFFICE_RESCHEDULED = 8;

    //Splitting - Pat Waiting to check in
    public const int SCHD_CALL_IN = 0;

    //Checking out
    public const int SCHD_CHECKING_OUT = 1;

    //Checked IN
    public const int SCHD_CHECKED_IN = 2;

    /// <summary>
    /// These values are stored as integers in ConfirmStatus. CreateNewAppointment sets
    /// Do_Not_Confirm when the patient does not allow confirmation.
    /// </summary>
    public enum ConfirmStatusEnum
    {
      Not_Confirmed = 0,
      Confirmed = 1,
      Left_Message = 2,
      Email_Sent = 3,
      Do_Not_Confirm = 4,
      Confirmed_Online = 5,
      Text_Messaging = 6,
      // Drawn by the scheduler's confirmation marker (inferred)
      Arrived = 7,
      Completed = 8,
      CallBack = 9,

    }

    /// <summary>
    /// Matches the unit byte in ConfigApptCancelDurationUnit that CanAssessCancelCharge converts to
    /// minutes.
    /// </summary>
    private enum DurationUnits
    {
      UNIT_DAYS = 0,
      UNIT_HOURS = 1,
      UNIT_MINUTES = 2,
    }

    private string _ApptResolutionDesc;
    private string _Taskdesclong;

    public TTaskcode TaskCode
    {
      // Looks the task up in the shared list by both code and subtype on every read, so a later
      // change to either field changes the description right away.
      get { return TTaskcodeList.All.ByTaskCode(_taskcd, _tasksubtype); }
    }

    public string Taskdesclong
    {
      get { return TaskCode.Taskdesclong; }
      set
      {
        _Taskdesclong = TaskCode.Taskdesclong;
      }
    }

    public string TaskdescShort
    {
      get { return TaskCode.Taskdescshort; }
      set
      {
        _Taskdesclong = TaskCode.Taskdescshort;
      }
    }


    public string OtherNotes { get; set; }
    public string UserName { get; set; }
    public string PatsName { get; set; }
    public string ProviderName { get; set; }

    public string StatusCdDesc
    {
      get
      {
        // Searches the full status list on each read. An unknown code gives the fixed text below
        // and does not throw.
        var tsc = TStatuscodeList.All.FirstOrDefault(x => x.Statcd == this.Statcd);
        if (tsc == null) return "StatDesc Lookup Failed";

        return tsc.Statdesc;
      }
    }

    public string ApptResolutionDesc
    {
      get { return _ApptResolutionDesc; }
      set { _ApptResolutionDesc = value; }
    }

    public string ApptStatusCdDescWithResolution
    {
      get
      {
        if (!String.IsNullOrEmpty(_ApptResolutionDesc))
        {
          // Adds the resolution only when it is non-empty. Otherwise the result is just the status
          // description.
          return string.Format("{0} - {1}", StatusCdDesc, ApptResolutionDesc);
        }

        return StatusCdDesc;
      }
    }

    // ex. 07/22/2008 1:30 PM - {status description}
    public string ApptLongDesc
    {
      get
      {
        // The seconds part is dropped only when the time string has ":00 " right after the
        // minutes, for example "1:30:00 PM" becomes "1:30 PM". Texts too short to hold ":00 " at
        // that position are left as they are.
        var apptDate = Dtappt.ToString();
        // With no ':' in the text, IndexOf returns -1, so the check looks at the four characters
        // starting at index 2.
        if (apptDate.Length >= apptDate.IndexOf(":") + 7 && apptDate.Substring(apptDate.IndexOf(":") + 3, 4) == ":00 ")
          apptDate = apptDate.Replace(":00 ", " ");

        return string.Format("{0} - {1}", apptDate, StatusCdDesc);
      }
    }

    // ex. 07/22/2008 1:30
    public string ApptDesc
    {
      get
      {
        var apptDate = Dtappt.ToString();
        // Example: "7/22/2008 1:30:00 PM" has its first ':' at 11, so Substring(14, 4) is ":00 "
        // and the text becomes "7/22/2008 1:30 PM". The output follows the current culture's date
        // format.
        if (apptDate.Length >= apptDate.IndexOf(":") + 7 && apptDate.Substring(apptDate.IndexOf(":") + 3, 4) == ":00 ")
          apptDate = apptDate.Replace(":00 ", " ");

        return string.Format("{0}", apptDate);
      }
    }

    // ex. GENERAL REVIEW - Day, 12/1/19 1:30 PM
    public string ApptLongDescWithTask
    {
      get
      {
        // DayOfWeek prints as its English enum name, such as "Monday", whatever the culture.
        return string.Format("{0} - {1}, {2}", Taskdesclong, Dtappt.DayOfWeek, ApptDesc);
      }
    }

    public string NextApptDesc
    {
      get
      {
        return ToString();
      }
    }

    /// <summary>
    /// Set only from OnFetched, so it holds the status as last loaded from the database, not as
    /// last saved.
    /// </summary>
    public short OriginalStatcd { get; private set; }
    public override string ToString()
    {
      // Produces the short date and time, the short task description and the length in minutes,
      // such as "7/22/2008 1:30 PM, X-30" for a 30-minute appointment.
      return string.Format("{0} {1}, {2}-{3}",
                              Dtappt.ToShortDateString(),
                              Dtappt.ToShortTimeString(),
                              TaskCode.Taskdescshort,
                              Minutes);
    }

    /// <summary>
    /// Returns true when the appointment starts no later than now plus the configured window, which
    /// includes appointments already in the past.
    /// </summary>
    public bool CanAssessCancelCharge()
    {
      var durationOverride = Maint.TConfig.Current.ConfigApptCancelDuration;
      var durationUnitOverride = Maint.TConfig.Current.ConfigApptCancelDurationUnit;

      if (durationUnitOverride == (byte)DurationUnits.UNIT_DAYS)
      {
        // Converts days to minutes: a setting of 2 days becomes 2 × 24 × 60 = 2880 minutes. Any
        // other unit value, including minutes, is used as it is.
        durationOverride = (durationOverride * 24) * 60;
      }
      else if (durationUnitOverride == (byte)DurationUnits.UNIT_HOURS)
      {
        durationOverride = durationOverride * 60;
      }

      // Cancellation Duration Check
      var now = DateTimer.Now;
      // Example: with a 2880-minute window, an appointment three days away is later than now plus
      // 2880 minutes, so no charge can be made.
      if (Dtappt > now.AddMinutes(durationOverride))
        return false;

      return true;
    }

    #region Business Logic Methods

    /// <summary>
    /// Codes of 10000 or more are combined values. TTasklink turns them into a task class stored in
    /// Taskcd and a subtype stored in Tasksubtype, so afterwards Taskcd is below that threshold.
    /// </summary>
    private void taskcd_Change()
    {
      //# 11-30-2011 - task sub types
      if (Taskcd >= 10000)
      {
        var task = TTasklink.GetByTaskcd(Taskcd);
        Taskcd = task.Taskclass;
        Tasksubtype = task.Taskcd;
      }
    }

    /// <summary>
    /// Creates the object through the data portal and then overwrites its status with the value
    /// given.
    /// </summary>
    public static TAppt GetNewCore(short ScheduleType)
    {
      var Appt = NewTAppt();
      Appt.Statcd = ScheduleType;
      return Appt;
    }

    /// <summary>
    /// Creates a new appointment in the unsaved state
    /// </summary>
    /// <param name="StartDate">Start date and time in DateTime format</param>
    public static TAppt CreateNewAppointment(int? ApptID, DateTime? StartDate, short ChairID, short Minutes, int? ProviderID, short Taskcd
                                              , string ApptNotes, short TaskSubType, int? patsnumber = null)
    {
      // The existing appointment loaded below is not returned. The variable is always replaced by
      // the new appointment further down.
      TAppt Appt = null;

      bool AllowAutoConfirm = true;     //# allowed by default
      if (patsnumber != null)
      {
        // # 3-16-2010 #
        // # set AllowAutoConfirm flag to pat prefs (patsyallowconfirm)
        AllowAutoConfirm = Personal.TPat.GetByPatsNumber((int)patsnumber).PatsAllowConfirmation;
      }

      // check for a borrowed appt and mark it as NoSave
      if (ApptID != null && ApptID != 0)
      {
        // Throws when the id does not exist, because GetByApptid does not return null.
        Appt = GetByApptid(Convert.ToInt32(ApptID));

        // [PROCEDURE] - only savable if a split appt, not a borrowed appt
        if (Appt.PatsNumber == null)
        {
          // Only an appointment without a patient gets status 1098 and is saved right away. One
          // with a patient is left unchanged.
          Appt.Statcd = 1098;
          Appt.Save();
        }
      }

      // create a new Custom Appt.
      // if patsnumber has a value, default to new appt (0) else its a glob (-2)
      Appt = GetNewCore(SCHD_CELL_NEW_APPT);

      if (StartDate != null) Appt.Dtappt = Convert.ToDateTime(StartDate);
      // Splits the code the same way taskcd_Change does. Otherwise the code and subtype given are
      // stored as they are.
      if (Taskcd >= 10000)
      {
        var task = TTasklink.GetByTaskcd(Taskcd);
        Appt.Taskcd = task.Taskclass;
        Appt.Tasksubtype = task.Taskcd;
      }
      else
      {
        Appt.Taskcd = Taskcd;
        Appt.Tasksubtype = TaskSubType;
      }
      Appt.Chairid = ChairID;
      Appt.Minutes = Minutes;
      // A null ProviderID boxes to a null object, and Convert.ToInt32 returns 0 for it.
      Appt.Provider = Convert.ToInt32(ProviderID);
      Appt.Apptnotes = ApptNotes;

      // allow us to auto confirm appointment?
      if (!AllowAutoConfirm)
      {
        Appt.ConfirmStatus = (int)ConfirmStatusEnum.Do_Not_Confirm;
      }

      if (patsnumber != null)
      {
        Appt.PatsNumber = (int)patsnumber;
        // Removes the patient from the needs-appointment list now, even though the new appointment
        // is returned unsaved.
        TNeedsAppt.RemoveFromNeedsAppt((int)patsnumber);
        Appt.Statcd = SCHD_CELL_NEW_APPT;
      }
      else
      {
        // With no patient, the appointment is saved as a template (-2), replacing the 0 set by
        // GetNewCore.
        Appt.Statcd = SCHD_CELL_TEMPLATE;
      }

      return Appt;
    }

    public static TAppt SaveApptNotes(int ApptID, string ApptNotes)
    {
      // Returns null when no appointment has this id. Otherwise it returns the instance produced
      // by Save.
      TAppt Appt = TApptList.GetByApptid(ApptID).FirstOrDefault();

      if (Appt != null)
      {
        Appt.Apptnotes = ApptNotes;
        Appt = Appt.Save();
      }

      return Appt;
    }

    public static TAppt RemoveAppt(int ApptID)
    {
      TAppt Appt = TApptList.GetByApptid(ApptID).FirstOrDefault();

      if (Appt != null)
      {
        // An appointment that has a patient is returned unchanged and is not saved.
        if (Appt.PatsNumber == null) //# only change for splits
        {
          Appt.Statcd = 1098;
          Appt = Appt.Save();
        }
      }

      return Appt;
    }

    /// <summary>
    /// The only valid Undo-Check-In is if its for today, the pt hasn't submitted
    /// any completed/eod TX to patients, and is not for a future appt date
    /// </summary>
    public static UnCheckInResult UnCheckIn(TAppt Appt, bool JustCheckIfAllowed)
    {
      // Reloads the appointment so the checks below see the saved state, not the caller's copy.
      // First() throws if the row is gone, and the cast below throws if Appt has no PatsNumber.
      var LatestAppt = TApptList.GetByApptid(Appt.Apptid).First();

      // Check to see if this patient has any open treatment that would prevent
      // un-checking in. This is since we've set a 'date-completed' and an appt-id,
      // but they haven't completed all the treatment.
      var bTxCompleted = (from x in Treatment.TDentalTreatmentPlanList.GetByPatsNumber((int)Appt.PatsNumber)
                          where x.TxCompletionDate >= DateTimer.Today &&
                          x.TxApptID == LatestAppt.Apptid
                          select x);
      // Copies the query into a list so Count runs it once. Any treatment completed today or later
      // for this appointment blocks the undo.
      var txList = Treatment.TDentalTreatmentPlanList.NewList();
      txList.AddRange(bTxCompleted);

      // Checks run in a fixed order, and the first one that fails sets the result. Treatment, then
      // date, then each status.
      if (txList.Count != 0)
        return UnCheckInResult.Failed_TxCompleted;

      // Compares against midnight today, so any time today or a future date passes this check.
      if (LatestAppt.Dtappt < DateTimer.Today)
        return UnCheckInResult.Failed_ApptNotToday;

      if (LatestAppt.Statcd == TAppt.SCHD_CELL_NEW_APPT)
        return UnCheckInResult.Failed_FutureAppointment;

      if (LatestAppt.Statcd == TAppt.SCHD_CELL_CANCELLED)
        return UnCheckInResult.Failed_CancelledAppointment;

      if (LatestAppt.Statcd == TAppt.SCHD_CELL_OFFICE_RESCHEDULED)
        return UnCheckInResult.Failed_Rescheduled_Office;

      if (LatestAppt.Statcd == TAppt.SCHD_CELL_RESCHEDULED)
        return UnCheckInResult.Failed_Rescheduled_Patient;

      // When JustCheckIfAllowed is true, a passing appointment returns Success with nothing
      // changed.
      if (!JustCheckIfAllowed)
      {
        if (LatestAppt.Statcd == TAppt.SCHD_CELL_DNS)
        {
          var pt = Personal.TPat.GetByPatsNumber((int)LatestAppt.PatsNumber);

          // For a DNS appointment, resets the queue entry if one exists or creates a new one, and
          // then removes an unposted DNS charge.
          if (Queuing.TQueuing.Exists(new Queuing.TQueuingCriteria { ApptID = LatestAppt.Apptid }))
          {
            var _queue = Business.Queuing.TQueuing.GetByApptID(LatestAppt.Apptid);

            _queue.Stage = 1000; // Checked In Stage
            _queue.TimeInStage = null;
            _queue.CheckInTime = null;
            _queue.TotalTime = string.Empty;
            _queue.Save();
          }
          else
          {
            Queuing.TQueuing.CreateNewTQueuing(LatestAppt, pt);
          }

          //# remove doctor no show charge if exists
          var ft_DNSCharge = Financial.FinInfoFactory.GetByPatient(pt.PatsNumber).FinLines
                              .Where(x => x.ArCode == (int)Financial.CodeType.NEW_DNS_CHARGE_11 && x.EodHeader == 0).FirstOrDefault();

          if (ft_DNSCharge != null)
          {
            Financial.TAR.Delete_DNSCharge(Financial.TAR.GetByARTransNumber(ft_DNSCharge.ArTransNumber), Security.Credential.SystemUser, true);
          }
        }
        else if (LatestAppt.Dtappt.Date == DateTimer.Today)
        {
          // Assumes a queue entry exists for an appointment dated today. This path does not create
          // one.
          var _queue = Queuing.TQueuing.GetByApptID(LatestAppt.Apptid);

          _queue.Stage = 1000; // Checked In Stage
          _queue.TimeInStage = null;
          _queue.CheckInTime = null;
          _queue.TotalTime = string.Empty;
          _queue.Save();
        }

        //remove resolution info

        LatestAppt.Statcd = TAppt.SCHD_CELL_NEW_APPT;
        LatestAppt.Dtresolved = null;
        LatestAppt.Save();
      }

      return UnCheckInResult.Success;
    }

    /// <summary>
    /// Returning false lets AddBusinessRules go on and add the length rules. With true, it would
    /// stop after this rule.
    /// </summary>
    protected bool AddBusinessValidationRules()
    {
      // A Minutes value below 5 breaks this rule, and the object cannot be saved while the rule is
      // broken.
      BusinessRules.AddRule(new MinValue<Int16>(_minutesProperty, 5));

      return false;
    }

    #endregion Business Logic Methods

    #region Validation Rules

    protected static void AddObjectAuthorizationRules()
    {
    }

    #endregion Validation Rules


    /// <summary>
    /// Calls the base first so normal change notification still happens, then logs a stack trace
    /// whenever a combined code of 10000 or more is assigned to Taskcd.
    /// </summary>
    protected override void OnPropertyChanged(string propertyName)
    {
      base.OnPropertyChanged(propertyName);

      if (propertyName == nameof(Taskcd))
      {
        if (Taskcd >= 10000)
        {
          NLog.LogManager.GetCurrentClassLogger().Info($"{Taskcd}: {Environment.StackTrace}");
        }
      }
    }
  }
}
