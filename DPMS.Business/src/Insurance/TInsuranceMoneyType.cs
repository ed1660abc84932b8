namespace DPMS.Business.Insurance
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Data;
    using System.Data.SqlClient;
    using Csla;
    using Csla.Data;
    using Csla.Rules;
    using CommonRules = Csla.Rules.CommonRules;
    using System.Resources;
    using System.Collections.Generic;
    using System.Data.SqlTypes;
    using System.ComponentModel;
    using DPMS.Business;
    using DPMS.Business.Interfaces;
    
    /// <summary>
    /// (A generated domain object.)<br/>
    /// The <see cref="TInsuranceMoneyType"/> business object.
    /// <remarks>
    /// </remarks>
    /// </summary>
    [Serializable()]
    public class TInsuranceMoneyType : BusinessBase<TInsuranceMoneyType>, ICRUD
    {
        #region Business Properties
        private string _insuranceMoneyID = _insuranceMoneyIDProperty.DefaultValue;
        private string _originalInsuranceMoneyID = _originalInsuranceMoneyIDProperty.DefaultValue;
        private string _insuranceMoneyType = _insuranceMoneyTypeProperty.DefaultValue;

        /// <summary>
        /// Maintains metadata about <see cref="InsuranceMoneyID"/> property.
        /// </summary>
        private static readonly PropertyInfo<string> _insuranceMoneyIDProperty = RegisterProperty<string>(p => p.InsuranceMoneyID, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Gets or sets the InsuranceMoneyID
        /// </summary>
        [System.ComponentModel.DataObjectField(true,false)]
        public string InsuranceMoneyID
            {
            get
                {
                return GetProperty<string>(_insuranceMoneyIDProperty, _insuranceMoneyID);
                }
            set
                {
                SetProperty<string>(_insuranceMoneyIDProperty, ref this._insuranceMoneyID, value);
                }
            }
        /// <summary>
        /// Maintains metadata about <see cref="OriginalInsuranceMoneyID"/> property.
        /// </summary>
        private static readonly PropertyInfo<string> _originalInsuranceMoneyIDProperty = RegisterProperty<string>(p => p.OriginalInsuranceMoneyID, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Gets or sets the original InsuranceMoneyID
        /// </summary>
        internal string OriginalInsuranceMoneyID
            {
            get
                {
                return GetProperty<string>(_originalInsuranceMoneyIDProperty, _originalInsuranceMoneyID);
                }
            set
                {
                SetProperty<string>(_originalInsuranceMoneyIDProperty, ref this._originalInsuranceMoneyID, value);
                }
            }
        /// <summary>
        /// Maintains metadata about <see cref="InsuranceMoneyType"/> property.
        /// </summary>
        private static readonly PropertyInfo<string> _insuranceMoneyTypeProperty = RegisterProperty<string>(p => p.InsuranceMoneyType, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Gets or sets the InsuranceMoneyType.
        /// </summary>
        public string InsuranceMoneyType
            {
            get
                {
                return GetProperty<string>(_insuranceMoneyTypeProperty, _insuranceMoneyType);
                }
            set
                {
                SetProperty<string>(_insuranceMoneyTypeProperty, ref this._insuranceMoneyType, value);
                }
            }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="TInsuranceMoneyType"/> object.
        /// </summary>
        public static TInsuranceMoneyType NewTInsuranceMoneyType()
            {
            return DataPortal.Create<TInsuranceMoneyType>();
            }

        /// <summary>
        /// Factory method. Loads an existing <see cref="TInsuranceMoneyType"/> object.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TInsuranceMoneyType"/> object.</returns>
        public static TInsuranceMoneyType GetByInsuranceMoneyID(string insuranceMoneyID)
            {
            return DataPortal.Fetch<TInsuranceMoneyType>(new TInsuranceMoneyTypeCriteria
                                                        {
                                                        InsuranceMoneyID = insuranceMoneyID                            });
            }

        /// <summary>
        /// Factory method. Deletes a <see cref="TInsuranceMoneyType"/> object, based on given parameters.
        /// </summary>
        /// <param name="insuranceMoneyID"> The InsuranceMoneyID of the TInsuranceMoneyType to delete.</param>
        public static void DeleteTInsuranceMoneyType(string insuranceMoneyID)
            {
            DataPortal.Delete<TInsuranceMoneyType>(new TInsuranceMoneyTypeCriteria
                            {
                            InsuranceMoneyID = insuranceMoneyID
                            });
            }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TInsuranceMoneyType"/> class.
        /// </summary>
        /// <remarks> Do not use to create a TInsuranceMoneyType.</remarks>
        private TInsuranceMoneyType()
            {

            /* do nothing */
            /*  This is here to prevent direct creation of objects that cannot create themselves properly  */
            }

        /// <summary>
        /// Initializes a new instance of the <see cref="TInsuranceMoneyType"/> class.
        /// </summary>
        /// <param name="insuranceMoneyID">Parameter passed to create <see cref="TInsuranceMoneyType"/> object.</param>
        internal TInsuranceMoneyType(string insuranceMoneyID)
            {
            // Sets the key directly without running rules or marking the property changed.
            using (BypassPropertyChecks)
                {
                this._insuranceMoneyID = insuranceMoneyID;
                }
            }

        /// <summary>
        /// Initializes a new instance of the <see cref="TInsuranceMoneyType"/> class.
        /// This is used by the DataPortal for fetching a <see cref="TInsuranceMoneyType"/> object.
        /// </summary>
        /// <param name="reader">A populated instance of SafeDataReader.</param>
        internal TInsuranceMoneyType(SafeDataReader reader)
            {
            this.Map(reader);
            }
        #endregion

        #region Business Rules

        /// <summary>
        /// Adds the business rules.
        /// </summary>
        protected override void AddBusinessRules()
            {
            base.AddBusinessRules();
            // Returning true from the custom hook skips every standard rule below. As written it
            // always returns false, so the standard rules always apply.
            if (AddBusinessValidationRules()) return;

            // Both fields are required. The key is limited to 12 characters and the name to 50.
            BusinessRules.AddRule(new CommonRules.Required(_insuranceMoneyIDProperty));
            BusinessRules.AddRule(new CommonRules.MaxLength(_insuranceMoneyIDProperty, 12));
            BusinessRules.AddRule(new CommonRules.Required(_insuranceMoneyTypeProperty));
            BusinessRules.AddRule(new CommonRules.MaxLength(_insuranceMoneyTypeProperty, 50));
            }

        /// <summary>
        /// Add speciality and custom business validation rules.
        /// </summary>
        /// <returns>Return true if there are rules added</returns>
        protected bool AddBusinessValidationRules()
            {
            bool returnValue = false;

            return returnValue;
            }
        #endregion

        #region Authorization Rules
        /// <summary>
        /// Adds the object authorization rules.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
            {
            }
        #endregion

        #region Data Access
        /// <summary>
        /// RunLocal keeps creation on the client, since it only checks rules and never touches the
        /// database.
        /// </summary>
        [RunLocal]
        /// <summary>
        /// Creates a new object in the database.
        /// </summary>
        protected override void DataPortal_Create()
            {
            // Runs the rules at once, so a new object starts invalid until both required fields
            // are filled.
            BusinessRules.CheckRules();
            }

        /// <summary>
        /// Loads a <see cref="TInsuranceMoneyType"/> object from the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The Fetch criteria.</param>
        protected void DataPortal_Fetch(TInsuranceMoneyTypeCriteria criteria)
            {
        // The WHERE clause and its parameters both come from the criteria state bag, so the SQL
        // and the parameter list are built from the same entries.
        string sql = string.Format("SELECT [InsuranceMoneyID], [InsuranceMoneyType] FROM [dbo].[tInsuranceMoneyType] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));           
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
                {
                cn.Open();
                        
                using (SqlCommand cm = new SqlCommand(sql, cn))
                    {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));                        
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                        {
                        // Only the first matching row is mapped; any further rows are ignored.
                        if (dr.Read())
                            {
                            this.Map(dr);
                            }
                        else
                            {
                            // A missing record is an error rather than an empty object.
                            throw new Exception(string.Format("The record was not found in 'tInsuranceMoneyType' using the following criteria: {0}.", criteria));
                            }
                        }
                    }
                }
            }

        /// <summary>
        /// Inserts a new <see cref="TInsuranceMoneyType"/> object in the database.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
            {
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
                {
                cn.Open();

                using (SqlCommand cm = new SqlCommand("INSERT INTO [dbo].[tInsuranceMoneyType] ([InsuranceMoneyID], [InsuranceMoneyType]) VALUES (@InsuranceMoneyID, @InsuranceMoneyType)", cn))
                    {     
                    cm.Parameters.AddWithValue("@InsuranceMoneyID", this.InsuranceMoneyID);
                    cm.Parameters.AddWithValue("@InsuranceMoneyType", this.InsuranceMoneyType);

                    // An INSERT that writes no row is reported as a concurrency failure, as are
                    // the update and delete paths.
                    if (cm.ExecuteNonQuery() == 0)
                        {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute."); 
                        }
                    
                    // Keeps the original key in step with the stored row, so a later update
                    // without a key change takes the in-place branch.
                    this._originalInsuranceMoneyID = this.InsuranceMoneyID;
                    }
                }
            }

        /// <summary>
        /// Updates in the database all changes made to the <see cref="TInsuranceMoneyType"/> object.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
            {
            // A changed key cannot be updated in place, so re-keying runs insert, then children,
            // then delete. The new row is saved first so children can be moved onto it before the
            // old row goes; deleting first would leave children pointing at a missing row.
            if (this.OriginalInsuranceMoneyID != this.InsuranceMoneyID)
                {
                    // Insert the updated object
                    TInsuranceMoneyType tInsuranceMoneyType = new TInsuranceMoneyType()
                                            {
                                    InsuranceMoneyID = this.InsuranceMoneyID                    
                            , InsuranceMoneyType = this.InsuranceMoneyType
                                            };
                    // This is a brand-new object, so Save inserts a row under the new key, and its
                    // DataPortal_Insert throws if no row is written.
                    tInsuranceMoneyType.Save();
                        
                    // Update CHILD child(ren).
                    using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
                        {
                        cn.Open();
                        // Children are saved on their own connection, after the new parent row
                        // exists and before the old one is deleted.
                        this.FieldManager.UpdateChildren(this, cn);
                        }

                    // Delete the object having the old InsuranceMoneyID
                    TInsuranceMoneyTypeCriteria tInsuranceMoneyTypeCriteria = new TInsuranceMoneyTypeCriteria
                                {
                                 InsuranceMoneyID = this.OriginalInsuranceMoneyID 
                                };
                    // Deletes the row still held under the old key; if no row matches,
                    // DataPortal_Delete throws a DBConcurrencyException.
                    this.DataPortal_Delete(tInsuranceMoneyTypeCriteria);
                    // Only after the delete succeeds does the object track the new key, so a
                    // failure above leaves OriginalInsuranceMoneyID on the old value.
                    this.OriginalInsuranceMoneyID = this.InsuranceMoneyID;
                    }
            
            else
                {
                    using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
                    {
                    cn.Open();
                    // The WHERE clause uses the key as last loaded, not the edited one.
                    // ExecuteNonQuery returns the rows changed by the UPDATE, so zero means no row
                    // held the original key.
                    using (SqlCommand cm = new SqlCommand("UPDATE [dbo].[tInsuranceMoneyType]  SET [InsuranceMoneyID] = @InsuranceMoneyID, [InsuranceMoneyType] = @InsuranceMoneyType WHERE [InsuranceMoneyID] = @OriginalInsuranceMoneyID; SELECT [InsuranceMoneyID] FROM [dbo].[tInsuranceMoneyType] WHERE [InsuranceMoneyID] = @OriginalInsuranceMoneyID", cn))
                        {
                        cm.Parameters.AddWithValue("@OriginalInsuranceMoneyID", this.OriginalInsuranceMoneyID);
                        cm.Parameters.AddWithValue("@InsuranceMoneyID", this.InsuranceMoneyID);
                        cm.Parameters.AddWithValue("@InsuranceMoneyType", this.InsuranceMoneyType);

                        // Zero rows means the row was deleted or re-keyed elsewhere since it was
                        // loaded.
                        if (cm.ExecuteNonQuery() == 0)
                            {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute."); 
                            }
                        // Future updates must match on the key now stored, so the original is
                        // moved forward.
                        this._originalInsuranceMoneyID = this.InsuranceMoneyID;
                        }
                    }
                }
            }                  

        /// <summary>
        /// Self deletes the <see cref="TInsuranceMoneyType"/> object from the database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
            {
                // Deletes by the original key field, so an edited key that has not been saved
                // still targets the stored row.
                DataPortal_Delete(new TInsuranceMoneyTypeCriteria(this._originalInsuranceMoneyID));
            }

        /// <summary>
        /// Deletes the <see cref="TInsuranceMoneyType"/> object from database based on given criteria.
        /// </summary>
        /// <param name="criteria">The Delete criteria.</param>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TInsuranceMoneyTypeCriteria criteria)
            {
        string sql = string.Format("DELETE FROM [dbo].[tInsuranceMoneyType] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));            
        using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
            cn.Open();
            using (SqlCommand cm = new SqlCommand(@sql, cn))
                {
                cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));                                            
                    // Deleting nothing throws, so deleting a key that is already gone fails rather
                    // than passing silently.
                    if (cm.ExecuteNonQuery() == 0)
                    {
                    throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute."); 
                    }
                }
            }
        }
        #endregion

        #region Actions

        /// <summary>
        /// Maps the specified reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        private void Map(SafeDataReader reader)
            {
                // Loading goes straight to the fields without rules or change tracking, so a
                // fetched object does not start dirty.
                using (BypassPropertyChecks)
                {
                this._insuranceMoneyID = reader.GetString("InsuranceMoneyID");
                // The stored key is kept twice: one copy may be edited, while the other stays as
                // the database key used by Update.
                this._originalInsuranceMoneyID= reader.GetString("InsuranceMoneyID");
                this._insuranceMoneyType = reader.GetString("InsuranceMoneyType");       
                }

            // Marks the object as existing so that Save routes to Update, not Insert.
            MarkOld();
            }
        #endregion

        #region Exposed Business Logic
        /// <summary>
        /// Saves the <see cref="TInsuranceMoneyType"/> object.
        /// </summary>
        /// <returns>An instance of the saved object.</returns>
        public ICRUD SaveForRecordSetSupport()
            {
            return this.Save();
            }

        /// <summary>
        /// Checks if the <see cref="TInsuranceMoneyType"/> object exists in the database, based on given criteria.
        /// </summary>
        /// <returns>True if the object exists; otherwise false.</returns>
        public static bool Exists(TInsuranceMoneyTypeCriteria criteria)
        {
            // The existence check is delegated to a shared command keyed by the criteria type.
            return ExistsCommand.Execute<TInsuranceMoneyTypeCriteria>(criteria);
        }
        #endregion
        }
    }
