#pragma warning disable 1591
namespace DPMS.Business.Insurance {
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using Csla;
	using Csla.Data;
	using DPMS.Business.Interfaces;

	/// <summary>
	///  (Collection of TInsCoverage)
	/// </summary>
	[Serializable()]
	public class TInsCoverageList
		: Csla.DynamicListBase<TInsCoverage>, IListRecordsetSupport
	{
		#region Authorization Rules

		/// <summary>
		/// stub method to allow user code to be added to the list
		/// referenced by the constructor
		/// </summary>
		protected void AddAuthorizationRules() {}

		#endregion


		public static TInsCoverageList GetForPatient(int PatsNumber)
		{
			return Get(new TInsCoverageCriteria()
			{
				_procName = "usp_tInsCoverage_ByPatient",
				StateBag = { { "PatsNumber", PatsNumber } }
			});
		}

		public static TInsCoverageList GetForFamily(int BillPartyNumber)
		{
			return Get(new TInsCoverageCriteria()
			{
				_procName = "usp_tInsCoverage_ByFamily",
				StateBag = { { "BillPartyNumber", BillPartyNumber } }
			});
		}

		// Method to get TInsCoverage list with a given CarrierID
		public static TInsCoverageList GetByCarrierID(int CarrierID)
		{
			return Get(new TInsCoverageCriteria
			{
				CarrierID = CarrierID
			});
		}

		// Method to get TInsCoverage list with a given CarrierID that does not have
		// any EmployerID specified
		public static TInsCoverageList GetByCarrierIDAndNullEmployerID(int CarrierID)
		{
			return Get(new TInsCoverageCriteria
			{
				WhereClause = "WHERE [CarrierID] = @CarrierID AND [EmployerID] IS NULL",
				StateBag =
						{
							{ "CarrierID", CarrierID }
						}
			});
		}

		// Method to get TInsCoverage list with a given CarrierID and EmployerID
		public static TInsCoverageList GetByCarrierIDEmployerID(int CarrierID, int EmployerID)
		{
			return Get(new TInsCoverageCriteria
			{
				CarrierID = CarrierID,
				EmployerID = EmployerID
			});
		}

		#region Factory Methods

		/// <summary>
		/// Creates an empty <see cref="TInsCoverageList" /> collection.
		/// </summary>
		[RunLocal]
		protected void DataPortal_Create()
		{
		}

		/// <summary>
		/// Loads a <see cref="TInsCoverageList" /> collection.
		/// </summary>
		private void DataPortal_Fetch(TInsCoverageCriteria criteria)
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
				    string.Format("SELECT {2} [CoverageID], [CarrierID], [EmployerID], [GroupNumber], [GroupName], [DiagnosticPercent], [PreventivePercent], [RestorativePercent], [EndoPercent], [PerioPercent], [ProsthoRemovePercent], [MaxilloPercent], [ImplantPercent], [ProsthoFixedPercent], [OralPercent], [OrthoPercent], [AdjunctPercent], [EOBOverride], [EOBReceived], [YearlyMaximumCoverage], [YearlyDeductible], [PercentCoveredPrev], [PercentCoveredBasic], [PercentCoveredMajor], [CoverageNotes], [CarrierAutoPays], [InsFeeSchedule], [dtmodfd], [CarrierAutoEstimates], [YearlyOrthoMaximum], [PreAuthRequiredPrev], [PreAuthRequiredBasic], [PreAuthRequiredMajor], [PreAuthRequiredOrtho], [CoPayAmount], [MedicalBenefitPercent], [OfficeID] FROM [dbo].[tInsCoverage] {0} {1}",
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
                           do { this.Add(new TInsCoverage(dataReader)); }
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
			return DataPortal.Fetch<TInsCoverageList>((TInsCoverageCriteria)criteria);
		}

		#endregion

		#region Public Static Methods

		/// <summary>
		/// Factory method. Fetches a <see cref="TInsCoverageList" /> collection.
		/// </summary>
		public static TInsCoverageList Get(TInsCoverageCriteria criteria)
		{
			return DataPortal.Fetch<TInsCoverageList>(criteria);
		}
		#endregion

		#region Constructor
		private TInsCoverageList()
		{
			/* force use of factory method */
			AllowNew = true;
		}
		#endregion

		protected override TInsCoverage AddNewCore()
		{
			var item = TInsCoverage.NewTInsCoverage();
			if (item == null)
			{
				// Object creation failed due to login or other security problem.
				// Returning null will cause BindingSource to throw,
				// so we do a reasonable thing:
				item = TInsCoverage.NewTInsCoverage();
			}
			Add(item);
			return item;
		}

		// Method to get an empty list -- to be used with Add()
		public static TInsCoverageList NewList()
		{
			return DataPortal.Create<TInsCoverageList>();
		}

		public static TInsCoverageList GetByCoverageID(int coverageID)
		{
            return DataPortal.Fetch<TInsCoverageList>(new TInsCoverageCriteria
			{
				CoverageID = coverageID
            });
		}

		public static TInsCoverageList GetAll()
		{
            return DataPortal.Fetch<TInsCoverageList>(new TInsCoverageCriteria());
		}

		public static System.Boolean Exists(TInsCoverageCriteria criteria)
		{
			return Business.Insurance.TInsCoverage.Exists(criteria);
		}

	}
}
#pragma warning restore 1591
