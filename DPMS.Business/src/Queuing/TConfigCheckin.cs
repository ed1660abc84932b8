/*
 * Stores the single check-in configuration row of the dbo.tConfigCheckin table as a CSLA editable
 * business object: the three check-in messages, a late-minutes value, a modified timestamp and an
 * office ID. The factory methods send create, fetch and delete requests through the CSLA
 * DataPortal, which calls the DataPortal_ methods below, and each of those opens its own
 * SqlConnection through ADOHelper. Map fills the fields from a reader and copies ConfigID into
 * OriginalConfigID, so updates and self-deletes find the stored row even after ConfigID is changed
 * in memory. The OnInserting and OnUpdating hooks stamp Dtmodfd before each write. A static
 * Current property caches one instance for shared use.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Csla;
using Csla.Serialization;
using Csla.Serialization.Mobile;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Queuing
{
	[Serializable]
	public class TConfigCheckin : BusinessBase<TConfigCheckin>, ICRUD
	{
		#region Fields

		/// <summary>
		/// Backing fields for properties registered as PrivateField; the static PropertyInfo
		/// members are initialized before any instance exists, so their DefaultValue can be read
		/// here although they are declared further down.
		/// </summary>
		private int _configID = _configIDProperty.DefaultValue;
		private int _originalConfigID = _originalConfigIDProperty.DefaultValue;
		private string _welcomeMessage = _welcomeMessageProperty.DefaultValue;
		private string _successMessage = _successMessageProperty.DefaultValue;
		private string _failureMessage = _failureMessageProperty.DefaultValue;
		private byte _lateMinutes = _lateMinutesProperty.DefaultValue;
		private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
		private int _officeID = _officeIDProperty.DefaultValue;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TConfigCheckin" /> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead. </remarks>
		private TConfigCheckin() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="TConfigCheckin" /> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead. </remarks>
		internal TConfigCheckin(int configID)
		{
			using (BypassPropertyChecks)
			{
				_configID = configID;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TConfigCheckin" /> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead. </remarks>
		internal TConfigCheckin(SafeDataReader reader)
		{
			// Map also calls MarkOld, so an object built from a reader is treated as existing and
			// its next Save runs DataPortal_Update rather than DataPortal_Insert.
			Map(reader);
		}

		#endregion

		#region Business Rules

		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();
			// While AddBusinessValidationRules returns true, only the base rules apply and the
			// message rules below are skipped.
			if (((AddBusinessValidationRules())))
			{
			    return;
			}
			// Each of the three messages must be non-empty and at most 255 characters; because
			// they default to string.Empty, a new object breaks the Required rules until all three
			// are filled.
			BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_welcomeMessageProperty));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_welcomeMessageProperty,255));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_successMessageProperty));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_successMessageProperty,255));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_failureMessageProperty));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_failureMessageProperty,255));
		}

		/// <summary>
		/// Returns false, so AddBusinessRules goes on to add the standard message rules.
		/// </summary>
		protected bool AddBusinessValidationRules()
		{
			return false;
		}

		#endregion

		#region Authorization Rules

		protected static void AddObjectAuthorizationRules()
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// RelationshipTypes.PrivateField keeps the value in the matching instance field, which
		/// GetProperty and SetProperty receive directly or by ref.
		/// </summary>
		private static readonly PropertyInfo<int> _configIDProperty = RegisterProperty<int>(p => p.ConfigID, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// Marks ConfigID as the primary key but not an identity column, so the caller supplies its
		/// value and DataPortal_Insert writes it explicitly.
		/// </summary>
		[DataObjectField(true, false)]
		public int ConfigID
		{
			get { return GetProperty(_configIDProperty, _configID); }
			set { SetProperty(_configIDProperty, ref _configID, value); }
		}

		/// <summary>
		/// Holds the ConfigID value currently stored in the database; Update and DeleteSelf use it
		/// in their WHERE clauses instead of the possibly edited ConfigID.
		/// </summary>
		private static readonly PropertyInfo<int> _originalConfigIDProperty = RegisterProperty<int>(p => p.OriginalConfigID, string.Empty, RelationshipTypes.PrivateField);
		internal int OriginalConfigID
		{
			get { return GetProperty(_originalConfigIDProperty, _originalConfigID); }
			set { SetProperty(_originalConfigIDProperty, ref _originalConfigID, value); }
		}

		private static readonly PropertyInfo<string> _welcomeMessageProperty = RegisterProperty<string>(p => p.WelcomeMessage, string.Empty, RelationshipTypes.PrivateField);
		public string WelcomeMessage
		{
			get { return GetProperty(_welcomeMessageProperty, _welcomeMessage); }
			set { SetProperty(_welcomeMessageProperty, ref _welcomeMessage, value); }
		}

		private static readonly PropertyInfo<string> _successMessageProperty = RegisterProperty<string>(p => p.SuccessMessage, string.Empty, RelationshipTypes.PrivateField);
		public string SuccessMessage
		{
			get { return GetProperty(_successMessageProperty, _successMessage); }
			set { SetProperty(_successMessageProperty, ref _successMessage, value); }
		}

		private static readonly PropertyInfo<string> _failureMessageProperty = RegisterProperty<string>(p => p.FailureMessage, string.Empty, RelationshipTypes.PrivateField);
		public string FailureMessage
		{
			get { return GetProperty(_failureMessageProperty, _failureMessage); }
			set { SetProperty(_failureMessageProperty, ref _failureMessage, value); }
		}

		/// <summary>
		/// A byte, so the value ranges from 0 to 255 and is read with GetByte in Map.
		/// </summary>
		private static readonly PropertyInfo<byte> _lateMinutesProperty = RegisterProperty<byte>(p => p.LateMinutes, string.Empty, RelationshipTypes.PrivateField);
		public byte LateMinutes
		{
			get { return GetProperty(_lateMinutesProperty, _lateMinutes); }
			set { SetProperty(_lateMinutesProperty, ref _lateMinutes, value); }
		}

		/// <summary>
		/// Overwritten by OnInserting and OnUpdating before every insert or update, so any value
		/// set by a caller is replaced when the object is saved.
		/// </summary>
		private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
		public DateTime Dtmodfd
		{
			get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
			set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
		}

		private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
		public int OfficeID
		{
			get { return GetProperty(_officeIDProperty, _officeID); }
			set { SetProperty(_officeIDProperty, ref _officeID, value); }
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Factory method. Creates a new <see cref="TConfigCheckin" /> object.
		/// </summary>
		/// <returns>A reference to the created <see cref="TConfigCheckin"/> object.</returns>
		public static TConfigCheckin NewTConfigCheckin()
		{
			return DataPortal.Create<TConfigCheckin>();
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TConfigCheckin" /> object based on the given <param name="configID" />.
		/// </summary>
		/// <param name="configID">The ConfigID parameter of the TConfigCheckin to fetch.</param>
		/// <returns>A reference to the fetched <see cref="TConfigCheckin"/> object.</returns>
		public static TConfigCheckin GetByConfigID(int configID)
		{
			// Sends criteria keyed by ConfigID through the portal to DataPortal_Fetch, which
			// throws when no row matches.
			return DataPortal.Fetch<TConfigCheckin>(new TConfigCheckinCriteria { ConfigID = configID });
		}

		/// <summary>
		/// Factory method. Deletes a <see cref="TConfigCheckin" /> object, based on given parameters.
		/// </summary>
		/// <param name="configID">The ConfigID of the TConfigCheckin to delete.</param>
		public static void DeleteTConfigCheckin(int configID)
		{
			// Runs DataPortal_Delete directly from criteria without loading the object first.
			DataPortal.Delete<TConfigCheckin>(new TConfigCheckinCriteria { ConfigID = configID });
		}

		#endregion
		
		#region Current
		
		/// <summary>
		/// Process-wide cache shared by every caller of Current until it is replaced through the
		/// setter.
		/// </summary>
		private static TConfigCheckin _current;
		public static TConfigCheckin Current 
		{ 
			get
			{
				// On first read, loads all rows and keeps the first one returned by
				// TConfigCheckinList.GetAll; later reads reuse that instance without querying
				// again.
				if (_current == null)
				{
					TConfigCheckinList list = TConfigCheckinList.GetAll();
					
					_current = list[0];
				}
				
				return _current;
			}
			set
			{
				_current = value;
			}
		}
		
		#endregion

		#region Extensibility Methods

		/// <summary>
		/// Receives cancel by ref so that a hook can stop the insert; the shown body only stamps
		/// Dtmodfd.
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
		#region Insert
		/// <summary>
		/// Creates a new object in the database.
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
			// RunLocal keeps creation on the client without a database call; checking rules here
			// records the broken Required rules of the empty messages at once.
			BusinessRules.CheckRules();
		}

		/// <summary>
		/// Loads a <see cref="TConfigCheckin"/> object from the database, based on given criteria.
		/// </summary>
		/// <param name="criteria">The fetch criteria.</param>
		protected void DataPortal_Fetch(TConfigCheckinCriteria criteria)
		{
				// The WHERE clause and its parameters both come from criteria.StateBag through
				// ADOHelper, so the filter and its values stay in step.
				string sqlCommand = $"SELECT [ConfigID], [WelcomeMessage], [SuccessMessage], [FailureMessage], [LateMinutes], [dtmodfd], [OfficeID] FROM [dbo].[tConfigCheckin] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
				using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
				{
					connection.Open();
					using (SqlCommand command = new SqlCommand(sqlCommand, connection))
					{
						command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
						
						using(var dr = new SafeDataReader(command.ExecuteReader()))
						{
							// Only the first matching row is mapped and any further rows are
							// ignored.
							if (dr.Read())
							{
								Map(dr);
								return;
							}
						}
					
						// Reached only when the reader returned no row; the message includes the
						// criteria's string form.
						throw new Exception($"The record was not found in 'tConfigCheckin' using the following criteria: {criteria}.");
					}
				}
		}

		/// <summary>
		/// Inserts a new <see cref="TConfigCheckin"/> object in the database.
		/// </summary>
		/// <remarks>
		/// Override this method to define how to insert a new <see cref="TConfigCheckin"/> object.
		/// </remarks>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			bool cancel = false;
			// The hook runs before the connection opens, so Dtmodfd is already stamped when the
			// parameters are bound below.
			OnInserting(ref cancel);
			if (((cancel)))
			{
			    return;
			}
			
				using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
				{
					cn.Open();
	
								// Opened inside the TransactionScope set by the attribute, so the
								// insert commits or rolls back with the surrounding data portal
								// operation.
								using (SqlCommand cm = new SqlCommand("INSERT INTO [dbo].[tConfigCheckin] ([ConfigID], [WelcomeMessage], [SuccessMessage], [FailureMessage], [LateMinutes], [dtmodfd], [OfficeID]) VALUES (@ConfigID, @WelcomeMessage, @SuccessMessage, @FailureMessage, @LateMinutes, @dtmodfd, @OfficeID)", cn))
								{
									cm.Parameters.AddWithValue("@ConfigID", ConfigID);
									cm.Parameters.AddWithValue("@WelcomeMessage", WelcomeMessage);
									cm.Parameters.AddWithValue("@SuccessMessage", SuccessMessage);
									cm.Parameters.AddWithValue("@FailureMessage", FailureMessage);
									cm.Parameters.AddWithValue("@LateMinutes", LateMinutes);
									cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
									cm.Parameters.AddWithValue("@OfficeID", OfficeID);
								
									// ExecuteNonQuery returns the number of inserted rows; zero is
									// reported as a DBConcurrencyException.
									if (cm.ExecuteNonQuery() == 0)
									{
										   throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
									}
									// Records the inserted key so that a later update or
									// self-delete targets this row.
									_originalConfigID = ConfigID;
								}
					}
				}
		#endregion
		#region Update
		/// <summary>
		/// Updates in the database all changes made to the <see cref="TConfigCheckin"/> object.
		/// </summary>
		/// <remarks>
		/// Override this method to define how to update an existing <see cref="TConfigCheckin"/> object.
		/// </remarks>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			bool cancel = false;
			OnUpdating(ref cancel);
			if (((cancel)))
			{
			    return;
			}
			#region Save Override
			// A changed key is saved as a new row rather than updated in place. For example, after
			// fetching ConfigID 5 and setting it to 7, this path inserts a copy with key 7,
			// updates child objects, deletes row 5, sets OriginalConfigID to 7 and returns without
			// running the UPDATE below.
			if (OriginalConfigID != ConfigID){					
				// Built with the parameterless constructor, so the copy is new and its Save runs
				// DataPortal_Insert, which stamps its own Dtmodfd.
				TConfigCheckin child1 = new TConfigCheckin{
	ConfigID = ConfigID,
	WelcomeMessage = WelcomeMessage,
	SuccessMessage = SuccessMessage,
	FailureMessage = FailureMessage,
	LateMinutes = LateMinutes,
	Dtmodfd = Dtmodfd,
	OfficeID = OfficeID
	};
				child1.Save();
				using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
				{
					cn.Open();
					// Child updates happen after the new row exists and before the old row is
					// deleted.
					FieldManager.UpdateChildren(this, cn);
				}
				TConfigCheckinCriteria criteria = new TConfigCheckinCriteria{
					ConfigID = OriginalConfigID
					};
				// Deletes by the old key; this throws if no row with that key is left.
				DataPortal_Delete(criteria);
					OriginalConfigID = ConfigID;
					return;
			}	
			#endregion				
					using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
					{
						cn.Open();
						// The WHERE clause uses the stored key, so ConfigID may be rewritten in
						// the same statement; ExecuteNonQuery counts only rows changed by the
						// UPDATE, not rows read by the trailing SELECT.
						using (SqlCommand cm = new SqlCommand("UPDATE [dbo].[tConfigCheckin]  SET [ConfigID] = @ConfigID, [WelcomeMessage] = @WelcomeMessage, [SuccessMessage] = @SuccessMessage, [FailureMessage] = @FailureMessage, [LateMinutes] = @LateMinutes, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID WHERE [ConfigID] = @OriginalConfigID; SELECT [ConfigID] FROM [dbo].[tConfigCheckin] WHERE [ConfigID] = @OriginalConfigID", cn))
						{
							cm.Parameters.AddWithValue("@OriginalConfigID", OriginalConfigID);
							cm.Parameters.AddWithValue("@ConfigID", ConfigID);
							cm.Parameters.AddWithValue("@WelcomeMessage", WelcomeMessage);
							cm.Parameters.AddWithValue("@SuccessMessage", SuccessMessage);
							cm.Parameters.AddWithValue("@FailureMessage", FailureMessage);
							cm.Parameters.AddWithValue("@LateMinutes", LateMinutes);
							cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
							cm.Parameters.AddWithValue("@OfficeID", OfficeID);
												
							// Zero updated rows means no row had OriginalConfigID, which is
							// reported as a DBConcurrencyException.
							if (cm.ExecuteNonQuery() == 0)
							{
								   throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
							}
							// Brings the stored-key tracker in line with the key just written.
							_originalConfigID = ConfigID;
						} 
					}			
		}
		#endregion
		#region Self Delete

			protected override void DataPortal_DeleteSelf()
			{
				// Uses the stored key rather than ConfigID, so an object whose key was edited in
				// memory still deletes its database row.
				DataPortal_Delete(new TConfigCheckinCriteria(_originalConfigID));
			}
		#endregion
		#region Delete

		/// <summary>
		/// Self deletes the <see cref="TConfigCheckin"/> object from database, based on given criteria.
		/// </summary>
		/// <param name="criteria">The delete criteria.</param>
		/// <remarks>
		/// Override this method to define how to delete a <see cref="TConfigCheckin"/> object.
		/// </remarks>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TConfigCheckinCriteria criteria)
		{
				// As in the fetch, the WHERE clause and parameters both come from
				// criteria.StateBag through ADOHelper.
				string sqlCommand = $"DELETE FROM [dbo].[tConfigCheckin] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
				using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
				{
					connection.Open();
					using (SqlCommand command = new SqlCommand(sqlCommand, connection))
					{					
						command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
						
						// Deleting zero rows raises a DBConcurrencyException, so deleting a key
						// that is absent fails instead of passing silently.
						if (command.ExecuteNonQuery() == 0)
						{
							   throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
						}
					}
				}	   
		}
		#endregion

		#region Mappers

		/// <summary>
		/// Writes straight to the backing fields, so loading neither calls the property setters nor
		/// runs their rules.
		/// </summary>
		private void Map(SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_configID = reader.GetInt32("ConfigID");
				// Both key fields read the same column, so right after loading, OriginalConfigID
				// equals ConfigID and the Update method takes its plain UPDATE path.
				_originalConfigID = reader.GetInt32("ConfigID");
				_welcomeMessage = reader.GetString("WelcomeMessage");
				_successMessage = reader.GetString("SuccessMessage");
				_failureMessage = reader.GetString("FailureMessage");
				_lateMinutes = reader.GetByte("LateMinutes");
				_dtmodfd = reader.GetDateTime("dtmodfd");
				_officeID = reader.GetInt32("OfficeID");
			}
			// Marks the object as existing, so its next Save goes to DataPortal_Update.
			MarkOld();
		}
		#endregion
		
		#region Validation rules
				
		/// <summary>
		/// Returns the result of Save typed as ICRUD, the interface this class implements.
		/// </summary>
		public ICRUD SaveForRecordSetSupport()
		{
			return Save();
		}

		/// <summary>
		/// Delegates the existence check for the given criteria to ExistsCommand.Execute.
		/// </summary>
		public static bool Exists(TConfigCheckinCriteria criteria)
		{
		    return ExistsCommand.Execute(criteria);
		}

		#endregion
	}
}
