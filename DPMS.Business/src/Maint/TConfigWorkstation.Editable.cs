/*
 * Loads, validates and saves one row of the tConfigWorkstation table as a CSLA editable object,
 * keyed by workstation name. The static factory methods go through the data portal, which calls
 * the DataPortal_ methods. Create only checks rules, while Fetch and the reader constructor fill
 * fields through Map and mark the object old, so Save sends it to Update instead of Insert.
 * OriginalWorkstation keeps the key as stored, so updates and deletes still find the row after
 * Workstation is edited. Insert and update stamp Dtmodfd first, and each SQL write that affects no
 * row raises a DBConcurrencyException.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Maint{
	
	///<summary>Settings stored for one workstation.</summary>
	[Serializable]
	public class TConfigWorkstation:BusinessBase<TConfigWorkstation>,ICRUD{
		/// <summary>
		/// Each property is registered as PrivateField, so its value lives in the matching field
		/// below and is passed to GetProperty and SetProperty by the accessors, not kept by the
		/// field manager.
		/// </summary>
		private static readonly PropertyInfo<string> _workstationProperty=RegisterProperty<string>(p => p.Workstation,string.Empty,RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _originalWorkstationProperty=RegisterProperty<string>(p => p.OriginalWorkstation,string.Empty,RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _userIDProperty=RegisterProperty<string>(p => p.UserID,string.Empty,null,RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _showFinancialNotesProperty=RegisterProperty<bool>(p => p.ShowFinancialNotes,string.Empty,RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _showOfficeNotesProperty=RegisterProperty<bool>(p => p.ShowOfficeNotes,string.Empty,RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<DateTime> _dtmodfdProperty=RegisterProperty<DateTime>(p => p.Dtmodfd,string.Empty,RelationshipTypes.PrivateField);

		/// <summary>
		/// Thrown whenever an INSERT, UPDATE or DELETE reports zero affected rows, which covers
		/// both a stale key and a statement that matched nothing.
		/// </summary>
		private const string ConcurrencyMessage="The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.";

		private string _workstation=_workstationProperty.DefaultValue;
		private string _originalWorkstation=_originalWorkstationProperty.DefaultValue;
		private string _userID=_userIDProperty.DefaultValue;
		private bool _showFinancialNotes=_showFinancialNotesProperty.DefaultValue;
		private bool _showOfficeNotes=_showOfficeNotesProperty.DefaultValue;
		private DateTime _dtmodfd=_dtmodfdProperty.DefaultValue;

		private TConfigWorkstation(){
		}

		/// <summary>
		/// Sets only the key, inside BypassPropertyChecks so no rules run and no change is
		/// recorded; the object stays new, so a later Save inserts it.
		/// </summary>
		internal TConfigWorkstation(string workstation){
			using(BypassPropertyChecks){
				_workstation=workstation;
			}
		}

		/// <summary>
		/// Fills every field from the current reader row and marks the object old, for callers that
		/// already hold a positioned reader.
		/// </summary>
		internal TConfigWorkstation(SafeDataReader reader){
			Map(reader);
		}

		///<summary>Primary key.</summary>
		[DataObjectField(true,false)]
		public string Workstation{
			get{ return GetProperty<string>(_workstationProperty,_workstation); }
			set{ SetProperty<string>(_workstationProperty,ref _workstation,value); }
		}

		///<summary>The key as it was last read from or written to the database.</summary>
		internal string OriginalWorkstation{
			get{ return GetProperty<string>(_originalWorkstationProperty,_originalWorkstation); }
			set{ SetProperty<string>(_originalWorkstationProperty,ref _originalWorkstation,value); }
		}

		public string UserID{
			get{ return GetProperty<string>(_userIDProperty,_userID); }
			set{ SetProperty<string>(_userIDProperty,ref _userID,value); }
		}

		public bool ShowFinancialNotes{
			get{ return GetProperty<bool>(_showFinancialNotesProperty,_showFinancialNotes); }
			set{ SetProperty<bool>(_showFinancialNotesProperty,ref _showFinancialNotes,value); }
		}

		public bool ShowOfficeNotes{
			get{ return GetProperty<bool>(_showOfficeNotesProperty,_showOfficeNotes); }
			set{ SetProperty<bool>(_showOfficeNotesProperty,ref _showOfficeNotes,value); }
		}

		///<summary>The last time that this row was changed in the database.</summary>
		public DateTime Dtmodfd{
			get{ return GetProperty<DateTime>(_dtmodfdProperty,_dtmodfd); }
			set{ SetProperty<DateTime>(_dtmodfdProperty,ref _dtmodfd,value); }
		}

		///<summary>Supplies Csla with a new business object</summary>
		public static TConfigWorkstation NewTConfigWorkstation(){
			return DataPortal.Create<TConfigWorkstation>();
		}

		///<summary>Supplies Csla with an existing business object</summary>
		public static TConfigWorkstation GetByWorkstation(string workstation){
			return DataPortal.Fetch<TConfigWorkstation>(new TConfigWorkstationCriteria{ Workstation=workstation });
		}

		///<summary>Supplies Csla with an operation to delete a object.</summary>
		public static void DeleteTConfigWorkstation(string workstation){
			DataPortal.Delete<TConfigWorkstation>(new TConfigWorkstationCriteria{ Workstation=workstation });
		}

		public static bool Exists(TConfigWorkstationCriteria criteria){
			return ExistsCommand.Execute<TConfigWorkstationCriteria>(criteria);
		}

		public ICRUD SaveForRecordSetSupport(){
			return Save();
		}

		/// <summary>
		/// Returns false, so AddBusinessRules never returns early and the three rules below are
		/// always registered.
		/// </summary>
		protected bool AddBusinessValidationRules(){
			return false;
		}

		protected static void AddObjectAuthorizationRules(){
		}

		protected override void AddBusinessRules(){
			base.AddBusinessRules();
			if(AddBusinessValidationRules()){
				return;
			}
			// Workstation defaults to an empty string, so a freshly created object breaks Required
			// and stays invalid until a key is set; a 51-character key breaks MaxLength the same
			// way.
			BusinessRules.AddRule(new Required(_workstationProperty));
			BusinessRules.AddRule(new MaxLength(_workstationProperty,50));
			BusinessRules.AddRule(new MaxLength(_userIDProperty,20));
		}

		/// <summary>
		/// RunLocal keeps creation on the client; nothing is read from the database, and checking
		/// rules here makes the broken Required rule visible at once.
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create(){
			BusinessRules.CheckRules();
		}

		protected void DataPortal_Fetch(TConfigWorkstationCriteria criteria){
			// The WHERE clause and its parameters both come from the criteria's StateBag, so only
			// the values it holds filter the rows.
			string sql=string.Format("SELECT [Workstation], [UserID], [ShowFinancialNotes], [ShowOfficeNotes], [dtmodfd] FROM [dbo].[tConfigWorkstation] {0}",ADOHelper.BuildWhereStatement(criteria.StateBag));
			using(SqlConnection connection=new SqlConnection(ADOHelper.ConnectionString)){
				connection.Open();
				using(SqlCommand command=new SqlCommand(sql,connection)){
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using(SafeDataReader reader=new SafeDataReader(command.ExecuteReader())){
						// An empty result throws, and only the first row is mapped if several
						// match.
						if(!reader.Read()){
							throw new Exception(string.Format("The record was not found in 'tConfigWorkstation' using the following criteria: {0}.",criteria));
						}
						Map(reader);
					}
				}
			}
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert(){
			bool cancel=false;
			// OnInserting stamps Dtmodfd and leaves cancel false, so the insert always proceeds.
			OnInserting(ref cancel);
			if(cancel){
				return;
			}
			using(SqlConnection connection=new SqlConnection(ADOHelper.ConnectionString)){
				connection.Open();
				using(SqlCommand command=new SqlCommand("INSERT INTO [dbo].[tConfigWorkstation] ([Workstation], [UserID], [ShowFinancialNotes], [ShowOfficeNotes], [dtmodfd]) VALUES (@Workstation, @UserID, @ShowFinancialNotes, @ShowOfficeNotes, @dtmodfd)",connection)){
					command.Parameters.AddWithValue("@Workstation",Workstation);
					command.Parameters.AddWithValue("@UserID",ADOHelper.NullCheck(UserID));
					command.Parameters.AddWithValue("@ShowFinancialNotes",ShowFinancialNotes);
					command.Parameters.AddWithValue("@ShowOfficeNotes",ShowOfficeNotes);
					command.Parameters.AddWithValue("@dtmodfd",Dtmodfd);
					if(command.ExecuteNonQuery()==0){
						throw new DBConcurrencyException(ConcurrencyMessage);
					}
					// Writing the field directly syncs the stored key without going through
					// SetProperty.
					_originalWorkstation=Workstation;
				}
			}
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update(){
			bool cancel=false;
			OnUpdating(ref cancel);
			if(cancel){
				return;
			}
			// Example: a row loaded as "WS1" and renamed to "WS2" takes this branch, because
			// OriginalWorkstation is still "WS1".
			if(OriginalWorkstation!=Workstation){
				//The key changed: insert a copy under the new key, then remove the row under the old one.
				TConfigWorkstation copy=new TConfigWorkstation{
					Workstation=Workstation,
					UserID=UserID,
					ShowFinancialNotes=ShowFinancialNotes,
					ShowOfficeNotes=ShowOfficeNotes,
					Dtmodfd=Dtmodfd
				};
				// The copy is new, so Save sends it through DataPortal_Insert, which stamps its
				// own Dtmodfd and throws if no row is written.
				copy.Save();
				using(SqlConnection connection=new SqlConnection(ADOHelper.ConnectionString)){
					connection.Open();
					FieldManager.UpdateChildren(this,connection);
				}
				// The old row is removed only after the copy and child updates succeed; the
				// TransactionScope on this method covers these steps together.
				DataPortal_Delete(new TConfigWorkstationCriteria{ Workstation=OriginalWorkstation });
				// Set after the delete so a later save compares against the new key "WS2".
				OriginalWorkstation=Workstation;
				return;
			}
			using(SqlConnection connection=new SqlConnection(ADOHelper.ConnectionString)){
				connection.Open();
				// The WHERE uses the stored key, so an UPDATE that finds no row under
				// OriginalWorkstation affects nothing and raises the concurrency exception below.
				using(SqlCommand command=new SqlCommand("UPDATE [dbo].[tConfigWorkstation]  SET [Workstation] = @Workstation, [UserID] = @UserID, [ShowFinancialNotes] = @ShowFinancialNotes, [ShowOfficeNotes] = @ShowOfficeNotes, [dtmodfd] = @dtmodfd WHERE [Workstation] = @OriginalWorkstation; SELECT [Workstation] FROM [dbo].[tConfigWorkstation] WHERE [Workstation] = @OriginalWorkstation",connection)){
					command.Parameters.AddWithValue("@OriginalWorkstation",OriginalWorkstation);
					command.Parameters.AddWithValue("@Workstation",Workstation);
					command.Parameters.AddWithValue("@UserID",ADOHelper.NullCheck(UserID));
					command.Parameters.AddWithValue("@ShowFinancialNotes",ShowFinancialNotes);
					command.Parameters.AddWithValue("@ShowOfficeNotes",ShowOfficeNotes);
					command.Parameters.AddWithValue("@dtmodfd",Dtmodfd);
					if(command.ExecuteNonQuery()==0){
						throw new DBConcurrencyException(ConcurrencyMessage);
					}
					_originalWorkstation=Workstation;
				}
			}
		}

		protected override void DataPortal_DeleteSelf(){
			// Uses the stored key, not the current Workstation, so the row that exists in the
			// database is deleted even when the key was edited but not saved.
			DataPortal_Delete(new TConfigWorkstationCriteria(_originalWorkstation));
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TConfigWorkstationCriteria criteria){
			// As in Fetch, the criteria's StateBag builds the WHERE clause; a delete that matches
			// no row is treated as a concurrency failure.
			string sql=string.Format("DELETE FROM [dbo].[tConfigWorkstation] {0}",ADOHelper.BuildWhereStatement(criteria.StateBag));
			using(SqlConnection connection=new SqlConnection(ADOHelper.ConnectionString)){
				connection.Open();
				using(SqlCommand command=new SqlCommand(sql,connection)){
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					if(command.ExecuteNonQuery()==0){
						throw new DBConcurrencyException(ConcurrencyMessage);
					}
				}
			}
		}

		private void Map(SafeDataReader reader){
			// BypassPropertyChecks stops rule checks and change tracking while the loaded values
			// are copied, and the key goes into both fields so the object starts unchanged.
			using(BypassPropertyChecks){
				_workstation=reader.GetString("Workstation");
				_originalWorkstation=reader.GetString("Workstation");
				_userID=reader.GetString("UserID");
				_showFinancialNotes=reader.GetBoolean("ShowFinancialNotes");
				_showOfficeNotes=reader.GetBoolean("ShowOfficeNotes");
				_dtmodfd=reader.GetDateTime("dtmodfd");
			}
			// MarkOld clears the new and dirty flags, so the next Save runs DataPortal_Update.
			MarkOld();
		}

		private void OnInserting(ref bool cancel){
			// Stamped before the SQL runs, so the value written to dtmodfd and the in-memory
			// Dtmodfd agree.
			Dtmodfd=DateTimer.Now;
		}

		private void OnUpdating(ref bool cancel){
			Dtmodfd=DateTimer.Now;
		}
	}
}
