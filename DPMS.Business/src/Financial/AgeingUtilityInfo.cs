/*
 * Holds one read-only row of account ageing data: family and patient IDs, amounts in DueNow,
 * Current and 30- to 120-day buckets, bill party and patient names and phones, chart, status, next
 * appointment and last payment. Every value lives in a private backing field paired with a static
 * CSLA PropertyInfo, and each getter reads that field through GetProperty. The fields are filled
 * by Map, which runs either from the internal reader constructor for a caller that already has a
 * row, or from Child_Fetch, which DataPortal.FetchChild invokes when GetByAgeingUtilityID asks for
 * a row by ID. Exists hands a criteria object to ExistsCommand instead of loading data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Csla;
using Csla.Data;
using System.Data;
using System.Data.SqlClient;


namespace DPMS.Business.Financial
{
    #region AgeingUtilityInfo
    /// <summary>
    /// Serializable is required for CSLA to move the object through its data portal; as a
    /// ReadOnlyBase it has no save path, and BillPartyStatus is its only property with a setter.
    /// </summary>
    [Serializable]
    public class AgeingUtilityInfo : ReadOnlyBase<AgeingUtilityInfo>
    {
        #region Business Methods

        /// <summary>
        /// Each property is registered with an empty friendly name and
        /// RelationshipTypes.PrivateField, which tells CSLA the value is kept in a declared field
        /// rather than in its own field manager, so every GetProperty call must be handed that
        /// field.
        /// </summary>
        private static readonly PropertyInfo<string> _BillPartyStatusProperty = RegisterProperty<string>(p => p.BillPartyStatus, string.Empty, RelationshipTypes.PrivateField);
        public string BillPartyStatus
        {
            // Map never assigns _BillPartyStatus, so this value keeps its default unless a caller
            // sets it; the setter writes the field directly, with no CSLA rule check or change
            // notification.
            get { return GetProperty<string>(_BillPartyStatusProperty,_BillPartyStatus); }
            set { _BillPartyStatus = value; }
        }

        /// <summary>
        /// Instance field initializers run after the type initializer has registered the static
        /// PropertyInfo fields, so DefaultValue is already available here and in every backing
        /// field below.
        /// </summary>
        private string _BillPartyStatus = _BillPartyStatusProperty.DefaultValue;

        private static readonly PropertyInfo<int> _policyIDProperty = RegisterProperty<int>(p => p.PolicyID, string.Empty, RelationshipTypes.PrivateField);
        public int PolicyID
        {
            get { return GetProperty<int>(_policyIDProperty, _policyID); }
        }

        /// <summary>
        /// Keeps the int default of 0 until Map reads the polid column.
        /// </summary>
        private int _policyID = _policyIDProperty.DefaultValue;

        private static readonly PropertyInfo<string> _CarrierNameProperty = RegisterProperty<string>(p => p.CarrierName, string.Empty, RelationshipTypes.PrivateField);
        public string CarrierName
        {
            get { return GetProperty<string>(_CarrierNameProperty, _CarrierName); }
        }

        private string _CarrierName = _CarrierNameProperty.DefaultValue;

        /// <summary>
        /// Gets the family identifier.
        /// </summary>
        /// <value>The family identifier.</value>
        private static readonly PropertyInfo<int> _familyIDProperty = RegisterProperty<int>(p => p.FamilyID, string.Empty, RelationshipTypes.PrivateField);
        public int FamilyID
        {
            get { return GetProperty<int>(_familyIDProperty, _familyID); }
        }

        //Private field used to store the value for the property.
        private int _familyID = _familyIDProperty.DefaultValue;

        /// <summary>
        /// Gets the patient identifier.
        /// </summary>
        /// <value>The patient identifier.</value>
        private static readonly PropertyInfo<int> _patientIDProperty = RegisterProperty<int>(p => p.PatientID, string.Empty, RelationshipTypes.PrivateField);
        public int PatientID
        {
            get { return GetProperty<int>(_patientIDProperty, _patientID); }
        }

        private int _patientID = _patientIDProperty.DefaultValue;

        /// <summary>
        /// Gets the DueNowProperty.
        /// </summary>
        private static readonly PropertyInfo<decimal> _DueNowProperty = RegisterProperty<decimal>(p => p.DueNow, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// DueNow, Current and the four Bucket properties share one pattern: decimal getters over
        /// fields written only by Map, from the columns DueNow, Current, 30Day, 60Day, 90Day and
        /// 120Day.
        /// </summary>
        public decimal DueNow
        {
            get { return GetProperty<decimal>(_DueNowProperty, _DueNow); }
        }
        private decimal _DueNow = _DueNowProperty.DefaultValue;

        /// <summary>
        /// Gets the CurrentProperty.
        /// </summary>
        private static readonly PropertyInfo<decimal> _CurrentProperty = RegisterProperty<decimal>(p => p.Current, string.Empty, RelationshipTypes.PrivateField);
        public decimal Current
        {
            get { return GetProperty<decimal>(_CurrentProperty, _Current); }
        }
        private decimal _Current = _CurrentProperty.DefaultValue;

        /// <summary>
        /// Gets the 30DayProperty.
        /// </summary>
        private static readonly PropertyInfo<decimal> _30DayProperty = RegisterProperty<decimal>(p => p.Bucket30Day, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// C# names cannot begin with a digit, so the field and PropertyInfo use an underscore
        /// prefix and the property a Bucket prefix; code that looks the value up by property name
        /// must use Bucket30Day, not 30Day.
        /// </summary>
        public decimal Bucket30Day
        {
            get { return GetProperty<decimal>(_30DayProperty, _30Day); }
        }
        private decimal _30Day = _30DayProperty.DefaultValue;

        /// <summary>
        /// Gets the 60DayProperty.
        /// </summary>
        private static readonly PropertyInfo<decimal> _60DayProperty = RegisterProperty<decimal>(p => p.Bucket60Day, string.Empty, RelationshipTypes.PrivateField);
        public decimal Bucket60Day
        {
            get { return GetProperty<decimal>(_60DayProperty, _60Day); }
        }
        private decimal _60Day = _60DayProperty.DefaultValue;

        /// <summary>
        /// Gets the 90DayProperty.
        /// </summary>
        private static readonly PropertyInfo<decimal> _90DayProperty = RegisterProperty<decimal>(p => p.Bucket90Day, string.Empty, RelationshipTypes.PrivateField);
        public decimal Bucket90Day
        {
            get { return GetProperty<decimal>(_90DayProperty, _90Day); }
        }
        private decimal _90Day = _90DayProperty.DefaultValue;

        /// <summary>
        /// Gets the 120DayProperty.
        /// </summary>
        private static readonly PropertyInfo<decimal> _120DayProperty = RegisterProperty<decimal>(p => p.Bucket120Day, string.Empty, RelationshipTypes.PrivateField);
        public decimal Bucket120Day
        {
            get { return GetProperty<decimal>(_120DayProperty, _120Day); }
        }
        private decimal _120Day = _120DayProperty.DefaultValue;

        /// <summary>
        /// Gets the StatusProperty.
        /// </summary>
        private static readonly PropertyInfo<string> _statusProperty = RegisterProperty<string>(p => p.Status, RelationshipTypes.PrivateField);
        /// <summary>
        /// Status and BillParty are registered without the friendly-name argument, unlike the other
        /// properties, so they use the overload that takes only the expression and the relationship
        /// type.
        /// </summary>
        public string Status
        {
            get { return GetProperty<string>(_statusProperty, _status); }
        }
        private string _status = _statusProperty.DefaultValue;

        /// <summary>
        /// Gets the BillPartyProperty.
        /// </summary>
        private static readonly PropertyInfo<string> _billPartyProperty = RegisterProperty<string>(p => p.BillParty, RelationshipTypes.PrivateField);
        public string BillParty
        {
            get { return GetProperty<string>(_billPartyProperty, _billParty); }
        }
        private string _billParty = _billPartyProperty.DefaultValue;

        /// <summary>
        /// Gets the BillPartyHomePhoneProperty.
        /// </summary>
        private static readonly PropertyInfo<string> _billPartyHomePhoneProperty = RegisterProperty<string>(p => p.BillPartyHomePhone, string.Empty, RelationshipTypes.PrivateField);
        public string BillPartyHomePhone
        {
            get { return GetProperty<string>(_billPartyHomePhoneProperty, _billPartyHomePhone); }
        }
        private string _billPartyHomePhone = _billPartyHomePhoneProperty.DefaultValue;

        /// <summary>
        /// Gets the BillPartyWorkPhoneProperty.
        /// </summary>
        private static readonly PropertyInfo<string> _billPartyWorkPhoneProperty = RegisterProperty<string>(p => p.BillPartyWorkPhone, string.Empty, RelationshipTypes.PrivateField);
        public string BillPartyWorkPhone
        {
            get { return GetProperty<string>(_billPartyWorkPhoneProperty, _billPartyWorkPhone); }
        }
        private string _billPartyWorkPhone = _billPartyWorkPhoneProperty.DefaultValue;

        /// <summary>
        /// Gets the ChartProperty.
        /// </summary>
        private static readonly PropertyInfo<string> _chartProperty = RegisterProperty<string>(p => p.Chart, string.Empty, RelationshipTypes.PrivateField);
        public string Chart
        {
            get { return GetProperty<string>(_chartProperty, _chart); }
        }
        private string _chart = _chartProperty.DefaultValue;

        /// <summary>
        /// Gets the PatientProperty.
        /// </summary>
        private static readonly PropertyInfo<string> _patientProperty = RegisterProperty<string>(p => p.Patient, string.Empty, RelationshipTypes.PrivateField);
        public string Patient
        {
            get { return GetProperty<string>(_patientProperty, _patient); }
        }
        private string _patient = _patientProperty.DefaultValue;

        /// <summary>
        /// Gets the PatsHomePhoneProperty.
        /// </summary>
        private static readonly PropertyInfo<string> _patsHomePhoneProperty = RegisterProperty<string>(p => p.PatsHomePhone, string.Empty, RelationshipTypes.PrivateField);
        public string PatsHomePhone
        {
            get { return GetProperty<string>(_patsHomePhoneProperty, _patsHomePhone); }
        }
        private string _patsHomePhone = _patsHomePhoneProperty.DefaultValue;

        /// <summary>
        /// Gets the PatsWorkPhoneProperty.
        /// </summary>
        private static readonly PropertyInfo<string> _patsWorkPhoneProperty = RegisterProperty<string>(p => p.PatsWorkPhone, string.Empty, RelationshipTypes.PrivateField);
        public string PatsWorkPhone
        {
            get { return GetProperty<string>(_patsWorkPhoneProperty, _patsWorkPhone); }
        }
        private string _patsWorkPhone = _patsWorkPhoneProperty.DefaultValue;

        /// <summary>
        /// Gets the NextApptProperty.
        /// </summary>
        private static readonly PropertyInfo<DateTime?> _nextApptProperty = RegisterProperty<DateTime?>(p => p.NextAppt, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Nullable so that a row with no appointment yields null rather than a placeholder date;
        /// Map does the null check.
        /// </summary>
        public DateTime? NextAppt
        {
            get { return GetProperty<DateTime?>(_nextApptProperty, _nextAppt); }
        }
        private DateTime? _nextAppt = _nextApptProperty.DefaultValue;

        /// <summary>
        /// Gets the LastPdDateProperty.
        /// </summary>
        private static readonly PropertyInfo<DateTime?> _lastPdDateProperty = RegisterProperty<DateTime?>(p => p.LastPdDate, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// LastPdDate and LastPdAmt are read independently: the date can be null while the amount,
        /// being a plain decimal, reads as 0 when its column is NULL.
        /// </summary>
        public DateTime? LastPdDate
        {
            get { return GetProperty<DateTime?>(_lastPdDateProperty, _lastPdDate); }
        }
        private DateTime? _lastPdDate = _lastPdDateProperty.DefaultValue;

        /// <summary>
        /// Gets the LastPdAmtProperty.
        /// </summary>
        private static readonly PropertyInfo<decimal> _lastPdAmtProperty = RegisterProperty<decimal>(p => p.LastPdAmt, string.Empty, RelationshipTypes.PrivateField);
        public decimal LastPdAmt
        {
            get { return GetProperty<decimal>(_lastPdAmtProperty, _lastPdAmt); }
        }
        private decimal _lastPdAmt = _lastPdAmtProperty.DefaultValue;

        #endregion

        #region Authorization Rules

        /// <summary>
        /// The body is empty, so no object-level authorization rules are added for this type here.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Loads a <see cref="AgeingUtilityInfo"/> object by its identifier.
        /// </summary>
        /// <param name="ageingUtilityID">The ageing utility identifier.</param>
        /// <returns>A <see cref="AgeingUtilityInfo"/> object.</returns>
        internal static AgeingUtilityInfo GetByAgeingUtilityID(int ageingUtilityID)
        {
            // The criteria carries only the ID; Child_Fetch later builds its WHERE clause and
            // parameters from this criteria's StateBag.
            AgeingUtilityCriteria criteria = new AgeingUtilityCriteria

            {
                AgeingUtilityID = ageingUtilityID
            };
            // FetchChild runs in-process, creates the instance through the private constructor and
            // calls Child_Fetch with this criteria; when no row matches, the exception thrown in
            // Child_Fetch reaches this method's caller.
            return DataPortal.FetchChild<AgeingUtilityInfo>(criteria);
        }

        /// <summary>
        /// Factory method. Check existence a <see cref="AgeingUtilityInfo"/> object from the given <see cref="AgeingUtilityCriteria"/>.
        /// </summary>
        /// <returns>A true if <see cref="AgeingUtilityInfo"/> object exists.</returns>
        public static bool Exists(AgeingUtilityCriteria criteria)
        {

            // Delegates entirely to ExistsCommand with the same criteria type, so no
            // AgeingUtilityInfo is built and Map does not run.
            return ExistsCommand.Execute<AgeingUtilityCriteria>(criteria);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Private constructor used to create child object instances 
        /// as well by the MobileFormatter in its deserialization.
        /// </summary>
        private AgeingUtilityInfo()
        {
            //Private constructor for childs
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="reader">A <see cref="SafeDataReader"/> object with the row data.</param>
        internal AgeingUtilityInfo(SafeDataReader reader)
        {
            // The reader must already be positioned on a row: this constructor never calls Read,
            // so the caller advances the reader and Map copies whatever row is current.
            Map(reader);
        }

        #endregion

        #region Data Access

        /// <summary>
        /// Loads the object data.
        /// </summary>
        /// <param name="criteria">The <see cref="AgeingUtilityCriteria"/> used to find the row.</param>
        private void Child_Fetch(AgeingUtilityCriteria criteria)
        {
            // Only the WHERE clause text is formatted into the SQL; the criteria values travel
            // separately as parameters built from the same StateBag, so clause and parameter list
            // come from one source.
            string selectString =  string.Format(
                    @"SELECT [FamilyID], [PatientID], [FamDueNow], [FamCurrent], [Fam30Day], [Fam60Day], [Fam90Day], [Fam120Day], [InsDueNow], [InsCurrent], [Ins30Day], [Ins60Day], [Ins90Day], [Ins120Day], [Status], [BillParty], [BillPartyHomePhone], [BillPartyWorkPhone], [Chart], [Patient], [PatsHomePhone], [PatsWorkPhone], [NextAppt], [LastPdDate], [LastPdAmt], [AgeingUtilityID] FROM [dbo].[AgeingUtility] {0}",
                    ADOHelper.BuildWhereStatement(criteria.StateBag));

            //CRITERIA
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                // The connection is opened before the command is created, and the using block
                // closes it even when the not-found exception is thrown below.
                connection.Open();
                using (var cmd = new SqlCommand(selectString, connection))
                {
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader reader = new SafeDataReader(cmd.ExecuteReader()))
                    {

                        // Only the first row is mapped; if the criteria match several rows the
                        // rest are ignored, and which one comes first is up to the database since
                        // the SELECT has no ORDER BY.
                        if (reader.Read())
                        {

                            Map(reader);
                        }
                        else
                        {
                            // A missing row raises a plain Exception whose message embeds the
                            // criteria's string form, so a caller handling not-found has to catch
                            // Exception itself.
                            throw new Exception(string.Format("The record was not found in 'AgeingUtility' using the following criteria: {0}.", criteria));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps the fields from a <see cref="SafeDataReader"/> object to the object fields.
        /// </summary>
        /// <param name="reader">A <see cref="SafeDataReader"/> object with the row data.</param>
        private void Map(SafeDataReader reader)
        {
            // Columns are looked up by name, so a reader passed to the internal constructor must
            // expose every name read here: FamilyID, PatientID, DueNow, Current, 30Day through
            // 120Day, Status, the bill party and patient columns, NextAppt, LastPdDate, LastPdAmt,
            // polid and CarrierName.
            _familyID = reader.GetInt32("FamilyID");
            _patientID = reader.GetInt32("PatientID");
            // SafeDataReader turns a database NULL into zero or an empty string for these getters,
            // so a NULL bucket amount reads as 0m and a NULL phone as an empty string rather than
            // throwing.
            _DueNow = reader.GetDecimal("DueNow");
            _Current = reader.GetDecimal("Current");
            _30Day = reader.GetDecimal("30Day");
            _60Day = reader.GetDecimal("60Day");
            _90Day = reader.GetDecimal("90Day");
            _120Day = reader.GetDecimal("120Day");
            _status = reader.GetString("Status");
            _billParty = reader.GetString("BillParty");
            _billPartyHomePhone = reader.GetString("BillPartyHomePhone");
            _billPartyWorkPhone = reader.GetString("BillPartyWorkPhone");
            _chart = reader.GetString("Chart");
            _patient = reader.GetString("Patient");
            _patsHomePhone = reader.GetString("PatsHomePhone");
            _patsWorkPhone = reader.GetString("PatsWorkPhone");
            // SafeDataReader would turn a NULL date into DateTime.MinValue, so the IsDBNull check
            // is what keeps a missing date null; for example, a row with no next appointment gives
            // NextAppt == null, while a stored date comes through unchanged.
            _nextAppt = reader.IsDBNull("NextAppt") ? (DateTime?)null : reader.GetDateTime("NextAppt");
            _lastPdDate = reader.IsDBNull("LastPdDate") ? (DateTime?)null : reader.GetDateTime("LastPdDate");
            _lastPdAmt = reader.GetDecimal("LastPdAmt");
            // PolicyID is read from a column named polid, so renaming the property does not change
            // the column it reads.
            _policyID = reader.GetInt32("polid");
            _CarrierName = reader.GetString("CarrierName");
            
        }

        #endregion
    }
    #endregion
}
