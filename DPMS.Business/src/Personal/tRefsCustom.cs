/*
 * A CSLA editable object for one row of [dbo].[tRefsCustom], holding RefID, RefDescription,
 * RefActive and dtmodfd. Fetch reads the row matching the criteria bag and copies it through Map,
 * which also marks the object old so a later Save updates rather than inserts. Insert and update
 * first stamp Dtmodfd through OnInserting or OnUpdating, then write with parameterised SQL inside
 * a TransactionScope; insert reads the new identity back into RefID. Deletes filter through the
 * criteria bag. Both update and delete raise DBConcurrencyException when no row is affected.
 */
using Csla;
using Csla.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DPMS.Business.Personal
{
    [Serializable]
    public class TRefsCustom : BusinessBase<TRefsCustom>, IRefsCustom, DPMS.Business.Interfaces.ICRUD
    {
        /// <summary>
        /// Returning false lets AddBusinessRules go on to register the RefDescription rules;
        /// returning true would skip them.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            return false;
        }

        protected static void AddObjectAuthorizationRules()
        { }

        #region Factory Methods

        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Runs the rules against default values, so a new object starts with RefDescription
            // failing Required and stays invalid until a description is set.
            BusinessRules.CheckRules();
        }

        protected void DataPortal_Fetch(TRefsCustomCriteria criteria)
        {
            // Only the first matching row is read; any further rows the criteria match are
            // ignored.
            var sql = string.Format("SELECT [RefID], [RefDescription], [RefActive], [dtmodfd] FROM [dbo].[tRefsCustom] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sql, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            Map(dr);
                        }
                        else
                        {
                            // The criteria's ToString lists the bag's column/value pairs in the
                            // message.
                            throw new Exception($"The record was not found in 'tRefsCustom' using the following criteria: {criteria}.");
                        }
                    }
                }
            }
        }
        #endregion Factory Methods

        #region Data Access Portal

        [TransactionalAttribute(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            // OnInserting as shown only stamps Dtmodfd and never sets cancel, so the insert always
            // goes ahead.
            OnInserting(ref cancel);
            if (cancel) return;
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                // The trailing SELECT returns the row whose key equals SCOPE_IDENTITY(), the
                // identity generated in this batch's scope, so the reader yields the new RefID.
                using (SqlCommand cm = new SqlCommand("INSERT INTO [dbo].[tRefsCustom] ([RefDescription], [RefActive], [dtmodfd]) VALUES (@RefDescription, @RefActive, @dtmodfd); SELECT [RefID] FROM [dbo].[tRefsCustom] WHERE RefID = SCOPE_IDENTITY()", cn))
                {
                    cm.Parameters.AddWithValue("@RefDescription", RefDescription);
                    cm.Parameters.AddWithValue("@RefActive", RefActive);
                    cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                // Writing the field directly gives the object its database key
                                // without going through the internal RefID setter.
                                _refID = dr.GetInt32("RefID");
                            }
                        }
                    }
                }
            }
        }

        [TransactionalAttribute(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            OnUpdating(ref cancel);
            if (cancel) return;

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand("UPDATE [dbo].[tRefsCustom]  SET [RefDescription] = @RefDescription, [RefActive] = @RefActive, [dtmodfd] = @dtmodfd WHERE [RefID] = @RefID", cn))
                {
                    cm.Parameters.AddWithValue("@RefID", RefID);
                    cm.Parameters.AddWithValue("@RefDescription", RefDescription);
                    cm.Parameters.AddWithValue("@RefActive", RefActive);
                    cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // RecordsAffected counts the UPDATE's rows; zero means no row with this
                        // RefID was found, which is reported as a concurrency failure.
                        if (dr.RecordsAffected == 0)
                        {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }
                        else if (dr.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                            }
                        }
                    }
                }
            }
        }

        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by the object's own key, reusing the same criteria-based path as the static
            // DeleteTRefsCustom.
            DataPortal_Delete(new TRefsCustomCriteria(_refID));
        }

        [TransactionalAttribute(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TRefsCustomCriteria criteria)
        {
            // The WHERE text and the parameters below are both built from the same bag, so each
            // condition has a matching parameter.
            string sqlStatement = $"DELETE FROM [dbo].[tRefsCustom] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sqlStatement, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Deleting zero rows is treated like a stale client copy and raises
                    // DBConcurrencyException.
                    if (cm.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        #endregion Data Access Portal

        #region Private Methods

        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _refID = reader.GetInt32("RefID");
                _refDescription = reader.GetString("RefDescription");
                _refActive = reader.GetBoolean("RefActive");
                _dtmodfd = reader.GetDateTime("dtmodfd");
            }
            // Marks the object as neither new nor dirty, so a later Save runs DataPortal_Update
            // instead of DataPortal_Insert.
            MarkOld();
        }

        public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }

        #endregion Private Methods

        #region Fields

        /// <summary>
        /// PrivateField means the value lives in the backing field below, which GetProperty and
        /// SetProperty receive alongside the property info.
        /// </summary>
        private static readonly PropertyInfo<int> _refIDProperty = RegisterProperty<int>(p => p.RefID, string.Empty, RelationshipTypes.PrivateField);
        private int _refID = _refIDProperty.DefaultValue;
        private static readonly PropertyInfo<string> _refDescriptionProperty = RegisterProperty<string>(p => p.RefDescription, string.Empty, RelationshipTypes.PrivateField);
        private string _refDescription = _refDescriptionProperty.DefaultValue;
        private static readonly PropertyInfo<bool> _refActiveProperty = RegisterProperty<bool>(p => p.RefActive, string.Empty, RelationshipTypes.PrivateField);
        private bool _refActive = _refActiveProperty.DefaultValue;
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;

        #endregion Fields

        #region Constructors

        private TRefsCustom() { }

        /// <summary>
        /// Sets only the key; the other fields keep their registered defaults.
        /// </summary>
        internal TRefsCustom(int refID)
        {
            using (BypassPropertyChecks)
            {
                _refID = refID;
            }
        }

        /// <summary>
        /// Expects a reader already positioned on a row, since Map reads columns without calling
        /// Read.
        /// </summary>
        internal TRefsCustom(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion Constructors

        #region Overrides

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            if (AddBusinessValidationRules())
                return;
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_refDescriptionProperty));
            // Together with Required, RefDescription must be non-empty and at most 255 characters
            // before the object is valid.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_refDescriptionProperty, 255));
        }

        #endregion Overrides

        #region Properties

        [System.ComponentModel.DataObjectField(true, true)]
        public int RefID
        {
            get { return GetProperty(_refIDProperty, _refID); }
            // The setter is internal, so outside the assembly RefID is assigned only by fetch or
            // insert.
            internal set { SetProperty(_refIDProperty, ref _refID, value); }
        }

        public string RefDescription
        {
            get { return GetProperty(_refDescriptionProperty, _refDescription); }
            set { SetProperty(_refDescriptionProperty, ref _refDescription, value); }
        }

        public bool RefActive
        {
            get { return GetProperty(_refActiveProperty, _refActive); }
            set { SetProperty(_refActiveProperty, ref _refActive, value); }
        }

        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        #endregion Properties

        #region Factory Methods

        public static TRefsCustom NewTRefsCustom()
        {
            return DataPortal.Create<TRefsCustom>();
        }

        public static TRefsCustom GetByRefID(int refID)
        {
            // Throws if no row has this RefID, because DataPortal_Fetch raises an exception on an
            // empty result.
            return DataPortal.Fetch<TRefsCustom>(new TRefsCustomCriteria() { RefID = refID });
        }

        public static void DeleteTRefsCustom(int refID)
        {
            // Runs DataPortal_Delete without first loading the object, filtering only on RefID.
            DataPortal.Delete<TRefsCustom>(new TRefsCustomCriteria() { RefID = refID });
        }

        /// <summary>
        /// Stamps Dtmodfd before the parameters are bound, so the stored value is the time of this
        /// save and any value set by the caller is overwritten.
        /// </summary>
        private void OnInserting(ref bool cancel)
        {
            // This is before the call to the actual data access.
            Dtmodfd = DateTimer.Now;
        }

        private void OnUpdating(ref bool cancel)
        {
            // This is before the call to the actual data access.
            Dtmodfd = DateTimer.Now;
        }

        #endregion Factory Methods

        #region Exists Command

        public static bool Exists(TRefsCustomCriteria criteria)
        {
            // Hands the criteria to ExistsCommand and returns its result; no object is loaded.
            return ExistsCommand.Execute(criteria);
        }

        #endregion Exists Command
    }
}
