/*
 * Holds one row of the dbo.import_TableIndexes table as a CSLA editable business object and moves
 * it to and from SQL Server with plain ADO.NET commands. Public creation, loading and deletion go
 * through the static factory methods, which hand control to the CSLA data portal. The portal then
 * calls DataPortal_Create, DataPortal_Fetch, DataPortal_Insert, DataPortal_Update or the delete
 * methods on this class. Every property keeps its value in a private backing field, so Map and the
 * insert code write those fields directly inside BypassPropertyChecks. Map ends with MarkOld,
 * which is what makes a later Save run an UPDATE keyed on TblIndexKey instead of an INSERT.
 */
using System;
using System.Data.SqlClient;
using Csla;

namespace DPMS.Business.Internal
{
	/// <summary>
	/// CSLA's data portal and its undo support copy business objects by serialization, so the class
	/// must carry this attribute.
	/// </summary>
	[System.Serializable]
	public class ImportTableIndex : BusinessBase<ImportTableIndex>, DPMS.Business.Interfaces.ICRUD
	{
		#region Business Methods
		/// <summary>
		/// Registered with RelationshipTypes.PrivateField, so CSLA reads and writes the value
		/// through the field handed to GetProperty and SetProperty rather than its own field
		/// manager; every property below follows the same pattern.
		/// </summary>
		private static readonly PropertyInfo<int> TblIndexKeyProperty = RegisterProperty<int>(p => p.TblIndexKey, string.Empty, RelationshipTypes.PrivateField);
		private int _tblIndexKey = TblIndexKeyProperty.DefaultValue;

		/// <summary>
		/// DataObjectField(true, true) tells data binding this is the primary key and an identity
		/// column; the value is produced by the database on insert, which is why the setter is
		/// internal.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, true)]
		public int TblIndexKey
		{
			get
			{
				return GetProperty(TblIndexKeyProperty, _tblIndexKey);
			}
			internal set
			{
				SetProperty(TblIndexKeyProperty, ref _tblIndexKey, value);
            }
		}

		private static readonly PropertyInfo<string> SchemaNameProperty = RegisterProperty<string>(p => p.SchemaName, string.Empty, RelationshipTypes.PrivateField);
		private string _schemaName = SchemaNameProperty.DefaultValue;

		public string SchemaName
		{
			get
			{
				return GetProperty(SchemaNameProperty, _schemaName);
			}
			set
			{
				SetProperty(SchemaNameProperty, ref _schemaName, value);
			}
		}

		private static readonly PropertyInfo<string> TableNameProperty = RegisterProperty<string>(p => p.TableName, string.Empty, RelationshipTypes.PrivateField);
		private string _tableName = TableNameProperty.DefaultValue;

		public string TableName
		{
			get
			{
				return GetProperty(TableNameProperty, _tableName);
			}
			set
			{
				SetProperty(TableNameProperty, ref _tableName, value);
			}
		}

		private static readonly PropertyInfo<string> IndexNameProperty = RegisterProperty<string>(p => p.IndexName, string.Empty, RelationshipTypes.PrivateField);
		private string _indexName = IndexNameProperty.DefaultValue;

		public string IndexName
		{
			get
			{
				return GetProperty(IndexNameProperty, _indexName);
			}
			set
			{
				SetProperty(IndexNameProperty, ref _indexName, value);
			}
		}

		/// <summary>
		/// Pk and the later optional string properties are registered with a null default, so a new
		/// object holds null in them until set; insert and update pass them through
		/// ADOHelper.NullCheck.
		/// </summary>
		private static readonly PropertyInfo<string> PkProperty = RegisterProperty<string>(p => p.Pk, string.Empty, null, RelationshipTypes.PrivateField);
		private string _pk = PkProperty.DefaultValue;

		public string Pk
		{
			get
			{
				return GetProperty(PkProperty, _pk);
			}
			set
			{
				SetProperty(PkProperty, ref _pk, value);
			}
		}

		private static readonly PropertyInfo<string> IndexUniqueProperty = RegisterProperty<string>(p => p.IndexUnique, string.Empty, null, RelationshipTypes.PrivateField);
		private string _indexUnique = IndexUniqueProperty.DefaultValue;

