/*
 * Declares each persisted appointment column as a CSLA managed property with a private backing
 * field. Each getter goes through GetProperty and each setter through SetProperty, so reads and
 * writes pass CSLA's authorization checks, and writes also run the rules, mark the object dirty
 * and raise change notifications. Map and the insert hook bypass these checks by writing the
 * fields directly. MiscSettings is the one property whose public type, an XmlDocument, differs
 * from its stored type, a string.
 */
using System;
using Csla;

namespace DPMS.Business.Schedule
{
  public partial class TAppt
  {
    #region Business Properties and Methods

    #region Properties

    /// <summary>
    /// PrivateField registration means CSLA does not store the value itself. The _apptid field
    /// declared in TApptInfo.cs holds it, and both Get/SetProperty calls must be given that field.
    /// </summary>
    private static readonly PropertyInfo<int> _apptidProperty = RegisterProperty<int>(p => p.Apptid, "", RelationshipTypes.PrivateField);

    /// <summary>
    /// Marks Apptid as the primary key and an identity column for data-bound designers. The
    /// database assigns its value on insert.
    /// </summary>
    [System.ComponentModel.DataObjectField(true, true)]
    public int Apptid
    {
      get { return GetProperty(_apptidProperty, _apptid); }
      // Internal so only this assembly can set the key. Insert writes the field directly instead.
      internal set { SetProperty(_apptidProperty, ref _apptid, value); }
    }

    private static readonly PropertyInfo<DateTime> _dtapptProperty = RegisterProperty<DateTime>(p => p.Dtappt, "", RelationshipTypes.PrivateField);

    public DateTime Dtappt
    {
      get { return GetProperty(_dtapptProperty, _dtappt); }
      set { SetProperty(_dtapptProperty, ref _dtappt, value); }
    }

    private static readonly PropertyInfo<Int16> _chairidProperty = RegisterProperty<Int16>(p => p.Chairid, "", RelationshipTypes.PrivateField);

    public Int16 Chairid
    {
      get { return GetProperty(_chairidProperty, _chairid); }
      set { SetProperty(_chairidProperty, ref _chairid, value); }
    }

    /// <summary>
    /// Registered with a null default, so a new appointment has no patient until one is assigned.
    /// </summary>
    private static readonly PropertyInfo<int?> _patsNumberProperty = RegisterProperty<int?>(p => p.PatsNumber, "", null, RelationshipTypes.PrivateField);

    public int? PatsNumber
    {
      get { return GetProperty(_patsNumberProperty, _patsNumber); }
      set { SetProperty(_patsNumberProperty, ref _patsNumber, value); }
    }

    private static readonly PropertyInfo<int> _patintidProperty = RegisterProperty<int>(p => p.Patintid, "", RelationshipTypes.PrivateField);

    public int Patintid
    {
      get { return GetProperty(_patintidProperty, _patintid); }
      set { SetProperty(_patintidProperty, ref _patintid, value); }
    }

    private static readonly PropertyInfo<Int16> _taskcdProperty = RegisterProperty<Int16>(p => p.Taskcd, "", RelationshipTypes.PrivateField);

    public Int16 Taskcd
    {
      get { return GetProperty(_taskcdProperty, _taskcd); }
      set { SetProperty(_taskcdProperty, ref _taskcd, value); }
    }

    private static readonly PropertyInfo<Int16> _minutesProperty = RegisterProperty<Int16>(p => p.Minutes, "", RelationshipTypes.PrivateField);

    public Int16 Minutes
    {
      get { return GetProperty(_minutesProperty, _minutes); }
      set { SetProperty(_minutesProperty, ref _minutes, value); }
    }

    private static readonly PropertyInfo<Int16> _statcdProperty = RegisterProperty<Int16>(p => p.Statcd, "", RelationshipTypes.PrivateField);

    public Int16 Statcd
    {
      get { return GetProperty(_statcdProperty, _statcd); }
      set { SetProperty(_statcdProperty, ref _statcd, value); }
    }

    /// <summary>
    /// Null default. Values from the database come back as empty strings through SafeDataReader, so
    /// both null and "" can occur.
    /// </summary>
    private static readonly PropertyInfo<string> _apptnotesProperty = RegisterProperty<string>(p => p.Apptnotes, "", null, RelationshipTypes.PrivateField);

    public string Apptnotes
    {
      get { return GetProperty(_apptnotesProperty, _apptnotes); }
      set { SetProperty(_apptnotesProperty, ref _apptnotes, value); }
    }

    private static readonly PropertyInfo<int> _useridProperty = RegisterProperty<int>(p => p.Userid, "", RelationshipTypes.PrivateField);

