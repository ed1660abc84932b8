/*
 * Declares the data-bound properties, factory methods and constructors of an editable CSLA
 * business object that holds one insurance estimate row. Each property pairs a registered
 * PropertyInfo with a private backing field declared in the companion part, so reads and writes go
 * through GetProperty and SetProperty with CSLA's rule checking and dirty tracking. Callers
 * create, fetch and delete through the static factories. These hand off to DataPortal, which
 * reaches the DataPortal_ methods of the companion part. The hook declarations let that part stamp
 * fields just before an insert or an update.
 */
using System;
using Csla;
using Csla.Data;
using Csla.Core;

namespace DPMS.Business.Insurance
{
	public partial class TInsuranceTxEstimate
	{
		#region Properties

		/// <summary>
		/// The PrivateField relationship tells CSLA the value lives in a declared field rather than
		/// in its field manager, which is why Map and the insert code can assign the fields
		/// directly inside BypassPropertyChecks.
		/// </summary>
		private static readonly PropertyInfo<int> _estAutoIDProperty = RegisterProperty<int>(p => p.EstAutoID, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// Marks EstAutoID as the primary key and a database-generated identity; it is left out of
		/// the INSERT column list and read back after the insert.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, true)]
		public int EstAutoID
		{
			get { return GetProperty(_estAutoIDProperty, _estAutoID); }
			// The setter is internal, so only this assembly can change the key; outside callers
			// get it from a fetch or a save.
			internal set { SetProperty(_estAutoIDProperty, ref _estAutoID, value); }
		}

		private static readonly PropertyInfo<int> _estTARNumberProperty = RegisterProperty<int>(p => p.EstTARNumber, string.Empty, RelationshipTypes.PrivateField);
		public int EstTARNumber
		{
			get { return GetProperty(_estTARNumberProperty, _estTARNumber); }
			set { SetProperty(_estTARNumberProperty, ref _estTARNumber, value); }
		}

		private static readonly PropertyInfo<int> _estTxNumberProperty = RegisterProperty<int>(p => p.EstTxNumber, string.Empty, RelationshipTypes.PrivateField);
		public int EstTxNumber
		{
			get { return GetProperty(_estTxNumberProperty, _estTxNumber); }
			set { SetProperty(_estTxNumberProperty, ref _estTxNumber, value); }
		}

		/// <summary>
		/// Unlike the other registrations this one passes an explicit default of null, so a new
		/// object's EstPolicyID starts null rather than empty; the string.Empty argument is the
		/// friendly name.
		/// </summary>
		private static readonly PropertyInfo<string> _estPolicyIDProperty = RegisterProperty<string>(p => p.EstPolicyID, string.Empty, null, RelationshipTypes.PrivateField);
		public string EstPolicyID
		{
			get { return GetProperty(_estPolicyIDProperty, _estPolicyID); }
			set { SetProperty(_estPolicyIDProperty, ref _estPolicyID, value); }
		}

		private static readonly PropertyInfo<decimal> _estInsCovAmtProperty = RegisterProperty<decimal>(p => p.EstInsCovAmt, string.Empty, RelationshipTypes.PrivateField);
		public decimal EstInsCovAmt
		{
			get { return GetProperty(_estInsCovAmtProperty, _estInsCovAmt); }
			set { SetProperty(_estInsCovAmtProperty, ref _estInsCovAmt, value); }
		}

		private static readonly PropertyInfo<int> _estPercentBenefitProperty = RegisterProperty<int>(p => p.EstPercentBenefit, string.Empty, RelationshipTypes.PrivateField);
		public int EstPercentBenefit
		{
			get { return GetProperty(_estPercentBenefitProperty, _estPercentBenefit); }
			set { SetProperty(_estPercentBenefitProperty, ref _estPercentBenefit, value); }
		}

		private static readonly PropertyInfo<decimal> _estInsOverMaxProperty = RegisterProperty<decimal>(p => p.EstInsOverMax, string.Empty, RelationshipTypes.PrivateField);
		public decimal EstInsOverMax
		{
			get { return GetProperty(_estInsOverMaxProperty, _estInsOverMax); }
			set { SetProperty(_estInsOverMaxProperty, ref _estInsOverMax, value); }
		}

		private static readonly PropertyInfo<decimal> _estPatsDeductibleProperty = RegisterProperty<decimal>(p => p.EstPatsDeductible, string.Empty, RelationshipTypes.PrivateField);
		public decimal EstPatsDeductible
		{
			get { return GetProperty(_estPatsDeductibleProperty, _estPatsDeductible); }
			set { SetProperty(_estPatsDeductibleProperty, ref _estPatsDeductible, value); }
		}

		private static readonly PropertyInfo<bool> _estDeniedProperty = RegisterProperty<bool>(p => p.EstDenied, string.Empty, RelationshipTypes.PrivateField);
		public bool EstDenied
		{
			get { return GetProperty(_estDeniedProperty, _estDenied); }
			set { SetProperty(_estDeniedProperty, ref _estDenied, value); }
		}

		private static readonly PropertyInfo<decimal> _estCoPayProperty = RegisterProperty<decimal>(p => p.EstCoPay, string.Empty, RelationshipTypes.PrivateField);
		public decimal EstCoPay
		{
			get { return GetProperty(_estCoPayProperty, _estCoPay); }
			set { SetProperty(_estCoPayProperty, ref _estCoPay, value); }
		}

		/// <summary>
		/// The insert and update hooks overwrite this just before each save, so a value set by a
		/// caller is not what reaches the database.
		/// </summary>
		private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
		public DateTime Dtmodfd
		{
			get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
			set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
		}

		private static readonly PropertyInfo<bool> _estExpectedOverRiddenProperty = RegisterProperty<bool>(p => p.EstExpectedOverRidden, string.Empty, RelationshipTypes.PrivateField);
		public bool EstExpectedOverRidden
		{
			get { return GetProperty(_estExpectedOverRiddenProperty, _estExpectedOverRidden); }
			set { SetProperty(_estExpectedOverRiddenProperty, ref _estExpectedOverRidden, value); }
		}

		private static readonly PropertyInfo<decimal> _estAmtExpectedProperty = RegisterProperty<decimal>(p => p.EstAmtExpected, string.Empty, RelationshipTypes.PrivateField);
		public decimal EstAmtExpected
		{
			get { return GetProperty(_estAmtExpectedProperty, _estAmtExpected); }
			set { SetProperty(_estAmtExpectedProperty, ref _estAmtExpected, value); }
		}

		/// <summary>
		/// On insert the OnInserting hook replaces this with the current configuration's office,
		/// even if SetDetails set it.
		/// </summary>
		private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
		public int OfficeID
		{
			get { return GetProperty(_officeIDProperty, _officeID); }
			set { SetProperty(_officeIDProperty, ref _officeID, value); }
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Factory method. Creates a new <see cref="TInsuranceTxEstimate"/> object.
		/// </summary>
		/// <returns>A reference to the created <see cref="TInsuranceTxEstimate"/> object.</returns>
		public static TInsuranceTxEstimate NewTInsuranceTxEstimate()
		{
			// Routes through DataPortal to DataPortal_Create, which runs locally and only
			// evaluates the business rules; nothing is read from the database.
			return DataPortal.Create<TInsuranceTxEstimate>();
		}

		/// <summary>
		/// Factory method. Loads an <see cref="TInsuranceTxEstimate"/> object, based on given parameters.
		/// </summary>
		/// <param name="estAutoID">The EstAutoID parameter of the TInsuranceTxEstimate to fetch.</param>
		/// <returns>A reference to the fetched <see cref="TInsuranceTxEstimate"/> object.</returns>
		public static TInsuranceTxEstimate GetByEstAutoID(int estAutoID)
		{
			// DataPortal_Fetch turns the criteria into a WHERE clause and throws when no row
			// matches, so this never returns an unfilled object.
			return DataPortal.Fetch<TInsuranceTxEstimate>(new TInsuranceTxEstimateCriteria { EstAutoID = estAutoID });
		}

		/// <summary>
		/// Factory method. Deletes a <see cref="TInsuranceTxEstimate"/> object, based on given parameters.
		/// </summary>
		/// <param name="estAutoID">The EstAutoID of the TInsuranceTxEstimate to delete.</param>
		public static void DeleteTInsuranceTxEstimate(int estAutoID)
		{
			// Deletes without loading the object first; if no row has this key, DataPortal_Delete
			// sees zero affected rows and throws DBConcurrencyException.
			DataPortal.Delete<TInsuranceTxEstimate>(new TInsuranceTxEstimateCriteria { EstAutoID = estAutoID });
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Private, so instances come only from the factories or from DataPortal, which can still
		/// reach a private parameterless constructor.
		/// </summary>
		private TInsuranceTxEstimate()
		{ /* require use of factory methods */ }

		/// <summary>
		/// Sets only the key and skips rules and authorization; the object is not marked old, so it
		/// still counts as new and a Save would insert it.
		/// </summary>
		internal TInsuranceTxEstimate(int estAutoID)
		{
			using (BypassPropertyChecks)
			{
				_estAutoID = estAutoID;
			}
		}

		/// <summary>
		/// Builds an object from the current row of an already positioned reader; Map marks it old,
		/// so a later Save issues an UPDATE.
		/// </summary>
		internal TInsuranceTxEstimate(SafeDataReader reader)
		{
			Map(reader);
		}

		#endregion

		#region Methods

		#region Exists

		/// <summary>
		/// Determines if the <see cref="TInsuranceTxEstimate"/> exists in the database.
		/// </summary>
		/// <param name="criteria">The <see cref="TInsuranceTxEstimateCriteria"/> to use in the existence test.</param>
		/// <returns>A value indicating if the <see cref="TInsuranceTxEstimate"/> exists in the database.</returns>
		public static bool Exists(TInsuranceTxEstimateCriteria criteria)
		{
			// Delegates to ExistsCommand with the same criteria type that the fetch and delete
			// paths use.
			return ExistsCommand.Execute(criteria);
		}

		#endregion

        #region Hooks

        /// <summary>
        /// A partial method with no body is dropped, so these run only because the companion part
        /// implements them; setting cancel to true makes the insert or update return without
        /// touching the database.
        /// </summary>
        partial void OnInserting(ref bool cancel);
		partial void OnUpdating(ref bool cancel);

        #endregion

		#endregion

	}
}
