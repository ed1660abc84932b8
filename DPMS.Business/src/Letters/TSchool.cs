/*
 * Represents one row of tSchools as an editable root object whose key is the pair ID and School,
 * with a last-modified date. Factories create a new object, fetch one by ID and School, or delete
 * by the same pair; CSLA's data portal then runs the matching DataPortal_ method. Because School
 * is part of the key but can be edited, OriginalSchool keeps the School value last read from or
 * written to the database, and updates and deletes match on ID plus that value. Saving a new
 * object inserts it and reads back the ID the database assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Web;
using System.Data.SqlClient;
using System.Security;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Csla;
using Csla.Rules.CommonRules;
using Csla.Security;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Letters
{
	/// <summary>
	/// TSchool (editable root object).<br />
	/// This is a generated <see cref="TSchool"/> business object.
	/// </summary>
    [Serializable]
	public class TSchool : BusinessBase<TSchool> , ISchool , ICRUD
	{
		#region Business Methods

        /// <summary>
        /// Lets code that only knows ICRUD save the object; it returns the object Save gives back,
        /// typed as ICRUD.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return this.Save();
        }


        /// <summary>
        /// A fresh value per instance, used by GetIdValue, so two objects loaded from the same row
        /// still count as different objects.
        /// </summary>
        private readonly Guid _guidID = Guid.NewGuid();

		/// <summary>
		/// Maintains metadata about <see cref="Id"/> property.
		/// </summary>
        private static readonly PropertyInfo<int> _idProperty = RegisterProperty<int>(p => p.Id, string.Empty, RelationshipTypes.PrivateField);
		private int _id = _idProperty.DefaultValue;
		/// <summary>
		/// Gets the Id.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, true)]
		public int Id
		{
			get { return GetProperty(_idProperty, this._id); }
			// Internal setter: outside code cannot change the key, while Map and DataPortal_Insert
			// write the field directly.
			internal set { SetProperty(_idProperty, ref this._id, value); }
		}

		/// <summary>
		/// Maintains metadata about <see cref="School"/> property.
		/// </summary>
        private static readonly PropertyInfo<string> _schoolProperty = RegisterProperty<string>(p => p.School, string.Empty, RelationshipTypes.PrivateField);
		private string _school = _schoolProperty.DefaultValue;
		/// <summary>
		/// Gets or sets the School.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, false)]
		public string School
		{
			get { return GetProperty(_schoolProperty, this._school); }
			set { SetProperty(_schoolProperty, ref this._school, value); }
		}

		/// <summary>
		/// Maintains metadata about <see cref="OriginalSchool"/> property.
		/// </summary>
        private static readonly PropertyInfo<string> _originalSchoolProperty = RegisterProperty<string>(p => p.OriginalSchool, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// Stays internal because it is bookkeeping for the WHERE of updates and deletes, not user
		/// data.
		/// </summary>
		private string _originalSchool = _originalSchoolProperty.DefaultValue;
		/// <summary>
		/// Gets or sets the OriginalSchool.
		/// </summary>
		internal string OriginalSchool
		{
			get { return GetProperty(_originalSchoolProperty, this._originalSchool); }
			set { SetProperty(_originalSchoolProperty, ref this._originalSchool, value); }
		}

		/// <summary>
		/// Maintains metadata about <see cref="Dtmodfd"/> property.
		/// </summary>
        private static readonly PropertyInfo<DateTime ? > _dtmodfdProperty = RegisterProperty<DateTime ? >(p => p.Dtmodfd, string.Empty, default(DateTime?), RelationshipTypes.PrivateField);
		/// <summary>
		/// Null stands for a database NULL in the dtmodfd column.
		/// </summary>
		private DateTime ? _dtmodfd = _dtmodfdProperty.DefaultValue;
		/// <summary>
		/// Gets or sets the Dtmodfd.
		/// </summary>
		public DateTime ? Dtmodfd
		{
			get { return GetProperty(_dtmodfdProperty, this._dtmodfd); }
			set { SetProperty(_dtmodfdProperty, ref this._dtmodfd, value); }
		}


		#endregion //Business Methods
		#region Methods

		/// <summary>
		/// Private so instances come only from the factories or the internal constructors.
		/// </summary>
		private TSchool()
		{ /* require use of factory method */ 
            

		}

		/// <summary>
		/// Writes the fields directly with rule checks off; it sets neither OriginalSchool nor the
		/// object's old state.
		/// </summary>
		internal TSchool(int id, string school)
		{
			using(BypassPropertyChecks)
			{this._id = id;
			this._school = school;}
		}

		/// <summary>
		/// Map fills every field and marks the object as existing, so a later save updates rather
		/// than inserts.
		/// </summary>
		internal TSchool(SafeDataReader reader)
		{
			Map(reader);
		}

		#endregion //Methods

		#region Business Rules

		/// <summary>
		/// Returns true to skip the generated validation rules.
		/// </summary>
		protected bool AddBusinessValidationRules()
		{
			// Returning false means the rules below are always added; returning true would skip
			// them.
			return false;
		}

		/// <summary>
		/// Add your own validation rules.
		/// </summary>
		protected override void AddBusinessRules()
		{
			// call base class method first
			base.AddBusinessRules ();

			// exit validation logic on demand
			if ( AddBusinessValidationRules () ) return;

			// School must have a value and be at most 50 characters for the object to be valid and
			// savable.
			BusinessRules.AddRule(new Required(_schoolProperty));
			BusinessRules.AddRule(new MaxLength(_schoolProperty, 50));
		}

		/// <summary>
		/// Add your object authorization rules.
		/// </summary>
		protected static void AddObjectAuthorizationRules()
		{
			// override default generated behavior
		}

		#endregion //Business Rules

		#region Factory Methods

		/// <summary>
		/// Factory method. Creates a new <see cref="TSchool"/> object.
		/// </summary>
		/// <returns>A reference to the created <see cref="TSchool"/> object.</returns>
		public static TSchool NewTSchool()
		{
            // Runs DataPortal_Create locally, which evaluates the rules so the new object's
            // validity is known before any edit.
            return DataPortal.Create<TSchool>();
		}

		/// <summary>
		/// Factory method. Loads an <see cref="TSchool"/> object, based on given parameters.
		/// </summary>
        /// <param name="id">The Id parameter of the TSchool to fetch.</param>
        /// <param name="school">The School parameter of the TSchool to fetch.</param>
		/// <returns>A reference to the fetched <see cref="TSchool"/> object.</returns>
		public static TSchool GetByIdSchool(int id, string school)
		{
            // Both values go into the criteria bag, so the row must match on ID and School
            // together.
            return DataPortal.Fetch<TSchool>(new TSchoolCriteria { Id = id, School = school });
		}

        public static void DeleteTSchool(int id, string school)
        {
            // Deletes through the data portal by the same two-part key without loading the object
            // first.
            DataPortal.Delete<TSchool>(new TSchoolCriteria { Id = id, School = school });
        }

        #region [ Extra Methods ]

        public static bool Exists(TSchoolCriteria criteria)
        {
            return ExistsCommand.Execute<TSchoolCriteria>(criteria);
        }

        #endregion //[ Extra Methods ]


        /// <summary>
        /// Returns the per-instance Guid instead of the database ID.
        /// </summary>
        protected override object GetIdValue()
        {
            return this._guidID;
        }

		#endregion //Factory Methods

		#region Data Access

		/// <summary>
		/// Loads default values for the <see cref="TSchool"/> object properties.
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
			// Checks all rules up front, so School's Required and MaxLength results apply to the
			// empty new object.
			BusinessRules.CheckRules();
		}

		/// <summary>
		/// Loads an <see cref="TSchool"/> object from the database, based on given criteria.
		/// </summary>
        /// <param name="criteria">The fetch criteria.</param>
		protected void DataPortal_Fetch(TSchoolCriteria criteria)
		{
			// The WHERE text and the parameters both come from the criteria bag, so only set keys
			// filter.
			string sql = string.Format(@"SELECT [ID], [School], [dtmodfd] FROM [dbo].[tSchools] {0}" , ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString)) { 
				connection.Open();
				using (var cmd = new SqlCommand(sql, connection)) {
					cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new SafeDataReader(cmd.ExecuteReader()))
					{
						// Takes only the first matching row; no row at all raises an exception
						// that includes the criteria text.
						if (dr.Read())
						{
							Map(dr);
						}
						else { throw new Exception(string.Format("The record was not found in 'tSchools' using the following criteria: {0}.", criteria)); }
					}
				}
            }			
		}

		/// <summary>
		/// Loads an <see cref="TSchool"/> object from the given SafeDataReader.
		/// </summary>
		/// <param name="dr">The SafeDataReader to use.</param>
		private void Map(SafeDataReader dr)
		{
			// Value properties
			using(BypassPropertyChecks)
			{
				// Fields are written with rule checks off, because these are stored values and
				// should not trigger rules.
				this._id = dr.GetInt32("ID");
				this._school = dr.GetString("School");
				// Records the stored School as the value that later updates and deletes must
				// match.
				this._originalSchool = dr.GetString("School");
				// A NULL dtmodfd becomes a null date rather than a default DateTime.
				this._dtmodfd = dr.IsDBNull("dtmodfd") ? (DateTime?)null : dr.GetDateTime("dtmodfd");
			}
			// Marks the object as existing and unchanged, so saving it will update, not insert.
			MarkOld();
		}

		/// <summary>
		/// Inserts a new <see cref="TSchool"/> object in the database.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
            using (var connection = new SqlConnection(ADOHelper.ConnectionString)) { 
                connection.Open();
                // The SELECT after the INSERT reads back the row just inserted via SCOPE_IDENTITY,
                // which is how the new ID reaches the object.
                using (var cmd = new SqlCommand("INSERT INTO [dbo].[tSchools] ([School], [dtmodfd]) VALUES (@School, @dtmodfd); SELECT [ID], [School] FROM [dbo].[tSchools] WHERE ID = SCOPE_IDENTITY()", connection)) {
                    cmd.Parameters.AddWithValue("@School", this.School);
					cmd.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(this.Dtmodfd));
					using (var dr = new SafeDataReader(cmd.ExecuteReader()))
					{
						// Only ID is copied back; School already holds the inserted value.
						if(dr.Read())
						{
							// update auto-generated columns
							using(BypassPropertyChecks)
							{this._id = dr.GetInt32("ID");}
						}
					}
					// From now on updates and deletes match on the School just saved.
					this._originalSchool = this.School;
				}
			}
		}

		/// <summary>
		/// Updates in the database all changes made to the <see cref="TSchool"/> object.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
            using (var connection = new SqlConnection(ADOHelper.ConnectionString)) { 
                connection.Open();
                // The WHERE uses the School last stored, so a renamed School still finds its row;
                // zero rows changed means the row was altered or removed since it was read.
                using (var cmd = new SqlCommand("UPDATE [dbo].[tSchools]  SET [School] = @School, [dtmodfd] = @dtmodfd WHERE [ID] = @ID AND [School] = @OriginalSchool; SELECT [School] FROM [dbo].[tSchools] WHERE [ID] = @ID AND [School] = @OriginalSchool", connection)) {
                    cmd.Parameters.AddWithValue("@ID", this.Id);
					cmd.Parameters.AddWithValue("@OriginalSchool", this.OriginalSchool);
					cmd.Parameters.AddWithValue("@School", this.School);
					cmd.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(this.Dtmodfd));
					using (var dr = new SafeDataReader(cmd.ExecuteReader()))
					{
						// No rows changed raises a concurrency exception; when rows did change,
						// the trailing SELECT is read but its result is not used.
						if (dr.RecordsAffected != 0)
						{if(dr.Read())
							{
							}}
						else { throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute."); }
					}
					// Updated only after the database accepted the change, keeping the next
					// update's WHERE in step with the stored row.
					this._originalSchool = this.School;
				}
			}
		}

		/// <summary>
		/// Self deletes the <see cref="TSchool"/> object from the database.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			// Uses the stored School, not any pending edit, so the delete matches the row as it
			// exists in the database.
			DataPortal_Delete(new TSchoolCriteria(this._id, this._originalSchool));
		}

		/// <summary>
		/// Deletes the <see cref="TSchool"/> object from database.
		/// </summary>
		/// <param name="criteria">The delete criteria.</param>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TSchoolCriteria criteria)
		{
			// Deletes every row matching the set keys in the criteria bag.
			string sql = string.Format(@"DELETE FROM [dbo].[tSchools] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString)) { 
                connection.Open();
                using (var cmd = new SqlCommand(sql, connection)) {
					cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					// No rows deleted is treated as the record being gone or changed, and raises a
					// concurrency exception.
					if(cmd.ExecuteNonQuery() == 0) { throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute."); }
				}
            }
		}




		#endregion //Data Access
	}
}
