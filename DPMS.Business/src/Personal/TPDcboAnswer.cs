using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;
using System.ComponentModel;
using DPMS.Business.Maint;

namespace DPMS.Business.Personal
{
	/// <summary>
	/// 
	/// Object representing a record in 'tPDcboAnswers'.
	/// </summary>
	[Serializable]
	public class TPDcboAnswer : BusinessBase<TPDcboAnswer>, IPDcboAnswer, ICRUD
	{
		/// <summary>
		/// The property information for the 'cboAnswerID' field.
		/// </summary>
		private static readonly PropertyInfo<int> _cboAnswerIDProperty = RegisterProperty<int>(p => p.CboAnswerID, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// The field for holding the value of 'cboAnswerID'.
		/// </summary>
		private int _cboAnswerID = _cboAnswerIDProperty.DefaultValue;

		/// <summary>
		/// The property information for the 'cboFieldID' field.
		/// </summary>
		private static readonly PropertyInfo<int?> _cboFieldIDProperty = RegisterProperty<int?>(p => p.CboFieldID, string.Empty, (int?)null, RelationshipTypes.PrivateField);

		/// <summary>
		/// The field for holding the value of 'cboFieldID'.
		/// </summary>
		private int? _cboFieldID = _cboFieldIDProperty.DefaultValue;

		/// <summary>
		/// The property information for the 'cboAnswerText' field.
		/// </summary>
		private static readonly PropertyInfo<string> _cboAnswerTextProperty = RegisterProperty<string>(p => p.CboAnswerText, string.Empty, (string)null, RelationshipTypes.PrivateField);

		/// <summary>
		/// The field for holding the value of 'cboAnswerText'.
		/// </summary>
		private string _cboAnswerText = _cboAnswerTextProperty.DefaultValue;

		/// <summary>
		/// The property information for the 'OfficeID' field.
		/// </summary>
		private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// The field for holding the value of 'OfficeID'.
		/// </summary>
		private int _officeID = _officeIDProperty.DefaultValue;

		/// <summary>
		/// Adds any additional business rules.
		/// </summary>
		protected bool AddBusinessValidationRules()
		{
			// Required makes a null or empty answer text invalid. Returning false lets
			// AddBusinessRules go on to add the 50-character MaxLength rule; returning true would
			// skip it.
			BusinessRules.AddRule(new Required(_cboAnswerTextProperty, "Please enter an answer."));
			return false;
		}

		/// <summary>
		/// Adds any additional object authorization rules.
		/// </summary>
		protected static void AddObjectAuthorizationRules()
		{
		}

		/// <summary>
		/// Creates a new entity and checks its business rules.
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
			
			// Runs the rules on the blank object, so a new answer is already invalid (no text)
			// until CboAnswerText is set.
			BusinessRules.CheckRules();
		}

		/// <summary>
		/// Fetches a record from 'tPDcboAnswers'.
		/// </summary>
		/// <param name="criteria">The fetch criteria to find the data to fetch.</param>
		protected void DataPortal_Fetch(TPDcboAnswerCriteria criteria)
		{
			// The WHERE clause and its parameters both come from the criteria's StateBag, so the
			// SQL text and AddRange below must use the same bag.
			string sql = string.Format("SELECT [cboAnswerID], [cboFieldID], [cboAnswerText], [OfficeID] FROM [dbo].[tPDcboAnswers] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (var cm = new SqlCommand(sql, cn))
				{
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// Only the first matching row is mapped; any further rows are ignored. No
						// match throws rather than returning an empty object.
						if (dr.Read())
						{
							Map(dr);
						}
						else
						{
							throw new Exception(string.Format("The record was not found in 'tPDcboAnswers' using the following criteria: {0}.", criteria));
						}
					}
				}
			}
		}

		/// <summary>
		/// Inserts a new record into 'tPDcboAnswers'.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			bool cancel = false;
			// OnInserting stamps OfficeID with the current office before the parameters are bound,
			// so any OfficeID the caller set is replaced.
			OnInserting(ref cancel);
			if (cancel) { return; }
			