		public string IndexUnique
		{
			get
			{
				return GetProperty(IndexUniqueProperty, _indexUnique);
			}
			set
			{
				SetProperty(IndexUniqueProperty, ref _indexUnique, value);
			}
		}

		private static readonly PropertyInfo<string> IndexTypeProperty = RegisterProperty<string>(p => p.IndexType, string.Empty, null, RelationshipTypes.PrivateField);
		private string _indexType = IndexTypeProperty.DefaultValue;

		public string IndexType
		{
			get
			{
				return GetProperty(IndexTypeProperty, _indexType);
			}
			set
			{
				SetProperty(IndexTypeProperty, ref _indexType, value);
			}
		}

		private static readonly PropertyInfo<string> IndexSort1Property = RegisterProperty<string>(p => p.IndexSort1, string.Empty, null, RelationshipTypes.PrivateField);
		private string _indexSort1 = IndexSort1Property.DefaultValue;

		public string IndexSort1
		{
			get
			{
				return GetProperty(IndexSort1Property, _indexSort1);
			}
			set
			{
				SetProperty(IndexSort1Property, ref _indexSort1, value);
			}
		}

		private static readonly PropertyInfo<string> IndexSort2Property = RegisterProperty<string>(p => p.IndexSort2, string.Empty, null, RelationshipTypes.PrivateField);
		private string _indexSort2 = IndexSort2Property.DefaultValue;

		public string IndexSort2
		{
			get
			{
				return GetProperty(IndexSort2Property, _indexSort2);
			}
			set
			{
				SetProperty(IndexSort2Property, ref _indexSort2, value);
			}
		}

		private static readonly PropertyInfo<string> IndexSort3Property = RegisterProperty<string>(p => p.IndexSort3, string.Empty, null, RelationshipTypes.PrivateField);
		private string _indexSort3 = IndexSort3Property.DefaultValue;

		public string IndexSort3
		{
			get
			{
				return GetProperty(IndexSort3Property, _indexSort3);
			}
			set
			{
				SetProperty(IndexSort3Property, ref _indexSort3, value);
			}
		}

		private static readonly PropertyInfo<string> IndexSort4Property = RegisterProperty<string>(p => p.IndexSort4, string.Empty, null, RelationshipTypes.PrivateField);
		private string _indexSort4 = IndexSort4Property.DefaultValue;

		public string IndexSort4
		{
			get
			{
				return GetProperty(IndexSort4Property, _indexSort4);
			}
			set
			{
				SetProperty(IndexSort4Property, ref _indexSort4, value);
			}
		}

		private static readonly PropertyInfo<string> Key1Property = RegisterProperty<string>(p => p.Key1, string.Empty, null, RelationshipTypes.PrivateField);
		private string _key1 = Key1Property.DefaultValue;

		public string Key1
		{
			get
			{
				return GetProperty(Key1Property, _key1);
			}
			set
			{
				SetProperty(Key1Property, ref _key1, value);
			}
		}

		private static readonly PropertyInfo<string> Key2Property = RegisterProperty<string>(p => p.Key2, string.Empty, null, RelationshipTypes.PrivateField);
		private string _key2 = Key2Property.DefaultValue;

		public string Key2
		{
			get
			{
				return GetProperty(Key2Property, _key2);
			}
			set
			{
				SetProperty(Key2Property, ref _key2, value);
			}
		}

		private static readonly PropertyInfo<string> Key3Property = RegisterProperty<string>(p => p.Key3, string.Empty, null, RelationshipTypes.PrivateField);
		private string _key3 = Key3Property.DefaultValue;

		public string Key3
		{
			get
			{
				return GetProperty(Key3Property, _key3);
			}
			set
			{
				SetProperty(Key3Property, ref _key3, value);
			}
		}

		private static readonly PropertyInfo<string> Key4Property = RegisterProperty<string>(p => p.Key4, string.Empty, null, RelationshipTypes.PrivateField);
		private string _key4 = Key4Property.DefaultValue;

