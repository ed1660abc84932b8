/*
 * Represents one row of tInsExplosion as a CSLA editable child object: an entry that ties an
 * explosion code and a procedure code to a tooth and a surface. A parent obtains it through the
 * internal factories, and CSLA calls Child_Create or Child_Fetch. When the parent saves, it passes
 * its SqlConnection to Child_Insert, Child_Update or Child_DeleteSelf. These methods open that
 * connection only if it is closed and never dispose it. The database assigns ExplosionNum on
 * insert, and the insert reads the new value back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Rules;
using Csla.Rules.CommonRules;
using Csla.Data;
using DPMS.Business.Maint;
using DPMS.Business.Treatment;

namespace DPMS.Business.Insurance
{
	/// <summary>
	/// TInsExplosion (editable child object).
	/// </summary>
	/// <remarks>
	/// Exploded version of a procedure, for example composite with five tooth-surfaces
	/// </remarks>
	[Serializable]
	public class TInsExplosion : BusinessBase<TInsExplosion>, IInsExplosion
	{
		#region Business Methods

		/// <summary>
		/// Read-only text for the Surface value. The int is cast to ToothSurfaces and passed to
		/// TDentalTreatmentPlan.GetToothSurfaceDesc.
		/// </summary>
		public string SurfaceString
		{
			get
			{
				return TDentalTreatmentPlan.GetToothSurfaceDesc((ToothSurfaces) Surface);
			}
		}

		protected bool AddBusinessValidationRules()
		{
			bool additionalWork = false;

			// MinValue of 1 means the default 0 counts as missing, so both codes must be set to 1
			// or more.
			BusinessRules.AddRule(new MinValue<int>(_explosionCodeNumProperty, 1, "Explosion Code is required."));
			BusinessRules.AddRule(new MinValue<int>(_procCodeNumProperty, 1, "Procedure Code is required."));
			return additionalWork;
		}

		protected static void AddObjectAuthorizationRules()
		{
		}

		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();
			// A true result would skip the MaxLength rule below. The method always returns false,
			// so that rule is always added.
			if (AddBusinessValidationRules())
			{
				return;
			}

			// Tooth may hold at most two characters.
			BusinessRules.AddRule(new MaxLength(_toothProperty, 2));
		}
		#endregion

		#region Factory Methods

		/// <summary>
		/// Factory method. Creates a new <see cref="TInsExplosion"/> object.
		/// </summary>
		/// <returns>A reference to the created <see cref="TInsExplosion"/> object.</returns>
		internal static TInsExplosion NewTInsExplosion()
		{
			// Child create, so Child_Create runs its rules and the object stays a child that only
			// its parent saves.
			return DataPortal.CreateChild<TInsExplosion>();
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TInsExplosion" />, based on given criteria.
		/// </summary>
		/// <param name="explosionNum">The ExplosionNum parameter of the TInsExplosion to fetch.</param>
		/// <returns>A reference to the fetched <see cref="TInsExplosion"/> object.</returns>
		internal static TInsExplosion GetByExplosionNum(Int32 explosionNum)
		{
			TInsExplosionCriteria criteria = new TInsExplosionCriteria
			{
			ExplosionNum = explosionNum
			};
			// Child fetch by ExplosionNum alone. Child_Fetch throws if no row matches.
			return DataPortal.FetchChild<TInsExplosion>(criteria);
		}

		/// <summary>
		/// Determines whether a record exists for the given criteria.
		/// </summary>
		public static bool Exists(TInsExplosionCriteria criteria)
		{
			return ExistsCommand.Execute(criteria);
		}

		/// <summary>
		/// MarkAsChild is needed so that CSLA lets the object be saved only through its parent.
		/// </summary>
		private TInsExplosion()
		{
			/* require use of factory methods */
			MarkAsChild();

		}

		/// <summary>
		/// Sets the key with property checks bypassed, so nothing is marked dirty.
		/// </summary>
		internal TInsExplosion(Int32 explosionNum)
		{
			using (BypassPropertyChecks)
			{
				_explosionNum = explosionNum;
			}
			MarkAsChild();
		}

		internal TInsExplosion(SafeDataReader reader)
		{
			// Map loads the fields and marks the object old, so the parent's save updates it.
			Map(reader);
			MarkAsChild();
		}

		#endregion

		#region Property Declarations
        #region Member Variables

		/// <summary>
		/// Stays 0 on a new object until Child_Insert reads back the generated value.
		/// </summary>
		private Int32 _explosionNum = _explosionNumProperty.DefaultValue;
		private Int32 _explosionCodeNum = _explosionCodeNumProperty.DefaultValue;
		private Int32 _procCodeNum = _procCodeNumProperty.DefaultValue;
		private String _tooth = _toothProperty.DefaultValue;
		private Int32 _surface = _surfaceProperty.DefaultValue;
		private Boolean _deleted = _deletedProperty.DefaultValue;
		private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
		private Int32 _officeID = _officeIDProperty.DefaultValue;

        #endregion

				/// <summary>
				/// The DataObjectField flags mark ExplosionNum as the primary key and as an
				/// identity column.
				/// </summary>
				private static readonly PropertyInfo<Int32> _explosionNumProperty = RegisterProperty<Int32>(p => p.ExplosionNum, string.Empty, RelationshipTypes.PrivateField);
		/// <remarks/>
		[System.ComponentModel.DataObjectField(true, true)]

		public Int32 ExplosionNum
		{
			get { return GetProperty(_explosionNumProperty, _explosionNum); }
			// Internal setter, because the key comes from the database and is used in the WHERE
			// clause of updates and deletes.
			internal set { SetProperty(_explosionNumProperty, ref _explosionNum, value); }
		}

				private static readonly PropertyInfo<Int32> _explosionCodeNumProperty = RegisterProperty<Int32>(p => p.ExplosionCodeNum, string.Empty, RelationshipTypes.PrivateField);
		/// <remarks/>

		public Int32 ExplosionCodeNum
		{
			get { return GetProperty(_explosionCodeNumProperty, _explosionCodeNum); }
			set { SetProperty(_explosionCodeNumProperty, ref _explosionCodeNum, value); }
		}

				private static readonly PropertyInfo<Int32> _procCodeNumProperty = RegisterProperty<Int32>(p => p.ProcCodeNum, string.Empty, RelationshipTypes.PrivateField);
		/// <remarks/>

		public Int32 ProcCodeNum
		{
			get { return GetProperty(_procCodeNumProperty, _procCodeNum); }
			set { SetProperty(_procCodeNumProperty, ref _procCodeNum, value); }
		}

				private static readonly PropertyInfo<String> _toothProperty = RegisterProperty<String>(p => p.Tooth, string.Empty, RelationshipTypes.PrivateField);
		/// <remarks/>

		public String Tooth
		{
			get { return GetProperty(_toothProperty, _tooth); }
			set { SetProperty(_toothProperty, ref _tooth, value); }
		}

				private static readonly PropertyInfo<Int32> _surfaceProperty = RegisterProperty<Int32>(p => p.Surface, string.Empty, RelationshipTypes.PrivateField);
		/// <remarks/>

		public Int32 Surface
		{
			get { return GetProperty(_surfaceProperty, _surface); }
			// Stored as a plain int, and SurfaceString reads it as a ToothSurfaces value.
			set { SetProperty(_surfaceProperty, ref _surface, value); }
		}

				private static readonly PropertyInfo<Boolean> _deletedProperty = RegisterProperty<Boolean>(p => p.Deleted, string.Empty, RelationshipTypes.PrivateField);
		/// <remarks/>

		public Boolean Deleted
		{
			get { return GetProperty(_deletedProperty, _deleted); }
			// An ordinary column that is saved like the others. Deleting the row goes through
			// Child_DeleteSelf instead.
			set { SetProperty(_deletedProperty, ref _deleted, value); }
		}

				private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
		/// <remarks/>

		public DateTime Dtmodfd
		{
			get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
			set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
		}

				private static readonly PropertyInfo<Int32> _officeIDProperty = RegisterProperty<Int32>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
		/// <remarks/>

		public Int32 OfficeID
		{
			get { return GetProperty(_officeIDProperty, _officeID); }
			set { SetProperty(_officeIDProperty, ref _officeID, value); }
		}


		#endregion

		#region Data Access

		/// <summary>
		/// Called when a new <see cref="TInsExplosion"/> object is being created.
		/// </summary>
		protected override void Child_Create()
		{
			// Checks the rules at once, so a new object starts with both code rules broken until
			// its codes are set.
			BusinessRules.CheckRules();
		}

		private void Child_Fetch(TInsExplosionCriteria criteria)
		{
			// The WHERE clause and the parameters at 663 both come from criteria.StateBag.
			var sql = $"SELECT [ExplosionNum], [ExplosionCodeNum], [ProcCodeNum], [Tooth], [Surface], [Deleted], [dtmodfd], [OfficeID] FROM [dbo].[tInsExplosion] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(sql, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var reader = new SafeDataReader(command.ExecuteReader()))
					{
						// Only the first row is mapped. No row raises an Exception naming the
						// criteria.
						if (reader.Read())
						{
							Map(reader);
						}
						else
						{
							throw new Exception($"The record was not found in 'tInsExplosion' using the following criteria: {criteria}.");
						}
					}
				}
			}		
		}



		//called from parent
		private void Child_Insert(SqlConnection connection)
		{			
			bool cancel = false;
			// Sets Dtmodfd and OfficeID before they are bound as parameters.
			OnChildInserting(connection, ref cancel);
			if (cancel)
			{
				return;
			}

			// The parent's connection is reused and left open for the other children.
			if (connection.State != ConnectionState.Open)
			{
				connection.Open();
			}
			// ExplosionNum is not inserted. SCOPE_IDENTITY returns the identity made by this
			// INSERT, so the SELECT returns the new row's key.
			using (var command = new SqlCommand("INSERT INTO [dbo].[tInsExplosion] ([ExplosionCodeNum], [ProcCodeNum], [Tooth], [Surface], [Deleted], [dtmodfd], [OfficeID]) VALUES (@ExplosionCodeNum, @ProcCodeNum, @Tooth, @Surface, @Deleted, @dtmodfd, @OfficeID); SELECT [ExplosionNum] FROM [dbo].[tInsExplosion] WHERE ExplosionNum = SCOPE_IDENTITY()", connection))
			{
				command.Parameters.AddWithValue("@ExplosionCodeNum", ExplosionCodeNum);
				command.Parameters.AddWithValue("@ProcCodeNum", ProcCodeNum);
				command.Parameters.AddWithValue("@Tooth", Tooth);
				command.Parameters.AddWithValue("@Surface", Surface);
				command.Parameters.AddWithValue("@Deleted", Deleted);
				command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
				command.Parameters.AddWithValue("@OfficeID", OfficeID);

				using (var reader = new SafeDataReader(command.ExecuteReader()))
				{
					if (reader.Read())
					{
						// Written to the field directly, so setting the key does not go through
						// property rules.
						_explosionNum = reader.GetInt32("ExplosionNum");

					}
				}
			}
		}

		// May be called from parent
		private void Child_Update(SqlConnection connection)
		{		
			bool cancel = false;
			OnChildUpdating(connection, ref cancel);
			if (cancel)
			{
				return;
			}

			if (connection.State != ConnectionState.Open)
			{
				connection.Open();
			}
			// OfficeID is written back unchanged. OnChildUpdating refreshes only Dtmodfd.
			using (var command = new SqlCommand("UPDATE [dbo].[tInsExplosion]  SET [ExplosionCodeNum] = @ExplosionCodeNum, [ProcCodeNum] = @ProcCodeNum, [Tooth] = @Tooth, [Surface] = @Surface, [Deleted] = @Deleted, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID WHERE [ExplosionNum] = @ExplosionNum", connection))
			{
				command.Parameters.AddWithValue("@ExplosionNum", ExplosionNum);
				command.Parameters.AddWithValue("@ExplosionCodeNum", ExplosionCodeNum);
				command.Parameters.AddWithValue("@ProcCodeNum", ProcCodeNum);
				command.Parameters.AddWithValue("@Tooth", Tooth);
				command.Parameters.AddWithValue("@Surface", Surface);
				command.Parameters.AddWithValue("@Deleted", Deleted);
				command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
				command.Parameters.AddWithValue("@OfficeID", OfficeID);

				using (var reader = new SafeDataReader(command.ExecuteReader()))
				{
					// The row count is not checked, so an update that matches no row raises no
					// error, unlike the delete.
					reader.Read();
				}
			}

		}

		//Self deletion
		private void Child_DeleteSelf(SqlConnection connection)
		{
			// Like the insert and update, the connection is only opened when it is closed.
			if (connection.State != ConnectionState.Open)
			{
				connection.Open();
			}
			// Deletes by the key this object holds, on the parent's connection.
			DataPortal_Delete(new TInsExplosionCriteria(_explosionNum), connection);
		}	

		/// <summary>
		/// Self deletion. Deletes the <see cref="TInsExplosion" />.
		/// </summary>
		protected void DataPortal_Delete(TInsExplosionCriteria criteria, SqlConnection connection)
		{
			// Expects an open connection, which Child_DeleteSelf provides.
			using (var command = new SqlCommand($"DELETE FROM [dbo].[tInsExplosion] {ADOHelper.BuildWhereStatement(criteria.StateBag)}", connection))
			{
				command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

				// Deleting a row that no longer exists raises DBConcurrencyException.
				if (command.ExecuteNonQuery() == 0)
				{
					throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
				}
			}
		}

		private void Map(SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_explosionNum = reader.GetInt32("ExplosionNum");
				_explosionCodeNum = reader.GetInt32("ExplosionCodeNum");
				_procCodeNum = reader.GetInt32("ProcCodeNum");
				_tooth = reader.GetString("Tooth");
				_surface = reader.GetInt32("Surface");
				_deleted = reader.GetBoolean("Deleted");
				_dtmodfd = reader.GetDateTime("dtmodfd");
				_officeID = reader.GetInt32("OfficeID");
				
			}
			// Mapped objects are marked as children and as old, so the parent's save sends them to
			// Child_Update.
			MarkAsChild();
			MarkOld();
		}

		private void OnChildInserting(SqlConnection connection, ref bool cancel)
		{
			Dtmodfd = DateTimer.Now;
			// The office comes from TConfig.Current when the row is inserted and is not changed on
			// later updates.
			OfficeID = TConfig.Current.OfficeId;
		}

		private void OnChildUpdating(SqlConnection connection, ref bool cancel)
		{
			Dtmodfd = DateTimer.Now;
		}
		#endregion

	}
}
