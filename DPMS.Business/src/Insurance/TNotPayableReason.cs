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
using DPMS.Business.Insurance;
using Csla.Rules;

namespace DPMS.Business.Insurance
{
	/// <summary>
	/// TNotPayableReason (editable root object).
	/// </summary>
[Serializable]
	public class TNotPayableReason : BusinessBase<TNotPayableReason>, ICRUD
	{
		#region Business Properties and Methods

		#region Properties

		/// <summary>
		/// The ID is stored in the private field _nPReasonID. Its setter is internal, so only this
		/// assembly, mainly the data access code, assigns it.
		/// </summary>
		private static readonly PropertyInfo<int> _nPReasonIDProperty = RegisterProperty<int>(p => p.NPReasonID, string.Empty, RelationshipTypes.PrivateField);
		private int _nPReasonID = _nPReasonIDProperty.DefaultValue;

		/// <summary>
		/// This marks NPReasonID as the key and as database-generated for data-bound designers.
		/// DataPortal_Insert reads the value back after the row is written.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, true)]
        public int NPReasonID
		{
			get { return GetProperty(_nPReasonIDProperty, _nPReasonID); }
			internal set { SetProperty(_nPReasonIDProperty, ref _nPReasonID, value); }
		}

		private static readonly PropertyInfo<string> _nPReasonDescProperty = RegisterProperty<string>(p => p.NPReasonDesc, string.Empty, RelationshipTypes.PrivateField);
		private string _nPReasonDesc = _nPReasonDescProperty.DefaultValue;

		public string NPReasonDesc
		{
			get { return GetProperty(_nPReasonDescProperty, _nPReasonDesc); }
			set { SetProperty(_nPReasonDescProperty, ref _nPReasonDesc, value); }
		}

		#endregion

		/// <summary>
		/// Adds the validation rules of the business properties.
		/// </summary>
		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();
			// AddBusinessValidationRules always returns false here, so the Required and MaxLength
			// rules below are always registered.
			if (AddBusinessValidationRules())
				return;

			// Required rejects a null or empty description. MaxLength makes a 51-character
			// description break the rule, which leaves the object invalid.
			BusinessRules.AddRule(new Required(_nPReasonDescProperty));
			BusinessRules.AddRule(new MaxLength(_nPReasonDescProperty, 50));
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
		/// Factory method. Creates a new <see cref="TNotPayableReason"/> object.
		/// </summary>
		/// <returns>A reference to the created <see cref="TNotPayableReason"/> object.</returns>
		public static TNotPayableReason NewTNotPayableReason()
		{
			// This runs DataPortal_Create below, which checks the rules at once. A new object with
			// an empty description therefore starts out invalid.
			return DataPortal.Create<TNotPayableReason>();
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TNotPayableReason"/> object, based on given parameters.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="TNotPayableReason"/> object.</returns>
		public static TNotPayableReason GetByNPReasonID(int nPReasonID)
		{
			return DataPortal.Fetch<TNotPayableReason>(new TNotPayableReasonCriteria { NPReasonID = nPReasonID });
		}

		/// <summary>
		/// Factory method. Deletes a <see cref="TNotPayableReason"/> object, based on given parameters.
		/// </summary>
		/// <param name="nPReasonID">The NPReasonID of the TNotPayableReason to delete.</param>
		public static void DeleteTNotPayableReason(int nPReasonID)
		{
			DataPortal.Delete<TNotPayableReason>(new TNotPayableReasonCriteria { NPReasonID = nPReasonID });
		}

		/// <summary>
		/// Determines whether a <see cref="TNotPayableReason"/> exists for the given criteria.
		/// </summary>
		/// <returns><c>true</c> if a matching record exists; otherwise, <c>false</c>.</returns>
		public static bool Exists(TNotPayableReasonCriteria criteria)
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
		/// Loads a <see cref="TNotPayableReason"/> object, based on given parameters.
		/// </summary>
		/// <param name="criteria">The criteria of the TNotPayableReason to fetch.</param>
		protected void DataPortal_Fetch(TNotPayableReasonCriteria criteria)
		{
		    // The WHERE text and the parameters added below both come from criteria.StateBag. Both
		    // must be built from the same bag so the parameter names match.
		    string sql = String.Format("SELECT [NPReasonID], [NPReasonDesc] FROM [dbo].[tNotPayableReasons] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn))
				{
				    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// Only the first row is mapped, and any further matches are ignored. When
						// no row matches, an exception is thrown that includes the criteria text.
						if (dr.Read())
						{
							Map(dr);
						}
						else
						{
							throw new Exception(String.Format("The record was not found in 'tNotPayableReasons' using the following criteria: {0}.", criteria));
						}
					}
				}
			}
		}

		/// <summary>
		/// Inserts a new <see cref="TNotPayableReason"/> object in the database.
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
                    "INSERT INTO [dbo].[tNotPayableReasons] ([NPReasonDesc]) " +
                    "VALUES (@NPReasonDesc); " +
                    "SELECT [NPReasonID] FROM [dbo].[tNotPayableReasons] WHERE NPReasonID = SCOPE_IDENTITY()", cn))
				{

   				    cm.Parameters.AddWithValue("@NPReasonDesc", NPReasonDesc);

    				using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
					{
						if (dr.Read())
						{
							// BypassPropertyChecks lets the generated ID be stored without running
							// rules on the property setter.
							using(BypassPropertyChecks)
							{
								_nPReasonID = dr.GetInt32("NPReasonID");
							}
						}
					}
				}
			}

		}

		/// <summary>
		/// Updates in the database all changes made to the <see cref="TNotPayableReason"/> object.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
		    using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand("UPDATE [dbo].[tNotPayableReasons] " +
                    " SET [NPReasonDesc] = @NPReasonDesc " +
                    " WHERE [NPReasonID] = @NPReasonID", cn))
				{
   				    cm.Parameters.AddWithValue("@NPReasonID", NPReasonID);
   				    cm.Parameters.AddWithValue("@NPReasonDesc", NPReasonDesc);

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
        /// Self deletes the <see cref="TNotPayableReason"/> object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
		{
            // The delete uses the ID held by this object; the row is not reloaded first.
            DataPortal_Delete(new TNotPayableReasonCriteria(_nPReasonID));
        }

		/// <summary>
		/// Deletes the <see cref="TNotPayableReason"/> object in the database based on given parameters.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TNotPayableReasonCriteria criteria)
        {
			string sql = String.Format("DELETE FROM [dbo].[tNotPayableReasons] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn))
				{
				    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					// If no row was deleted, the call throws, so deleting an ID that is already
					// gone fails instead of passing silently.
					if (cm.ExecuteNonQuery() == 0)
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
				}
			}
		}

		#endregion

		#region Private Area

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TNotPayableReason"/> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		private TNotPayableReason()
		{
			/* Use factory methods and do not use direct creation. */
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TNotPayableReason"/> class.
		/// </summary>
		/// <param name="nPReasonID">The NPReasonID.</param>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		internal TNotPayableReason(int nPReasonID)
		{
			// BypassPropertyChecks stores the ID without running rules on the property setter.
			using (BypassPropertyChecks)
			{
				_nPReasonID = nPReasonID;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TNotPayableReason"/> class.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		internal TNotPayableReason(SafeDataReader reader)
		{
			Map(reader);
		}

		#endregion


        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _nPReasonID = reader.GetInt32("NPReasonID");
                _nPReasonDesc = reader.GetString("NPReasonDesc");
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
            // CSLA Save returns the saved object. Callers must keep the returned instance, not the
            // original one.
            return this.Save();
        }   


		#endregion
	}
}
