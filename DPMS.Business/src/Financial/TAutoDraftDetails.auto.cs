/*
 * Loads, inserts, updates and deletes one row of the tAutoDraftDetails table as a CSLA business
 * object, with each column held in a private backing field registered with a static PropertyInfo.
 * The static factories go through DataPortal, which runs DataPortal_Create, DataPortal_Fetch or
 * DataPortal_Delete, and Save on a dirty object runs DataPortal_Insert or DataPortal_Update
 * depending on whether it is new. Fetch and delete build their WHERE text and parameters from a
 * criteria object's StateBag, while insert and update bind every property explicitly. Map copies a
 * reader row into the fields and marks the object old, so the next save of a fetched object
 * becomes an UPDATE keyed on AutoDraftDetailNumber. Insert stamps Dtmodfd and OfficeID through
 * OnInserting, while update restamps only Dtmodfd.
 */
namespace DPMS.Business.Financial
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using Csla;
    using Csla.Data;
    using Csla.Reflection;
    using Csla.Rules.CommonRules;
    using DPMS.Business.Interfaces;
    using Maint;
    using ADOHelper = DPMS.Business.ADOHelper;

    /// <summary>
    /// BO Name: TAutoDraftDetail
    /// </summary>
    [Serializable]
    public class TAutoDraftDetail : BusinessBase<TAutoDraftDetail>, ICRUD
    {
        /// <summary>
        /// Returning false lets AddBusinessRules go on to register the length and required rules;
        /// returning true would leave only the base rules in place.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            return false;
        }

        /// <summary>
        /// Allows you to control authorization rules.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {  
        }

        /// <summary>
        /// RunLocal keeps creation on the calling side with no server trip, and CheckRules runs
        /// every registered rule at once, so a new object already reports broken rules, such as
        /// Required on UserID while it has no value, before anything is set.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            this.BusinessRules.CheckRules();
        }

        /// <summary>
        /// Reads the first row matching the criteria into this object through Map; a lookup that
        /// matches several rows, such as one by PatsNumber, uses whichever row the server returns
        /// first, since the query has no ORDER BY.
        /// </summary>
        protected void DataPortal_Fetch(TAutoDraftDetailCriteria criteria)
        {
            // The WHERE text here and the parameter list added below are both derived from the
            // same criteria.StateBag, so the properties set on the criteria decide which columns
            // are filtered on.
            var sqlcmd = $"SELECT [AutoDraftDetailNumber], [AutoDraftHeaderNumber], [PatsNumber], [Recurring], [Active], [AmountDue], [MonthlyPayment], [OtherAmount], [Amount], [AutoDraftStartDate], [Frequency], [NumberOfPayments], [StopAtRetainerBalance], [PayOutBalance], [ARTransNumber], [FinalAmount], [AllowPayAhead], [ClosedCode], [UserID], [dtmodfd], [OfficeID] FROM [dbo].[tAutoDraftDetails] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sqlcmd, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // No matching row is an error rather than an empty object, and the
                        // exception text embeds the criteria's ToString so the failing filter is
                        // visible to the caller.
                        if (reader.Read())
                        {
                            this.Map(reader);
                        }
                        else
                        {
                            throw new Exception($"The record was not found in 'tAutoDraftDetails' using the following criteria: {criteria}.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The TransactionScope wraps the row insert and the UpdateChildren call, so a failure in
        /// either rolls back both.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            // OnInserting sets the audit fields before any parameter is bound; a hook that set
            // cancel to true would skip the insert, and the object would stay new.
            var cancel = false;
            this.OnInserting(ref cancel);
            if (cancel)
                return;

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                // The batch inserts the row and then selects it back by SCOPE_IDENTITY, which
                // returns only the identity created in this statement's scope, so identities
                // generated by triggers on other tables cannot be returned instead.
                // AutoDraftDetailNumber is absent from the column list because the database
                // assigns it.
                using (var command = new SqlCommand("INSERT INTO [dbo].[tAutoDraftDetails] ([AutoDraftHeaderNumber], [PatsNumber], [Recurring], [Active], [AmountDue], [MonthlyPayment], [OtherAmount], [Amount], [AutoDraftStartDate], [Frequency], [NumberOfPayments], [StopAtRetainerBalance], [PayOutBalance], [ARTransNumber], [FinalAmount], [AllowPayAhead], [ClosedCode], [UserID], [dtmodfd], [OfficeID]) VALUES (@AutoDraftHeaderNumber, @PatsNumber, @Recurring, @Active, @AmountDue, @MonthlyPayment, @OtherAmount, @Amount, @AutoDraftStartDate, @Frequency, @NumberOfPayments, @StopAtRetainerBalance, @PayOutBalance, @ARTransNumber, @FinalAmount, @AllowPayAhead, @ClosedCode, @UserID, @dtmodfd, @OfficeID); SELECT [AutoDraftDetailNumber] FROM [dbo].[tAutoDraftDetails] WHERE AutoDraftDetailNumber = SCOPE_IDENTITY()", connection))
                {
                    command.Parameters.AddWithValue("@AutoDraftHeaderNumber", this.AutoDraftHeaderNumber);
                    command.Parameters.AddWithValue("@PatsNumber", this.PatsNumber);
                    command.Parameters.AddWithValue("@Recurring", this.Recurring);
                    command.Parameters.AddWithValue("@Active", this.Active);
                    command.Parameters.AddWithValue("@AmountDue", this.AmountDue);
                    command.Parameters.AddWithValue("@MonthlyPayment", this.MonthlyPayment);
                    command.Parameters.AddWithValue("@OtherAmount", this.OtherAmount);
                    command.Parameters.AddWithValue("@Amount", this.Amount);
                    command.Parameters.AddWithValue("@AutoDraftStartDate", this.AutoDraftStartDate);
                    command.Parameters.AddWithValue("@Frequency", this.Frequency);
                    command.Parameters.AddWithValue("@NumberOfPayments", this.NumberOfPayments);
                    command.Parameters.AddWithValue("@StopAtRetainerBalance", this.StopAtRetainerBalance);
                    command.Parameters.AddWithValue("@PayOutBalance", this.PayOutBalance);
                    // Only ARTransNumber goes through ADOHelper.NullCheck; its registered default
                    // is null, and a plain null value given to AddWithValue would leave the
                    // parameter unsupplied.
                    command.Parameters.AddWithValue("@ARTransNumber", ADOHelper.NullCheck(this.ARTransNumber));
                    command.Parameters.AddWithValue("@FinalAmount", this.FinalAmount);
                    command.Parameters.AddWithValue("@AllowPayAhead", this.AllowPayAhead);
                    command.Parameters.AddWithValue("@ClosedCode", this.ClosedCode);
                    command.Parameters.AddWithValue("@UserID", this.UserID);
                    // Dtmodfd and OfficeID carry the values OnInserting wrote just before, not
                    // whatever the caller had set.
                    command.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
                    command.Parameters.AddWithValue("@OfficeID", this.OfficeID);

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // The SELECT in the batch yields one row holding the new key, which is
                        // written straight to the backing field under BypassPropertyChecks so no
                        // rule or authorization check runs on the key.
                        if (reader.Read())
                        {
                            using (this.BypassPropertyChecks)
                            {
                                this._autoDraftDetailNumber = reader.GetInt32("AutoDraftDetailNumber");
                            }
                        }
                    }

                    // Passes the still-open connection so any child objects save on the same
                    // connection inside the same transaction, after the parent row exists.
                    this.FieldManager.UpdateChildren(this, connection);
                }
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // OnUpdating refreshes Dtmodfd only; OfficeID is not restamped, so an updated row
            // keeps the office it was inserted with unless a caller changed the property.
            var cancel = false;
            this.OnUpdating(ref cancel);
            if (cancel)
                return;

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (var command = new SqlCommand("UPDATE [dbo].[tAutoDraftDetails]  SET [AutoDraftHeaderNumber] = @AutoDraftHeaderNumber, [PatsNumber] = @PatsNumber, [Recurring] = @Recurring, [Active] = @Active, [AmountDue] = @AmountDue, [MonthlyPayment] = @MonthlyPayment, [OtherAmount] = @OtherAmount, [Amount] = @Amount, [AutoDraftStartDate] = @AutoDraftStartDate, [Frequency] = @Frequency, [NumberOfPayments] = @NumberOfPayments, [StopAtRetainerBalance] = @StopAtRetainerBalance, [PayOutBalance] = @PayOutBalance, [ARTransNumber] = @ARTransNumber, [FinalAmount] = @FinalAmount, [AllowPayAhead] = @AllowPayAhead, [ClosedCode] = @ClosedCode, [UserID] = @UserID, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID WHERE [AutoDraftDetailNumber] = @AutoDraftDetailNumber", connection))
                {
                    // The key is used only in the WHERE clause; the SET list never changes it.
                    command.Parameters.AddWithValue("@AutoDraftDetailNumber", this.AutoDraftDetailNumber);
                    command.Parameters.AddWithValue("@AutoDraftHeaderNumber", this.AutoDraftHeaderNumber);
                    command.Parameters.AddWithValue("@PatsNumber", this.PatsNumber);
                    command.Parameters.AddWithValue("@Recurring", this.Recurring);
                    command.Parameters.AddWithValue("@Active", this.Active);
                    command.Parameters.AddWithValue("@AmountDue", this.AmountDue);
                    command.Parameters.AddWithValue("@MonthlyPayment", this.MonthlyPayment);
                    command.Parameters.AddWithValue("@OtherAmount", this.OtherAmount);
                    command.Parameters.AddWithValue("@Amount", this.Amount);
                    command.Parameters.AddWithValue("@AutoDraftStartDate", this.AutoDraftStartDate);
                    command.Parameters.AddWithValue("@Frequency", this.Frequency);
                    command.Parameters.AddWithValue("@NumberOfPayments", this.NumberOfPayments);
                    command.Parameters.AddWithValue("@StopAtRetainerBalance", this.StopAtRetainerBalance);
                    command.Parameters.AddWithValue("@PayOutBalance", this.PayOutBalance);
                    command.Parameters.AddWithValue("@ARTransNumber", ADOHelper.NullCheck(this.ARTransNumber));
                    command.Parameters.AddWithValue("@FinalAmount", this.FinalAmount);
                    command.Parameters.AddWithValue("@AllowPayAhead", this.AllowPayAhead);
                    command.Parameters.AddWithValue("@ClosedCode", this.ClosedCode);
                    command.Parameters.AddWithValue("@UserID", this.UserID);
                    command.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
                    command.Parameters.AddWithValue("@OfficeID", this.OfficeID);

                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // RecordsAffected of zero means no row had this key, for example because
                        // it was deleted after this object was fetched; that is reported as a
                        // DBConcurrencyException instead of passing silently.
                        if (reader.RecordsAffected == 0)
                        {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }

                        if (reader.Read())
                        {
                            using (this.BypassPropertyChecks)
                            {

                            }
                        }
                    }

                    // As in the insert, children save after the parent row, on this connection and
                    // within the same transaction.
                    this.FieldManager.UpdateChildren(this, connection);
                }
            }
        }

        /// <summary>
        /// Deleting a loaded object reuses the criteria-based delete with this object's key, so
        /// both delete paths run the same SQL and the same zero-rows check.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            this.DataPortal_Delete(new TAutoDraftDetailCriteria(this._autoDraftDetailNumber));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TAutoDraftDetailCriteria criteria)
        {
            // The WHERE text comes from the criteria's StateBag as in DataPortal_Fetch, so
            // whichever properties the criteria has set decide how many rows are removed.
            var sqlcmd = $"DELETE FROM [dbo].[tAutoDraftDetails] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sqlcmd, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // ExecuteNonQuery returns the number of rows deleted; zero means the row was
                    // already gone and raises DBConcurrencyException.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        /// <summary>
        /// Copies one reader row into the backing fields; SafeDataReader turns a database null into
        /// the type's default, so a null ARTransNumber arrives as an empty string, not null, and a
        /// null date as DateTime.MinValue.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (this.BypassPropertyChecks)
            {
                this._autoDraftDetailNumber = reader.GetInt32("AutoDraftDetailNumber");
                this._autoDraftHeaderNumber = reader.GetInt32("AutoDraftHeaderNumber");
                this._patsNumber = reader.GetInt32("PatsNumber");
                this._recurring = reader.GetBoolean("Recurring");
                this._active = reader.GetBoolean("Active");
                // AmountDue, MonthlyPayment and OtherAmount are read as booleans, matching their
                // bool properties, while Amount and FinalAmount carry the decimal values.
                this._amountDue = reader.GetBoolean("AmountDue");
                this._monthlyPayment = reader.GetBoolean("MonthlyPayment");
                this._otherAmount = reader.GetBoolean("OtherAmount");
                this._amount = reader.GetDecimal("Amount");
                this._autoDraftStartDate = reader.GetDateTime("AutoDraftStartDate");
                // Frequency and ClosedCode are read as bytes and NumberOfPayments as a 16-bit
                // integer, so the columns must stay tinyint and smallint or GetByte and GetInt16
                // fail with a cast error.
                this._frequency = reader.GetByte("Frequency");
                this._numberOfPayments = reader.GetInt16("NumberOfPayments");
                this._stopAtRetainerBalance = reader.GetBoolean("StopAtRetainerBalance");
                this._payOutBalance = reader.GetBoolean("PayOutBalance");
                this._aRTransNumber = reader.GetString("ARTransNumber");
                this._finalAmount = reader.GetDecimal("FinalAmount");
                this._allowPayAhead = reader.GetBoolean("AllowPayAhead");
                this._closedCode = reader.GetByte("ClosedCode");
                this._userID = reader.GetString("UserID");
                this._dtmodfd = reader.GetDateTime("dtmodfd");
                this._officeID = reader.GetInt32("OfficeID");
            }

            // MarkOld flags the object as existing and clean, so its next Save runs
            // DataPortal_Update rather than an insert.
            this.MarkOld();
        }

        /// <summary>
        /// This method is a hook for correctly typed save checks
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            // Save returns the object that came back from the data portal, which callers should
            // keep in place of this instance; the ICRUD return type lets code holding only the
            // interface save it.
            return this.Save();
        }

        #region MoveToPartialCs

        /// <summary>
        /// Each backing field starts at the default of its registered PropertyInfo; the static
        /// PropertyInfo fields further down are initialized before any instance exists, so their
        /// position after these fields does not matter.
        /// </summary>
        private int _autoDraftDetailNumber = _autoDraftDetailNumberProperty.DefaultValue;
        private int _autoDraftHeaderNumber = _autoDraftHeaderNumberProperty.DefaultValue;
        private int _patsNumber = _patsNumberProperty.DefaultValue;
        private bool _recurring = _recurringProperty.DefaultValue;
        private bool _active = _activeProperty.DefaultValue;
        private bool _amountDue = _amountDueProperty.DefaultValue;
        private bool _monthlyPayment = _monthlyPaymentProperty.DefaultValue;
        private bool _otherAmount = _otherAmountProperty.DefaultValue;
        private decimal _amount = _amountProperty.DefaultValue;
        private DateTime _autoDraftStartDate = _autoDraftStartDateProperty.DefaultValue;
        private byte _frequency = _frequencyProperty.DefaultValue;
        private short _numberOfPayments = _numberOfPaymentsProperty.DefaultValue;
        private bool _stopAtRetainerBalance = _stopAtRetainerBalanceProperty.DefaultValue;
        private bool _payOutBalance = _payOutBalanceProperty.DefaultValue;
        private string _aRTransNumber = _aRTransNumberProperty.DefaultValue;
        private decimal _finalAmount = _finalAmountProperty.DefaultValue;
        private bool _allowPayAhead = _allowPayAheadProperty.DefaultValue;
        private byte _closedCode = _closedCodeProperty.DefaultValue;
        private string _userID = _userIDProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;

        /// <summary>
        /// The data portal creates instances through this constructor, so callers go through the
        /// static factories.
        /// </summary>
        private TAutoDraftDetail()
        {
            /* require use of factory method */
        }

        /// <summary>
        /// Sets only the key and leaves every other field at its default; without MarkOld the
        /// object still counts as new, so saving it would run an insert.
        /// </summary>
        internal TAutoDraftDetail(int autoDraftDetailNumber)
        {
            using (this.BypassPropertyChecks)
            {
                this._autoDraftDetailNumber = autoDraftDetailNumber;
            }
        }

        /// <summary>
        /// Builds an object straight from a reader already positioned on a row; Map marks it old,
        /// so it saves as an update.
        /// </summary>
        internal TAutoDraftDetail(SafeDataReader reader)
        {
            this.Map(reader);
        }

        /// <summary>
        /// Adds the business rules.
        /// </summary>
        protected override void AddBusinessRules()
        {
            // Base rules are added first, so returning early from the hook keeps them while
            // skipping the column rules below. With those rules, a UserID of 26 characters breaks
            // MaxLength 25 and an empty one breaks Required, either of which makes IsValid false
            // and blocks Save.
            base.AddBusinessRules();
            if (this.AddBusinessValidationRules()) 
            { 
                // You can add additional rules here to override/prevent running base rules 
                return;
            }

            /* TestName: TAutoDraftDetail - ARTransNumber - Specific - MaxLength MaxLength - MaxLength - Property: True - ColumnHasDefault: False - PreventsNull: False - IsNotNullCheckBox: True - HasSpecificMinOrMaxLength: True */
            this.BusinessRules.AddRule(new MaxLength(_aRTransNumberProperty, 12));
            
            /* TestName: TAutoDraftDetail - UserID - Specific - Required Required - Required - ColumnHasDefault: False - PreventsNull: False - IsNotNullCheckBox: True - Property: True */
            this.BusinessRules.AddRule(new Required(_userIDProperty));

            /* TestName: TAutoDraftDetail - UserID - Specific - MaxLength MaxLength - MaxLength - Property: True - ColumnHasDefault: False - PreventsNull: False - IsNotNullCheckBox: True - HasSpecificMinOrMaxLength: True */
            this.BusinessRules.AddRule(new MaxLength(_userIDProperty, 25));

        }

        /// <summary>
        /// Gets the AutoDraftDetail number.
        /// </summary>
        /// <value>The AutoDraftDetail number.</value>
        [DataObjectField(true, true)]
        public int AutoDraftDetailNumber
        {
            // The key has an internal setter, so code outside this assembly can read it but only
            // internal code, such as the data methods, may change it.
            get
            {
                return GetProperty(_autoDraftDetailNumberProperty, this._autoDraftDetailNumber);
            }
            internal set
            {
                SetProperty(_autoDraftDetailNumberProperty, ref this._autoDraftDetailNumber, value);
            }
        }

        /// <summary>
        /// Gets the auto draft header number.
        /// </summary>
        /// <value>The auto draft header number.</value>
        public int AutoDraftHeaderNumber
        {
            get
            {
                return this.GetProperty(_autoDraftHeaderNumberProperty, this._autoDraftHeaderNumber);
            }
            // SetProperty checks write authorization and, when the value actually changes, assigns
            // the backing field, marks the object dirty, runs that property's rules and raises
            // PropertyChanged; every setter below follows this path.
            set
            {
                this.SetProperty(_autoDraftHeaderNumberProperty, ref this._autoDraftHeaderNumber, value);
            }
        }

        /// <summary>
        /// Gets the pats number.
        /// </summary>
        /// <value>The pats number.</value>
        public int PatsNumber
        {
            get
            {
                return this.GetProperty(_patsNumberProperty, this._patsNumber);
            }
            set
            {
                this.SetProperty(_patsNumberProperty, ref this._patsNumber, value);
            }
        }

        /// <summary>
        /// Gets the recurring.
        /// </summary>
        /// <value>The recurring.</value>
        public bool Recurring
        {
            get
            {
                return this.GetProperty(_recurringProperty, this._recurring);
            }
            set
            {
                this.SetProperty(_recurringProperty, ref this._recurring, value);
            }
        }

        /// <summary>
        /// Gets the active.
        /// </summary>
        /// <value>The active.</value>
        public bool Active
        {
            get
            {
                return this.GetProperty(_activeProperty, this._active);
            }
            set
            {
                this.SetProperty(_activeProperty, ref this._active, value);
            }
        }

        /// <summary>
        /// Gets the amount due.
        /// </summary>
        /// <value>The amount due.</value>
        public bool AmountDue
        {
            // Declared and read as a bool, so this is a flag rather than a sum; the money values
            // are Amount and FinalAmount.
            get
            {
                return this.GetProperty(_amountDueProperty, this._amountDue);
            }
            set
            {
                this.SetProperty(_amountDueProperty, ref this._amountDue, value);
            }
        }

        /// <summary>
        /// Gets the monthly payment.
        /// </summary>
        /// <value>The monthly payment.</value>
        public bool MonthlyPayment
        {
            get
            {
                return this.GetProperty(_monthlyPaymentProperty, this._monthlyPayment);
            }
            set
            {
                this.SetProperty(_monthlyPaymentProperty, ref this._monthlyPayment, value);
            }
        }

        /// <summary>
        /// Gets the other amount.
        /// </summary>
        /// <value>The other amount.</value>
        public bool OtherAmount
        {
            get
            {
                return this.GetProperty(_otherAmountProperty, this._otherAmount);
            }
            set
            {
                this.SetProperty(_otherAmountProperty, ref this._otherAmount, value);
            }
        }

        /// <summary>
        /// Gets the amount.
        /// </summary>
        /// <value>The amount.</value>
        public decimal Amount
        {
            get
            {
                return this.GetProperty(_amountProperty, this._amount);
            }
            set
            {
                this.SetProperty(_amountProperty, ref this._amount, value);
            }
        }

        /// <summary>
        /// Gets the auto draft start date.
        /// </summary>
        /// <value>The auto draft start date.</value>
        public DateTime AutoDraftStartDate
        {
            get
            {
                return this.GetProperty(_autoDraftStartDateProperty, this._autoDraftStartDate);
            }
            set
            {
                this.SetProperty(_autoDraftStartDateProperty, ref this._autoDraftStartDate, value);
            }
        }

        /// <summary>
        /// Gets the frequency.
        /// </summary>
        /// <value>The frequency.</value>
        public byte Frequency
        {
            get
            {
                return this.GetProperty(_frequencyProperty, this._frequency);
            }
            // Frequency is a byte, so only values from 0 to 255 can be stored.
            set
            {
                this.SetProperty(_frequencyProperty, ref this._frequency, value);
            }
        }

        /// <summary>
        /// Gets the number of payments.
        /// </summary>
        /// <value>The number of payments.</value>
        public short NumberOfPayments
        {
            get
            {
                return this.GetProperty(_numberOfPaymentsProperty, this._numberOfPayments);
            }
            // NumberOfPayments is a short, so at most 32767 can be stored.
            set
            {
                this.SetProperty(_numberOfPaymentsProperty, ref this._numberOfPayments, value);
            }
        }

        /// <summary>
        /// Gets the stop at retainer balance.
        /// </summary>
        /// <value>The stop at retainer balance.</value>
        public bool StopAtRetainerBalance
        {
            get
            {
                return this.GetProperty(_stopAtRetainerBalanceProperty, this._stopAtRetainerBalance);
            }
            set
            {
                this.SetProperty(_stopAtRetainerBalanceProperty, ref this._stopAtRetainerBalance, value);
            }
        }

        /// <summary>
        /// Gets the pay out balance.
        /// </summary>
        /// <value>The pay out balance.</value>
        public bool PayOutBalance
        {
            get
            {
                return this.GetProperty(_payOutBalanceProperty, this._payOutBalance);
            }
            set
            {
                this.SetProperty(_payOutBalanceProperty, ref this._payOutBalance, value);
            }
        }

        /// <summary>
        /// Gets the ARTransNumber.
        /// </summary>
        /// <value>The ARTransNumber.</value>
        public string ARTransNumber
        {
            get
            {
                // ARTransNumber is limited to 12 characters by its MaxLength rule and is null on a
                // new object, since its registered default is null.
                return this.GetProperty(_aRTransNumberProperty, this._aRTransNumber);
            }
            set
            {
                this.SetProperty(_aRTransNumberProperty, ref this._aRTransNumber, value);
            }
        }

        /// <summary>
        /// Gets the final amount.
        /// </summary>
        /// <value>The final amount.</value>
        public decimal FinalAmount
        {
            get
            {
                return this.GetProperty(_finalAmountProperty, this._finalAmount);
            }
            set
            {
                this.SetProperty(_finalAmountProperty, ref this._finalAmount, value);
            }
        }

        /// <summary>
        /// Gets the allow pay ahead.
        /// </summary>
        /// <value>The allow pay ahead.</value>
        public bool AllowPayAhead
        {
            get
            {
                return this.GetProperty(_allowPayAheadProperty, this._allowPayAhead);
            }
            set
            {
                this.SetProperty(_allowPayAheadProperty, ref this._allowPayAhead, value);
            }
        }

        /// <summary>
        /// Gets the closed code.
        /// </summary>
        /// <value>The closed code.</value>
        public byte ClosedCode
        {
            get
            {
                return this.GetProperty(_closedCodeProperty, this._closedCode);
            }
            set
            {
                this.SetProperty(_closedCodeProperty, ref this._closedCode, value);
            }
        }

        /// <summary>
        /// Gets the user ID.
        /// </summary>
        /// <value>The user ID.</value>
        public string UserID
        {
            get
            {
                return this.GetProperty(_userIDProperty, this._userID);
            }
            set
            {
                // UserID is required and limited to 25 characters by the rules in
                // AddBusinessRules.
                this.SetProperty(_userIDProperty, ref this._userID, value);
            }

        }

        /// <summary>
        /// Gets the dtmodfd.
        /// </summary>
        /// <value>The dtmodfd.</value>
        public DateTime Dtmodfd
        {
            get
            {
                return GetProperty(_dtmodfdProperty, this._dtmodfd);
            }
            set
            {
                // Any value set here is overwritten by OnInserting or OnUpdating before the row is
                // written.
                SetProperty(_dtmodfdProperty, ref this._dtmodfd, value);
            }

        }

        /// <summary>
        /// Gets the office ID.
        /// </summary>
        /// <value>The office ID.</value>
        public int OfficeID
        {
            get
            {
                return GetProperty(_officeIDProperty, this._officeID);
            }
            set
            {
                // OnInserting overwrites this on insert, while an update writes whatever value the
                // property then holds.
                SetProperty(_officeIDProperty, ref this._officeID, value);
            }

        }

        public static TAutoDraftDetail NewTAutoDraftDetail()
        {
            // Goes through DataPortal_Create, which runs locally and checks rules, so the returned
            // object is new and may already be invalid.
            return DataPortal.Create<TAutoDraftDetail>();
        }


        public static TAutoDraftDetail GetByAutoDraftDetailNumber(int autoDraftDetailNumber)
        {
            // Fetches by key; a missing key ends in the not-found exception thrown by
            // DataPortal_Fetch, which the data portal passes back wrapped in its own exception.
            return DataPortal.Fetch<TAutoDraftDetail>(
                new TAutoDraftDetailCriteria
                {
                    AutoDraftDetailNumber = autoDraftDetailNumber
                });
        }

        /// <summary>
        /// Fetches a TAutoDraftDetail by PatsNumber.
        /// </summary>
        /// <param name="patsNumber">The pats number.</param>
        public static TAutoDraftDetail GetByPatsNumber(int patsNumber)
        {
            // Several rows may share a PatsNumber, but only one is returned, and none at all
            // throws.
            return DataPortal.Fetch<TAutoDraftDetail>(
                new TAutoDraftDetailCriteria
                {
                    PatsNumber = patsNumber
                });
        }

        public static void DeleteTAutoDraftDetail(int autoDraftDetailNumber)
        {
            // Deletes without loading the object first; a key with no row raises
            // DBConcurrencyException from DataPortal_Delete.
            DataPortal.Delete<TAutoDraftDetail>(
                new TAutoDraftDetailCriteria
                {
                    AutoDraftDetailNumber = autoDraftDetailNumber
                });
        }

        /// <summary>
        /// Occurs just before this object is inserted.
        /// </summary>
        private void OnInserting(ref bool cancel)
        {
            // Assigning through the property setters marks the object dirty and runs rules;
            // OfficeID replaces whatever the caller set with the current configuration's office.
            this.Dtmodfd = DateTimer.Now;
            this.OfficeID = TConfig.Current.OfficeId;
        }

        /// <summary>
        /// Occurs just before this object is updated.
        /// <para>You usually have no reason to modify the default implementation of this method.</para>
        /// </summary>
        /// <param name="cancel">Flag you should set to <see langword="true"/> to cancel the operation.</param>
        private void OnUpdating(ref bool cancel)
        {
            // Only the modification time is refreshed on update.
            this.Dtmodfd = DateTimer.Now;
        }

        /// <summary>
        /// Determines whether a TAutoDraftDetail exists for the specified criteria.
        /// </summary>
        public static bool Exists(TAutoDraftDetailCriteria criteria)
        {
            // Delegates to ExistsCommand, so a caller can test for a row without the exception a
            // failed fetch throws.
            return ExistsCommand.Execute(criteria);
        }

        /// <summary>
        /// PrivateField tells CSLA the value lives in the private field declared above rather than
        /// in the field manager, which is why every GetProperty and SetProperty call passes that
        /// field.
        /// </summary>
        private static readonly PropertyInfo<int> _autoDraftDetailNumberProperty = RegisterProperty<int>(p => p.AutoDraftDetailNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _autoDraftHeaderNumberProperty = RegisterProperty<int>(p => p.AutoDraftHeaderNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _patsNumberProperty = RegisterProperty<int>(p => p.PatsNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _recurringProperty = RegisterProperty<bool>(p => p.Recurring, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _activeProperty = RegisterProperty<bool>(p => p.Active, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _amountDueProperty = RegisterProperty<bool>(p => p.AmountDue, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _monthlyPaymentProperty = RegisterProperty<bool>(p => p.MonthlyPayment, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _otherAmountProperty = RegisterProperty<bool>(p => p.OtherAmount, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _amountProperty = RegisterProperty<decimal>(p => p.Amount, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _autoDraftStartDateProperty = RegisterProperty<DateTime>(p => p.AutoDraftStartDate, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<byte> _frequencyProperty = RegisterProperty<byte>(p => p.Frequency, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _numberOfPaymentsProperty = RegisterProperty<short>(p => p.NumberOfPayments, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _stopAtRetainerBalanceProperty = RegisterProperty<bool>(p => p.StopAtRetainerBalance, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _payOutBalanceProperty = RegisterProperty<bool>(p => p.PayOutBalance, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// This is the only registration with an explicit default, null, which is the value a new
        /// ARTransNumber starts with.
        /// </summary>
        private static readonly PropertyInfo<string> _aRTransNumberProperty = RegisterProperty<string>(p => p.ARTransNumber, string.Empty, (string)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<decimal> _finalAmountProperty = RegisterProperty<decimal>(p => p.FinalAmount, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _allowPayAheadProperty = RegisterProperty<bool>(p => p.AllowPayAhead, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<byte> _closedCodeProperty = RegisterProperty<byte>(p => p.ClosedCode, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _userIDProperty = RegisterProperty<string>(p => p.UserID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

        #endregion

    }
}