		public string Key4
		{
			get
			{
				return GetProperty(Key4Property, _key4);
			}
			set
			{
				SetProperty(Key4Property, ref _key4, value);
			}
		}

		private static readonly PropertyInfo<string> CslaTableProperty = RegisterProperty<string>(p => p.CslaTable, string.Empty, null, RelationshipTypes.PrivateField);
		private string _cslaTable = CslaTableProperty.DefaultValue;

		public string CslaTable
		{
			get
			{
				return GetProperty(CslaTableProperty, _cslaTable);
			}
			set
			{
				SetProperty(CslaTableProperty, ref _cslaTable, value);
			}
		}

		private static readonly PropertyInfo<string> CslaIndexProperty = RegisterProperty<string>(p => p.CslaIndex, string.Empty, null, RelationshipTypes.PrivateField);
		private string _cslaIndex = CslaIndexProperty.DefaultValue;

		public string CslaIndex
		{
			get
			{
				return GetProperty(CslaIndexProperty, _cslaIndex);
			}
			set
			{
				SetProperty(CslaIndexProperty, ref _cslaIndex, value);
			}
		}

		private static readonly PropertyInfo<string> CslaKey1Property = RegisterProperty<string>(p => p.CslaKey1, string.Empty, null, RelationshipTypes.PrivateField);
		private string _cslaKey1 = CslaKey1Property.DefaultValue;

		public string CslaKey1
		{
			get
			{
				return GetProperty(CslaKey1Property, _cslaKey1);
			}
			set
			{
				SetProperty(CslaKey1Property, ref _cslaKey1, value);
			}
		}

		private static readonly PropertyInfo<string> CslaKey2Property = RegisterProperty<string>(p => p.CslaKey2, string.Empty, null, RelationshipTypes.PrivateField);
		private string _cslaKey2 = CslaKey2Property.DefaultValue;

		public string CslaKey2
		{
			get
			{
				return GetProperty(CslaKey2Property, _cslaKey2);
			}
			set
			{
				SetProperty(CslaKey2Property, ref _cslaKey2, value);
			}
		}

		private static readonly PropertyInfo<string> CslaKey3Property = RegisterProperty<string>(p => p.CslaKey3, string.Empty, null, RelationshipTypes.PrivateField);
		private string _cslaKey3 = CslaKey3Property.DefaultValue;

		public string CslaKey3
		{
			get
			{
				return GetProperty(CslaKey3Property, _cslaKey3);
			}
			set
			{
				SetProperty(CslaKey3Property, ref _cslaKey3, value);
			}
		}

		private static readonly PropertyInfo<string> CslaKey4Property = RegisterProperty<string>(p => p.CslaKey4, string.Empty, null, RelationshipTypes.PrivateField);
		private string _cslaKey4 = CslaKey4Property.DefaultValue;

		public string CslaKey4
		{
			get
			{
				return GetProperty(CslaKey4Property, _cslaKey4);
			}
			set
			{
				SetProperty(CslaKey4Property, ref _cslaKey4, value);
			}
		}

		/// <summary>
		/// A plain bool, so it is read with GetBoolean and sent to SQL as is, without NullCheck.
		/// </summary>
		private static readonly PropertyInfo<bool> CreateIndexProperty = RegisterProperty<bool>(p => p.CreateIndex, string.Empty, RelationshipTypes.PrivateField);
		private bool _createIndex = CreateIndexProperty.DefaultValue;

		public bool CreateIndex
		{
			get
			{
				return GetProperty(CreateIndexProperty, _createIndex);
			}
			set
			{
				SetProperty(CreateIndexProperty, ref _createIndex, value);
			}
		}

		/// <summary>
		/// Nullable so that a NULL Category column survives a load as null; Map checks for DBNull
		/// explicitly to keep it that way.
		/// </summary>
		private static readonly PropertyInfo<int?> CategoryProperty = RegisterProperty<int?>(p => p.Category, string.Empty, null, RelationshipTypes.PrivateField);
		private int? _category = CategoryProperty.DefaultValue;

