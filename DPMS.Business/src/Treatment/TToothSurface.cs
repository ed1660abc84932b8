namespace DPMS.Business.Treatment
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using Csla;
	using Csla.Data;

	/// <summary>
	/// TToothSurface (editable root object).
	/// </summary>
	[Serializable]
	public class TToothSurface : BusinessBase<TToothSurface>, Interfaces.ICRUD
	{
		#region Business Properties and Methods

		#region Properties

		/// <summary>
		/// SurfaceID is both the key and a user-set value; it is inserted explicitly, not generated
		/// by the database. A new object starts at zero.
		/// </summary>
		private static readonly PropertyInfo<int> _surfaceIDProperty = RegisterProperty<int>(p => p.SurfaceID, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// Surface ID
		/// </summary>
		/// <value>The Surface ID.</value>
		[System.ComponentModel.DataObjectField(true, false)]
		public int SurfaceID
		{
			get { return GetProperty<int>(_surfaceIDProperty, _surfaceID); }
			set { SetProperty<int>(_surfaceIDProperty, ref this._surfaceID, value); }
		}

		private int _surfaceID = _surfaceIDProperty.DefaultValue;


		/// <summary>
		/// Holds the key as loaded or last saved. A difference from SurfaceID sends
		/// DataPortal_Update down the re-key path.
		/// </summary>
		private static readonly PropertyInfo<int> _originalSurfaceIDProperty = RegisterProperty<int>(p => p.OriginalSurfaceID, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// OriginalSurfaceID of this object, usually correspond to PK of record which is loaded into this object.
		/// </summary>
		/// <value>The Original Surface ID.</value>
		internal int OriginalSurfaceID
		{
			get { return GetProperty<int>(_originalSurfaceIDProperty, _originalSurfaceID); }
			set { SetProperty<int>(_originalSurfaceIDProperty, ref this._originalSurfaceID, value); }
		}

		private int _originalSurfaceID = _originalSurfaceIDProperty.DefaultValue;


		/// <summary>
		/// SurfaceDesc is the only validated field: it is required and may hold at most 50
		/// characters.
		/// </summary>
		private static readonly PropertyInfo<string> _surfaceDescProperty = RegisterProperty<string>(p => p.SurfaceDesc, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// Surface Desc
		/// </summary>
		/// <value>The Surface Desc.</value>
		public string SurfaceDesc
		{
			get { return GetProperty<string>(_surfaceDescProperty, _surfaceDesc); }
			set { SetProperty<string>(_surfaceDescProperty, ref this._surfaceDesc, value); }
		}

		private string _surfaceDesc = _surfaceDescProperty.DefaultValue;


		#endregion

		#region Business Rules

		/// <summary>
		/// Allows the set the validation rules for this object.
		/// </summary>
		/// <returns>Returns false, so the common rules are added.</returns>
		protected bool AddBusinessValidationRules()
		{
			// Returning false keeps the common rules for SurfaceDesc. Returning true would leave
			// the object with no rules.
			return false;
		}

		/// <summary>
		/// Adds the business rules.
		/// </summary>
		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();

			if (AddBusinessValidationRules())
                return;

			#region CommonRules

			//Required
			BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_surfaceDescProperty));
			//MaxLength
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_surfaceDescProperty, 50));

			#endregion
		}

		/// <summary>
		/// Adds the object authorization rules.
		/// </summary>
		protected static void AddObjectAuthorizationRules()
		{
		}

		#endregion

		#region Factory Methods
		/// <summary>
		/// Factory method. Creates a new <see cref="TToothSurface"/> object.
		/// </summary>
		/// <returns>A reference to the created <see cref="TToothSurface"/> object.</returns>
		public static TToothSurface NewTToothSurface()
		{
			// Rules are checked on create, so a new surface is invalid until SurfaceDesc is set.
			return DataPortal.Create<TToothSurface>();
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TToothSurface"/> object, based on given parameters.
		/// </summary>
		/// <param name="surfaceID">The SurfaceID.</param>
		/// <returns>A reference to the fetched <see cref="TToothSurface"/> object.</returns>
		public static TToothSurface GetBySurfaceID(int surfaceID)
		{
			// A SurfaceID with no matching row throws rather than returning null.
			return DataPortal.Fetch<TToothSurface>(new TToothSurfaceCriteria() { SurfaceID = surfaceID });
		}

		/// <summary>
		/// Factory method. Deletes a <see cref="TToothSurface"/> object, based on given parameters.
		/// </summary>
		/// <param name="surfaceID">The SurfaceID of the TToothSurface to delete.</param>
		public static void DeleteTToothSurface(int surfaceID)
		{
			// Throws DBConcurrencyException when no row has this SurfaceID.
			DataPortal.Delete<TToothSurface>(new TToothSurfaceCriteria() { SurfaceID = surfaceID });
		}

		/// <summary>
		/// Factory method. Exists a <see cref="TToothSurface"/> object, based on given parameters.
		/// </summary>
		/// <param name="criteria">The criteria.</param>
		/// <returns>True if exists the <see cref="TToothSurface"/> object.</returns>
		public static bool Exists(TToothSurfaceCriteria criteria)
		{
			return ExistsCommand.Execute<TToothSurfaceCriteria>(criteria);
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TToothSurface"/> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		private TToothSurface()
		{
			/* Require use of factory methods */
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TToothSurface"/> class.
		/// </summary>
		/// <param name="surfaceID">The SurfaceID.</param>
		internal TToothSurface(int surfaceID)
		{
			// The key is set without rule checks or dirty tracking.
			using (BypassPropertyChecks)
			{
				_surfaceID = surfaceID;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TToothSurface"/> class.
		/// </summary>
		/// <param name="reader">The SafeDataReader.</param>
		internal TToothSurface(SafeDataReader reader)
		{
			// Loading through Map marks the object old, so Save updates.
			Map(reader);
		}

		#endregion

		#region Methods

		/// <summary>
		/// Called when [create].
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
			BusinessRules.CheckRules();
		}

		#region DataPortal methods

		/// <summary>
		/// Loads a <see cref="TToothSurface"/> object from the database, based on given criteria.
		/// </summary>
		/// <param name="criteria">The fetch criteria.</param>
		protected void DataPortal_Fetch(TToothSurfaceCriteria criteria)
		{
            // Only the first matching row is mapped.
            string sqlcommand = String.Format(
            	@"SELECT [SurfaceID], [SurfaceDesc] FROM [dbo].[tToothSurface] {0}", 
         		ADOHelper.BuildWhereStatement(criteria.StateBag));

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(sqlcommand, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new SafeDataReader(command.ExecuteReader()))
					{
						if (dr.Read())
						{
							Map(dr);
						}
						else
							throw new Exception(string.Format("The record was not found in 'tToothSurface' using the following criteria: {0}.", criteria));
					}
				}
			}
		}

		/// <summary>
		/// Inserts a new <see cref="TToothSurface"/> object in the database.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
					
				using (var command = new SqlCommand(
                    @"INSERT INTO [dbo].[tToothSurface] ([SurfaceID], [SurfaceDesc]) VALUES (@SurfaceID, @SurfaceDesc)",
                    connection))
				{
					command.Parameters.AddWithValue("@SurfaceID", SurfaceID);
					command.Parameters.AddWithValue("@SurfaceDesc", SurfaceDesc);

					// Zero inserted rows is raised as an exception.
					if (command.ExecuteNonQuery() == 0)
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

					// The saved SurfaceID becomes the original key for later updates.
					_originalSurfaceID = SurfaceID;
				}
			}
		}

		/// <summary>
		/// Updates in the database all changes made to the <see cref="TToothSurface"/> object.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			// A changed SurfaceID inserts a new row and deletes the old one rather than updating
			// the key in place.
			if (OriginalSurfaceID != SurfaceID)
			{
				// The new row is inserted first, so a failure leaves the old row in place within
				// the transaction.
				new TToothSurface()
				{
					SurfaceID = SurfaceID,
					SurfaceDesc = SurfaceDesc
				}.Save();
				
				using (var connection = new SqlConnection(ADOHelper.ConnectionString))
				{
			 		connection.Open();
			 
	 				FieldManager.UpdateChildren(this, connection);
			 	}

				var criteria = new TToothSurfaceCriteria() { SurfaceID = OriginalSurfaceID };
				// Throws if the old row no longer exists, rolling back the insert above.
				DataPortal_Delete(criteria);
				OriginalSurfaceID = SurfaceID;
			}
			else
			{
				using (var connection = new SqlConnection(ADOHelper.ConnectionString))
				{
					connection.Open();
				// The UPDATE matches on the original key and may also write a new SurfaceID. Only
				// its affected-row count is checked.
				using (var command = new SqlCommand(@"UPDATE [dbo].[tToothSurface]  SET [SurfaceID] = @SurfaceID, [SurfaceDesc] = @SurfaceDesc WHERE [SurfaceID] = @OriginalSurfaceID; SELECT [SurfaceID] FROM [dbo].[tToothSurface] WHERE [SurfaceID] = @OriginalSurfaceID", connection))
			 		{
						command.Parameters.AddWithValue("@OriginalSurfaceID", OriginalSurfaceID);
						command.Parameters.AddWithValue("@SurfaceID", SurfaceID);
						command.Parameters.AddWithValue("@SurfaceDesc", SurfaceDesc);
	
						if (command.ExecuteNonQuery() == 0)
							throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}

					// After a successful update, the current key is remembered as the original.
					_originalSurfaceID = SurfaceID;
				}
			}
		}

		/// <summary>
		/// Self deletes the <see cref="TToothSurface"/> object from database.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			// Deletes by the original (loaded or last saved) SurfaceID value.
			DataPortal_Delete(new TToothSurfaceCriteria(_originalSurfaceID));
		}

		/// <summary>
		/// Deletes the <see cref="TToothSurface"/> object from the database, based on given criteria.
		/// </summary>
		/// <param name="criteria">The delete criteria.</param>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TToothSurfaceCriteria criteria)
		{
            string sqlcommand = String.Format(
            	@"DELETE FROM [dbo].[tToothSurface] {0}", 
         		ADOHelper.BuildWhereStatement(criteria.StateBag));

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(sqlcommand, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					if (command.ExecuteNonQuery() == 0)
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

				}
			}
		}

		#endregion

		/// <summary>
		/// Maps the specified reader.
		/// </summary>
		/// <param name="reader">The reader.</param>
		private void Map(SafeDataReader reader)
		{
			using (BypassPropertyChecks) 
			{
				// Key and original key come from the same column, so a loaded object is unchanged
				// until edited.
				_surfaceID = reader.GetInt32("SurfaceID");
				_originalSurfaceID = reader.GetInt32("SurfaceID");
				_surfaceDesc = reader.GetString("SurfaceDesc");

			}

			// Marks the object old and clean so the next Save updates.
			MarkOld();
		}

		#region SaveForRecordSetSupport
	
		/// <summary>
		/// Satisfy ICRUD interface needed for Session and recordset support
		/// </summary>
		public Interfaces.ICRUD SaveForRecordSetSupport()
		{
			return base.Save();
		}
		
		#endregion

		#endregion

		#endregion
	}
}
