/*
 * Reads, inserts, updates and deletes single rows of tMidDayHelperClearedItems through the CSLA
 * data portal, each command on its own SqlConnection. The static factories build a criteria object
 * and hand it to DataPortal, which calls the matching DataPortal_ method. Map loads a row and
 * marks the object old, so its next Save runs DataPortal_Update instead of DataPortal_Insert.
 * OriginalARTransNumber is the state the data methods share: insert, update and Map set it, and
 * update and delete-self read it to find the stored row. When the key has changed, an update
 * inserts a copy under the new key and then deletes the old row.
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
using System.Security.AccessControl;
using DPMS.Business.Interfaces;
using DPMS.Business.Maint;

namespace DPMS.Business.Financial
{
	/// <summary>
	/// Business object for one row of tMidDayHelperClearedItems, keyed by ARTransNumber. It records
	/// the amount of an item cleared during the mid-day review.
	/// </summary>
	[Serializable]
	public class TMidDayHelperClearedItem : BusinessBase<TMidDayHelperClearedItem>, ICRUD
	{
		#region Business Methods
		
		private static readonly PropertyInfo<int> _aRTransNumberProperty = RegisterProperty<int>(p => p.ARTransNumber, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// Starts at 0 until Map or the caller sets it.
		/// </summary>
		private int _aRTransNumber = _aRTransNumberProperty.DefaultValue;
		/// <summary>
		/// Marks the property as the primary key and as not an identity column, so the caller
		/// supplies the value and the database does not generate it.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, false)]
		public int ARTransNumber 
		{
			get { return GetProperty(_aRTransNumberProperty, _aRTransNumber); }
			set { SetProperty(_aRTransNumberProperty, ref _aRTransNumber, value); }
		}
		/// <summary>
		/// Last persisted key. Update compares ARTransNumber against it to choose between an
		/// in-place update and insert-then-delete.
		/// </summary>
		private static readonly PropertyInfo<int> _originalARTransNumberProperty = RegisterProperty<int>(p => p.OriginalARTransNumber, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// A new object keeps 0 here until an insert succeeds or Map runs.
		/// </summary>
		private int _originalARTransNumber = _originalARTransNumberProperty.DefaultValue;
		internal int OriginalARTransNumber 
		{
			get { return GetProperty(_originalARTransNumberProperty, _originalARTransNumber); }
			set { SetProperty(_originalARTransNumberProperty, ref _originalARTransNumber, value); }
		}
		
		/// <summary>
		/// No rule limits this amount, so any decimal reaches the INSERT or UPDATE unchanged.
		/// </summary>
		private static readonly PropertyInfo<decimal> _aRAmountProperty = RegisterProperty<decimal>(p => p.ARAmount, string.Empty, RelationshipTypes.PrivateField);
		private decimal _aRAmount = _aRAmountProperty.DefaultValue;
		public decimal ARAmount 
		{
			get { return GetProperty(_aRAmountProperty, _aRAmount); }
			set { SetProperty(_aRAmountProperty, ref _aRAmount, value); }
		}
		
		/// <summary>
		/// A value set before the first save is replaced by the configured office in OnInserting.
		/// </summary>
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
		/// RunLocal on DataPortal_Create keeps creation on the client. The returned object is new,
		/// so its first Save inserts.
		/// </summary>
		public static TMidDayHelperClearedItem NewTMidDayHelperClearedItem()
		{
			return DataPortal.Create<TMidDayHelperClearedItem>();
		}
		
		/// <summary>
		/// Fetch throws a plain Exception when no row matches, so callers unsure of the key can
		/// check Exists first.
		/// </summary>
		public static TMidDayHelperClearedItem GetByARTransNumber(int aRTransNumber)
		{
			var criteria = new TMidDayHelperClearedItemCriteria
			{
				ARTransNumber = aRTransNumber
			};
			return DataPortal.Fetch<TMidDayHelperClearedItem>(criteria);
		}
		
		/// <summary>
		/// Goes through DataPortal_Delete, which throws DBConcurrencyException when no row has this
		/// key.
		/// </summary>
		public static void DeleteTMidDayHelperClearedItem(int aRTransNumber)
		{
			var criteria = new TMidDayHelperClearedItemCriteria
			{
				ARTransNumber = aRTransNumber
			};
			DataPortal.Delete<TMidDayHelperClearedItem>(criteria);
		}
		#endregion //Factory Methods
		
		/// <summary>
		/// Also used by DataPortal_Update to build the copy saved under a changed key.
		/// </summary>
		private TMidDayHelperClearedItem()
		{
			/* Require use of factory methods */
		}
		
		/// <summary>
		/// Sets only the key without running rules or raising change notification.
		/// OriginalARTransNumber stays at its default.
		/// </summary>
		internal TMidDayHelperClearedItem(int aRTransNumber)
		{
			using (BypassPropertyChecks)
			{
				_aRTransNumber = aRTransNumber;
			}
		}
		
		/// <summary>
		/// The reader must already be on a row, because Map reads columns straight away and then
		/// marks the object old.
		/// </summary>
		internal TMidDayHelperClearedItem(SafeDataReader reader)
		{
			Map(reader);
		}
		
		/// <summary>
		/// Forces the configured office onto every new row. Unlike the auto-draft record, there is
		/// no modified timestamp here.
		/// </summary>
		private void OnInserting(ref bool cancel)
		{
			this.OfficeID = TConfig.Current.OfficeId;
		}

		/// <summary>
		/// Returning true would make AddBusinessRules stop right after the base rules.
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
			// Returning false lets registration continue, but no rules follow, so this type has no
			// validation rules.
			if (AddBusinessValidationRules())
				return;
		}
		#endregion
		#region Data Access

		/// <summary>
		/// No rules are registered, so CheckRules leaves a new object with no broken rules.
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
			BusinessRules.CheckRules();
		}

	    protected void DataPortal_Fetch(TMidDayHelperClearedItemCriteria criteria)
		{
			// The WHERE clause and its parameters both come from the criteria StateBag, so the
			// filter depends on which criteria members were set.
			var qry = $@"SELECT [ARTransNumber], [ARAmount], [OfficeID] FROM [dbo].[tMidDayHelperClearedItems] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(qry, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // Only the first row is mapped. Any further rows that match the criteria
                        // are ignored.
                        if (dr.Read())
                            Map(dr);
                        else
						  throw new Exception($"The record was not found in 'tMidDayHelperClearedItems' using the following criteria: {criteria}.");
                    }
                }
            }
        }

		
		[Transactional(TransactionalTypes.Manual)]
		protected override void DataPortal_Insert()
		{
			// OnInserting could stop the insert by setting cancel; the hook shown leaves it false.
			bool cancel = false;
			OnInserting(ref cancel);
			if (cancel) return;
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand("INSERT INTO [dbo].[tMidDayHelperClearedItems] ([ARTransNumber], [ARAmount], [OfficeID]) VALUES (@ARTransNumber, @ARAmount, @OfficeID)", cn))
                {
                    cm.Parameters.AddWithValue("@ARTransNumber", ARTransNumber);
                    cm.Parameters.AddWithValue("@ARAmount", ARAmount);
                    cm.Parameters.AddWithValue("@OfficeID", OfficeID);
                    // Zero affected rows is reported as a concurrency exception, even though an
                    // INSERT has no version check.
                    if (cm.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    // A failed insert throws before this line, so the baseline key moves only
                    // after a row is written.
                    _originalARTransNumber = ARTransNumber;
                }
            }
        }

		
		[Transactional(TransactionalTypes.Manual)]
		protected override void DataPortal_Update()
		{
			// No OnUpdating hook runs here, so an update writes the fields exactly as set.
			if (ARTransNumber != OriginalARTransNumber)
			{
				// Example: with the stored key 100 edited to 200, a row 200 is inserted (OfficeID
				// restamped), row 100 is deleted, and the original key becomes 200. Save returns a
				// new instance, and that instance is discarded here.
				var current = new TMidDayHelperClearedItem()
				{
					ARTransNumber = ARTransNumber,
					ARAmount = ARAmount,
					OfficeID = OfficeID
				};
				// The copy goes through the insert path, which resets OfficeID to the configured
				// office.
				current.Save();
				using (var cn = new SqlConnection(ADOHelper.ConnectionString))
				{
					cn.Open();
					// Gives any child objects held by the field manager an open connection to save
					// through.
					FieldManager.UpdateChildren(this, cn);
				}
				var delCriteria = new TMidDayHelperClearedItemCriteria
				{
					ARTransNumber = OriginalARTransNumber
				};
				// The copy is saved before this delete runs. If the delete throws, both rows exist
				// and the original key stays 100.
				DataPortal_Delete(delCriteria);
				// This assignment goes through the property setter, while the other paths write
				// the backing field directly.
				OriginalARTransNumber = ARTransNumber;
			}
			else
			{
				// Only the UPDATE affects the row count checked below. The SELECT result is not
				// read.
				var qry = $"UPDATE [dbo].[tMidDayHelperClearedItems]  SET [ARTransNumber] = @ARTransNumber, [ARAmount] = @ARAmount, [OfficeID] = @OfficeID WHERE [ARTransNumber] = @OriginalARTransNumber; SELECT [ARTransNumber] FROM [dbo].[tMidDayHelperClearedItems] WHERE [ARTransNumber] = @OriginalARTransNumber";
                // Example: with both keys at 100, the statement updates WHERE ARTransNumber = 100,
                // and the key column is rewritten with the same value.
                using (var cn = new SqlConnection(ADOHelper.ConnectionString))
                {
                    cn.Open();
                    using (var cm = new SqlCommand(qry, cn))
                    {
                        // Matches the stored row, while @ARTransNumber supplies the value written
                        // to the key column.
                        cm.Parameters.AddWithValue("@OriginalARTransNumber", OriginalARTransNumber);
                        cm.Parameters.AddWithValue("@ARTransNumber", ARTransNumber);
                        cm.Parameters.AddWithValue("@ARAmount", ARAmount);
                        cm.Parameters.AddWithValue("@OfficeID", OfficeID);

                        // Zero rows means the stored row is gone or its key was changed elsewhere,
                        // so the object's data no longer matches the table.
                        if (cm.ExecuteNonQuery() == 0)
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        _originalARTransNumber = ARTransNumber;
                    }
                }
            }
		}
		
		protected override void DataPortal_DeleteSelf()
		{
			// Uses the last persisted key, so the original row is targeted even if the key was
			// edited but not saved.
			DataPortal_Delete(new TMidDayHelperClearedItemCriteria(_originalARTransNumber));
		}
		
		[Transactional(TransactionalTypes.Manual)]
	    protected void DataPortal_Delete(TMidDayHelperClearedItemCriteria criteria)
		{
			// An empty StateBag would give an unfiltered DELETE, so every caller here sets
			// ARTransNumber.
			var qry = $@"DELETE FROM [dbo].[tMidDayHelperClearedItems] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(qry, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // A missing row surfaces as DBConcurrencyException, both for the static delete
                    // and for a deleted object being saved.
                    if (cm.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }
		#endregion //Data Access
		
		#region Helpers

		/// <summary>
		/// The original key is set to match the fetched key, and MarkOld makes the next save an
		/// update.
		/// </summary>
		private void Map(SafeDataReader reader)
		{
			// Assigns the backing fields without running rules or marking the object dirty.
			using (BypassPropertyChecks)
			{
				_aRTransNumber = reader.GetInt32("ARTransNumber");
			    _originalARTransNumber = reader.GetInt32("ARTransNumber");
										// GetDecimal must match the column's decimal type.
										// SafeDataReader turns a database null into zero.
										_aRAmount = reader.GetDecimal("ARAmount");
										_officeID = reader.GetInt32("OfficeID");
				}
			MarkOld();
		}
		/// <summary>
		/// Exposes Save through the ICRUD return type. Save returns the saved instance, and callers
		/// should keep using that returned object.
		/// </summary>
		public ICRUD SaveForRecordSetSupport()
		{
			return Save();
		}
		#endregion //Helpers

        #region Exists Command

        public static bool Exists(TMidDayHelperClearedItemCriteria criteria)
        {
            // Hands the criteria to ExistsCommand and returns its answer. This lets callers check
            // for a row before calling GetByARTransNumber.
            return ExistsCommand.Execute(criteria);
        }

        #endregion
    }
}
