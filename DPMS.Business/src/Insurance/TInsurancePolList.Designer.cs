#pragma warning disable 1591
namespace DPMS.Business.Insurance {
	using System;
	using System.Linq;
	using System.Data;
	using System.Data.SqlClient;
	using Csla;
	using Csla.Data;
	using DPMS.Business.Interfaces;

	/// <summary>
	/// TInsurancePol Business Object List (Generated 10/30/2020 12:24:53)
	/// </summary>
	[Serializable()]
	public class TInsurancePolList
		: Csla.DynamicBindingListBase<TInsurancePol>, IListRecordsetSupport
	{
		#region Authorization Rules

		/// <summary>
		/// stub method to allow user code to be added to the list
		/// referenced by the constructor
		/// </summary>
		protected void AddAuthorizationRules() {}

		#endregion


		/// <summary>
		/// This is a custom GetForFamily method for the list.
		/// </summary>
		public static TInsurancePolList GetForFamily(int? BillPartyNumber)
		{
			if (!BillPartyNumber.HasValue)
				return NewList();

			return Get(new TInsurancePolCriteria()
			{
				_procName = "usp_tInsurancePol_ByFamily",
				StateBag = { { "BillPartyNumber", BillPartyNumber } }
			});
		}

		public static TInsurancePolList GetFromPolicyIDArray(int[] list)
		{
			if (!list.Any())
				return NewList();

			return Get(new TInsurancePolCriteria()
			{
				WhereClause = string.Format("WHERE PolicyID IN ({0})", string.Join(",", list))
			});
		}

		#region Factory Methods

		/// <summary>
		/// Creates an empty <see cref="TInsurancePolList" /> collection.
		/// </summary>
		[RunLocal]
		protected void DataPortal_Create()
		{
		}

		/// <summary>
		/// Loads a <see cref="TInsurancePolList" /> collection.
		/// </summary>
		private void DataPortal_Fetch(TInsurancePolCriteria criteria)
		{
            this.RaiseListChangedEvents = false;
			string statement = string.Empty;

			if (criteria._procName != string.Empty)
			{
				statement = criteria._procName;
			}
			else
			{
				statement = 
				    string.Format("SELECT {2} [PolicyID], [PolPatientID], [PolCarrierID], [PolEmployerID], [PolCoverageID], [PolStatus], [PolLocation], [PolBillingFrequency], [PolBillingMonths], [PolFormsRemaining], [PolTotalForms], [PolAcceptAssignment], [PolICFiled], [PolEOBOverride], [PolEOBReceived], [PolEOBPercent], [PolEOBLimit], [PolEmployeeFirstName], [PolEmployeeMiddleInit], [PolEmployeeLastName], [PolEmployeeAddress1], [PolEmployeeAddress2], [PolEmployeeCity], [PolEmployeeState], [PolEmployeeZIP], [PolEmployeePhone], [PolEmployeePhoneExt], [PolEmployeeSSN], [PolEmployeeGender], [PolEmployeeRelationship], [PolEmployeeBirthDate], [PolEmployeeStatus], [PolEmployeeMaritalStatus], [PolInitClaimDate], [PolPrimary], [PolMedicalDental], [PolADAFilingCode], [PolTerminatedDate], [PolTerminatedUser], [dtmodfd], [PolSubscriberID], [PolPrimSecType], [PolTermPrimaryID], [PolPreAuthCode], [PolEffectiveDate], [PolEOBDefault], [PolTerminateReason], [PolReasonOther], [PolReinstateDate], [PolReinstateUser], [PolEOBEffectiveDate], [PolSystemTerminated], [PolOrigTerminatedDate], [OfficeID] FROM [dbo].[tInsurancePol] {0} {1}",
				        criteria.GetWhereClause(),
				        criteria.GetOrderByClause(),
				        criteria.GetTopNClause()
				    );
			}

            using (var sqlConnection = new SqlConnection(ADOHelper.ConnectionString))
            {
                sqlConnection.Open();
                using (var sqlCommand = new SqlCommand(statement, sqlConnection))
                {
                    if (criteria._procName != string.Empty)
                    {
                        sqlCommand.CommandType = CommandType.StoredProcedure;
                    }
                    sqlCommand.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dataReader = new SafeDataReader(sqlCommand.ExecuteReader()))
                    {
                        if (dataReader.Read())
                        {
                            do { this.Add(new TInsurancePol(dataReader)); }
                            while (dataReader.Read());
                        }
                    }
                }
            }
			this.RaiseListChangedEvents = true;
		}

		#endregion

		#region IListRecordsetSupport Support

		public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
		{
			return DataPortal.Fetch<TInsurancePolList>((TInsurancePolCriteria)criteria);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// Factory method. Fetches a <see cref="TInsurancePolList" /> collection.
		/// </summary>
		public static TInsurancePolList Get(TInsurancePolCriteria criteria)
		{
			return DataPortal.Fetch<TInsurancePolList>(criteria);
		}
		#endregion

		#region Constructor
		private TInsurancePolList()
		{
			/* force use of factory method */
			AllowNew = true;
		}
		#endregion

		protected override object AddNewCore()
		{
			var item = TInsurancePol.NewTInsurancePol();
			if (item == null)
			{
				// Object creation failed due to login or other security problem.
				// Returning null will cause BindingSource to throw,
				// so we do a reasonable thing:
				item = TInsurancePol.NewTInsurancePol();
			}
			Add(item);
			return item;
		}

		// Method to get an empty list -- to be used with Add()
		public static TInsurancePolList NewList()
		{
			return DataPortal.Create<TInsurancePolList>();
		}

		public static TInsurancePolList GetByPolicyID(int policyID)
		{
            return DataPortal.Fetch<TInsurancePolList>(new TInsurancePolCriteria
			{
				PolicyID = policyID
            });
		}

		public static TInsurancePolList GetByPolPatientID(int? polPatientID)
		{
			var criteria = new TInsurancePolCriteria();
			if (polPatientID.HasValue)
			{
				criteria.PolPatientID = polPatientID.Value;
			}
			return DataPortal.Fetch<TInsurancePolList>(criteria);
		}

		public static TInsurancePolList GetAll()
		{
            return DataPortal.Fetch<TInsurancePolList>(new TInsurancePolCriteria());
		}

		public static System.Boolean Exists(TInsurancePolCriteria criteria)
		{
			return Business.Insurance.TInsurancePol.Exists(criteria);
		}

	}
}
#pragma warning restore 1591
