/*
 * Maps one row of dbo.tClinicalIcon (name, value, location and two flags) to a CSLA editable
 * object and writes it back. Static factories pass a new instance or a key-only criteria to the
 * data portal for Create, Fetch or Delete, and Save runs DataPortal_Insert, DataPortal_Update or
 * DataPortal_DeleteSelf. Fetch and the reader constructor both go through Map, which loads fields
 * without rule checks and marks the object persisted so the next Save updates instead of
 * inserting. No pre-save hook runs here, so the values are written exactly as set; the database
 * assigns IconID through its identity column.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace DPMS.Business.Clinical
{
	/// <summary>
	/// Serializable so the data portal can move the object between client and server.
	/// </summary>
	[Serializable]
	public class TClinicalIcon
		: Csla.BusinessBase<TClinicalIcon>
		, DPMS.Business.Interfaces.ICRUD
	{
		#region Properties and Fields

		/// <summary>
		/// Registered with a private backing field so Map and the insert can assign the key without
		/// the internal setter.
		/// </summary>
		private static readonly Csla.PropertyInfo<System.Int32> _iconIDProperty = RegisterProperty<System.Int32>(p => p.IconID, string.Empty, Csla.RelationshipTypes.PrivateField);
		/// <summary>
		/// Primary key and identity for data-binding tools; the value comes from the database on
		/// insert or from Map.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, true)]
		public System.Int32 IconID
		{
			get { return GetProperty(_iconIDProperty, _iconID); }
			internal set { SetProperty(_iconIDProperty, ref _iconID, value); }
		}
		private System.Int32 _iconID = _iconIDProperty.DefaultValue;

		private static readonly Csla.PropertyInfo<System.String> _iconNameProperty = RegisterProperty<System.String>(p => p.IconName, string.Empty, Csla.RelationshipTypes.PrivateField);
		public System.String IconName
		{
			get { return GetProperty(_iconNameProperty, _iconName); }
			set { SetProperty(_iconNameProperty, ref _iconName, value); }
		}
		private System.String _iconName = _iconNameProperty.DefaultValue;

		private static readonly Csla.PropertyInfo<System.Int32> _iconValueProperty = RegisterProperty<System.Int32>(p => p.IconValue, string.Empty, Csla.RelationshipTypes.PrivateField);
		public System.Int32 IconValue
		{
			get { return GetProperty(_iconValueProperty, _iconValue); }
			set { SetProperty(_iconValueProperty, ref _iconValue, value); }
		}
		private System.Int32 _iconValue = _iconValueProperty.DefaultValue;

		private static readonly Csla.PropertyInfo<System.Int32> _iconLocationProperty = RegisterProperty<System.Int32>(p => p.IconLocation, string.Empty, Csla.RelationshipTypes.PrivateField);
		public System.Int32 IconLocation
		{
			get { return GetProperty(_iconLocationProperty, _iconLocation); }
			set { SetProperty(_iconLocationProperty, ref _iconLocation, value); }
		}
		private System.Int32 _iconLocation = _iconLocationProperty.DefaultValue;

		/// <summary>
		/// Read back with SafeDataReader.GetBoolean, which yields false for a DBNull column.
		/// </summary>
		private static readonly Csla.PropertyInfo<System.Boolean> _iconVisibleProperty = RegisterProperty<System.Boolean>(p => p.IconVisible, string.Empty, Csla.RelationshipTypes.PrivateField);
		public System.Boolean IconVisible
		{
			get { return GetProperty(_iconVisibleProperty, _iconVisible); }
			set { SetProperty(_iconVisibleProperty, ref _iconVisible, value); }
		}
		private System.Boolean _iconVisible = _iconVisibleProperty.DefaultValue;

		private static readonly Csla.PropertyInfo<System.Boolean> _iconDefaultProperty = RegisterProperty<System.Boolean>(p => p.IconDefault, string.Empty, Csla.RelationshipTypes.PrivateField);
		public System.Boolean IconDefault
		{
			get { return GetProperty(_iconDefaultProperty, _iconDefault); }
			set { SetProperty(_iconDefaultProperty, ref _iconDefault, value); }
		}
		private System.Boolean _iconDefault = _iconDefaultProperty.DefaultValue;


		#endregion

		#region Methods

		/// <summary>
		/// Returning true would skip the Required and 50-character rules on IconName; it returns
		/// false, so they are added.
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
		/// Runs on the calling side and checks rules at once, so a new icon reports IconName's
		/// Required rule as broken until a name is set.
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
		private TClinicalIcon()
		{
			/* require use of factory methods */
		}
		
		/// <summary>
		/// Sets only the key inside BypassPropertyChecks, with no rules or change notification; the
		/// object stays new.
		/// </summary>
		internal TClinicalIcon(System.Int32 iconID)
		{
			using (BypassPropertyChecks)
			{
				_iconID = iconID;
			}
		}

		/// <summary>
		/// Loads from a reader already positioned on a row and marks the object as persisted.
		/// </summary>
		internal TClinicalIcon(Csla.Data.SafeDataReader reader)
		{
			Map(reader);
		}

		/// <summary>
		/// Filters by the criteria's StateBag and maps only the first row; when no row matches, a
		/// plain Exception with the criteria text is thrown.
		/// </summary>
		protected void DataPortal_Fetch(TClinicalIconCriteria criteria)
		{
			string sqlStatement = string.Format(
				"SELECT [IconID], [IconName], [IconValue], [IconLocation], [IconVisible], [IconDefault] FROM [dbo].[tClinicalIcon] {0}",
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
							throw new Exception(string.Format("The record was not found in 'tClinicalIcon' using the following criteria: {0}.", criteria));
						}
					}
				}
			}

		}

		/// <summary>
		/// Unless AddBusinessValidationRules returns true, IconName is required and limited to 50
		/// characters.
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
			BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_iconNameProperty));
			//max length Rules
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_iconNameProperty, 50));
		}

		public static TClinicalIcon NewTClinicalIcon()
		{
			return Csla.DataPortal.Create<TClinicalIcon>();
		}

		/// <summary>
		/// Key-only criteria; DataPortal_Fetch throws when no icon has this ID.
		/// </summary>
		public static TClinicalIcon GetByIconID(System.Int32 iconID)
		{
			return Csla.DataPortal.Fetch<TClinicalIcon>(new TClinicalIconCriteria { IconID = iconID });
		}

		/// <summary>
		/// Deletes without fetching; zero deleted rows raise DBConcurrencyException.
		/// </summary>
		public static void DeleteTClinicalIcon(System.Int32 iconID)
		{
			Csla.DataPortal.Delete<TClinicalIcon>(new TClinicalIconCriteria { IconID = iconID });
		}

		/// <summary>
		/// Used by Save on a new object. It inserts all non-key columns inside a TransactionScope
		/// and reads the new key back through SCOPE_IDENTITY() into the backing field.
		/// </summary>
		[Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new System.Data.SqlClient.SqlCommand("INSERT INTO [dbo].[tClinicalIcon] ([IconName], [IconValue], [IconLocation], [IconVisible], [IconDefault]) VALUES (@IconName, @IconValue, @IconLocation, @IconVisible, @IconDefault); SELECT [IconID] FROM [dbo].[tClinicalIcon] WHERE IconID = SCOPE_IDENTITY()", connection))
				{
					command.Parameters.AddWithValue("@IconName", IconName);
					command.Parameters.AddWithValue("@IconValue", IconValue);
					command.Parameters.AddWithValue("@IconLocation", IconLocation);
					command.Parameters.AddWithValue("@IconVisible", IconVisible);
					command.Parameters.AddWithValue("@IconDefault", IconDefault);
					using (var reader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
					{
						if (reader.Read())
						{
							using (BypassPropertyChecks)
							{
								_iconID = reader.GetInt32("IconID");
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Writes every column back by IconID; if no row is updated, for example because the icon
		/// was deleted after loading, a DBConcurrencyException is raised.
		/// </summary>
		[Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new System.Data.SqlClient.SqlCommand("UPDATE [dbo].[tClinicalIcon]  SET [IconName] = @IconName, [IconValue] = @IconValue, [IconLocation] = @IconLocation, [IconVisible] = @IconVisible, [IconDefault] = @IconDefault WHERE [IconID] = @IconID", connection))
				{
					command.Parameters.AddWithValue("@IconID", IconID);
					command.Parameters.AddWithValue("@IconName", IconName);
					command.Parameters.AddWithValue("@IconValue", IconValue);
					command.Parameters.AddWithValue("@IconLocation", IconLocation);
					command.Parameters.AddWithValue("@IconVisible", IconVisible);
					command.Parameters.AddWithValue("@IconDefault", IconDefault);
					using (var reader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
					{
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
		/// Used when a loaded icon is marked deleted and saved; it delegates to the criteria-based
		/// delete with this object's key.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			DataPortal_Delete(new TClinicalIconCriteria(_iconID));
		}


		/// <summary>
		/// Deletes every row that the StateBag's WHERE clause matches, at most one for key-only
		/// criteria; zero rows raises DBConcurrencyException.
		/// </summary>
		[Csla.Transactional(Csla.TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TClinicalIconCriteria criteria)
		{
			string sqlStatement = string.Format(
				"DELETE FROM [dbo].[tClinicalIcon] {0}",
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
		/// Assigns fields directly inside BypassPropertyChecks so loading neither runs rules nor
		/// marks the object dirty, then calls MarkOld so Save treats the icon as an existing,
		/// unchanged record.
		/// </summary>
		private void Map(Csla.Data.SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_iconID = reader.GetInt32("IconID");
				_iconName = reader.GetString("IconName");
				_iconValue = reader.GetInt32("IconValue");
				_iconLocation = reader.GetInt32("IconLocation");
				_iconVisible = reader.GetBoolean("IconVisible");
				_iconDefault = reader.GetBoolean("IconDefault");
			}
			MarkOld();
		}

		/// <summary>
		/// Exposes Save through ICRUD; callers should continue with the returned object.
		/// </summary>
		public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
		{
			return base.Save();
		}

		/// <summary>
		/// Asks ExistsCommand whether a row matches the criteria, without loading a TClinicalIcon.
		/// </summary>
		public static bool Exists(TClinicalIconCriteria criteria)
		{
			return DPMS.Business.ExistsCommand.Execute<TClinicalIconCriteria>(criteria);
		}

		#endregion
	}
}
