using System;
using System.Data.SqlClient;
using System.ComponentModel;
using Csla;
using Csla.Serialization;
using Csla.Security;
using Csla.Data;
using Csla.OSI;
using DPMS.Business.Interfaces;

#if SILVERLIGHT
#elif __ANDROID__
#elif __IOS__
#elif NETFX_CORE
#else
using System.Data.SqlClient;
#endif


namespace DPMS.Business.Insurance
{
	/// <summary>
	/// This is the generated BusinessObject.
	/// </summary>
	public partial class TPayor : Csla.BusinessBase<TPayor>, DPMS.Business.Interfaces.ICRUD
	{
		#region Properties

		#region RecordID

		private static readonly Csla.PropertyInfo<int> _recordIDProperty = RegisterProperty<int>(p => p.RecordID, string.Empty, RelationshipTypes.PrivateField);
		private int _recordID = _recordIDProperty.DefaultValue;
		[System.ComponentModel.DataObjectField(true, true)]
		public int RecordID
		{
			get { return GetProperty(_recordIDProperty, _recordID); }
			internal set { SetProperty(_recordIDProperty, ref _recordID, value); }
		}

		#endregion
		#region State

		private static readonly Csla.PropertyInfo<String> _stateProperty = RegisterProperty<String>(p => p.State, string.Empty, null, RelationshipTypes.PrivateField);
		private String _state = _stateProperty.DefaultValue;
		public String State
		{
			get { return GetProperty(_stateProperty, _state); }
			set { SetProperty(_stateProperty, ref _state, value); }
		}

		#endregion
		#region PayerName

		private static readonly Csla.PropertyInfo<String> _payerNameProperty = RegisterProperty<String>(p => p.PayerName, string.Empty, null, RelationshipTypes.PrivateField);
		private String _payerName = _payerNameProperty.DefaultValue;
		public String PayerName
		{
			get { return GetProperty(_payerNameProperty, _payerName); }
			set { SetProperty(_payerNameProperty, ref _payerName, value); }
		}

		#endregion
		#region Lob

		private static readonly Csla.PropertyInfo<String> _lobProperty = RegisterProperty<String>(p => p.Lob, string.Empty, null, RelationshipTypes.PrivateField);
		private String _lob = _lobProperty.DefaultValue;
		public String Lob
		{
			get { return GetProperty(_lobProperty, _lob); }
			set { SetProperty(_lobProperty, ref _lob, value); }
		}

		#endregion
		#region PayerID

		private static readonly Csla.PropertyInfo<String> _payerIDProperty = RegisterProperty<String>(p => p.PayerID, string.Empty, null, RelationshipTypes.PrivateField);
		private String _payerID = _payerIDProperty.DefaultValue;
		public String PayerID
		{
			get { return GetProperty(_payerIDProperty, _payerID); }
			set { SetProperty(_payerIDProperty, ref _payerID, value); }
		}

		#endregion
		#region Changed

		private static readonly Csla.PropertyInfo<String> _changedProperty = RegisterProperty<String>(p => p.Changed, string.Empty, null, RelationshipTypes.PrivateField);
		private String _changed = _changedProperty.DefaultValue;
		public String Changed
		{
			get { return GetProperty(_changedProperty, _changed); }
			set { SetProperty(_changedProperty, ref _changed, value); }
		}

		#endregion
		#region Card

		private static readonly Csla.PropertyInfo<String> _cardProperty = RegisterProperty<String>(p => p.Card, string.Empty, null, RelationshipTypes.PrivateField);
		private String _card = _cardProperty.DefaultValue;
		public String Card
		{
			get { return GetProperty(_cardProperty, _card); }
			set { SetProperty(_cardProperty, ref _card, value); }
		}

		#endregion
		#region Enroll

		private static readonly Csla.PropertyInfo<String> _enrollProperty = RegisterProperty<String>(p => p.Enroll, string.Empty, null, RelationshipTypes.PrivateField);
		private String _enroll = _enrollProperty.DefaultValue;
		public String Enroll
		{
			get { return GetProperty(_enrollProperty, _enroll); }
			set { SetProperty(_enrollProperty, ref _enroll, value); }
		}

		#endregion
		#region Test

		private static readonly Csla.PropertyInfo<String> _testProperty = RegisterProperty<String>(p => p.Test, string.Empty, null, RelationshipTypes.PrivateField);
		private String _test = _testProperty.DefaultValue;
		public String Test
		{
			get { return GetProperty(_testProperty, _test); }
			set { SetProperty(_testProperty, ref _test, value); }
		}

		#endregion
		#region Tpo

		private static readonly Csla.PropertyInfo<String> _tpoProperty = RegisterProperty<String>(p => p.Tpo, string.Empty, null, RelationshipTypes.PrivateField);
		private String _tpo = _tpoProperty.DefaultValue;
		public String Tpo
		{
			get { return GetProperty(_tpoProperty, _tpo); }
			set { SetProperty(_tpoProperty, ref _tpo, value); }
		}

		#endregion
		#region Service

		private static readonly Csla.PropertyInfo<String> _serviceProperty = RegisterProperty<String>(p => p.Service, string.Empty, null, RelationshipTypes.PrivateField);
		private String _service = _serviceProperty.DefaultValue;
		public String Service
		{
			get { return GetProperty(_serviceProperty, _service); }
			set { SetProperty(_serviceProperty, ref _service, value); }
		}

		#endregion
		#region AdditionalInfo

		private static readonly Csla.PropertyInfo<String> _additionalInfoProperty = RegisterProperty<String>(p => p.AdditionalInfo, string.Empty, null, RelationshipTypes.PrivateField);
		private String _additionalInfo = _additionalInfoProperty.DefaultValue;
		public String AdditionalInfo
		{
			get { return GetProperty(_additionalInfoProperty, _additionalInfo); }
			set { SetProperty(_additionalInfoProperty, ref _additionalInfo, value); }
		}

