/*
 * Maps one row of the dbo.tClinical table to a CSLA editable business object and writes it back.
 * Static factories send a new instance or a key-only criteria through the CSLA data portal, which
 * runs DataPortal_Create, DataPortal_Fetch or DataPortal_Delete; Save runs DataPortal_Insert,
 * DataPortal_Update or DataPortal_DeleteSelf depending on the object's state. Fetch and the reader
 * constructor both go through Map, which loads the private backing fields without rule checks and
 * marks the object as persisted, so the next Save issues an UPDATE rather than an INSERT. Before
 * writing, Insert and Update call OnInserting/OnUpdating to stamp Dtmodfd, and Insert also stamps
 * OfficeID; the database supplies ClinicalTransNumber.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DPMS.Business;
using DPMS.Business.Interfaces;
using DPMS.Business.Maint;
using DPMS.Extensions;



namespace DPMS.Business.Clinical
{
	/// <summary>
	/// Serializable so the CSLA data portal can move the object between client and server.
	/// </summary>
	[Serializable]
	public class TClinical
		: Csla.BusinessBase<TClinical>
		, DPMS.Business.Interfaces.ICRUD
	{

		#region Properties and Fields

		/// <summary>
		/// Each property pairs a registered PropertyInfo with a private backing field
		/// (RelationshipTypes.PrivateField). GetProperty/SetProperty then apply authorization,
		/// rules and change tracking, while Map and the insert can assign the field directly.
		/// </summary>
		private static readonly Csla.PropertyInfo<System.Int32> _clinicalTransNumberProperty = RegisterProperty<System.Int32>(p => p.ClinicalTransNumber, string.Empty, Csla.RelationshipTypes.PrivateField);
		/// <summary>
		/// Marked as primary key and identity for data-binding tools; the setter is internal
		/// because the value comes from the database on insert or from Map.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, true)]
		public System.Int32 ClinicalTransNumber
		{
			get { return GetProperty(_clinicalTransNumberProperty, _clinicalTransNumber); }
			internal set { SetProperty(_clinicalTransNumberProperty, ref _clinicalTransNumber, value); }
		}
		private System.Int32 _clinicalTransNumber = _clinicalTransNumberProperty.DefaultValue;

		private static readonly Csla.PropertyInfo<System.Int32> _clinicalTransPatsProperty = RegisterProperty<System.Int32>(p => p.ClinicalTransPats, string.Empty, Csla.RelationshipTypes.PrivateField);
		public System.Int32 ClinicalTransPats
		{
			get { return GetProperty(_clinicalTransPatsProperty, _clinicalTransPats); }
			set { SetProperty(_clinicalTransPatsProperty, ref _clinicalTransPats, value); }
		}
		private System.Int32 _clinicalTransPats = _clinicalTransPatsProperty.DefaultValue;

		private static readonly Csla.PropertyInfo<System.DateTime> _clinicalTransSystemDateProperty = RegisterProperty<System.DateTime>(p => p.ClinicalTransSystemDate, string.Empty, Csla.RelationshipTypes.PrivateField);
		public System.DateTime ClinicalTransSystemDate
		{
			get { return GetProperty(_clinicalTransSystemDateProperty, _clinicalTransSystemDate); }
			set { SetProperty(_clinicalTransSystemDateProperty, ref _clinicalTransSystemDate, value); }
		}
		private System.DateTime _clinicalTransSystemDate = _clinicalTransSystemDateProperty.DefaultValue;

		private static readonly Csla.PropertyInfo<System.DateTime> _clinicalTransDateProperty = RegisterProperty<System.DateTime>(p => p.ClinicalTransDate, string.Empty, Csla.RelationshipTypes.PrivateField);
		public System.DateTime ClinicalTransDate
		{
			get { return GetProperty(_clinicalTransDateProperty, _clinicalTransDate); }
			set { SetProperty(_clinicalTransDateProperty, ref _clinicalTransDate, value); }
		}
		private System.DateTime _clinicalTransDate = _clinicalTransDateProperty.DefaultValue;

		private static readonly Csla.PropertyInfo<System.Int32> _clinicalTransCodeProperty = RegisterProperty<System.Int32>(p => p.ClinicalTransCode, string.Empty, Csla.RelationshipTypes.PrivateField);
		public System.Int32 ClinicalTransCode
		{
			get { return GetProperty(_clinicalTransCodeProperty, _clinicalTransCode); }
			set { SetProperty(_clinicalTransCodeProperty, ref _clinicalTransCode, value); }
		}
		private System.Int32 _clinicalTransCode = _clinicalTransCodeProperty.DefaultValue;

		private static readonly Csla.PropertyInfo<System.String> _clinicalTransNotesProperty = RegisterProperty<System.String>(p => p.ClinicalTransNotes, string.Empty, Csla.RelationshipTypes.PrivateField);
		public System.String ClinicalTransNotes
		{
			get { return GetProperty(_clinicalTransNotesProperty, _clinicalTransNotes); }
			set { SetProperty(_clinicalTransNotesProperty, ref _clinicalTransNotes, value); }
		}
		private System.String _clinicalTransNotes = _clinicalTransNotesProperty.DefaultValue;

		/// <summary>
		/// Nullable so Map can keep a DBNull column as null instead of turning it into 0.
		/// </summary>
		private static readonly Csla.PropertyInfo<System.Int32?> _clinicalARReferenceProperty = RegisterProperty<System.Int32?>(p => p.ClinicalARReference, string.Empty, default(System.Int32?), Csla.RelationshipTypes.PrivateField);
		public System.Int32? ClinicalARReference
		{
			get { return GetProperty(_clinicalARReferenceProperty, _clinicalARReference); }
			set { SetProperty(_clinicalARReferenceProperty, ref _clinicalARReference, value); }
		}
		private System.Int32? _clinicalARReference = _clinicalARReferenceProperty.DefaultValue;

		/// <summary>
		/// Registered with an explicit null default, so a new object starts with ClinicalUser null;
		/// AddBusinessRules limits it to 20 characters.
		/// </summary>
		private static readonly Csla.PropertyInfo<System.String> _clinicalUserProperty = RegisterProperty<System.String>(p => p.ClinicalUser, string.Empty, (System.String)null, Csla.RelationshipTypes.PrivateField);
		public System.String ClinicalUser
		{
			get { return GetProperty(_clinicalUserProperty, _clinicalUser); }
			set { SetProperty(_clinicalUserProperty, ref _clinicalUser, value); }
		}
		private System.String _clinicalUser = _clinicalUserProperty.DefaultValue;

		/// <summary>
		/// Any value a caller sets here is overwritten by OnInserting or OnUpdating before the row
		/// is written.
		/// </summary>
		private static readonly Csla.PropertyInfo<System.DateTime> _dtmodfdProperty = RegisterProperty<System.DateTime>(p => p.Dtmodfd, string.Empty, Csla.RelationshipTypes.PrivateField);
		public System.DateTime Dtmodfd
		{
			get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
			set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
		}
		private System.DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;

		private static readonly Csla.PropertyInfo<System.String> _prescriptionIDProperty = RegisterProperty<System.String>(p => p.PrescriptionID, string.Empty, (System.String)null, Csla.RelationshipTypes.PrivateField);
		public System.String PrescriptionID
		{
			get { return GetProperty(_prescriptionIDProperty, _prescriptionID); }
			set { SetProperty(_prescriptionIDProperty, ref _prescriptionID, value); }
		}
		private System.String _prescriptionID = _prescriptionIDProperty.DefaultValue;

		/// <summary>
		/// Filled from TConfig.Current.OfficeId only when a record is inserted; an update writes
		/// back whatever value the object holds.
		/// </summary>
		private static readonly Csla.PropertyInfo<System.Int32> _officeIDProperty = RegisterProperty<System.Int32>(p => p.OfficeID, string.Empty, Csla.RelationshipTypes.PrivateField);
		public System.Int32 OfficeID
		{
			get { return GetProperty(_officeIDProperty, _officeID); }
			set { SetProperty(_officeIDProperty, ref _officeID, value); }
		}
		private System.Int32 _officeID = _officeIDProperty.DefaultValue;


		#endregion


		#region Methods

		/// <summary>
		/// Returning true makes AddBusinessRules skip the required and max-length rules; it returns
		/// false, so those rules are registered.
		/// </summary>
		protected bool AddBusinessValidationRules()
		{
			return false;
		}


		/// <summary>
		/// Has no body, so no per-type authorization rules are registered here.
		/// </summary>
		protected static void AddObjectAuthorizationRules()
		{

		}


		/// <summary>
		/// RunLocal keeps creation on the calling side because no database work is needed.
		/// CheckRules evaluates the rules at once, so broken rules such as Required on
		/// ClinicalTransNotes are known before the first edit.
		/// </summary>
		[Csla.RunLocal()]
		protected override void DataPortal_Create()
		{

			BusinessRules.CheckRules();
		}

		/// <summary>
		/// Private so outside code goes through the static factories; the data portal can still
		/// reach it.
		/// </summary>
		private TClinical()
		{
			/* require use of factory methods */
		}
		

		/// <summary>
		/// Sets only the key inside BypassPropertyChecks, so no rule, authorization or change
		/// notification runs; the other fields keep their defaults and the object stays new.
		/// </summary>
		internal TClinical(System.Int32 clinicalTransNumber)
		{
			using (BypassPropertyChecks)
			{
				_clinicalTransNumber = clinicalTransNumber;
			}
		}

		/// <summary>
		/// Builds an already-persisted object from the reader's current row, for callers that walk
		/// a result set themselves; the reader must already be positioned on a row.
		/// </summary>
		internal TClinical(Csla.Data.SafeDataReader reader)
		{
			Map(reader);
		}

		/// <summary>
		/// Builds the WHERE clause and its parameters from the criteria's StateBag, then maps only
		/// the first returned row. Extra matching rows are ignored, and when no row matches, a
		/// plain Exception naming the criteria is thrown.
		/// </summary>
		protected void DataPortal_Fetch(TClinicalCriteria criteria)
		{
			string sqlStatement = string.Format(
				"SELECT [ClinicalTransNumber], [ClinicalTransPats], [ClinicalTransSystemDate], [ClinicalTransDate], [ClinicalTransCode], [ClinicalTransNotes], [ClinicalARReference], [ClinicalUser], [dtmodfd], [PrescriptionID], [OfficeID] FROM [dbo].[tClinical] {0}",
				ADOHelper.BuildWhereStatement(criteria.StateBag)
			);
			using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new System.Data.SqlClient.SqlCommand(sqlStatement, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var reader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
					{
						if (reader.Read())
						{
							Map(reader);
						}
						else
						{
							throw new Exception(string.Format("The record was not found in 'tClinical' using the following criteria: {0}.", criteria));
						}
					}
				}
			}

		}

		/// <summary>
		/// If AddBusinessValidationRules returns true, the standard rules below are not added.
		/// Otherwise ClinicalTransNotes is required and at most 255 characters, ClinicalUser at
		/// most 20, and PrescriptionID at most 12.
		/// </summary>
		protected override void AddBusinessRules()
		{
			// call base class
			base.AddBusinessRules();

			if(AddBusinessValidationRules())
			{
				return;
			}

			//required rules
			BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_clinicalTransNotesProperty));
			//max length Rules
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_clinicalTransNotesProperty, 255));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_clinicalUserProperty, 20));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_prescriptionIDProperty, 12));
		}

		/// <summary>
		/// Goes through the data portal so that DataPortal_Create runs and the new object has its
		/// rules checked.
		/// </summary>
		public static TClinical NewTClinical()
		{
			return Csla.DataPortal.Create<TClinical>();
		}

		/// <summary>
		/// The criteria carries only the key, so DataPortal_Fetch filters on ClinicalTransNumber
		/// and throws if no row has it.
		/// </summary>
		public static TClinical GetByClinicalTransNumber(System.Int32 clinicalTransNumber)
		{
			return Csla.DataPortal.Fetch<TClinical>(new TClinicalCriteria { ClinicalTransNumber = clinicalTransNumber });
		}

		/// <summary>
		/// Deletes by key without loading the object; DataPortal_Delete throws
		/// DBConcurrencyException when no row was removed.
		/// </summary>
		public static void DeleteTClinical(System.Int32 clinicalTransNumber)
		{
			Csla.DataPortal.Delete<TClinical>(new TClinicalCriteria { ClinicalTransNumber = clinicalTransNumber });
		}

		/// <summary>
		/// Runs just before the INSERT and stamps the modification time and the current office. If
		/// cancel comes back true, DataPortal_Insert returns without writing.
		/// </summary>
		private void OnInserting(ref bool cancel)
		{
			Dtmodfd = DateTimer.Now;
			OfficeID = TConfig.Current.OfficeId;
		}

		/// <summary>
		/// Runs just before the UPDATE; only the timestamp is refreshed, so OfficeID keeps the
		/// value already on the object.
		/// </summary>
		private void OnUpdating(ref bool cancel)
		{
			Dtmodfd = DateTimer.Now;
		}

		/// <summary>
		/// Runs when Save is called on a new object, inside a TransactionScope. It inserts every
		/// column except the identity key, then selects the row whose key equals SCOPE_IDENTITY(),
		/// which limits the lookup to the identity generated in this statement's scope.
		/// </summary>
		[Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			bool cancel = false;
			OnInserting(ref cancel);
			if (cancel) return;
			using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new System.Data.SqlClient.SqlCommand("INSERT INTO [dbo].[tClinical] ([ClinicalTransPats], [ClinicalTransSystemDate], [ClinicalTransDate], [ClinicalTransCode], [ClinicalTransNotes], [ClinicalARReference], [ClinicalUser], [dtmodfd], [PrescriptionID], [OfficeID]) VALUES (@ClinicalTransPats, @ClinicalTransSystemDate, @ClinicalTransDate, @ClinicalTransCode, @ClinicalTransNotes, @ClinicalARReference, @ClinicalUser, @dtmodfd, @PrescriptionID, @OfficeID); SELECT [ClinicalTransNumber] FROM [dbo].[tClinical] WHERE ClinicalTransNumber = SCOPE_IDENTITY()", connection))
				{
					command.Parameters.AddWithValue("@ClinicalTransPats", ClinicalTransPats);
					command.Parameters.AddWithValue("@ClinicalTransSystemDate", ClinicalTransSystemDate);
					command.Parameters.AddWithValue("@ClinicalTransDate", ClinicalTransDate);
					command.Parameters.AddWithValue("@ClinicalTransCode", ClinicalTransCode);
					command.Parameters.AddWithValue("@ClinicalTransNotes", ClinicalTransNotes);
					// The nullable reference and the optional strings pass through
					// ADOHelper.NullCheck, while ClinicalTransNotes, which has a Required rule, is
					// sent as it is.
					command.Parameters.AddWithValue("@ClinicalARReference", ADOHelper.NullCheck(ClinicalARReference));
					command.Parameters.AddWithValue("@ClinicalUser", ADOHelper.NullCheck(ClinicalUser));
					command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
					command.Parameters.AddWithValue("@PrescriptionID", ADOHelper.NullCheck(PrescriptionID));
					command.Parameters.AddWithValue("@OfficeID", OfficeID);
					using (var reader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
					{
						if (reader.Read())
						{
							// The generated key is written straight to the field, so the internal
							// setter's rule and authorization checks are not involved.
							using (BypassPropertyChecks)
							{
								_clinicalTransNumber = reader.GetInt32("ClinicalTransNumber");
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Runs when Save is called on a changed object that is not new, and writes every column
		/// back by ClinicalTransNumber inside a TransactionScope.
		/// </summary>
		[Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			bool cancel = false;
			OnUpdating(ref cancel);
			if (cancel) return;
			using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new System.Data.SqlClient.SqlCommand("UPDATE [dbo].[tClinical]  SET [ClinicalTransPats] = @ClinicalTransPats, [ClinicalTransSystemDate] = @ClinicalTransSystemDate, [ClinicalTransDate] = @ClinicalTransDate, [ClinicalTransCode] = @ClinicalTransCode, [ClinicalTransNotes] = @ClinicalTransNotes, [ClinicalARReference] = @ClinicalARReference, [ClinicalUser] = @ClinicalUser, [dtmodfd] = @dtmodfd, [PrescriptionID] = @PrescriptionID, [OfficeID] = @OfficeID WHERE [ClinicalTransNumber] = @ClinicalTransNumber", connection))
				{
					command.Parameters.AddWithValue("@ClinicalTransNumber", ClinicalTransNumber);
					command.Parameters.AddWithValue("@ClinicalTransPats", ClinicalTransPats);
					command.Parameters.AddWithValue("@ClinicalTransSystemDate", ClinicalTransSystemDate);
					command.Parameters.AddWithValue("@ClinicalTransDate", ClinicalTransDate);
					command.Parameters.AddWithValue("@ClinicalTransCode", ClinicalTransCode);
					command.Parameters.AddWithValue("@ClinicalTransNotes", ClinicalTransNotes);
					command.Parameters.AddWithValue("@ClinicalARReference", ADOHelper.NullCheck(ClinicalARReference));
					command.Parameters.AddWithValue("@ClinicalUser", ADOHelper.NullCheck(ClinicalUser));
					command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
					command.Parameters.AddWithValue("@PrescriptionID", ADOHelper.NullCheck(PrescriptionID));
					command.Parameters.AddWithValue("@OfficeID", OfficeID);
					using (var reader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
					{
						// Zero affected rows means no row with this ClinicalTransNumber remains,
						// for example after someone else deleted it. The save is then reported as
						// a concurrency conflict instead of passing silently.
						if (reader.RecordsAffected == 0)
						{
							throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
						}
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
		/// Used when a loaded object is marked deleted and saved; it reuses the criteria-based
		/// delete with this object's key.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			DataPortal_Delete(new TClinicalCriteria(_clinicalTransNumber));
		}


		/// <summary>
		/// Deletes every row that the StateBag's WHERE clause matches; with key-only criteria that
		/// is at most one row, and zero rows raises DBConcurrencyException.
		/// </summary>
		[Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TClinicalCriteria criteria)
		{
			string sqlStatement = string.Format(
				"DELETE FROM [dbo].[tClinical] {0}",
				ADOHelper.BuildWhereStatement(criteria.StateBag)
			);
			using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new System.Data.SqlClient.SqlCommand(sqlStatement, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					if (command.ExecuteNonQuery() == 0)
					{
						throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}
				}
			}

		}

		/// <summary>
		/// Shared by Fetch and the reader constructor. Fields are assigned inside
		/// BypassPropertyChecks, so loading neither runs rules nor marks the object dirty; MarkOld
		/// then flags it as existing and unchanged, so the next Save runs DataPortal_Update.
		/// </summary>
		private void Map(Csla.Data.SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_clinicalTransNumber = reader.GetInt32("ClinicalTransNumber");
				_clinicalTransPats = reader.GetInt32("ClinicalTransPats");
				_clinicalTransSystemDate = reader.GetDateTime("ClinicalTransSystemDate");
				_clinicalTransDate = reader.GetDateTime("ClinicalTransDate");
				_clinicalTransCode = reader.GetInt32("ClinicalTransCode");
				_clinicalTransNotes = reader.GetString("ClinicalTransNotes");
				// Only this column is tested for DBNull, because SafeDataReader would turn a null
				// into 0, which could not be told apart from a real value.
				_clinicalARReference = reader.IsDBNull("ClinicalARReference") ? default(System.Int32?) : reader.GetInt32("ClinicalARReference");
				// SafeDataReader returns an empty string for DBNull, so a loaded ClinicalUser or
				// PrescriptionID is empty rather than the null a new object starts with.
				_clinicalUser = reader.GetString("ClinicalUser");
				_dtmodfd = reader.GetDateTime("dtmodfd");
				_prescriptionID = reader.GetString("PrescriptionID");
				_officeID = reader.GetInt32("OfficeID");
			}
			MarkOld();
		}
		

		/// <summary>
		/// Exposes Save through ICRUD; base.Save dispatches to insert, update or delete-self
		/// according to the object's state and returns the object the data portal hands back, which
		/// callers should keep using.
		/// </summary>
		public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
		{
			return base.Save();
		}

		/// <summary>
		/// Asks ExistsCommand whether a row matches the criteria, without loading a TClinical.
		/// </summary>
		public static bool Exists(TClinicalCriteria criteria)
		{
			return DPMS.Business.ExistsCommand.Execute<TClinicalCriteria>(criteria);
		}

		#endregion
	}
}
