using System;
using System.Data;
using System.Data.SqlClient;

using Csla;
using Csla.Data;
using Csla.Rules.CommonRules;
namespace DPMS.Business.Insurance
{
    [global::System.Serializable]
    public class TInsCheckDetail : BusinessBase<TInsCheckDetail>,
      IInsCheckDetail, DPMS.Business.Interfaces.ICRUD
    {
        private bool _CanFileSecondary;

        

        



        protected bool AddBusinessValidationRules()
        {
            return false;
   
        }

        protected static void AddObjectAuthorizationRules()
        {
        }

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            if (AddBusinessValidationRules() == true)
                return;


            BusinessRules.AddRule(new Required(_userIDProperty));
            BusinessRules.AddRule(new MaxLength(_userIDProperty, 100));

            BusinessRules.AddRule(new Required(_notPayableCommentsProperty));
            BusinessRules.AddRule(new MaxLength(_notPayableCommentsProperty, 50));

        }

        public bool CanFileSecondary
        {
            get
            {
                if (_fileSecondary == 0 || _fileSecondary == 2)
                {
                    return (_CanFileSecondary = false);
                }

                return (_CanFileSecondary = true);
            }
            set
            {
                if (_CanFileSecondary == value)
                    return;
                _CanFileSecondary = value;

            }
        }
        
        

        #region Factory Methods

        public static TInsCheckDetail NewTInsCheckDetail()
        {
            return DataPortal.Create<TInsCheckDetail>();
        }

        private TInsCheckDetail()
        {
            /* require use of factory methods */
        }

        internal TInsCheckDetail(int checkID, int txNumber)
        {
            using (BypassPropertyChecks)
            {
                _checkID = checkID;
                _txNumber = txNumber;
            }
        }

          
        internal TInsCheckDetail(SafeDataReader reader)
        {
            Map(reader);
        }

        public static TInsCheckDetail GetByCheckIDTxNumber(int checkID, int txNumber)
        {
            return DataPortal.Fetch<TInsCheckDetail>(new TInsCheckDetailCriteria() { CheckID = checkID, TxNumber = txNumber });
        }

        public static TInsCheckDetail GetByPatsNumber(int patsNumber)
        {
            return DataPortal.Fetch<TInsCheckDetail>(new TInsCheckDetailCriteria() { PatsNumber = patsNumber });
        }
        
    
        public static void DeleteTInsCheckDetail(int checkID, int txNumber) 
        {
            DataPortal.Delete<TInsCheckDetail>(new TInsCheckDetailCriteria() { CheckID = checkID, TxNumber = txNumber });
        }

        private void OnInserting(ref bool cancel)
        {
            OfficeID = DPMS.Business.Maint.TConfig.Current.OfficeId;
        }
        #endregion

        
        

        #region Properties

        private static readonly PropertyInfo<int> _checkDetailIDProperty = RegisterProperty<int>(p => p.CheckDetailID, string.Empty, RelationshipTypes.PrivateField);
        private int _checkDetailID = _checkDetailIDProperty.DefaultValue;
        public int CheckDetailID
        {
            get
            {
                return GetProperty<int>(_checkDetailIDProperty, _checkDetailID);
            }
            internal set
            {
                SetProperty(_checkDetailIDProperty, ref _checkDetailID, value);
            }
        }
            
        private static readonly PropertyInfo<int> _claimDetailIDProperty = RegisterProperty<int>(p => p.ClaimDetailID, string.Empty, RelationshipTypes.PrivateField);
        private int _claimDetailID = _claimDetailIDProperty.DefaultValue;
        public int ClaimDetailID
        {
            get
            {
                return GetProperty<int>(_claimDetailIDProperty, _claimDetailID);
            }
            set
            {
                SetProperty(_claimDetailIDProperty, ref _claimDetailID, value);
            }
        }
            
