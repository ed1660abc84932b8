using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using Csla.Rules.CommonRules;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Linq.Expressions;
using DPMS.Business.Interfaces;
using Csla.Rules;

namespace DPMS.Business.Insurance
{
	/// <summary>
	/// TOCASite (editable root object).
	/// </summary>
[Serializable]
	public class TOCASite : BusinessBase<TOCASite>, ICRUD
	{
		#region Business Properties and Methods

		#region Properties

		/// <summary>
		/// The ID is stored in the private field _id. Its setter is internal, so only this
		/// assembly, mainly the data access code, assigns it.
		/// </summary>
		private static readonly PropertyInfo<int> _idProperty = RegisterProperty<int>(p => p.Id, string.Empty, RelationshipTypes.PrivateField);
		private int _id = _idProperty.DefaultValue;

		/// <summary>
		/// This marks Id as the key and as database-generated. DataPortal_Insert fills it from the
		/// ID column after the row is written.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, true)]
        public int Id
		{
			get { return GetProperty(_idProperty, _id); }
			internal set { SetProperty(_idProperty, ref _id, value); }
		}

		private static readonly PropertyInfo<string> _descriptionProperty = RegisterProperty<string>(p => p.Description, string.Empty, RelationshipTypes.PrivateField);
		private string _description = _descriptionProperty.DefaultValue;

		public string Description
		{
			get { return GetProperty(_descriptionProperty, _description); }
			set { SetProperty(_descriptionProperty, ref _description, value); }
		}

		private static readonly PropertyInfo<string> _urlProperty = RegisterProperty<string>(p => p.Url, string.Empty, RelationshipTypes.PrivateField);
		private string _url = _urlProperty.DefaultValue;

		public string Url
		{
			get { return GetProperty(_urlProperty, _url); }
			set { SetProperty(_urlProperty, ref _url, value); }
		}
		#endregion

		/// <summary>
		/// Adds the validation rules of the business properties.
		/// </summary>
		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();
			// AddBusinessValidationRules always returns false here, so all four rules below are
			// registered.
			if (AddBusinessValidationRules())
				return;

			// Description is required and limited to 50 characters. Url is required and limited to
			// 255 characters. Breaking either rule leaves the object invalid.
			BusinessRules.AddRule(new Required(_descriptionProperty));
			BusinessRules.AddRule(new MaxLength(_descriptionProperty, 50));
			BusinessRules.AddRule(new Required(_urlProperty));
			BusinessRules.AddRule(new MaxLength(_urlProperty, 255));
		}

		/// <summary>
		/// Determines whether custom validation rules replace the default ones.
		/// </summary>
		/// <returns>
		///   <c>true</c> if the default validation rules are skipped; otherwise, <c>false</c>.
		/// </returns>
		protected bool AddBusinessValidationRules()
		{
			return false;
		}
		#endregion

		#region Object Authorization

