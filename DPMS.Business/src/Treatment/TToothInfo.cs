namespace DPMS.Business.Treatment
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using Csla;
	using Csla.Data;

	/// <summary>
	/// TToothInfo (editable root object).
	/// </summary>
	[Serializable]
	public class TToothInfo : BusinessBase<TToothInfo>, Interfaces.ICRUD
	{
		#region Business Properties and Methods

		#region Properties

		/// <summary>
		/// The universal number is the key used for fetch, delete and update, so changing it on a
		/// loaded object triggers the re-key path in DataPortal_Update.
		/// </summary>
		private static readonly PropertyInfo<string> _universalNumberProperty = RegisterProperty<string>(p => p.UniversalNumber, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// Universal Number
		/// </summary>
		/// <value>The Universal Number.</value>
		[System.ComponentModel.DataObjectField(true, false)]
		public string UniversalNumber
		{
			get { return GetProperty<string>(_universalNumberProperty, _universalNumber); }
			set { SetProperty<string>(_universalNumberProperty, ref this._universalNumber, value); }
		}

		private string _universalNumber = _universalNumberProperty.DefaultValue;


		/// <summary>
		/// Holds the key the row had when loaded or last saved. DataPortal_Update compares it with
		/// UniversalNumber to choose between an in-place update and a re-key.
		/// </summary>
		private static readonly PropertyInfo<string> _originalUniversalNumberProperty = RegisterProperty<string>(p => p.OriginalUniversalNumber, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// OriginalUniversalNumber of this object, usually correspond to PK of record which is loaded into this object.
		/// </summary>
		/// <value>The Original Universal Number.</value>
		internal string OriginalUniversalNumber
		{
			get { return GetProperty<string>(_originalUniversalNumberProperty, _originalUniversalNumber); }
			set { SetProperty<string>(_originalUniversalNumberProperty, ref this._originalUniversalNumber, value); }
		}

		private string _originalUniversalNumber = _originalUniversalNumberProperty.DefaultValue;


		private static readonly PropertyInfo<string> _iSONumberProperty = RegisterProperty<string>(p => p.ISONumber, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// ISO Number
		/// </summary>
		/// <value>The ISO Number.</value>
		public string ISONumber
		{
			get { return GetProperty<string>(_iSONumberProperty, _iSONumber); }
			set { SetProperty<string>(_iSONumberProperty, ref this._iSONumber, value); }
		}

		private string _iSONumber = _iSONumberProperty.DefaultValue;


		private static readonly PropertyInfo<string> _descriptionProperty = RegisterProperty<string>(p => p.Description, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// Description
		/// </summary>
		/// <value>The Description.</value>
		public string Description
		{
			get { return GetProperty<string>(_descriptionProperty, _description); }
			set { SetProperty<string>(_descriptionProperty, ref this._description, value); }
		}

		private string _description = _descriptionProperty.DefaultValue;


		/// <summary>
		/// Erupt is the only optional string column besides Shed. Neither gets a Required rule, and
		/// both go through ADOHelper.NullCheck when written.
		/// </summary>
		private static readonly PropertyInfo<string> _eruptProperty = RegisterProperty<string>(p => p.Erupt, string.Empty, null, RelationshipTypes.PrivateField);
		/// <summary>
		/// Erupt
		/// </summary>
		/// <value>The Erupt.</value>
		public string Erupt
		{
			get { return GetProperty<string>(_eruptProperty, _erupt); }
			set { SetProperty<string>(_eruptProperty, ref this._erupt, value); }
		}

		private string _erupt = _eruptProperty.DefaultValue;


		private static readonly PropertyInfo<string> _shedProperty = RegisterProperty<string>(p => p.Shed, string.Empty, null, RelationshipTypes.PrivateField);
		/// <summary>
		/// Shed
		/// </summary>
		/// <value>The Shed.</value>
		public string Shed
		{
			get { return GetProperty<string>(_shedProperty, _shed); }
			set { SetProperty<string>(_shedProperty, ref this._shed, value); }
		}

		private string _shed = _shedProperty.DefaultValue;


		/// <summary>
		/// Permanent has no validation rule; a new object starts as false.
		/// </summary>
		private static readonly PropertyInfo<bool> _permanentProperty = RegisterProperty<bool>(p => p.Permanent, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// Permanent
		/// </summary>
		/// <value>The Permanent.</value>
		public bool Permanent
		{
			get { return GetProperty<bool>(_permanentProperty, _permanent); }
			set { SetProperty<bool>(_permanentProperty, ref this._permanent, value); }
		}

		private bool _permanent = _permanentProperty.DefaultValue;


		private static readonly PropertyInfo<string> _typeProperty = RegisterProperty<string>(p => p.Type, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// Type
		/// </summary>
		/// <value>The Type.</value>
		public string Type
		{
			get { return GetProperty<string>(_typeProperty, _type); }
			set { SetProperty<string>(_typeProperty, ref this._type, value); }
		}

		private string _type = _typeProperty.DefaultValue;


		#endregion

		#region Business Rules

		/// <summary>
		/// Allows the set the validation rules for this object.
		/// </summary>
		/// <returns>Returns false, so the common rules are added.</returns>
		protected bool AddBusinessValidationRules()
		{
			// Returning false lets AddBusinessRules go on to register the common rules. Returning
			// true would skip every Required and MaxLength rule below.
			return false;
		}

		/// <summary>
		/// Adds the business rules.
		/// </summary>
		protected override void AddBusinessRules()
		{
			// Base rules are registered first, before this class adds or skips its own.
			base.AddBusinessRules();

			// This is the single switch that lets the common rules be replaced.
			if (AddBusinessValidationRules())
                return;

			#region CommonRules

			//Required
			BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_universalNumberProperty));
			//MaxLength
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_universalNumberProperty, 50));
			//Required
			BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_iSONumberProperty));
			//MaxLength
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_iSONumberProperty, 2));
			//Required
			BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_descriptionProperty));
			//MaxLength
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_descriptionProperty, 50));
			//MaxLength
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_eruptProperty, 50));
			//MaxLength
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_shedProperty, 50));
			//Required
			BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_typeProperty));
			//MaxLength
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_typeProperty, 1));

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
		/// Factory method. Creates a new <see cref="TToothInfo"/> object.
		/// </summary>
		/// <returns>A reference to the created <see cref="TToothInfo"/> object.</returns>
		public static TToothInfo NewTToothInfo()
		{
			// DataPortal_Create runs locally and checks rules at once, so a new object starts
			// invalid until the Required fields are filled.
			return DataPortal.Create<TToothInfo>();
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TToothInfo"/> object, based on given parameters.
		/// </summary>
		/// <param name="universalNumber">The UniversalNumber.</param>
		/// <returns>A reference to the fetched <see cref="TToothInfo"/> object.</returns>
		public static TToothInfo GetByUniversalNumber(string universalNumber)
		{
			// The criteria carry only the universal number, so the WHERE clause matches at most
			// the keyed row. A missing row throws instead of returning null.
			return DataPortal.Fetch<TToothInfo>(new TToothInfoCriteria() { UniversalNumber = universalNumber });
		}

		/// <summary>
		/// Factory method. Deletes a <see cref="TToothInfo"/> object, based on given parameters.
		/// </summary>
		/// <param name="universalNumber">The UniversalNumber of the TToothInfo to delete.</param>
		public static void DeleteTToothInfo(string universalNumber)
		{
			// Fails with DBConcurrencyException when no row has this universal number.
			DataPortal.Delete<TToothInfo>(new TToothInfoCriteria() { UniversalNumber = universalNumber });
		}

		/// <summary>
		/// Factory method. Exists a <see cref="TToothInfo"/> object, based on given parameters.
		/// </summary>
		/// <param name="criteria">The criteria.</param>
		/// <returns>True if exists the <see cref="TToothInfo"/> object.</returns>
		public static bool Exists(TToothInfoCriteria criteria)
		{
			// Existence is checked through ExistsCommand, so no object is loaded.
			return ExistsCommand.Execute<TToothInfoCriteria>(criteria);
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="TToothInfo"/> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		private TToothInfo()
		{
			/* Require use of factory methods */
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TToothInfo"/> class.
		/// </summary>
		/// <param name="universalNumber">The UniversalNumber.</param>
		internal TToothInfo(string universalNumber)
		{
			// Setting the field directly skips rule checks and change tracking, so the object is
			// not marked dirty by its key.
			using (BypassPropertyChecks)
			{
				_universalNumber = universalNumber;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TToothInfo"/> class.
		/// </summary>
		/// <param name="reader">The SafeDataReader.</param>
		internal TToothInfo(SafeDataReader reader)
		{
			// Map also sets the original key and marks the object old, so a Save from here updates
			// rather than inserts.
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
		/// Loads a <see cref="TToothInfo"/> object from the database, based on given criteria.
		/// </summary>
		/// <param name="criteria">The fetch criteria.</param>
		protected void DataPortal_Fetch(TToothInfoCriteria criteria)
		{
            // The WHERE clause and its parameters both come from criteria.StateBag, so the clause
            // and parameter list stay in step. Only the first row read is used.
            string sqlcommand = String.Format(
            	@"SELECT [UniversalNumber], [ISONumber], [Description], [Erupt], [Shed], [Permanent], [Type] FROM [dbo].[tToothInfo] {0}", 
         		ADOHelper.BuildWhereStatement(criteria.StateBag));

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(sqlcommand, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new SafeDataReader(command.ExecuteReader()))
					{
						// An empty result is turned into an exception so callers never get a
						// half-filled object.
						if (dr.Read())
						{
							Map(dr);
						}
						else
							throw new Exception(string.Format("The record was not found in 'tToothInfo' using the following criteria: {0}.", criteria));
					}
				}
			}
		}

		/// <summary>
		/// Inserts a new <see cref="TToothInfo"/> object in the database.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
					
				using (var command = new SqlCommand(
                    @"INSERT INTO [dbo].[tToothInfo] ([UniversalNumber], [ISONumber], [Description], [Erupt], [Shed], [Permanent], [Type]) VALUES (@UniversalNumber, @ISONumber, @Description, @Erupt, @Shed, @Permanent, @Type)",
                    connection))
				{
					command.Parameters.AddWithValue("@UniversalNumber", UniversalNumber);
					command.Parameters.AddWithValue("@ISONumber", ISONumber);
					command.Parameters.AddWithValue("@Description", Description);
					command.Parameters.AddWithValue("@Erupt", ADOHelper.NullCheck(Erupt));
					command.Parameters.AddWithValue("@Shed", ADOHelper.NullCheck(Shed));
					command.Parameters.AddWithValue("@Permanent", Permanent);
					command.Parameters.AddWithValue("@Type", Type);

					// Zero affected rows is treated as failure rather than silently ignored.
					if (command.ExecuteNonQuery() == 0)
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

					// After a successful insert, the stored key becomes the original key, so a
					// later Save updates this row.
					_originalUniversalNumber = UniversalNumber;
				}
			}
		}

		/// <summary>
		/// Updates in the database all changes made to the <see cref="TToothInfo"/> object.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			// A changed key is handled as insert-new, then delete-old, instead of rewriting the
			// key in place.
			if (OriginalUniversalNumber != UniversalNumber)
			{
				// A fresh object carrying all current values is saved first, so the new row exists
				// before the old one is removed. Under the TransactionScope, a failure here leaves
				// the old row untouched.
				new TToothInfo()
				{
					UniversalNumber = UniversalNumber,
					ISONumber = ISONumber,
					Description = Description,
					Erupt = Erupt,
					Shed = Shed,
					Permanent = Permanent,
					Type = Type
				}.Save();
				
				using (var connection = new SqlConnection(ADOHelper.ConnectionString))
				{
			 		connection.Open();
			 
	 				// Children are updated between inserting the new row and deleting the old one.
	 				FieldManager.UpdateChildren(this, connection);
			 	}

				var criteria = new TToothInfoCriteria() { UniversalNumber = OriginalUniversalNumber };
				// Deleting by the old key throws if that row is already gone, which rolls back the
				// whole transaction.
				DataPortal_Delete(criteria);
				// Only after the delete does the object adopt the new key as its original.
				OriginalUniversalNumber = UniversalNumber;
			}
			else
			{
				using (var connection = new SqlConnection(ADOHelper.ConnectionString))
				{
					connection.Open();
				// The WHERE clause uses the original key, so this statement can also write a new
				// UniversalNumber value. ExecuteNonQuery counts only the rows changed by the
				// UPDATE.
				using (var command = new SqlCommand(@"UPDATE [dbo].[tToothInfo]  SET [UniversalNumber] = @UniversalNumber, [ISONumber] = @ISONumber, [Description] = @Description, [Erupt] = @Erupt, [Shed] = @Shed, [Permanent] = @Permanent, [Type] = @Type WHERE [UniversalNumber] = @OriginalUniversalNumber; SELECT [UniversalNumber] FROM [dbo].[tToothInfo] WHERE [UniversalNumber] = @OriginalUniversalNumber", connection))
			 		{
						command.Parameters.AddWithValue("@OriginalUniversalNumber", OriginalUniversalNumber);
						command.Parameters.AddWithValue("@UniversalNumber", UniversalNumber);
						command.Parameters.AddWithValue("@ISONumber", ISONumber);
						command.Parameters.AddWithValue("@Description", Description);
						command.Parameters.AddWithValue("@Erupt", ADOHelper.NullCheck(Erupt));
						command.Parameters.AddWithValue("@Shed", ADOHelper.NullCheck(Shed));
						command.Parameters.AddWithValue("@Permanent", Permanent);
						command.Parameters.AddWithValue("@Type", Type);
	
						// Zero rows means no row still has the original key.
						if (command.ExecuteNonQuery() == 0)
							throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}

					_originalUniversalNumber = UniversalNumber;
				}
			}
		}

		/// <summary>
		/// Self deletes the <see cref="TToothInfo"/> object from database.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			// The key is read from the original key field, so the stored UniversalNumber is used,
			// not the current one.
			DataPortal_Delete(new TToothInfoCriteria(_originalUniversalNumber));
		}

		/// <summary>
		/// Deletes the <see cref="TToothInfo"/> object from the database, based on given criteria.
		/// </summary>
		/// <param name="criteria">The delete criteria.</param>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TToothInfoCriteria criteria)
		{
            // Shares the criteria-driven WHERE clause with the fetch. Deleting zero rows raises
            // DBConcurrencyException.
            string sqlcommand = String.Format(
            	@"DELETE FROM [dbo].[tToothInfo] {0}", 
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
				// The same column fills both the key and the original key, so a freshly loaded
				// object takes the in-place update path.
				_universalNumber = reader.GetString("UniversalNumber");
				_originalUniversalNumber = reader.GetString("UniversalNumber");
				_iSONumber = reader.GetString("ISONumber");
				_description = reader.GetString("Description");
				// SafeDataReader returns an empty string for a NULL column, so Erupt and Shed
				// never come back as null.
				_erupt = reader.GetString("Erupt");
				_shed = reader.GetString("Shed");
				_permanent = reader.GetBoolean("Permanent");
				_type = reader.GetString("Type");

			}

			// Marks the object old and clean so Save issues an update.
			MarkOld();
		}

		#region SaveForRecordSetSupport
	
		/// <summary>
		/// Satisfy ICRUD interface needed for Session and recordset support
		/// </summary>
		public Interfaces.ICRUD SaveForRecordSetSupport()
		{
			// Returns whatever base.Save returns, which may be a different instance than this one.
			return base.Save();
		}
		
		#endregion

		#endregion

		#endregion
	}
}
