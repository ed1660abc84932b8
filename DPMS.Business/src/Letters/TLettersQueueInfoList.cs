/*
 * Loads collections of TLettersQueueInfo rows through the CSLA data portal. The static factories
 * build a TLettersQueueInfoCriteria and pass it to DataPortal.Fetch. DataPortal_Fetch either runs
 * the criteria's stored procedure or formats a select over [dbo].[tLettersQueueInfo] from the
 * criteria's TOP, WHERE and ORDER BY pieces. It binds the bag as parameters and adds one
 * TLettersQueueInfo per row. GetByGenericCriteria serves callers that only hold an
 * IGeneratedCriteria.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using System.Collections;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Letters
{
    [Serializable]
    public class TLettersQueueInfoList : DynamicListBase<TLettersQueueInfo>,  IListRecordsetSupport 
    {
        #region <Business Methods>

        #region <Our Methods>



        /// <summary>
        /// Executes the usp_tLettersQueue_GetAllLetters procedure to get all letters
        /// </summary>
        public static TLettersQueueInfoList GetLettersQueueAll()
        {
            // These criteria carry only the procedure name; their bag stays empty.
            return Get(new TLettersQueueInfoCriteria { _procName = "usp_tLettersQueue_GetAllLetters" });
        }
        #endregion

        #endregion

        #region <Authorization Rules>



        protected void AddAuthorizationRules()
        {
        }
        #endregion


        #region <Factory Methods>



        public static TLettersQueueInfoList NewList() 
        { 
            return DataPortal.Create<TLettersQueueInfoList>();
        }


        /// <summary>
        /// Puts only Order in the bag, so the generated select filters on that single column.
        /// </summary>
        public static TLettersQueueInfoList GetByOrder(int order)
        {
            return DataPortal.Fetch<TLettersQueueInfoList>(new TLettersQueueInfoCriteria { Order = order });
        }


        /// <summary>
        /// Fetches with an empty bag and no TOP, leaving the WHERE to whatever ADOHelper builds
        /// from no keys.
        /// </summary>
        public static TLettersQueueInfoList GetAll()
        {
            return DataPortal.Fetch<TLettersQueueInfoList>(new TLettersQueueInfoCriteria());
        }

		
		/// <summary>
		/// AllowNew lets binding code call AddNew, which runs AddNewCore.
		/// </summary>
		private TLettersQueueInfoList()
		{ 
			/* require use of factory method */
			AllowNew = true;
		}

		/// <summary>
		/// Creates a child through TLettersQueueInfo's factory, adds it to this list and returns it
		/// to the binding caller.
		/// </summary>
		protected override TLettersQueueInfo AddNewCore()
		{
			TLettersQueueInfo item = TLettersQueueInfo.NewTLettersQueueInfo();
            if(item == null)
            {
                item = TLettersQueueInfo.NewTLettersQueueInfo();
            }

			Add(item);
			return item;

		}
        #endregion


        #region <Data Access>



        [RunLocal]
        protected void DataPortal_Create()
        { }


	    private void DataPortal_Fetch(TLettersQueueInfoCriteria criteria)
        {
            // Suppresses per-row ListChanged events during loading; they are restored after the
            // connection closes.
            RaiseListChangedEvents = false;
            var sql = string.Empty;
            // A procedure name wins, and then WhereClause, OrderByClause and TopNRecords are not
            // consulted.
            if (criteria._procName != string.Empty)
            {
                sql = criteria._procName;
            }
            else
            {
                // The column list mirrors the criteria keys, including the bracketed [Order] and
                // lowercase [lettername]. {2} puts TOP before the columns, while {0} (WHERE) and
                // {1} (ORDER BY) follow the table name.
                sql = String.Format("SELECT {2} [Order], [PatsOfficeAccount], [PatsFirstName], [PatsLastName], [PatsBillPartyNumber], [OCADocsName], [OCADocPrimary], [LetterID], [PatsNumber], [lettername], [SendTo], [Printed], [PatsFirstLastName], [LetterClass] FROM [dbo].[tLettersQueueInfo] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    if (criteria._procName != string.Empty)
                    {
                        command.CommandType = CommandType.StoredProcedure;
                    }
                    // Parameters come from the bag both for the procedure call and for the
                    // generated text.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Reads the first row, then loops while more remain, so every row becomes
                        // exactly one item and no rows means an empty list.
                        if (reader.Read())
                        {
                            do
                            {
                                this.Add(new TLettersQueueInfo(reader));
                            } while (reader.Read());
                        }
                    }
                }
            }
            RaiseListChangedEvents = true;
        }
        #endregion
       
        #region <Once-Per-Class Call>



        #region <List Recordset Support>

        /// <summary>
        /// Throws InvalidCastException if given a non-null criteria of any other type.
        /// </summary>
        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return DataPortal.Fetch<TLettersQueueInfoList>((TLettersQueueInfoCriteria)criteria);
        }

        public static TLettersQueueInfoList Get(TLettersQueueInfoCriteria criteria)
        {
            return DataPortal.Fetch<TLettersQueueInfoList>(criteria);
        }
        #endregion

        #endregion

        public static bool Exists(TLettersQueueInfoCriteria criteria)
        {
            return TLettersQueueInfo.Exists(criteria);
        }
    }
}
