/*
 * Holds one row of the PatientSeriesDetails table as an editable CSLA business object, with
 * factory methods that go through the data portal to the create, fetch, insert, update and delete
 * handlers below. Fetch and the reader constructor both fill the fields through Map, which marks
 * the object old, so a later Save runs DataPortal_Update. An object from NewPatientSeriesDetail
 * stays new, so Save inserts it and takes the identity the database assigns. Property values live
 * in private backing fields registered with CSLA, and MiscSettings is kept as an XML string but
 * exposed as an XmlDocument. Update and delete throw DBConcurrencyException when no row is
 * affected.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Rules;
using Csla.Rules.CommonRules;
using Csla.Validation;
using Csla.Data;
using System.Data.SqlClient;
using System.Data;
using System.Xml;
using System.ComponentModel;
using System.Linq.Expressions;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Imaging
{
    [Serializable]
    public class PatientSeriesDetail : BusinessBase<PatientSeriesDetail>, ICRUD
    {
		#region Business Rules

		/// <summary>
		/// A true return would make AddBusinessRules return before adding the ImageName length
		/// rule; because this returns false, the rule is always added.
		/// </summary>
		protected bool AddBusinessValidationRules()
		{
			return false;
        }

        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// DataPortal.Create runs DataPortal_Create locally; the result is a new object, so its
        /// first Save inserts a row.
        /// </summary>
        public static PatientSeriesDetail NewPatientSeriesDetail()
        {
            return DataPortal.Create<PatientSeriesDetail>();
        }
        
		/// <summary>
        /// Loads a <see cref="PatientSeriesDetail"/> object from the PatientSeriesDetail entity.
        /// </summary>
        /// <param name="id">The value of the id PatientSeriesDetail parameter.</param>
        /// <returns>A reference to the fetched <see cref="PatientSeriesDetail"/> object.</returns>
        public static PatientSeriesDetail GetById(int id)
        {
            // The criteria's StateBag carries the Id, which DataPortal_Fetch turns into the WHERE
            // clause and its parameters; an Id with no row makes the fetch throw.
            var criteria = new PatientSeriesDetailCriteria{ Id = id};
            return DataPortal.Fetch<PatientSeriesDetail>(criteria);
        }
        
        /// <summary>
        /// Deletes the <see cref="PatientSeriesDetail"/> object from database based on primary key(s).
        /// </summary>
        public static void DeletePatientSeriesDetail(int id)
        {
            // Deletes without loading the object first; DataPortal_Delete throws
            // DBConcurrencyException if no row has this Id.
            var criteria = new PatientSeriesDetailCriteria{ Id = id};
            DataPortal.Delete<PatientSeriesDetail>(criteria);
        }

        /// <summary>
        /// Sets only the Id, bypassing authorization and rule checks; every other field keeps its
        /// registered default, such as null for ImageName.
        /// </summary>
        internal PatientSeriesDetail(int id)
        {
            using (BypassPropertyChecks)
            {
                _id = id;
            }
        }

        /// <summary>
        /// Creates a new <see cref="PatientSeriesDetail" /> object, loading the data from the specified data reader.
        /// </summary>
        /// <param name="reader">The <see cref="SafeDataReader" />, which contains the current row of a <see cref="IDataReader" />, used to create the new <see cref="PatientSeriesDetail" />.</param>
        internal PatientSeriesDetail(SafeDataReader reader)
        {
            // Map reads the reader's current row and marks the object old, so the caller must
            // already have positioned the reader on a row that has all six columns.
            Map(reader);
        }

        /// <summary>
        /// Checks for the existence of a <see cref="PatientSeriesDetail"/> object base on the primary key(s).
        /// </summary>
        /// <param name="criteria">The criteria object representing the key elements of <see cref="PatientSeriesDetail" />.</param>
        /// <returns>True/false indicating if the object exists in the database.</returns>
        public static bool Exists(PatientSeriesDetailCriteria criteria)
        {
            // Delegates the existence check to ExistsCommand, typed by this criteria class.
            return ExistsCommand.Execute<PatientSeriesDetailCriteria>(criteria);
        }

        private PatientSeriesDetail()
        { /* Require use of factory method */ 
        }

        #endregion

        #region Business Rules

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            if (AddBusinessValidationRules()) return;
			// An ImageName longer than 255 characters breaks this rule; for example, a
			// 256-character name marks the object invalid, and CSLA then refuses to save it.
			BusinessRules.AddRule(new MaxLength(_imageNameProperty, 255));
        }

        #endregion

        #region Business Methods

        /// <summary>
        /// Each property is registered as PrivateField, so its value lives in the paired backing
        /// field, and GetProperty and SetProperty take that field to apply authorization and change
        /// tracking.
        /// </summary>
        private static readonly PropertyInfo<int> _idProperty = RegisterProperty<int>(p => p.Id, string.Empty, RelationshipTypes.PrivateField);
        private int _id = _idProperty.DefaultValue;
        private static readonly PropertyInfo<int> _patientSeriesIDProperty = RegisterProperty<int>(p => p.PatientSeriesID, string.Empty, RelationshipTypes.PrivateField);
        private int _patientSeriesID = _patientSeriesIDProperty.DefaultValue;
        private static readonly PropertyInfo<int> _positionIDProperty = RegisterProperty<int>(p => p.PositionID, string.Empty, RelationshipTypes.PrivateField);
        private int _positionID = _positionIDProperty.DefaultValue;
        private static readonly PropertyInfo<string> _imageNameProperty = RegisterProperty<string>(p => p.ImageName, string.Empty, null, RelationshipTypes.PrivateField);
        private string _imageName = _imageNameProperty.DefaultValue;
        private static readonly PropertyInfo<DateTime?> _dateModifiedProperty = RegisterProperty<DateTime?>(p => p.DateModified, string.Empty, default(DateTime?), RelationshipTypes.PrivateField);
        private DateTime? _dateModified = _dateModifiedProperty.DefaultValue;
        /// <summary>
        /// MiscSettings is stored here as a raw XML string; the public property converts it to and
        /// from XmlDocument.
        /// </summary>
        private static readonly PropertyInfo<string> _miscSettingsProperty = RegisterProperty<string>(p => p.MiscSettings, string.Empty, null, RelationshipTypes.PrivateField);
        private string _miscSettings = _miscSettingsProperty.DefaultValue;
       
        /// <summary>
        /// Marks Id as the primary key and an identity column; its setter is internal, and the
        /// value normally comes from Map or from the insert's SCOPE_IDENTITY read.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int Id
        {
            get { return GetProperty(_idProperty, _id); }
            internal set { SetProperty(_idProperty, ref _id, value); }
        }

        public int PatientSeriesID
        {
            get { return GetProperty(_patientSeriesIDProperty, _patientSeriesID); }
            set { SetProperty(_patientSeriesIDProperty, ref _patientSeriesID, value); }
        }

        public int PositionID
        {
            get { return GetProperty(_positionIDProperty, _positionID); }
            set { SetProperty(_positionIDProperty, ref _positionID, value); }
        }

        public string ImageName
        {
            get { return GetProperty(_imageNameProperty, _imageName); }
            set { SetProperty(_imageNameProperty, ref _imageName, value); }
        }

        public DateTime? DateModified
        {
            get { return GetProperty(_dateModifiedProperty, _dateModified); }
            set { SetProperty(_dateModifiedProperty, ref _dateModified, value); }
        }

        public XmlDocument MiscSettings
        {
            get
            {
                // Null, empty or whitespace-only text yields null instead of a document; any other
                // text is parsed on every read, so malformed XML makes LoadXml throw.
                if (!string.IsNullOrWhiteSpace(_miscSettings))
                {
                    // Each get builds a fresh XmlDocument, so changes made to a returned document
                    // are not kept unless it is assigned back through the setter.
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(GetProperty(_miscSettingsProperty, _miscSettings));
                    return doc;
                }
                return null;
            }
            set
            {
                // A null document is stored as an empty string, which the getter reports as null
                // again.
                if (value == null)
                {
                    SetProperty(_miscSettingsProperty, ref _miscSettings, string.Empty);
                }
                else
                {
                    // InnerXml serializes the document's markup, which the getter later parses
                    // back.
                    SetProperty(_miscSettingsProperty, ref _miscSettings,  value.InnerXml);
                }
            }
        }
        
        

        #endregion

        #region Data Access - Create

        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Runs the rules once on the new object, so its validity reflects the default values
            // before any property is set.
            BusinessRules.CheckRules(); 
        }

        #endregion

        #region Data Access - Fetch

        /// <summary>
		/// Loads a <see cref="PatientSeriesDetail"/> object from the database, based on a given criteria.
		/// </summary>
		/// <param name="criteria">The Id of the patientseriesdetail to fetch.</param>
		protected void DataPortal_Fetch(PatientSeriesDetailCriteria criteria)
		{
            // The WHERE clause and its parameters both come from the criteria's StateBag, so they
            // stay in step; the column list must match what Map reads.
            var sql = String.Format("SELECT [ID], [PatientSeriesID], [PositionID], [ImageName], [DateModified], [MiscSettings] FROM [dbo].[PatientSeriesDetails] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sql, cn))
                {
	                cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
	                using (var dr = new SafeDataReader(cm.ExecuteReader()))
	                {
	                    // Only the first row is used; if the criteria match several rows, the rest
	                    // are ignored.
	                    if (dr.Read())
	                    {
	                        Map(dr);
	                    }
	                    else
	                    {
	                        // A missing row is an error rather than an empty object; the message
	                        // includes the criteria's string form.
	                        throw new Exception(String.Format("The record was not found in 'PatientSeriesDetails' using the following criteria: {0}.", criteria));
	                    }
	                }
	            }
            }
		}


		#endregion

		#region Data Access - Insert

		/// <summary>
		/// Inserts a new <see cref="PatientSeriesDetail"/> object in the database.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // The batch inserts the row and then selects the identity created in this scope,
                // so the new Id comes back in the same round trip without picking up identities
                // made by triggers.
                using (var cm = new SqlCommand(@"INSERT INTO [dbo].[PatientSeriesDetails] ([PatientSeriesID], [PositionID], [ImageName], [DateModified], [MiscSettings]) VALUES (@PatientSeriesID, @PositionID, @ImageName, @DateModified, @MiscSettings); SELECT [ID] FROM [dbo].[PatientSeriesDetails] WHERE ID = SCOPE_IDENTITY()", cn))
                {
                    cm.Parameters.AddWithValue("@PatientSeriesID", PatientSeriesID);
					cm.Parameters.AddWithValue("@PositionID", PositionID);
					// The two int keys are passed as they are, so an unset PatientSeriesID or
					// PositionID is inserted as 0.
					cm.Parameters.AddWithValue("@ImageName", ADOHelper.NullCheck(ImageName));
					cm.Parameters.AddWithValue("@DateModified", ADOHelper.NullCheck(DateModified));
					// The getter parses the stored string again here, so malformed stored XML
					// makes the insert throw before the command runs.
					cm.Parameters.AddWithValue("@MiscSettings", ADOHelper.NullCheck(MiscSettings));

                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            using (BypassPropertyChecks)
                            {
								// Writing the field under BypassPropertyChecks skips the internal
								// setter's checks; if no row comes back, Id keeps its earlier
								// value.
								_id = dr.GetInt32("ID");
                            }
                        }
                    }
                }
            }
		}


		#endregion
		
		#region Data Access - Update

		/// <summary>
		/// Updates in the database all changes made to the <see cref="PatientSeriesDetail"/> object.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // Every column is written back, not only the changed ones, and the row is matched
                // by ID alone.
                using (var cm = new SqlCommand("UPDATE [dbo].[PatientSeriesDetails]  SET [PatientSeriesID] = @PatientSeriesID, [PositionID] = @PositionID, [ImageName] = @ImageName, [DateModified] = @DateModified, [MiscSettings] = @MiscSettings WHERE [ID] = @ID", cn))
                {
                    cm.Parameters.AddWithValue("@ID", Id);
					cm.Parameters.AddWithValue("@PatientSeriesID", PatientSeriesID);
					cm.Parameters.AddWithValue("@PositionID", PositionID);
					cm.Parameters.AddWithValue("@ImageName", ADOHelper.NullCheck(ImageName));
					cm.Parameters.AddWithValue("@DateModified", ADOHelper.NullCheck(DateModified));
					cm.Parameters.AddWithValue("@MiscSettings", ADOHelper.NullCheck(MiscSettings));

					using (var dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// Zero affected rows means no row has this Id, for example when the row
						// was deleted after it was fetched, and the update then fails with
						// DBConcurrencyException.
						if (dr.RecordsAffected == 0) throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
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


		#endregion

		#region Data Access - Delete

		/// <summary>
		/// Delete self from the database.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
            // Deleting a fetched object reuses the criteria path with the object's own Id, so the
            // same zero-row check applies.
            DataPortal_Delete(new PatientSeriesDetailCriteria(_id));
		}

		/// <summary>
		/// Deletes the <see cref="PatientSeriesDetail"/> from database based on a given criteria.
		/// </summary>
		/// <param name="criteria">The Id of the patientseriesdetail to delete.</param>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(PatientSeriesDetailCriteria criteria)
		{
		    // As in the fetch, the WHERE clause and its parameters come from the same StateBag.
		    var sql = String.Format("DELETE FROM [dbo].[PatientSeriesDetails] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sql, cn))
                {
	                cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
	                // ExecuteNonQuery returns the number of rows deleted; zero raises
	                // DBConcurrencyException, for example when the row was already removed.
	                if (cm.ExecuteNonQuery() == 0)
		                throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
	            }
            }
		}


		#endregion

	    #region Map

		/// <summary>
        /// Loads the current <see cref="PatientSeriesDetail" /> object from the given <see cref="SafeDataReader" />.
        /// </summary>
        /// <param name="reader">The SafeDataReader object which conatins the information from the database.</param>
		private void Map(SafeDataReader reader)
		{
            using (BypassPropertyChecks)
            {
				// The three int columns are read directly with GetInt32.
				_id = reader.GetInt32("ID");
				_patientSeriesID = reader.GetInt32("PatientSeriesID");
				_positionID = reader.GetInt32("PositionID");
				// ImageName is read without an IsDBNull check, unlike the two columns below;
				// SafeDataReader's GetString returns an empty string for a database null, so a
				// null name comes back as empty.
				_imageName = reader.GetString("ImageName");
				// DateModified and MiscSettings keep database nulls as null.
				_dateModified = reader.IsDBNull("DateModified") ? (DateTime?)null : reader.GetDateTime("DateModified");
				_miscSettings = reader.IsDBNull("MiscSettings") ? null : reader.GetString("MiscSettings");
			}
			// MarkOld clears the new and dirty flags after loading, so the object reads as
			// unchanged, and a Save after later edits runs DataPortal_Update.
			MarkOld();
		}

		#endregion
		
				
		#region ICRUD Members

		public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
		{
			// Save returns the object it produced, which may be a different instance from this
			// one, so callers should keep the returned reference.
			return Save();
		}

		#endregion

	}
}
