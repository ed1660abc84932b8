using Csla;
using System;

namespace DPMS.Business.Personal
{
    public partial class TPhoneNumber
    {
        #region Variables
        /// <summary>
        /// Every field starts at the default of its registered property, so string fields start at
        /// the default given in RegisterProperty.
        /// </summary>
        private int _phoneID = _phoneIDProperty.DefaultValue;
        /// <summary>
        /// The original key keeps the PhoneID the row was loaded or saved with; DataPortal_Update
        /// compares it with PhoneID to detect a key change.
        /// </summary>
        private int _originalPhoneID = _originalPhoneIDProperty.DefaultValue;
        private string _phoneNumber = _phoneNumberProperty.DefaultValue;
        private string _phoneExt = _phoneExtProperty.DefaultValue;
        private short _phoneDescCode = _phoneDescCodeProperty.DefaultValue;
        private bool _phoneIsConfirm = _phoneIsConfirmProperty.DefaultValue;
        private bool _phoneIsBilling = _phoneIsBillingProperty.DefaultValue;
        private string _phoneComments = _phoneCommentsProperty.DefaultValue;
        private string _phoneOtherDesc = _phoneOtherDescProperty.DefaultValue;
        private int _phonePatsNumber = _phonePatsNumberProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Phone ID.
        /// </summary>
        /// <value>The Phone ID.</value>
        [System.ComponentModel.DataObjectField(true, false)]
        public int PhoneID
        {
            get { return GetProperty(_phoneIDProperty, _phoneID); }
            set { SetProperty(_phoneIDProperty, ref _phoneID, value); }
        }

        /// <summary>
        /// Gets or sets the Phone ID.
        /// </summary>
        /// <value>The Phone ID.</value>
        internal int OriginalPhoneID
        {
            // Internal, so only code in this assembly, such as the update path, can change the key
            // used to find the row.
            get { return GetProperty(_originalPhoneIDProperty, _originalPhoneID); }
            set { SetProperty(_originalPhoneIDProperty, ref _originalPhoneID, value); }
        }
        
        /// <summary>
        /// Gets or sets the Phone Number.
        /// </summary>
        /// <value>The Phone Number.</value>
        public string PhoneNumber
        {
            get { return GetProperty(_phoneNumberProperty, _phoneNumber); }
            // Passing through SetProperty runs the Required and 15 character rules and marks the
            // object dirty.
            set { SetProperty(_phoneNumberProperty, ref _phoneNumber, value); }
        }
        
        /// <summary>
        /// Gets or sets the Phone Ext.
        /// </summary>
        /// <value>The Phone Ext.</value>
        public string PhoneExt
        {
            get { return GetProperty(_phoneExtProperty, _phoneExt); }
            // Limited to 5 characters by the business rules.
            set { SetProperty(_phoneExtProperty, ref _phoneExt, value); }
        }
        
        /// <summary>
        /// Gets or sets the Phone Desc Code.
        /// </summary>
        /// <value>The Phone Desc Code.</value>
        public short PhoneDescCode
        {
            get { return GetProperty(_phoneDescCodeProperty, _phoneDescCode); }
            // Stored as short, so the database column read by GetInt16 must be a smallint.
            set { SetProperty(_phoneDescCodeProperty, ref _phoneDescCode, value); }
        }
        
        /// <summary>
        /// Gets or sets the Phone Is Confirm.
        /// </summary>
        /// <value>The Phone Is Confirm.</value>
        public bool PhoneIsConfirm
        {
            get { return GetProperty(_phoneIsConfirmProperty, _phoneIsConfirm); }
            set { SetProperty(_phoneIsConfirmProperty, ref _phoneIsConfirm, value); }
        }
        
        /// <summary>
        /// Gets or sets the Phone Is Billing.
        /// </summary>
        /// <value>The Phone Is Billing.</value>
        public bool PhoneIsBilling
        {
            get { return GetProperty(_phoneIsBillingProperty, _phoneIsBilling); }
            set { SetProperty(_phoneIsBillingProperty, ref _phoneIsBilling, value); }
        }
        
        /// <summary>
        /// Gets or sets the Phone Comments.
        /// </summary>
        /// <value>The Phone Comments.</value>
        public string PhoneComments
        {
            get { return GetProperty(_phoneCommentsProperty, _phoneComments); }
            set { SetProperty(_phoneCommentsProperty, ref _phoneComments, value); }
        }
        
        /// <summary>
        /// Gets or sets the Phone Other Desc.
        /// </summary>
        /// <value>The Phone Other Desc.</value>
        public string PhoneOtherDesc
        {
            get { return GetProperty(_phoneOtherDescProperty, _phoneOtherDesc); }
            set { SetProperty(_phoneOtherDescProperty, ref _phoneOtherDesc, value); }
        }
        
        /// <summary>
        /// Gets or sets the Phone Patients Number.
        /// </summary>
        /// <value>The Phone Patients Number.</value>
        public int PhonePatsNumber
        {
            get { return GetProperty(_phonePatsNumberProperty, _phonePatsNumber); }
            // Holds the linked patient number; no rule checks it, so zero is saved as it is.
            set { SetProperty(_phonePatsNumberProperty, ref _phonePatsNumber, value); }
        }
        
        /// <summary>
        /// Gets or sets the  Dtmodfd.
        /// </summary>
        /// <value>The  Dtmodfd.</value>
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            // Overwritten on every insert and update, so a value set by a caller is not kept.
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }
        
        /// <summary>
        /// Gets or sets the Office.
        /// </summary>
        /// <value>The Office.</value>
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            // Set on insert from the current configuration and only sent back unchanged on update.
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }
        #endregion

        #region Property Info Objects of Properties

        /// <summary>
        /// Each registration declares a private backing field, so the fields above hold the values
        /// and GetProperty and SetProperty read and write them.
        /// </summary>
        private static readonly PropertyInfo<int> _phoneIDProperty = RegisterProperty<int>(p=> p.PhoneID, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Registered like the other properties, so changing the original key also flags the object
        /// as dirty.
        /// </summary>
        private static readonly PropertyInfo<int> _originalPhoneIDProperty = RegisterProperty<int>(p => p.OriginalPhoneID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _phoneNumberProperty = RegisterProperty<string>(p=> p.PhoneNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _phoneExtProperty = RegisterProperty<string>(p=> p.PhoneExt, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _phoneDescCodeProperty = RegisterProperty<short>(p=> p.PhoneDescCode, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _phoneIsConfirmProperty = RegisterProperty<bool>(p=> p.PhoneIsConfirm, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _phoneIsBillingProperty = RegisterProperty<bool>(p=> p.PhoneIsBilling, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _phoneCommentsProperty = RegisterProperty<string>(p=> p.PhoneComments, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _phoneOtherDescProperty = RegisterProperty<string>(p=> p.PhoneOtherDesc, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _phonePatsNumberProperty = RegisterProperty<int>(p=> p.PhonePatsNumber, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p=> p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p=> p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        #endregion
    }
}
