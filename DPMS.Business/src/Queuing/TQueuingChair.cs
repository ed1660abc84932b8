/*
 * A CSLA business object for one row of the tQueuingChairs table, with each property kept in its
 * own private field. The static factories go through DataPortal, which runs the matching
 * DataPortal_ method: Create runs the rules, Fetch loads a row through Map, and Delete removes a
 * row by key. Save on an instance runs Insert, Update or DeleteSelf. OriginalChairID keeps the key
 * as it was last read or written, so an update can find the stored row and spot a changed key. A
 * changed key is saved as a new row, then the row under the old key is deleted.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Reflection;
using System.Text;
using Csla;
using Csla.Data;
using Csla.Core;
using Csla.Rules;
using Csla.Rules.CommonRules;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Design;

namespace DPMS.Business.Queuing
{
	[Serializable]
	public class TQueuingChair : BusinessBase<TQueuingChair>, DPMS.Business.Interfaces.ICRUD
	{
	#region Business Methods
	
		#region Properties
		/// <summary>
		/// ChairID is the key: DataObjectField(true, false) marks it as a primary key that is not
		/// an identity column, so the caller must supply its value.
		/// </summary>
		private static readonly PropertyInfo<string> _chairIDProperty = RegisterProperty<string>(p => p.ChairID, string.Empty, RelationshipTypes.PrivateField);
		private string _chairID = _chairIDProperty.DefaultValue;
		[System.ComponentModel.DataObjectField(true, false)]
		public string ChairID
		{
			get { return GetProperty(_chairIDProperty, _chairID); }
			set { SetProperty(_chairIDProperty, ref _chairID, value); }
		}

		/// <summary>
		/// Holds the key as stored in the database. Map, Insert and Update set it, and the UPDATE
		/// and DeleteSelf use it in their WHERE, so changing ChairID alone never moves which row
		/// they target.
		/// </summary>
		private static readonly PropertyInfo<string> _originalChairIDProperty = RegisterProperty<string>(p => p.OriginalChairID, string.Empty, RelationshipTypes.PrivateField);
		private string _originalChairID = _originalChairIDProperty.DefaultValue;
		internal string OriginalChairID
		{
			get { return GetProperty(_originalChairIDProperty, _originalChairID); }
			set { SetProperty(_originalChairIDProperty, ref _originalChairID, value); }
		}

		private static readonly PropertyInfo<string> _chairNameProperty = RegisterProperty<string>(p => p.ChairName, string.Empty, RelationshipTypes.PrivateField);
		private string _chairName = _chairNameProperty.DefaultValue;
		public string ChairName
		{
			get { return GetProperty(_chairNameProperty, _chairName); }
			set { SetProperty(_chairNameProperty, ref _chairName, value); }
		}

		private static readonly PropertyInfo<bool> _chairUsedProperty = RegisterProperty<bool>(p => p.ChairUsed, string.Empty, RelationshipTypes.PrivateField);
		private bool _chairUsed = _chairUsedProperty.DefaultValue;
		public bool ChairUsed
		{
			get { return GetProperty(_chairUsedProperty, _chairUsed); }
			set { SetProperty(_chairUsedProperty, ref _chairUsed, value); }
		}

		private static readonly PropertyInfo<bool> _chairEnforcedProperty = RegisterProperty<bool>(p => p.ChairEnforced, string.Empty, RelationshipTypes.PrivateField);
		private bool _chairEnforced = _chairEnforcedProperty.DefaultValue;
		public bool ChairEnforced
		{
			get { return GetProperty(_chairEnforcedProperty, _chairEnforced); }
			set { SetProperty(_chairEnforcedProperty, ref _chairEnforced, value); }
		}

		private static readonly PropertyInfo<string> _chairColorProperty = RegisterProperty<string>(p => p.ChairColor, string.Empty, RelationshipTypes.PrivateField);
		private string _chairColor = _chairColorProperty.DefaultValue;
		public string ChairColor
		{
			get { return GetProperty(_chairColorProperty, _chairColor); }
			set { SetProperty(_chairColorProperty, ref _chairColor, value); }
		}

		private static readonly PropertyInfo<int> _newAutoChairProperty = RegisterProperty<int>(p => p.NewAutoChair, string.Empty, RelationshipTypes.PrivateField);
		private int _newAutoChair = _newAutoChairProperty.DefaultValue;
		public int NewAutoChair
		{
			get { return GetProperty(_newAutoChairProperty, _newAutoChair); }
			set { SetProperty(_newAutoChairProperty, ref _newAutoChair, value); }
		}

		private static readonly PropertyInfo<int> _autoMinutesProperty = RegisterProperty<int>(p => p.AutoMinutes, string.Empty, RelationshipTypes.PrivateField);
		private int _autoMinutes = _autoMinutesProperty.DefaultValue;
		public int AutoMinutes
		{
			get { return GetProperty(_autoMinutesProperty, _autoMinutes); }
			set { SetProperty(_autoMinutesProperty, ref _autoMinutes, value); }
		}

		private static readonly PropertyInfo<int> _minutesToAlertProperty = RegisterProperty<int>(p => p.MinutesToAlert, string.Empty, RelationshipTypes.PrivateField);
		private int _minutesToAlert = _minutesToAlertProperty.DefaultValue;
		public int MinutesToAlert
		{
			get { return GetProperty(_minutesToAlertProperty, _minutesToAlert); }
			set { SetProperty(_minutesToAlertProperty, ref _minutesToAlert, value); }
		}

		private static readonly PropertyInfo<bool> _moveToOtherChairProperty = RegisterProperty<bool>(p => p.MoveToOtherChair, string.Empty, RelationshipTypes.PrivateField);
		private bool _moveToOtherChair = _moveToOtherChairProperty.DefaultValue;
		public bool MoveToOtherChair
		{
			get { return GetProperty(_moveToOtherChairProperty, _moveToOtherChair); }
			set { SetProperty(_moveToOtherChairProperty, ref _moveToOtherChair, value); }
		}

		/// <summary>
		/// Modification time. OnInserting and OnUpdating stamp it just before each write, so any
		/// value set by a caller is overwritten on save.
		/// </summary>
		private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
		private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
		public DateTime Dtmodfd
		{
			get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
			set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
		}

		#endregion

		/// <summary>
		/// Return false if simple validations will be used (Faster).
        /// Use AddBusinessValidationRules for complex validations.
		/// </summary>
		protected bool AddBusinessValidationRules()
        {
            // Returning false lets AddBusinessRules go on to register the Required and MaxLength
            // rules; returning true would make it return early with only the base rules.
            return false;
        }

        #endregion

    #region Factory Methods

        /// <summary>
        /// Left empty so DataPortal can build instances; the key-change path in DataPortal_Update
        /// also uses it through an object initializer.
        /// </summary>
        private TQueuingChair()
        { /* require use of factory methods */ }

        /// <summary>
        /// Writes the key field directly, so no rule is checked and the object stays new;
        /// _originalChairID keeps its default.
        /// </summary>
        internal TQueuingChair(string chairID)
        { /* require use of factory methods */ 
            using (BypassPropertyChecks)
            {
                this._chairID = chairID;
            }
        }
        
        /// <summary>
        /// Builds an instance from the reader's current row; Map calls MarkOld, so a later Save
        /// runs an update, not an insert.
        /// </summary>
        internal TQueuingChair(SafeDataReader reader)
        { /* require use of factory methods */
            Map(reader);
        }

        public static TQueuingChair NewTQueuingChair()
        {
            // DataPortal_Create runs the rules at once, so a new object starts invalid until
            // ChairID, ChairName and ChairColor are filled.
            return DataPortal.Create<TQueuingChair>();
        }

        public static TQueuingChair GetByChairID(string chairID)
        {
            // Throws if no row matches, because DataPortal_Fetch never returns an empty object.
            return DataPortal.Fetch<TQueuingChair>(new TQueuingChairCriteria { ChairID = chairID });
        }

        public static void DeleteTQueuingChair(string chairID)
        {
            // Deletes by key without loading the row first; DataPortal_Delete throws
            // DBConcurrencyException if no row was removed.
            DataPortal.Delete<TQueuingChair>(new TQueuingChairCriteria { ChairID = chairID });
        }
        #endregion

	#region Auditing NonSQL-StoredProcs Save Overrides and Methods

		/// <summary>
		/// Neither hook sets cancel, so the write that follows always goes ahead.
		/// </summary>
		private void OnInserting(ref bool cancel)
		{
			Dtmodfd = DateTimer.Now;
		}
		
		private void OnUpdating(ref bool cancel)
		{
			Dtmodfd = DateTimer.Now;
		}
	
	#endregion

	#region Data Access

		[RunLocal]
		protected override void DataPortal_Create()
		{
			// Running the rules here flags the empty required fields on a new object before the
			// user edits anything.
			BusinessRules.CheckRules();
		}

		protected void DataPortal_Fetch(TQueuingChairCriteria criteria)
		{
			string sql = string.Format("SELECT [ChairID], [ChairName], [ChairUsed], [ChairEnforced], [ChairColor], [NewAutoChair], [AutoMinutes], [MinutesToAlert], [MoveToOtherChair], [dtmodfd] FROM [dbo].[tQueuingChairs] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn))
				{
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (SafeDataReader reader = new SafeDataReader(cm.ExecuteReader()))
					{
						// Only the first matching row is read; if none matches, the generic
						// exception reports the criteria as text.
						if (reader.Read())
						{
							Map(reader);
						}
						else
						{
							throw new Exception(string.Format("The record was not found in 'tQueuingChairs' using the following criteria: {0}.", criteria));
						}
					}
				}
			}
		}

		
		/// <summary>
		/// Runs inside a TransactionScope, so the insert commits only if the method completes
		/// without throwing.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			bool cancel = false;
			OnInserting(ref cancel);
			
			if (cancel)
				return;
			
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand("INSERT INTO [dbo].[tQueuingChairs] ([ChairID], [ChairName], [ChairUsed], [ChairEnforced], [ChairColor], [NewAutoChair], [AutoMinutes], [MinutesToAlert], [MoveToOtherChair], [dtmodfd]) VALUES (@ChairID, @ChairName, @ChairUsed, @ChairEnforced, @ChairColor, @NewAutoChair, @AutoMinutes, @MinutesToAlert, @MoveToOtherChair, @dtmodfd)", cn))
				{
					cm.Parameters.AddWithValue("@ChairID", ChairID);
					cm.Parameters.AddWithValue("@ChairName", ChairName);
					cm.Parameters.AddWithValue("@ChairUsed", ChairUsed);
					cm.Parameters.AddWithValue("@ChairEnforced", ChairEnforced);
					cm.Parameters.AddWithValue("@ChairColor", ChairColor);
					cm.Parameters.AddWithValue("@NewAutoChair", NewAutoChair);
					cm.Parameters.AddWithValue("@AutoMinutes", AutoMinutes);
					cm.Parameters.AddWithValue("@MinutesToAlert", MinutesToAlert);
					cm.Parameters.AddWithValue("@MoveToOtherChair", MoveToOtherChair);
					cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
				
					// A result of zero rows is reported as a concurrency failure, not returned
					// silently.
					int affected = cm.ExecuteNonQuery();
					if (affected == 0)
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

					// From now on the key as stored equals the current key, so the next Update
					// takes the plain UPDATE path.
					this._originalChairID = ChairID;
				}
			}
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			bool cancel = false;
			OnUpdating(ref cancel);
			
			if (cancel)
				return;
			
			// ChairID is the primary key, so a changed key cannot be a simple update. For example,
			// if a row loaded as "A" is renamed to "B", a copy is saved as new row "B", the
			// children are updated, row "A" is deleted, and OriginalChairID becomes "B".
			if (OriginalChairID != ChairID)
			{
				// The copy is built through the private constructor, so it is new and Save inserts
				// it with every current value, Dtmodfd included.
				new TQueuingChair
				{ 
					ChairID = ChairID,
					ChairName = ChairName,
					ChairUsed = ChairUsed,
					ChairEnforced = ChairEnforced,
					ChairColor = ChairColor,
					NewAutoChair = NewAutoChair,
					AutoMinutes = AutoMinutes,
					MinutesToAlert = MinutesToAlert,
					MoveToOtherChair = MoveToOtherChair,
					Dtmodfd = Dtmodfd
				}.Save();
	
				using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
				{
					cn.Open();
					FieldManager.UpdateChildren(this, cn);
				}
				
				TQueuingChairCriteria criteria = new TQueuingChairCriteria
				{ 
					ChairID = OriginalChairID
				};
				
				// The old row is removed only after the new one has been saved, so any failure
				// before this point leaves the original row in place.
				this.DataPortal_Delete(criteria);
				this.OriginalChairID = ChairID;
			}
			else
			{
				using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
				{
					cn.Open();
					// The WHERE uses the original key; the trailing SELECT adds no rows to the
					// ExecuteNonQuery count, so affected is the number of rows the UPDATE changed.
					using (SqlCommand cm = new SqlCommand("UPDATE [dbo].[tQueuingChairs]  SET [ChairID] = @ChairID, [ChairName] = @ChairName, [ChairUsed] = @ChairUsed, [ChairEnforced] = @ChairEnforced, [ChairColor] = @ChairColor, [NewAutoChair] = @NewAutoChair, [AutoMinutes] = @AutoMinutes, [MinutesToAlert] = @MinutesToAlert, [MoveToOtherChair] = @MoveToOtherChair, [dtmodfd] = @dtmodfd WHERE [ChairID] = @OriginalChairID; SELECT [ChairID] FROM [dbo].[tQueuingChairs] WHERE [ChairID] = @OriginalChairID", cn))
					{
						cm.Parameters.AddWithValue("@OriginalChairID", OriginalChairID);
						cm.Parameters.AddWithValue("@ChairID", ChairID);
						cm.Parameters.AddWithValue("@ChairName", ChairName);
						cm.Parameters.AddWithValue("@ChairUsed", ChairUsed);
						cm.Parameters.AddWithValue("@ChairEnforced", ChairEnforced);
						cm.Parameters.AddWithValue("@ChairColor", ChairColor);
						cm.Parameters.AddWithValue("@NewAutoChair", NewAutoChair);
						cm.Parameters.AddWithValue("@AutoMinutes", AutoMinutes);
						cm.Parameters.AddWithValue("@MinutesToAlert", MinutesToAlert);
						cm.Parameters.AddWithValue("@MoveToOtherChair", MoveToOtherChair);
						cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);

						int affected = cm.ExecuteNonQuery();
						if (affected == 0)
							throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
	
						this._originalChairID = ChairID;
					}
				}
			}
		}

		/// <summary>
		/// Save calls this when the object has been marked for deletion.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			// Deletes by the key as stored, so a changed but unsaved key still targets the
			// original row.
			this.DataPortal_Delete(new TQueuingChairCriteria(this._originalChairID));
		}

		/// <summary>
		/// Shared by the static delete, DeleteSelf and the key-change branch of DataPortal_Update;
		/// in each case, removing no rows throws DBConcurrencyException.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TQueuingChairCriteria criteria)
		{
			string sql = string.Format("DELETE FROM [dbo].[tQueuingChairs] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn))
				{
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					if (cm.ExecuteNonQuery() == 0)
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
				}
			}
		}
		
		/// <summary>
		/// Copies one reader row into the fields, bypassing the rules. ChairID is read into both
		/// the current and the original key, so a freshly loaded object has no pending key change.
		/// </summary>
		private void Map(SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				this._chairID = reader.GetString("ChairID");
				this._originalChairID = reader.GetString("ChairID");
				this._chairName = reader.GetString("ChairName");
				this._chairUsed = reader.GetBoolean("ChairUsed");
				this._chairEnforced = reader.GetBoolean("ChairEnforced");
				this._chairColor = reader.GetString("ChairColor");
				this._newAutoChair = reader.GetInt32("NewAutoChair");
				this._autoMinutes = reader.GetInt32("AutoMinutes");
				this._minutesToAlert = reader.GetInt32("MinutesToAlert");
				this._moveToOtherChair = reader.GetBoolean("MoveToOtherChair");
				this._dtmodfd = reader.GetDateTime("dtmodfd");
			}
			// MarkOld clears the new and dirty flags, so the object counts as an unchanged
			// existing row.
			MarkOld();
		}
		
	#endregion	

		  	#region Business Rules
		    /// <summary>
            /// Business Rules have NO knowledge of the UI Layer.
            /// </summary>
		    protected override void AddBusinessRules()
			{
				base.AddBusinessRules();
				
				// With AddBusinessValidationRules returning false, the lines below always run.
				if (AddBusinessValidationRules())
					return;
				
				// ChairID, ChairName and ChairColor must be non-empty and at most 12, 25 and 15
				// characters long.
				BusinessRules.AddRule(new Required(_chairIDProperty));
				BusinessRules.AddRule(new MaxLength(_chairIDProperty, 12));
				BusinessRules.AddRule(new Required(_chairNameProperty));
				BusinessRules.AddRule(new MaxLength(_chairNameProperty, 25));
				BusinessRules.AddRule(new Required(_chairColorProperty));
				BusinessRules.AddRule(new MaxLength(_chairColorProperty, 15));
            }

			 /// <summary>
            /// Adds the object authorization rules.
            /// </summary>
			protected static void AddObjectAuthorizationRules()
			{
			}
			
			#endregion
			
		#region ICRUD Support

		/// <summary>
		/// Save returns the saved object, which can be a different instance, so callers should use
		/// the result. TQueuingChair implements ICRUD, so the cast succeeds.
		/// </summary>
		public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
		{
			return this.Save() as DPMS.Business.Interfaces.ICRUD;
		}

		#endregion

		#region Exists Command

		/// <summary>
		/// Leaves the lookup to ExistsCommand and loads no TQueuingChair.
		/// </summary>
		public static bool Exists(TQueuingChairCriteria criteria)
		{
			return ExistsCommand.Execute<TQueuingChairCriteria>(criteria);
		}

		#endregion
		
	}
}