        private static readonly PropertyInfo<int> _checkIDProperty = RegisterProperty<int>(p => p.CheckID, string.Empty, RelationshipTypes.PrivateField);
        private int _checkID = _checkIDProperty.DefaultValue;
        [System.ComponentModel.DataObjectField(true)]
        public int CheckID
        {
            get
            {
                return GetProperty<int>(_checkIDProperty, _checkID);
            }
            set
            {
                SetProperty(_checkIDProperty, ref _checkID, value);
            }
        }
            
        private static readonly PropertyInfo<int> _originalCheckIDProperty = RegisterProperty<int>(p => p.OriginalCheckID, string.Empty, RelationshipTypes.PrivateField);
        private int _originalCheckID = _originalCheckIDProperty.DefaultValue;
        internal int OriginalCheckID
        {
            get
            {
                return GetProperty<int>(_originalCheckIDProperty, _originalCheckID);
            }
            set
            {
                SetProperty(_originalCheckIDProperty, ref _originalCheckID, value);
            }
        }
            
        private static readonly PropertyInfo<int> _txNumberProperty = RegisterProperty<int>(p => p.TxNumber, string.Empty, RelationshipTypes.PrivateField);
        private int _txNumber = _txNumberProperty.DefaultValue;
        [System.ComponentModel.DataObjectField(true)]
        public int TxNumber
        {
            get
            {
                return GetProperty<int>(_txNumberProperty, _txNumber);
            }
            set
            {
                SetProperty(_txNumberProperty, ref _txNumber, value);
            }
        }
            
        private static readonly PropertyInfo<int> _originalTxNumberProperty = RegisterProperty<int>(p => p.OriginalTxNumber, string.Empty, RelationshipTypes.PrivateField);
        private int _originalTxNumber = _originalTxNumberProperty.DefaultValue;
        internal int OriginalTxNumber
        {
            get
            {
                return GetProperty<int>(_originalTxNumberProperty, _originalTxNumber);
            }
            set
            {
                SetProperty(_originalTxNumberProperty, ref _originalTxNumber, value);
            }
        }
            
        private static readonly PropertyInfo<string> _userIDProperty = RegisterProperty<string>(p => p.UserID, string.Empty, RelationshipTypes.PrivateField);
        private string _userID = _userIDProperty.DefaultValue;
        public string UserID
        {
            get
            {
                return GetProperty<string>(_userIDProperty, _userID);
            }
            set
            {
                SetProperty(_userIDProperty, ref _userID, value);
            }
        }
            
        private static readonly PropertyInfo<int> _patsNumberProperty = RegisterProperty<int>(p => p.PatsNumber, string.Empty, RelationshipTypes.PrivateField);
        private int _patsNumber = _patsNumberProperty.DefaultValue;
        public int PatsNumber
        {
            get
            {
                return GetProperty<int>(_patsNumberProperty, _patsNumber);
            }
            set
            {
                SetProperty(_patsNumberProperty, ref _patsNumber, value);
            }
        }
            
        private static readonly PropertyInfo<int> _policyIDProperty = RegisterProperty<int>(p => p.PolicyID, string.Empty, RelationshipTypes.PrivateField);
        private int _policyID = _policyIDProperty.DefaultValue;
        public int PolicyID
        {
            get
            {
                return GetProperty<int>(_policyIDProperty, _policyID);
            }
            set
            {
                SetProperty(_policyIDProperty, ref _policyID, value);
            }
        }
            
        private static readonly PropertyInfo<decimal> _insCoveredAmountProperty = RegisterProperty<decimal>(p => p.InsCoveredAmount, string.Empty, RelationshipTypes.PrivateField);
        private decimal _insCoveredAmount = _insCoveredAmountProperty.DefaultValue;
        public decimal InsCoveredAmount
        {
            get
            {
                return GetProperty<decimal>(_insCoveredAmountProperty, _insCoveredAmount);
            }
            set
            {
                SetProperty(_insCoveredAmountProperty, ref _insCoveredAmount, value);
            }
        }
            
