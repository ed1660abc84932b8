/*
 * Persists one row of the tAutoDraftTransactions table as a CSLA editable object: registered
 * properties hold the columns, factory methods go through the DataPortal, and the DataPortal_
 * methods run plain SQL against ADOHelper's connection string. Fetched rows go through Map, which
 * copies the key into OriginalARTransNumber and marks the object old. Later saves then issue an
 * UPDATE or a key change against the stored key. Insert and update stamp Dtmodfd first, and insert
 * also stamps OfficeID from the current configuration. Every write or delete that touches zero
 * rows throws DBConcurrencyException.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Serialization;
using System.Collections.Generic;
using DPMS.Business;
using DPMS.Business.Interfaces;
using DPMS.Business.Maint;

namespace DPMS.Business.Financial
{
	[Serializable]
	public class TAutoDraftTransaction : BusinessBase<TAutoDraftTransaction>, ICRUD
	{
		#region Business Methods
		
		/// <summary>
		/// Each property is registered as PrivateField, so its value lives in the backing field
		/// beside it, while GetProperty/SetProperty still run authorization, rules and change
		/// notification.
		/// </summary>
		private static readonly PropertyInfo<int> _aRTransNumberProperty = RegisterProperty<int>(p => p.ARTransNumber, string.Empty, RelationshipTypes.PrivateField);
		private int _aRTransNumber = _aRTransNumberProperty.DefaultValue;
		/// <summary>
		/// Marks the primary key for data-binding tools; this is the column the criteria, WHERE
		/// clauses and OriginalARTransNumber all key on.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, false)]
		public int ARTransNumber 
		{
			get { return GetProperty(_aRTransNumberProperty, _aRTransNumber); }
			set { SetProperty(_aRTransNumberProperty, ref _aRTransNumber, value); }
		}
		/// <summary>
		/// Key as last read from or written to the database; UPDATE and DeleteSelf target rows by
		/// this value, so a changed ARTransNumber can still find its old row.
		/// </summary>
		private static readonly PropertyInfo<int> _originalARTransNumberProperty = RegisterProperty<int>(p => p.OriginalARTransNumber, string.Empty, RelationshipTypes.PrivateField);
		private int _originalARTransNumber = _originalARTransNumberProperty.DefaultValue;
		internal int OriginalARTransNumber 
		{
			get { return GetProperty(_originalARTransNumberProperty, _originalARTransNumber); }
			set { SetProperty(_originalARTransNumberProperty, ref _originalARTransNumber, value); }
		}
		
		private static readonly PropertyInfo<int> _autoDraftDetailNumberProperty = RegisterProperty<int>(p => p.AutoDraftDetailNumber, string.Empty, RelationshipTypes.PrivateField);
		private int _autoDraftDetailNumber = _autoDraftDetailNumberProperty.DefaultValue;
		public int AutoDraftDetailNumber 
		{
			get { return GetProperty(_autoDraftDetailNumberProperty, _autoDraftDetailNumber); }
			set { SetProperty(_autoDraftDetailNumberProperty, ref _autoDraftDetailNumber, value); }
		}
		
		private static readonly PropertyInfo<int> _autoDraftHeaderNumberProperty = RegisterProperty<int>(p => p.AutoDraftHeaderNumber, string.Empty, RelationshipTypes.PrivateField);
		private int _autoDraftHeaderNumber = _autoDraftHeaderNumberProperty.DefaultValue;
		public int AutoDraftHeaderNumber 
		{
			get { return GetProperty(_autoDraftHeaderNumberProperty, _autoDraftHeaderNumber); }
			set { SetProperty(_autoDraftHeaderNumberProperty, ref _autoDraftHeaderNumber, value); }
		}
		
		/// <summary>
		/// MaxLength rules below cap this at 10 characters and AutoDraftRefundTrans at 12.
		/// </summary>
		private static readonly PropertyInfo<string> _cCVerificationNumberProperty = RegisterProperty<string>(p => p.CCVerificationNumber, string.Empty, null, RelationshipTypes.PrivateField);
		private string _cCVerificationNumber = _cCVerificationNumberProperty.DefaultValue;
		public string CCVerificationNumber 
		{
			get { return GetProperty(_cCVerificationNumberProperty, _cCVerificationNumber); }
			set { SetProperty(_cCVerificationNumberProperty, ref _cCVerificationNumber, value); }
		}
		
		private static readonly PropertyInfo<string> _autoDraftRefundTransProperty = RegisterProperty<string>(p => p.AutoDraftRefundTrans, string.Empty, null, RelationshipTypes.PrivateField);
		private string _autoDraftRefundTrans = _autoDraftRefundTransProperty.DefaultValue;
		public string AutoDraftRefundTrans 
		{
			get { return GetProperty(_autoDraftRefundTransProperty, _autoDraftRefundTrans); }
			set { SetProperty(_autoDraftRefundTransProperty, ref _autoDraftRefundTrans, value); }
		}
		
		private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
		private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
		public DateTime Dtmodfd 
		{
			get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
			set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
		}
		
		private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
		private int _officeID = _officeIDProperty.DefaultValue;
		public int OfficeID 
		{
			get { return GetProperty(_officeIDProperty, _officeID); }
			set { SetProperty(_officeIDProperty, ref _officeID, value); }
		}
		#endregion //Business Methods

		#region Factory Methods

		/// <summary>
		/// DataPortal.Create runs DataPortal_Create locally, giving a new object with rules already
		/// checked.
		/// </summary>
		public static TAutoDraftTransaction NewTAutoDraftTransaction()
		{
			return DataPortal.Create<TAutoDraftTransaction>();
		}
		
		/// <summary>
		/// Fetch throws if no row matches, so use Exists first when absence is expected.
		/// </summary>
		public static TAutoDraftTransaction GetByARTransNumber(int aRTransNumber)
		{
			var criteria = new TAutoDraftTransactionCriteria
			{
				ARTransNumber = aRTransNumber
			};
			return DataPortal.Fetch<TAutoDraftTransaction>(criteria);
		}
		
		/// <summary>
		/// Deletes straight from the key without loading the object; zero rows deleted throws
		/// DBConcurrencyException.
		/// </summary>
		public static void DeleteTAutoDraftTransaction(int aRTransNumber)
		{
			var criteria = new TAutoDraftTransactionCriteria
			{
				ARTransNumber = aRTransNumber
			};
			DataPortal.Delete<TAutoDraftTransaction>(criteria);
		}
		#endregion //Factory Methods
		
		private TAutoDraftTransaction()
		{
			/* Require use of factory methods */
		}
		
		/// <summary>
		/// Sets only the key, without rule checks; OriginalARTransNumber stays at its default until
		/// a save or Map sets it.
		/// </summary>
		internal TAutoDraftTransaction(int aRTransNumber)
		{
			using (BypassPropertyChecks)
			{
				_aRTransNumber = aRTransNumber;
			}
		}
		
		/// <summary>
		/// Builds an object from a reader already positioned on a row; Map also marks it old, so
		/// its next save updates.
		/// </summary>
		internal TAutoDraftTransaction(SafeDataReader reader)
		{
			Map(reader);
		}
		
		/// <summary>
		/// Runs before every insert; OfficeID is overwritten here, so any value set by the caller
		/// is not what gets stored.
		/// </summary>
		private void OnInserting(ref bool cancel)
		{
			this.Dtmodfd = DateTimer.Now;
			this.OfficeID = TConfig.Current.OfficeId;
		}
		
		
		private void OnUpdating(ref bool cancel) 
		{
			this.Dtmodfd = DateTimer.Now;
		}

		/// <summary>
		/// Returning false lets AddBusinessRules go on to add the MaxLength rules; returning true
		/// would skip them.
		/// </summary>
		protected bool AddBusinessValidationRules()
		{
			return false;
		}
		
		#region Object Authorization

		protected static void AddObjectAuthorizationRules()
		{
		}
		#endregion
		#region Validation Rules

		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();
			if (AddBusinessValidationRules())
				return;
			// Length limits in characters, e.g. an 11-character verification number makes the
			// object invalid and blocks Save.
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_cCVerificationNumberProperty, 10));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_autoDraftRefundTransProperty, 12));
		}
		#endregion
		#region Data Access

		/// <summary>
		/// RunLocal keeps creation on the client, since it only checks rules and touches no
		/// database.
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
			BusinessRules.CheckRules();
		}

	    protected void DataPortal_Fetch(TAutoDraftTransactionCriteria criteria)
		{
			// The WHERE clause and its parameters both come from criteria.StateBag, so they match
			// each other; only the first returned row is mapped.
			var qry = $@"SELECT [ARTransNumber], [AutoDraftDetailNumber], [AutoDraftHeaderNumber], [CCVerificationNumber], [AutoDraftRefundTrans], [dtmodfd], [OfficeID] FROM [dbo].[tAutoDraftTransactions] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(qry, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                            Map(dr);
                        else
						  throw new Exception($"The record was not found in 'tAutoDraftTransactions' using the following criteria: {criteria}.");
                    }
                }
            }
        }

		
		[Transactional(TransactionalTypes.Manual)]
		protected override void DataPortal_Insert()
		{
			// Neither shown hook sets cancel, but it is checked so a hook can stop the write.
			bool cancel = false;
			OnInserting(ref cancel);
			if (cancel) return;
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand("INSERT INTO [dbo].[tAutoDraftTransactions] ([ARTransNumber], [AutoDraftDetailNumber], [AutoDraftHeaderNumber], [CCVerificationNumber], [AutoDraftRefundTrans], [dtmodfd], [OfficeID]) VALUES (@ARTransNumber, @AutoDraftDetailNumber, @AutoDraftHeaderNumber, @CCVerificationNumber, @AutoDraftRefundTrans, @dtmodfd, @OfficeID)", cn))
                {
                    cm.Parameters.AddWithValue("@ARTransNumber", ARTransNumber);
                    cm.Parameters.AddWithValue("@AutoDraftDetailNumber", AutoDraftDetailNumber);
                    cm.Parameters.AddWithValue("@AutoDraftHeaderNumber", AutoDraftHeaderNumber);
                    cm.Parameters.AddWithValue("@CCVerificationNumber", ADOHelper.NullCheck(CCVerificationNumber));
                    cm.Parameters.AddWithValue("@AutoDraftRefundTrans", ADOHelper.NullCheck(AutoDraftRefundTrans));
                    cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cm.Parameters.AddWithValue("@OfficeID", OfficeID);
                    // An insert that affects no rows is reported as a concurrency error rather
                    // than silently ignored.
                    if (cm.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    // Syncing the original key makes a later save of this same object update the
                    // row just inserted.
                    _originalARTransNumber = ARTransNumber;
                }
            }
        }

		[Transactional(TransactionalTypes.Manual)]
		protected override void DataPortal_Update()
		{
			bool cancel = false;
			OnUpdating(ref cancel);
			if (cancel) return;

			// A changed key is handled as copy-then-delete: a fresh object with the new key is
			// saved, children are updated, then the row under the old key is removed.
			if (ARTransNumber != OriginalARTransNumber)
			{
				var current = new TAutoDraftTransaction()
				{
					ARTransNumber = ARTransNumber,
					AutoDraftDetailNumber = AutoDraftDetailNumber,
					AutoDraftHeaderNumber = AutoDraftHeaderNumber,
					CCVerificationNumber = CCVerificationNumber,
					AutoDraftRefundTrans = AutoDraftRefundTrans,
					Dtmodfd = Dtmodfd,
					OfficeID = OfficeID
				};
				current.Save();
				using (var cn = new SqlConnection(ADOHelper.ConnectionString))
				{
					cn.Open();
					FieldManager.UpdateChildren(this, cn);
				}
				var delCriteria = new TAutoDraftTransactionCriteria
				{
					ARTransNumber = OriginalARTransNumber
				};
				DataPortal_Delete(delCriteria);
				// After the old row is gone the stored key is the new one, so further saves take
				// the plain UPDATE branch.
				OriginalARTransNumber = ARTransNumber;
			}
			else
			{
				// The WHERE uses the original key, so the statement can also rewrite
				// ARTransNumber; ExecuteNonQuery counts only the UPDATE's rows, not the trailing
				// SELECT.
				var qry = $"UPDATE [dbo].[tAutoDraftTransactions]  SET [ARTransNumber] = @ARTransNumber, [AutoDraftDetailNumber] = @AutoDraftDetailNumber, [AutoDraftHeaderNumber] = @AutoDraftHeaderNumber, [CCVerificationNumber] = @CCVerificationNumber, [AutoDraftRefundTrans] = @AutoDraftRefundTrans, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID WHERE [ARTransNumber] = @OriginalARTransNumber; SELECT [ARTransNumber] FROM [dbo].[tAutoDraftTransactions] WHERE [ARTransNumber] = @OriginalARTransNumber";
                using (var cn = new SqlConnection(ADOHelper.ConnectionString))
                {
                    cn.Open();
                    using (var cm = new SqlCommand(qry, cn))
                    {
                        cm.Parameters.AddWithValue("@OriginalARTransNumber", OriginalARTransNumber);
                        cm.Parameters.AddWithValue("@ARTransNumber", ARTransNumber);
                        cm.Parameters.AddWithValue("@AutoDraftDetailNumber", AutoDraftDetailNumber);
                        cm.Parameters.AddWithValue("@AutoDraftHeaderNumber", AutoDraftHeaderNumber);
                        cm.Parameters.AddWithValue("@CCVerificationNumber", ADOHelper.NullCheck(CCVerificationNumber));
                        cm.Parameters.AddWithValue("@AutoDraftRefundTrans", ADOHelper.NullCheck(AutoDraftRefundTrans));
                        cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                        cm.Parameters.AddWithValue("@OfficeID", OfficeID);

                        if (cm.ExecuteNonQuery() == 0)
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        _originalARTransNumber = ARTransNumber;
                    }
                }
            }
		}
		
		protected override void DataPortal_DeleteSelf()
		{
			// Deletes by OriginalARTransNumber, not by the current key. If the key was edited and
			// not saved, this still targets the stored row.
			DataPortal_Delete(new TAutoDraftTransactionCriteria(_originalARTransNumber));
		}
		
		[Transactional(TransactionalTypes.Manual)]
	    protected void DataPortal_Delete(TAutoDraftTransactionCriteria criteria)
		{
			// Deletes every row matching the criteria; zero matches throws, e.g. deleting an
			// already removed key.
			var qry = $@"DELETE FROM [dbo].[tAutoDraftTransactions] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(qry, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    if (cm.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }
		#endregion //Data Access
		
		#region Helpers

		/// <summary>
		/// Both key fields get the same column value, which is what later saves compare to detect a
		/// key change.
		/// </summary>
		private void Map(SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_aRTransNumber = reader.GetInt32("ARTransNumber");
			    _originalARTransNumber = reader.GetInt32("ARTransNumber");
										_autoDraftDetailNumber = reader.GetInt32("AutoDraftDetailNumber");
										_autoDraftHeaderNumber = reader.GetInt32("AutoDraftHeaderNumber");
										_cCVerificationNumber = reader.GetString("CCVerificationNumber");
										_autoDraftRefundTrans = reader.GetString("AutoDraftRefundTrans");
										_dtmodfd = reader.GetDateTime("dtmodfd");
										_officeID = reader.GetInt32("OfficeID");
				}
			// Without MarkOld the object would stay new and its next Save would try to INSERT a
			// duplicate row.
			MarkOld();
		}
		/// <summary>
		/// Exposes CSLA's Save through ICRUD; Save returns the saved object, so callers should keep
		/// the returned instance.
		/// </summary>
		public ICRUD SaveForRecordSetSupport()
		{
			return Save();
		}
		#endregion //Helpers

        #region Exists Command

        /// <summary>
        /// Delegates to ExistsCommand, letting callers test for a row without the exception Fetch
        /// throws when none is found.
        /// </summary>
        public static bool Exists(TAutoDraftTransactionCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        #endregion
    }
}
