/*
 * Retrieves PatientSeries rows as a dynamic list that bound controls can also add new items to.
 * The fetch either runs the criteria's stored procedure or composes a SELECT of ID, SeriesID,
 * PatientID, DateModified and MiscSettings using the criteria's TOP, WHERE and ORDER BY text. The
 * StateBag values are attached as parameters, and every row is wrapped by the PatientSeries reader
 * constructor. The factories supply the criteria for lookup by ID or for all rows, or take one
 * from the caller.
 */
using Csla;
using DPMS.Business.Interfaces;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DPMS.Business.Imaging
{

    /// <summary>
	/// A list of PatientSeries
	/// </summary>
	[Serializable()]
    public class PatientSeriesList : Csla.DynamicListBase<PatientSeries>, IListRecordsetSupport
    {

        protected void AddAuthorizationRules() { }

        [Csla.RunLocalAttribute()]
        protected void DataPortal_Create() { }

        private void DataPortal_Fetch(PatientSeriesCriteria criteria)
        {
            // Change notifications are paused while rows are appended and restored after the
            // reader is disposed.
            this.RaiseListChangedEvents = false;
            string sqlCommand = string.Empty;
            if (criteria._procName != string.Empty)
            {
                sqlCommand = criteria._procName;
            }
            else
            {
                // Example: with no TopNRecords, no WhereClause and an empty bag, the query is the
                // plain column list from [dbo].[PatientSeries] followed by whatever ADOHelper
                // builds for an empty bag.
                sqlCommand = string.Format("SELECT {2} [ID], [SeriesID], [PatientID], [DateModified], [MiscSettings] FROM [dbo].[PatientSeries] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sqlCommand, connection))
                {
                    // Only a non-empty _procName switches the command to StoredProcedure;
                    // otherwise the composed text runs as a query.
                    if(criteria._procName != string.Empty)
                    {
                        command.CommandType = CommandType.StoredProcedure;
                    }
                    // The same bag entries are bound whichever SQL path is taken, so parameter
                    // names come from the bag keys.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var reader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        // An empty result set leaves the list empty rather than throwing.
                        if (reader.Read())
                        {
                            do
                            {
                                this.Add(new PatientSeries(reader));
                            }
                            while (reader.Read());
                        }
                    }
                }
            }
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Narrows the generic criteria to PatientSeriesCriteria; any other type throws
        /// InvalidCastException.
        /// </summary>
        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return DataPortal.Fetch<PatientSeriesList>((PatientSeriesCriteria)criteria);
        }

        /// <summary>
        /// Factory method. Loads a <see cref="PatientSeriesList" /> collection.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="PatientSeriesList" /> collection.</returns>
        public static PatientSeriesList Get(PatientSeriesCriteria criteria)
        {
            return DataPortal.Fetch<PatientSeriesList>(criteria);
        }

        #region Data Access
        /// <summary>
        /// The private constructor keeps creation inside the factories and the data portal;
        /// AllowNew turns on AddNew for data binding.
        /// </summary>
        private PatientSeriesList() {
            this.AllowNew = true;
        }


        /// <summary>
        /// Builds a new PatientSeries through its NewPatientSeries factory, appends it and returns
        /// it to the caller of AddNew.
        /// </summary>
        protected override PatientSeries AddNewCore()
        {
            var patientSeries = PatientSeries.NewPatientSeries();
            if (patientSeries == null)
            {
                patientSeries = PatientSeries.NewPatientSeries();
            }
            Add(patientSeries);
            return patientSeries;
        }


        public static PatientSeriesList NewList()
        {
            return DataPortal.Create<PatientSeriesList>();
        }
        public static PatientSeriesList GetById(int id)
        {
            // The criteria contains only ID, so the query filters on that single column.
            return DataPortal.Fetch<PatientSeriesList>(new PatientSeriesCriteria { Id = id });
        }
        public static PatientSeriesList GetAll()
        {
            return DataPortal.Fetch<PatientSeriesList>(new PatientSeriesCriteria());
        }
        public static bool Exists(PatientSeriesCriteria criteria)
        {
            // Passes the criteria to PatientSeries.Exists, the same check exposed on the item
            // type.
            return PatientSeries.Exists(criteria);
        }
        #endregion

    }
}