        private static readonly PropertyInfo<decimal> _insCoverageOverMaxProperty = RegisterProperty<decimal>(p => p.InsCoverageOverMax, string.Empty, RelationshipTypes.PrivateField);
        private decimal _insCoverageOverMax = _insCoverageOverMaxProperty.DefaultValue;
        public decimal InsCoverageOverMax
        {
            get
            {
                return GetProperty<decimal>(_insCoverageOverMaxProperty, _insCoverageOverMax);
            }
            set
            {
                SetProperty(_insCoverageOverMaxProperty, ref _insCoverageOverMax, value);
            }
        }
            
        private static readonly PropertyInfo<decimal> _patsDeductibleProperty = RegisterProperty<decimal>(p => p.PatsDeductible, string.Empty, RelationshipTypes.PrivateField);
        private decimal _patsDeductible = _patsDeductibleProperty.DefaultValue;
        public decimal PatsDeductible
        {
            get
            {
                return GetProperty<decimal>(_patsDeductibleProperty, _patsDeductible);
            }
            set
            {
                SetProperty(_patsDeductibleProperty, ref _patsDeductible, value);
            }
        }
            
        private static readonly PropertyInfo<int> _benefitPercentProperty = RegisterProperty<int>(p => p.BenefitPercent, string.Empty, RelationshipTypes.PrivateField);
        private int _benefitPercent = _benefitPercentProperty.DefaultValue;
        public int BenefitPercent
        {
            get
            {
                return GetProperty<int>(_benefitPercentProperty, _benefitPercent);
            }
            set
            {
                SetProperty(_benefitPercentProperty, ref _benefitPercent, value);
            }
        }
            
        private static readonly PropertyInfo<decimal> _paymentAmtProperty = RegisterProperty<decimal>(p => p.PaymentAmt, string.Empty, RelationshipTypes.PrivateField);
        private decimal _paymentAmt = _paymentAmtProperty.DefaultValue;
        public decimal PaymentAmt
        {
            get
            {
                return GetProperty<decimal>(_paymentAmtProperty, _paymentAmt);
            }
            set
            {
                SetProperty(_paymentAmtProperty, ref _paymentAmt, value);
            }
        }
            
        private static readonly PropertyInfo<bool> _claimDeniedProperty = RegisterProperty<bool>(p => p.ClaimDenied, string.Empty, RelationshipTypes.PrivateField);
        private bool _claimDenied = _claimDeniedProperty.DefaultValue;
        public bool ClaimDenied
        {
            get
            {
                return GetProperty<bool>(_claimDeniedProperty, _claimDenied);
            }
            set
            {
                SetProperty(_claimDeniedProperty, ref _claimDenied, value);
            }
        }
            
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        public DateTime Dtmodfd
        {
            get
            {
                return GetProperty<DateTime>(_dtmodfdProperty, _dtmodfd);
            }
            set
            {
                SetProperty(_dtmodfdProperty, ref _dtmodfd, value);
            }
        }
            
        private static readonly PropertyInfo<byte> _fileSecondaryProperty = RegisterProperty<byte>(p => p.FileSecondary, string.Empty, RelationshipTypes.PrivateField);
        private byte _fileSecondary = _fileSecondaryProperty.DefaultValue;
        public byte FileSecondary
        {
            get
            {
                return GetProperty<byte>(_fileSecondaryProperty, _fileSecondary);
            }
            set
            {
                SetProperty(_fileSecondaryProperty, ref _fileSecondary, value);
            }
        }
            
        private static readonly PropertyInfo<bool> _isConvBalProperty = RegisterProperty<bool>(p => p.IsConvBal, string.Empty, RelationshipTypes.PrivateField);
        private bool _isConvBal = _isConvBalProperty.DefaultValue;
        public bool IsConvBal
        {
            get
            {
                return GetProperty<bool>(_isConvBalProperty, _isConvBal);
            }
            set
            {
                SetProperty(_isConvBalProperty, ref _isConvBal, value);
            }
        }
            
