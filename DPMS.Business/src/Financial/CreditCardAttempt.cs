/*
 * Records one credit card payment attempt as a CSLA business object: the request and response XML,
 * authorization code, transaction id, card type and an optional AR transaction number, all tied to
 * an office. Instances come from NewCreditCardAttempt, from GetByAttemptID (which fetches with the
 * current configured office as part of the criteria), or from the internal constructors. Saving
 * goes through the data portal, which calls DataPortal_Insert for new objects and
 * DataPortal_Update for old ones. Map marks loaded objects old. Insert and update both copy
 * OfficeID into _originalOfficeID, which the UPDATE's WHERE clause uses to find the row. The XML
 * values are kept as strings and parsed into an XmlDocument on every read.
 */
using Csla;
using Csla.Data;

using DPMS.Business.Interfaces;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml;

namespace DPMS.Business.Financial
{
    [Serializable]
    public class CreditCardAttempt : BusinessBase<CreditCardAttempt>, ICRUD
    {
        #region Private Variables

        /// <summary>
        /// Each PropertyInfo is paired with a private backing field that GetProperty and
        /// SetProperty read and write, and the field starts at that PropertyInfo's default value.
        /// </summary>
        private static readonly PropertyInfo<int> _attemptIDProperty = RegisterProperty<int>(p => p.AttemptID);
        private int _attemptID = _attemptIDProperty.DefaultValue;

        private static readonly PropertyInfo<DateTime> _attemptDateProperty = RegisterProperty<DateTime>(p => p.AttemptDate);
        private DateTime _attemptDate = _attemptDateProperty.DefaultValue;

        /// <summary>
        /// Map turns a database NULL in ArTranNum into null, so null here means the row has no
        /// value in that column.
        /// </summary>
        private static readonly PropertyInfo<int?> _arTranNumProperty = RegisterProperty<int?>(p => p.ArTranNum, string.Empty, null, RelationshipTypes.PrivateField);
        private int? _arTranNum = null;

        /// <summary>
        /// The XML is held as a raw string, and the RequestXML property converts it to and from an
        /// XmlDocument. Insert and update send this string directly, without re-parsing it.
        /// </summary>
        private static readonly PropertyInfo<string> _requestXMLProperty = RegisterProperty<string>(p => p.RequestXML, string.Empty, null, RelationshipTypes.PrivateField);
        private string _requestXML = null;

        private static readonly PropertyInfo<string> _responseXMLProperty = RegisterProperty<string>(p => p.ResponseXML, string.Empty, null, RelationshipTypes.PrivateField);
        private string _responseXML = null;

        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID);
        private int _officeID = _officeIDProperty.DefaultValue;

        /// <summary>
        /// Holds the OfficeID the row had when it was last loaded or saved. DataPortal_Update
        /// matches on this value rather than the current OfficeID.
        /// </summary>
        private static readonly PropertyInfo<int> _originalOfficeIDProperty = RegisterProperty<int>(p => p.OriginalOfficeID);
        private int _originalOfficeID = _originalOfficeIDProperty.DefaultValue;

        /// <summary>
        /// The card type is stored as an int and exposed as the gateway's CardType enum by the
        /// CardType property.
        /// </summary>
        private static readonly PropertyInfo<int> _cardTypeProperty = RegisterProperty<int>(p => p.CardType);
        private int _cardType = _cardTypeProperty.DefaultValue;

        private static readonly PropertyInfo<string> _authCodeProperty = RegisterProperty<string>(p => p.AuthCode);
        private string _authCode = _authCodeProperty.DefaultValue;

        private static readonly PropertyInfo<string> _transIdProperty = RegisterProperty<string>(p => p.TransId);
        private string _transId = _transIdProperty.DefaultValue;

        #endregion Private Variables
        #region Constructors

        /// <summary>
        /// Parameterless construction is left to the data portal, which builds instances for
        /// NewCreditCardAttempt and GetByAttemptID.
        /// </summary>
        private CreditCardAttempt() { /* require use of factory method */ }

        /// <summary>
        /// Sets the ID and the current configured office without running rules or raising change
        /// events. Unlike the reader constructor, it does not call MarkOld.
        /// </summary>
        internal CreditCardAttempt(int attemptID)
        {
            using (BypassPropertyChecks)
            {
                _attemptID = attemptID;
                _officeID = Maint.TConfig.Current.OfficeId;
            }
        }

