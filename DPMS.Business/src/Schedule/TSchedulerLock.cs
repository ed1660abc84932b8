/*
 * Reads and writes rows of the tSchedulerLocks table through the CSLA data portal, keyed by
 * Workstation. The static factory methods call DataPortal, which dispatches to the DataPortal_*
 * methods below. Fetch and the reader constructor both fill fields through Map, which marks the
 * object old so that a later Save runs Update instead of Insert. OriginalWorkstation holds the key
 * the row has in the database: Map and Insert set it, and Update uses it to find the row after
 * Workstation has been changed. Any write that affects zero rows raises DBConcurrencyException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Rules;
using Csla.Rules.CommonRules;
using Csla.Data;

namespace DPMS.Business.Schedule
{
	/// <summary>
	/// Locks the tSchedulers table so no changes can be made while others are updating the database.
	/// This is needed to avoid concurrency issues.
	/// </summary>
	[Serializable()]
	public class TSchedulerLock : BusinessBase<TSchedulerLock>, Interfaces.ICRUD
	{
		#region Business Properties and Methods

		/// <summary>
		/// Computed on every read and never stored. For example, a StartTime of 09:00 and a Length
		/// of 45 give 09:45, because Length is added as minutes.
		/// </summary>
		public DateTime EndTime
		{
			get { return StartTime.AddMinutes(Length); }
		}

		#region Properties

		/// <summary>
		/// Each property is registered as a private-field property, so its value lives in the
		/// matching field below. GetProperty and SetProperty add CSLA rule checking and change
		/// tracking around that field.
		/// </summary>
		private static readonly PropertyInfo<string> _workstationProperty = RegisterProperty<string>(p => p.Workstation, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _originalWorkstationProperty = RegisterProperty<string>(p => p.OriginalWorkstation, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// UserName is given an explicit default of null, so on a new object UserName is null
		/// rather than empty. Insert and Update pass it through ADOHelper.NullCheck.
		/// </summary>
		private static readonly PropertyInfo<string> _userNameProperty = RegisterProperty<string>(p => p.UserName, string.Empty, (string)null, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<short> _chairProperty = RegisterProperty<short>(p => p.Chair, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<DateTime> _startTimeProperty = RegisterProperty<DateTime>(p => p.StartTime, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<short> _lengthProperty = RegisterProperty<short>(p => p.Length, string.Empty, RelationshipTypes.PrivateField);

		private string _workstation = _workstationProperty.DefaultValue;
		private string _originalWorkstation = _originalWorkstationProperty.DefaultValue;
		private string _userName = _userNameProperty.DefaultValue;
		private short _chair = _chairProperty.DefaultValue;
		private DateTime _startTime = _startTimeProperty.DefaultValue;
		private short _length = _lengthProperty.DefaultValue;

		/// <summary>
		/// Marks Workstation as the primary key and not an identity column for data-bound
		/// designers. The database key itself is tracked separately in OriginalWorkstation.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, false)]
		public string Workstation
		{
			get { return GetProperty(_workstationProperty, _workstation); }
			set { SetProperty(_workstationProperty, ref _workstation, value); }
		}

		/// <summary>
		/// Holds the Workstation value that the stored row currently has. It stays unchanged while
		/// Workstation is edited, so Update and DeleteSelf can still find the row.
		/// </summary>
		internal string OriginalWorkstation
		{
			get { return GetProperty(_originalWorkstationProperty, _originalWorkstation); }
			set { SetProperty(_originalWorkstationProperty, ref _originalWorkstation, value); }
		}

		public string UserName
		{
			get { return GetProperty(_userNameProperty, _userName); }
			set { SetProperty(_userNameProperty, ref _userName, value); }
		}

		public short Chair
		{
			get { return GetProperty(_chairProperty, _chair); }
			set { SetProperty(_chairProperty, ref _chair, value); }
		}

		public DateTime StartTime
		{
			get { return GetProperty(_startTimeProperty, _startTime); }
			set { SetProperty(_startTimeProperty, ref _startTime, value); }
		}

		public short Length
		{
			get { return GetProperty(_lengthProperty, _length); }
			set { SetProperty(_lengthProperty, ref _length, value); }
		}

		#endregion

		#region Business Rules

		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();

			// When AddBusinessValidationRules returns true, the default rules below are not added.
			if (AddBusinessValidationRules())
				return;

			BusinessRules.AddRule(new Required(_workstationProperty));
			BusinessRules.AddRule(new MaxLength(_workstationProperty, 50));
			BusinessRules.AddRule(new MaxLength(_userNameProperty, 50));
		}

		protected bool AddBusinessValidationRules()
		{
			return false;
		}

		protected static void AddObjectAuthorizationRules()
		{
		}

		#endregion

		#endregion

		#region Factory Methods

		/// <summary>
		/// DataPortal_Create is RunLocal and only checks rules. Workstation is Required and
		/// defaults to empty, so the returned object is invalid until Workstation is set.
		/// </summary>
		public static TSchedulerLock NewTSchedulerLock()
		{
			return DataPortal.Create<TSchedulerLock>();
		}

		/// <summary>
		/// Goes through DataPortal_Fetch, so it throws if no row has that Workstation.
		/// </summary>
		public static TSchedulerLock GetByWorkstation(string workstation)
		{
			return DataPortal.Fetch<TSchedulerLock>(new TSchedulerLockCriteria { Workstation = workstation });
		}

		/// <summary>
		/// Runs DataPortal_Delete with this key without loading the object first. It raises
		/// DBConcurrencyException if no row matched.
		/// </summary>
		public static void DeleteTSchedulerLock(string workstation)
		{
			DataPortal.Delete<TSchedulerLock>(new TSchedulerLockCriteria { Workstation = workstation });
		}

		public static bool Exists(TSchedulerLockCriteria criteria)
		{
			return ExistsCommand.Execute<TSchedulerLockCriteria>(criteria);
		}

		private TSchedulerLock() { }


		/// <summary>
		/// Sets only the key and bypasses rule checks. The object is not marked old, so a Save
		/// inserts it as a new row.
		/// </summary>
		internal TSchedulerLock(string workstation)
		{
			using (BypassPropertyChecks)
			{
				_workstation = workstation;
			}
		}


		/// <summary>
		/// Map marks the object old, so saving an object built from a reader runs Update.
		/// </summary>
		internal TSchedulerLock(SafeDataReader reader)
		{
			Map(reader);
		}


		#endregion

		#region Data Access Methods

		[RunLocal]
		protected override void DataPortal_Create()
		{
			BusinessRules.CheckRules();
		}


		protected void DataPortal_Fetch(TSchedulerLockCriteria criteria)
		{
			// The WHERE clause and its parameters both come from the criteria's StateBag, so the
			// two stay in step. Only the first returned row is read.
			var sql = $@"SELECT [Workstation], [UserName], [Chair], [StartTime], [Length] FROM [dbo].[tSchedulerLocks] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
			using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (var cmd = new SqlCommand(sql, cn))
				{
					cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var reader = new SafeDataReader(cmd.ExecuteReader()))
					{
						if (reader.Read())
						{
							Map(reader);
						}
						else
						{
							// A missing row is reported with a plain Exception, not
							// DBConcurrencyException.
							throw new Exception(string.Format("The record was not found in 'tSchedulerLocks' using the following criteria: {0}.", criteria));
						}
					}
				}
			}
		}

		[Transactional(Csla.TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			var sql = $@"
			INSERT INTO [dbo].[tSchedulerLocks] ([Workstation], [UserName], [Chair], [StartTime], [Length])
			VALUES (@Workstation, @UserName, @Chair, @StartTime, @Length)";

			using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (var cmd = new SqlCommand(sql, cn))
				{
					cmd.Parameters.AddWithValue("@Workstation", Workstation);
					cmd.Parameters.AddWithValue("@UserName", ADOHelper.NullCheck(UserName));
					cmd.Parameters.AddWithValue("@Chair", Chair);
					cmd.Parameters.AddWithValue("@StartTime", StartTime);
					cmd.Parameters.AddWithValue("@Length", Length);

					// ExecuteNonQuery returns the number of inserted rows, so a count of zero is
					// treated as a failed write.
					if (cmd.ExecuteNonQuery() == 0)
					{
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}

					// Records the stored key, so a later Update targets this row even if
					// Workstation is changed afterwards.
					_originalWorkstation = Workstation;
				}
			}
		}

		[Transactional(Csla.TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			// Changing the key is done by inserting a copy under the new Workstation and then
			// deleting the row under the old one. Every step runs inside this method's
			// TransactionScope.
			if (OriginalWorkstation != Workstation)
			{
				// this is how we support it in recordsets
				var clone = new TSchedulerLock
				{
					Workstation = this.Workstation,
					UserName = this.UserName,
					Chair = this.Chair,
					StartTime = this.StartTime,
					Length = this.Length
				};

				// The copy is built with an object initializer, so it is a new object. Its Save
				// runs DataPortal_Insert with the new Workstation.
				clone.Save();

				using (var cn = new SqlConnection(ADOHelper.ConnectionString))
				{
					cn.Open();
					FieldManager.UpdateChildren(this, cn);
				}

				var criteria = new TSchedulerLockCriteria { Workstation = this.OriginalWorkstation };
				// Deletes by the old key. This raises DBConcurrencyException if that row no longer
				// exists.
				DataPortal_Delete(criteria);

				// now update our state to point to the "new" record
				this.OriginalWorkstation = this.Workstation;
			}
			else
			{
				// no need to do this in recordsets because if they don't match the entire bo is gone.
				var sql = $@"
				UPDATE [dbo].[tSchedulerLocks] 
				SET [Workstation] = @Workstation, [UserName] = @UserName, [Chair] = @Chair, [StartTime] = @StartTime, [Length] = @Length
				WHERE [Workstation] = @OriginalWorkstation; 
				SELECT [Workstation]
				FROM [dbo].[tSchedulerLocks]
				WHERE [Workstation] = @OriginalWorkstation";

				using (var cn = new SqlConnection(ADOHelper.ConnectionString))
				{
					cn.Open();
					using (var cmd = new SqlCommand(sql, cn))
					{
						// The WHERE clause matches on the old key, so the same statement can also
						// rewrite Workstation.
						cmd.Parameters.AddWithValue("@OriginalWorkstation", OriginalWorkstation);
						cmd.Parameters.AddWithValue("@Workstation", Workstation);
						cmd.Parameters.AddWithValue("@UserName", ADOHelper.NullCheck(UserName));
						cmd.Parameters.AddWithValue("@Chair", Chair);
						cmd.Parameters.AddWithValue("@StartTime", StartTime);
						cmd.Parameters.AddWithValue("@Length", Length);

						// The count is driven by the UPDATE, and the trailing SELECT does not add
						// to it. Zero means no row had OriginalWorkstation.
						if (cmd.ExecuteNonQuery() == 0)
						{
							throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
						}

						// update our state of the original key so if they call save again it will update the correct record
						_originalWorkstation = Workstation;
					}
				}
			}
		}

		protected override void DataPortal_DeleteSelf()
		{
			// Deletes by OriginalWorkstation, the key the row has in the database.
			DataPortal_Delete(new TSchedulerLockCriteria(_originalWorkstation));
		}

		[Transactional(Csla.TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TSchedulerLockCriteria criteria)
		{
			var sql = $@"DELETE FROM [dbo].[tSchedulerLocks] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
			using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (var cmd = new SqlCommand(sql, cn))
				{
					cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					// Deleting nothing is treated as a concurrency failure. This applies both to
					// the static DeleteTSchedulerLock and to DeleteSelf.
					if (cmd.ExecuteNonQuery() == 0)
					{
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}
				}
			}
		}

		/// <summary>
		/// Both the current key and the original key come from the same column, so a freshly loaded
		/// object has no key change pending. Property checks are bypassed, so no rules or change
		/// events run while the fields are loaded.
		/// </summary>
		private void Map(SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_workstation = reader.GetString("Workstation");
				_originalWorkstation = reader.GetString("Workstation");
				_userName = reader.GetString("UserName");
				_chair = reader.GetInt16("Chair");
				_startTime = reader.GetDateTime("StartTime");
				_length = reader.GetInt16("Length");
			}

			// Clears the new and dirty flags, so the next Save runs Update.
			MarkOld();
		}

		/// <summary>
		/// Returns a reference to an object that inherits from CRUD and is 
		/// defined within this ID
		/// 
		/// Use this in recordsets to fully support CRUD (for the record at least, all CRUD functions are supported if the record's PK is changed...that's a different MO)
		/// </summary>
		public Interfaces.ICRUD SaveForRecordSetSupport()
		{
			// CSLA's Save returns the saved object, which can be a different instance than this
			// one. Callers should keep the returned reference.
			return Save();
		}

		#endregion
	}

}
