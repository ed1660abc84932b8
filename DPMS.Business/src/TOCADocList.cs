namespace DPMS.Business.Letters
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using Csla;
    using Csla.Data;
    using DPMS.Business.Interfaces;
    
    /// <summary>
    /// Represents the child object tOCADocList.
    /// </summary>
	[Serializable]
    public class TOCADocList : DynamicBindingListBase<TOCADoc>, IListRecordsetSupport
    {
        /// <summary>
        /// Process-wide cache with no locking; concurrent first access may fetch more than once,
        /// and the last assignment wins.
        /// </summary>
        private static TOCADocList _ALL;

        /// <summary>
        /// Gets all the TOCADoc records.
        /// </summary>
        public static TOCADocList All => _ALL ?? (_ALL = GetAll());

        /// <summary>
        /// Refreshes the cached providers.
        /// </summary>
        public static void RefreshCache()
        {
            _ALL = GetAll();
        }

        /// <summary>
        /// Gets all non-deleted providers.
        /// </summary>
        public static IEnumerable<TOCADoc> ActiveProviders => All.Where(provider => !provider.Deleted);

        /// <summary>
        /// Gets all non-deleted providers that are marked as a doctor.
        /// </summary>
        public static IEnumerable<TOCADoc> ActiveDoctors => ActiveProviders.Where(x => x.OCADoctor);

        /// <summary>
        /// Returns a list of all doctors that match the corresponding provider array.
        /// </summary>
        /// <param name="list">A list of ints.</param>
        /// <returns>A list of TOCADoc.</returns>
        public static TOCADocList GetByTxProviderArray(int[] list)
        {
            // An empty array would produce "IN ()", which SQL Server rejects, so an empty list is
            // returned instead of querying.
            if (list.Length == 0)
            {
                return NewList();
            }
            // IDs are written into the SQL text instead of being passed as parameters. Being ints,
            // they format only as digits, for example [3,7] becomes "WHERE OCADocPrimary IN
            // (3,7)".
            var criteria = new TOCADocCriteria          
            {
                WhereClause = $"WHERE OCADocPrimary IN ({string.Join(",", list)})"
            };

            return Get(criteria);
        }

        /// <summary>
        /// Creates a list of KeyValuePairs if the collection is based on a table with an ID and a description.
        /// </summary>
        /// <param name="args"> Any and all KeyValue.Empty pairs that should be included</param>
        /// <returns>A collection of KeyValue Pairs</returns>
        public List<KeyValue> ToKeyValueList(params KeyValue[] args)
        {
            // Extra pairs are appended before sorting, so they are ordered by Value together with
            // the providers instead of staying first.
            var list = this.Select(item => new KeyValue(item.OCADocPrimary, item.OCADocsName)).ToList();
            list.AddRange(args);

            return list.OrderBy(x => x.Value).ToList();
        }

        /// <summary>
        /// Adds the object authorization rules.
        /// </summary>
        protected void AddAuthorizationRules()
        {
        }
    
		[Csla.RunLocal]
        protected void DataPortal_Create()
        {
        }
    
        private void DataPortal_Fetch(TOCADocCriteria criteria)
        {
            // Suppresses a ListChanged event for each row during loading. It is not restored if
            // the fetch throws.
            RaiseListChangedEvents = false;
            string fetchProc = string.Empty;
            // A non-empty _procName replaces the generated SELECT and is run as a stored
            // procedure.
            if (criteria._procName != string.Empty)
            {
                fetchProc = criteria._procName;
            }
            else
            {
                // {2} is the TOP clause, which must come right after SELECT; {0} and {1} add WHERE
                // and ORDER BY after the table name.
                fetchProc = string.Format(@"SELECT 
                                {2} 
	                            [OCADocPrimary],
	                            [OCADocsNumber],
	                            [OCADocsName],
	                            [OCADocsSSN],
	                            [OCADoctor],
	                            [OCADocSpecialty],
	                            [dtmodfd],
	                            [OCADocsAddress],
	                            [OCADocsCity],
	                            [OCADocsState],
	                            [OCADocsZip],
	                            [OCADocsPhone],
	                            [OCADocsExt],
	                            [OCADocsLicense],
	                            [Deleted],
	                            [OCADocsColor],
	                            [OCADocsInitials],
	                            [RefPhysicianID],
	                            [OCADocsFirstName],
	                            [OCADocsMiddleInit],
	                            [OCADocsLastName],
	                            [OCADocsDEANumber],
	                            [FilingDefaultTaxID],
	                            [FilingDefaultProviderID],
	                            [NPINumber],
	                            [OfficeID] 
                                FROM [dbo].[tOCADocs] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(fetchProc, cn))
                {
                    if (criteria._procName != string.Empty)
                    {
                        cm.CommandType = CommandType.StoredProcedure;
                    }
                    // Values in the state bag become command parameters even when a custom
                    // WhereClause is used, so any parameter that clause refers to must be present
                    // in the bag.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            do
                            {
                                this.Add(new TOCADoc(dr));
                            }
							while (dr.Read());
                        }
                    }
                }
            }
            RaiseListChangedEvents = true;
        }

        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // Throws InvalidCastException unless the criteria is a TOCADocCriteria.
            return DataPortal.Fetch<TOCADocList>((TOCADocCriteria)criteria);
        }

        public static TOCADocList Get(TOCADocCriteria criteria)
        {
            return DataPortal.Fetch<TOCADocList>(criteria);
        }

        private TOCADocList()
        {
            /* require use of factory method */
            AllowNew = true;
        }

        /// <summary>
        /// Returns a new TOCADocList object.
        /// </summary>
        protected override object AddNewCore()
        {
            // A second NewTOCADoc call is made only when the first returns null; if the second
            // also returns null, null is added and returned.
            TOCADoc item = TOCADoc.NewTOCADoc();
            if (item == null)
            {
                item = TOCADoc.NewTOCADoc();
            }
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Returns a new TOCADocList object.
        /// </summary>
        public static TOCADocList NewList()
        {
            return DataPortal.Create<TOCADocList>();
        }
  
        /// <summary>
        /// Returns a fetched TOCADocList object filled with selected indentification parameters.
        /// </summary>
        public static TOCADocList GetByOCADocPrimary(int oCADocPrimary)
        {
            // Sets OCADocPrimary in the state bag, so the WHERE clause is built from that key.
            return DataPortal.Fetch<TOCADocList>(new TOCADocCriteria
            {
                OCADocPrimary = oCADocPrimary
            });
        }

        /// <summary>
        /// Returns a fetched TOCADocList object with no identification parameters.
        /// </summary>
        /// <returns>A TOCADocList object.</returns>
        public static TOCADocList GetAll()
        {
            return DataPortal.Fetch<TOCADocList>(new TOCADocCriteria());
        }

        /// <summary>
        /// Check if a TOCADoc exists given a TOCADocCriteria
        /// </summary>
        public static bool Exists(TOCADocCriteria criteria)
        {
            return TOCADoc.Exists(criteria);
        }

    }
}