		/// <summary>
		/// Adds the object authorization rules.
		/// </summary>
		protected static void AddObjectAuthorizationRules()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Factory method. Creates a new <see cref="TOCASite"/> object.
		/// </summary>
		/// <returns>A reference to the created <see cref="TOCASite"/> object.</returns>
		public static TOCASite NewTOCASite()
		{
			// This runs DataPortal_Create, which checks the rules at once. A new site with an
			// empty description and url therefore starts out invalid.
			return DataPortal.Create<TOCASite>();
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TOCASite"/> object, based on given parameters.
		/// </summary>
		/// <param name="id">The Id parameter of the TOCASite to fetch.</param>
		/// <returns>A reference to the fetched <see cref="TOCASite"/> object.</returns>
		public static TOCASite GetById(int id)
		{
			return DataPortal.Fetch<TOCASite>(new TOCASiteCriteria { Id = id });
		}

		/// <summary>
		/// Factory method. Deletes a <see cref="TOCASite"/> object, based on given parameters.
		/// </summary>
		/// <param name="id">The Id of the TOCASite to delete.</param>
		public static void DeleteTOCASite(int id)
		{
			DataPortal.Delete<TOCASite>(new TOCASiteCriteria { Id = id });
		}

		/// <summary>
		/// Determines whether a <see cref="TOCASite"/> exists for the given criteria.
		/// </summary>
		/// <param name="criteria">The criteria.</param>
		/// <returns><c>true</c> if a matching record exists; otherwise, <c>false</c>.</returns>
		public static bool Exists(TOCASiteCriteria criteria)
		{
			return ExistsCommand.Execute(criteria);
		}
		#endregion

		#region data access portal operations

		/// <summary>
		/// RunLocal keeps creation on the calling side, since creating needs no database access.
		/// </summary>
		[RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

		/// <summary>
		/// Loads a <see cref="TOCASite"/> object, based on given parameters.
		/// </summary>
		/// <param name="criteria">The criteria of the TOCASite to fetch.</param>
		protected void DataPortal_Fetch(TOCASiteCriteria criteria)
		{
		    // The column names ID and url must match the names read in Map. The WHERE text and its
		    // parameters come from the same StateBag.
		    string sql = String.Format("SELECT [ID], [Description], [url] FROM [dbo].[tOCASites] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn))
				{
				    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// Only the first matching row is mapped. When no row matches, an exception
						// is thrown that includes the criteria text.
						if (dr.Read())
						{
							Map(dr);
						}
						else
						{
							throw new Exception(String.Format("The record was not found in 'tOCASites' using the following criteria: {0}.", criteria));
						}
					}
				}
			}
		}

		/// <summary>
		/// Inserts a new <see cref="TOCASite"/> object in the database.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
		    using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				// The insert and the identity read run in one batch. SCOPE_IDENTITY returns the ID
				// created in this scope, not an ID created by a trigger.
				using (SqlCommand cm = new SqlCommand(
                    "INSERT INTO [dbo].[tOCASites] ([Description], [url]) " +
                    "VALUES (@Description, @url); " +
                    "SELECT [ID] FROM [dbo].[tOCASites] WHERE ID = SCOPE_IDENTITY()", cn))
				{

   				    cm.Parameters.AddWithValue("@Description", this.Description);
   				    cm.Parameters.AddWithValue("@url", this.Url);

    				using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						if (dr.Read())
						{
							// BypassPropertyChecks stores the generated ID without running rules
							// on the property setter.
							using(BypassPropertyChecks)
							{
								this._id = dr.GetInt32("ID");
							}
						}
					}
				}
			}

		}

		/// <summary>
		/// Updates in the database all changes made to the <see cref="TOCASite"/> object.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
		    using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand("UPDATE [dbo].[tOCASites] " + 
                    " SET [Description] = @Description, [url] = @url " + 
                    " WHERE [ID] = @ID", cn))
				{
   				    cm.Parameters.AddWithValue("@ID", Id);
   				    cm.Parameters.AddWithValue("@Description", this.Description);
   				    cm.Parameters.AddWithValue("@url", this.Url);

				    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
 					{
						// If no row was updated, the ID was not found, and this is reported as a
						// concurrency failure.
						if (dr.RecordsAffected == 0)
						{
							throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
						}
						else
						{
							if (dr.Read())
							{
								using (BypassPropertyChecks)
								{
								}
							}
						}
					}
				}
			}
        }

        /// <summary>
        /// Self deletes the <see cref="TOCASite"/> object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
		{
            // The delete uses the ID held by this object.
            DataPortal_Delete(new TOCASiteCriteria(_id));
        }

		/// <summary>
		/// Deletes the <see cref="TOCASite"/> object in the database based on given parameters.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TOCASiteCriteria criteria)
        {
			string sql = String.Format("DELETE FROM [dbo].[tOCASites] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn))
				{
				    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					// If no row was deleted, the call throws, so deleting a site that is already
					// gone fails.
					if (cm.ExecuteNonQuery() == 0)
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
				}
			}
		}
		#endregion

		#region Private Area

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TOCASite"/> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		private TOCASite()
		{
			/* Use factory methods and do not use direct creation. */
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TOCASite"/> class.
		/// </summary>
		/// <param name="id">The Id.</param>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		internal TOCASite(int id)
		{
			// BypassPropertyChecks stores the ID without running rules on the property setter.
			using (BypassPropertyChecks)
			{
				_id = id;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TOCASite"/> class.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		internal TOCASite(SafeDataReader reader)
		{
			Map(reader);
		}

		#endregion


        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _id = reader.GetInt32("ID");
                _description = reader.GetString("Description");
                _url = reader.GetString("url");
            }
            // MarkOld makes the next Save perform an update instead of an insert and clears the
            // new and dirty state.
            MarkOld();  //loaded from DB, mark old   
        }

        /// <summary>
        /// Allows an new DALC to be created for a recordset type load of data.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            // CSLA Save returns the saved object. Callers must keep the returned instance.
            return this.Save();
        }   
		#endregion
	}
}
