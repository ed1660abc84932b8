/*
 * Holds one row of the tApptTemp table as an editable CSLA business object: patient name and
 * number, task codes and colours, chair, provider, times and status flags, each kept in a private
 * backing field behind GetProperty and SetProperty. The static factories route to
 * DataPortal_Create, DataPortal_Fetch or DataPortal_Delete. A later Save on a created or loaded
 * object lands in DataPortal_Insert or DataPortal_Update, and Map fills every field from a reader
 * and marks the object old. Apptid is the row key, and OriginalApptid remembers the key as last
 * read or written. An update whose key has changed is therefore done as an insert of a copy under
 * the new key, followed by a delete of the old row. Read-only properties build display text, a
 * status label and an OLE colour value from the stored fields, and validation rules cap string
 * lengths and require the task descriptions and the type.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.ComponentModel;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using Csla.Rules;
using Csla.Rules.CommonRules;
using Csla.Core;
using System.Drawing;
namespace DPMS.Business.Schedule
{
  /// <summary>
  /// TApptTemp (editable root object).
  /// </summary>
  [Serializable]
  public class TApptTemp : BusinessBase<TApptTemp>, IAppt, DPMS.Business.Interfaces.ICRUD
  {
    #region Business Methods

    /// <summary>
    /// Every property in this class is registered with RelationshipTypes.PrivateField, so its value
    /// lives in the plain field declared on the next line rather than in the CSLA field manager.
    /// The empty string passed here is the friendly name; where a fourth argument is given, it sets
    /// the default value, here null.
    /// </summary>
    private static readonly PropertyInfo<string> _patslastNameProperty = RegisterProperty<string>(p => p.PatslastName, string.Empty, null, RelationshipTypes.PrivateField);
    private string _patslastName = _patslastNameProperty.DefaultValue;
    private static readonly PropertyInfo<string> _patsFirstNameProperty = RegisterProperty<string>(p => p.PatsFirstName, string.Empty, null, RelationshipTypes.PrivateField);
    private string _patsFirstName = _patsFirstNameProperty.DefaultValue;
    private static readonly PropertyInfo<bool?> _needsApptPendingProperty = RegisterProperty<bool?>(p => p.NeedsApptPending, string.Empty, null, RelationshipTypes.PrivateField);
    private bool? _needsApptPending = _needsApptPendingProperty.DefaultValue;
    private static readonly PropertyInfo<bool?> _recallEnabledProperty = RegisterProperty<bool?>(p => p.RecallEnabled, string.Empty, null, RelationshipTypes.PrivateField);
    private bool? _recallEnabled = _recallEnabledProperty.DefaultValue;
    /// <summary>
    /// Apptid is the table key used in every WHERE clause; it is supplied by the caller on insert
    /// rather than generated by this code.
    /// </summary>
    private static readonly PropertyInfo<int> _apptidProperty = RegisterProperty<int>(p => p.Apptid, string.Empty, RelationshipTypes.PrivateField);
    private int _apptid = _apptidProperty.DefaultValue;
    /// <summary>
    /// Holds the key the row had when it was last loaded or saved, so DataPortal_Update can tell
    /// whether Apptid has been changed and which row to target or remove.
    /// </summary>
    private static readonly PropertyInfo<int> _originalApptidProperty = RegisterProperty<int>(p => p.OriginalApptid, string.Empty, RelationshipTypes.PrivateField);
    private int _originalApptid = _originalApptidProperty.DefaultValue;
    private static readonly PropertyInfo<int?> _patsNumberProperty = RegisterProperty<int?>(p => p.PatsNumber, string.Empty, null, RelationshipTypes.PrivateField);
    private int? _patsNumber = _patsNumberProperty.DefaultValue;
    private static readonly PropertyInfo<short> _taskcdProperty = RegisterProperty<short>(p => p.Taskcd, string.Empty, RelationshipTypes.PrivateField);
    private short _taskcd = _taskcdProperty.DefaultValue;
    private static readonly PropertyInfo<short> _tasksubtypeProperty = RegisterProperty<short>(p => p.Tasksubtype, string.Empty, RelationshipTypes.PrivateField);
    private short _tasksubtype = _tasksubtypeProperty.DefaultValue;
    private static readonly PropertyInfo<short> _statcdProperty = RegisterProperty<short>(p => p.Statcd, string.Empty, RelationshipTypes.PrivateField);
    private short _statcd = _statcdProperty.DefaultValue;
    private static readonly PropertyInfo<string> _apptnotesProperty = RegisterProperty<string>(p => p.Apptnotes, string.Empty, null, RelationshipTypes.PrivateField);
    private string _apptnotes = _apptnotesProperty.DefaultValue;
    private static readonly PropertyInfo<int> _confirmStatusProperty = RegisterProperty<int>(p => p.ConfirmStatus, string.Empty, RelationshipTypes.PrivateField);
    private int _confirmStatus = _confirmStatusProperty.DefaultValue;
    private static readonly PropertyInfo<DateTime?> _dtcreatedProperty = RegisterProperty<DateTime?>(p => p.Dtcreated, string.Empty, null, RelationshipTypes.PrivateField);
    private DateTime? _dtcreated = _dtcreatedProperty.DefaultValue;
    private static readonly PropertyInfo<DateTime?> _dtresolvedProperty = RegisterProperty<DateTime?>(p => p.Dtresolved, string.Empty, null, RelationshipTypes.PrivateField);
    private DateTime? _dtresolved = _dtresolvedProperty.DefaultValue;
    private static readonly PropertyInfo<DateTime> _timestartProperty = RegisterProperty<DateTime>(p => p.Timestart, string.Empty, RelationshipTypes.PrivateField);
    private DateTime _timestart = _timestartProperty.DefaultValue;
    private static readonly PropertyInfo<DateTime> _timeendProperty = RegisterProperty<DateTime>(p => p.Timeend, string.Empty, RelationshipTypes.PrivateField);
    private DateTime _timeend = _timeendProperty.DefaultValue;
    private static readonly PropertyInfo<short> _minutesProperty = RegisterProperty<short>(p => p.Minutes, string.Empty, RelationshipTypes.PrivateField);
    private short _minutes = _minutesProperty.DefaultValue;
    private static readonly PropertyInfo<short> _chairidProperty = RegisterProperty<short>(p => p.Chairid, string.Empty, RelationshipTypes.PrivateField);
    private short _chairid = _chairidProperty.DefaultValue;
    private static readonly PropertyInfo<DateTime> _dtapptProperty = RegisterProperty<DateTime>(p => p.Dtappt, string.Empty, RelationshipTypes.PrivateField);
    private DateTime _dtappt = _dtapptProperty.DefaultValue;
    private static readonly PropertyInfo<string> _taskdesclongProperty = RegisterProperty<string>(p => p.Taskdesclong, string.Empty, RelationshipTypes.PrivateField);
    private string _taskdesclong = _taskdesclongProperty.DefaultValue;
    private static readonly PropertyInfo<string> _taskdescshortProperty = RegisterProperty<string>(p => p.Taskdescshort, string.Empty, RelationshipTypes.PrivateField);
    private string _taskdescshort = _taskdescshortProperty.DefaultValue;
    private static readonly PropertyInfo<short> _taskgreenProperty = RegisterProperty<short>(p => p.Taskgreen, string.Empty, RelationshipTypes.PrivateField);
    private short _taskgreen = _taskgreenProperty.DefaultValue;
    private static readonly PropertyInfo<short> _taskredProperty = RegisterProperty<short>(p => p.Taskred, string.Empty, RelationshipTypes.PrivateField);
    private short _taskred = _taskredProperty.DefaultValue;
    private static readonly PropertyInfo<short> _taskblueProperty = RegisterProperty<short>(p => p.Taskblue, string.Empty, RelationshipTypes.PrivateField);
    private short _taskblue = _taskblueProperty.DefaultValue;
    private static readonly PropertyInfo<int> _providerProperty = RegisterProperty<int>(p => p.Provider, string.Empty, RelationshipTypes.PrivateField);
    private int _provider = _providerProperty.DefaultValue;
    private static readonly PropertyInfo<string> _apptTypeProperty = RegisterProperty<string>(p => p.ApptType, string.Empty, RelationshipTypes.PrivateField);
    private string _apptType = _apptTypeProperty.DefaultValue;
    private static readonly PropertyInfo<int?> _oCADocsColorProperty = RegisterProperty<int?>(p => p.OCADocsColor, string.Empty, null, RelationshipTypes.PrivateField);
    private int? _oCADocsColor = _oCADocsColorProperty.DefaultValue;
    private static readonly PropertyInfo<string> _oCADocsNameProperty = RegisterProperty<string>(p => p.OCADocsName, string.Empty, null, RelationshipTypes.PrivateField);
    private string _oCADocsName = _oCADocsNameProperty.DefaultValue;
    private static readonly PropertyInfo<bool?> _hasAlertsProperty = RegisterProperty<bool?>(p => p.HasAlerts, string.Empty, null, RelationshipTypes.PrivateField);
    private bool? _hasAlerts = _hasAlertsProperty.DefaultValue;
    private static readonly PropertyInfo<short> _patsAgeProperty = RegisterProperty<short>(p => p.PatsAge, string.Empty, RelationshipTypes.PrivateField);
    private short _patsAge = _patsAgeProperty.DefaultValue;
    private static readonly PropertyInfo<string> _patsHomePhoneProperty = RegisterProperty<string>(p => p.PatsHomePhone, string.Empty, null, RelationshipTypes.PrivateField);
    private string _patsHomePhone = _patsHomePhoneProperty.DefaultValue;
    /// <summary>
    /// AttachedTxs is not part of the SELECT, INSERT or UPDATE statements in this class; it is only
    /// filled by Map when the reader passed in happens to carry an AttachedTxs column.
    /// </summary>
    private static readonly PropertyInfo<string> _attachedTxsProperty = RegisterProperty<string>(p => p.AttachedTxs, string.Empty, null, RelationshipTypes.PrivateField);
    private string _attachedTxs = _attachedTxsProperty.DefaultValue;

    /// <summary>
    /// Gets or sets the PatslastName.
    /// </summary>
    /// <value>The PatslastName.</value>
    public string PatslastName
    {
      // GetProperty is given both the registered PropertyInfo and the backing field, so CSLA can
      // apply read authorization while the value itself comes from the field; every getter and
      // setter below follows this same pattern.
      get { return GetProperty(_patslastNameProperty, _patslastName); }
      // SetProperty runs the business rules registered for this property and raises change
      // notification, and it marks the object dirty when the value changes.
      set { SetProperty(_patslastNameProperty, ref _patslastName, value); }
    }

    /// <summary>
    /// Gets or sets the PatsFirstName.
    /// </summary>
    /// <value>The PatsFirstName.</value>
    public string PatsFirstName
    {
      get { return GetProperty(_patsFirstNameProperty, _patsFirstName); }
      set { SetProperty(_patsFirstNameProperty, ref _patsFirstName, value); }
    }

    /// <summary>
    /// Gets or sets the NeedsApptPending.
    /// </summary>
    /// <value>The NeedsApptPending.</value>
    public bool? NeedsApptPending
    {
      get { return GetProperty(_needsApptPendingProperty, _needsApptPending); }
      set { SetProperty(_needsApptPendingProperty, ref _needsApptPending, value); }
    }

    /// <summary>
    /// Gets or sets the RecallEnabled.
    /// </summary>
    /// <value>The RecallEnabled.</value>
    public bool? RecallEnabled
    {
      get { return GetProperty(_recallEnabledProperty, _recallEnabled); }
      set { SetProperty(_recallEnabledProperty, ref _recallEnabled, value); }
    }

    /// <summary>
    /// Gets or sets the Apptid.
    /// </summary>
    /// <value>The Apptid.</value>
    [System.ComponentModel.DataObjectField(true, false)]
    public int Apptid
    {
      get { return GetProperty(_apptidProperty, _apptid); }
      // Changing Apptid on an object that already exists in the database does not rename the row
      // in place; DataPortal_Update sees it differ from OriginalApptid and moves the data to a new
      // row.
      set { SetProperty(_apptidProperty, ref _apptid, value); }
    }

    /// <summary>
    /// Gets or sets the OriginalApptid.
    /// </summary>
    internal int OriginalApptid
    {
      // Internal so only code in this assembly can reset the remembered key; setting it through
      // SetProperty also marks the object dirty.
      get { return GetProperty(_originalApptidProperty, _originalApptid); }
      set { SetProperty(_originalApptidProperty, ref _originalApptid, value); }
    }

    /// <summary>
    /// Gets or sets the PatsNumber.
    /// </summary>
    /// <value>The PatsNumber.</value>
    public int? PatsNumber
    {
      get { return GetProperty(_patsNumberProperty, _patsNumber); }
      set { SetProperty(_patsNumberProperty, ref _patsNumber, value); }
    }

    /// <summary>
    /// Gets or sets the Taskcd.
    /// </summary>
    /// <value>The Taskcd.</value>
    public short Taskcd
    {
      get { return GetProperty(_taskcdProperty, _taskcd); }
      set { SetProperty(_taskcdProperty, ref _taskcd, value); }
    }

    /// <summary>
    /// Gets or sets the Tasksubtype.
    /// </summary>
    /// <value>The Tasksubtype.</value>
    public short Tasksubtype
    {
      get { return GetProperty(_tasksubtypeProperty, _tasksubtype); }
      set { SetProperty(_tasksubtypeProperty, ref _tasksubtype, value); }
    }

    /// <summary>
    /// Gets or sets the Statcd.
    /// </summary>
    /// <value>The Statcd.</value>
    public short Statcd
    {
      get { return GetProperty(_statcdProperty, _statcd); }
      set { SetProperty(_statcdProperty, ref _statcd, value); }
    }

    /// <summary>
    /// Gets or sets the Apptnotes.
    /// </summary>
    /// <value>The Apptnotes.</value>
    public string Apptnotes
    {
      get { return GetProperty(_apptnotesProperty, _apptnotes); }
      set { SetProperty(_apptnotesProperty, ref _apptnotes, value); }
    }

    /// <summary>
    /// Gets or sets the ConfirmStatus.
    /// </summary>
    /// <value>The ConfirmStatus.</value>
    public int ConfirmStatus
    {
      get { return GetProperty(_confirmStatusProperty, _confirmStatus); }
      set { SetProperty(_confirmStatusProperty, ref _confirmStatus, value); }
    }

    /// <summary>
    /// Gets or sets the Dtcreated.
    /// </summary>
    /// <value>The Dtcreated.</value>
    public DateTime? Dtcreated
    {
      get { return GetProperty(_dtcreatedProperty, _dtcreated); }
      set { SetProperty(_dtcreatedProperty, ref _dtcreated, value); }
    }

    /// <summary>
    /// Gets or sets the Dtresolved.
    /// </summary>
    /// <value>The Dtresolved.</value>
    public DateTime? Dtresolved
    {
      get { return GetProperty(_dtresolvedProperty, _dtresolved); }
      set { SetProperty(_dtresolvedProperty, ref _dtresolved, value); }
    }

    /// <summary>
    /// Gets or sets the Timestart.
    /// </summary>
    /// <value>The Timestart.</value>
    public DateTime Timestart
    {
      get { return GetProperty(_timestartProperty, _timestart); }
      set { SetProperty(_timestartProperty, ref _timestart, value); }
    }

    /// <summary>
    /// Gets or sets the Timeend.
    /// </summary>
    /// <value>The Timeend.</value>
    public DateTime Timeend
    {
      get { return GetProperty(_timeendProperty, _timeend); }
      set { SetProperty(_timeendProperty, ref _timeend, value); }
    }

    /// <summary>
    /// Gets or sets the Minutes.
    /// </summary>
    /// <value>The Minutes.</value>
    public short Minutes
    {
      get { return GetProperty(_minutesProperty, _minutes); }
      set { SetProperty(_minutesProperty, ref _minutes, value); }
    }

    /// <summary>
    /// Gets or sets the Chairid.
    /// </summary>
    /// <value>The Chairid.</value>
    public short Chairid
    {
      get { return GetProperty(_chairidProperty, _chairid); }
      set { SetProperty(_chairidProperty, ref _chairid, value); }
    }

    /// <summary>
    /// Gets or sets the Dtappt.
    /// </summary>
    /// <value>The Dtappt.</value>
    public DateTime Dtappt
    {
      get { return GetProperty(_dtapptProperty, _dtappt); }
      set { SetProperty(_dtapptProperty, ref _dtappt, value); }
    }

    /// <summary>
    /// Gets or sets the Taskdesclong.
    /// </summary>
    /// <value>The Taskdesclong.</value>
    public string Taskdesclong
    {
      get { return GetProperty(_taskdesclongProperty, _taskdesclong); }
      set { SetProperty(_taskdesclongProperty, ref _taskdesclong, value); }
    }

    /// <summary>
    /// Gets or sets the Taskdescshort.
    /// </summary>
    /// <value>The Taskdescshort.</value>
    public string Taskdescshort
    {
      get { return GetProperty(_taskdescshortProperty, _taskdescshort); }
      set { SetProperty(_taskdescshortProperty, ref _taskdescshort, value); }
    }

    /// <summary>
    /// Gets or sets the Taskgreen.
    /// </summary>
    /// <value>The Taskgreen.</value>
    public short Taskgreen
    {
      get { return GetProperty(_taskgreenProperty, _taskgreen); }
      set { SetProperty(_taskgreenProperty, ref _taskgreen, value); }
    }

    /// <summary>
    /// Gets or sets the Taskred.
    /// </summary>
    /// <value>The Taskred.</value>
    public short Taskred
    {
      get { return GetProperty(_taskredProperty, _taskred); }
      set { SetProperty(_taskredProperty, ref _taskred, value); }
    }

    /// <summary>
    /// Gets or sets the Taskblue.
    /// </summary>
    /// <value>The Taskblue.</value>
    public short Taskblue
    {
      get { return GetProperty(_taskblueProperty, _taskblue); }
      set { SetProperty(_taskblueProperty, ref _taskblue, value); }
    }

    /// <summary>
    /// Gets or sets the Provider.
    /// </summary>
    /// <value>The Provider.</value>
    public int Provider
    {
      get { return GetProperty(_providerProperty, _provider); }
      set { SetProperty(_providerProperty, ref _provider, value); }
    }

    /// <summary>
    /// Gets or sets the ApptType.
    /// </summary>
    /// <value>The ApptType.</value>
    public string ApptType
    {
      get { return GetProperty(_apptTypeProperty, _apptType); }
      set { SetProperty(_apptTypeProperty, ref _apptType, value); }
    }

    /// <summary>
    /// Gets or sets the OCADocsColor.
    /// </summary>
    /// <value>The OCADocsColor.</value>
    public int? OCADocsColor
    {
      get { return GetProperty(_oCADocsColorProperty, _oCADocsColor); }
      set { SetProperty(_oCADocsColorProperty, ref _oCADocsColor, value); }
    }

    /// <summary>
    /// Gets or sets the OCADocsName.
    /// </summary>
    /// <value>The OCADocsName.</value>
    public string OCADocsName
    {
      get { return GetProperty(_oCADocsNameProperty, _oCADocsName); }
      set { SetProperty(_oCADocsNameProperty, ref _oCADocsName, value); }
    }

    /// <summary>
    /// Gets or sets the HasAlerts.
    /// </summary>
    /// <value>The HasAlerts.</value>
    public bool? HasAlerts
    {
      get { return GetProperty(_hasAlertsProperty, _hasAlerts); }
      set { SetProperty(_hasAlertsProperty, ref _hasAlerts, value); }
    }

    /// <summary>
    /// Gets or sets the PatsAge.
    /// </summary>
    /// <value>The PatsAge.</value>
    public short PatsAge
    {
      get { return GetProperty(_patsAgeProperty, _patsAge); }
      set { SetProperty(_patsAgeProperty, ref _patsAge, value); }
    }

    /// <summary>
    /// Gets or sets the PatsHomePhone.
    /// </summary>
    /// <value>The PatsHomePhone.</value>
    public string PatsHomePhone
    {
      get { return GetProperty(_patsHomePhoneProperty, _patsHomePhone); }
      set { SetProperty(_patsHomePhoneProperty, ref _patsHomePhone, value); }
    }

    /// <summary>
    /// Gets or sets the AttachedTxs.
    /// </summary>
    /// <value>The AttachedTxs.</value>
    public string AttachedTxs
    {
      get { return GetProperty(_attachedTxsProperty, _attachedTxs); }
      set { SetProperty(_attachedTxsProperty, ref _attachedTxs, value); }
    }

    #endregion

    #region Factory Methods

    /// <summary>
    /// Factory method. Creates a new <see cref="TApptTemp"/> object.
    /// </summary>
    /// <returns>A reference to the created <see cref="TApptTemp"/> object.</returns>
    public static TApptTemp NewTApptTemp()
    {
      // DataPortal.Create ends in DataPortal_Create below, which is marked RunLocal, so a new
      // object is built in the calling process without a trip to the data portal server.
      return DataPortal.Create<TApptTemp>();
    }

    /// <summary>
    /// Factory method. Loads a <see cref="TApptTemp"/> object, based on given parameters.
    /// </summary>
    /// <param name="apptid">The Apptid parameter of the TApptTemp to fetch.</param>
    /// <returns>A reference to the fetched <see cref="TApptTemp"/> object.</returns>
    public static TApptTemp GetByApptid(int apptid)
    {
      // Ends in DataPortal_Fetch, which throws a plain Exception when no row matches, so callers
      // that are unsure whether the row exists can check Exists first.
      return DataPortal.Fetch<TApptTemp>(new TApptTempCriteria
      {
        Apptid = apptid
      });
    }

    /// <summary>
    /// Factory method. Deletes a <see cref="TApptTemp"/> object, based on given parameters.
    /// </summary>
    /// <param name="apptid">The Apptid of the TApptTemp to delete.</param>
    public static void DeleteTApptTemp(int apptid)
    {
      // Ends in DataPortal_Delete, which throws DBConcurrencyException when no row with this
      // Apptid is deleted.
      DataPortal.Delete<TApptTemp>(new TApptTempCriteria
      {
        Apptid = apptid
      });
    }

    /// <summary>
    /// Returns true if an existing TApptTemp exists.
    /// </summary>
    /// <param name="criteria">The criteria.</param>
    public static bool Exists(TApptTempCriteria criteria)
    {
      // Delegates the existence check to ExistsCommand with the same criteria type used for fetch
      // and delete.
      return ExistsCommand.Execute<TApptTempCriteria>(criteria);
    }

    #endregion

    #region Constructor

    /// <summary>
    /// Kept private so outside code must go through the factory methods or the data portal;
    /// DataPortal_Update also uses it to build the copy it saves under a new key.
    /// </summary>
    private TApptTemp()
    { /* require use of factory method */ }

    /// <summary>
    /// Used by code in this assembly to create an object with only its key set; OriginalApptid is
    /// left at 0.
    /// </summary>
    internal TApptTemp(int apptid)
    {
      // BypassPropertyChecks lets the field be written without running rules or raising change
      // notification.
      using (BypassPropertyChecks)
      {
        _apptid = apptid;
      }
    }

    /// <summary>
    /// Lets list or parent code in this assembly build an object straight from a row it is already
    /// reading; Map then marks the object old, so a later save is an update.
    /// </summary>
    internal TApptTemp(SafeDataReader reader)
    {
      // The reader must already be positioned on a row and carry every column Map reads by name.
      Map(reader);
    }
    #endregion
    #region Implement Validation Rules

    /// <summary>
    /// Adds the business rules.
    /// </summary>
    protected override void AddBusinessRules()
    {
      // The base call runs first so any rules registered by CSLA itself are in place before the
      // ones below.
      base.AddBusinessRules();
      // AddBusinessValidationRules returns false, so execution always continues and the rules
      // below are always registered; a version of that hook returning true would skip all of them.
      if (AddBusinessValidationRules()) return;

      // MaxLength breaks the rule when the text is longer than the limit; for example, a
      // 26-character last name makes the object invalid, so Save is refused until it is shortened.
      BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_patslastNameProperty, 25));
      BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_patsFirstNameProperty, 25));
      BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_apptnotesProperty, 150));
      // Taskdesclong and Taskdescshort each get both a Required rule and a length cap, so a null
      // or empty description also leaves a freshly created object invalid until it is filled in.
      BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_taskdesclongProperty));
      BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_taskdesclongProperty, 40));
      BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_taskdescshortProperty));
      BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_taskdescshortProperty, 20));
      BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_apptTypeProperty));
      // ApptType must be present and may hold at most one character.
      BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_apptTypeProperty, 1));
      BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_oCADocsNameProperty, 50));
    }
    /// <summary>
    /// A hook that AddBusinessRules consults before adding the standard rules; as written it always
    /// returns false.
    /// </summary>
    protected bool AddBusinessValidationRules()
    {
      return false;
    }

    /// <summary>
    /// Adds the object authorization rules.
    /// </summary>
    protected static void AddObjectAuthorizationRules()
    {
    }
    #endregion

    #region Private Properties
      #region Read-Only Properties
        /// <summary>
        /// Gets the Appointment Long Description for the Appointment
        /// Note: Ignore few milliseconds and Remove unnecessary ":00 " after hh:mm:ss{0}
        /// </summary>
        /// <value>The Appointment Long Description </value>
        public string ApptLongDesc
          { get { string formattedDt = Dtappt.ToString();
              // The text comes from DateTime.ToString in the current culture. The check looks 3
              // characters past the first colon for ":00 ", meaning zero seconds followed by a
              // space. The length test ensures that the four-character Substring fits: the text
              // must reach at least the colon index plus 7. For example, a time part "9:30:00 AM"
              // with its colon at index i has ":00 " at i+3, so it matches, while "9:30:15 AM"
              // does not. A 24-hour text ending "14:30:00" is too short past the colon, so it is
              // left alone.
              if( formattedDt.Length >= formattedDt.IndexOf(":") + 7 && (formattedDt.Substring(formattedDt.IndexOf(":") + 3, 4)) == ":00 "){
                 // Replace strips every ":00 " in the string, so "9:30:00 AM" becomes "9:30 AM".
                 formattedDt = formattedDt.Replace(":00 "," ");  
                }
            // The result is the date text and the status description joined by " - ".
            return string.Format("{0} - {1}", formattedDt, StatusCdDesc);
            }
          }
        /// <summary>
        /// Gets StatusCd Desc form the Statcode Collection
        /// </summary>
        /// <value>The StatusCd Desc </value>
        public string StatusCdDesc
          { get { var statusTemp = TStatuscodeList.All.FirstOrDefault(x => x.Statcd == Statcd);
              // When no status in TStatuscodeList.All has this Statcd, a fixed placeholder text is
              // shown instead of throwing.
              if (statusTemp == null)
                 return "StatDesc Lookup Failed";          
              return statusTemp.Statdesc;
              }
          }
        /// <summary>
        /// Gets the status description: "No Action" when Statcd is 0, otherwise "Kept".
        /// </summary>
        /// <value>The Description</value>
        public string StatusDesc
        {
            get
            {
                // Reads the field directly rather than through GetProperty. Statcd 0 yields "No
                // Action" and any other value, including negatives, yields "Kept"; the result is
                // also stored in _statusDesc.
                _statusDesc = (_statcd == 0) ? "No Action" : "Kept";
                return _statusDesc;
            }
        }

        /// <summary>
        /// Lastname, FirstName(Pronouceable), if the last name is available
        /// </summary>
        public string PatsLastFirstName
        {
            get
            {
                // The combined name is rebuilt only when a last name is present; a null first name
                // then just leaves the text after the comma empty, as in "Smith, ".
                if (!string.IsNullOrEmpty(_patslastName))
                    _patsLastFirstName = string.Format("{0}, {1}", _patslastName, _patsFirstName );

                // When the last name is null or empty, this returns whatever was built on an
                // earlier call, or null if nothing was ever built.
                return _patsLastFirstName;
            }
        }

        /// <summary>
        /// Backing stores for the two computed properties above; they are overwritten on each read
        /// and are not registered, validated or saved.
        /// </summary>
        private string _statusDesc;
        private string _patsLastFirstName;
        #endregion

        #region OCA Doc Conversion
        /// <summary>
        /// Gives the task colour as an OLE colour integer built from Taskred, Taskgreen and
        /// Taskblue.
        /// </summary>
        public int RGBVal
        {
            get
            {
                // Color.FromArgb throws ArgumentException if any value is outside 0 to 255, so
                // stored colours must stay in that range. ToOle packs a colour built this way as
                // red + green × 256 + blue × 65536 and drops any alpha. For example, red 255,
                // green 128, blue 0 gives 255 + 32768 = 33023.
                _rgbVal = System.Drawing.ColorTranslator.ToOle ( System.Drawing.Color.FromArgb( (int)_taskred, (int)_taskred, (int)_taskgreen, (int)_taskblue));
                return _rgbVal;
    }
        }
        /// <summary>
        /// Holds the last computed RGBVal; it is recomputed on every read.
        /// </summary>
        private int _rgbVal;
        #endregion
    #endregion

    #region Data Access
    /// <summary>
    /// Loads default values for the <see cref="TApptTemp"/> object properties.
    /// </summary>
    [RunLocal]
    protected override void DataPortal_Create()
    {
      // Checking the rules at once means a new object starts out invalid until the required
      // description and type fields are set.
      BusinessRules.CheckRules();
    }

    /// <summary>
    /// Loads a <see cref="TApptTemp"/> object from the database, based on given criteria.
    /// </summary>
    /// <param name="criteria">The Fetch criteria.</param>
    protected void DataPortal_Fetch(TApptTempCriteria criteria)
    {
      // The WHERE clause is built by ADOHelper from the criteria's StateBag, and the parameters
      // added below come from the same bag, so the placeholders in the clause line up with the
      // parameter names. AttachedTxs is not selected, so Map leaves it at its default for fetched
      // objects.
      string sqlTemp = string.Format("SELECT [PatslastName], [PatsFirstName], [NeedsApptPending], [RecallEnabled], [Apptid], [PatsNumber], [Taskcd], [Tasksubtype], [Statcd], [Apptnotes], [ConfirmStatus], [Dtcreated], [Dtresolved], [Timestart], [Timeend], [Minutes], [Chairid], [Dtappt], [Taskdesclong], [Taskdescshort], [Taskgreen], [Taskred], [Taskblue], [Provider], [ApptType], [OCADocsColor], [OCADocsName], [HasAlerts], [PatsAge], [PatsHomePhone] FROM [dbo].[tApptTemp] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
      // A new connection is opened and disposed for each fetch; the command and reader are nested
      // inside it so all three are closed even when an exception is thrown.
      using (var cn = new SqlConnection(ADOHelper.ConnectionString))
      {
        cn.Open();
        using (var cmd = new SqlCommand(sqlTemp, cn))
        {
          cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
          using (var dr = new SafeDataReader(cmd.ExecuteReader()))
          {
            // Only the first matching row is mapped; if the criteria match several rows, the rest
            // are ignored.
            if (dr.Read())
            {
              // Map also copies Apptid into OriginalApptid and marks the object old, so the next
              // Save becomes an update of this row.
              Map(dr);
            }
            else
              throw new Exception(string.Format("The record was not found in 'tApptTemp' using the following criteria: {0}.", criteria));
          }
        }
      }
    }
    /// <summary>
    /// Inserts a new <see cref="TApptTemp"/> object in the database.
    /// </summary>
    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Insert()
    {
      // TransactionScope makes the insert take part in an ambient transaction, so it commits only
      // when the data portal call completes.
      using (var cn = new SqlConnection(ADOHelper.ConnectionString))
      {
        cn.Open();
        // Apptid is inserted explicitly along with every other column except AttachedTxs, so the
        // caller must set a key that is not already in use.
        using (var cmd = new SqlCommand("INSERT INTO [dbo].[tApptTemp] ([PatslastName], [PatsFirstName], [NeedsApptPending], [RecallEnabled], [Apptid], [PatsNumber], [Taskcd], [Tasksubtype], [Statcd], [Apptnotes], [ConfirmStatus], [Dtcreated], [Dtresolved], [Timestart], [Timeend], [Minutes], [Chairid], [Dtappt], [Taskdesclong], [Taskdescshort], [Taskgreen], [Taskred], [Taskblue], [Provider], [ApptType], [OCADocsColor], [OCADocsName], [HasAlerts], [PatsAge], [PatsHomePhone]) VALUES (@PatslastName, @PatsFirstName, @NeedsApptPending, @RecallEnabled, @Apptid, @PatsNumber, @Taskcd, @Tasksubtype, @Statcd, @Apptnotes, @ConfirmStatus, @Dtcreated, @Dtresolved, @Timestart, @Timeend, @Minutes, @Chairid, @Dtappt, @Taskdesclong, @Taskdescshort, @Taskgreen, @Taskred, @Taskblue, @Provider, @ApptType, @OCADocsColor, @OCADocsName, @HasAlerts, @PatsAge, @PatsHomePhone)", cn))
        {
          // Nullable values and most strings pass through ADOHelper.NullCheck before binding,
          // while non-nullable value types are bound as they are.
          cmd.Parameters.AddWithValue("@PatslastName", ADOHelper.NullCheck(PatslastName));
          cmd.Parameters.AddWithValue("@PatsFirstName", ADOHelper.NullCheck(PatsFirstName));
          cmd.Parameters.AddWithValue("@NeedsApptPending", ADOHelper.NullCheck(NeedsApptPending));
          cmd.Parameters.AddWithValue("@RecallEnabled", ADOHelper.NullCheck(RecallEnabled));
          cmd.Parameters.AddWithValue("@Apptid", Apptid);
          cmd.Parameters.AddWithValue("@PatsNumber", ADOHelper.NullCheck(PatsNumber));
          cmd.Parameters.AddWithValue("@Taskcd", Taskcd);
          cmd.Parameters.AddWithValue("@Tasksubtype", Tasksubtype);
          cmd.Parameters.AddWithValue("@Statcd", Statcd);
          cmd.Parameters.AddWithValue("@Apptnotes", ADOHelper.NullCheck(Apptnotes));
          cmd.Parameters.AddWithValue("@ConfirmStatus", ConfirmStatus);
          cmd.Parameters.AddWithValue("@Dtcreated", ADOHelper.NullCheck(Dtcreated));
          cmd.Parameters.AddWithValue("@Dtresolved", ADOHelper.NullCheck(Dtresolved));
          cmd.Parameters.AddWithValue("@Timestart", Timestart);
          cmd.Parameters.AddWithValue("@Timeend", Timeend);
          cmd.Parameters.AddWithValue("@Minutes", Minutes);
          cmd.Parameters.AddWithValue("@Chairid", Chairid);
          cmd.Parameters.AddWithValue("@Dtappt", Dtappt);
          cmd.Parameters.AddWithValue("@Taskdesclong", Taskdesclong);
          cmd.Parameters.AddWithValue("@Taskdescshort", Taskdescshort);
          cmd.Parameters.AddWithValue("@Taskgreen", Taskgreen);
          cmd.Parameters.AddWithValue("@Taskred", Taskred);
          cmd.Parameters.AddWithValue("@Taskblue", Taskblue);
          cmd.Parameters.AddWithValue("@Provider", Provider);
          cmd.Parameters.AddWithValue("@ApptType", ApptType);
          cmd.Parameters.AddWithValue("@OCADocsColor", ADOHelper.NullCheck(OCADocsColor));
          cmd.Parameters.AddWithValue("@OCADocsName", ADOHelper.NullCheck(OCADocsName));
          cmd.Parameters.AddWithValue("@HasAlerts", ADOHelper.NullCheck(HasAlerts));
          cmd.Parameters.AddWithValue("@PatsAge", PatsAge);
          cmd.Parameters.AddWithValue("@PatsHomePhone", ADOHelper.NullCheck(PatsHomePhone));
          // ExecuteNonQuery returns the number of rows inserted; zero is reported as
          // DBConcurrencyException.
          if (cmd.ExecuteNonQuery() == 0) throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
          // Recording the inserted key here lets the next update find this row through
          // @OriginalApptid.
          _originalApptid = Apptid;
        }
      }
    }
    /// <summary>
    /// Updates in the database all changes made to the <see cref="TApptTemp"/> object.
    /// </summary>
    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Update()
    {
      // A differing key means the user has renamed the row's key. Rather than updating the key
      // column in place, the data is saved as a new row under the new Apptid and the old row is
      // deleted.
      if (OriginalApptid != Apptid)
      {
        // A fresh object is built through the private constructor, so it is new and its Save
        // performs DataPortal_Insert under the current Apptid. AttachedTxs is not copied.
        var lookupTemp = new TApptTemp()
        {
          PatslastName = PatslastName,
          PatsFirstName =PatsFirstName,
          Apptid = Apptid,
          Taskcd = Taskcd,
          Tasksubtype = Tasksubtype,
          Statcd = Statcd,
          Apptnotes = Apptnotes,
          ConfirmStatus = ConfirmStatus,
          Timestart = Timestart,
          Timeend = Timeend,
          Minutes = Minutes,
          Chairid = Chairid,
          Dtappt = Dtappt,
          Taskdesclong = Taskdesclong,
          Taskdescshort = Taskdescshort,
          Taskgreen = Taskgreen,
          Taskred = Taskred,
          Taskblue = Taskblue,
          Provider = Provider,
          ApptType = ApptType,
          OCADocsName = OCADocsName,
          PatsAge = PatsAge,
          PatsHomePhone = PatsHomePhone
        };
        // The nullable values are copied only when they have a value; otherwise the copy keeps its
        // own null default, which gives the same result.
        if(NeedsApptPending.HasValue)
          lookupTemp.NeedsApptPending = NeedsApptPending.Value;
        if(RecallEnabled.HasValue)
          lookupTemp.RecallEnabled = RecallEnabled.Value;
        if(PatsNumber.HasValue)
           lookupTemp.PatsNumber = PatsNumber.Value;
        if(Dtcreated.HasValue)
           lookupTemp.Dtcreated = Dtcreated.Value;
        if(Dtresolved.HasValue)
           lookupTemp.Dtresolved = Dtresolved.Value;
        if(OCADocsColor.HasValue)
           lookupTemp.OCADocsColor = OCADocsColor.Value;
        if(HasAlerts.HasValue)
           lookupTemp.HasAlerts = HasAlerts.Value;
        // Save returns a new instance, so the result is reassigned; if the copy breaks a rule or
        // the insert fails, Save throws and the old row is not deleted.
        lookupTemp = lookupTemp.Save();

        using (var cn = new SqlConnection(ADOHelper.ConnectionString))
        {
          cn.Open();
          // Saves any child objects held by CSLA's field manager over this connection; the
          // properties registered in this class are all private-field values, not children.
          FieldManager.UpdateChildren(this, cn);
        }
        // The delete targets the row under the old key, which still holds the pre-change data now
        // that the copy exists under the new key.
        TApptTempCriteria criteria = new TApptTempCriteria
        {
          Apptid = OriginalApptid
        };
        // If no row exists under the old key, DataPortal_Delete throws DBConcurrencyException
        // after the new row has already been inserted.
        DataPortal_Delete(criteria);
        // From here on this object refers to the row under its new key, so a further save with the
        // key unchanged takes the plain UPDATE branch.
        OriginalApptid = Apptid;
      }
      else
      {
        // Key unchanged: a single UPDATE rewrites every column of the row found by OriginalApptid.
        using (var cn = new SqlConnection(ADOHelper.ConnectionString))
        {
          cn.Open();
          // The trailing SELECT does not change the count that ExecuteNonQuery returns, which
          // still reflects the rows updated; the WHERE uses @OriginalApptid while the SET list
          // includes Apptid.
          using (var cmd = new SqlCommand("UPDATE [dbo].[tApptTemp]  SET [PatslastName] = @PatslastName, [PatsFirstName] = @PatsFirstName, [NeedsApptPending] = @NeedsApptPending, [RecallEnabled] = @RecallEnabled, [Apptid] = @Apptid, [PatsNumber] = @PatsNumber, [Taskcd] = @Taskcd, [Tasksubtype] = @Tasksubtype, [Statcd] = @Statcd, [Apptnotes] = @Apptnotes, [ConfirmStatus] = @ConfirmStatus, [Dtcreated] = @Dtcreated, [Dtresolved] = @Dtresolved, [Timestart] = @Timestart, [Timeend] = @Timeend, [Minutes] = @Minutes, [Chairid] = @Chairid, [Dtappt] = @Dtappt, [Taskdesclong] = @Taskdesclong, [Taskdescshort] = @Taskdescshort, [Taskgreen] = @Taskgreen, [Taskred] = @Taskred, [Taskblue] = @Taskblue, [Provider] = @Provider, [ApptType] = @ApptType, [OCADocsColor] = @OCADocsColor, [OCADocsName] = @OCADocsName, [HasAlerts] = @HasAlerts, [PatsAge] = @PatsAge, [PatsHomePhone] = @PatsHomePhone WHERE [Apptid] = @OriginalApptid; SELECT [Apptid] FROM [dbo].[tApptTemp] WHERE [Apptid] = @OriginalApptid", cn))
          {
            cmd.Parameters.AddWithValue("@PatslastName", ADOHelper.NullCheck(PatslastName));
            cmd.Parameters.AddWithValue("@PatsFirstName", ADOHelper.NullCheck(PatsFirstName));
            cmd.Parameters.AddWithValue("@NeedsApptPending", ADOHelper.NullCheck(NeedsApptPending));
            cmd.Parameters.AddWithValue("@RecallEnabled", ADOHelper.NullCheck(RecallEnabled));
            // Both the old and the new key are bound; in this branch they are equal.
            cmd.Parameters.AddWithValue("@OriginalApptid", OriginalApptid);
            cmd.Parameters.AddWithValue("@Apptid", Apptid);
            cmd.Parameters.AddWithValue("@PatsNumber", ADOHelper.NullCheck(PatsNumber));
            cmd.Parameters.AddWithValue("@Taskcd", Taskcd);
            cmd.Parameters.AddWithValue("@Tasksubtype", Tasksubtype);
            cmd.Parameters.AddWithValue("@Statcd", Statcd);
            cmd.Parameters.AddWithValue("@Apptnotes", ADOHelper.NullCheck(Apptnotes));
            cmd.Parameters.AddWithValue("@ConfirmStatus", ConfirmStatus);
            cmd.Parameters.AddWithValue("@Dtcreated", ADOHelper.NullCheck(Dtcreated));
            cmd.Parameters.AddWithValue("@Dtresolved", ADOHelper.NullCheck(Dtresolved));
            cmd.Parameters.AddWithValue("@Timestart", Timestart);
            cmd.Parameters.AddWithValue("@Timeend", Timeend);
            cmd.Parameters.AddWithValue("@Minutes", Minutes);
            cmd.Parameters.AddWithValue("@Chairid", Chairid);
            cmd.Parameters.AddWithValue("@Dtappt", Dtappt);
            cmd.Parameters.AddWithValue("@Taskdesclong", Taskdesclong);
            cmd.Parameters.AddWithValue("@Taskdescshort", Taskdescshort);
            cmd.Parameters.AddWithValue("@Taskgreen", Taskgreen);
            cmd.Parameters.AddWithValue("@Taskred", Taskred);
            cmd.Parameters.AddWithValue("@Taskblue", Taskblue);
            cmd.Parameters.AddWithValue("@Provider", Provider);
            cmd.Parameters.AddWithValue("@ApptType", ApptType);
            cmd.Parameters.AddWithValue("@OCADocsColor", ADOHelper.NullCheck(OCADocsColor));
            cmd.Parameters.AddWithValue("@OCADocsName", ADOHelper.NullCheck(OCADocsName));
            cmd.Parameters.AddWithValue("@HasAlerts", ADOHelper.NullCheck(HasAlerts));
            cmd.Parameters.AddWithValue("@PatsAge", PatsAge);
            cmd.Parameters.AddWithValue("@PatsHomePhone", ADOHelper.NullCheck(PatsHomePhone));
            // Zero rows updated means no row had OriginalApptid, for example because it was
            // deleted elsewhere after this object was loaded.
            if (cmd.ExecuteNonQuery() == 0) throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
            // Writes the field directly, so the key is recorded without SetProperty marking the
            // object dirty again.
            _originalApptid = Apptid;
          }
        }
      }
    }
    /// <summary>
    /// Self deletes the <see cref="TApptTemp"/> object.
    /// </summary>
    protected override void DataPortal_DeleteSelf()
    {
      // Deletes by OriginalApptid, not by the current _apptid.
      DataPortal_Delete(new TApptTempCriteria(_originalApptid));
    }

    /// <summary>
    /// Deletes the <see cref="TApptTemp"/> object from database.
    /// </summary>
    /// <param name="criteria">The delete criteria.</param>
    [Transactional(TransactionalTypes.TransactionScope)]
    protected void DataPortal_Delete(TApptTempCriteria criteria)
    {
      // The same criteria-driven WHERE building as in DataPortal_Fetch is used, so the delete
      // removes every row the criteria match, not just one.
      string sqlTemp = string.Format("DELETE FROM [dbo].[tApptTemp] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag)); ;
      using (var cn = new SqlConnection(ADOHelper.ConnectionString))
      {
        cn.Open();
        using (var cmd = new SqlCommand(sqlTemp, cn))
        {
          cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
          // Deleting nothing is treated as DBConcurrencyException, so deleting a key that no
          // longer exists fails rather than passing silently.
          if (cmd.ExecuteNonQuery() == 0) throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
        }
      }
    }
    /// <summary>
    /// Loads a <see cref="TApptTemp"/> object from the given DataReader.
    /// </summary>
    /// <param name="reader">The DataReader to use.</param>
    private void Map(SafeDataReader reader)
    {
      // BypassPropertyChecks keeps rules, authorization and change notification from running while
      // the fields are filled in bulk.
      using (BypassPropertyChecks)
      {
        // ADOHelper.HasColumn lets the same mapper serve readers with or without AttachedTxs; when
        // the column is absent, the registered default is kept.
        _attachedTxs = ADOHelper.HasColumn(reader, "AttachedTxs") ? reader.GetString("AttachedTxs") : _attachedTxsProperty.DefaultValue;
        // SafeDataReader.GetString turns a database NULL into an empty string, so non-nullable
        // string columns never come back as null.
        _patslastName = reader.GetString("PatslastName");
        _patsFirstName = reader.GetString("PatsFirstName");
        // Nullable columns are tested with IsDBNull first, so a database NULL becomes null in the
        // field rather than false, 0 or a minimum date.
        _needsApptPending = !reader.IsDBNull("NeedsApptPending") ?reader.GetBoolean("NeedsApptPending") : _needsApptPendingProperty.DefaultValue;
        _recallEnabled = !reader.IsDBNull("RecallEnabled") ?reader.GetBoolean("RecallEnabled") : _recallEnabledProperty.DefaultValue;
        _apptid = reader.GetInt32("Apptid");
        // Reading Apptid into both fields makes the loaded object unchanged in key, so
        // DataPortal_Update will take the plain UPDATE branch unless Apptid is later set.
        _originalApptid = reader.GetInt32("Apptid");
        _patsNumber = !reader.IsDBNull("PatsNumber") ?reader.GetInt32("PatsNumber") : _patsNumberProperty.DefaultValue;
        _taskcd = reader.GetInt16("Taskcd");
        _tasksubtype = reader.GetInt16("Tasksubtype");
        _statcd = reader.GetInt16("Statcd");
        _apptnotes = reader.GetString("Apptnotes");
        _confirmStatus = reader.GetInt32("ConfirmStatus");
        _dtcreated = !reader.IsDBNull("Dtcreated") ?reader.GetDateTime("Dtcreated") : _dtcreatedProperty.DefaultValue;
        _dtresolved = !reader.IsDBNull("Dtresolved") ?reader.GetDateTime("Dtresolved") : _dtresolvedProperty.DefaultValue;
        _timestart = reader.GetDateTime("Timestart");
        _timeend = reader.GetDateTime("Timeend");
        _minutes = reader.GetInt16("Minutes");
        _chairid = reader.GetInt16("Chairid");
        _dtappt = reader.GetDateTime("Dtappt");
        _taskdesclong = reader.GetString("Taskdesclong");
        _taskdescshort = reader.GetString("Taskdescshort");
        _taskgreen = reader.GetInt16("Taskgreen");
        _taskred = reader.GetInt16("Taskred");
        _taskblue = reader.GetInt16("Taskblue");
        _provider = reader.GetInt32("Provider");
        _apptType = reader.GetString("ApptType");
        _oCADocsColor = !reader.IsDBNull("OCADocsColor") ?reader.GetInt32("OCADocsColor") : _oCADocsColorProperty.DefaultValue;
        _oCADocsName = reader.GetString("OCADocsName");
        _hasAlerts = !reader.IsDBNull("HasAlerts") ?reader.GetBoolean("HasAlerts") : _hasAlertsProperty.DefaultValue;
        _patsAge = reader.GetInt16("PatsAge");
        _patsHomePhone = reader.GetString("PatsHomePhone");
      }
      // MarkOld clears the new and dirty flags, so a fetched or reader-built object saves as an
      // update and reports no pending changes.
      MarkOld();
    }

      #endregion

      #region ICRUD Implementation

      /// <summary>
      /// Lets code that knows this object only as ICRUD save it. Save returns a new instance, and
      /// that returned instance, not this one, is the one that reflects the saved state.
      /// </summary>
      public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport(){
          return this.Save();
          }
      #endregion
  }
}