        private static readonly PropertyInfo<short> _notPayableReasonProperty = RegisterProperty<short>(p => p.NotPayableReason, string.Empty, RelationshipTypes.PrivateField);
        private short _notPayableReason = _notPayableReasonProperty.DefaultValue;
        public short NotPayableReason
        {
            get
            {
                return GetProperty<short>(_notPayableReasonProperty, _notPayableReason);
            }
            set
            {
                SetProperty(_notPayableReasonProperty, ref _notPayableReason, value);
            }
        }
            
        private static readonly PropertyInfo<string> _notPayableCommentsProperty = RegisterProperty<string>(p => p.NotPayableComments, string.Empty, RelationshipTypes.PrivateField);
        private string _notPayableComments = _notPayableCommentsProperty.DefaultValue;
        public string NotPayableComments
        {
            get
            {
                return GetProperty<string>(_notPayableCommentsProperty, _notPayableComments);
            }
            set
            {
                SetProperty(_notPayableCommentsProperty, ref _notPayableComments, value);
            }
        }
            
        private static readonly PropertyInfo<decimal> _coPayAmountProperty = RegisterProperty<decimal>(p => p.CoPayAmount, string.Empty, RelationshipTypes.PrivateField);
        private decimal _coPayAmount = _coPayAmountProperty.DefaultValue;
        public decimal CoPayAmount
        {
            get
            {
                return GetProperty<decimal>(_coPayAmountProperty, _coPayAmount);
            }
            set
            {
                SetProperty(_coPayAmountProperty, ref _coPayAmount, value);
            }
        }
            
        private static readonly PropertyInfo<bool> _postedProperty = RegisterProperty<bool>(p => p.Posted, string.Empty, RelationshipTypes.PrivateField);
        private bool _posted = _postedProperty.DefaultValue;
        public bool Posted
        {
            get
            {
                return GetProperty<bool>(_postedProperty, _posted);
            }
            set
            {
                SetProperty(_postedProperty, ref _posted, value);
            }
        }
            
        private static readonly PropertyInfo<decimal> _insExpectedAmtProperty = RegisterProperty<decimal>(p => p.InsExpectedAmt, string.Empty, RelationshipTypes.PrivateField);
        private decimal _insExpectedAmt = _insExpectedAmtProperty.DefaultValue;
        public decimal InsExpectedAmt
        {
            get
            {
                return GetProperty<decimal>(_insExpectedAmtProperty, _insExpectedAmt);
            }
            set
            {
                SetProperty(_insExpectedAmtProperty, ref _insExpectedAmt, value);
            }
        }
            
        private static readonly PropertyInfo<bool> _expectedOverRiddenProperty = RegisterProperty<bool>(p => p.ExpectedOverRidden, string.Empty, RelationshipTypes.PrivateField);
        private bool _expectedOverRidden = _expectedOverRiddenProperty.DefaultValue;
        public bool ExpectedOverRidden
        {
            get
            {
                return GetProperty<bool>(_expectedOverRiddenProperty, _expectedOverRidden);
            }
            set
            {
                SetProperty(_expectedOverRiddenProperty, ref _expectedOverRidden, value);
            }
        }
            
        private static readonly PropertyInfo<bool> _nonFeeSchedDiscountProperty = RegisterProperty<bool>(p => p.NonFeeSchedDiscount, string.Empty, RelationshipTypes.PrivateField);
        private bool _nonFeeSchedDiscount = _nonFeeSchedDiscountProperty.DefaultValue;
        public bool NonFeeSchedDiscount
        {
            get
            {
                return GetProperty<bool>(_nonFeeSchedDiscountProperty, _nonFeeSchedDiscount);
            }
            set
            {
                SetProperty(_nonFeeSchedDiscountProperty, ref _nonFeeSchedDiscount, value);
            }
        }
            
