namespace DPMS.Business.Insurance
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Linq;
	using Csla;
	using Csla.Data;
	using Csla.Serialization;

	/// <summary>
	/// TInsuranceCarrierList (dynamic list).<br/>
	/// This is a generated <see cref="TInsuranceCarrierList"/> business object.
	/// This class is a root collection.
	/// </summary>
	/// <remarks>
	/// The items of the collection are <see cref="TInsuranceCarrier"/> objects.
	/// </remarks>
	[Serializable]
	public class TInsuranceCarrierList : DynamicBindingListBase<TInsuranceCarrier>, DPMS.Business.Interfaces.IListRecordsetSupport
	{
		#region Cached List

		/// <summary>
		/// Static process-wide cache; the public setter lets callers replace it, and nothing here
		/// clears it back to null.
		/// </summary>
		private static TInsuranceCarrierList _All;

		public static TInsuranceCarrierList All
		{
			get
			{
				// Lazy first load; unlike the other caches it calls GetAll directly rather than
				// RefreshCache.
				if (_All == null) { _All = GetAll();}
				return _All;
			}
			set { _All = value; }
		}

		/// <summary>
		/// Reloads now and replaces whatever instance callers hold through All.
		/// </summary>
		public static void RefreshCache()
		{
			_All = GetAll();
		}

		#endregion

		#region Factory Methods
		/// <summary>
		/// Builds an IN list from the ids, for example {3, 7} gives "WHERE CarrierID IN (3,7)". The
		/// ints are formatted straight into the clause, so duplicates just repeat in the list.
		/// </summary>
		public static TInsuranceCarrierList GetFromCarrierIDArray(int[] list)
		{
			// An empty array returns an empty list, because "IN ()" is invalid SQL; a null array
			// throws on Length.
			if (list.Length == 0) { return NewList(); }

			return TInsuranceCarrierList.Get(
				new TInsuranceCarrierCriteria
				{
					WhereClause = $"WHERE CarrierID IN ({String.Join(",", list)})"
				}
			);
		}

		#endregion

		#region Authorization Rules

		/// <summary>
		/// Allows the set static list of rules to be customized, by overriding
		/// BusinessBase.AddAuthorizationRules()
		/// </summary>
		protected void AddAuthorizationRules()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Returns a <see cref="TInsuranceCarrierList"/> collection.
		/// </summary>
		[RunLocal]
		protected void DataPortal_Create()
		{
		}

		/// <summary>
		/// Loads TInsuranceCarrier rows from tInsuranceCarrier, or from the named procedure.
		/// </summary>
		private void DataPortal_Fetch(TInsuranceCarrierCriteria criteria)
		{
			// Per-row notifications are off during the load and restored only on success.
			this.RaiseListChangedEvents = false;
			string sqlCommand = string.Empty;
			if(criteria._procName != string.Empty)
			{
				sqlCommand = criteria._procName;
			}
			else
			{
				// A WhereClause set on the criteria, as in GetFromCarrierIDArray, is expected to
				// come through GetWhereClause here.
				sqlCommand = $"SELECT {criteria.GetTopNClause()}" +
					@" 
				[CarrierID],
				[CarrierOldInskey],
				[CarrierName],
				[CarrierAddress1],
				[CarrierAddress2],
				[CarrierCity],
				[CarrierState],
				[CarrierZIP],
				[CarrierPhone],
				[CarrierPhoneExt],
				[EPayID],
				[RequiredID],
				[MedicaidCarrier],
				[FilePerVisit],
				[ProviderID],
				[AutoEstimate],
				[dtmodfd],
				[MedicaidBillingFrequency],
				[MedicaidBillingMonths],
				[MedicaidSpecialSoftware],
				[MedicaidPayUpFront],
				[MedicaidRecurring],
				[MedicaidFilingType],
				[MedicareCarrier],
				[BCBSCarrier],
				[ForceStatement],
				[OfficeID],
				[PayorRecordId]
FROM [dbo].[tInsuranceCarrier] " + $"{criteria.GetWhereClause()} " + $"{criteria.GetOrderByClause()}";
			}

			using (var cm = new SqlConnection(ADOHelper.ConnectionString))
			{
				cm.Open();
				using (var command = new SqlCommand(sqlCommand, cm))
				{
					// Stored procedure mode lets the StateBag values bind as the procedure's
					// parameters.
					if (criteria._procName != string.Empty) {
						command.CommandType = CommandType.StoredProcedure;
					}
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new Csla.Data.SafeDataReader(command.ExecuteReader()))
					{
						// No matching carriers gives an empty list.
						if(dr.Read())
						{
							do
							{
								this.Add ( new TInsuranceCarrier(dr));
							} while(dr.Read());
						}
					}
				}
			}
			this.RaiseListChangedEvents = true;
		}
		public IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
		{
			// Criteria of any other type fail this cast at run time.
			return Csla.DataPortal.Fetch<TInsuranceCarrierList>((TInsuranceCarrierCriteria) (object) criteria);
		}
		
		/// <summary>
		/// Factory method. Loads a <see cref="TInsuranceCarrierList"/> collection.
		/// </summary>
		/// <param name="criteria">The fetch criteria.</param>
		/// <returns>A reference to the fetched <see cref="TInsuranceCarrierList"/> collection.</returns>
		public static TInsuranceCarrierList Get(TInsuranceCarrierCriteria criteria)
		{
			return DataPortal.Fetch<TInsuranceCarrierList>(criteria);
		}
		

		/// <summary>
		/// Initializes a new instance of the <see cref="TInsuranceCarrierList"/> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		private TInsuranceCarrierList()
		{
			/* Use factory methods and do not use direct creation. */
			AllowNew = true;
		}

		/// <summary>
		/// Add a new object to the collection.
		/// </summary>
		protected override object AddNewCore()
		{
			// One retry on a null new item; a second null is still added.
			TInsuranceCarrier item = TInsuranceCarrier.NewTInsuranceCarrier();
			if(item == null)
				item = TInsuranceCarrier.NewTInsuranceCarrier();
			Add(item);
			return item;
		}

		/// <summary>
		/// Factory method. Creates a new <see cref="TInsuranceCarrierList"/> collection.
		/// </summary>
		/// <returns>A reference to the created <see cref="TInsuranceCarrierList"/> collection.</returns>
		public static TInsuranceCarrierList NewList()
		{
			return DataPortal.Create<TInsuranceCarrierList>();
		}
		#region Extended code

		/// <summary>
		/// Factory method. Loads a <see cref="TInsuranceCarrierList"/> collection.
		/// </summary>
		/// <param name="carrierID">The CarrierID.</param>
		/// <returns>A reference to the fetched <see cref="TInsuranceCarrierList"/> collection.</returns>
		public static TInsuranceCarrierList GetByCarrierID(int carrierID)
		{
			return DataPortal.Fetch<TInsuranceCarrierList>(new TInsuranceCarrierCriteria { CarrierID = carrierID } );
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TInsuranceCarrierList"/> collection.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="TInsuranceCarrierList"/> collection.</returns>
		public static TInsuranceCarrierList GetAll()
		{
			// Unfiltered load of every carrier; this feeds the All cache.
			return DataPortal.Fetch<TInsuranceCarrierList>(new TInsuranceCarrierCriteria {  });
		}

		/// <summary>
		/// Return a <see cref="bool"/> to determine if the underlying
		/// property exists in SQL.
		/// </summary>
		/// <param name="criteria">The ExistsCriteria object.</param>
		/// <returns>A <see cref="bool"/>.</returns>
		public static bool Exists(TInsuranceCarrierCriteria criteria)
		{
			return TInsuranceCarrier.Exists(criteria);
		}

		#endregion

		#endregion
	}
}