    public int Userid
    {
      get { return GetProperty(_useridProperty, _userid); }
      set { SetProperty(_useridProperty, ref _userid, value); }
    }

    private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, "", RelationshipTypes.PrivateField);

    public DateTime Dtmodfd
    {
      get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
      set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
    }

    private static readonly PropertyInfo<bool> _uploadedProperty = RegisterProperty<bool>(p => p.Uploaded, "", RelationshipTypes.PrivateField);

    public bool Uploaded
    {
      get { return GetProperty(_uploadedProperty, _uploaded); }
      set { SetProperty(_uploadedProperty, ref _uploaded, value); }
    }

    private static readonly PropertyInfo<int> _providerProperty = RegisterProperty<int>(p => p.Provider, "", RelationshipTypes.PrivateField);

    public int Provider
    {
      get { return GetProperty(_providerProperty, _provider); }
      set { SetProperty(_providerProperty, ref _provider, value); }
    }

    private static readonly PropertyInfo<int> _confirmStatusProperty = RegisterProperty<int>(p => p.ConfirmStatus, "", RelationshipTypes.PrivateField);

    public int ConfirmStatus
    {
      get { return GetProperty(_confirmStatusProperty, _confirmStatus); }
      set { SetProperty(_confirmStatusProperty, ref _confirmStatus, value); }
    }

    /// <summary>
    /// Null default, like Apptnotes. The 100-character limit is added in AddBusinessRules.
    /// </summary>
    private static readonly PropertyInfo<string> _confirmNotesProperty = RegisterProperty<string>(p => p.ConfirmNotes, "", null, RelationshipTypes.PrivateField);

    public string ConfirmNotes
    {
      get { return GetProperty(_confirmNotesProperty, _confirmNotes); }
      set { SetProperty(_confirmNotesProperty, ref _confirmNotes, value); }
    }

    /// <summary>
    /// Null default. NullCheck sends a missing value to the database as NULL on insert and update.
    /// </summary>
    private static readonly PropertyInfo<DateTime?> _dtcreatedProperty = RegisterProperty<DateTime?>(p => p.Dtcreated, "", null, RelationshipTypes.PrivateField);

    public DateTime? Dtcreated
    {
      get { return GetProperty(_dtcreatedProperty, _dtcreated); }
      set { SetProperty(_dtcreatedProperty, ref _dtcreated, value); }
    }

    private static readonly PropertyInfo<DateTime?> _dtresolvedProperty = RegisterProperty<DateTime?>(p => p.Dtresolved, "", null, RelationshipTypes.PrivateField);

    public DateTime? Dtresolved
    {
      get { return GetProperty(_dtresolvedProperty, _dtresolved); }
      set { SetProperty(_dtresolvedProperty, ref _dtresolved, value); }
    }

    private static readonly PropertyInfo<Int16> _tasksubtypeProperty = RegisterProperty<Int16>(p => p.Tasksubtype, "", RelationshipTypes.PrivateField);

    public Int16 Tasksubtype
    {
      get { return GetProperty(_tasksubtypeProperty, _tasksubtype); }
      set { SetProperty(_tasksubtypeProperty, ref _tasksubtype, value); }
    }

    private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, "", RelationshipTypes.PrivateField);

    public int OfficeID
    {
      get { return GetProperty(_officeIDProperty, _officeID); }
      set { SetProperty(_officeIDProperty, ref _officeID, value); }
    }

    /// <summary>
    /// Registered as a string so the raw XML text is what gets stored and persisted. The
    /// XmlDocument only exists in the public property.
    /// </summary>
    private static readonly PropertyInfo<string> _miscSettingsProperty = RegisterProperty<string>(p => p.MiscSettings, "", null, RelationshipTypes.PrivateField);

    public System.Xml.XmlDocument MiscSettings
    {
      get
      {
        // Reads the field directly for the blank check. Null, empty and whitespace-only text all
        // give null, so nothing is parsed.
        if (string.IsNullOrWhiteSpace(_miscSettings)) return null;

        // Each read parses a new document, so changing the returned XmlDocument has no effect
        // until it is assigned back. With XmlResolver null, external entities are not fetched
        // while loading.
        var doc = new System.Xml.XmlDocument { XmlResolver = null };
        doc.LoadXml(GetProperty(_miscSettingsProperty, _miscSettings));
        return doc;
      }
      // Stores the document's InnerXml. Assigning null stores an empty string, which the getter
      // then reads back as null.
      set { SetProperty(_miscSettingsProperty, ref _miscSettings, value == null ? string.Empty : value.InnerXml); }
    }

    #endregion

    #endregion
  }
}
