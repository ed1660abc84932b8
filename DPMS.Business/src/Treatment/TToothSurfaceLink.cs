/*
 * Holds one row of dbo.tToothSurfaceLink as a CSLA business object whose key is the pair ToothType
 * and Surface. The static factory methods go through the DataPortal, which runs the matching
 * DataPortal_Create, Fetch, Insert, Update or Delete method below. Map loads a row and copies the
 * key into the Original* fields. Insert and update refresh those fields after writing. Update and
 * self-delete find the database row by the Original* values, so a changed key is saved by
 * inserting the new pair and deleting the old row.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;

using System.Data.SqlClient;
using System.ComponentModel;

using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;

using DPMS.Business.Security;
using DPMS.Business.Interfaces;


namespace DPMS.Business.Treatment
{
	[Serializable]
	public class TToothSurfaceLink : Csla.BusinessBase<TToothSurfaceLink>,ICRUD
	{
		#region Business Properties and Methods

		//register properties
		private static readonly PropertyInfo<string> _toothTypeProperty = RegisterProperty<string>(p => p.ToothType, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// The Original* properties hold the key as last read from or written to the database,
		/// while ToothType and Surface hold the key being edited.
		/// </summary>
		private static readonly PropertyInfo<string> _originalToothTypeProperty = RegisterProperty<string>(p => p.OriginalToothType, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<int> _surfaceProperty = RegisterProperty<int>(p => p.Surface, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<int> _originalSurfaceProperty = RegisterProperty<int>(p => p.OriginalSurface, string.Empty, RelationshipTypes.PrivateField);

		//declare members
		private string _toothType = _toothTypeProperty.DefaultValue;
		private string _originalToothType = _originalToothTypeProperty.DefaultValue;
		private int _surface = _surfaceProperty.DefaultValue;
		private int _originalSurface = _originalSurfaceProperty.DefaultValue;
		/// <summary>
		/// A new GUID is made for each instance and returned by GetIdValue. Two objects loaded from
		/// the same row therefore get different ids.
		/// </summary>
		private readonly Guid _guidID = Guid.NewGuid();
		
		#region Properties

		/// <summary>
		/// Marks ToothType as a primary-key column that is not an identity column. Surface carries
		/// the same mark, giving a composite key.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, false)]
		public string ToothType
		{
			get { return GetProperty(_toothTypeProperty, _toothType); }
			set { SetProperty(_toothTypeProperty, ref _toothType, value); }
		}
		
		internal string OriginalToothType
		{
			get { return GetProperty(_originalToothTypeProperty, _originalToothType); }
			set { SetProperty(_originalToothTypeProperty, ref _originalToothType, value); }
		}
		
		[System.ComponentModel.DataObjectField(true, false)]
		public int Surface
		{
			get { return GetProperty(_surfaceProperty, _surface); }
			set { SetProperty(_surfaceProperty, ref _surface, value); }
		}
		
		internal int OriginalSurface
		{
			get { return GetProperty(_originalSurfaceProperty, _originalSurface); }
			set { SetProperty(_originalSurfaceProperty, ref _originalSurface, value); }
		}
		#endregion

	    /// <summary>
	    /// This always returns false, so AddBusinessRules always registers the rules below it.
	    /// </summary>
	    protected bool AddBusinessValidationRules()
	    {
	        return false;
	    }

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
			// add base (winform/websection) validation rules
			base.AddBusinessRules();
			
			// skip validation, in case
			if (AddBusinessValidationRules())
				return;			
			
			//string
			BusinessRules.AddRule(new Required(_toothTypeProperty));
			// ToothType must be present and at most one character long, so "A" passes and "AB"
			// fails. Surface has no rules.
			BusinessRules.AddRule(new MaxLength(_toothTypeProperty, 1));
		}
		
		#endregion

		#region Factory Methods

		public static TToothSurfaceLink NewTToothSurfaceLink()
		{
			// The DataPortal runs DataPortal_Create locally, and that method only checks rules. A
			// new object with an empty ToothType is invalid until the field is set.
			return Csla.DataPortal.Create<TToothSurfaceLink>();
		}

		public static TToothSurfaceLink GetByToothTypeSurface(string toothType, int surface)
		{
			// Fetch throws if no row matches the pair (see DataPortal_Fetch).
			return Csla.DataPortal.Fetch<TToothSurfaceLink>(new TToothSurfaceLinkCriteria{ ToothType = toothType, Surface = surface});
		}

		public static void DeleteTToothSurfaceLink(string toothType, int surface)
		{
			// This goes to DataPortal_Delete, which throws DBConcurrencyException when no row is
			// removed.
			Csla.DataPortal.Delete<TToothSurfaceLink>(new TToothSurfaceLinkCriteria{ ToothType = toothType, Surface = surface});
		}

        /// <summary>
        /// Execute Exists Method
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns></returns>
        public static bool Exists(TToothSurfaceLinkCriteria criteria)
        {
            return ExistsCommand.Execute<TToothSurfaceLinkCriteria>(criteria);
        }

		private TToothSurfaceLink()
		{ /* require use of factory methods */ }

		/// <summary>
		/// The fields are assigned directly, so no rules run and the Original* fields keep their
		/// defaults of "" and 0.
		/// </summary>
		internal TToothSurfaceLink(string  toothType, int  surface)
        {
            using (BypassPropertyChecks)
            {
				_toothType = toothType;
				_surface = surface;
            }
        }

		/// <summary>
		/// The reader must already be positioned on a row. Map reads that row and marks the object
		/// old.
		/// </summary>
		internal TToothSurfaceLink(SafeDataReader reader)
		{
			Map(reader);
		}

		/// <summary>
		/// Overide the GetIdValue method to point the object to the right ID
		/// </summary>
		protected override object GetIdValue()
		{
			return _guidID;
		}
        #endregion

        #region Authorization Rules

		protected static void AddObjectAuthorizationRules()
		{
		}

        #endregion

		#region Data Access

		[RunLocal]
		protected override void DataPortal_Create()
		{
			// Validate.
			BusinessRules.CheckRules();
		}

		/// <summary>
		/// Loads a TToothSurfaceLink object from the database.
		/// </summary>
		protected void DataPortal_Fetch(TToothSurfaceLinkCriteria criteria)
		{
			// ADOHelper builds both the WHERE text and its parameters from criteria.StateBag. Only
			// the first returned row is mapped.
			var sql = string.Format(@"SELECT 
										[ToothType], 
										[Surface] 
									  FROM [dbo].[tToothSurfaceLink] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(sql, connection))
				{
				    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new SafeDataReader(command.ExecuteReader()))
					{
						if (dr.Read())
						{
							Map(dr);
							return;
						}

						// When the query returns no rows, the fetch fails with a plain Exception
						// that includes the criteria text.
						throw new Exception(string.Format("The record was not found in 'tToothSurfaceLink' using the following criteria: {0}.", criteria));
					}
				}
			}
		}

        /// <summary>
        /// Inserts a new TToothSurfaceLink object in the database.
        /// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand("INSERT INTO [dbo].[tToothSurfaceLink] ([ToothType], [Surface]) VALUES (@ToothType, @Surface)", connection))
				{
					command.Parameters.AddWithValue("@ToothType", ToothType);
					command.Parameters.AddWithValue("@Surface", Surface);

					// If zero rows are inserted, DBConcurrencyException is thrown, and the
					// TransactionScope lets the insert roll back.
					if (command.ExecuteNonQuery() == 0)
						throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

					// After the insert, the Original* fields take the inserted key, so later
					// updates and deletes target this row.
					_originalToothType = ToothType;
					_originalSurface = Surface;
				}
			}
		}

		/// <summary>
		/// Updates in the database all changes made to the TToothSurfaceLink object.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			// A key change cannot be written as an in-place update that searches by the new
			// values. Instead, a new link is saved and then the old row is deleted, inside one
			// transaction. Example: loaded ("A", 3), Surface changed to 5: the row ("A", 5) is
			// inserted, the row ("A", 3) is deleted, and the Original* fields become ("A", 5).
			if (OriginalToothType != ToothType || OriginalSurface != Surface)
			{
				//save new object
				var newLink = new TToothSurfaceLink
					{
						ToothType = ToothType,
						Surface = Surface
					};

				// The directly constructed object starts out new in CSLA, and its properties were
				// set through SetProperty, so Save inserts it.
				newLink.Save();
				using (var connection = new SqlConnection(ADOHelper.ConnectionString))
				{
					connection.Open();
					FieldManager.UpdateChildren(this, connection);
				};


				//remove old object
				var criteria = new TToothSurfaceLinkCriteria
					{
						ToothType = OriginalToothType,
						Surface = OriginalSurface
					};

				// If the old row is already gone, this throws and the transaction rolls back the
				// insert as well.
				DataPortal_Delete(criteria);

				//save value for updated object
				OriginalToothType = ToothType;
				OriginalSurface = Surface;
			}
			else
			{
				using (var connection = new SqlConnection(ADOHelper.ConnectionString))
				{
					connection.Open();
					// The key is unchanged here, so the UPDATE writes the same values back. The
					// count from ExecuteNonQuery comes from the UPDATE, and zero means no row
					// still holds the Original* key.
					using (var command = new SqlCommand("UPDATE [dbo].[tToothSurfaceLink]  SET [ToothType] = @ToothType, [Surface] = @Surface WHERE [ToothType] = @OriginalToothType AND [Surface] = @OriginalSurface; SELECT [ToothType], [Surface] FROM [dbo].[tToothSurfaceLink] WHERE [ToothType] = @OriginalToothType AND [Surface] = @OriginalSurface", connection))
					{
						command.Parameters.AddWithValue("@OriginalToothType", OriginalToothType);
						command.Parameters.AddWithValue("@ToothType", ToothType);

						command.Parameters.AddWithValue("@OriginalSurface", OriginalSurface);
						command.Parameters.AddWithValue("@Surface", Surface);

						if (command.ExecuteNonQuery() == 0)
							throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

						// The Original* fields are refreshed only after the statement succeeds.
						_originalToothType = ToothType;
						_originalSurface = Surface;
					}
				}
			}
        }

        /// <summary>
        /// Self deletes the TToothSurfaceLink object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
		{
			//remove old object
		    var criteria = new TToothSurfaceLinkCriteria(this._originalToothType, this._originalSurface);
			// Deletes by the Original* values, not by the current field values.
			DataPortal_Delete(criteria);
		}

        /// <summary>
        /// Deletes the TToothSurfaceLink object from database.
        /// </summary>
        /// <param name="criteria">The delete criteria.</param>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TToothSurfaceLinkCriteria criteria)
		{
            var sql = string.Format(@"DELETE FROM [dbo].[tToothSurfaceLink] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(sql, connection))
				{
				    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // A count of zero means the criteria matched nothing, for example a row
                    // already deleted elsewhere.
                    int rowsAffected = command.ExecuteNonQuery();
                    
                    if (rowsAffected == 0)
						throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
				
				}
			}
		}

        #endregion


        #region SafeDataReader mapping

        
		/// <summary>
		/// Loads properties from the current reader row.
		/// </summary>
		/// <param name="reader">The active <see cref="SafeDataReader"/>.</param>
		private void Map(SafeDataReader reader)
		{
			
            // The current and Original* fields are set from the same columns, so a freshly read
            // object has no pending key change.
            using (BypassPropertyChecks)
            {
				_toothType = reader.GetString("ToothType");
				_originalToothType = reader.GetString("ToothType");
				_surface = reader.GetInt32("Surface");
				_originalSurface = reader.GetInt32("Surface");
								
            }

			// MarkOld makes the next Save run an update instead of an insert.
			MarkOld();
		}

		#endregion
		
		public ICRUD SaveForRecordSetSupport()
        {
            // Save returns the saved object. Following the CSLA pattern, callers should use that
            // returned object instead of this one.
            return Save();
        }
	}
}
