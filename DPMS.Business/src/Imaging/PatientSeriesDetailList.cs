/*
 * Fetches PatientSeriesDetail rows into a dynamic list and supports adding new items through data
 * binding. DataPortal_Fetch takes a PatientSeriesDetailCriteria and either runs its stored
 * procedure or assembles a SELECT over the PatientSeriesDetails columns from the criteria's TOP,
 * WHERE and ORDER BY parts. In both cases the StateBag values are bound as parameters, and each
 * row is handed to the PatientSeriesDetail reader constructor. The static factories build the
 * criteria for an ID lookup or for all rows, or accept one from the caller.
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
	/// A list of PatientSeriesDetail
	/// </summary>
	[Serializable()]
    public class PatientSeriesDetailList : Csla.DynamicListBase<PatientSeriesDetail>, IListRecordsetSupport
    {

        protected void AddAuthorizationRules() { }

        [Csla.RunLocalAttribute()]
        protected void DataPortal_Create() { }

        private void DataPortal_Fetch(PatientSeriesDetailCriteria criteria)
        {
            // Suppressing list change events during the load avoids one notification per added
            // row; they are turned back on after the reader closes.
            this.RaiseListChangedEvents = false;
            string sqlCommand = string.Empty;
            if (criteria._procName != string.Empty)
            {
                sqlCommand = criteria._procName;
            }
            else
            {
                // The TOP fragment fills {2} right after SELECT, the WHERE text fills {0} and the
                // ORDER BY text fills {1}; a null OrderByClause formats as nothing.
                sqlCommand = string.Format("SELECT {2} [ID], [PatientSeriesID], [PositionID], [ImageName], [DateModified], [MiscSettings] FROM [dbo].[PatientSeriesDetails] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sqlCommand, connection))
                {
                    // CommandType is changed only for the procedure case, so the built SELECT runs
                    // as plain text.
                    if(criteria._procName != string.Empty)
                    {
                        command.CommandType = CommandType.StoredProcedure;
                    }
                    // StateBag values are bound as parameters on both paths, so a stored procedure
                    // must accept parameters matching the bag entries.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var reader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        // When the reader returns no rows, the list simply stays empty and no
                        // exception is raised.
                        if (reader.Read())
                        {
                            do
                            {
                                this.Add(new PatientSeriesDetail(reader));
                            }
                            while (reader.Read());
                        }
                    }
                }
            }
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Casts to PatientSeriesDetailCriteria; passing another IGeneratedCriteria type throws
        /// InvalidCastException.
        /// </summary>
        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return DataPortal.Fetch<PatientSeriesDetailList>((PatientSeriesDetailCriteria)criteria);
        }

        /// <summary>
        /// Factory method. Loads a <see cref="PatientSeriesDetailList" /> collection.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="PatientSeriesDetailList" /> collection.</returns>
        public static PatientSeriesDetailList Get(PatientSeriesDetailCriteria criteria)
        {
            return DataPortal.Fetch<PatientSeriesDetailList>(criteria);
        }

        #region Data Access
        /// <summary>
        /// AllowNew enables AddNew from bound controls, which is served by AddNewCore.
        /// </summary>
        private PatientSeriesDetailList() {
            this.AllowNew = true;
        }


        /// <summary>
        /// Creates each new detail through PatientSeriesDetail.NewPatientSeriesDetail, adds it to
        /// this list and returns it to the binding caller.
        /// </summary>
        protected override PatientSeriesDetail AddNewCore()
        {
            var patientSeriesDetail = PatientSeriesDetail.NewPatientSeriesDetail();
            if (patientSeriesDetail == null)
            {
                patientSeriesDetail = PatientSeriesDetail.NewPatientSeriesDetail();
            }
            Add(patientSeriesDetail);
            return patientSeriesDetail;
        }


        public static PatientSeriesDetailList NewList()
        {
            return DataPortal.Create<PatientSeriesDetailList>();
        }
        public static PatientSeriesDetailList GetById(int id)
        {
            // Uses a criteria holding only ID, so the result holds at most the rows matching that
            // ID.
            return DataPortal.Fetch<PatientSeriesDetailList>(new PatientSeriesDetailCriteria { Id = id });
        }
        public static PatientSeriesDetailList GetAll()
        {
            // An empty criteria leaves StateBag empty, so no bag filter applies and every
            // PatientSeriesDetails row is loaded.
            return DataPortal.Fetch<PatientSeriesDetailList>(new PatientSeriesDetailCriteria());
        }
        public static bool Exists(PatientSeriesDetailCriteria criteria)
        {
            // Delegates the existence check to PatientSeriesDetail.Exists with the same criteria.
            return PatientSeriesDetail.Exists(criteria);
        }
        #endregion

    }
}
