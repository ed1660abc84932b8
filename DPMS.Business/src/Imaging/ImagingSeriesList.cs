/*
 * Loads a collection of ImagingSeries rows for a given criteria and lets callers add new items
 * through data binding. The fetch either builds a SELECT from the criteria's TOP, WHERE and ORDER
 * BY pieces or runs the criteria's stored procedure, binds the StateBag values as parameters, and
 * wraps each row in an ImagingSeries that Map marks as existing. The static factories choose the
 * criteria: by ID, empty for all rows, or supplied by the caller.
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
	/// A list of ImagingSeries
	/// </summary>
	[Serializable()]
    public class ImagingSeriesList : Csla.DynamicListBase<ImagingSeries>, IListRecordsetSupport
    {

        protected void AddAuthorizationRules() { }

        [Csla.RunLocalAttribute()]
        protected void DataPortal_Create() { }

        /// <summary>
        /// List change events are switched off while rows are added, so bound controls are not
        /// notified once per row, and switched back on once the reader is done.
        /// </summary>
        private void DataPortal_Fetch(ImagingSeriesCriteria criteria)
        {
            this.RaiseListChangedEvents = false;
            string sqlCommand = string.Empty;
            if (criteria._procName != string.Empty)
            {
                sqlCommand = criteria._procName;
            }
            else
            {
                // Placeholder {2} puts the TOP clause straight after SELECT, while {0} and {1}
                // follow the table name. With TopNRecords 5, WhereClause "WHERE [ID] > 10" and
                // OrderByClause null, the text becomes "SELECT  TOP 5  [ID], ... FROM
                // [dbo].[ImagingSeries] WHERE [ID] > 10 ".
                sqlCommand = string.Format("SELECT {2} [ID], [Name], [Layout], [DateModified], [MiscSettings] FROM [dbo].[ImagingSeries] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sqlCommand, connection))
                {
                    if(criteria._procName != string.Empty)
                    {
                        command.CommandType = CommandType.StoredProcedure;
                    }
                    // Parameters always come from StateBag, even when WhereClause or a stored
                    // procedure supplies the SQL text, so the bag entries must match what that
                    // text expects.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var reader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            do
                            {
                                this.Add(new ImagingSeries(reader));
                            }
                            while (reader.Read());
                        }
                    }
                }
            }
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Casts the interface argument to ImagingSeriesCriteria; a criteria of any other type
        /// throws InvalidCastException.
        /// </summary>
        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return DataPortal.Fetch<ImagingSeriesList>((ImagingSeriesCriteria)criteria);
        }

        /// <summary>
        /// Factory method. Loads a <see cref="ImagingSeriesList" /> collection.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="ImagingSeriesList" /> collection.</returns>
        public static ImagingSeriesList Get(ImagingSeriesCriteria criteria)
        {
            return DataPortal.Fetch<ImagingSeriesList>(criteria);
        }

        #region Data Access
        /// <summary>
        /// Setting AllowNew lets bound grids call AddNew, which reaches AddNewCore.
        /// </summary>
        private ImagingSeriesList() {
            this.AllowNew = true;
        }


        /// <summary>
        /// New items come through the data portal create path, so each one starts marked as new
        /// with its rules checked before being added to the list.
        /// </summary>
        protected override ImagingSeries AddNewCore()
        {
            var imagingSeries = ImagingSeries.NewImagingSeries();
            if (imagingSeries == null)
            {
                imagingSeries = ImagingSeries.NewImagingSeries();
            }
            Add(imagingSeries);
            return imagingSeries;
        }


        public static ImagingSeriesList NewList()
        {
            return DataPortal.Create<ImagingSeriesList>();
        }
        public static ImagingSeriesList GetById(int id)
        {
            return DataPortal.Fetch<ImagingSeriesList>(new ImagingSeriesCriteria { Id = id });
        }
        public static ImagingSeriesList GetAll()
        {
            // An empty criteria has an empty StateBag and no WhereClause, so no filter comes from
            // the bag and every row is returned.
            return DataPortal.Fetch<ImagingSeriesList>(new ImagingSeriesCriteria());
        }
        public static bool Exists(ImagingSeriesCriteria criteria)
        {
            return ImagingSeries.Exists(criteria);
        }
        #endregion

    }
}