			using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				// SCOPE_IDENTITY returns the identity made by this INSERT in this scope, not one
				// made by a trigger, so the SELECT returns the new row's key.
				using (var cm = new SqlCommand(@"INSERT INTO [dbo].[tPDcboAnswers] ([cboFieldID], [cboAnswerText], [OfficeID]) VALUES (@cboFieldID, @cboAnswerText, @OfficeID); SELECT [cboAnswerID] FROM [dbo].[tPDcboAnswers] WHERE cboAnswerID = SCOPE_IDENTITY()", cn))
				{
					// NullCheck turns a null CboFieldID or CboAnswerText into a database NULL for
					// the parameter.
					cm.Parameters.AddWithValue("@cboFieldID", ADOHelper.NullCheck(CboFieldID));
					cm.Parameters.AddWithValue("@cboAnswerText", ADOHelper.NullCheck(CboAnswerText));
					cm.Parameters.AddWithValue("@OfficeID", OfficeID);
					
					using (var dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// The key is written to the field directly, inside BypassPropertyChecks,
						// because CboAnswerID has only an internal setter and would otherwise run
						// rules and change notification.
						if (dr.Read())
						{
							using (BypassPropertyChecks)
							{
								_cboAnswerID = dr.GetInt32("cboAnswerID");
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Updates in the database all changes made to the <see cref="TPDcboAnswer"/> object.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (var cm = new SqlCommand(@"UPDATE [dbo].[tPDcboAnswers]  SET [cboFieldID] = @cboFieldID, [cboAnswerText] = @cboAnswerText, [OfficeID] = @OfficeID WHERE [cboAnswerID] = @cboAnswerID", cn))
				{
					cm.Parameters.AddWithValue("@cboAnswerID", CboAnswerID);
					cm.Parameters.AddWithValue("@cboFieldID", ADOHelper.NullCheck(CboFieldID));
					cm.Parameters.AddWithValue("@cboAnswerText", ADOHelper.NullCheck(CboAnswerText));
					cm.Parameters.AddWithValue("@OfficeID", OfficeID);
					
					using (var dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// Zero affected rows means no row had this CboAnswerID, for example
						// because another user deleted it. The exception turns that case into a
						// visible failure.
						if (dr.RecordsAffected == 0)
							throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
						
						if (dr.Read())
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
		/// Self deletes the <see cref="TPDcboAnswer"/> object.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			// Self-delete keys only on the primary key. The delete throws if no row is removed.
			DataPortal_Delete(new TPDcboAnswerCriteria(_cboAnswerID));
		}

		/// <summary>
		/// Deletes the <see cref="TPDcboAnswer"/> object from database.
		/// </summary>
		/// <param name="criteria">The delete criteria.</param>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TPDcboAnswerCriteria criteria)
		{
			string sql = string.Format("DELETE FROM [dbo].[tPDcboAnswers] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (var cm = new SqlCommand(sql, cn))
				{
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					
					// Zero rows deleted throws DBConcurrencyException, so deleting an ID that is
					// already gone fails instead of passing silently.
					if (cm.ExecuteNonQuery() == 0)
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
				}
			}
		}

		/// <summary>
		///  Loads a <see cref="TPDcboAnswer"/> object from the given SafeDataReader.
		/// </summary>
		/// <param name="reader">The SafeDataReader to use.</param>
		private void Map(SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_cboAnswerID = reader.GetInt32("cboAnswerID");
				// A NULL cboFieldID is kept as null, matching the nullable property.
				_cboFieldID = reader.IsDBNull("cboFieldID") ? (int?)null : reader.GetInt32("cboFieldID");
				// SafeDataReader returns an empty string for a NULL text column, so a NULL answer
				// loads as "" rather than null.
				_cboAnswerText = reader.GetString("cboAnswerText");
				_officeID = reader.GetInt32("OfficeID");
			}

			// MarkOld flags the object as existing and unchanged, so the next Save runs
			// DataPortal_Update rather than Insert.
			MarkOld();
		}

		/// <summary>
		///  Saves the <see cref="TPDcboAnswer"/> object into the database. Should be used
		/// when trying to save full record sets using Record Set Support.
		/// </summary>
		public ICRUD SaveForRecordSetSupport()
		{
			// Save returns a new object instance; callers must use the returned reference, not the
			// one they called it on.
			return Save();
		}

		/// <summary>
		/// Private so that instances are created through the DataPortal factory methods.
		/// </summary>
		private TPDcboAnswer() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="DPMS.Business.Personal.TPDcboAnswer"/> class.
		/// </summary>
		/// <param name="cboAnswerID">The Cbo Answer ID.</param>
		internal TPDcboAnswer(int cboAnswerID)
		{
			// Sets only the key, and does so without running rules. The object stays new, so
			// saving it inserts.
			using (BypassPropertyChecks)
			{
				_cboAnswerID = cboAnswerID;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DPMS.Business.Personal.TPDcboAnswer"/> class.
		/// </summary>
		/// <param name="reader">The reader.</param>
		internal TPDcboAnswer(SafeDataReader reader)
		{
			// Loading from a reader marks the object old through Map, so it behaves as a fetched
			// record.
			Map(reader);
		}

		/// <summary>
		/// Adds the business rules.
		/// </summary>
		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();

			if (AddBusinessValidationRules()) { return; }

			// 50 characters is the longest answer text the object accepts. Longer text leaves the
			// object invalid and blocks Save.
			BusinessRules.AddRule(new MaxLength(_cboAnswerTextProperty, 50));
		}

		/// <summary>
		/// Gets the CBO answer ID.
		/// </summary>
		[DataObjectField(true, true)]
		public int CboAnswerID
		{
			get { return GetProperty(_cboAnswerIDProperty, _cboAnswerID); }
			internal set { SetProperty(_cboAnswerIDProperty, ref _cboAnswerID, value); }
		}

		/// <summary>
		/// Gets or sets the CBO field ID.
		/// </summary>
		public int? CboFieldID
		{
			get { return GetProperty(_cboFieldIDProperty, _cboFieldID); }
			set { SetProperty(_cboFieldIDProperty, ref _cboFieldID, value); }
		}

		/// <summary>
		/// Gets or sets the CBO answer text.
		/// </summary>
		public string CboAnswerText
		{
			get { return GetProperty(_cboAnswerTextProperty, _cboAnswerText); }
			set { SetProperty(_cboAnswerTextProperty, ref _cboAnswerText, value); }
		}

		/// <summary>
		/// Gets or sets the Office ID.
		/// </summary>
		public int OfficeID
		{
			get { return GetProperty(_officeIDProperty, _officeID); }
			set { SetProperty(_officeIDProperty, ref _officeID, value); }
		}

		/// <summary>
        /// Factory method. Creates a new <see cref="DPMS.Business.Personal.TPDcboAnswer"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="DPMS.Business.Personal.TPDcboAnswer"/> object.</returns>
		public static TPDcboAnswer NewTPDcboAnswer()
		{
			return DataPortal.Create<TPDcboAnswer>();
		}

		/// <summary>
        /// Factory method. Loads an <see cref="DPMS.Business.Personal.TPDcboAnswer"/> object, based on given parameters.
        /// </summary>
        /// <param name="cboAnswerID">The CboAnswerID parameter of the TPDcboAnswer to fetch.</param>
        /// <returns>A reference to the fetched <see cref="DPMS.Business.Personal.TPDcboAnswer"/> object.</returns>
		public static TPDcboAnswer GetByCboAnswerID(int cboAnswerID)
		{
			return DataPortal.Fetch<TPDcboAnswer>(new TPDcboAnswerCriteria() { CboAnswerID = cboAnswerID });
		}

		/// <summary>
        /// Factory method. Deletes a <see cref="DPMS.Business.Personal.TPDcboAnswer"/> object, based on given parameters.
        /// </summary>
        /// <param name="cboAnswerID">The CboAnswerID of the TPDcboAnswer to delete.</param>
		public static void DeleteTPDcboAnswer(int cboAnswerID)
		{
			DataPortal.Delete<TPDcboAnswer>(new TPDcboAnswerCriteria() { CboAnswerID = cboAnswerID });
		}

		/// <summary>
        /// Called within the Insert method allows the object to validate/change values before inserting the data
        /// and allows the ability to cancel just this part of the save process.
        /// </summary>
        /// <param name="cancel">Set if you want to cancel this part of the save process.</param>
		private void OnInserting(ref bool cancel)
		{
			// Every new answer belongs to the office set in the current configuration, whatever
			// value was set earlier.
			OfficeID = TConfig.Current.OfficeId;
		}

		/// <summary>
        /// Determines whether a <see cref="DPMS.Business.Personal.TPDcboAnswer"/> record exists.
        /// </summary>
        /// <param name="criteria">The fetch criteria.</param>
        /// <returns>True if a matching record exists.</returns>
		public static bool Exists(TPDcboAnswerCriteria criteria)
		{
			// Runs a separate existence check with the same criteria as a fetch, without loading
			// the record.
			return ExistsCommand.Execute(criteria);
		}
	}
}
