/*
 * Implements persistence and estimator glue for the insurance estimate object: its state fields, a
 * 12-character limit on the policy ID, and ADO.NET SQL for fetch, insert, update and delete
 * against dbo.tInsuranceTxEstimate. Save reaches DataPortal_Insert for a new object,
 * DataPortal_Update for a changed fetched one, and DataPortal_DeleteSelf for one marked deleted.
 * Map fills the fields from a row and marks the object old, which is what later makes Save choose
 * an update. SetDetails and GetDetails copy values to and from the estimator's ICEDetail, and Post
 * saves and pulls the generated key and stamped fields back into this instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using Csla.Data;
using Csla.Core;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
	/// <summary>
	/// TInsuranceTxEstimate (editable root object).<br/>
	/// </summary>
	/// <remarks>
	/// This class contains one or more BusinessRule items<br/>
	/// </remarks>
	[Serializable]
	public partial class TInsuranceTxEstimate : BusinessBase<TInsuranceTxEstimate>, IICEable, DPMS.Business.Interfaces.ICRUD
	{
		#region State Fields

		/// <summary>
		/// Each field starts from its registered default: zero, false, DateTime.MinValue, or null
		/// for the policy ID.
		/// </summary>
		private int _estAutoID = _estAutoIDProperty.DefaultValue;

		private int _estTARNumber = _estTARNumberProperty.DefaultValue;

		private int _estTxNumber = _estTxNumberProperty.DefaultValue;

		private string _estPolicyID = _estPolicyIDProperty.DefaultValue;

		private decimal _estInsCovAmt = _estInsCovAmtProperty.DefaultValue;

		private int _estPercentBenefit = _estPercentBenefitProperty.DefaultValue;

		private decimal _estInsOverMax = _estInsOverMaxProperty.DefaultValue;

		private decimal _estPatsDeductible = _estPatsDeductibleProperty.DefaultValue;

		private bool _estDenied = _estDeniedProperty.DefaultValue;

		private decimal _estCoPay = _estCoPayProperty.DefaultValue;

		private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;

		private bool _estExpectedOverRidden = _estExpectedOverRiddenProperty.DefaultValue;

		private decimal _estAmtExpected = _estAmtExpectedProperty.DefaultValue;

		private int _officeID = _officeIDProperty.DefaultValue;

		#endregion

		#region Business Rules
		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();
			// A true result would skip the rule below; the method returns false, so the MaxLength
			// rule is always added.
			if (AddBusinessValidationRules()) return;
			// A 13-character policy ID breaks this rule and makes IsValid false.
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_estPolicyIDProperty, 12));
		}

		/// <summary>
		/// Returns false since no additional validation logic has been added to this class.
		/// </summary>
		protected bool AddBusinessValidationRules()
		{
			return false;
		}

		protected static void AddObjectAuthorizationRules()
		{
		}
		#endregion

		#region  Common Factory Methods
		
		/// <summary>
		/// Deletes a <see cref="TInsuranceTxEstimate"/> object, based on given criteria.
		/// </summary>
		/// <param name="criteria">The criteria of the TInsuranceTxEstimate to delete.</param>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TInsuranceTxEstimateCriteria criteria)
        {
			// The {0} slot receives the WHERE clause built from the criteria's state bag, and the
			// command parameters come from that same state bag.
			const string commandText = "DELETE FROM [dbo].[tInsuranceTxEstimate] {0}";
			string sql = string.Format(commandText,  ADOHelper.BuildWhereStatement(criteria.StateBag));
			
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn))
				{
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					// Zero affected rows means no row matched the criteria; this is reported as a
					// concurrency failure rather than ignored.
					if (cm.ExecuteNonQuery() == 0)
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
				}
			}
		}


		#endregion

		#region  Map Method
		/// <summary>
		/// Called by the reader constructor and by DataPortal_Fetch; the column names here must
		/// match the SELECT list in DataPortal_Fetch.
		/// </summary>
		private void Map(SafeDataReader reader)
		{
            // Writing the fields directly inside BypassPropertyChecks skips rules, authorization
            // and change notification for each loaded value.
            using (BypassPropertyChecks)
			{
				_estAutoID = reader.GetInt32("EstAutoID");
				_estTARNumber = reader.GetInt32("EstTARNumber");
				_estTxNumber = reader.GetInt32("EstTxNumber");
				_estPolicyID = reader.GetString("EstPolicyID");
				_estInsCovAmt = reader.GetDecimal("EstInsCovAmt");
				_estPercentBenefit = reader.GetInt32("EstPercentBenefit");
				_estInsOverMax = reader.GetDecimal("EstInsOverMax");
				_estPatsDeductible = reader.GetDecimal("EstPatsDeductible");
				_estDenied = reader.GetBoolean("EstDenied");
				_estCoPay = reader.GetDecimal("EstCoPay");
				_dtmodfd = reader.GetDateTime("dtmodfd");
				_estExpectedOverRidden = reader.GetBoolean("EstExpectedOverRidden");
				_estAmtExpected = reader.GetDecimal("EstAmtExpected");
				_officeID = reader.GetInt32("OfficeID");
			}
            // MarkOld clears IsNew and IsDirty, so the loaded object counts as an unchanged
            // existing row.
            MarkOld();
        }
		#endregion

		#region SaveForRecordSetSupport
		/// <summary>
		///  Saves the object and returns the saved instance.
		/// </summary>
		public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
		{
			// Save may return a different instance from this one, so callers must keep the
			// returned reference.
			return this.Save();
		}
		#endregion

		#region  ICUD Methods
		/// <summary>
		/// RunLocal keeps create on the calling side, since it touches no database.
		/// </summary>
		[RunLocal()]
		protected override void DataPortal_Create()
		{
			// Running the rules here means a new object's IsValid and broken rules already reflect
			// its default values.
			BusinessRules.CheckRules();
		}

		/// <summary>
		/// Loads a <see cref="TInsuranceTxEstimate"/> object from the database, based on given criteria.
		/// </summary>
		/// <param name="criteria">The EstAutoID for the fetch.</param>
		protected void DataPortal_Fetch(TInsuranceTxEstimateCriteria criteria)
        {
			const string commandText = "SELECT [EstAutoID], [EstTARNumber], [EstTxNumber], [EstPolicyID], [EstInsCovAmt], [EstPercentBenefit], [EstInsOverMax], [EstPatsDeductible], [EstDenied], [EstCoPay], [dtmodfd], [EstExpectedOverRidden], [EstAmtExpected], [OfficeID] FROM [dbo].[tInsuranceTxEstimate] {0}";
            string sql = string.Format( commandText, ADOHelper.BuildWhereStatement( criteria.StateBag ) );
			
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn))
				{
					cm.Parameters.AddRange( ADOHelper.SqlParameters( criteria.StateBag ) );
					using (var reader = new SafeDataReader(cm.ExecuteReader()))
					{
						// Only the first row is mapped, so criteria matching several rows yield
						// whichever row the server returns first; no row at all throws.
						if (reader.Read())
                        {
                            Map(reader);
                        }
						else
							throw new Exception(string.Format("The record was not found in 'tInsuranceTxEstimate' using the following criteria: {0}.", criteria));
					}
				}
			}
		}

		/// <summary>
		/// Inserts a new <see cref="TInsuranceTxEstimate"/> object in the database.
		/// </summary>
		[Transactional( TransactionalTypes.TransactionScope )]
		protected override void DataPortal_Insert()
        {
			bool cancel = false;
			// The hook runs before the parameters are read, so the timestamp and office it assigns
			// are the values that get inserted.
			OnInserting(ref cancel);
			if (cancel) return;

			// EstAutoID is not in the column list; the trailing SELECT uses SCOPE_IDENTITY to
			// return the identity generated in this scope, which becomes the new key.
			const string commandText = "INSERT INTO [dbo].[tInsuranceTxEstimate] ([EstTARNumber], [EstTxNumber], [EstPolicyID], [EstInsCovAmt], [EstPercentBenefit], [EstInsOverMax], [EstPatsDeductible], [EstDenied], [EstCoPay], [dtmodfd], [EstExpectedOverRidden], [EstAmtExpected], [OfficeID]) VALUES (@EstTARNumber, @EstTxNumber, @EstPolicyID, @EstInsCovAmt, @EstPercentBenefit, @EstInsOverMax, @EstPatsDeductible, @EstDenied, @EstCoPay, @dtmodfd, @EstExpectedOverRidden, @EstAmtExpected, @OfficeID); SELECT [EstAutoID] FROM [dbo].[tInsuranceTxEstimate] WHERE EstAutoID = SCOPE_IDENTITY()";
			
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(commandText, cn))
				{
					cm.Parameters.AddWithValue("@EstTARNumber", _estTARNumber);
					cm.Parameters.AddWithValue("@EstTxNumber", _estTxNumber);
					cm.Parameters.AddWithValue("@EstPolicyID", ADOHelper.NullCheck(_estPolicyID));
					cm.Parameters.AddWithValue("@EstInsCovAmt", _estInsCovAmt);
					cm.Parameters.AddWithValue("@EstPercentBenefit", _estPercentBenefit);
					cm.Parameters.AddWithValue("@EstInsOverMax", _estInsOverMax);
					cm.Parameters.AddWithValue("@EstPatsDeductible", _estPatsDeductible);
					cm.Parameters.AddWithValue("@EstDenied", _estDenied);
					cm.Parameters.AddWithValue("@EstCoPay", _estCoPay);
					cm.Parameters.AddWithValue("@dtmodfd", _dtmodfd);
					cm.Parameters.AddWithValue("@EstExpectedOverRidden", _estExpectedOverRidden);
					cm.Parameters.AddWithValue("@EstAmtExpected", _estAmtExpected);
					cm.Parameters.AddWithValue("@OfficeID", _officeID);
					using (var reader = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            // Only the key is read back; the other fields keep their in-memory
                            // values.
                            using (BypassPropertyChecks)
							{
								_estAutoID = reader.GetInt32("EstAutoID");
							}
                        }
                    }
				}
			}
		}

		/// <summary>
		/// Updates in the database all changes made to the <see cref="TInsuranceTxEstimate"/> object.
		/// </summary>
		[Transactional( TransactionalTypes.TransactionScope )]
		protected override void DataPortal_Update()
        {
			bool cancel = false;
            // As with insert, the hook stamps dtmodfd before the parameter values are captured.
            OnUpdating(ref cancel);
            if (cancel)
                return;

			const string commandText = "UPDATE [dbo].[tInsuranceTxEstimate]  SET [EstTARNumber] = @EstTARNumber, [EstTxNumber] = @EstTxNumber, [EstPolicyID] = @EstPolicyID, [EstInsCovAmt] = @EstInsCovAmt, [EstPercentBenefit] = @EstPercentBenefit, [EstInsOverMax] = @EstInsOverMax, [EstPatsDeductible] = @EstPatsDeductible, [EstDenied] = @EstDenied, [EstCoPay] = @EstCoPay, [dtmodfd] = @dtmodfd, [EstExpectedOverRidden] = @EstExpectedOverRidden, [EstAmtExpected] = @EstAmtExpected, [OfficeID] = @OfficeID WHERE [EstAutoID] = @EstAutoID";
			
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(commandText, cn))
				{
					// The key is the only value taken through the property getter; it selects
					// which row the UPDATE changes.
					cm.Parameters.AddWithValue("@EstAutoID", EstAutoID);
					cm.Parameters.AddWithValue("@EstTARNumber", _estTARNumber);
					cm.Parameters.AddWithValue("@EstTxNumber", _estTxNumber);
					cm.Parameters.AddWithValue("@EstPolicyID", ADOHelper.NullCheck(_estPolicyID));
					cm.Parameters.AddWithValue("@EstInsCovAmt", _estInsCovAmt);
					cm.Parameters.AddWithValue("@EstPercentBenefit", _estPercentBenefit);
					cm.Parameters.AddWithValue("@EstInsOverMax", _estInsOverMax);
					cm.Parameters.AddWithValue("@EstPatsDeductible", _estPatsDeductible);
					cm.Parameters.AddWithValue("@EstDenied", _estDenied);
					cm.Parameters.AddWithValue("@EstCoPay", _estCoPay);
					cm.Parameters.AddWithValue("@dtmodfd", _dtmodfd);
					cm.Parameters.AddWithValue("@EstExpectedOverRidden", _estExpectedOverRidden);
					cm.Parameters.AddWithValue("@EstAmtExpected", _estAmtExpected);
					cm.Parameters.AddWithValue("@OfficeID", _officeID);
					using (var reader = new SafeDataReader(cm.ExecuteReader()))
					{
						// Zero affected rows means no row with this key remained, for example
						// after it was deleted elsewhere, and is raised as a concurrency failure.
						if (reader.RecordsAffected == 0)
							throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
						if (reader.Read())
						{
							using (BypassPropertyChecks)
							{
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Self deletion.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			// Reuses the criteria-based delete with this object's key, so a missing row throws
			// DBConcurrencyException here as well.
			DataPortal_Delete(new TInsuranceTxEstimateCriteria(_estAutoID));
		}

		#endregion

		#region Hook Implementations

		partial void OnInserting(ref bool cancel)
		{
			// Assigning through the property runs the rules and marks the object dirty; this
			// happens inside the data portal call, after Save has already chosen insert.
			Dtmodfd = DateTimer.Now;
			// This overrides any OfficeID set earlier, for example by SetDetails.
			OfficeID = DPMS.Business.Maint.TConfig.Current.OfficeId;
		}

		partial void OnUpdating(ref bool cancel)
		{
			// OfficeID is not restamped on update, so the office recorded at insert stays.
			Dtmodfd = DateTimer.Now;
		}

		#endregion

		#region  BO Specific

		/// <summary>
		/// Saves in place, for callers that keep this reference rather than the one Save returns.
		/// </summary>
		public void Post()
		{
			// MarkIdle clears the busy state, since CSLA refuses to save an object that reports
			// itself busy.
			this.MarkIdle();
			var saved = this.Save();
			// Copies back the generated key and the two hook-stamped values from the saved
			// instance; no other fields are changed by the save.
			_estAutoID = saved._estAutoID;
			_dtmodfd = saved._dtmodfd;
			_officeID = saved._officeID;
			// MarkOld then makes this instance clean and existing, so the next Post updates the
			// row instead of inserting it again.
			MarkOld();
		}

		/// <summary>
		/// Fills the persisted columns from an estimator detail through the property setters, so
		/// rules run and the object becomes dirty; args.Policy must be non-null because it is
		/// dereferenced.
		/// </summary>
		public void SetDetails(InsuranceCoverageEstimator.ICEDetail args)
		{
			EstPatsDeductible = args.Deductible;
			EstPercentBenefit = args.BenefitPercent;
			EstInsCovAmt = args.CoverageAmount;
			EstCoPay = args.CoPayAmount;
			EstInsOverMax = args.NotPayableAmount;
			EstExpectedOverRidden = args.Override;
			EstAmtExpected = args.AmountExpected;
			EstDenied = args.Deny;
			OfficeID = args.OfficeID;

			// A missing AR transaction number is stored as -1: ARTransNumber null gives
			// EstTARNumber -1, and 42 gives 42. TxNumber below follows the same rule.
			EstTARNumber = args.ARTransNumber.HasValue ? args.ARTransNumber.GetValueOrDefault() : -1;
			// The policy's ID is stored in its string form, which GetFiledPolicy later parses back
			// with Convert.ToInt32.
			EstPolicyID = args.Policy.PolicyID.ToString();
			EstTxNumber = args.TxNumber.HasValue ? args.TxNumber.GetValueOrDefault() : -1;
		}

		public InsuranceCoverageEstimator.ICEDetail GetDetails()
		{
			// Builds a detail flagged as an estimate rather than a filed detail, with Source
			// pointing back here; a stored -1 comes back as -1, not null, and Name reads "Un-Saved
			// Estimate" while IsNew is true.
			return new InsuranceCoverageEstimator.ICEDetail {
				Source = this,
				AmountExpected = EstAmtExpected,
				Deductible = EstPatsDeductible,
				BenefitPercent = EstPercentBenefit,
				CoverageAmount = EstInsCovAmt,
				CoPayAmount = EstCoPay,
				NotPayableAmount = EstInsOverMax,
				ARTransNumber = EstTARNumber,
				Deny = EstDenied,
				IsDetail = false,
				IsEstimate = true,
				IsNew = IsNew,
				OfficeID = OfficeID,
				Override = EstExpectedOverRidden,
				IsValid = IsValid,
				PrimaryFiling = false,
				TxNumber = EstTxNumber,
				Name = string.Format("{0}", IsNew ? "Un-Saved Estimate" : "Saved Estimate"),
			};
		}


		public TInsurancePol GetFiledPolicy()
		{
			// A null, empty or blank policy ID becomes null; any other value must be an integer
			// string, or Convert.ToInt32 throws.
			int? policyId = !string.IsNullOrWhiteSpace(EstPolicyID) ? Convert.ToInt32(EstPolicyID) : (int?)null;
			// A missing ID is looked up as -1, and FirstOrDefault returns null when the lookup
			// finds no policy.
			return TInsurancePolList.GetByPolicyID(policyId.HasValue ? policyId.GetValueOrDefault() : -1).FirstOrDefault();
		}

		#endregion
	}
}
