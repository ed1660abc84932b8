#pragma warning disable 1591
namespace DPMS.Business.Insurance
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    using System.Data.SqlClient;
    using Csla;
    using Csla.Data;
    using DPMS.Extensions;

    /// <summary>
    /// TInsProcCode Business Object List (Generated 02/28/2022 13:39:40)
    /// </summary>
    [Serializable]
	public class TInsProcCodeList
		: BusinessBindingListBase<TInsProcCodeList, TInsProcCode>
	{
		static TInsProcCodeList _All;
		public static TInsProcCodeList All
		{
			get
			{
				if (_All == null)
					_All = GetAll();
				return _All;
			}
			set { _All = value; }
		}

		public static void RefreshCache()
		{
			_All = GetAll();
		}

		public static TInsProcCodeList NewList()
		{
			return new TInsProcCodeList();
		}

		[Obsolete("Use IEnumerable<TInsProcCode>.InsuranceCodes() extension method")]
		public static IEnumerable<TInsProcCode> InsuranceCodes
		{
			get
			{
				return All.Where(p => p.Insurance || p.InsuranceCategory <= 12);
			}
		}

		[Obsolete("Use IEnumerable<TInsProcCode>.InsuranceCodes() extension method")]
		public static IEnumerable<TInsProcCode> ActiveCodes
		{
			get
			{
				return All.Where(c => !c.Deleted);
			}
		}

		[Obsolete("Use IEnumerable<TInsProcCode>.InsuranceCodes() extension method")]
		public static IEnumerable<TInsProcCode> InActiveCodes
		{
			get
			{
				return All.Where(c => c.Deleted);
			}
		}

		[Obsolete("Use IEnumerable<TInsProcCode>.InsuranceCodes() extension method")]
		public static IEnumerable<TInsProcCode> ExplosionCodes
		{
			get
			{
				return ActiveCodes.Where(x => x.ProcedureCategory == 901);
			}
		}

		[Obsolete("Use IEnumerable<TInsProcCode>.InsuranceCodes() extension method")]
		public static IEnumerable<TInsProcCode> Search(string procedureCodeFilter, bool codesUsedInOffice)
		{
			return All.Where(c => c.Deleted == !codesUsedInOffice && c.CodeAndADADesc.Contains(procedureCodeFilter, StringComparison.OrdinalIgnoreCase));
		}

		#region Authorization Rules

		protected void AddAuthorizationRules() { }

		#endregion


		public static TInsProcCode ByProcedureCodeID(int ProcedureCodeID)
		{
			return All.FirstOrDefault(x => x.ProcedureCodeID == ProcedureCodeID);
		}

		#region Factory Methods

		[RunLocal]
		protected override void DataPortal_Create()
		{

		}

		private void DataPortal_Fetch(TInsProcCodeCriteria criteria)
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
				    string.Format("SELECT {2} [ProcedureCodeID], [ProcedureCode], [ADADesc], [ProcedureCodeDesc], [ProcedureCodeAmt], [ProcedureCategory], [Insurance], [ProcedureType], [InsuranceCategory], [InsurancePercent], [InsCovType], [ProcedureApptType], [Deleted], [InitClaimDefault], [ContinuationDefault], [dtmodfd], [DentitionType], [UpperArch], [LowerArch], [UpperChain], [LowerChain], [LeftElastic], [RightElastic], [Headgear], [Doctor], [Staff], [TxNotes], [NextApptType], [WeeksToNextAppt], [FileAsProcCode], [AnteriorPosterior], [NumberOfSurfaceAllowed], [ToothMarkUpID], [ShowPaintOverExtraction], [ApptBook], [ApptType], [ProcedureTime], [MaterialExpenses], [LabExpenses], [ProphyRecall], [OfficeID], [PaintType], [GraphicColor] FROM [dbo].[tInsProcCodes] {0} {1}",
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
                            do { this.Add(new TInsProcCode(dataReader)); }
                            while (dataReader.Read());
                        }
                    }
                }
            }
			this.RaiseListChangedEvents = true;
		}

		[Transactional(TransactionalTypes.TransactionScope)]

		protected override void DataPortal_Update()
		{
			this.RaiseListChangedEvents = false;
            using (var sqlConnection = new SqlConnection(ADOHelper.ConnectionString))
            {
                sqlConnection.Open();
                Child_Update(sqlConnection);
            }
			this.RaiseListChangedEvents = true;
        }
		#endregion

		#region Constructor

		private TInsProcCodeList()
		{
			/* force use of factory method */
			AllowNew = true;
		}

        #endregion

        protected override object AddNewCore()
		{
			var item = TInsProcCode.NewTInsProcCode();
			if (item == null)
			{
				// Object creation failed due to login or other security problem.
				// Returning null will cause BindingSource to throw,
				// so we do a reasonable thing:
				item = TInsProcCode.NewTInsProcCode();
			}
			Add(item);
			return item;
		}

		#region Public Static Methods

		/// <summary>
		/// Factory method. Fetches all rows into a <see cref="TInsProcCodeList" /> collection.
		/// </summary>
		public static TInsProcCodeList GetAll()
		{
            return DataPortal.Fetch<TInsProcCodeList>(new TInsProcCodeCriteria());
		}

		#endregion

	}
}
#pragma warning restore 1591
