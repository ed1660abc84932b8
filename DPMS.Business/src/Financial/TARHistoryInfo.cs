/*
 * Read-only CSLA object holding one row of the tAR_History table. Each column has a registered
 * PropertyInfo paired with a private backing field, and the public getters read those fields
 * through GetProperty. An instance is filled in one of two ways. GetByTARHistoryID goes through
 * DataPortal.FetchChild, which calls Child_Fetch to run a SELECT built from the criteria and map
 * the first matching row. Otherwise, a caller that already holds a SafeDataReader positioned on a
 * row passes it to the internal constructor, which maps it directly. Nothing in the class writes
 * data back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;

namespace DPMS.Business.Financial
{
    /// <summary>
    /// Financial Adjustment Record (ReadOnly object).
    /// </summary>
    [Serializable]
    public class TARHistoryInfo : ReadOnlyBase<TARHistoryInfo>
    {
        #region Attributes and Properties

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<int> _tARHistoryIDProperty = RegisterProperty<int>(p => p.TARHistoryID, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Every property here uses RelationshipTypes.PrivateField, so CSLA does not store the
        /// value itself. It lives in this field, seeded from the PropertyInfo default, and only Map
        /// or the ID constructor assign it.
        /// </summary>
        private int _tARHistoryID = _tARHistoryIDProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: tARHistoryID
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int TARHistoryID
        {
            // GetProperty applies CSLA's read authorization check and then returns the backing
            // field passed in, so the field and the PropertyInfo must belong to the same column.
            get { return GetProperty(_tARHistoryIDProperty, _tARHistoryID); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<string> _hActionProperty = RegisterProperty<string>(p => p.HAction, string.Empty, RelationshipTypes.PrivateField);
        private string _hAction = _hActionProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: HAction
        /// </summary>
        public string HAction
        {
            // Map fills this with SafeDataReader.GetString, which yields an empty string for a
            // NULL column, so HAction is never null after a fetch.
            get { return GetProperty(_hActionProperty, _hAction); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<string> _hUserProperty = RegisterProperty<string>(p => p.HUser, string.Empty, RelationshipTypes.PrivateField);
        private string _hUser = _hUserProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: HUser
        /// </summary>
        public string HUser
        {
            // HUser is read the same way as HAction, so a NULL HUser also arrives as an empty
            // string.
            get { return GetProperty(_hUserProperty, _hUser); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<DateTime?> _hDateTimeProperty = RegisterProperty<DateTime?>(p => p.HDateTime, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// This is nullable because Map checks IsDBNull first: a NULL HDateTime stays null instead
        /// of becoming SafeDataReader's DateTime.MinValue default.
        /// </summary>
        private DateTime? _hDateTime = _hDateTimeProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: HDateTime
        /// </summary>
        public DateTime? HDateTime
        {
            get { return GetProperty(_hDateTimeProperty, _hDateTime); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<int> _aRTransNumberProperty = RegisterProperty<int>(p => p.ARTransNumber, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// ARTransNumber is read without a null check, so a NULL column would surface as 0.
        /// </summary>
        private int _aRTransNumber = _aRTransNumberProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: ARTransNumber
        /// </summary>
        public int ARTransNumber
        {
            get { return GetProperty(_aRTransNumberProperty, _aRTransNumber); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<int?> _aRPatsNumberProperty = RegisterProperty<int?>(p => p.ARPatsNumber, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Map's IsDBNull check keeps a NULL ARPatsNumber as null; without it, a missing patient
        /// number would read as 0.
        /// </summary>
        private int? _aRPatsNumber = _aRPatsNumberProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: ARPatsNumber
        /// </summary>
        public int? ARPatsNumber
        {
            get { return GetProperty(_aRPatsNumberProperty, _aRPatsNumber); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<DateTime> _aRSystemDateProperty = RegisterProperty<DateTime>(p => p.ARSystemDate, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// ARSystemDate and ARRecordDate are non-nullable, so a NULL column maps to
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _aRSystemDate = _aRSystemDateProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: ARSystemDate
        /// </summary>
        public DateTime ARSystemDate
        {
            get { return GetProperty(_aRSystemDateProperty, _aRSystemDate); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<DateTime> _aRRecordDateProperty = RegisterProperty<DateTime>(p => p.ARRecordDate, string.Empty, RelationshipTypes.PrivateField);
        private DateTime _aRRecordDate = _aRRecordDateProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: ARRecordDate
        /// </summary>
        public DateTime ARRecordDate
        {
            get { return GetProperty(_aRRecordDateProperty, _aRRecordDate); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<string> _aRUserIDProperty = RegisterProperty<string>(p => p.ARUserID, string.Empty, RelationshipTypes.PrivateField);
        private string _aRUserID = _aRUserIDProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: ARUserID
        /// </summary>
        public string ARUserID
        {
            get { return GetProperty(_aRUserIDProperty, _aRUserID); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<int> _aRCodeProperty = RegisterProperty<int>(p => p.ARCode, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// ARCode and ARType are raw codes copied straight from the row; this class attaches no
        /// meaning to them.
        /// </summary>
        private int _aRCode = _aRCodeProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: ARCode
        /// </summary>
        public int ARCode
        {
            get { return GetProperty(_aRCodeProperty, _aRCode); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<int> _aRTypeProperty = RegisterProperty<int>(p => p.ARType, string.Empty, RelationshipTypes.PrivateField);
        private int _aRType = _aRTypeProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: ARType
        /// </summary>
        public int ARType
        {
            get { return GetProperty(_aRTypeProperty, _aRType); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<decimal> _aRAmountProperty = RegisterProperty<decimal>(p => p.ARAmount, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// ARAmount is a non-nullable decimal; NonFinAmt further down is the nullable amount
        /// column.
        /// </summary>
        private decimal _aRAmount = _aRAmountProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: ARAmount
        /// </summary>
        public decimal ARAmount
        {
            get { return GetProperty(_aRAmountProperty, _aRAmount); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Dtmodfd is mapped from the lowercase dtmodfd column, and the name in Map must match the
        /// one in the SELECT.
        /// </summary>
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: dtmodfd
        /// </summary>
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<int?> _aRAuxRef1Property = RegisterProperty<int?>(p => p.ARAuxRef1, string.Empty, RelationshipTypes.PrivateField);
        private int? _aRAuxRef1 = _aRAuxRef1Property.DefaultValue;
        /// <summary>
        /// InformationRequired: ARAuxRef1
        /// </summary>
        public int? ARAuxRef1
        {
            get { return GetProperty(_aRAuxRef1Property, _aRAuxRef1); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<string> _noteProperty = RegisterProperty<string>(p => p.Note, string.Empty, RelationshipTypes.PrivateField);
        private string _note = _noteProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: Note
        /// </summary>
        public string Note
        {
            get { return GetProperty(_noteProperty, _note); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<int> _colorProperty = RegisterProperty<int>(p => p.Color, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Color is stored as a plain int, with no conversion done here.
        /// </summary>
        private int _color = _colorProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: Color
        /// </summary>
        public int Color
        {
            get { return GetProperty(_colorProperty, _color); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<string> _aRReferenceProperty = RegisterProperty<string>(p => p.ARReference, string.Empty, RelationshipTypes.PrivateField);
        private string _aRReference = _aRReferenceProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: ARReference
        /// </summary>
        public string ARReference
        {
            get { return GetProperty(_aRReferenceProperty, _aRReference); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<decimal?> _nonFinAmtProperty = RegisterProperty<decimal?>(p => p.NonFinAmt, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// NonFinAmt keeps NULL apart from zero: a NULL column leaves it null, while a stored 0
        /// reads as 0.
        /// </summary>
        private decimal? _nonFinAmt = _nonFinAmtProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: NonFinAmt
        /// </summary>
        public decimal? NonFinAmt
        {
            get { return GetProperty(_nonFinAmtProperty, _nonFinAmt); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<int?> _insPolIDProperty = RegisterProperty<int?>(p => p.InsPolID, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// InsPolID is nullable and is left null when the column is NULL.
        /// </summary>
        private int? _insPolID = _insPolIDProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: InsPolID
        /// </summary>
        public int? InsPolID
        {
            get { return GetProperty(_insPolIDProperty, _insPolID); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<int> _adjLineProperty = RegisterProperty<int>(p => p.AdjLine, string.Empty, RelationshipTypes.PrivateField);
        private int _adjLine = _adjLineProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: AdjLine
        /// </summary>
        public int AdjLine
        {
            get { return GetProperty(_adjLineProperty, _adjLine); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<int?> _eODHeaderProperty = RegisterProperty<int?>(p => p.EODHeader, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// A NULL EODHeader column stays null here, so callers can tell it apart from a header
        /// value of 0.
        /// </summary>
        private int? _eODHeader = _eODHeaderProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: EODHeader
        /// </summary>
        public int? EODHeader
        {
            get { return GetProperty(_eODHeaderProperty, _eODHeader); }
        }

        /// <summary>
        /// Local object
        /// </summary>
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        private int _officeID = _officeIDProperty.DefaultValue;
        /// <summary>
        /// InformationRequired: OfficeID
        /// </summary>
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
        }

        #endregion

        /// <summary>
        /// This is empty, so no object-level authorization rules are added for this type.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        #region Constructors

        /// <summary>
        /// The constructor is private so instances come from the factory methods; the data portal
        /// can still create one through it before calling Child_Fetch.
        /// </summary>
        private TARHistoryInfo()
        { /* Require use of factory method. */ }

        /// <summary>
        /// This sets only the ID; every other property keeps its default.
        /// </summary>
        internal TARHistoryInfo(int tARHistoryID)
        {
            _tARHistoryID = tARHistoryID;
        }

        /// <summary>
        /// The reader must already be positioned on a row that has all the columns Map reads,
        /// because this constructor does not call Read.
        /// </summary>
        internal TARHistoryInfo(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method using the data model to return a object.
        /// </summary>
        internal static TARHistoryInfo GetByTARHistoryID(int tARHistoryID)
        {

            // This wraps the ID in criteria so Child_Fetch can build its WHERE clause and
            // parameters from the criteria's StateBag.
            var criteria = new TARHistoryCriteria { TARHistoryID = tARHistoryID };
            // If no row matches, Child_Fetch throws, so this method never returns an unfilled
            // object.
            return DataPortal.FetchChild<TARHistoryInfo>(criteria);
        }

        /// <summary>
        /// Factory method using the data model to check if a specified ID exists.
        /// </summary>
        /// <param name="criteria">TARHistoryCriteria instance</param>
        public static bool Exists(TARHistoryCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        #endregion

        #region Data Access

        /// <summary>
        /// Loads the object from the database.
        /// </summary>
        private void Child_Fetch(TARHistoryCriteria criteria)
        {
            // The column list mirrors the names Map reads, and both the WHERE text and the
            // parameters added below come from criteria.StateBag.
            string sqlCommand = $"SELECT [tARHistoryID], [HAction], [HUser], [HDateTime], [ARTransNumber], [ARPatsNumber], [ARSystemDate], [ARRecordDate], [ARUserID], [ARCode], [ARType], [ARAmount], [dtmodfd], [ARAuxRef1], [Note], [Color], [ARReference], [NonFinAmt], [InsPolID], [AdjLine], [EODHeader], [OfficeID] FROM [dbo].[tAR_History] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

            // Each fetch opens a new connection, and the using blocks dispose it along with the
            // command and reader.
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (SqlCommand command = new SqlCommand(sqlCommand, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first row is read and mapped. Further matches are ignored, and
                        // no match at all throws with the criteria in the message.
                        if (dr.Read())
                        {
                            Map(dr);
                        }
                        else
                        {
                            throw new Exception($"The record was not found in 'tAR_History' using the following criteria: {criteria}.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads a data reader item. 
        /// </summary>
        /// <param name="reader">Data reader of type <see cref="SafeDataReader"/>.</param>
        private void Map(SafeDataReader reader)
        {
            // Each column is read by name, so the order of these lines does not matter, but every
            // name must appear in the SELECT or the reader throws.
            _tARHistoryID = reader.GetInt32("tARHistoryID");
            _hAction = reader.GetString("HAction");
            _hUser = reader.GetString("HUser");
            // For example, a row with HDateTime NULL gives _hDateTime = null, while a row with a
            // value gives that value, because the check comes before GetDateTime.
            _hDateTime = reader.IsDBNull("HDateTime") ? default(DateTime?) : reader.GetDateTime("HDateTime");
            _aRTransNumber = reader.GetInt32("ARTransNumber");
            _aRPatsNumber = reader.IsDBNull("ARPatsNumber") ? default(int?) : reader.GetInt32("ARPatsNumber");
            _aRSystemDate = reader.GetDateTime("ARSystemDate");
            _aRRecordDate = reader.GetDateTime("ARRecordDate");
            _aRUserID = reader.GetString("ARUserID");
            _aRCode = reader.GetInt32("ARCode");
            _aRType = reader.GetInt32("ARType");
            _aRAmount = reader.GetDecimal("ARAmount");
            _dtmodfd = reader.GetDateTime("dtmodfd");
            _aRAuxRef1 = reader.IsDBNull("ARAuxRef1") ? default(int?) : reader.GetInt32("ARAuxRef1");
            // Note and ARReference come through GetString, so NULL text becomes an empty string
            // rather than null.
            _note = reader.GetString("Note");
            _color = reader.GetInt32("Color");
            _aRReference = reader.GetString("ARReference");
            // NonFinAmt, InsPolID and EODHeader follow the same pattern as the nullable columns
            // above, each keeping NULL as null.
            _nonFinAmt = reader.IsDBNull("NonFinAmt") ? default(decimal?) : reader.GetDecimal("NonFinAmt");
            _insPolID = reader.IsDBNull("InsPolID") ? default(int?) : reader.GetInt32("InsPolID");
            _adjLine = reader.GetInt32("AdjLine");
            _eODHeader = reader.IsDBNull("EODHeader") ? default(int?) : reader.GetInt32("EODHeader");
            // OfficeID is non-nullable, so a NULL would read as 0.
            _officeID = reader.GetInt32("OfficeID");
        }

        #endregion
    }
}
