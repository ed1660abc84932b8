using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Csla;
using DPMS.Business.Security;
using Csla.Data;
using System.ComponentModel;
using DPMS.Business;

namespace DPMS.Business.Maint
{
    /// <summary>
    /// This is a generated <see cref="EndofDayHeaderInfo"/> business object.
    /// This class is a root object.
    /// </summary>
    [Serializable()]
    public class EndofDayHeaderInfo : ReadOnlyBase<EndofDayHeaderInfo>
    {
        #region Business Properties

        /// <summary>
        /// Maintains metadata about <see cref="Idn"/> property.
        /// </summary>
        private int _idn = default(int);
        /// <summary>
        /// Gets the Idn.
        /// </summary>
        /// <value>The Idn.</value>
        [System.ComponentModel.DataObjectField(true, true)]
        public int Idn
        {
            get { return _idn; }
        }

        /// <summary>
        /// Maintains metadata about <see cref="RecordDate"/> property.
        /// </summary>
        private DateTime? _recordDate = null;
        /// <summary>
        /// Gets the RecordDate.
        /// </summary>
        /// <value>The RecordDate.</value>
        public DateTime? RecordDate
        {
            get { return _recordDate; }
        }

        /// <summary>
        /// Maintains metadata about <see cref="UserID"/> property.
        /// </summary>
        private string _userID = default(string);
        /// <summary>
        /// Gets the UserID.
        /// </summary>
        /// <value>The UserID.</value>
        public string UserID
        {
            get { return _userID; }
        }

        /// <summary>
        /// Maintains metadata about <see cref="ArTransNumber"/> property.
        /// </summary>
        private string _arTransNumber = default(string);
        /// <summary>
        /// Gets the ArTransNumber.
        /// </summary>
        /// <value>The ArTransNumber.</value>
        public string ArTransNumber
        {
            get { return _arTransNumber; }
        }

        /// <summary>
        /// Maintains metadata about <see cref="Completed"/> property.
        /// </summary>
        private bool? _completed = null;
        /// <summary>
        /// Gets the Completed.
        /// </summary>
        /// <value>The Completed.</value>
        public bool? Completed
        {
            get { return _completed; }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Loads a <see cref="EndofDayHeaderInfo"/> object, based on given parameters.
        /// </summary>
        /// <param name="idn">The Idn parameter of the EndofDayHeaderInfo to fetch.</param>
        /// <returns>A reference to the fetched <see cref="EndofDayHeaderInfo"/> object.</returns>
        public static EndofDayHeaderInfo GetByIdn(int idn)
        {
            // Every criterion set here becomes one entry in the criteria's StateBag, and the fetch
            // turns that entry into a WHERE condition.
            var criteria = new EndofDayHeaderCriteria();
            criteria.Idn = idn;
            return DataPortal.Fetch<EndofDayHeaderInfo>(criteria);
        }

        /// <summary>
        /// Factory method. Attempts to Exists a <see cref="EndofDayHeaderInfo"/> object, based on given parameters.
        /// </summary>
        /// <returns>A boolean indicating if the object exists.</returns>
        public static bool Exists(EndofDayHeaderCriteria criteria)
        {
            return ExistsCommand.Execute<EndofDayHeaderCriteria>(criteria);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="EndofDayHeaderInfo"/> class.
        /// </summary>
        /// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
        private EndofDayHeaderInfo()
        { /* require use of factory method */ }

        /// <summary>
        /// Initializes a new instance of the <see cref="EndofDayHeaderInfo"/> class.
        /// </summary>
        internal EndofDayHeaderInfo(int idn)
        { _idn = idn; }

        /// <summary>
        /// Initializes a new instance of the <see cref="EndofDayHeaderInfo"/> class.
        /// </summary>
        /// <param name="reader">A <see cref="SafeDataReader"/> object.</param>
        internal EndofDayHeaderInfo(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Data Access

        /// <summary>
        /// Loads a <see cref="EndofDayHeaderInfo"/> object from the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The criteria.</param>
        private void DataPortal_Fetch(EndofDayHeaderCriteria criteria)
        {
            // The WHERE text and the SqlParameters both come from the same StateBag, so their
            // parameter names match.
            var sql = string.Format(
                @"SELECT [Idn],
                            [RecordDate],
                            [UserID],
                            [ArTransNumber],
                            [Completed]
                        FROM [dbo].[EndofDayHeader]
                        {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();

                using (var cm = new SqlCommand(sql, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // Only the first row is mapped. Any further rows that match the criteria
                        // are ignored.
                        if (dr.Read())
                        {
                            Map(dr);
                            return; //we break out here, because if other results exist (eg. child1, child2). we don't need to examine them since they have no meaning.
                        }

                        // A missing row is reported as an exception, not as a null object. The
                        // message lists the criteria through their ToString.
                        throw new Exception(string.Format("The record was not found in 'EndofDayHeader' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        /// <summary>
        /// Maps data from the <see cref="SafeDataReader"/> to the field variables.
        /// </summary>
        /// <param name="reader">A <see cref="SafeDataReader"/> object.</param>
        private void Map(SafeDataReader reader)
        {
            // Idn is read without a DBNull check, so this column must hold a value in every row.
            this._idn = reader.GetInt32("Idn");
            // A DBNull RecordDate becomes a null DateTime? and not DateTime.MinValue. That lets
            // callers tell a missing date from a real one.
            _recordDate = !reader.IsDBNull("RecordDate") ? reader.GetDateTime("RecordDate") : default(DateTime?);
            // SafeDataReader.GetString returns an empty string for DBNull, so UserID and
            // ArTransNumber are never null after mapping.
            this._userID = reader.GetString("UserID");
            this._arTransNumber = reader.GetString("ArTransNumber");
            // A DBNull Completed stays null, which keeps "unknown" separate from false.
            _completed = !reader.IsDBNull("Completed") ? reader.GetBoolean("Completed") : default(bool?);
        }

        #endregion

        #region Pseudo Events
        /// <summary>
        /// Adds the object authorization rules.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }
        #endregion
    }
}
