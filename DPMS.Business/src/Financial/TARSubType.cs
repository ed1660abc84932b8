using System;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Financial
{
    /// <summary>
    /// Ledger sub-type: one row of dbo.tARSubTypes, keyed by ARCode and ARType, telling how a
    /// ledger line of that code and type is described and classified (1 charge, 2 credit/debit,
    /// 3 payment).
    /// </summary>
    [Serializable]
    public class TARSubType : BusinessBase<TARSubType>
    {
        /// <summary>Classification of payments.</summary>
        public const byte CLASS_Payment_3 = 3;

        /// <summary>ARType of a missed-appointment (code 11) charge.</summary>
        public enum DNSType
        {
            DNS_WAIVED = 0,
            DNS_ASSESSED = 1,
            DNS_WaivedAfterEOD_2 = 2
        }

        /// <summary>ARType of an appointment-cancel (code 86) charge.</summary>
        public enum ApptCancelType
        {
            CANCEL_CHARGE_WAIVED = 0,
            CANCEL_CHARGE_ASSESSED = 1,
            CANCEL_CHARGE_WAIVEDAfterEOD = 2
        }

        /// <summary>How a refund is paid out: by check to the patient or insurance, or back to the card.</summary>
        public enum RefundType
        {
            REFUND_PatientOrInsurance_1 = 1,
            Credit = 2
        }

        /// <summary>ARType of an auto-pay charge: the card auto-pay of an active account.</summary>
        public enum CreditBillingChargeSubType_101
        {
            AUTO_PAY_ACTIVE = 1
        }

        /// <summary>ARType of a voided credit card payment (code 92), per card brand.</summary>
        public enum CreditCardPaymentType_92
        {
            DISCOVER_VOID = Ledger.CreditCardSettlementType.CC_CREDIT_VOID_TYPE_CREDIT_DISCOVER_11,
            AMEX_VOID = Ledger.CreditCardSettlementType.CC_CREDIT_VOID_TYPE_CREDIT_AMEX_12,
            VISA_VOID = Ledger.CreditCardSettlementType.CC_CREDIT_VOID_TYPE_CREDIT_VISA_13,
            MASTER_VOID = Ledger.CreditCardSettlementType.CC_CREDIT_VOID_TYPE_CREDIT_MASTER_CARD_14
        }

        #region Properties

        private static readonly PropertyInfo<int> _aRCodeProperty = RegisterProperty<int>(p => p.ARCode, string.Empty, RelationshipTypes.PrivateField);
        private int _aRCode = _aRCodeProperty.DefaultValue;
        [System.ComponentModel.DataObjectField(true, false)]
        public int ARCode
        {
            get { return GetProperty(_aRCodeProperty, _aRCode); }
        }

        private static readonly PropertyInfo<int> _aRTypeProperty = RegisterProperty<int>(p => p.ARType, string.Empty, RelationshipTypes.PrivateField);
        private int _aRType = _aRTypeProperty.DefaultValue;
        [System.ComponentModel.DataObjectField(true, false)]
        public int ARType
        {
            get { return GetProperty(_aRTypeProperty, _aRType); }
        }

        private static readonly PropertyInfo<string> _typeDescProperty = RegisterProperty<string>(p => p.TypeDesc, string.Empty, RelationshipTypes.PrivateField);
        private string _typeDesc = _typeDescProperty.DefaultValue;
        public string TypeDesc
        {
            get { return GetProperty(_typeDescProperty, _typeDesc); }
        }

        private static readonly PropertyInfo<string> _typeDescAbbrevProperty = RegisterProperty<string>(p => p.TypeDescAbbrev, string.Empty, RelationshipTypes.PrivateField);
        private string _typeDescAbbrev = _typeDescAbbrevProperty.DefaultValue;
        public string TypeDescAbbrev
        {
            get { return GetProperty(_typeDescAbbrevProperty, _typeDescAbbrev); }
        }

        private static readonly PropertyInfo<byte> _classificationProperty = RegisterProperty<byte>(p => p.Classification, string.Empty, RelationshipTypes.PrivateField);
        private byte _classification = _classificationProperty.DefaultValue;
        public byte Classification
        {
            get { return GetProperty(_classificationProperty, _classification); }
        }

        /// <summary>
        /// The classification in words, as the ledger totals read it: 1 a charge, 2 a credit or
        /// debit adjustment, 3 a payment; empty for the others.
        /// </summary>
        public string ClassificationDesc
        {
            get
            {
                switch (Classification)
                {
                    case 1: return "Charge";
                    case 2: return "Credit/Debit";
                    case CLASS_Payment_3: return "Payment";
                    default: return string.Empty;
                }
            }
        }

        private static readonly PropertyInfo<bool> _isInsProperty = RegisterProperty<bool>(p => p.IsIns, string.Empty, RelationshipTypes.PrivateField);
        private bool _isIns = _isInsProperty.DefaultValue;
        public bool IsIns
        {
            get { return GetProperty(_isInsProperty, _isIns); }
        }

        private static readonly PropertyInfo<bool> _isCreditDebitProperty = RegisterProperty<bool>(p => p.IsCreditDebit, string.Empty, RelationshipTypes.PrivateField);
        private bool _isCreditDebit = _isCreditDebitProperty.DefaultValue;
        public bool IsCreditDebit
        {
            get { return GetProperty(_isCreditDebitProperty, _isCreditDebit); }
        }

        private static readonly PropertyInfo<string> _codeDescProperty = RegisterProperty<string>(p => p.CodeDesc, string.Empty, RelationshipTypes.PrivateField);
        private string _codeDesc = _codeDescProperty.DefaultValue;
        public string CodeDesc
        {
            get { return GetProperty(_codeDescProperty, _codeDesc); }
        }

        private static readonly PropertyInfo<string> _codeDescAbbrevProperty = RegisterProperty<string>(p => p.CodeDescAbbrev, string.Empty, RelationshipTypes.PrivateField);
        private string _codeDescAbbrev = _codeDescAbbrevProperty.DefaultValue;
        public string CodeDescAbbrev
        {
            get { return GetProperty(_codeDescAbbrevProperty, _codeDescAbbrev); }
        }

        /// <summary>The ledger code as its <see cref="Financial.CodeType"/>.</summary>
        public CodeType CodeType
        {
            get { return (CodeType)ARCode; }
        }

        #endregion

        /// <summary>A payment that is not an insurance payment.</summary>
        public bool IsPatientPayment()
        {
            return Classification == CLASS_Payment_3 && !IsIns;
        }

        /// <summary>The discount code, 3.</summary>
        public bool IsDiscount()
        {
            return CodeType == CodeType.NEW_DISCOUNT_3;
        }

        /// <summary>The patient discount code, 47.</summary>
        public bool IsPatientDiscount()
        {
            return ARCode == 47;
        }

        #region Construction

        private TARSubType()
        { /* require use of factory methods */ }

        internal TARSubType(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        public static bool Exists(TARSubTypeCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _aRCode = reader.GetInt32("ARCode");
                _aRType = reader.GetInt32("ARType");
                _typeDesc = reader.GetString("TypeDesc");
                _typeDescAbbrev = reader.GetString("TypeDescAbbrev");
                // tinyint in some databases, int in others
                _classification = reader.IsDBNull("Classification") ? (byte)0 : Convert.ToByte(reader.GetValue("Classification"));
                _isIns = reader.GetBoolean("IsIns");
                _isCreditDebit = reader.GetBoolean("IsCreditDebit");
                _codeDesc = reader.GetString("CodeDesc");
                _codeDescAbbrev = reader.GetString("CodeDescAbbrev");
            }
            MarkOld();
        }
    }
}
