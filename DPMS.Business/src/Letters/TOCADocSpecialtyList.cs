/*
 * Loads [dbo].[tOCADocSpecialty] rows into a bindable list of TOCADocSpecialty items through the
 * CSLA DataPortal. Every static getter builds a TOCADocSpecialtyCriteria and calls
 * DataPortal.Fetch, which lands in DataPortal_Fetch. That method assembles a SELECT or
 * stored-procedure call from the criteria, runs it, and wraps each row in a new item. A static
 * cache keeps one GetAll result per process; All fills it on first read and RefreshCache or
 * ResetCache replace or clear it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Csla.Validation;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;
namespace DPMS.Business.Letters
{
[Serializable]
public class TOCADocSpecialtyList  : DynamicListBase<TOCADocSpecialty>, IListRecordsetSupport 
{
		/// <summary>
		/// Shared by all callers. It stays at whatever list the last RefreshCache fetched until
		/// ResetCache or RefreshCache runs again.
		/// </summary>
		private static TOCADocSpecialtyList _All;
                public static TOCADocSpecialtyList All
                {
                        get 
                         {
                                 if (_All == null)
                                 {
                                         RefreshCache();
                                 }
                               
                                 return _All;
                         }
                }
                
                public static void RefreshCache()
                {
                        _All = GetAll();
                }
                
                public static void ResetCache()
                {
                        // Clearing rather than refetching defers the database call to the next
                        // read of All.
                        _All = null;
                }

		protected void AddAuthorizationRules()
        {
           
        }

		[RunLocal()]

		protected void DataPortal_Create()
        {
            
        }
        private void DataPortal_Fetch (TOCADocSpecialtyCriteria criteria)
        {

			// Turned off so each Add during the load does not raise its own list-changed event; it
			// is restored after the reader is done.
			this.RaiseListChangedEvents = false;
			string selectClause = string.Empty;
			if(criteria._procName != string.Empty)
			{
				selectClause = criteria._procName;
			}
			else
			{
				// The top clause lands right after SELECT and the where and order clauses after
				// the table, inserted verbatim. So a WhereClause or OrderByClause must carry its
				// own WHERE or ORDER BY keyword. With TopNRecords = 5 this starts "SELECT  TOP 5
				// [DocSpecNum], ...".
				selectClause =  string.Format(@"SELECT {2} [DocSpecNum], [DocSpecDesc], 
[DocSpecLongDesc], [DocSpecialtyCode] FROM [dbo].[tOCADocSpecialty] {0} {1}", criteria.GetWhereClause(),criteria.GetOrderByClause(),criteria.GetTopNClause());
			}
			

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
                connection.Open();
                using (var command = new SqlCommand(selectClause, connection))
                {
					if(criteria._procName != string.Empty)
					{
						command.CommandType = CommandType.StoredProcedure;
					}
					// Parameters come from the bag whichever branch built the command text, so an
					// explicit WhereClause still gets one parameter per bag entry.
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader dataReader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // No rows leave the list empty; otherwise each row becomes one
                        // TOCADocSpecialty built from the reader.
                        if (dataReader.Read())
                        {
                            do
                            {
                                this.Add(new TOCADocSpecialty(dataReader));
                            }
                            while (dataReader.Read());

                        }
                    }
                }
            }
            this.RaiseListChangedEvents = true;
        }

		public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // Throws InvalidCastException if handed any criteria type other than
            // TOCADocSpecialtyCriteria. It does not use the instance it is called on.
            return DataPortal.Fetch<TOCADocSpecialtyList>((TOCADocSpecialtyCriteria)criteria);
        }

		public static TOCADocSpecialtyList Get(TOCADocSpecialtyCriteria criteria)
        {
            return DataPortal.Fetch<TOCADocSpecialtyList>(criteria);
        }


        private TOCADocSpecialtyList()
        {
            // Lets bound controls call AddNew, which reaches AddNewCore below.
            AllowNew = true;
        }

		protected override TOCADocSpecialty AddNewCore()
        {
            var item = TOCADocSpecialty.NewTOCADocSpecialty();
            if (item == null)
                item = TOCADocSpecialty.NewTOCADocSpecialty();
            // The new item is added before being returned, so the caller gets an item already in
            // the list.
            Add(item);
            return item;
        }
        
		public static TOCADocSpecialtyList NewList()
        {
            // DataPortal_Create carries RunLocal and does nothing, so this returns an empty list
            // without touching the database.
            return DataPortal.Create<TOCADocSpecialtyList>();
        }

		public static TOCADocSpecialtyList GetByDocSpecNum(string   docSpecNum)
        {
            // Only DocSpecNum is set, so the result can hold zero, one or several rows.
            var criteria = new TOCADocSpecialtyCriteria();
            {
                criteria.DocSpecNum = docSpecNum;
            }
            
            return DataPortal.Fetch<TOCADocSpecialtyList>(criteria);
        }

		public static TOCADocSpecialtyList GetAll() 
		{
			return DataPortal.Fetch<TOCADocSpecialtyList>(new TOCADocSpecialtyCriteria());
		}
		public static bool Exists(TOCADocSpecialtyCriteria criteria)
		{
			// Delegates to the item type with the same criteria, without loading a list.
			return TOCADocSpecialty.Exists(criteria);
		}

		}
}