        private static readonly PropertyInfo<int?> _feeScheduleIDProperty = RegisterProperty<int?>(p => p.FeeScheduleID, string.Empty, null, RelationshipTypes.PrivateField);
        private int? _feeScheduleID = _feeScheduleIDProperty.DefaultValue;
        public int? FeeScheduleID
        {
            get
            {
                return GetProperty<int?>(_feeScheduleIDProperty, _feeScheduleID);
            }
            set
            {
                SetProperty(_feeScheduleIDProperty, ref _feeScheduleID, value);
            }
        }
            
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        private int _officeID = _officeIDProperty.DefaultValue;
        public int OfficeID
        {
            get
            {
                return GetProperty<int>(_officeIDProperty, _officeID);
            }
            set
            {
                SetProperty(_officeIDProperty, ref _officeID, value);
            }
        }
            
            

        #endregion

        #region Synthetic Properties

        private readonly Guid _guidID = Guid.NewGuid();

        #endregion

        #region Exist Command

        public static bool Exists(TInsCheckDetailCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        #endregion

        #region Synthetic Properties

        protected override object GetIdValue()
        {
            return _guidID;
        }

        #endregion

        #region Data Access

        [Csla.RunLocalAttribute()]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        protected void DataPortal_Fetch(TInsCheckDetailCriteria criteria)
        {
            string sql = string.Format(@"SELECT [CheckDetailID], [ClaimDetailID], [CheckID], [TxNumber], [UserID], [PatsNumber], [PolicyID], [InsCoveredAmount], [InsCoverageOverMax], [PatsDeductible], [BenefitPercent], [PaymentAmt], [ClaimDenied], [dtmodfd], [FileSecondary], [IsConvBal], [NotPayableReason], [NotPayableComments], [CoPayAmount], [Posted], [InsExpectedAmt], [ExpectedOverRidden], [NonFeeSchedDiscount], [FeeScheduleID], [OfficeID] FROM [dbo].[tInsCheckDetails] {0}",
                ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(sql, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            Map(dr);
                            return;
                        }
                        throw new Exception(string.Format("The record was not found in 'tInsCheckDetails' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }
        #region Child Management

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            OnInserting(ref cancel);
            if (cancel)
                return;
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(@"INSERT INTO [dbo].[tInsCheckDetails] ([ClaimDetailID], [CheckID], [TxNumber], [UserID], [PatsNumber], [PolicyID], [InsCoveredAmount], [InsCoverageOverMax], [PatsDeductible], [BenefitPercent], [PaymentAmt], [ClaimDenied], [dtmodfd], [FileSecondary], [IsConvBal], [NotPayableReason], [NotPayableComments], [CoPayAmount], [Posted], [InsExpectedAmt], [ExpectedOverRidden], [NonFeeSchedDiscount], [FeeScheduleID], [OfficeID]) VALUES (@ClaimDetailID, @CheckID, @TxNumber, @UserID, @PatsNumber, @PolicyID, @InsCoveredAmount, @InsCoverageOverMax, @PatsDeductible, @BenefitPercent, @PaymentAmt, @ClaimDenied, @dtmodfd, @FileSecondary, @IsConvBal, @NotPayableReason, @NotPayableComments, @CoPayAmount, @Posted, @InsExpectedAmt, @ExpectedOverRidden, @NonFeeSchedDiscount, @FeeScheduleID, @OfficeID); SELECT [CheckID], [TxNumber] FROM [dbo].[tInsCheckDetails] WHERE CheckDetailID = SCOPE_IDENTITY()", cn))
                {
                    cm.Parameters.AddWithValue("@ClaimDetailID", ClaimDetailID);
                    cm.Parameters.AddWithValue("@CheckID", CheckID);
                    cm.Parameters.AddWithValue("@TxNumber", TxNumber);
                    cm.Parameters.AddWithValue("@UserID", UserID);
                    cm.Parameters.AddWithValue("@PatsNumber", PatsNumber);
                    cm.Parameters.AddWithValue("@PolicyID", PolicyID);
                    cm.Parameters.AddWithValue("@InsCoveredAmount", InsCoveredAmount);
                    cm.Parameters.AddWithValue("@InsCoverageOverMax", InsCoverageOverMax);
                    cm.Parameters.AddWithValue("@PatsDeductible", PatsDeductible);
                    cm.Parameters.AddWithValue("@BenefitPercent", BenefitPercent);
                    cm.Parameters.AddWithValue("@PaymentAmt", PaymentAmt);
                    cm.Parameters.AddWithValue("@ClaimDenied", ClaimDenied);
                    cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cm.Parameters.AddWithValue("@FileSecondary", FileSecondary);
                    cm.Parameters.AddWithValue("@IsConvBal", IsConvBal);
                    cm.Parameters.AddWithValue("@NotPayableReason", NotPayableReason);
                    cm.Parameters.AddWithValue("@NotPayableComments", NotPayableComments);
                    cm.Parameters.AddWithValue("@CoPayAmount", CoPayAmount);
                    cm.Parameters.AddWithValue("@Posted", Posted);
                    cm.Parameters.AddWithValue("@InsExpectedAmt", InsExpectedAmt);
                    cm.Parameters.AddWithValue("@ExpectedOverRidden", ExpectedOverRidden);
                    cm.Parameters.AddWithValue("@NonFeeSchedDiscount", NonFeeSchedDiscount);
                    cm.Parameters.AddWithValue("@FeeScheduleID", ADOHelper.NullCheck(FeeScheduleID));
                    cm.Parameters.AddWithValue("@OfficeID", OfficeID);
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                            }
                        }
                    }
                    _originalCheckID = CheckID;
                    _originalTxNumber = TxNumber;
                }
                FieldManager.UpdateChildren(this, cn);
                
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(@"UPDATE [dbo].[tInsCheckDetails]  SET [ClaimDetailID] = @ClaimDetailID, [CheckID] = @CheckID, [TxNumber] = @TxNumber, [UserID] = @UserID, [PatsNumber] = @PatsNumber, [PolicyID] = @PolicyID, [InsCoveredAmount] = @InsCoveredAmount, [InsCoverageOverMax] = @InsCoverageOverMax, [PatsDeductible] = @PatsDeductible, [BenefitPercent] = @BenefitPercent, [PaymentAmt] = @PaymentAmt, [ClaimDenied] = @ClaimDenied, [dtmodfd] = @dtmodfd, [FileSecondary] = @FileSecondary, [IsConvBal] = @IsConvBal, [NotPayableReason] = @NotPayableReason, [NotPayableComments] = @NotPayableComments, [CoPayAmount] = @CoPayAmount, [Posted] = @Posted, [InsExpectedAmt] = @InsExpectedAmt, [ExpectedOverRidden] = @ExpectedOverRidden, [NonFeeSchedDiscount] = @NonFeeSchedDiscount, [FeeScheduleID] = @FeeScheduleID, [OfficeID] = @OfficeID WHERE [CheckID] = @OriginalCheckID AND [TxNumber] = @OriginalTxNumber; SELECT [CheckID], [TxNumber] FROM [dbo].[tInsCheckDetails] WHERE [CheckID] = @OriginalCheckID AND [TxNumber] = @OriginalTxNumber", cn))
                {
                    cm.Parameters.AddWithValue("@CheckDetailID", CheckDetailID);
                    cm.Parameters.AddWithValue("@ClaimDetailID", ClaimDetailID);
                    cm.Parameters.AddWithValue("@OriginalCheckID", OriginalCheckID);
                    cm.Parameters.AddWithValue("@CheckID", CheckID);
                    cm.Parameters.AddWithValue("@OriginalTxNumber", OriginalTxNumber);
                    cm.Parameters.AddWithValue("@TxNumber", TxNumber);
                    cm.Parameters.AddWithValue("@UserID", UserID);
                    cm.Parameters.AddWithValue("@PatsNumber", PatsNumber);
                    cm.Parameters.AddWithValue("@PolicyID", PolicyID);
                    cm.Parameters.AddWithValue("@InsCoveredAmount", InsCoveredAmount);
                    cm.Parameters.AddWithValue("@InsCoverageOverMax", InsCoverageOverMax);
                    cm.Parameters.AddWithValue("@PatsDeductible", PatsDeductible);
                    cm.Parameters.AddWithValue("@BenefitPercent", BenefitPercent);
                    cm.Parameters.AddWithValue("@PaymentAmt", PaymentAmt);
                    cm.Parameters.AddWithValue("@ClaimDenied", ClaimDenied);
                    cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cm.Parameters.AddWithValue("@FileSecondary", FileSecondary);
                    cm.Parameters.AddWithValue("@IsConvBal", IsConvBal);
                    cm.Parameters.AddWithValue("@NotPayableReason", NotPayableReason);
                    cm.Parameters.AddWithValue("@NotPayableComments", NotPayableComments);
                    cm.Parameters.AddWithValue("@CoPayAmount", CoPayAmount);
                    cm.Parameters.AddWithValue("@Posted", Posted);
                    cm.Parameters.AddWithValue("@InsExpectedAmt", InsExpectedAmt);
                    cm.Parameters.AddWithValue("@ExpectedOverRidden", ExpectedOverRidden);
                    cm.Parameters.AddWithValue("@NonFeeSchedDiscount", NonFeeSchedDiscount);
                    cm.Parameters.AddWithValue("@FeeScheduleID", ADOHelper.NullCheck(FeeScheduleID));
                    cm.Parameters.AddWithValue("@OfficeID", OfficeID);
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.RecordsAffected == 0)
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

