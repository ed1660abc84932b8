/*
 * Loads lists of TClinicalTopOfChartTreatment rows from the tClinicalTopOfChartTreatment table,
 * reading the treatment number, patient number, dates, level, extraction and correction flags,
 * surgery and rejection fields, comments, dentition chart id, dtmodfd and uploaded. Static
 * factories package their arguments in a TClinicalTopOfChartTreatmentCriteria and call
 * DataPortal.Fetch, which runs the private DataPortal_Fetch. That method either executes a stored
 * procedure named on the criteria or issues a SELECT of the fixed column list, shaped by the
 * criteria's TOP, WHERE and ORDER BY text. Empty lists come from DataPortal.Create, and the
 * generic criteria entry point lets callers that only know IListRecordsetSupport load the same
 * list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Treatment
{
    [Serializable]
    public class TClinicalTopOfChartTreatmentList : DynamicListBase<TClinicalTopOfChartTreatment>, IListRecordsetSupport
    {
        #region Authorization Rules

        /// <summary>Add additional authorization rules.</summary>
        protected void AddAuthorizationRules()
        {
        }
        #endregion

        #region Factory Methods

        /// <summary>Retrieve TClinicalTopOfChartTreatment records using the passed in criteria.</summary>
        public static TClinicalTopOfChartTreatmentList Get(TClinicalTopOfChartTreatmentCriteria criteria)
        {
            // Every criteria-based factory funnels through here. DataPortal.Fetch constructs the
            // list and calls DataPortal_Fetch with the criteria.
            return DataPortal.Fetch<TClinicalTopOfChartTreatmentList>(criteria);
        }

        private TClinicalTopOfChartTreatmentList()
        {
            // AllowNew lets bound grids call AddNew, which creates the row through AddNewCore.
            AllowNew = true;
        }

        protected override TClinicalTopOfChartTreatment AddNewCore()
        {
            // A row requested by a bound control comes from the item's own factory and is appended
            // before it is returned, so the control edits a member of this list.
            TClinicalTopOfChartTreatment item = TClinicalTopOfChartTreatment.NewTClinicalTopOfChartTreatment();
            if (item == null)
            {
                item = TClinicalTopOfChartTreatment.NewTClinicalTopOfChartTreatment();
            }
            Add(item);
            return item;
        }

        /// <summary>Create an empty list.</summary>
        public static TClinicalTopOfChartTreatmentList NewList()
        {
            return DataPortal.Create<TClinicalTopOfChartTreatmentList>();
        }

        public static TClinicalTopOfChartTreatmentList GetByTOCTreatmentNumber(string tOCTreatmentNumber)
        {
            // The treatment number is a string here, and only that property is set on the
            // criteria.
            return DataPortal.Fetch<TClinicalTopOfChartTreatmentList>(new TClinicalTopOfChartTreatmentCriteria { TOCTreatmentNumber = tOCTreatmentNumber });
        }

        /// <summary>Retrieve all TClinicalTopOfChartTreatment records</summary>
        public static TClinicalTopOfChartTreatmentList GetAll()
        {
            // A criteria with nothing set is passed here, and it is intended to load every row of
            // the table.
            return DataPortal.Fetch<TClinicalTopOfChartTreatmentList>(new TClinicalTopOfChartTreatmentCriteria());
        }

        public static bool Exists(TClinicalTopOfChartTreatmentCriteria criteria)
        {
            // The existence test is delegated to the item type with the same criteria, so no list
            // is built.
            return TClinicalTopOfChartTreatment.Exists(criteria);
        }

        #endregion

        #region Data Access

        /// <summary>Load factory data.</summary>
        /// <remarks>This method is called by the CSLA .NET data portal. Overrides to provide more sophisticated DataPortal_Fetch operations.</remarks>

        [RunLocal]
        protected void DataPortal_Create()
        {

        }

        /// <summary>Load factory data.</summary>
        /// <remarks>This method is called by the CSLA .NET data portal.  Overrides to provide more sophisticated DataPortal_Fetch operations.</remarks>
        /// <param name="criteria">Object of type <see cref="TClinicalTopOfChartTreatmentCriteria" /> containing the arguments to the implementation of the DataPortal_Fetch operation.</param>
        private void DataPortal_Fetch(TClinicalTopOfChartTreatmentCriteria criteria)
        {
            // Change notifications are suspended during loading so that adding many rows raises no
            // per-row events. They are turned back on at the end of the method.
            this.RaiseListChangedEvents = false;
            string SQLQuery = string.Empty;
            // When the criteria names a procedure, that name is the whole command text. Otherwise
            // the fixed column list is selected, and only TOP, WHERE and ORDER BY vary.
            if (criteria._procName != string.Empty)
            {
                SQLQuery = criteria._procName;
            }
            else
            {
                SQLQuery = $"SELECT {criteria.GetTopNClause()} " +
                           "[TOCTreatmentNumber], " +
                           "[TOCPatsNumber], " +
                           "[TOCDate], " +
                           "[TOCMonth], " +
                           "[TOCLevel], " +
                           "[TOCNonExt], " +
                           "[TOCExtPoss], " +
                           "[TOCProblem], " +
                           "[TOCRPE], " +
                           "[TOCFunctAppl], " +
                           "[TOCCorrectionOB], " +
                           "[TOCCorrectionOJ], " +
                           "[TOCSurgPlanned], " +
                           "[TOCReject], " +
                           "[TOCTreatmentComments], " +
                           "[TOCDetNonExt], " +
                           "[TOCDetProblem], " +
                           "[TOCDetFunctAppl], " +
                           "[TOCDetSurgPlanned], " +
                           "[TOCDentitionChartID], " +
                           "[dtmodfd], " +
                           "[uploaded] " +
                           "FROM [dbo].[tClinicalTopOfChartTreatment] " +
                           $"{criteria.GetWhereClause()} " +
                           $"{criteria.GetOrderByClause()}";
            }

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(SQLQuery, connection))
                {
                    if (criteria._procName != string.Empty)
                    {
                        // Marking the command as a stored procedure makes the procedure name run
                        // as a call rather than as query text.
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    // StateBag values are attached as parameters whichever command text was
                    // chosen.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dataReader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        // One item is built from the reader per row until the reader runs out. A
                        // query with no rows leaves the list empty.
                        if (dataReader.Read())
                            do
                                Add(new TClinicalTopOfChartTreatment(dataReader));
                            while (dataReader.Read());
                    }
                }
            }
            this.RaiseListChangedEvents = true;
        }

        #endregion

        #region IListRecordsetSupport

        /// <summary>Retreive list of persisted entities using a passed in generic criteria.</summary>
        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // The cast throws InvalidCastException if the caller passes a criteria of another
            // type.
            return DataPortal.Fetch<TClinicalTopOfChartTreatmentList>((TClinicalTopOfChartTreatmentCriteria) criteria);
        }

        #endregion
    }
}
