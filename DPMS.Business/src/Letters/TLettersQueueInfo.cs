/*
 * Holds one row of the tLettersQueueInfo table as an editable CSLA business object keyed by Order.
 * The static factories go through DataPortal to the DataPortal_Create, Fetch and Delete methods,
 * and Save goes to Insert, Update or DeleteSelf depending on the object's state. Map loads a
 * reader row, copies Order into OriginalOrder and marks the object old. Insert and the in-place
 * update both refresh _originalOrder after writing. DataPortal_Update compares OriginalOrder with
 * Order to choose between an in-place UPDATE and inserting a re-keyed copy before deleting the old
 * row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using Csla;
using Csla.Data;
using DPMS.Business.Letters;
using System.Collections.Generic;
using System.Linq;
using DPMS.Business.Interfaces;
using Csla.Rules.CommonRules;

namespace DPMS.Business.Letters
{
    /// <summary>
    /// The purpose of this class is to hold a row from the letters queue
    /// that is due to be printed.
    /// </summary>

    [Serializable]
    public class TLettersQueueInfo : BusinessBase<TLettersQueueInfo>, ILettersQueueInfo, ICRUD
    {

        #region Contructor(s)

        /// <summary>
        /// Used when DataPortal.Create and the key-change copy in DataPortal_Update build
        /// instances; a freshly built instance counts as new, so saving it runs DataPortal_Insert.
        /// </summary>
        private TLettersQueueInfo()
        {
        }

        /// <summary>
        /// Seeds only the key; OriginalOrder keeps its default of 0 until an insert or Map sets it.
        /// </summary>
        internal TLettersQueueInfo(int order)
        {
            // The assignment goes straight to the backing field, so no rule or change notification
            // runs for it.
            using (BypassPropertyChecks)
            {
                _order = order;
            }
        }

        /// <summary>
        /// The reader must already be positioned on a row; Map also marks the object old, so a
        /// later Save issues an UPDATE rather than an INSERT.
        /// </summary>
        internal TLettersQueueInfo(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Business Methods

        /// <summary>
        /// PrivateField means the value lives in the declared backing field, which the getter and
        /// setter pass in explicitly.
        /// </summary>
        private static readonly PropertyInfo<int> _orderProperty = RegisterProperty<int>(p => p.Order, string.Empty, RelationshipTypes.PrivateField);
        private int _order = _orderProperty.DefaultValue;

        /// <summary>
        /// Marks Order as both primary key and identity for data-binding designers.
        /// </summary>
        [DataObjectField(true, true)]
        public int Order
        {
            get { return GetProperty(_orderProperty, _order); }
            // Internal, so outside this assembly the key can only come from the constructor or a
            // fetch.
            internal set { SetProperty(_orderProperty, ref _order, value); }
        }

        /// <summary>
        /// Key under which the row currently sits in the database: Map copies it from Order, insert
        /// and update refresh it, DataPortal_Update compares it with Order to detect a key change,
        /// and DataPortal_DeleteSelf deletes by it.
        /// </summary>
        private static readonly PropertyInfo<int> _originalOrderProperty = RegisterProperty<int>(p => p.OriginalOrder, string.Empty, RelationshipTypes.PrivateField);
        private int _originalOrder = _originalOrderProperty.DefaultValue;

        internal int OriginalOrder
        {
            get { return GetProperty(_originalOrderProperty, _originalOrder); }
            set { SetProperty(_originalOrderProperty, ref _originalOrder, value); }
        }

        /// <summary>
        /// Registered with an explicit null default, and the rules give it only a 7-character
        /// maximum with no Required rule.
        /// </summary>
        private static readonly PropertyInfo<string> _patsOfficeAccountProperty = RegisterProperty<string>(p => p.PatsOfficeAccount, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private string _patsOfficeAccount = _patsOfficeAccountProperty.DefaultValue;

        public string PatsOfficeAccount
        {
            get { return GetProperty(_patsOfficeAccountProperty, _patsOfficeAccount); }
            set { SetProperty(_patsOfficeAccountProperty, ref _patsOfficeAccount, value); }
        }

        private static readonly PropertyInfo<string> _patsFirstNameProperty = RegisterProperty<string>(p => p.PatsFirstName, string.Empty, RelationshipTypes.PrivateField);
        private string _patsFirstName = _patsFirstNameProperty.DefaultValue;

        public string PatsFirstName
        {
            get { return GetProperty(_patsFirstNameProperty, _patsFirstName); }
            set { SetProperty(_patsFirstNameProperty, ref _patsFirstName, value); }
        }

        private static readonly PropertyInfo<string> _patsLastNameProperty = RegisterProperty<string>(p => p.PatsLastName, string.Empty, RelationshipTypes.PrivateField);
        private string _patsLastName = _patsLastNameProperty.DefaultValue;

        public string PatsLastName
        {
            get { return GetProperty(_patsLastNameProperty, _patsLastName); }
            set { SetProperty(_patsLastNameProperty, ref _patsLastName, value); }
        }

        /// <summary>
        /// Nullable with a null default; Map checks IsDBNull so a database null stays null instead
        /// of becoming 0.
        /// </summary>
        private static readonly PropertyInfo<int?> _patsBillPartyNumberProperty = RegisterProperty<int?>(p => p.PatsBillPartyNumber, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private int? _patsBillPartyNumber = _patsBillPartyNumberProperty.DefaultValue;

        public int? PatsBillPartyNumber
        {
            get { return GetProperty(_patsBillPartyNumberProperty, _patsBillPartyNumber); }
            set { SetProperty(_patsBillPartyNumberProperty, ref _patsBillPartyNumber, value); }
        }

        /// <summary>
        /// Explicit null default and no Required rule, only a 50-character maximum.
        /// </summary>
        private static readonly PropertyInfo<string> _oCADocsNameProperty = RegisterProperty<string>(p => p.OCADocsName, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private string _oCADocsName = _oCADocsNameProperty.DefaultValue;

        public string OCADocsName
        {
            get { return GetProperty(_oCADocsNameProperty, _oCADocsName); }
            set { SetProperty(_oCADocsNameProperty, ref _oCADocsName, value); }
        }

        private static readonly PropertyInfo<int?> _oCADocPrimaryProperty = RegisterProperty<int?>(p => p.OCADocPrimary, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private int? _oCADocPrimary = _oCADocPrimaryProperty.DefaultValue;

        public int? OCADocPrimary
        {
            get { return GetProperty(_oCADocPrimaryProperty, _oCADocPrimary); }
            set { SetProperty(_oCADocPrimaryProperty, ref _oCADocPrimary, value); }
        }

        /// <summary>
        /// Not nullable: Map reads it with GetInt32 without a null check, and insert and update
        /// pass it without NullCheck.
        /// </summary>
        private static readonly PropertyInfo<int> _letterIDProperty = RegisterProperty<int>(p => p.LetterID, string.Empty, RelationshipTypes.PrivateField);
        private int _letterID = _letterIDProperty.DefaultValue;

        public int LetterID
        {
            get { return GetProperty(_letterIDProperty, _letterID); }
            set { SetProperty(_letterIDProperty, ref _letterID, value); }
        }

        private static readonly PropertyInfo<int> _patsNumberProperty = RegisterProperty<int>(p => p.PatsNumber, string.Empty, RelationshipTypes.PrivateField);
        private int _patsNumber = _patsNumberProperty.DefaultValue;

        public int PatsNumber
        {
            get { return GetProperty(_patsNumberProperty, _patsNumber); }
            set { SetProperty(_patsNumberProperty, ref _patsNumber, value); }
        }

        private static readonly PropertyInfo<string> _letternameProperty = RegisterProperty<string>(p => p.Lettername, string.Empty, RelationshipTypes.PrivateField);
        private string _lettername = _letternameProperty.DefaultValue;

        public string Lettername
        {
            get { return GetProperty(_letternameProperty, _lettername); }
            set { SetProperty(_letternameProperty, ref _lettername, value); }
        }

        private static readonly PropertyInfo<string> _sendToProperty = RegisterProperty<string>(p => p.SendTo, string.Empty, RelationshipTypes.PrivateField);
        private string _sendTo = _sendToProperty.DefaultValue;

        public string SendTo
        {
            get { return GetProperty(_sendToProperty, _sendTo); }
            set { SetProperty(_sendToProperty, ref _sendTo, value); }
        }

        /// <summary>
        /// Kept as text rather than a flag, required and limited to 11 characters.
        /// </summary>
        private static readonly PropertyInfo<string> _printedProperty = RegisterProperty<string>(p => p.Printed, string.Empty, RelationshipTypes.PrivateField);
        private string _printed = _printedProperty.DefaultValue;

        public string Printed
        {
            get { return GetProperty(_printedProperty, _printed); }
            set { SetProperty(_printedProperty, ref _printed, value); }
        }

        /// <summary>
        /// Stored as its own column and never built from PatsFirstName and PatsLastName here; its
        /// limit of 51 is the two 25-character name limits plus one.
        /// </summary>
        private static readonly PropertyInfo<string> _patsFirstLastNameProperty = RegisterProperty<string>(p => p.PatsFirstLastName, string.Empty, RelationshipTypes.PrivateField);
        private string _patsFirstLastName = _patsFirstLastNameProperty.DefaultValue;

        public string PatsFirstLastName
        {
            get { return GetProperty(_patsFirstLastNameProperty, _patsFirstLastName); }
            set { SetProperty(_patsFirstLastNameProperty, ref _patsFirstLastName, value); }
        }

        /// <summary>
        /// Nullable like PatsBillPartyNumber: null default, IsDBNull check in Map, NullCheck on
        /// write.
        /// </summary>
        private static readonly PropertyInfo<int?> _letterClassProperty = RegisterProperty<int?>(p => p.LetterClass, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private int? _letterClass = _letterClassProperty.DefaultValue;

        public int? LetterClass
        {
            get { return GetProperty(_letterClassProperty, _letterClass); }
            set { SetProperty(_letterClassProperty, ref _letterClass, value); }
        }

        /// <summary>
        /// Always returns false, so AddBusinessRules never takes its early return and registers
        /// every rule below.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            return false;
        }

        #endregion

        #region Validation Rules

        /// <summary>
        /// Adds the required and maximum length rules for the properties.
        /// </summary>
        protected override void AddBusinessRules()
        {
            // The base rules are added first so none of them are lost.
            base.AddBusinessRules();

            // A true result here would skip the whole rule list below.
            if (AddBusinessValidationRules())
                return;

            // These rules run through BusinessRules.CheckRules in DataPortal_Create and as
            // properties change; while any rule is broken the object is invalid and CSLA's Save
            // throws instead of writing.
            BusinessRules.AddRule(new Required(_orderProperty));
            BusinessRules.AddRule(new MaxLength(_orderProperty, 50));
            // Only a length limit, so PatsOfficeAccount may stay null or empty.
            BusinessRules.AddRule(new MaxLength(_patsOfficeAccountProperty, 7));
            BusinessRules.AddRule(new Required(_patsFirstNameProperty));
            BusinessRules.AddRule(new MaxLength(_patsFirstNameProperty, 25));
            BusinessRules.AddRule(new Required(_patsLastNameProperty));
            BusinessRules.AddRule(new MaxLength(_patsLastNameProperty, 25));
            BusinessRules.AddRule(new MaxLength(_oCADocsNameProperty, 50));
            // Lettername maps to the lower-case column [lettername] in every SQL statement below.
            BusinessRules.AddRule(new Required(_letternameProperty));
            BusinessRules.AddRule(new MaxLength(_letternameProperty, 255));
            BusinessRules.AddRule(new Required(_sendToProperty));
            BusinessRules.AddRule(new MaxLength(_sendToProperty, 50));
            BusinessRules.AddRule(new Required(_printedProperty));
            BusinessRules.AddRule(new MaxLength(_printedProperty, 11));
            BusinessRules.AddRule(new Required(_patsFirstLastNameProperty));
            BusinessRules.AddRule(new MaxLength(_patsFirstLastNameProperty, 51));
        }

        #endregion

        #region Authorization Rules

        /// <summary>
        /// Adds the object authorization rules.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// DataPortal_Create is RunLocal, so creation runs on the client and only checks rules.
        /// </summary>
        public static TLettersQueueInfo NewTLettersQueueInfo()
        {
            return DataPortal.Create<TLettersQueueInfo>();
        }

        /// <summary>
        /// Throws from DataPortal_Fetch when no row has this Order.
        /// </summary>
        public static TLettersQueueInfo GetByOrder(int order)
        {
            return DataPortal.Fetch<TLettersQueueInfo>(new TLettersQueueInfoCriteria { Order = order });
        }

        /// <summary>
        /// Goes to DataPortal_Delete, which throws DBConcurrencyException if no row with this Order
        /// was removed.
        /// </summary>
        public static void DeleteTLettersQueueInfo(int order)
        {
            DataPortal.Delete<TLettersQueueInfo>(new TLettersQueueInfoCriteria { Order = order });
        }

        public static bool Exists(TLettersQueueInfoCriteria criteria)
        {
            // Delegates to ExistsCommand with the same criteria type that fetch and delete use.
            return ExistsCommand.Execute<TLettersQueueInfoCriteria>(criteria);
        }

        #endregion

        #region Data Access

        /// <summary>
        /// Loads default values for the <see cref="TLettersQueueInfo"/> object properties.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Nothing is loaded here; checking rules at once makes a new object report its empty
            // required names, so it cannot be saved until they are filled in.
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Loads a <see cref="TLettersQueueInfo"/> object from the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The fetch criteria.</param>
        protected void DataPortal_Fetch(TLettersQueueInfoCriteria criteria)
        {
            // The WHERE clause comes from the criteria's StateBag, and the matching values are
            // bound as parameters below, not written into the text.
            string sql = String.Format("SELECT [Order], [PatsOfficeAccount], [PatsFirstName], [PatsLastName], [PatsBillPartyNumber], [OCADocsName], [OCADocPrimary], [LetterID], [PatsNumber], [lettername], [SendTo], [Printed], [PatsFirstLastName], [LetterClass] FROM [dbo].[tLettersQueueInfo] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    // Parameters from the same StateBag that built the WHERE clause, so names and
                    // values line up.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first matching row is read; any further rows are ignored.
                        if (reader.Read())
                        {
                            Map(reader);
                        }
                        else
                        {
                            // No match gives a plain Exception that includes the criteria text.
                            throw new Exception(String.Format("The record was not found in 'tLettersQueueInfo' using the following criteria: {0}.", criteria));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a new <see cref="TLettersQueueInfo"/> object in the database.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                // All fourteen columns are written, including [Order], so the key comes from the
                // object and not from the database.
                using (SqlCommand command = new SqlCommand("INSERT INTO [dbo].[tLettersQueueInfo] ([Order], [PatsOfficeAccount], [PatsFirstName], [PatsLastName], [PatsBillPartyNumber], [OCADocsName], [OCADocPrimary], [LetterID], [PatsNumber], [lettername], [SendTo], [Printed], [PatsFirstLastName], [LetterClass]) VALUES (@Order, @PatsOfficeAccount, @PatsFirstName, @PatsLastName, @PatsBillPartyNumber, @OCADocsName, @OCADocPrimary, @LetterID, @PatsNumber, @lettername, @SendTo, @Printed, @PatsFirstLastName, @LetterClass)", connection))
                {
                    command.Parameters.AddWithValue("@Order", Order);
                    // Nullable properties go through ADOHelper.NullCheck; non-nullable ones are
                    // passed as they are.
                    command.Parameters.AddWithValue("@PatsOfficeAccount", ADOHelper.NullCheck(PatsOfficeAccount));
                    command.Parameters.AddWithValue("@PatsFirstName", PatsFirstName);
                    command.Parameters.AddWithValue("@PatsLastName", PatsLastName);
                    command.Parameters.AddWithValue("@PatsBillPartyNumber", ADOHelper.NullCheck(PatsBillPartyNumber));
                    command.Parameters.AddWithValue("@OCADocsName", ADOHelper.NullCheck(OCADocsName));
                    command.Parameters.AddWithValue("@OCADocPrimary", ADOHelper.NullCheck(OCADocPrimary));
                    command.Parameters.AddWithValue("@LetterID", LetterID);
                    command.Parameters.AddWithValue("@PatsNumber", PatsNumber);
                    command.Parameters.AddWithValue("@lettername", Lettername);
                    command.Parameters.AddWithValue("@SendTo", SendTo);
                    command.Parameters.AddWithValue("@Printed", Printed);
                    command.Parameters.AddWithValue("@PatsFirstLastName", PatsFirstLastName);
                    command.Parameters.AddWithValue("@LetterClass", ADOHelper.NullCheck(LetterClass));

                    int result = command.ExecuteNonQuery();

                    // Zero rows inserted is reported as a DBConcurrencyException, the same as in
                    // update and delete.
                    if (result == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }

                    // update original values
                    _originalOrder = Order;
                }
            }
        }

        /// <summary>
        /// Updates in the database all changes made to the <see cref="TLettersQueueInfo"/> object.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            //If the primary key of the table changes, we have to delete the original row so it can be inserted with the new primary key
            if (OriginalOrder != Order)
            {
                //Save a temp copy of current object
                TLettersQueueInfo copy = new TLettersQueueInfo
                {
                    Order = Order,
                    PatsOfficeAccount = PatsOfficeAccount,
                    PatsFirstName = PatsFirstName,
                    PatsLastName = PatsLastName,
                    OCADocsName = OCADocsName,
                    LetterID = LetterID,
                    PatsNumber = PatsNumber,
                    Lettername = Lettername,
                    SendTo = SendTo,
                    Printed = Printed,
                    PatsFirstLastName = PatsFirstLastName
                };

                // Nullable values are copied only when set; the copy starts with them null. The
                // copy is new, so its Save inserts a second row under the new Order, and both rows
                // exist until the original is deleted below.
                if (PatsBillPartyNumber != null) copy.PatsBillPartyNumber = (int)PatsBillPartyNumber;
                if (OCADocPrimary != null) copy.OCADocPrimary = (int)OCADocPrimary;
                if (LetterClass != null) copy.LetterClass = (int)LetterClass;

                //Insert copy of object with the new primary key
                copy = copy.Save();


                //Update the children
                using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    // Children of this object are saved after the re-keyed row exists and before
                    // the old row is removed.
                    connection.Open();
                    FieldManager.UpdateChildren(this, connection);
                }

                //Delete the original
                TLettersQueueInfoCriteria criteria = new TLettersQueueInfoCriteria { Order = OriginalOrder };
                // Removes the old row by OriginalOrder; this throws DBConcurrencyException if that
                // row is already gone.
                DataPortal_Delete(criteria);
                // Aligns the stored key with Order so a later save sees no key change and takes
                // the in-place branch.
                OriginalOrder = Order;
            }
            else
            {
                using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();

                    // Reached only when OriginalOrder equals Order, so the WHERE matches the same
                    // key being written. The trailing SELECT's rows are never read;
                    // ExecuteNonQuery reports the rows changed by the UPDATE.
                    using (SqlCommand command = new SqlCommand("UPDATE [dbo].[tLettersQueueInfo]  SET [Order] = @Order, [PatsOfficeAccount] = @PatsOfficeAccount, [PatsFirstName] = @PatsFirstName, [PatsLastName] = @PatsLastName, [PatsBillPartyNumber] = @PatsBillPartyNumber, [OCADocsName] = @OCADocsName, [OCADocPrimary] = @OCADocPrimary, [LetterID] = @LetterID, [PatsNumber] = @PatsNumber, [lettername] = @lettername, [SendTo] = @SendTo, [Printed] = @Printed, [PatsFirstLastName] = @PatsFirstLastName, [LetterClass] = @LetterClass WHERE [Order] = @OriginalOrder; SELECT [Order] FROM [dbo].[tLettersQueueInfo] WHERE [Order] = @OriginalOrder", connection))
                    {
                        // @OriginalOrder locates the row, while @Order is the value written into
                        // [Order].
                        command.Parameters.AddWithValue("@OriginalOrder", OriginalOrder);
                        command.Parameters.AddWithValue("@Order", Order);
                        command.Parameters.AddWithValue("@PatsOfficeAccount", ADOHelper.NullCheck(PatsOfficeAccount));
                        command.Parameters.AddWithValue("@PatsFirstName", PatsFirstName);
                        command.Parameters.AddWithValue("@PatsLastName", PatsLastName);
                        command.Parameters.AddWithValue("@PatsBillPartyNumber", ADOHelper.NullCheck(PatsBillPartyNumber));
                        command.Parameters.AddWithValue("@OCADocsName", ADOHelper.NullCheck(OCADocsName));
                        command.Parameters.AddWithValue("@OCADocPrimary", ADOHelper.NullCheck(OCADocPrimary));
                        command.Parameters.AddWithValue("@LetterID", LetterID);
                        command.Parameters.AddWithValue("@PatsNumber", PatsNumber);
                        command.Parameters.AddWithValue("@lettername", Lettername);
                        command.Parameters.AddWithValue("@SendTo", SendTo);
                        command.Parameters.AddWithValue("@Printed", Printed);
                        command.Parameters.AddWithValue("@PatsFirstLastName", PatsFirstLastName);
                        command.Parameters.AddWithValue("@LetterClass", ADOHelper.NullCheck(LetterClass));

                        // For example, if another user deleted the row, the UPDATE matches
                        // nothing, result is 0 and the exception below is thrown.
                        int result = command.ExecuteNonQuery();

                        if (result == 0)
                        {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }

                        // update original values
                        _originalOrder = Order;
                    }
                }
            }
        }

        /// <summary>
        /// Self deletes the <see cref="TLettersQueueInfo"/> object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by OriginalOrder, not by the current Order. If the key was changed but not
            // yet saved, this still targets the row under its stored key.
            DataPortal_Delete(new TLettersQueueInfoCriteria(_originalOrder));
        }

        /// <summary>
        /// Deletes the <see cref="TLettersQueueInfo"/> object from database based on given criteria.
        /// </summary>
        /// <param name="criteria">The delete criteria.</param>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TLettersQueueInfoCriteria criteria)
        {
            // Deletes every row the StateBag's WHERE clause matches, using the same clause builder
            // as the fetch.
            string sql = String.Format("DELETE FROM [dbo].[tLettersQueueInfo] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    int result = command.ExecuteNonQuery();

                    // Zero rows deleted throws, so deleting the same key a second time fails.
                    if (result == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        #endregion

        #region ObjectMapping

        /// <summary>
        /// Maps the values from the data reader to the object.
        /// </summary>
        /// <param name="reader">The open reader.</param>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                // Order is read first and copied to _originalOrder, so a freshly loaded object has
                // no pending key change.
                _order = reader.GetInt32("Order");
                _originalOrder = _order;
                // SafeDataReader.GetString returns an empty string for a database null, so
                // PatsOfficeAccount and OCADocsName come back as "" rather than null even though
                // they are written as nullable.
                _patsOfficeAccount = reader.GetString("PatsOfficeAccount");
                _patsFirstName = reader.GetString("PatsFirstName");
                _patsLastName = reader.GetString("PatsLastName");
                // The IsDBNull check is needed because SafeDataReader.GetInt32 would turn a null
                // into 0.
                _patsBillPartyNumber = !reader.IsDBNull("PatsBillPartyNumber") ? (int?)reader.GetInt32("PatsBillPartyNumber") : null;
                _oCADocsName = reader.GetString("OCADocsName");
                _oCADocPrimary = !reader.IsDBNull("OCADocPrimary") ? (int?)reader.GetInt32("OCADocPrimary") : null;
                // Read without a null check, so a database null here becomes 0.
                _letterID = reader.GetInt32("LetterID");
                _patsNumber = reader.GetInt32("PatsNumber");
                _lettername = reader.GetString("lettername");
                _sendTo = reader.GetString("SendTo");
                _printed = reader.GetString("Printed");
                _patsFirstLastName = reader.GetString("PatsFirstLastName");
                _letterClass = !reader.IsDBNull("LetterClass") ? (int?)reader.GetInt32("LetterClass") : null;
            }

            // Clears the new and dirty flags, so the next Save runs DataPortal_Update instead of
            // DataPortal_Insert.
            MarkOld();
        }

        #endregion

        /// <summary>
        /// Used to satisfy the ICRUD interface, which is used by the populate
        /// from record set property coding.
        /// </summary>
        /// <returns></returns>
        public Interfaces.ICRUD SaveForRecordSetSupport()
        {
            // CSLA's Save returns the saved object, which may be a different instance, so callers
            // should keep the returned value.
            return Save();
        }
    }
}