		#endregion
		#region PayerType

		private static readonly Csla.PropertyInfo<int?> _payerTypeProperty = RegisterProperty<int?>(p => p.PayerType, string.Empty, null, RelationshipTypes.PrivateField);
		private int? _payerType = _payerTypeProperty.DefaultValue;
		public int? PayerType
		{
			get { return GetProperty(_payerTypeProperty, _payerType); }
			set { SetProperty(_payerTypeProperty, ref _payerType, value); }
		}

		#endregion
		#region Commercial

		private static readonly Csla.PropertyInfo<bool?> _commercialProperty = RegisterProperty<bool?>(p => p.Commercial, string.Empty, null, RelationshipTypes.PrivateField);
		private bool? _commercial = _commercialProperty.DefaultValue;
		public bool? Commercial
		{
			get { return GetProperty(_commercialProperty, _commercial); }
			set { SetProperty(_commercialProperty, ref _commercial, value); }
		}

		#endregion
		#region Government

		private static readonly Csla.PropertyInfo<bool?> _governmentProperty = RegisterProperty<bool?>(p => p.Government, string.Empty, null, RelationshipTypes.PrivateField);
		private bool? _government = _governmentProperty.DefaultValue;
		public bool? Government
		{
			get { return GetProperty(_governmentProperty, _government); }
			set { SetProperty(_governmentProperty, ref _government, value); }
		}

		#endregion
		#region Participating

		private static readonly Csla.PropertyInfo<bool?> _participatingProperty = RegisterProperty<bool?>(p => p.Participating, string.Empty, null, RelationshipTypes.PrivateField);
		private bool? _participating = _participatingProperty.DefaultValue;
		public bool? Participating
		{
			get { return GetProperty(_participatingProperty, _participating); }
			set { SetProperty(_participatingProperty, ref _participating, value); }
		}

		#endregion
		#region Transitional

		private static readonly Csla.PropertyInfo<bool?> _transitionalProperty = RegisterProperty<bool?>(p => p.Transitional, string.Empty, null, RelationshipTypes.PrivateField);
		private bool? _transitional = _transitionalProperty.DefaultValue;
		public bool? Transitional
		{
			get { return GetProperty(_transitionalProperty, _transitional); }
			set { SetProperty(_transitionalProperty, ref _transitional, value); }
		}

		#endregion
		#region Era

		private static readonly Csla.PropertyInfo<bool?> _eraProperty = RegisterProperty<bool?>(p => p.Era, string.Empty, null, RelationshipTypes.PrivateField);
		private bool? _era = _eraProperty.DefaultValue;
		public bool? Era
		{
			get { return GetProperty(_eraProperty, _era); }
			set { SetProperty(_eraProperty, ref _era, value); }
		}

		#endregion
		#region Hospital

		private static readonly Csla.PropertyInfo<bool?> _hospitalProperty = RegisterProperty<bool?>(p => p.Hospital, string.Empty, null, RelationshipTypes.PrivateField);
		private bool? _hospital = _hospitalProperty.DefaultValue;
		public bool? Hospital
		{
			get { return GetProperty(_hospitalProperty, _hospital); }
			set { SetProperty(_hospitalProperty, ref _hospital, value); }
		}

		#endregion
		#region Medical

		private static readonly Csla.PropertyInfo<bool?> _medicalProperty = RegisterProperty<bool?>(p => p.Medical, string.Empty, null, RelationshipTypes.PrivateField);
		private bool? _medical = _medicalProperty.DefaultValue;
		public bool? Medical
		{
			get { return GetProperty(_medicalProperty, _medical); }
			set { SetProperty(_medicalProperty, ref _medical, value); }
		}

		#endregion
		#region Dental

		private static readonly Csla.PropertyInfo<bool?> _dentalProperty = RegisterProperty<bool?>(p => p.Dental, string.Empty, null, RelationshipTypes.PrivateField);
		private bool? _dental = _dentalProperty.DefaultValue;
		public bool? Dental
		{
			get { return GetProperty(_dentalProperty, _dental); }
			set { SetProperty(_dentalProperty, ref _dental, value); }
		}

		#endregion
		#region Medicaid

		private static readonly Csla.PropertyInfo<bool?> _medicaidProperty = RegisterProperty<bool?>(p => p.Medicaid, string.Empty, null, RelationshipTypes.PrivateField);
		private bool? _medicaid = _medicaidProperty.DefaultValue;
		public bool? Medicaid
		{
			get { return GetProperty(_medicaidProperty, _medicaid); }
			set { SetProperty(_medicaidProperty, ref _medicaid, value); }
		}

		#endregion
		#region Medicare

		private static readonly Csla.PropertyInfo<bool?> _medicareProperty = RegisterProperty<bool?>(p => p.Medicare, string.Empty, null, RelationshipTypes.PrivateField);
		private bool? _medicare = _medicareProperty.DefaultValue;
		public bool? Medicare
		{
			get { return GetProperty(_medicareProperty, _medicare); }
			set { SetProperty(_medicareProperty, ref _medicare, value); }
		}

		#endregion
		#region Bcbs

		private static readonly Csla.PropertyInfo<bool?> _bcbsProperty = RegisterProperty<bool?>(p => p.Bcbs, string.Empty, null, RelationshipTypes.PrivateField);
		private bool? _bcbs = _bcbsProperty.DefaultValue;
		public bool? Bcbs
		{
			get { return GetProperty(_bcbsProperty, _bcbs); }
			set { SetProperty(_bcbsProperty, ref _bcbs, value); }
		}

		#endregion
		#endregion //Properties
	}
}
