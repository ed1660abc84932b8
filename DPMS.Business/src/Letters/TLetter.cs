/*
 * A CSLA editable business object for one row of dbo.tLetters: the letter's names, a modified
 * stamp, class and type numbers, audience flags, a nullable bill-party flag and the binary letter
 * body. The static factories call DataPortal, which runs the matching DataPortal_ method. Fetch
 * builds its WHERE clause and parameters from a TLetterCriteria state bag, reads the first row and
 * hands it to Map, which fills the backing fields and marks the object old. Insert and Update
 * first run a hook that stamps Dtmodfd, then write every column through parameters; Insert reads
 * the new identity back. Update and Delete throw DBConcurrencyException when no row is affected.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Rules;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Letters {

  /// <summary>
  /// Serializable lets the CSLA data portal move the object between client and server. The class
  /// implements ICRUD through SaveForRecordSetSupport.
  /// </summary>
  [Serializable()]
  public class TLetter : BusinessBase<TLetter>, ICRUD {
    /// <summary>
    /// Each property is registered with RelationshipTypes.PrivateField, so GetProperty and
    /// SetProperty read and write the named backing field. This is why Map and the insert path can
    /// assign the fields directly inside BypassPropertyChecks. The same pattern repeats for every
    /// property below.
    /// </summary>
    private static readonly PropertyInfo<int> _letterIDProperty = RegisterProperty<int>(p => p.LetterID, string.Empty, RelationshipTypes.PrivateField);
    private int _letterID = _letterIDProperty.DefaultValue;
    /// <summary>
    /// Marks LetterID as the key and identity column for data-bound designers. The database assigns
    /// the value, DataPortal_Insert copies it back, and the setter is internal so outside callers
    /// cannot change it.
    /// </summary>
    [System.ComponentModel.DataObjectField(true, true)]
    public int LetterID {
      get { return GetProperty(_letterIDProperty, _letterID); }
      internal set { SetProperty(_letterIDProperty, ref _letterID, value); }
    }

    /// <summary>
    /// LetterName is required and limited to 255 characters by the rules added in AddBusinessRules.
    /// </summary>
    private static readonly PropertyInfo<string> _letterNameProperty = RegisterProperty<string>(p => p.LetterName, string.Empty, RelationshipTypes.PrivateField);
    private string _letterName = _letterNameProperty.DefaultValue;
    public string LetterName {
      get { return GetProperty(_letterNameProperty, _letterName); }
      set { SetProperty(_letterNameProperty, ref _letterName, value); }
    }

    /// <summary>
    /// The default is null, and writes pass the value through ADOHelper.NullCheck. Map reads it
    /// with SafeDataReader.GetString, which turns a database null into an empty string, so a loaded
    /// object never holds null here.
    /// </summary>
    private static readonly PropertyInfo<string> _letterVSReportNameProperty = RegisterProperty<string>(p => p.LetterVSReportName, string.Empty, null, RelationshipTypes.PrivateField);
    private string _letterVSReportName = _letterVSReportNameProperty.DefaultValue;
    public string LetterVSReportName {
      get { return GetProperty(_letterVSReportNameProperty, _letterVSReportName); }
      set { SetProperty(_letterVSReportNameProperty, ref _letterVSReportName, value); }
    }

    /// <summary>
    /// Dtmodfd is nullable and defaults to null. OnInserting and OnUpdating overwrite it before
    /// every write, so a saved object always sends a value. Map keeps a database null as null.
    /// </summary>
    private static readonly PropertyInfo<DateTime?> _dtmodfdProperty = RegisterProperty<DateTime?>(p => p.Dtmodfd, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
    private DateTime? _dtmodfd = _dtmodfdProperty.DefaultValue;
    public DateTime? Dtmodfd {
      get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
      set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
    }

    private static readonly PropertyInfo<int> _letterClassProperty = RegisterProperty<int>(p => p.LetterClass, string.Empty, RelationshipTypes.PrivateField);
    private int _letterClass = _letterClassProperty.DefaultValue;
    public int LetterClass {
      get { return GetProperty(_letterClassProperty, _letterClass); }
      set { SetProperty(_letterClassProperty, ref _letterClass, value); }
    }

    private static readonly PropertyInfo<bool> _toPatientProperty = RegisterProperty<bool>(p => p.ToPatient, string.Empty, RelationshipTypes.PrivateField);
    private bool _toPatient = _toPatientProperty.DefaultValue;
    public bool ToPatient {
      get { return GetProperty(_toPatientProperty, _toPatient); }
      set { SetProperty(_toPatientProperty, ref _toPatient, value); }
    }

    private static readonly PropertyInfo<bool> _toBillingProperty = RegisterProperty<bool>(p => p.ToBilling, string.Empty, RelationshipTypes.PrivateField);
    private bool _toBilling = _toBillingProperty.DefaultValue;
    public bool ToBilling {
      get { return GetProperty(_toBillingProperty, _toBilling); }
      set { SetProperty(_toBillingProperty, ref _toBilling, value); }
    }

    private static readonly PropertyInfo<bool> _toGDProperty = RegisterProperty<bool>(p => p.ToGD, string.Empty, RelationshipTypes.PrivateField);
    private bool _toGD = _toGDProperty.DefaultValue;
    public bool ToGD {
      get { return GetProperty(_toGDProperty, _toGD); }
      set { SetProperty(_toGDProperty, ref _toGD, value); }
    }

    private static readonly PropertyInfo<bool> _childOnlyProperty = RegisterProperty<bool>(p => p.ChildOnly, string.Empty, RelationshipTypes.PrivateField);
    private bool _childOnly = _childOnlyProperty.DefaultValue;
    public bool ChildOnly {
      get { return GetProperty(_childOnlyProperty, _childOnly); }
      set { SetProperty(_childOnlyProperty, ref _childOnly, value); }
    }

    private static readonly PropertyInfo<bool> _adultOnlyProperty = RegisterProperty<bool>(p => p.AdultOnly, string.Empty, RelationshipTypes.PrivateField);
    private bool _adultOnly = _adultOnlyProperty.DefaultValue;
    public bool AdultOnly {
      get { return GetProperty(_adultOnlyProperty, _adultOnly); }
      set { SetProperty(_adultOnlyProperty, ref _adultOnly, value); }
    }

    private static readonly PropertyInfo<bool> _dentalOnlyProperty = RegisterProperty<bool>(p => p.DentalOnly, string.Empty, RelationshipTypes.PrivateField);
    private bool _dentalOnly = _dentalOnlyProperty.DefaultValue;
    public bool DentalOnly {
      get { return GetProperty(_dentalOnlyProperty, _dentalOnly); }
      set { SetProperty(_dentalOnlyProperty, ref _dentalOnly, value); }
    }

    private static readonly PropertyInfo<bool> _pedoOnlyProperty = RegisterProperty<bool>(p => p.PedoOnly, string.Empty, RelationshipTypes.PrivateField);
    private bool _pedoOnly = _pedoOnlyProperty.DefaultValue;
    public bool PedoOnly {
      get { return GetProperty(_pedoOnlyProperty, _pedoOnly); }
      set { SetProperty(_pedoOnlyProperty, ref _pedoOnly, value); }
    }

    /// <summary>
    /// LetterData holds the letter body as raw bytes and defaults to null. It is read through
    /// ADOHelper.GetBytes and written as a VarBinary parameter.
    /// </summary>
    private static readonly PropertyInfo<byte[]> _letterDataProperty = RegisterProperty<byte[]>(p => p.LetterData, string.Empty, null, RelationshipTypes.PrivateField);
    private byte[] _letterData = _letterDataProperty.DefaultValue;
    public byte[] LetterData {
      get { return GetProperty(_letterDataProperty, _letterData); }
      set { SetProperty(_letterDataProperty, ref _letterData, value); }
    }

    private static readonly PropertyInfo<bool> _isDPMSLetterProperty = RegisterProperty<bool>(p => p.IsDPMSLetter, string.Empty, RelationshipTypes.PrivateField);
    private bool _isDPMSLetter = _isDPMSLetterProperty.DefaultValue;
    public bool IsDPMSLetter {
      get { return GetProperty(_isDPMSLetterProperty, _isDPMSLetter); }
      set { SetProperty(_isDPMSLetterProperty, ref _isDPMSLetter, value); }
    }

    /// <summary>
    /// IsBillPartyLetter is three-valued: true, false, or null for a database null. Map checks
    /// DBNull explicitly, and writes go through NullCheck.
    /// </summary>
    private static readonly PropertyInfo<bool?> _isBillPartyLetterProperty = RegisterProperty<bool?>(p => p.IsBillPartyLetter, string.Empty, (bool?)null, RelationshipTypes.PrivateField);
    private bool? _isBillPartyLetter = _isBillPartyLetterProperty.DefaultValue;
    public bool? IsBillPartyLetter {
      get { return GetProperty(_isBillPartyLetterProperty, _isBillPartyLetter); }
      set { SetProperty(_isBillPartyLetterProperty, ref _isBillPartyLetter, value); }
    }

    private static readonly PropertyInfo<int> _letterTypeProperty = RegisterProperty<int>(p => p.LetterType, string.Empty, RelationshipTypes.PrivateField);
    private int _letterType = _letterTypeProperty.DefaultValue;
    public int LetterType {
      get { return GetProperty(_letterTypeProperty, _letterType); }
      set { SetProperty(_letterTypeProperty, ref _letterType, value); }
    }

    /// <summary>
    /// dtmodfdShort is a read-only display form of the modified stamp, and it reads the backing
    /// field directly rather than going through GetProperty.
    /// </summary>
    public string dtmodfdShort
    {
      get
      {
        // ToString on an empty nullable DateTime gives an empty string, so a null stamp yields
        // String.Empty. Otherwise the value is formatted and parsed back under the current
        // culture, then shortened, so the output depends on that culture.
        if (String.IsNullOrEmpty(_dtmodfd.ToString()))
          return String.Empty;
        else
          return DateTime.Parse(_dtmodfd.ToString()).ToShortDateString();
      }
    }

    #region Factory Methods

    /// <summary>
    /// Factory method. Creates a blank new <see cref="TLetter"/>
    /// 
    /// </summary>
    /// <returns>A reference to the newly created <see cref="TLetter"/> object.</returns>
    public static TLetter NewTLetter() {
      // DataPortal.Create runs DataPortal_Create, which has no database work. It returns a new
      // object that Save will insert.
      return DataPortal.Create<TLetter>();
    }
    /// <summary>
    /// Factory method. Loads a <see cref="TLetter"/> object, based on given parameters.
    /// 
    /// </summary>
    /// <param name="letterID">The LetterID parameter of the TLetter to fetch.</param>
    /// <returns>A reference to the fetched <see cref="TLetter"/> object.</returns>
    public static TLetter GetByLetterID(int letterID) {
      // Only LetterID is set on the criteria, so the state bag yields a single-column filter.
      // DataPortal_Fetch throws if no row matches.
      return DataPortal.Fetch<TLetter>(new TLetterCriteria(){LetterID = letterID});
    }

    public static TLetter GetByLetterName(string letterName) {
      // The query has no ORDER BY. If several rows share the name, Map takes whichever row the
      // reader returns first.
      return DataPortal.Fetch<TLetter>(new TLetterCriteria(){LetterName = letterName});
    }

    /// <summary>
    /// Factory method. Deletes a <see cref="TLetter"/> object, based on given parameters.
    /// 
    /// </summary>
    /// <param name="letterID">The LetterID of the TLetter to delete.</param>
    public static void DeleteTLetter(int letterID) {
      // Deletes by key without loading the object first. DataPortal_Delete throws
      // DBConcurrencyException when no row has that LetterID.
      DataPortal.Delete<TLetter>(new TLetterCriteria(){LetterID = letterID});
    }

    #endregion Factory Methods
    #region Hook stuff
    /// <summary>
    /// Neither hook sets cancel, so the write always goes ahead. The flag lets a hook stop
    /// DataPortal_Insert or DataPortal_Update before the connection opens.
    /// </summary>
    private void OnInserting(ref bool cancel) {
      // sync dtmodfd so we can handle row locking
      Dtmodfd = DateTimer.Now;
    }

    private void OnUpdating(ref bool cancel) {
      // sync dtmodfd so we can handle row locking
      Dtmodfd = DateTimer.Now;
    }
    #endregion Hook stuff
    #region Data Access Stuff
    /// <summary>
    /// RunLocal keeps creation on the client, since it needs no database.
    /// </summary>
    [RunLocal]
    protected override void DataPortal_Create() {
      // Checking the rules right away means a blank object starts with the Required rule on
      // LetterName broken, so it is invalid until a name is set.
      BusinessRules.CheckRules();
    }
    protected void DataPortal_Fetch(TLetterCriteria criteria) {
      // The WHERE clause and the parameters (added below) both come from the same StateBag. The
      // clause's placeholders and the parameter names therefore stay in step.
      string sql =
        string.Format(
          "SELECT [LetterID], [LetterName], [LetterVSReportName], [dtmodfd], [LetterClass], [ToPatient], [ToBilling], [ToGD], [ChildOnly], [AdultOnly], [DentalOnly], [PedoOnly], [LetterData], [IsDPMSLetter], [IsBillPartyLetter], [LetterType] FROM [dbo].[tLetters] {0}",
          ADOHelper.BuildWhereStatement(criteria.StateBag));
      using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
      {
        cn.Open();
        using (SqlCommand cm = new SqlCommand(sql, cn))
        {
          cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
          using (SafeDataReader reader = new SafeDataReader(cm.ExecuteReader()))
          {
            // Only the first row is mapped. With zero rows, a plain Exception naming the criteria
            // is thrown and the object is not returned.
            if (reader.Read())
              Map(reader);
            else
              throw new Exception(
                string.Format("The record was not found in 'tLetters' using the following criteria: {0}.", criteria));
          }
        }
      }
    }

    /// <summary>
    /// The insert runs inside an ambient TransactionScope, so a failure rolls back the statement.
    /// </summary>
    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Insert() {
      // The hook runs before the parameters are built, so the fresh Dtmodfd value is the one
      // written.
      bool cancel = false;
      OnInserting(ref cancel);
      if (cancel) return;

      using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
      {
        cn.Open();
        // The batch inserts the row and then selects it back by SCOPE_IDENTITY(). That function is
        // limited to the current scope, so identities produced by triggers in other tables do not
        // affect the result.
        using (SqlCommand cm = new SqlCommand("INSERT INTO [dbo].[tLetters] ([LetterName], [LetterVSReportName], [dtmodfd], [LetterClass], [ToPatient], [ToBilling], [ToGD], [ChildOnly], [AdultOnly], [DentalOnly], [PedoOnly], [LetterData], [IsDPMSLetter], [IsBillPartyLetter], [LetterType]) VALUES (@LetterName, @LetterVSReportName, @dtmodfd, @LetterClass, @ToPatient, @ToBilling, @ToGD, @ChildOnly, @AdultOnly, @DentalOnly, @PedoOnly, @LetterData, @IsDPMSLetter, @IsBillPartyLetter, @LetterType); SELECT [LetterID] FROM [dbo].[tLetters] WHERE LetterID = SCOPE_IDENTITY()", cn))
        {
          cm.Parameters.AddWithValue("@LetterName", LetterName);
          cm.Parameters.AddWithValue("@LetterVSReportName", ADOHelper.NullCheck(LetterVSReportName));
          cm.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(Dtmodfd));
          cm.Parameters.AddWithValue("@LetterClass", LetterClass);
          cm.Parameters.AddWithValue("@ToPatient", ToPatient);
          cm.Parameters.AddWithValue("@ToBilling", ToBilling);
          cm.Parameters.AddWithValue("@ToGD", ToGD);
          cm.Parameters.AddWithValue("@ChildOnly", ChildOnly);
          cm.Parameters.AddWithValue("@AdultOnly", AdultOnly);
          cm.Parameters.AddWithValue("@DentalOnly", DentalOnly);
          cm.Parameters.AddWithValue("@PedoOnly", PedoOnly);
          // LetterData is typed as binary, and a null template body is sent as a database null.
          cm.Parameters.Add("@LetterData", SqlDbType.VarBinary).Value = (object)LetterData ?? DBNull.Value;
          cm.Parameters.AddWithValue("@IsDPMSLetter", IsDPMSLetter);
          cm.Parameters.AddWithValue("@IsBillPartyLetter", ADOHelper.NullCheck(IsBillPartyLetter));
          cm.Parameters.AddWithValue("@LetterType", LetterType);
          using (SafeDataReader reader = new SafeDataReader(cm.ExecuteReader()))
          {
            // The reader returns the new LetterID, which goes straight into the backing field.
            if (reader.Read())
            {
              using (BypassPropertyChecks)
              {
                _letterID = reader.GetInt32("LetterID");
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// The update also runs in a TransactionScope.
    /// </summary>
    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Update() {
      bool cancel = false;
      OnUpdating(ref cancel);
      if (cancel) return;

      using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
      {
        cn.Open();
        // Only LetterID filters the rows, so the whole row, including LetterData, is overwritten
        // with the object's current values.
        using (SqlCommand cm = new SqlCommand("UPDATE [dbo].[tLetters]  SET [LetterName] = @LetterName, [LetterVSReportName] = @LetterVSReportName, [dtmodfd] = @dtmodfd, [LetterClass] = @LetterClass, [ToPatient] = @ToPatient, [ToBilling] = @ToBilling, [ToGD] = @ToGD, [ChildOnly] = @ChildOnly, [AdultOnly] = @AdultOnly, [DentalOnly] = @DentalOnly, [PedoOnly] = @PedoOnly, [LetterData] = @LetterData, [IsDPMSLetter] = @IsDPMSLetter, [IsBillPartyLetter] = @IsBillPartyLetter, [LetterType] = @LetterType WHERE [LetterID] = @LetterID", cn))
        {
          cm.Parameters.AddWithValue("@LetterID", LetterID);
          cm.Parameters.AddWithValue("@LetterName", LetterName);
          cm.Parameters.AddWithValue("@LetterVSReportName", ADOHelper.NullCheck(LetterVSReportName));
          cm.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(Dtmodfd));
          cm.Parameters.AddWithValue("@LetterClass", LetterClass);
          cm.Parameters.AddWithValue("@ToPatient", ToPatient);
          cm.Parameters.AddWithValue("@ToBilling", ToBilling);
          cm.Parameters.AddWithValue("@ToGD", ToGD);
          cm.Parameters.AddWithValue("@ChildOnly", ChildOnly);
          cm.Parameters.AddWithValue("@AdultOnly", AdultOnly);
          cm.Parameters.AddWithValue("@DentalOnly", DentalOnly);
          cm.Parameters.AddWithValue("@PedoOnly", PedoOnly);
          cm.Parameters.Add("@LetterData", SqlDbType.VarBinary).Value = (object)LetterData ?? DBNull.Value;
          cm.Parameters.AddWithValue("@IsDPMSLetter", IsDPMSLetter);
          cm.Parameters.AddWithValue("@IsBillPartyLetter", ADOHelper.NullCheck(IsBillPartyLetter));
          cm.Parameters.AddWithValue("@LetterType", LetterType);
          using (SafeDataReader reader = new SafeDataReader(cm.ExecuteReader()))
          {
            // Zero affected rows means no row had this LetterID. The caller gets
            // DBConcurrencyException instead of a silent no-op.
            if (reader.RecordsAffected == 0)
              throw new DBConcurrencyException(
                "The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
            else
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

    /// <summary>
    /// CSLA calls DeleteSelf when an object marked for deletion is saved. It reuses
    /// DataPortal_Delete with criteria built from the current key.
    /// </summary>
    protected override void DataPortal_DeleteSelf() {
      DataPortal_Delete(new TLetterCriteria(_letterID));
    }
    [Transactional(TransactionalTypes.TransactionScope)]
    protected void DataPortal_Delete(TLetterCriteria criteria) {
      string sql = string.Format("DELETE FROM [dbo].[tLetters] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
      using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
      {
        cn.Open();
        using (SqlCommand cm = new SqlCommand(sql, cn))
        {
          cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
          // A delete that matches nothing throws, which also rolls back the surrounding
          // transaction.
          if (cm.ExecuteNonQuery() == 0)
            throw new DBConcurrencyException(
              "The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
        }
      }
    }
    /// <summary>
    /// Keeping the constructor private forces callers to create and load objects through the
    /// factories and the data portal.
    /// </summary>
    private TLetter() {/*empty constructor necessary for the CSLA Framework*/}
    /// <summary>
    /// Sets only the key, with property checks bypassed; no other field is loaded.
    /// </summary>
    internal TLetter(int letterID) {
      using (BypassPropertyChecks)
      {
        _letterID = letterID;
      }
    }
    /// <summary>
    /// Builds an object from a reader already positioned on a row, so a loader working over several
    /// rows can map each one without running its own query.
    /// </summary>
    internal TLetter(SafeDataReader reader) {
      Map(reader);
    }
    #endregion Data Access Stuff
    #region Object Stuff
    /// <summary>
    /// The three rules are added only because AddBusinessValidationRules returns false. If it
    /// returned true, registration would stop after the base rules.
    /// </summary>
    protected override void AddBusinessRules() {
      base.AddBusinessRules();
      if (AddBusinessValidationRules()) return;
      BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_letterNameProperty));
      BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_letterNameProperty, 255));
      BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_letterVSReportNameProperty, 255));
    }
    protected bool AddBusinessValidationRules() {
      return false;
    }
    protected static void AddObjectAuthorizationRules() { }
    /// <summary>
    /// The reader must expose all sixteen columns selected in DataPortal_Fetch. The fields are set
    /// with checks bypassed so no rules or change notices fire while loading. MarkOld then records
    /// the object as persisted and unchanged, so the next Save updates rather than inserts.
    /// </summary>
    private void Map(SafeDataReader reader) {
      using (BypassPropertyChecks)
      {
        _letterID = reader.GetInt32("LetterID");
        _letterName = reader.GetString("LetterName");
        _letterVSReportName = reader.GetString("LetterVSReportName");
        // Testing DBNull first keeps a missing stamp as null instead of a default date.
        _dtmodfd = reader.IsDBNull("dtmodfd") ? (DateTime?)null : reader.GetDateTime("dtmodfd");
        _letterClass = reader.GetInt32("LetterClass");
        _toPatient = reader.GetBoolean("ToPatient");
        _toBilling = reader.GetBoolean("ToBilling");
        _toGD = reader.GetBoolean("ToGD");
        _childOnly = reader.GetBoolean("ChildOnly");
        _adultOnly = reader.GetBoolean("AdultOnly");
        _dentalOnly = reader.GetBoolean("DentalOnly");
        _pedoOnly = reader.GetBoolean("PedoOnly");
        _letterData = ADOHelper.GetBytes(reader, "LetterData");
        _isDPMSLetter = reader.GetBoolean("IsDPMSLetter");
        _isBillPartyLetter = reader.IsDBNull("IsBillPartyLetter") ? (bool?)null : reader.GetBoolean("IsBillPartyLetter");
        _letterType = reader.GetInt32("LetterType");
      }
      MarkOld();
    }
    /// <summary>
    /// Save returns the saved object, so callers should keep the returned reference rather than the
    /// one they called it on.
    /// </summary>
    public ICRUD SaveForRecordSetSupport() {
      return Save();
    }
    #endregion Object Stuff

    #region Exists Command

    /// <summary>
    /// Delegates to ExistsCommand.Execute with the same criteria type used for fetch and delete,
    /// and returns its result without loading a TLetter.
    /// </summary>
    public static bool Exists(TLetterCriteria criteria)
    {
      return ExistsCommand.Execute(criteria);
    }
    #endregion Exists Command
  }
}
