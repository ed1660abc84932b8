/*
 * Loads and edits rows of [dbo].[tOCASites] as a list of TOCASite items bound to a grid. Callers
 * use the static factories, which go through the CSLA DataPortal to DataPortal_Fetch with a
 * TOCASiteCriteria. The fetch either calls the criteria's stored procedure or builds a SELECT from
 * its TOP, WHERE and ORDER BY pieces, then adds one item per row. AddNewCore lets a bound grid
 * append new in-memory items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    [Serializable]
    public class TOCASiteList : DynamicListBase<TOCASite>, IListRecordsetSupport
    {
        /// <summary>
        /// RunLocal keeps creation on the client, and since the method is empty a new list starts
        /// with no items.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
        }
        private void DataPortal_Fetch(TOCASiteCriteria criteria)
        {
            // Stops change notifications while rows are added one at a time, so bound controls are
            // not told about every row. They are turned back on after the reader is done.
            this.RaiseListChangedEvents = false;
            string cmd = string.Empty;
            if (criteria._procName != string.Empty)
            {
                cmd = criteria._procName;
            }
            else
            {
                // Placeholder {2} holds the TOP text, {0} the WHERE text and {1} the ordering.
                // With TopNRecords 5, WhereClause "WHERE [ID] > 3" and OrderByClause "ORDER BY
                // [Description]" this yields "SELECT  TOP 5  [ID], [Description], [url] FROM
                // [dbo].[tOCASites] WHERE [ID] > 3 ORDER BY [Description]".
                cmd = string.Format("SELECT {2} [ID], [Description], [url] FROM [dbo].[tOCASites] {0} {1}",
                                       criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(cmd, connection))
                {
                    if (criteria._procName != string.Empty)
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                    // Parameters come from the criteria bag in both modes, so they match either
                    // the procedure's parameters or the ones named in the WHERE text.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader dataReader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // The first Read guards the loop, and each row is then turned into a
                        // TOCASite by its reader constructor. An empty result leaves the list
                        // empty.
                        if (dataReader.Read())
                            do
                                Add(new TOCASite(dataReader));
                            while (dataReader.Read());
                    }
                }
            }
            RaiseListChangedEvents = true;
        }

        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // Throws InvalidCastException unless the criteria is a TOCASiteCriteria. It returns a
            // newly fetched list and leaves this instance unchanged.
            return DataPortal.Fetch<TOCASiteList>((TOCASiteCriteria)criteria);
        }

        public static TOCASiteList Get(TOCASiteCriteria criteria)
        {
            return DataPortal.Fetch<TOCASiteList>(criteria);
        }

        private TOCASiteList()
        { 
            AllowNew = true; // this will allow grid (EditableGridForm) bind new row because of base dtls will not allow/does not support new row
        }
        /// <summary>
        /// Asks for a new item a second time if the first call returns null, then adds the item and
        /// returns it to the binding grid.
        /// </summary>
        protected override TOCASite AddNewCore()
        {
            TOCASite newBO = TOCASite.NewTOCASite();
            if (newBO == null)
                newBO = TOCASite.NewTOCASite();
            Add(newBO);
            return newBO;
        }

        public static TOCASiteList NewList()
        {
            return DataPortal.Create<TOCASiteList>();
        }

		public static TOCASiteList GetById(int id)
		{
			// Only Id enters the criteria bag, so the filter is that single column.
			return DataPortal.Fetch<TOCASiteList>(new TOCASiteCriteria{Id = id});
		}
		
		public static TOCASiteList GetAll()
		{
			// An empty criteria has nothing in its bag, so no column filter is taken from it.
			return DataPortal.Fetch<TOCASiteList>(new TOCASiteCriteria());
		}
		
		public static bool Exists(TOCASiteCriteria criteria)
		{
			return TOCASite.Exists(criteria);
		}
    }    
}