        /// <summary>
        /// Creates an existing data object from a data reader
        /// </summary>
        /// <param name="reader"></param>
        internal CreditCardAttempt(SafeDataReader reader)
        {
            // Map ends with MarkOld, so an object built from a reader is treated as existing and
            // saves as an update.
            Map(reader);
        }

        #endregion Constructors
        #region Properties

        [DataObjectField(true, true)]
        public int AttemptID
        {
            get { return GetProperty(_attemptIDProperty, _attemptID); }
            internal set { SetProperty(_attemptIDProperty, ref _attemptID, value); }
        }

        public DateTime AttemptDate
        {
            get { return GetProperty(_attemptDateProperty, _attemptDate); }
            set { SetProperty(_attemptDateProperty, ref _attemptDate, value); }
        }

        public int? ArTranNum
        {
            get { return GetProperty(_arTranNumProperty, _arTranNum); }
            set { SetProperty(_arTranNumProperty, ref _arTranNum, value); }
        }

        public XmlDocument RequestXML
        {
            // Each read parses a fresh XmlDocument from the stored string. Changes made to the
            // returned document are not kept unless it is assigned back. An empty or whitespace
            // string returns null, and malformed text makes LoadXml throw.
            get {
                if (!string.IsNullOrWhiteSpace(_requestXML)) {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(GetProperty(_requestXMLProperty, _requestXML));
                    return xmlDoc;
                }
                else {
                    return null;
                }
                }
            // Stores the document's InnerXml. Assigning null stores an empty string, which the
            // getter reports as null again.
            set {
                if(value == null)
                    SetProperty(_requestXMLProperty, ref _requestXML, string.Empty);
                else
                    SetProperty(_requestXMLProperty, ref _requestXML, value.InnerXml); }
        }

        /// <summary>
        /// Works the same way as RequestXML, but over _responseXML.
        /// </summary>
        public XmlDocument ResponseXML
        {
            get {
                if (!string.IsNullOrWhiteSpace(_responseXML)) {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(GetProperty(_responseXMLProperty, _responseXML));
                    return xmlDoc;
                } else {
                    return null;
                }
            }
            set {
                if (value == null)
                    SetProperty(_responseXMLProperty, ref _responseXML, string.Empty);
                else
                    SetProperty(_responseXMLProperty, ref _responseXML, value.InnerXml);
                }
                    
        }

        /// <summary>
        /// The private setter is used only by OnInserting. The constructor and Map write the field
        /// directly.
        /// </summary>
        [DataObjectField(true, false)]
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            private set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        internal int OriginalOfficeID
        {
            get { return GetProperty(_originalOfficeIDProperty, _originalOfficeID); }
            private set { SetProperty(_originalOfficeIDProperty, ref _originalOfficeID, value); }
        }

        public Pritavik.Lib.PaymentGateway.CardType CardType
        {
            // The stored int is cast through byte before becoming the enum. For example, a stored
            // value of 3 becomes CardType value 3.
            get { return (Pritavik.Lib.PaymentGateway.CardType)(byte)GetProperty(_cardTypeProperty, _cardType); }
            set { SetProperty(_cardTypeProperty, ref _cardType, (int)value); }
        }

        public string AuthCode
        {
            get { return GetProperty(_authCodeProperty, _authCode); }
            set { SetProperty(_authCodeProperty, ref _authCode, value); }
        }

        public string TransId
        {
            get { return GetProperty(_transIdProperty, _transId); }
            set { SetProperty(_transIdProperty, ref _transId, value); }
        }

        #endregion Properties
        #region Business Rules


        protected bool AddBusinessValidationRules()
        {
            bool retVal = false;

            return retVal;
        }

