/*
 * Editable CSLA business object for one row of tLetterTriggers, holding a letter reference, a
 * name, a one-character short key, a printer and three output flags. Static factories call the
 * data portal, which runs the DataPortal_* methods with inline SQL. Map fills the fields from a
 * reader and marks the object as existing, so a later Save updates the row rather than inserting
 * it. OnPropertyChanged keeps the printer, queue and prompt flags mutually exclusive. Business
 * rules require a name, a short key and a printer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;

namespace DPMS.Business.Letters
{
    [Serializable]
    public class TLetterTrigger : BusinessBase<TLetterTrigger>, Interfaces.ICRUD
    {
        #region Business Rules

        /// <summary>
        /// Returning false lets AddBusinessRules go on to register the Required and MaxLength
        /// rules. Returning true would leave the object with only the base rules.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            return false;
        }

        #region Object-level Authorization Rules

        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Create a new <see cref="TLetterTrigger"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TLetterTrigger"/> object.</returns>
        public static TLetterTrigger NewTLetterTrigger()
        {
            // DataPortal_Create runs locally and only checks rules, so an empty or unset name or
            // printer is flagged before any edit and no row exists until the first save.
            return DataPortal.Create<TLetterTrigger>();
        }

        /// <summary>
        /// Factory method. Attempt to load a <see cref="TLetterTrigger"/> object .
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TLetterTrigger"/> object.</returns>
        public static TLetterTrigger GetById(int id)
        {
            // The fetch throws if no tLetterTriggers row matches the Id, so this never returns
            // null.
            return DataPortal.Fetch<TLetterTrigger>(new TLetterTriggerCriteria{Id = id});
        }

        /// <summary>
        /// Factory method. Delete a <see cref="TLetterTrigger"/> object, based on given parameters.
        /// </summary>
        /// <param name="id">The Id of the object to delete.</param>
        public static void DeleteTLetterTrigger(int id)
        {
            // Deletes straight from the criteria without loading the object first; when zero rows
            // are deleted, DBConcurrencyException is raised.
            DataPortal.Delete<TLetterTrigger>(new TLetterTriggerCriteria{Id = id});
        }

        /// <summary>
        /// Factory method. Checks if a <see cref="TLetterTrigger"/> object exists.
        /// </summary>
        public static bool Exists(TLetterTriggerCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Private so that instances come from the factories, which the data portal creates, or
        /// from the internal constructors below.
        /// </summary>
        private TLetterTrigger()
        {
            /* Require use of factory methods */
        }

        /// <summary>
        /// Sets only the key and leaves every other field at its default. Nothing here calls
        /// MarkOld, so the object keeps its new state.
        /// </summary>
        internal TLetterTrigger(int id)
        {
            using (BypassPropertyChecks)
            {
                _id = id;
            }
        }

        /// <summary>
        /// Builds an existing object straight from the current reader row without going through the
        /// data portal; Map marks it old.
        /// </summary>
        internal TLetterTrigger(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Key of the row. The setter is internal, and Insert writes the field directly from
        /// SCOPE_IDENTITY.
        /// </summary>
        private static readonly PropertyInfo<int> _idProperty = RegisterProperty<int>(p => p.Id, string.Empty, RelationshipTypes.PrivateField);
        private int _id = _idProperty.DefaultValue;
        /// <summary>
        /// Gets a value indicating the ID of the TLetterTrigger.
        /// </summary>
        /// <value>The Id.</value>
        [System.ComponentModel.DataObjectField(true, true)]
        public int Id
        {
            // GetProperty and SetProperty with a private backing field let CSLA apply
            // authorization, rules and change notification while the value lives in the field.
            // Every property below follows this pattern.
            get { return GetProperty(_idProperty, _id); }
            internal set { SetProperty(_idProperty, ref _id, value); }
        }

        private static readonly PropertyInfo<string> _letterNameProperty = RegisterProperty<string>(p => p.LetterName, string.Empty, RelationshipTypes.PrivateField);
        private string _letterName = _letterNameProperty.DefaultValue;
        /// <summary>
        /// Gets or sets the Letter Name.
        /// </summary>
        /// <value>The Letter Name.</value>
        public string LetterName
        {
            get { return GetProperty(_letterNameProperty, _letterName); }
            set { SetProperty(_letterNameProperty, ref _letterName, value); }
        }

        /// <summary>
        /// Held as a char but stored as a 16-bit number: Insert and Update cast it to short and Map
        /// casts it back, so 'A' is sent as 65 and read back as 'A'.
        /// </summary>
        private static readonly PropertyInfo<char> _letterShortKeyProperty = RegisterProperty<char>(p => p.LetterShortKey, string.Empty, RelationshipTypes.PrivateField);
        private char _letterShortKey = _letterShortKeyProperty.DefaultValue;
        /// <summary>
        /// Gets or sets the Letter Short Key.
        /// </summary>
        /// <value>The Letter Short Key.</value>
        public char LetterShortKey
        {
            get { return GetProperty(_letterShortKeyProperty, _letterShortKey); }
            set { SetProperty(_letterShortKeyProperty, ref _letterShortKey, value); }
        }

        private static readonly PropertyInfo<int> _letterIDProperty = RegisterProperty<int>(p => p.LetterID, string.Empty, RelationshipTypes.PrivateField);
        private int _letterID = _letterIDProperty.DefaultValue;
        /// <summary>
        /// Gets or sets the Letter ID.
        /// </summary>
        /// <value>The Letter ID.</value>
        public int LetterID
        {
            get { return GetProperty(_letterIDProperty, _letterID); }
            set { SetProperty(_letterIDProperty, ref _letterID, value); }
        }

        /// <summary>
        /// Only a stored flag; DeleteTLetterTrigger and DeleteSelf remove the row instead of
        /// setting it.
        /// </summary>
        private static readonly PropertyInfo<bool> _deletedProperty = RegisterProperty<bool>(p => p.Deleted, string.Empty, RelationshipTypes.PrivateField);
        private bool _deleted = _deletedProperty.DefaultValue;
        /// <summary>
        /// Gets or sets the Deleted.
        /// </summary>
        /// <value><c>true</c> if Deleted; otherwise, <c>false</c>.</value>
        public bool Deleted
        {
            get { return GetProperty(_deletedProperty, _deleted); }
            set { SetProperty(_deletedProperty, ref _deleted, value); }
        }

        private static readonly PropertyInfo<bool> _sendToPrinterProperty = RegisterProperty<bool>(p => p.SendToPrinter, string.Empty, RelationshipTypes.PrivateField);
        private bool _sendToPrinter = _sendToPrinterProperty.DefaultValue;
        /// <summary>
        /// Gets or sets the Send To Printer.
        /// </summary>
        /// <value><c>true</c> if Send To Printer; otherwise, <c>false</c>.</value>
        public bool SendToPrinter
        {
            get { return GetProperty(_sendToPrinterProperty, _sendToPrinter); }
            set { SetProperty(_sendToPrinterProperty, ref _sendToPrinter, value); }
        }

        private static readonly PropertyInfo<bool> _printPreviewProperty = RegisterProperty<bool>(p => p.PrintPreview, string.Empty, RelationshipTypes.PrivateField);
        private bool _printPreview = _printPreviewProperty.DefaultValue;
        /// <summary>
        /// Gets or sets the Print Preview.
        /// </summary>
        /// <value><c>true</c> if Print Preview; otherwise, <c>false</c>.</value>
        public bool PrintPreview
        {
            get { return GetProperty(_printPreviewProperty, _printPreview); }

            // Ignores the value unless SendToPrinter is true, so preview can only be turned on for
            // printer output. OnPropertyChanged clears it when printer output is turned off.
            set 
            {
                if (SendToPrinter)
                    SetProperty(_printPreviewProperty, ref _printPreview, value);
            }

        }

        private static readonly PropertyInfo<bool> _sendToQueueProperty = RegisterProperty<bool>(p => p.SendToQueue, string.Empty, RelationshipTypes.PrivateField);
        private bool _sendToQueue = _sendToQueueProperty.DefaultValue;
        /// <summary>
        /// Gets or sets the Send To Queue.
        /// </summary>
        /// <value><c>true</c> if Send To Queue; otherwise, <c>false</c>.</value>
        public bool SendToQueue
        {
            get { return GetProperty(_sendToQueueProperty, _sendToQueue); }
            set { SetProperty(_sendToQueueProperty, ref _sendToQueue, value); }
        }

        private static readonly PropertyInfo<bool> _promptWhenPrintProperty = RegisterProperty<bool>(p => p.PromptWhenPrint, string.Empty, RelationshipTypes.PrivateField);
        private bool _promptWhenPrint = _promptWhenPrintProperty.DefaultValue;
        /// <summary>
        /// Gets or sets the Prompt When Print.
        /// </summary>
        /// <value><c>true</c> if Prompt When Print; otherwise, <c>false</c>.</value>
        public bool PromptWhenPrint
        {
            get { return GetProperty(_promptWhenPrintProperty, _promptWhenPrint); }
            set { SetProperty(_promptWhenPrintProperty, ref _promptWhenPrint, value); }
        }

        /// <summary>
        /// Keeps SendToPrinter, SendToQueue and PromptWhenPrint mutually exclusive: setting one to
        /// true sets the other two to false. Only true values cause further sets, and those sets
        /// are always to false, so the nested notifications stop after one level. For example, with
        /// SendToPrinter and PrintPreview true, setting SendToQueue true sets SendToPrinter false,
        /// and that change then clears the preview.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(SendToPrinter))
            {
                if (SendToPrinter)
                {
                    this.SendToQueue = false;
                    this.PromptWhenPrint = false;
                }
                else
                {
                    // Writes the field directly because the PrintPreview setter rejects changes
                    // once SendToPrinter is false. The explicit notification then tells bindings
                    // that the value changed.
                    _printPreview = false;
                    OnPropertyChanged(nameof(PrintPreview));
                }
            }
            else if (propertyName == nameof(SendToQueue))
            {
                if (SendToQueue)
                {
                    this.SendToPrinter = false;
                    this.PromptWhenPrint = false;
                }
            }
            else if (propertyName == nameof(PromptWhenPrint))
            {
                if (PromptWhenPrint)
                {
                    this.SendToPrinter = false;
                    this.SendToQueue = false;
                }
            }

        }

        private static readonly PropertyInfo<string> _printerProperty = RegisterProperty<string>(p => p.Printer, string.Empty, RelationshipTypes.PrivateField);
        private string _printer = _printerProperty.DefaultValue;
        /// <summary>
        /// Gets or sets the Printer.
        /// </summary>
        /// <value>The Printer.</value>
        public string Printer
        {
            get { return GetProperty(_printerProperty, _printer); }
            set { SetProperty(_printerProperty, ref _printer, value); }
        }

        /// <summary>
        /// Insert and Update write whatever this holds; within this class only Map assigns it, so
        /// it is not stamped with the current time here.
        /// </summary>
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        /// <summary>
        /// Gets or sets the Dtmodfd.
        /// </summary>
        /// <value>The Dtmodfd.</value>
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        #endregion

        /// <summary>
        /// Limits are 50 characters for LetterName and 150 for Printer. While any of these rules is
        /// broken, the object is invalid and Save refuses it.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            if (AddBusinessValidationRules()) { return; }


            BusinessRules.AddRule(new Required(_letterNameProperty));
            BusinessRules.AddRule(new MaxLength(_letterNameProperty, 50));            
            BusinessRules.AddRule(new Required(_letterShortKeyProperty));
            BusinessRules.AddRule(new MaxLength(_letterShortKeyProperty, 50));
            BusinessRules.AddRule(new Required(_printerProperty));
            BusinessRules.AddRule(new MaxLength(_printerProperty, 150));

        }

        #region Data Access

        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Runs on the client because of RunLocal and only evaluates rules; no database access
            // happens until the first save inserts the row.
            BusinessRules.CheckRules();
        }

        protected void DataPortal_Fetch(TLetterTriggerCriteria criteria)
        {
            // The WHERE text comes from the criteria's StateBag through ADOHelper, and the same
            // bag supplies the SqlParameters added below.
            var sql = $"SELECT [ID], [LetterName], [LetterShortKey], [LetterID], [Deleted], [SendToPrinter], [PrintPreview], [SendToQueue], [PromptWhenPrint], [Printer], [dtmodfd] FROM [dbo].[tLetterTriggers] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sql, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    { 
                        // Only the first matching row is used. When no row matches, a plain
                        // Exception naming the criteria is thrown.
                        if (dr.Read())
                        {
                            Map(dr);
                        }
                        else
                        {
                            throw new Exception(string.Format("The record was not found in 'tLetterTriggers' using the following criteria: {0}.", criteria));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs inside a TransactionScope. The trailing SELECT reads the new identity through
        /// SCOPE_IDENTITY, so the ID comes from this insert and not from one made by a trigger on
        /// the table.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand("INSERT INTO [dbo].[tLetterTriggers] ([LetterName], [LetterShortKey], [LetterID], [Deleted], [SendToPrinter], [PrintPreview], [SendToQueue], [PromptWhenPrint], [Printer], [dtmodfd]) VALUES (@LetterName, @LetterShortKey, @LetterID, @Deleted, @SendToPrinter, @PrintPreview, @SendToQueue, @PromptWhenPrint, @Printer, @dtmodfd); SELECT [ID] FROM [dbo].[tLetterTriggers] WHERE ID = SCOPE_IDENTITY()", cn))
                {
                    cm.Parameters.AddWithValue("@LetterName", LetterName);
                    cm.Parameters.AddWithValue("@LetterShortKey", (short)LetterShortKey);
                    cm.Parameters.AddWithValue("@LetterID", LetterID);
                    cm.Parameters.AddWithValue("@Deleted", Deleted);
                    cm.Parameters.AddWithValue("@SendToPrinter", SendToPrinter);
                    cm.Parameters.AddWithValue("@PrintPreview", PrintPreview);
                    cm.Parameters.AddWithValue("@SendToQueue", SendToQueue);
                    cm.Parameters.AddWithValue("@PromptWhenPrint", PromptWhenPrint);
                    cm.Parameters.AddWithValue("@Printer", Printer);
                    cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);

                    // Uses ExecuteReader rather than ExecuteNonQuery because the batch ends with a
                    // SELECT returning the new ID; if no row comes back, _id keeps its current
                    // value.
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                // Only the key is read back; all other values stay as they were
                                // sent.
                                this._id = dr.GetInt32("ID");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates every column of the row selected by ID. Zero affected rows means no row has this
        /// ID, which is reported as a concurrency conflict.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand("UPDATE [dbo].[tLetterTriggers]  SET [LetterName] = @LetterName, [LetterShortKey] = @LetterShortKey, [LetterID] = @LetterID, [Deleted] = @Deleted, [SendToPrinter] = @SendToPrinter, [PrintPreview] = @PrintPreview, [SendToQueue] = @SendToQueue, [PromptWhenPrint] = @PromptWhenPrint, [Printer] = @Printer, [dtmodfd] = @dtmodfd WHERE [ID] = @ID", cn))
                {
                    // @ID is the only parameter that selects the row; all the others overwrite
                    // stored values, including Deleted and dtmodfd.
                    cm.Parameters.AddWithValue("@ID", Id);
                    cm.Parameters.AddWithValue("@LetterName", LetterName);
                    cm.Parameters.AddWithValue("@LetterShortKey", (short)LetterShortKey);
                    cm.Parameters.AddWithValue("@LetterID", LetterID);
                    cm.Parameters.AddWithValue("@Deleted", Deleted);
                    cm.Parameters.AddWithValue("@SendToPrinter", SendToPrinter);
                    cm.Parameters.AddWithValue("@PrintPreview", PrintPreview);
                    cm.Parameters.AddWithValue("@SendToQueue", SendToQueue);
                    cm.Parameters.AddWithValue("@PromptWhenPrint", PromptWhenPrint);
                    cm.Parameters.AddWithValue("@Printer", Printer);
                    cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);

                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        //If no rows were affected then we need to notify the client
                        if (dr.RecordsAffected == 0)
                        {
                            throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }
                        else
                        {
                            if (dr.Read())
                            {
                                using (BypassPropertyChecks)
                                {

                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saving an object marked for deletion reuses the criteria-based delete, keyed on the
        /// loaded ID.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_Delete(new TLetterTriggerCriteria(this._id));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TLetterTriggerCriteria criteria)
        { 
            // The delete is keyed entirely by the StateBag. When zero rows are removed,
            // DBConcurrencyException is thrown and the TransactionScope does not complete.
            var sql = $"DELETE FROM [dbo].[tLetterTriggers] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using( var cm = new SqlCommand(sql, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    if (cm.ExecuteNonQuery() == 0)
                    {
                        throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        /// <summary>
        /// Reads every column by name, so a result set missing any of them fails here. MarkOld then
        /// flags the object as existing and unchanged, which routes the next Save to
        /// DataPortal_Update.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                this._id = reader.GetInt32("ID");
                this._letterName = reader.GetString("LetterName");
                this._letterShortKey = (char)reader.GetInt16("LetterShortKey");
                this._letterID = reader.GetInt32("LetterID");
                this._deleted = reader.GetBoolean("Deleted");
                this._sendToPrinter = reader.GetBoolean("SendToPrinter");
                this._printPreview = reader.GetBoolean("PrintPreview");
                this._sendToQueue = reader.GetBoolean("SendToQueue");
                this._promptWhenPrint = reader.GetBoolean("PromptWhenPrint");
                this._printer = reader.GetString("Printer");
                this._dtmodfd = reader.GetDateTime("dtmodfd");

                MarkOld();
            }
        }

        /// <summary>
        /// Exposes Save through the ICRUD interface, so generic record-set code can persist this
        /// object and get the saved result back.
        /// </summary>
        public Interfaces.ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }

        #endregion

    }
}
