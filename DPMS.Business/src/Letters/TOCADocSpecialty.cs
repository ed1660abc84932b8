using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using Csla.Core;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Letters
{
    /// <summary>
    /// Business Object for dbo.tOCADocSpecialty.
    /// </summary>
    /// <remarks>
    /// The following methods are available. <br />

    /// <b>NewTOCADocSpecialty:</b> Create a new OCADocSpecialty.<br />

    /// <b>GetByDocSpecNum:</b> Fetch an existing OCADocSpecialty.<br />

    /// <b>DeleteTOCADocSpecialty:</b> Delete an existing OCADocSpecialty.<br />

    /// <b>Create:</b> Call to saving the object after creating a new object.<br />

    /// </remarks>
    [Serializable]
    public class TOCADocSpecialty : BusinessBase<TOCADocSpecialty>, IOCADocSpecialty, DPMS.Business.Interfaces.ICRUD
    {
        #region Properties

        private static readonly PropertyInfo<string> _docSpecNumProperty = RegisterProperty<string>(p => p.DocSpecNum, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Holds the key as it is stored in the database, so a changed DocSpecNum can still find
        /// the row being updated.
        /// </summary>
        private static readonly PropertyInfo<string> _originalDocSpecNumProperty = RegisterProperty<string>(p => p.OriginalDocSpecNum, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _docSpecDescProperty = RegisterProperty<string>(p => p.DocSpecDesc, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _docSpecLongDescProperty = RegisterProperty<string>(p => p.DocSpecLongDesc, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Unlike the other properties, this one is registered with a null default, so
        /// DocSpecialtyCode starts as null rather than empty.
        /// </summary>
        private static readonly PropertyInfo<string> _docSpecialtyCodeProperty = RegisterProperty<string>(p => p.DocSpecialtyCode, string.Empty, null, RelationshipTypes.PrivateField);

        private string _docSpecNum = _docSpecNumProperty.DefaultValue;
        private string _originalDocSpecNum = _originalDocSpecNumProperty.DefaultValue;
        private string _docSpecDesc = _docSpecDescProperty.DefaultValue;
        private string _docSpecLongDesc = _docSpecLongDescProperty.DefaultValue;
        private string _docSpecialtyCode = _docSpecialtyCodeProperty.DefaultValue;

        /// <summary>
        /// DocSpecNum is the primary key but not database-generated (second flag false), so callers
        /// must supply it.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, false)]
        public string DocSpecNum
        {
            get { return GetProperty(_docSpecNumProperty, _docSpecNum); }
            set { SetProperty(_docSpecNumProperty, ref _docSpecNum, value); }
        }

        public string DocSpecDesc
        {
            get { return GetProperty(_docSpecDescProperty, _docSpecDesc); }
            set { SetProperty(_docSpecDescProperty, ref _docSpecDesc, value); }
        }

        public string DocSpecLongDesc
        {
            get { return GetProperty(_docSpecLongDescProperty, _docSpecLongDesc); }
            set { SetProperty(_docSpecLongDescProperty, ref _docSpecLongDesc, value); }
        }

        public string DocSpecialtyCode
        {
            get { return GetProperty(_docSpecialtyCodeProperty, _docSpecialtyCode); }
            set { SetProperty(_docSpecialtyCodeProperty, ref _docSpecialtyCode, value); }
        }

        #endregion

        #region Constructors

        private TOCADocSpecialty()
        {
        }

        /// <summary>
        /// Sets only the key without rule checks; OriginalDocSpecNum is left at its default until
        /// insert or load.
        /// </summary>
        internal TOCADocSpecialty(string docSpecNum)
        {
            using (BypassPropertyChecks)
            {
                _docSpecNum = docSpecNum;
            }
        }

        internal TOCADocSpecialty(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        /// <summary>
        /// Method to insert business rules.
        /// </summary>

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            if (AddBusinessValidationRules()) return;

            // DocSpecNum and DocSpecDesc are required and capped at 3 characters; the long
            // description is required up to 50; DocSpecialtyCode is optional up to 25.
            BusinessRules.AddRule(new Required(_docSpecNumProperty));
            BusinessRules.AddRule(new MaxLength(_docSpecNumProperty, 3));
            BusinessRules.AddRule(new Required(_docSpecDescProperty));
            BusinessRules.AddRule(new MaxLength(_docSpecDescProperty, 3));
            BusinessRules.AddRule(new Required(_docSpecLongDescProperty));
            BusinessRules.AddRule(new MaxLength(_docSpecLongDescProperty, 50));
            BusinessRules.AddRule(new MaxLength(_docSpecialtyCodeProperty, 25));
        }

        /// <summary>
        /// Method to insert validation rules.
        /// </summary>
        /// <returns>Boolean to allow removal of base rules.</returns>

        protected bool AddBusinessValidationRules()
        {
            return false;
        }


        /// <summary>
        /// Method to allow new authorization rules.
        /// </summary>

        protected static void AddObjectAuthorizationRules()
        {
        }

        
        

        /// <summary>
        /// Internal so only this assembly moves the stored key; the update path relies on it to
        /// tell a key change from a plain edit.
        /// </summary>
        internal string OriginalDocSpecNum
        {
            get { return GetProperty(_originalDocSpecNumProperty, _originalDocSpecNum); }
            set { SetProperty(_originalDocSpecNumProperty, ref _originalDocSpecNum, value); }
        }

        #region Factory Methods

        
        

        /// <summary>
        /// Factory method. Creates a new <see cref="TOCADocSpecialty"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TOCADocSpecialty"/> object.</returns>
        public static TOCADocSpecialty NewTOCADocSpecialty()
        {
            return DataPortal.Create<TOCADocSpecialty>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TOCADocSpecialty" /> object, based on given parameters.
        /// </summary>
        /// <param name="docSpecNum">The DocSpecNum.</param>
        /// <returns>A reference to the fetched <see cref="TOCADocSpecialty"/> object.</returns>
        public static TOCADocSpecialty GetByDocSpecNum(string docSpecNum)
        {
            return DataPortal.Fetch<TOCADocSpecialty>(new TOCADocSpecialtyCriteria { DocSpecNum = docSpecNum });
        }

        /// <summary>
        /// Factory method. Deletes a <see cref="TOCADocSpecialty" /> object, based on given parameters.
        /// </summary>
        /// <param name="docSpecNum">The DocSpecNum of the item to be deleted.</param>
        public static void DeleteTOCADocSpecialty(string docSpecNum)
        {
            DataPortal.Delete<TOCADocSpecialty>(new TOCADocSpecialtyCriteria { DocSpecNum = docSpecNum });
        }

        #endregion

        #region Data Access

        /// <summary>
        /// <para>
        /// Loads default values for the <see cref="TOCADocSpecialty"/> object properties.
        /// </para><para>
        /// This method is intended for use when creating new objects. This defines the
        /// default values for the properties which are defined in the database.
        /// </para>
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Rules are checked at create so the new object starts broken on its three required
            // fields.
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Loads a <see cref="TOCADocSpecialty"/> object from the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The Fetch criteria.</param>
        protected void DataPortal_Fetch(TOCADocSpecialtyCriteria criteria)
        {
            string CommandText = string.Format(
          @"SELECT [DocSpecNum], [DocSpecDesc], [DocSpecLongDesc], [DocSpecialtyCode] FROM [dbo].[tOCADocSpecialty] {0}",
          ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm= new SqlCommand(CommandText, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // Zero matching rows throws; only the first row is mapped.
                        if (dr.Read())
                        {
                             Map(dr);
                        }
                        else
                            throw new Exception(string.Format("The record was not found in 'tOCADocSpecialty' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a new <see cref="TOCADocSpecialty"/> object in the database.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand("INSERT INTO [dbo].[tOCADocSpecialty] ([DocSpecNum], [DocSpecDesc], [DocSpecLongDesc], [DocSpecialtyCode]) VALUES (@DocSpecNum, @DocSpecDesc, @DocSpecLongDesc, @DocSpecialtyCode)", cn))
                {
                    cm.Parameters.AddWithValue("@DocSpecNum", DocSpecNum);
                    cm.Parameters.AddWithValue("@DocSpecDesc", DocSpecDesc);
                    cm.Parameters.AddWithValue("@DocSpecLongDesc", DocSpecLongDesc);
                    // NullCheck passes the optional DocSpecialtyCode so a null value can be sent
                    // as a database null.
                    cm.Parameters.AddWithValue("@DocSpecialtyCode", ADOHelper.NullCheck(DocSpecialtyCode));
                    if (cm.ExecuteNonQuery() == 0)
                        throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    // After insert the stored key equals the current one, so the next save is a
                    // plain update.
                    _originalDocSpecNum = DocSpecNum;
                }
            }
        }

        /// <summary>
        /// Updates in the database all changes made to the <see cref="TOCADocSpecialty"/> object.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // A changed key is handled as insert-new, update-children, then delete-old, so the row
            // under the new key exists before the old row goes away.
            if (OriginalDocSpecNum != DocSpecNum)
            {
                // A fresh object holding the new key and current values is saved as an insert.
                TOCADocSpecialty newSpecialty = new TOCADocSpecialty { DocSpecNum = DocSpecNum, DocSpecDesc = DocSpecDesc, DocSpecLongDesc = DocSpecLongDesc, DocSpecialtyCode = DocSpecialtyCode };
                newSpecialty.Save();
                using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
                {
                    cn.Open();
                    // Children are updated with this object and an open connection after the new
                    // row exists and before the old row is removed.
                    FieldManager.UpdateChildren(new object[] { this, cn });
                }
                TOCADocSpecialtyCriteria Tcriteria = new TOCADocSpecialtyCriteria { DocSpecNum = OriginalDocSpecNum };
                // Deleting the old key throws if that row is already gone.
                DataPortal_Delete(Tcriteria);
                // Records the new key as stored so later saves take the plain update path.
                OriginalDocSpecNum = DocSpecNum;
                return;
            }

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // WHERE uses the stored key; the trailing SELECT is not read because
                // ExecuteNonQuery only counts rows affected.
                using (SqlCommand cm = new SqlCommand("UPDATE [dbo].[tOCADocSpecialty]  SET [DocSpecNum] = @DocSpecNum, [DocSpecDesc] = @DocSpecDesc, [DocSpecLongDesc] = @DocSpecLongDesc, [DocSpecialtyCode] = @DocSpecialtyCode WHERE [DocSpecNum] = @OriginalDocSpecNum; SELECT [DocSpecNum] FROM [dbo].[tOCADocSpecialty] WHERE [DocSpecNum] = @OriginalDocSpecNum", cn))
                {
                    cm.Parameters.AddWithValue("@OriginalDocSpecNum", OriginalDocSpecNum);
                    cm.Parameters.AddWithValue("@DocSpecNum", DocSpecNum);
                    cm.Parameters.AddWithValue("@DocSpecDesc", DocSpecDesc);
                    cm.Parameters.AddWithValue("@DocSpecLongDesc", DocSpecLongDesc);
                    cm.Parameters.AddWithValue("@DocSpecialtyCode", ADOHelper.NullCheck(DocSpecialtyCode));
                    // Zero rows affected means the stored key no longer exists, reported as a
                    // concurrency failure.
                    if(cm.ExecuteNonQuery()==0)
                        throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    _originalDocSpecNum = DocSpecNum;
                }
            }
        }

        /// <summary>
        /// Self deletes the <see cref="TOCADocSpecialty"/> object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by OriginalDocSpecNum, the key as stored, so an unsaved key change still
            // targets the stored row.
            DataPortal_Delete(new TOCADocSpecialtyCriteria(_originalDocSpecNum));
        }

        /// <summary>
        /// Deletes the <see cref="TOCADocSpecialty"/> object from database.
        /// </summary>
        /// <param name="criteria">The delete criteria.</param>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TOCADocSpecialtyCriteria criteria)
        {
            string CommandText = string.Format(
          @"DELETE FROM [dbo].[tOCADocSpecialty] {0}",
          ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(CommandText, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    if (cm.ExecuteNonQuery() == 0)
                        throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        /// <summary>
        /// Maps the safe data reader to the business object.
        /// </summary>
        /// <param name="reader">Safe data reader.</param>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _docSpecNum= reader.GetString("DocSpecNum");
                // The stored key is loaded from the same column so a freshly fetched object
                // compares equal and updates in place.
                _originalDocSpecNum= reader.GetString("DocSpecNum");
                _docSpecDesc= reader.GetString("DocSpecDesc");
                _docSpecLongDesc= reader.GetString("DocSpecLongDesc");
                // SafeDataReader turns a database null into an empty string, so a loaded
                // DocSpecialtyCode is never null even though the default is.
                _docSpecialtyCode= reader.GetString("DocSpecialtyCode");
            }
            MarkOld();
        }

        /// <summary>
        /// Saves the <see cref="TOCADocSpecialty"/> and returns the saved object.
        /// </summary>

        public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }

        #endregion

        #region Object Authorization

        /// <summary>
        /// Determines whether a record matching the specified TOCADocSpecialtyCriteria exists.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        /// <returns>True if a matching record exists.</returns>
        public static bool Exists(DPMS.Business.Letters.TOCADocSpecialtyCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }
        #endregion

    }
}