                        if (dr.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                            }
                        }
                    }
                    _originalCheckID = CheckID; _originalTxNumber = TxNumber;
                }

                FieldManager.UpdateChildren(this, cn);
            }
        }

        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_Delete(new TInsCheckDetailCriteria(_originalCheckID, _originalTxNumber));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TInsCheckDetailCriteria criteria)
        {
            string sql = string.Format(@"DELETE FROM [dbo].[tInsCheckDetails] {0}",
                ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(sql, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    if (cm.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        #endregion

        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _checkDetailID = reader.GetInt32("CheckDetailID");
                _claimDetailID = reader.GetInt32("ClaimDetailID");
                _checkID = reader.GetInt32("CheckID");
                _originalCheckID = reader.GetInt32("CheckID");
                _txNumber = reader.GetInt32("TxNumber");
                _originalTxNumber = reader.GetInt32("TxNumber");
                _userID = reader.GetString("UserID");
                _patsNumber = reader.GetInt32("PatsNumber");
                _policyID = reader.GetInt32("PolicyID");
                _insCoveredAmount = reader.GetDecimal("InsCoveredAmount");
                _insCoverageOverMax = reader.GetDecimal("InsCoverageOverMax");
                _patsDeductible = reader.GetDecimal("PatsDeductible");
                _benefitPercent = reader.GetInt32("BenefitPercent");
                _paymentAmt = reader.GetDecimal("PaymentAmt");
                _claimDenied = reader.GetBoolean("ClaimDenied");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _fileSecondary = reader.GetByte("FileSecondary");
                _isConvBal = reader.GetBoolean("IsConvBal");
                _notPayableReason = reader.GetInt16("NotPayableReason");
                _notPayableComments = reader.GetString("NotPayableComments");
                _coPayAmount = reader.GetDecimal("CoPayAmount");
                _posted = reader.GetBoolean("Posted");
                _insExpectedAmt = reader.GetDecimal("InsExpectedAmt");
                _expectedOverRidden = reader.GetBoolean("ExpectedOverRidden");
                _nonFeeSchedDiscount = reader.GetBoolean("NonFeeSchedDiscount");
                _feeScheduleID = reader.IsDBNull("FeeScheduleID") ? null : (int?)reader.GetInt32("FeeScheduleID");
                _officeID = reader.GetInt32("OfficeID");
            }
            // Reading from the SafeDataReader doesn't mark the object old, so it is marked here
            MarkOld();
        }

        #endregion

        #region SaveForRecordSetSupport

        public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }


        #endregion
    }
}