		public int? Category
		{
			get
			{
				return GetProperty(CategoryProperty, _category);
			}
			set
			{
				SetProperty(CategoryProperty, ref _category, value);
			}
		}
		#endregion
		#region Factory Methods
		/// <summary>
		/// Kept private so new instances come through the data portal, which can call a non-public
		/// constructor.
		/// </summary>
		private ImportTableIndex()
		{
			/* require use of factory method */
		}

		/// <summary>
		/// Sets only the key and leaves the object new; if it were saved as it stands,
		/// DataPortal_Insert would not send this key and would replace it with the identity value
		/// the database returns.
		/// </summary>
		internal ImportTableIndex(int tblIndexKey)
		{
			using (BypassPropertyChecks)
			{
				 _tblIndexKey = tblIndexKey;
			}
		}

		/// <summary>
		/// Fills the object from the reader's current row, so the caller must already have called
		/// Read; because Map calls MarkOld, the result counts as an existing record.
		/// </summary>
		internal ImportTableIndex(Csla.Data.SafeDataReader reader)
		{
			Map(reader);
		}

		/// <summary>
		/// Ends in DataPortal_Create, which runs locally and checks rules before the object is
		/// returned.
		/// </summary>
		public static ImportTableIndex NewImportTableIndex()
		{
			return Csla.DataPortal.Create<ImportTableIndex>();
		}
		/// <summary>
		/// The criteria carries only the key; DataPortal_Fetch throws if no row matches, so this
		/// never returns an empty object.
		/// </summary>
		public static ImportTableIndex GetByTblIndexKey(int tblIndexKey)
		{
			return Csla.DataPortal.Fetch<ImportTableIndex>(new ImportTableIndexCriteria
			{
				TblIndexKey = tblIndexKey,
			});
		}

		/// <summary>
		/// Deletes straight from the key without loading the object first; if no row has that key,
		/// DataPortal_Delete throws DBConcurrencyException.
		/// </summary>
		public static void DeleteImportTableIndex(int tblIndexKey)
		{
			Csla.DataPortal.Delete<ImportTableIndex>(new ImportTableIndexCriteria
			{
				TblIndexKey = tblIndexKey,
			});
		}

		/// <summary>
		/// Delegates the lookup to ExistsCommand, using the same criteria type that fetch and
		/// delete use.
		/// </summary>
		public static bool Exists(ImportTableIndexCriteria criteria)
		{
			return ExistsCommand.Execute<ImportTableIndexCriteria>(criteria);
		}
		#endregion
		#region Data Access
		/// <summary>
		/// Because this returns false, AddBusinessRules goes on to register every rule below;
		/// returning true would leave only the rules added by the base class.
		/// </summary>
		protected bool AddBusinessValidationRules()
		{
			/* demonstrates how to prevent rules firing */
			return false;
		}
		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();
			if (AddBusinessValidationRules())
			{
				return;
			}

