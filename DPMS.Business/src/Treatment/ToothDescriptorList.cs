using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;
using DPMS.Extensions;
using ToothCharting.Library;
using System.Linq;

namespace DPMS.Business.Treatment
{
    /// <summary>
    /// Patient tooth descriptors loaded through the CSLA data portal by ToothDescriptorCriteria.
    /// </summary>
    [Serializable]
    public class ToothDescriptorList : DynamicListBase<ToothDescriptor>, IListRecordsetSupport
    {
        /// <summary>
        /// Each access filters the items held now, so it reflects rows added or removed since
        /// loading.
        /// </summary>
        public ToothDescriptorList PrimaryTeeth
        {
            get
            {
                return this.Where(x => x.DescriptorType == ToothDescriptorType.Primary).ToBusinessList();
            }
        }

        public ToothDescriptorList MissingTeeth
        {
            get
            {
                return this.Where(x => x.DescriptorType == ToothDescriptorType.Missing).ToBusinessList();
            }
        }

        #region Authorizations

        protected void AddAuthorizationRules()
        {
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// THIS FUNCTION REPLACES THE DPMS.Utilities.ToothDescriptorRoutines.getToothDescriptors factory METHOD. 
        /// </summary>
        /// <param name="PatsNumber">The patient number for which descriptors will be fetched</param>
        public static ToothDescriptorList GetByPatsNumber(int PatsNumber)
        {
            // Only PatsNumber goes into the criteria bag, so it is the only filter.
            return Get(new ToothDescriptorCriteria { PatsNumber = PatsNumber });


        }
        #region no cache
        /// <summary>
        /// Csla.Runlocal and code required for no CSLA fetch
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
            /*no code*/
        }

        /// <summary>
        /// Runs the named stored procedure when the criteria carries one, otherwise builds a SELECT
        /// on dbo.ToothDescriptors.
        /// </summary>
        private void DataPortal_Fetch(ToothDescriptorCriteria criteria)
        {
            // Avoids one change notification per loaded row; notifications resume once loading
            // ends.
            RaiseListChangedEvents = false;

            string cmdText = String.Empty;
            if (criteria._procName != String.Empty)
            {
                cmdText = criteria._procName;
            }
            else
            {
                // TOP goes straight after SELECT, then WHERE and ORDER BY; a null OrderByClause
                // formats as empty text.
                cmdText =
                    string.Format(
                        @"SELECT {2} [ToothDescriptorID], [PatsNumber], [ToothNum], [DescriptorType], [Movement], [OfficeID], [SurfaceString] FROM [dbo].[ToothDescriptors] {0} {1}"
                        , criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }

            using (var cn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cmd = new System.Data.SqlClient.SqlCommand(cmdText, cn))
                {
                    if (criteria._procName != String.Empty)
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    // The state bag supplies the parameters both for the procedure and for the
                    // built WHERE clause.
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var reader = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // An empty result leaves the list empty.
                        if (reader.Read())
                        {
                            do
                            {
                                this.Add(new ToothDescriptor(reader));
                            }
                            while (reader.Read());
                        }
                    }
                }
            }

            RaiseListChangedEvents = true;
        }
        #endregion

        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // Throws InvalidCastException for any criteria type other than
            // ToothDescriptorCriteria.
            return Csla.DataPortal.Fetch<ToothDescriptorList>((ToothDescriptorCriteria)criteria);
        }

        public static ToothDescriptorList Get(ToothDescriptorCriteria criteria)
        {
            return Csla.DataPortal.Fetch<ToothDescriptorList>(criteria);
        }
        #endregion

        #region construction


        /// <summary>
        /// required for factory methods
        /// </summary>
        private ToothDescriptorList()
        {
            // Lets bound controls add rows, which are created through AddNewCore.
            AllowNew = true;
        }

        protected override ToothDescriptor AddNewCore()
        {
            var item = ToothDescriptor.NewToothDescriptor();
            if (item == null)
            {
                item = ToothDescriptor.NewToothDescriptor();
            }
            Add(item);
            return item;
        }
        #endregion

        #region New Method Generated from TSql Template
        /// <summary>
        /// Method to create a new ToothDescriptorList. 
        /// </summary>
        public static ToothDescriptorList NewList()
        {
            // DataPortal_Create is RunLocal, so the empty list is built on the client.
            return Csla.DataPortal.Create<ToothDescriptorList>();
        }

        #endregion

        #region Get Method Generated from TSql Template
        /// <summary>
        /// Pass in the stored procedure, which executes and returns a result set.  
        /// The builder will take the first two fields from the result set and create a CSLA collection
        /// </summary>
        public static ToothDescriptorList GetByToothDescriptorID(int toothDescriptorID)
        {
            return Csla.DataPortal.Fetch<ToothDescriptorList>(new ToothDescriptorCriteria { ToothDescriptorID = toothDescriptorID });
        }


        /// <summary>
        /// Generated collection list method that will testing the validity of collection for all retrievals based on all inputs from the sql template.
        /// </summary>
        public static ToothDescriptorList GetAll()
        {
            // No properties are set, so the WHERE clause is built from an empty state bag.
            return Csla.DataPortal.Fetch<ToothDescriptorList>(new ToothDescriptorCriteria());
        }

        /// <summary>
        /// Check if the collection exists based on the criteria.
        /// </summary>
        public static bool Exists(ToothDescriptorCriteria criteria)
        {
            return ToothDescriptor.Exists(criteria);
        }

        #endregion
    }
}
