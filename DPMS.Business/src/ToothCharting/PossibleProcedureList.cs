using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using System.Data;
using System.Data.SqlClient;
using DPMS.Business.Interfaces;

namespace DPMS.Business.ToothCharting
{
    [Serializable]
    public class PossibleProcedureList : DynamicBindingListBase<PossibleProcedure>, IListRecordsetSupport
    {
        #region Authorization Rules
        protected void AddAuthorizationRules()
        {
        }
        #endregion
        #region Factory Methods
        #region Base Factory Methods
        [Csla.RunLocal]
        protected void DataPortal_Create()
        {
        }

        private void DataPortal_Fetch(PossibleProcedureCriteria criteria)
        {
            // List change events are held off during the load, so bound controls do not redraw
            // once per row; they are turned back on at the end.
            RaiseListChangedEvents = false;
            // Variable that will hold the SQL Statement created and/or used to fill the PossibleProcedure's
            String query = string.Empty;
            // We're just a pawn for the stored procedure
            if (criteria._procName != string.Empty)
            {
                // With a procedure name the command text is that name, and it is run as a stored
                // procedure below.
                query = criteria._procName;
            }
            else
            {
                // Placeholders are filled out of order: {2} is the TOP clause after SELECT, {0} is
                // WHERE and {1} is ORDER BY. The criteria clauses go straight into the SQL text,
                // while their values are passed as parameters from StateBag.
                query = String.Format("SELECT {2} [ID], [ProcedureName], [OneSurface], [TwoSurfaces], [ThreeSurfaces], [FourOrMoreSurfaces], [WholeTooth], [IsAnteriorProcedure] FROM [dbo].[PossibleProcedure] {0} {1}",
                                       criteria.GetWhereClause(),
                                       criteria.GetOrderByClause(),
                                       criteria.GetTopNClause());
            }
            // Get the whole shebang
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand cmd = new SqlCommand(query, connection))
                {
                    if (criteria._procName != String.Empty) cmd.CommandType = CommandType.StoredProcedure;
                    // The same parameters from StateBag are sent for both the stored procedure and
                    // the generated query.
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using(SafeDataReader dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // If the first Read finds no rows, the list stays empty.
                        if (dr.Read()) 
                            do
                            {
                                // Go grab the item and go back for the next one, then load it into the list
                                Add(new PossibleProcedure(dr));
                            } while (dr.Read());
                    }
                }
            }   
            RaiseListChangedEvents = true;
        }
        #endregion
        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // An object that is not PossibleProcedureCriteria becomes null through the as cast,
            // and null is what gets passed to the fetch.
            return DataPortal.Fetch<PossibleProcedureList>(criteria as PossibleProcedureCriteria);
        }
        public static PossibleProcedureList Get(PossibleProcedureCriteria criteria)
        {
            return DataPortal.Fetch<PossibleProcedureList>(criteria);
        }
        #endregion
        #region Constructors
        /// <summary>
        /// AllowNew is on so bound grids can add rows through AddNewCore.
        /// </summary>
        private PossibleProcedureList() { AllowNew = true; }
        #endregion
        #region Overrides
        protected override object AddNewCore()
        {
            PossibleProcedure item = PossibleProcedure.NewPossibleProcedure();
            // If the factory returns null, it is called once more; a second null is still added to
            // the list.
            if (item == null)
            {
                item = PossibleProcedure.NewPossibleProcedure();
            }

            Add(item);

            return item;
        }
        #endregion

        #region Static Factory Methods
        /// <summary>
        /// Generates a new instance of the Clinical.PossibleProcedureList class.
        /// </summary>
        /// <returns></returns>
        public static PossibleProcedureList NewList()
        {
            return DataPortal.Create<PossibleProcedureList>();
        }

        /// <summary>
        /// Returns a instance of the Clinical.PossibleProcedureList class by their unique identification number.
        /// </summary>
        /// <param name="id">The unique identification number of the Clinical.PossibleProcedureList object to retrieve.</param>
        /// <returns>Clinical.PossibleProcedureList Object</returns>
        public static PossibleProcedureList GetById(int id)
        {
            return DataPortal.Fetch<PossibleProcedureList>(new PossibleProcedureCriteria { Id = id });
        }

        /// <summary>
        /// Returns all instances of the Clinical.PossibleProcedureList class.
        /// </summary>
        /// <returns>Clinical.PossibleProcedureList Object</returns>
        public static PossibleProcedureList GetAll()
        {
            return DataPortal.Fetch<PossibleProcedureList>(new PossibleProcedureCriteria());
        }

        /// <summary>
        /// Returns true if Clinical.PossibleProcedure exists in the database.
        /// </summary>
        /// <param name="criteria">The criteria of the Clinical.PossibleProcedure object to search for.</param>
        /// <returns>bool</returns>
        public static bool Exists(PossibleProcedureCriteria criteria)
        {
            return PossibleProcedure.Exists(criteria);
        }
        #endregion
    }
}