			// SchemaName, TableName and IndexName are the only required properties. Each also has
			// a length cap: for example, an 11-character SchemaName exceeds the limit of 10, so
			// IsValid turns false and CSLA refuses to save the object.
			BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(SchemaNameProperty));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(SchemaNameProperty, 10));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(TableNameProperty));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(TableNameProperty, 120));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(IndexNameProperty));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(IndexNameProperty, 200));
			
			// The remaining columns carry length limits only, so null or empty values pass;
			// IndexUnique allows a single character and each IndexSort value at most four.
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(PkProperty, 2));
			
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(IndexUniqueProperty, 1));
			
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(IndexTypeProperty, 10));
			
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(IndexSort1Property, 4));
			
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(IndexSort2Property, 4));
			
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(IndexSort3Property, 4));
			
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(IndexSort4Property, 4));
			
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(Key1Property, 80));
			
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(Key2Property, 80));
			
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(Key3Property, 80));
			
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(Key4Property, 80));
			
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(CslaTableProperty, 120));
			
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(CslaIndexProperty, 120));
			
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(CslaKey1Property, 120));
			
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(CslaKey2Property, 120));
			
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(CslaKey3Property, 120));
			
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(CslaKey4Property, 120));
		}
		protected static void AddObjectAuthorizationRules()
		{
		}
		
		/// <summary>
		/// RunLocal keeps creation on the calling side with no database trip; CheckRules runs at
		/// once, so a fresh object is already marked invalid for its three empty required names.
		/// </summary>
		[Csla.RunLocalAttribute]
		protected override void DataPortal_Create()
		{
			BusinessRules.CheckRules();
		}
		
		protected void DataPortal_Fetch(ImportTableIndexCriteria criteria)
		{
            // The WHERE clause text and its SQL parameters are both built from criteria.StateBag,
            // so the two always come from the same values. The column names selected here are the
            // names Map reads.
            string sql = string.Format("SELECT [TblIndexKey], [SchemaName], [TableName], [IndexName], [PK], [IndexUnique], [IndexType], [IndexSort1], [IndexSort2], [IndexSort3], [IndexSort4], [Key1], [Key2], [Key3], [Key4], [cslaTable], [cslaIndex], [cslaKey1], [cslaKey2], [cslaKey3], [cslaKey4], [CreateIndex], [Category] FROM [dbo].[import_TableIndexes] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (SqlCommand command = new SqlCommand(sql, connection))
				{
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (Csla.Data.SafeDataReader reader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
					{
						// Only the first matching row is mapped; any further rows the criteria
						// match are ignored.
						if (reader.Read())
						{
							Map(reader);
						}
						else
						{
                            // The message embeds the criteria through its string form, so its text
                            // depends on how ImportTableIndexCriteria formats itself.
                            string errorMessage = string.Format("The record was not found in '{0}' using the following criteria: {1}.", "import_TableIndexes", criteria);
                            throw new Exception(errorMessage);
                        }
                    }
                }
            }
        }

		/// <summary>
		/// TransactionScope makes the connection opened below enlist in an ambient transaction, so
		/// an exception rolls the insert back.
		/// </summary>
		[Csla.TransactionalAttribute(Csla.TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
        {
			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				// One batch inserts the row and then selects it back by SCOPE_IDENTITY(), which
				// returns the identity made in this scope. The generated key therefore arrives as
				// a result set on the same command.
				using (SqlCommand command = new SqlCommand("INSERT INTO [dbo].[import_TableIndexes] ([SchemaName], [TableName], [IndexName], [PK], [IndexUnique], [IndexType], [IndexSort1], [IndexSort2], [IndexSort3], [IndexSort4], [Key1], [Key2], [Key3], [Key4], [cslaTable], [cslaIndex], [cslaKey1], [cslaKey2], [cslaKey3], [cslaKey4], [CreateIndex], [Category]) VALUES (@SchemaName, @TableName, @IndexName, @PK, @IndexUnique, @IndexType, @IndexSort1, @IndexSort2, @IndexSort3, @IndexSort4, @Key1, @Key2, @Key3, @Key4, @cslaTable, @cslaIndex, @cslaKey1, @cslaKey2, @cslaKey3, @cslaKey4, @CreateIndex, @Category); SELECT [TblIndexKey] FROM [dbo].[import_TableIndexes] WHERE TblIndexKey = SCOPE_IDENTITY()", connection))
				{
					// The three required values are sent without NullCheck; the rules above
					// already require them to be filled.
					command.Parameters.AddWithValue("@SchemaName", SchemaName);
					command.Parameters.AddWithValue("@TableName", TableName);
					command.Parameters.AddWithValue("@IndexName", IndexName);
					command.Parameters.AddWithValue("@PK", ADOHelper.NullCheck(Pk));
					command.Parameters.AddWithValue("@IndexUnique", ADOHelper.NullCheck(IndexUnique));
					command.Parameters.AddWithValue("@IndexType", ADOHelper.NullCheck(IndexType));
					command.Parameters.AddWithValue("@IndexSort1", ADOHelper.NullCheck(IndexSort1));
					command.Parameters.AddWithValue("@IndexSort2", ADOHelper.NullCheck(IndexSort2));
					command.Parameters.AddWithValue("@IndexSort3", ADOHelper.NullCheck(IndexSort3));
					command.Parameters.AddWithValue("@IndexSort4", ADOHelper.NullCheck(IndexSort4));
					command.Parameters.AddWithValue("@Key1", ADOHelper.NullCheck(Key1));
					command.Parameters.AddWithValue("@Key2", ADOHelper.NullCheck(Key2));
					command.Parameters.AddWithValue("@Key3", ADOHelper.NullCheck(Key3));
					command.Parameters.AddWithValue("@Key4", ADOHelper.NullCheck(Key4));
					command.Parameters.AddWithValue("@cslaTable", ADOHelper.NullCheck(CslaTable));
					command.Parameters.AddWithValue("@cslaIndex", ADOHelper.NullCheck(CslaIndex));
					command.Parameters.AddWithValue("@cslaKey1", ADOHelper.NullCheck(CslaKey1));
					command.Parameters.AddWithValue("@cslaKey2", ADOHelper.NullCheck(CslaKey2));
					command.Parameters.AddWithValue("@cslaKey3", ADOHelper.NullCheck(CslaKey3));
					command.Parameters.AddWithValue("@cslaKey4", ADOHelper.NullCheck(CslaKey4));
					command.Parameters.AddWithValue("@CreateIndex", CreateIndex);
					command.Parameters.AddWithValue("@Category", ADOHelper.NullCheck(Category));
					// Reads the key produced by the batch and stores it in the backing field;
					// BypassPropertyChecks keeps the write from running rules or raising change
					// notifications.
					using (Csla.Data.SafeDataReader reader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
					{
						if (reader.Read())
						{
							using (BypassPropertyChecks)
							{
								_tblIndexKey = reader.GetInt32("TblIndexKey");
							}
						}
					}
				}
			}
        }

		[Csla.TransactionalAttribute(Csla.TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
        {
			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				// Every column is rewritten, whether or not it changed, and the row is found only
				// by TblIndexKey.
				using (SqlCommand command = new SqlCommand("UPDATE [dbo].[import_TableIndexes]  SET [SchemaName] = @SchemaName, [TableName] = @TableName, [IndexName] = @IndexName, [PK] = @PK, [IndexUnique] = @IndexUnique, [IndexType] = @IndexType, [IndexSort1] = @IndexSort1, [IndexSort2] = @IndexSort2, [IndexSort3] = @IndexSort3, [IndexSort4] = @IndexSort4, [Key1] = @Key1, [Key2] = @Key2, [Key3] = @Key3, [Key4] = @Key4, [cslaTable] = @cslaTable, [cslaIndex] = @cslaIndex, [cslaKey1] = @cslaKey1, [cslaKey2] = @cslaKey2, [cslaKey3] = @cslaKey3, [cslaKey4] = @cslaKey4, [CreateIndex] = @CreateIndex, [Category] = @Category WHERE [TblIndexKey] = @TblIndexKey", connection))
				{
					command.Parameters.AddWithValue("@TblIndexKey", TblIndexKey);
					command.Parameters.AddWithValue("@SchemaName", SchemaName);
					command.Parameters.AddWithValue("@TableName", TableName);
					command.Parameters.AddWithValue("@IndexName", IndexName);
					command.Parameters.AddWithValue("@PK", ADOHelper.NullCheck(Pk));
					command.Parameters.AddWithValue("@IndexUnique", ADOHelper.NullCheck(IndexUnique));
					command.Parameters.AddWithValue("@IndexType", ADOHelper.NullCheck(IndexType));
					command.Parameters.AddWithValue("@IndexSort1", ADOHelper.NullCheck(IndexSort1));
					command.Parameters.AddWithValue("@IndexSort2", ADOHelper.NullCheck(IndexSort2));
					command.Parameters.AddWithValue("@IndexSort3", ADOHelper.NullCheck(IndexSort3));
					command.Parameters.AddWithValue("@IndexSort4", ADOHelper.NullCheck(IndexSort4));
					command.Parameters.AddWithValue("@Key1", ADOHelper.NullCheck(Key1));
					command.Parameters.AddWithValue("@Key2", ADOHelper.NullCheck(Key2));
					command.Parameters.AddWithValue("@Key3", ADOHelper.NullCheck(Key3));
					command.Parameters.AddWithValue("@Key4", ADOHelper.NullCheck(Key4));
					command.Parameters.AddWithValue("@cslaTable", ADOHelper.NullCheck(CslaTable));
					command.Parameters.AddWithValue("@cslaIndex", ADOHelper.NullCheck(CslaIndex));
					command.Parameters.AddWithValue("@cslaKey1", ADOHelper.NullCheck(CslaKey1));
					command.Parameters.AddWithValue("@cslaKey2", ADOHelper.NullCheck(CslaKey2));
					command.Parameters.AddWithValue("@cslaKey3", ADOHelper.NullCheck(CslaKey3));
					command.Parameters.AddWithValue("@cslaKey4", ADOHelper.NullCheck(CslaKey4));
					command.Parameters.AddWithValue("@CreateIndex", CreateIndex);
					command.Parameters.AddWithValue("@Category", ADOHelper.NullCheck(Category));
					using (Csla.Data.SafeDataReader reader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
					{
					    // Zero affected rows means no row has this key, for example because it was
					    // deleted after this object was loaded. Throwing here also rolls back the
					    // surrounding TransactionScope.
					    if(reader.RecordsAffected == 0)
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
		/// CSLA calls this when an object marked for deletion is saved; it reuses the
		/// criteria-based delete with this object's own key.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			DataPortal_Delete(new ImportTableIndexCriteria(_tblIndexKey));
		}

		[Csla.TransactionalAttribute(Csla.TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(ImportTableIndexCriteria criteria)
        {
			// The WHERE clause and its parameters come from the criteria's StateBag in the same
			// way as in DataPortal_Fetch.
			string sql = string.Format("DELETE FROM [dbo].[import_TableIndexes] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(sql, connection))
                {                    
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // If key 42 was already removed, rowsAffected is 0 and the call fails with
                    // DBConcurrencyException rather than succeeding quietly.
                    int rowsAffected = command.ExecuteNonQuery();
                    if (rowsAffected == 0)
                    {
                        throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

		/// <summary>
		/// SafeDataReader turns NULL into a default value: a NULL string column becomes an empty
		/// string and a NULL bool becomes false. Category is the one column tested with IsDBNull,
		/// because GetInt32 would otherwise turn a NULL into 0.
		/// </summary>
		private void Map(Csla.Data.SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_tblIndexKey = reader.GetInt32("TblIndexKey");
				_schemaName = reader.GetString("SchemaName");
				_tableName = reader.GetString("TableName");
				_indexName = reader.GetString("IndexName");
				_pk = reader.GetString("PK");
				_indexUnique = reader.GetString("IndexUnique");
				_indexType = reader.GetString("IndexType");
				_indexSort1 = reader.GetString("IndexSort1");
				_indexSort2 = reader.GetString("IndexSort2");
				_indexSort3 = reader.GetString("IndexSort3");
				_indexSort4 = reader.GetString("IndexSort4");
				_key1 = reader.GetString("Key1");
				_key2 = reader.GetString("Key2");
				_key3 = reader.GetString("Key3");
				_key4 = reader.GetString("Key4");
				_cslaTable = reader.GetString("cslaTable");
				_cslaIndex = reader.GetString("cslaIndex");
				_cslaKey1 = reader.GetString("cslaKey1");
				_cslaKey2 = reader.GetString("cslaKey2");
				_cslaKey3 = reader.GetString("cslaKey3");
				_cslaKey4 = reader.GetString("cslaKey4");
				_createIndex = reader.GetBoolean("CreateIndex");
				// A NULL Category gives null here, while a stored 3 gives 3; without the check,
				// NULL would come back as 0 and be written back as 0 on the next update.
				_category = !reader.IsDBNull("Category") ? new int?(reader.GetInt32("Category")) : null;
			}

				// MarkOld clears the new and dirty flags, so a Save after loading runs
				// DataPortal_Update instead of DataPortal_Insert.
				MarkOld();
		}

		/// <summary>
		/// Save runs validation and the matching insert, update or delete, then returns the saved
		/// object, which may be a different instance. Callers should keep the returned value, seen
		/// here through the ICRUD interface.
		/// </summary>
		public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
		{
			return Save();
		}
        #endregion
	}
}
