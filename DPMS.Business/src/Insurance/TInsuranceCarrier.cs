/*
 * Maps one row of the dbo.tInsuranceCarrier table to a CSLA editable object, with each column held
 * in a private backing field behind a registered property. New objects come from
 * DataPortal_Create, existing ones are filled by Map from a SafeDataReader, and saving sends the
 * object to DataPortal_Insert, DataPortal_Update or DataPortal_DeleteSelf according to its CSLA
 * state. Insert and update first run hooks that stamp Dtmodfd (and OfficeID on insert), then write
 * every column with parameterized SQL. Validation rules registered in AddBusinessRules limit
 * string lengths and require the name, address and phone fields. UpdateCoveragesForMedicaid pushes
 * the MedicaidCarrier flag out to the carrier's coverage rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Extensions;
using DPMS.Business.Interfaces;
using DPMS.Business.Maint;

namespace DPMS.Business.Insurance
{
  /// <summary>
  /// Serializable so the CSLA data portal can move the whole object, backing fields included,
  /// between client and server.
  /// </summary>
  [Serializable]
  public class TInsuranceCarrier : BusinessBase<TInsuranceCarrier>, IInsuranceCarrier, ICRUD
  {
    /// <summary>
    /// Read-only display text built from three properties; for example CarrierName "North",
    /// CarrierCity "Dayton" and CarrierState "OH" give "North - Dayton, OH". Null parts become
    /// empty text, so the separators always appear.
    /// </summary>
    public string NameCityState
    {
      get { return string.Format("{0} - {1}, {2}", CarrierName, CarrierCity, CarrierState); }
    }

    /// <summary>
    /// Typed view over RequiredID with no storage of its own: reading casts the stored int to the
    /// enum and writing stores the enum's int, so both properties change together and the setter
    /// goes through RequiredID's change tracking.
    /// </summary>
    public CarrierIDType IDType
    {
      get { return (CarrierIDType)RequiredID; }
      set { RequiredID = (int)value; }
    }

    /// <summary>
    /// Typed view over the byte MedicaidFilingType property, which is what gets stored and written
    /// to the database; reading casts the byte to the enum and writing casts it back.
    /// </summary>
    public MedicaidFilingType MedicaidFilingType_Enum
    {
      get { return (MedicaidFilingType)MedicaidFilingType; }
      set { MedicaidFilingType = (byte)value; }
    }

    /// <summary>
    /// Int values stored in RequiredID; ID_SSN is 1 and ID_OTHER follows as 2. A new carrier starts
    /// with RequiredID 0 from OnCreated, which is neither member, so IDType then reads back as the
    /// plain value 0.
    /// </summary>
    public enum CarrierIDType
    {
      ID_SSN = 1,
      ID_OTHER,
    }

    #region Business Methods

    /// <summary>
    /// Each property pairs a static PropertyInfo with a private field;
    /// RelationshipTypes.PrivateField tells CSLA the value lives in that field, so GetProperty and
    /// SetProperty only add authorization, rule checks and dirty tracking around it. The empty
    /// string is the friendly name argument.
    /// </summary>
    private static readonly PropertyInfo<int> _carrierIDProperty = RegisterProperty<int>(p => p.CarrierID, string.Empty, RelationshipTypes.PrivateField);
    private int _carrierID = _carrierIDProperty.DefaultValue;

    /// <summary>
    /// Marks CarrierID as the primary key and an identity column for data binding. The setter is
    /// internal because the value comes from the database: Map and DataPortal_Insert write the
    /// field directly.
    /// </summary>
    [DataObjectField(true, true)]
    public int CarrierID
    {
      get { return GetProperty(_carrierIDProperty, _carrierID); }
      internal set { SetProperty(_carrierIDProperty, ref _carrierID, value); }
    }

    /// <summary>
    /// This registration passes null as the default, so a new object holds null here rather than an
    /// empty string; EPayID, ProviderID and the two Medicaid billing strings are registered the
    /// same way, and each of them is sent through ADOHelper.NullCheck when written.
    /// </summary>
    private static readonly PropertyInfo<string> _carrierOldInskeyProperty = RegisterProperty<string>(p => p.CarrierOldInskey, string.Empty, (string)null, RelationshipTypes.PrivateField);
    private string _carrierOldInskey = _carrierOldInskeyProperty.DefaultValue;

    public string CarrierOldInskey
    {
      get { return GetProperty(_carrierOldInskeyProperty, _carrierOldInskey); }
      set { SetProperty(_carrierOldInskeyProperty, ref _carrierOldInskey, value); }
    }

    private static readonly PropertyInfo<string> _carrierNameProperty = RegisterProperty<string>(p => p.CarrierName, string.Empty, RelationshipTypes.PrivateField);
    private string _carrierName = _carrierNameProperty.DefaultValue;

    public string CarrierName
    {
      get { return GetProperty(_carrierNameProperty, _carrierName); }
      set { SetProperty(_carrierNameProperty, ref _carrierName, value); }
    }

    private static readonly PropertyInfo<string> _carrierAddress1Property = RegisterProperty<string>(p => p.CarrierAddress1, string.Empty, RelationshipTypes.PrivateField);
    private string _carrierAddress1 = _carrierAddress1Property.DefaultValue;

    public string CarrierAddress1
    {
      get { return GetProperty(_carrierAddress1Property, _carrierAddress1); }
      set { SetProperty(_carrierAddress1Property, ref _carrierAddress1, value); }
    }

    private static readonly PropertyInfo<string> _carrierAddress2Property = RegisterProperty<string>(p => p.CarrierAddress2, string.Empty, RelationshipTypes.PrivateField);
    private string _carrierAddress2 = _carrierAddress2Property.DefaultValue;

    public string CarrierAddress2
    {
      get { return GetProperty(_carrierAddress2Property, _carrierAddress2); }
      set { SetProperty(_carrierAddress2Property, ref _carrierAddress2, value); }
    }

    private static readonly PropertyInfo<string> _carrierCityProperty = RegisterProperty<string>(p => p.CarrierCity, string.Empty, RelationshipTypes.PrivateField);
    private string _carrierCity = _carrierCityProperty.DefaultValue;

    public string CarrierCity
    {
      get { return GetProperty(_carrierCityProperty, _carrierCity); }
      set { SetProperty(_carrierCityProperty, ref _carrierCity, value); }
    }

    private static readonly PropertyInfo<string> _carrierStateProperty = RegisterProperty<string>(p => p.CarrierState, string.Empty, RelationshipTypes.PrivateField);
    private string _carrierState = _carrierStateProperty.DefaultValue;

    public string CarrierState
    {
      get { return GetProperty(_carrierStateProperty, _carrierState); }
      set { SetProperty(_carrierStateProperty, ref _carrierState, value); }
    }

    private static readonly PropertyInfo<string> _carrierZIPProperty = RegisterProperty<string>(p => p.CarrierZIP, string.Empty, RelationshipTypes.PrivateField);
    private string _carrierZIP = _carrierZIPProperty.DefaultValue;

    public string CarrierZIP
    {
      get { return GetProperty(_carrierZIPProperty, _carrierZIP); }
      set { SetProperty(_carrierZIPProperty, ref _carrierZIP, value); }
    }

    private static readonly PropertyInfo<string> _carrierPhoneProperty = RegisterProperty<string>(p => p.CarrierPhone, string.Empty, RelationshipTypes.PrivateField);
    private string _carrierPhone = _carrierPhoneProperty.DefaultValue;

    public string CarrierPhone
    {
      get { return GetProperty(_carrierPhoneProperty, _carrierPhone); }
      set { SetProperty(_carrierPhoneProperty, ref _carrierPhone, value); }
    }

    private static readonly PropertyInfo<string> _carrierPhoneExtProperty = RegisterProperty<string>(p => p.CarrierPhoneExt, string.Empty, RelationshipTypes.PrivateField);
    private string _carrierPhoneExt = _carrierPhoneExtProperty.DefaultValue;

    public string CarrierPhoneExt
    {
      get { return GetProperty(_carrierPhoneExtProperty, _carrierPhoneExt); }
      set { SetProperty(_carrierPhoneExtProperty, ref _carrierPhoneExt, value); }
    }

    private static readonly PropertyInfo<string> _ePayIDProperty = RegisterProperty<string>(p => p.EPayID, string.Empty, (string)null, RelationshipTypes.PrivateField);
    private string _ePayID = _ePayIDProperty.DefaultValue;

    public string EPayID
    {
      get { return GetProperty(_ePayIDProperty, _ePayID); }
      set { SetProperty(_ePayIDProperty, ref _ePayID, value); }
    }

    private static readonly PropertyInfo<int> _requiredIDProperty = RegisterProperty<int>(p => p.RequiredID, string.Empty, RelationshipTypes.PrivateField);
    private int _requiredID = _requiredIDProperty.DefaultValue;

    /// <summary>
    /// Backing value for IDType; MaxLength and Required rules don't apply to it, so any int is
    /// accepted.
    /// </summary>
    public int RequiredID
    {
      get { return GetProperty(_requiredIDProperty, _requiredID); }
      set { SetProperty(_requiredIDProperty, ref _requiredID, value); }
    }

    private static readonly PropertyInfo<bool> _medicaidCarrierProperty = RegisterProperty<bool>(p => p.MedicaidCarrier, string.Empty, RelationshipTypes.PrivateField);
    private bool _medicaidCarrier = _medicaidCarrierProperty.DefaultValue;

    public bool MedicaidCarrier
    {
      get { return GetProperty(_medicaidCarrierProperty, _medicaidCarrier); }
      set { SetProperty(_medicaidCarrierProperty, ref _medicaidCarrier, value); }
    }

    private static readonly PropertyInfo<bool> _filePerVisitProperty = RegisterProperty<bool>(p => p.FilePerVisit, string.Empty, RelationshipTypes.PrivateField);
    private bool _filePerVisit = _filePerVisitProperty.DefaultValue;

    public bool FilePerVisit
    {
      get { return GetProperty(_filePerVisitProperty, _filePerVisit); }
      set { SetProperty(_filePerVisitProperty, ref _filePerVisit, value); }
    }

    private static readonly PropertyInfo<string> _providerIDProperty = RegisterProperty<string>(p => p.ProviderID, string.Empty, (string)null, RelationshipTypes.PrivateField);
    private string _providerID = _providerIDProperty.DefaultValue;

    public string ProviderID
    {
      get { return GetProperty(_providerIDProperty, _providerID); }
      set { SetProperty(_providerIDProperty, ref _providerID, value); }
    }

    private static readonly PropertyInfo<bool> _autoEstimateProperty = RegisterProperty<bool>(p => p.AutoEstimate, string.Empty, RelationshipTypes.PrivateField);
    private bool _autoEstimate = _autoEstimateProperty.DefaultValue;

    public bool AutoEstimate
    {
      get { return GetProperty(_autoEstimateProperty, _autoEstimate); }
      set { SetProperty(_autoEstimateProperty, ref _autoEstimate, value); }
    }

    /// <summary>
    /// Last-modified stamp; OnInserting and OnUpdating overwrite it just before every write, so a
    /// value set by a caller does not survive a save.
    /// </summary>
    private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
    private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;

    public DateTime Dtmodfd
    {
      get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
      set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
    }

    private static readonly PropertyInfo<string> _medicaidBillingFrequencyProperty = RegisterProperty<string>(p => p.MedicaidBillingFrequency, string.Empty, (string)null, RelationshipTypes.PrivateField);
    private string _medicaidBillingFrequency = _medicaidBillingFrequencyProperty.DefaultValue;

    public string MedicaidBillingFrequency
    {
      get { return GetProperty(_medicaidBillingFrequencyProperty, _medicaidBillingFrequency); }
      set { SetProperty(_medicaidBillingFrequencyProperty, ref _medicaidBillingFrequency, value); }
    }

    private static readonly PropertyInfo<string> _medicaidBillingMonthsProperty = RegisterProperty<string>(p => p.MedicaidBillingMonths, string.Empty, (string)null, RelationshipTypes.PrivateField);
    private string _medicaidBillingMonths = _medicaidBillingMonthsProperty.DefaultValue;

    public string MedicaidBillingMonths
    {
      get { return GetProperty(_medicaidBillingMonthsProperty, _medicaidBillingMonths); }
      set { SetProperty(_medicaidBillingMonthsProperty, ref _medicaidBillingMonths, value); }
    }

    private static readonly PropertyInfo<bool> _medicaidSpecialSoftwareProperty = RegisterProperty<bool>(p => p.MedicaidSpecialSoftware, string.Empty, RelationshipTypes.PrivateField);
    private bool _medicaidSpecialSoftware = _medicaidSpecialSoftwareProperty.DefaultValue;

    public bool MedicaidSpecialSoftware
    {
      get { return GetProperty(_medicaidSpecialSoftwareProperty, _medicaidSpecialSoftware); }
      set { SetProperty(_medicaidSpecialSoftwareProperty, ref _medicaidSpecialSoftware, value); }
    }

    private static readonly PropertyInfo<bool> _medicaidPayUpFrontProperty = RegisterProperty<bool>(p => p.MedicaidPayUpFront, string.Empty, RelationshipTypes.PrivateField);
    private bool _medicaidPayUpFront = _medicaidPayUpFrontProperty.DefaultValue;

    public bool MedicaidPayUpFront
    {
      get { return GetProperty(_medicaidPayUpFrontProperty, _medicaidPayUpFront); }
      set { SetProperty(_medicaidPayUpFrontProperty, ref _medicaidPayUpFront, value); }
    }

    private static readonly PropertyInfo<bool> _medicaidRecurringProperty = RegisterProperty<bool>(p => p.MedicaidRecurring, string.Empty, RelationshipTypes.PrivateField);
    private bool _medicaidRecurring = _medicaidRecurringProperty.DefaultValue;

    public bool MedicaidRecurring
    {
      get { return GetProperty(_medicaidRecurringProperty, _medicaidRecurring); }
      set { SetProperty(_medicaidRecurringProperty, ref _medicaidRecurring, value); }
    }

    private static readonly PropertyInfo<byte> _medicaidFilingTypeProperty = RegisterProperty<byte>(p => p.MedicaidFilingType, string.Empty, RelationshipTypes.PrivateField);
    private byte _medicaidFilingType = _medicaidFilingTypeProperty.DefaultValue;

    /// <summary>
    /// Stored as a byte to match the GetByte read in Map; MedicaidFilingType_Enum is the typed view
    /// over it.
    /// </summary>
    public byte MedicaidFilingType
    {
      get { return GetProperty(_medicaidFilingTypeProperty, _medicaidFilingType); }
      set { SetProperty(_medicaidFilingTypeProperty, ref _medicaidFilingType, value); }
    }

    private static readonly PropertyInfo<bool> _medicareCarrierProperty = RegisterProperty<bool>(p => p.MedicareCarrier, string.Empty, RelationshipTypes.PrivateField);
    private bool _medicareCarrier = _medicareCarrierProperty.DefaultValue;

    public bool MedicareCarrier
    {
      get { return GetProperty(_medicareCarrierProperty, _medicareCarrier); }
      set { SetProperty(_medicareCarrierProperty, ref _medicareCarrier, value); }
    }

    private static readonly PropertyInfo<bool> _bCBSCarrierProperty = RegisterProperty<bool>(p => p.BCBSCarrier, string.Empty, RelationshipTypes.PrivateField);
    private bool _bCBSCarrier = _bCBSCarrierProperty.DefaultValue;

    public bool BCBSCarrier
    {
      get { return GetProperty(_bCBSCarrierProperty, _bCBSCarrier); }
      set { SetProperty(_bCBSCarrierProperty, ref _bCBSCarrier, value); }
    }

    private static readonly PropertyInfo<bool> _forceStatementProperty = RegisterProperty<bool>(p => p.ForceStatement, string.Empty, RelationshipTypes.PrivateField);
    private bool _forceStatement = _forceStatementProperty.DefaultValue;

    public bool ForceStatement
    {
      get { return GetProperty(_forceStatementProperty, _forceStatement); }
      set { SetProperty(_forceStatementProperty, ref _forceStatement, value); }
    }

    private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
    private int _officeID = _officeIDProperty.DefaultValue;

    public int OfficeID
    {
      get { return GetProperty(_officeIDProperty, _officeID); }
      set { SetProperty(_officeIDProperty, ref _officeID, value); }
    }

    /// <summary>
    /// The only nullable value-type property; Map keeps a database NULL as null here instead of
    /// turning it into 0.
    /// </summary>
    private static readonly PropertyInfo<int?> _payorRecordIdProperty = RegisterProperty<int?>(p => p.PayorRecordId, string.Empty, default(int?), RelationshipTypes.PrivateField);
    private int? _payorRecordId = _payorRecordIdProperty.DefaultValue;

    public int? PayorRecordId
    {
      get { return GetProperty(_payorRecordIdProperty, _payorRecordId); }
      set { SetProperty(_payorRecordIdProperty, ref _payorRecordId, value); }
    }

    /// <summary>
    /// Its result decides whether AddBusinessRules stops early; returning false, as it does here,
    /// lets all the length and required rules below be registered.
    /// </summary>
    protected bool AddBusinessValidationRules()
    {
      return false;
    }

    #endregion Business Methods

    #region Object Authorization

    /// <summary>
    /// Static hook for CSLA object-level authorization; it registers nothing, so no per-type
    /// create, fetch, edit or delete rule applies.
    /// </summary>
    protected static void AddObjectAuthorizationRules()
    {
    }

    #endregion Object Authorization

    #region Factory Methods

    /// <summary>
    /// Goes through the data portal to DataPortal_Create, so the returned object is new, has its
    /// rules checked and has RequiredID set to 0.
    /// </summary>
    public static TInsuranceCarrier NewTInsuranceCarrier()
    {
      return DataPortal.Create<TInsuranceCarrier>();
    }

    /// <summary>
    /// Fetches a single carrier by key; DataPortal_Fetch throws if no row matches, so this never
    /// returns an empty object.
    /// </summary>
    public static TInsuranceCarrier GetByCarrierID(int carrierID)
    {
      return DataPortal.Fetch<TInsuranceCarrier>(new TInsuranceCarrierCriteria { CarrierID = carrierID });
    }

    /// <summary>
    /// Deletes by key without loading the object first; the delete throws DBConcurrencyException if
    /// no row has that CarrierID.
    /// </summary>
    public static void DeleteTInsuranceCarrier(int carrierID)
    {
      DataPortal.Delete<TInsuranceCarrier>(new TInsuranceCarrierCriteria { CarrierID = carrierID });
    }

    /// <summary>
    /// Private so callers must use the factory methods; the data portal can still create instances
    /// through it.
    /// </summary>
    private TInsuranceCarrier()
    {
    }

    /// <summary>
    /// Sets only the key field, bypassing rules and dirty tracking; the object is not marked old,
    /// so CSLA still treats it as new.
    /// </summary>
    internal TInsuranceCarrier(int carrierID)
    {
      using (BypassPropertyChecks)
      {
        _carrierID = carrierID;
      }
    }

    /// <summary>
    /// Builds an object straight from a reader row positioned by the caller; Map ends with MarkOld,
    /// so the result counts as an existing, unchanged record.
    /// </summary>
    internal TInsuranceCarrier(SafeDataReader reader)
    {
      Map(reader);
    }

    #endregion Factory Methods

    #region Partial methods

    /// <summary>
    /// Runs after the rules check in DataPortal_Create; RequiredID has no rules, so setting it here
    /// does not change the object's validity.
    /// </summary>
    private void OnCreated()
    {
      RequiredID = 0;
    }

    /// <summary>
    /// Called before the insert SQL; it leaves cancel false, so the insert always proceeds.
    /// OfficeID is overwritten from TConfig.Current here, so whatever value it held before is
    /// replaced on insert, while updates keep the stored OfficeID.
    /// </summary>
    private void OnInserting(ref bool cancel)
    {
      Dtmodfd = DateTimer.Now;
      OfficeID = TConfig.Current.OfficeId;
    }

    /// <summary>
    /// Same stamp as OnInserting, without touching OfficeID; cancel stays false, so the update
    /// always runs.
    /// </summary>
    private void OnUpdating(ref bool cancel)
    {
      Dtmodfd = DateTimer.Now;
    }

    #endregion Partial methods

    #region Data Access

    /// <summary>
    /// RunLocal keeps creation on the calling side with no trip to a remote data portal, which
    /// works because this method touches no database.
    /// </summary>
    [RunLocal]
    protected override void DataPortal_Create()
    {
      // Checking rules here makes a fresh object start out invalid: the name, address, city,
      // state, ZIP and phone fields are empty and carry Required rules, so IsValid stays false
      // until they are filled in.
      BusinessRules.CheckRules();
      OnCreated();
    }

    /// <summary>
    /// Loads the first row matching the criteria's StateBag into this object; if the WHERE clause
    /// matches several rows, only the first row read is kept.
    /// </summary>
    protected void DataPortal_Fetch(TInsuranceCarrierCriteria criteria)
    {
      // The WHERE clause comes from ADOHelper.BuildWhereStatement over the same StateBag that
      // supplies the SQL parameters on the next lines, so clause and parameters must stay built
      // from one source.
      var sql = $"SELECT [CarrierID], [CarrierOldInskey], [CarrierName], [CarrierAddress1], [CarrierAddress2], [CarrierCity], [CarrierState], [CarrierZIP], [CarrierPhone], [CarrierPhoneExt], [EPayID], [RequiredID], [MedicaidCarrier], [FilePerVisit], [ProviderID], [AutoEstimate], [dtmodfd], [MedicaidBillingFrequency], [MedicaidBillingMonths], [MedicaidSpecialSoftware], [MedicaidPayUpFront], [MedicaidRecurring], [MedicaidFilingType], [MedicareCarrier], [BCBSCarrier], [ForceStatement], [OfficeID], [PayorRecordId] FROM [dbo].[tInsuranceCarrier] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

      using (var connection = new SqlConnection(ADOHelper.ConnectionString))
      {
        connection.Open();
        using (var cmd = new SqlCommand(sql, connection))
        {
          // Criteria values reach SQL Server as parameters, not as text inside the statement.
          cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

          using (var reader = new SafeDataReader(cmd.ExecuteReader()))
          {
            // No row means the key does not exist; the exception text includes the criteria's
            // string form to show what was searched for.
            if (reader.Read())
            {
              Map(reader);
            }
            else
              throw new Exception($"The record was not found in 'tInsuranceCarrier' using the following criteria: {criteria}.");
          }
        }
      }
    }

    /// <summary>
    /// TransactionScope wraps the insert in a System.Transactions scope, and the connection opened
    /// inside it enlists, so a failure rolls back the whole write.
    /// </summary>
    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Insert()
    {
      // The hook runs before the connection opens, so Dtmodfd and OfficeID are already set when
      // the parameters are read from the properties below.
      bool cancel = false;
      OnInserting(ref cancel);
      if (cancel) return;

      using (var connection = new SqlConnection(ADOHelper.ConnectionString))
      {
        connection.Open();
        // The batch inserts the row and then selects the new identity with SCOPE_IDENTITY(), which
        // returns the value generated in this same scope, so identities produced by other sessions
        // or by triggers are not picked up.
        using (var cmd = new SqlCommand("INSERT INTO [dbo].[tInsuranceCarrier] ([CarrierOldInskey], [CarrierName], [CarrierAddress1], [CarrierAddress2], [CarrierCity], [CarrierState], [CarrierZIP], [CarrierPhone], [CarrierPhoneExt], [EPayID], [RequiredID], [MedicaidCarrier], [FilePerVisit], [ProviderID], [AutoEstimate], [dtmodfd], [MedicaidBillingFrequency], [MedicaidBillingMonths], [MedicaidSpecialSoftware], [MedicaidPayUpFront], [MedicaidRecurring], [MedicaidFilingType], [MedicareCarrier], [BCBSCarrier], [ForceStatement], [OfficeID], [PayorRecordId]) VALUES (@CarrierOldInskey, @CarrierName, @CarrierAddress1, @CarrierAddress2, @CarrierCity, @CarrierState, @CarrierZIP, @CarrierPhone, @CarrierPhoneExt, @EPayID, @RequiredID, @MedicaidCarrier, @FilePerVisit, @ProviderID, @AutoEstimate, @dtmodfd, @MedicaidBillingFrequency, @MedicaidBillingMonths, @MedicaidSpecialSoftware, @MedicaidPayUpFront, @MedicaidRecurring, @MedicaidFilingType, @MedicareCarrier, @BCBSCarrier, @ForceStatement, @OfficeID, @PayorRecordId); SELECT [CarrierID] FROM [dbo].[tInsuranceCarrier] WHERE CarrierID = SCOPE_IDENTITY()", connection))
        {
          // Exactly the properties registered with a null default go through ADOHelper.NullCheck;
          // the others are passed as they are.
          cmd.Parameters.AddWithValue("@CarrierOldInskey", ADOHelper.NullCheck(CarrierOldInskey));
          cmd.Parameters.AddWithValue("@CarrierName", CarrierName);
          cmd.Parameters.AddWithValue("@CarrierAddress1", CarrierAddress1);
          cmd.Parameters.AddWithValue("@CarrierAddress2", CarrierAddress2);
          cmd.Parameters.AddWithValue("@CarrierCity", CarrierCity);
          cmd.Parameters.AddWithValue("@CarrierState", CarrierState);
          cmd.Parameters.AddWithValue("@CarrierZIP", CarrierZIP);
          cmd.Parameters.AddWithValue("@CarrierPhone", CarrierPhone);
          cmd.Parameters.AddWithValue("@CarrierPhoneExt", CarrierPhoneExt);
          cmd.Parameters.AddWithValue("@EPayID", ADOHelper.NullCheck(EPayID));
          cmd.Parameters.AddWithValue("@RequiredID", RequiredID);
          cmd.Parameters.AddWithValue("@MedicaidCarrier", MedicaidCarrier);
          cmd.Parameters.AddWithValue("@FilePerVisit", FilePerVisit);
          cmd.Parameters.AddWithValue("@ProviderID", ADOHelper.NullCheck(ProviderID));
          cmd.Parameters.AddWithValue("@AutoEstimate", AutoEstimate);
          cmd.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
          cmd.Parameters.AddWithValue("@MedicaidBillingFrequency", ADOHelper.NullCheck(MedicaidBillingFrequency));
          cmd.Parameters.AddWithValue("@MedicaidBillingMonths", ADOHelper.NullCheck(MedicaidBillingMonths));
          cmd.Parameters.AddWithValue("@MedicaidSpecialSoftware", MedicaidSpecialSoftware);
          cmd.Parameters.AddWithValue("@MedicaidPayUpFront", MedicaidPayUpFront);
          cmd.Parameters.AddWithValue("@MedicaidRecurring", MedicaidRecurring);
          cmd.Parameters.AddWithValue("@MedicaidFilingType", MedicaidFilingType);
          cmd.Parameters.AddWithValue("@MedicareCarrier", MedicareCarrier);
          cmd.Parameters.AddWithValue("@BCBSCarrier", BCBSCarrier);
          cmd.Parameters.AddWithValue("@ForceStatement", ForceStatement);
          cmd.Parameters.AddWithValue("@OfficeID", OfficeID);
          cmd.Parameters.AddWithValue("@PayorRecordId", ADOHelper.NullCheck(PayorRecordId));

          // ExecuteReader is used instead of ExecuteNonQuery so the trailing SELECT's CarrierID
          // can be read back.
          using (var reader = new SafeDataReader(cmd.ExecuteReader()))
          {
            if (reader.Read())
            {
              // Storing the new key directly skips rules and change tracking; if no row comes
              // back, CarrierID keeps its earlier value.
              using (BypassPropertyChecks)
                _carrierID = reader.GetInt32("CarrierID");
            }
          }
        }
      }
    }

    /// <summary>
    /// Same transaction handling as the insert; the update rewrites every column, not only the ones
    /// that changed.
    /// </summary>
    [Transactional(TransactionalTypes.TransactionScope)]
    protected override void DataPortal_Update()
    {
      bool cancel = false;
      OnUpdating(ref cancel);
      if (cancel) return;
      
      using (var connection = new SqlConnection(ADOHelper.ConnectionString))
      {
        connection.Open();
        // The row is located by CarrierID alone; there is no row-version or timestamp check in the
        // WHERE clause.
        using (var cmd = new SqlCommand("UPDATE [dbo].[tInsuranceCarrier]  SET [CarrierOldInskey] = @CarrierOldInskey, [CarrierName] = @CarrierName, [CarrierAddress1] = @CarrierAddress1, [CarrierAddress2] = @CarrierAddress2, [CarrierCity] = @CarrierCity, [CarrierState] = @CarrierState, [CarrierZIP] = @CarrierZIP, [CarrierPhone] = @CarrierPhone, [CarrierPhoneExt] = @CarrierPhoneExt, [EPayID] = @EPayID, [RequiredID] = @RequiredID, [MedicaidCarrier] = @MedicaidCarrier, [FilePerVisit] = @FilePerVisit, [ProviderID] = @ProviderID, [AutoEstimate] = @AutoEstimate, [dtmodfd] = @dtmodfd, [MedicaidBillingFrequency] = @MedicaidBillingFrequency, [MedicaidBillingMonths] = @MedicaidBillingMonths, [MedicaidSpecialSoftware] = @MedicaidSpecialSoftware, [MedicaidPayUpFront] = @MedicaidPayUpFront, [MedicaidRecurring] = @MedicaidRecurring, [MedicaidFilingType] = @MedicaidFilingType, [MedicareCarrier] = @MedicareCarrier, [BCBSCarrier] = @BCBSCarrier, [ForceStatement] = @ForceStatement, [OfficeID] = @OfficeID, [PayorRecordId] = @PayorRecordId WHERE [CarrierID] = @CarrierID", connection))
        {
          // Parameter order does not matter for SqlCommand with named parameters; @CarrierID only
          // has to match the WHERE clause.
          cmd.Parameters.AddWithValue("@CarrierID", CarrierID);
          cmd.Parameters.AddWithValue("@CarrierOldInskey", ADOHelper.NullCheck(CarrierOldInskey));
          cmd.Parameters.AddWithValue("@CarrierName", CarrierName);
          cmd.Parameters.AddWithValue("@CarrierAddress1", CarrierAddress1);
          cmd.Parameters.AddWithValue("@CarrierAddress2", CarrierAddress2);
          cmd.Parameters.AddWithValue("@CarrierCity", CarrierCity);
          cmd.Parameters.AddWithValue("@CarrierState", CarrierState);
          cmd.Parameters.AddWithValue("@CarrierZIP", CarrierZIP);
          cmd.Parameters.AddWithValue("@CarrierPhone", CarrierPhone);
          cmd.Parameters.AddWithValue("@CarrierPhoneExt", CarrierPhoneExt);
          cmd.Parameters.AddWithValue("@EPayID", ADOHelper.NullCheck(EPayID));
          cmd.Parameters.AddWithValue("@RequiredID", RequiredID);
          cmd.Parameters.AddWithValue("@MedicaidCarrier", MedicaidCarrier);
          cmd.Parameters.AddWithValue("@FilePerVisit", FilePerVisit);
          cmd.Parameters.AddWithValue("@ProviderID", ADOHelper.NullCheck(ProviderID));
          cmd.Parameters.AddWithValue("@AutoEstimate", AutoEstimate);
          cmd.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
          cmd.Parameters.AddWithValue("@MedicaidBillingFrequency", ADOHelper.NullCheck(MedicaidBillingFrequency));
          cmd.Parameters.AddWithValue("@MedicaidBillingMonths", ADOHelper.NullCheck(MedicaidBillingMonths));
          cmd.Parameters.AddWithValue("@MedicaidSpecialSoftware", MedicaidSpecialSoftware);
          cmd.Parameters.AddWithValue("@MedicaidPayUpFront", MedicaidPayUpFront);
          cmd.Parameters.AddWithValue("@MedicaidRecurring", MedicaidRecurring);
          cmd.Parameters.AddWithValue("@MedicaidFilingType", MedicaidFilingType);
          cmd.Parameters.AddWithValue("@MedicareCarrier", MedicareCarrier);
          cmd.Parameters.AddWithValue("@BCBSCarrier", BCBSCarrier);
          cmd.Parameters.AddWithValue("@ForceStatement", ForceStatement);
          cmd.Parameters.AddWithValue("@OfficeID", OfficeID);
          cmd.Parameters.AddWithValue("@PayorRecordId", ADOHelper.NullCheck(PayorRecordId));

          // The UPDATE returns no result set, so the reader serves only to expose RecordsAffected.
          using (var reader = new SafeDataReader(cmd.ExecuteReader()))
          {
            // Zero affected rows means no row had this CarrierID, for example because another user
            // deleted it; the exception stops the save instead of reporting success.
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

    /// <summary>
    /// Called when a loaded object marked for deletion is saved; it reuses the criteria path with
    /// this object's own key.
    /// </summary>
    protected override void DataPortal_DeleteSelf()
    {
      DataPortal_Delete(new TInsuranceCarrierCriteria(_carrierID));
    }

    /// <summary>
    /// Shared by DeleteTInsuranceCarrier and DataPortal_DeleteSelf, run inside a TransactionScope.
    /// </summary>
    [Transactional(TransactionalTypes.TransactionScope)]
    protected void DataPortal_Delete(TInsuranceCarrierCriteria criteria)
    {
      // The WHERE clause is built from the StateBag just as in DataPortal_Fetch, so whatever
      // fields the criteria holds decide which rows are deleted.
      var sql = $"DELETE FROM [dbo].[tInsuranceCarrier] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

      using (var connection = new SqlConnection(ADOHelper.ConnectionString))
      {
        connection.Open();
        using (var cmd = new SqlCommand(sql, connection))
        {
          cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
          // ExecuteNonQuery returns the number of rows removed; 0 means nothing matched, which is
          // reported as DBConcurrencyException in the same way as a failed update.
          if (cmd.ExecuteNonQuery() == 0)
            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
        }
      }
    }

    /// <summary>
    /// Copies one reader row into the backing fields. BypassPropertyChecks skips authorization,
    /// rule checks and dirty marking while the fields are loaded, and MarkOld afterwards sets IsNew
    /// to false and clears IsDirty.
    /// </summary>
    private void Map(SafeDataReader reader)
    {
      using (BypassPropertyChecks)
      {
        // Fields are assigned directly instead of through the setters, so loading raises no
        // PropertyChanged events and runs no rules.
        _carrierID = reader.GetInt32("CarrierID");
        // SafeDataReader returns an empty string for a database NULL, so null-default strings such
        // as this one come back as "" after a fetch, not null.
        _carrierOldInskey = reader.GetString("CarrierOldInskey");
        _carrierName = reader.GetString("CarrierName");
        _carrierAddress1 = reader.GetString("CarrierAddress1");
        _carrierAddress2 = reader.GetString("CarrierAddress2");
        _carrierCity = reader.GetString("CarrierCity");
        _carrierState = reader.GetString("CarrierState");
        _carrierZIP = reader.GetString("CarrierZIP");
        _carrierPhone = reader.GetString("CarrierPhone");
        _carrierPhoneExt = reader.GetString("CarrierPhoneExt");
        _ePayID = reader.GetString("EPayID");
        _requiredID = reader.GetInt32("RequiredID");
        _medicaidCarrier = reader.GetBoolean("MedicaidCarrier");
        _filePerVisit = reader.GetBoolean("FilePerVisit");
        _providerID = reader.GetString("ProviderID");
        _autoEstimate = reader.GetBoolean("AutoEstimate");
        _dtmodfd = reader.GetDateTime("dtmodfd");
        _medicaidBillingFrequency = reader.GetString("MedicaidBillingFrequency");
        _medicaidBillingMonths = reader.GetString("MedicaidBillingMonths");
        _medicaidSpecialSoftware = reader.GetBoolean("MedicaidSpecialSoftware");
        _medicaidPayUpFront = reader.GetBoolean("MedicaidPayUpFront");
        _medicaidRecurring = reader.GetBoolean("MedicaidRecurring");
        _medicaidFilingType = reader.GetByte("MedicaidFilingType");
        _medicareCarrier = reader.GetBoolean("MedicareCarrier");
        _bCBSCarrier = reader.GetBoolean("BCBSCarrier");
        _forceStatement = reader.GetBoolean("ForceStatement");
        _officeID = reader.GetInt32("OfficeID");
        // SafeDataReader.GetInt32 would turn NULL into 0, so IsDBNull is checked first to keep
        // null distinct from a real 0 id.
        _payorRecordId = reader.IsDBNull("PayorRecordId") ? new int?() : reader.GetInt32("PayorRecordId");
      }
      // Without MarkOld a fetched object would still count as new and its next save would run
      // DataPortal_Insert, creating a duplicate row.
      MarkOld();
    }

    #endregion Data Access
    #region Validation Rules

    /// <summary>
    /// Runs once per type in CSLA; the rules below apply to every instance and run whenever the
    /// matching property is set or CheckRules is called.
    /// </summary>
    protected override void AddBusinessRules()
    {
      base.AddBusinessRules();
      // A true result here would leave only the base class rules in place.
      if (AddBusinessValidationRules())
        return;

      // MaxLength rules check string length only; CarrierOldInskey may be empty or null, since it
      // has no Required rule.
      BusinessRules.AddRule(new MaxLength(_carrierOldInskeyProperty, 50));
      BusinessRules.AddRule(new Required(_carrierNameProperty));
      BusinessRules.AddRule(new MaxLength(_carrierNameProperty, 50));
      BusinessRules.AddRule(new Required(_carrierAddress1Property));
      BusinessRules.AddRule(new MaxLength(_carrierAddress1Property, 50));
      BusinessRules.AddRule(new MaxLength(_carrierAddress2Property, 50));
      BusinessRules.AddRule(new Required(_carrierCityProperty));
      BusinessRules.AddRule(new MaxLength(_carrierCityProperty, 50));
      BusinessRules.AddRule(new Required(_carrierStateProperty));
      BusinessRules.AddRule(new MaxLength(_carrierStateProperty, 50));
      BusinessRules.AddRule(new Required(_carrierZIPProperty));
      BusinessRules.AddRule(new MaxLength(_carrierZIPProperty, 50));
      BusinessRules.AddRule(new Required(_carrierPhoneProperty));
      BusinessRules.AddRule(new MaxLength(_carrierPhoneProperty, 50));
      BusinessRules.AddRule(new MaxLength(_carrierPhoneExtProperty, 50));
      BusinessRules.AddRule(new MaxLength(_ePayIDProperty, 20));
      BusinessRules.AddRule(new MaxLength(_providerIDProperty, 20));
      // Limits MedicaidBillingFrequency to a single character; an empty or null value passes
      // because the field is not required.
      BusinessRules.AddRule(new MaxLength(_medicaidBillingFrequencyProperty, 1));
      // A 13-character MedicaidBillingMonths value breaks this rule and makes the object invalid,
      // so CSLA's Save refuses it.
      BusinessRules.AddRule(new MaxLength(_medicaidBillingMonthsProperty, 12));
    }

    #endregion Validation Rules

    /// <summary>
    /// Updates Coverages' Estimates to be based on Medicaid Estimations
    /// </summary>
    public void UpdateCoveragesForMedicaid()
    {
      // Loads this carrier's coverages by the current CarrierID and uses the in-memory
      // MedicaidCarrier value, which may not be saved yet.
      foreach (var coverage in TInsCoverageList.GetByCarrierID(CarrierID))
      {
        // A Medicaid carrier sets all four coverage percentages to 100; any other carrier clears
        // them to null instead of restoring earlier values.
        if (MedicaidCarrier)
        {
          coverage.PercentCoveredPrev = 100;
          coverage.PercentCoveredBasic = 100;
          coverage.PercentCoveredMajor = 100;
          coverage.OrthoPercent = 100;
        }
        else
        {
          // Clearing to null wipes any percentages a user entered on these coverages, not only
          // ones this method set before.
          coverage.PercentCoveredPrev = null;
          coverage.PercentCoveredBasic = null;
          coverage.PercentCoveredMajor = null;
          coverage.OrthoPercent = null;
        }
        // Each coverage is saved one at a time inside the loop, with no shared transaction in this
        // method.
        coverage.Save();
      }
    }

    /// <summary>
    /// Checks for a matching row through ExistsCommand without loading a TInsuranceCarrier.
    /// </summary>
    public static bool Exists(TInsuranceCarrierCriteria criteria)
    {
      return ExistsCommand.Execute(criteria);
    }

    /// <summary>
    /// Exposes Save through the ICRUD interface; CSLA's Save returns the saved object, which may be
    /// a different instance, so callers should keep the returned value.
    /// </summary>
    public ICRUD SaveForRecordSetSupport()
    {
      return Save();
    }
  }
}