        /// <summary>
        /// Runs the base class rules, then calls AddBusinessValidationRules.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            AddBusinessValidationRules();
        }

        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion Business Rules
        #region Factory Methods

        /// <summary>
        /// For creating a new data object
        /// Factory method for creating a new data object
        /// </summary>
        /// <returns></returns>
        public static CreditCardAttempt NewCreditCardAttempt()
        {
            // DataPortal_Create is marked RunLocal, so this runs on the client. The object stays
            // new with AttemptID 0 until the insert assigns the identity.
            return DataPortal.Create<CreditCardAttempt>();
        }

        /// <summary>
        /// For retrieving an existing CreditCardAttempt record based on primary key
        /// </summary>
        /// <returns></returns>
        public static CreditCardAttempt GetByAttemptID(int attemptID)
        {
            // The current configured office is always added to the criteria, so an attempt stored
            // under another office is not found and the fetch throws.
            int officeID = Maint.TConfig.Current.OfficeId;
            return DataPortal.Fetch<CreditCardAttempt>(new CreditCardAttemptCriteria
            {
                AttemptID = attemptID,
                OfficeID = officeID,
            });
        }

        #endregion Factory Methods

        private XmlDocument GetXMLDocument(string xml)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xml);
            return xmlDoc;
        }

        #region DataAccess

        /// <summary>
        /// To Override DataPortal_Create()
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Runs the rules against the default values so the broken-rule state is current before
            // the caller edits the object.
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Tries to retrieve a record by its unique ID
        /// </summary>
        protected void DataPortal_Fetch(CreditCardAttemptCriteria criteria)
        {
            // The WHERE clause and the parameters added below both come from the same criteria
            // StateBag, so their names line up. The column list must include every column that Map
            // reads.
            string statement = string.Format(
                "SELECT " +
                    "[AttemptID], " +
                    "[AttemptDate], " +
                    "[ArTranNum], " +
                    "[RequestXML], " +
                    "[ResponseXML], " +
                    "[OfficeID], " +
                    "[AuthCode], " +
                    "[CardType], " +
                    "[TransId] " +
                "FROM [dbo].[CreditCardAttempt] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(statement, connection))
                {
                    command.Parameters.AddRange(criteria.StateBag.SqlParameters());
                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first matching row is mapped. Finding no row throws rather than
                        // returning an empty object.
                        if (reader.Read())
                        {
                            Map(reader);
                        }
                        else
                        {
                            throw new Exception(string.Format("The record was not found in 'CreditCardAttempt' using the following criteria: {0}.", criteria));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts an entity into the database
        /// To Override DataPortal_Insert()
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            // The OnInserting shown below never sets cancel, so the insert always goes ahead after
            // it has stamped the date and office.
            bool cancel = false;
            OnInserting(ref cancel);
            if (cancel) return;

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // The INSERT and SELECT run as one batch. SCOPE_IDENTITY() returns the identity
                // generated in this scope, so the SELECT returns the newly inserted row.
                using (SqlCommand command = new SqlCommand(
                    "INSERT INTO [dbo].[CreditCardAttempt] " +
                        "(" +
                            "[AttemptDate], " +
                            "[ArTranNum], " +
                            "[RequestXML], " +
                            "[ResponseXML], " +
                            "[OfficeID], " +
                            "[AuthCode], " +
                            "[CardType], " +
                            "[TransId]" +
                        ") " +
                    "VALUES (" +
                            "@AttemptDate, " +
                            "@ArTranNum, " +
                            "@RequestXML, " +
                            "@ResponseXML, " +
                            "@OfficeID, " +
                            "@AuthCode, " +
                            "@CardType, " +
                            "@TransId" +
                        "); " +
                    "SELECT " +
                        "[AttemptID], " +
                        "[OfficeID] " +
                    "FROM [dbo].[CreditCardAttempt] " +
                    "WHERE AttemptID = SCOPE_IDENTITY()", connection))
                {
                    command.Parameters.AddWithValue("@AttemptDate", AttemptDate);
                    command.Parameters.AddWithValue("@ArTranNum", ADOHelper.NullCheck(ArTranNum));
                    // The private string fields are passed here instead of the XmlDocument
                    // properties, so the stored text is sent exactly as it is held.
                    command.Parameters.AddWithValue("@RequestXML", ADOHelper.NullCheck(_requestXML));
                    command.Parameters.AddWithValue("@ResponseXML", ADOHelper.NullCheck(_responseXML));
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);
                    command.Parameters.AddWithValue("@TransId", ADOHelper.NullCheck(TransId));
                    command.Parameters.AddWithValue("@AuthCode", ADOHelper.NullCheck(AuthCode));
                    command.Parameters.AddWithValue("@CardType", CardType);

                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            // The new ID is written to the field inside BypassPropertyChecks
                            // because the AttemptID setter is internal and would run property
                            // checks.
                            using (BypassPropertyChecks)
                            {
                                _attemptID = reader.GetInt32("AttemptID");
                            }
                        }
                    }

                    // Records the office the row was inserted under, so a later update's WHERE
                    // clause on @OriginalOfficeID matches this row.
                    _originalOfficeID = OfficeID;
                }
            }
        }

        /// <summary>
        /// Updates an entity in the database
        /// To Override DataPortal_Update()
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // The row is found by AttemptID together with the office it was last loaded or
                // saved under, not by the current OfficeID. The trailing SELECT uses the same
                // filter.
                using (SqlCommand command = new SqlCommand(
                    "UPDATE [dbo].[CreditCardAttempt] " +
                        " SET [AttemptDate] = @AttemptDate, " +
                            "[ArTranNum] = @ArTranNum, " +
                            "[RequestXML] = @RequestXML, " +
                            "[ResponseXML] = @ResponseXML, " +
                            "[OfficeID] = @OfficeID, " +
                            "[AuthCode] = @AuthCode, " +
                            "[CardType] = @CardType, " +
                            "[TransId] = @TransId " +
                        "WHERE [AttemptID] = @AttemptID AND [OfficeID] = @OriginalOfficeID; " +

                    "SELECT " +
                        "[OfficeID] " +
                    "FROM [dbo].[CreditCardAttempt] " +
                    "WHERE [AttemptID] = @AttemptID AND [OfficeID] = @OriginalOfficeID", connection))
                {
                    command.Parameters.AddWithValue("@AttemptID", AttemptID);
                    command.Parameters.AddWithValue("@AttemptDate", AttemptDate);
                    command.Parameters.AddWithValue("@AuthCode", ADOHelper.NullCheck(AuthCode));
                    command.Parameters.AddWithValue("@ArTranNum", ADOHelper.NullCheck(ArTranNum));
                    command.Parameters.AddWithValue("@CardType", CardType);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);
                    command.Parameters.AddWithValue("@OriginalOfficeID", OriginalOfficeID);
                    command.Parameters.AddWithValue("@RequestXML", ADOHelper.NullCheck(_requestXML));
                    command.Parameters.AddWithValue("@ResponseXML", ADOHelper.NullCheck(_responseXML));
                    command.Parameters.AddWithValue("@TransId", ADOHelper.NullCheck(TransId));

                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // RecordsAffected counts the rows changed by the UPDATE. Zero means no row
                        // matched both the ID and the original office, for example because it was
                        // deleted or moved, and this is reported as a concurrency failure.
                        if (reader.RecordsAffected == 0)
                        {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }
                        if (reader.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                            }
                        }
                    }

                    // Brings the original office up to date so the next update matches on the
                    // value just written.
                    _originalOfficeID = OfficeID;
                }
            }
        }


        /// <summary>
        /// Loads the fields from a data reader
        /// </summary>
        /// <param name="reader"></param>
        private void Map(SafeDataReader reader)
        {
            // Fields are assigned directly inside BypassPropertyChecks so loading raises no change
            // events and runs no rules. Both _officeID and _originalOfficeID come from the
            // OfficeID column, so a freshly loaded object's next update matches its own row. A
            // NULL CardType becomes 0.
            using (BypassPropertyChecks)
            {
                _attemptID = reader.GetInt32("AttemptID");
                _attemptDate = reader.GetDateTime("AttemptDate");
                _arTranNum = reader.IsDBNull("ArTranNum") ? (int?)null : reader.GetInt32("ArTranNum");
                _requestXML = reader.IsDBNull("RequestXML") ? null : reader.GetString("RequestXML");
                _responseXML = reader.IsDBNull("ResponseXML") ? null : reader.GetString("ResponseXML");
                _officeID = reader.GetInt32("OfficeID");
                _originalOfficeID = reader.GetInt32("OfficeID");
                _authCode = reader.IsDBNull("AuthCode") ? null : reader.GetString("AuthCode");
                _transId = reader.IsDBNull("TransId") ? null : reader.GetString("TransId");
                _cardType = reader.IsDBNull("CardType") ? 0 : reader.GetInt32("CardType");
            }

            // Clears the new and dirty state, so the next Save issues an UPDATE instead of an
            // INSERT.
            MarkOld();
        }

        #endregion DataAccess
        #region Saveable Members

        /// <summary>
        /// Saves through CSLA's Save and returns the result as ICRUD. Callers should keep using the
        /// returned object, since Save can hand back a different instance.
        /// </summary>
        public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
        {
            return base.Save();
        }

        #endregion Saveable Members
        private void OnInserting(ref bool cancel)
        {
            // Overwrites any AttemptDate and OfficeID set earlier with the current time and the
            // current configured office, just before the row is written.
            AttemptDate = DateTimer.Now;
            OfficeID = Maint.TConfig.Current.OfficeId;
        }

        /// <summary>
        /// Passes the criteria to ExistsCommand as given. Unlike GetByAttemptID, it does not add
        /// the current office here.
        /// </summary>
        public static bool Exists(CreditCardAttemptCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }
    }
}
