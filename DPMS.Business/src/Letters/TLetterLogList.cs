/*
 * Loads collections of TLetterLog rows through the CSLA data portal; each static factory builds a
 * TLetterLogCriteria and hands it to DataPortal.Fetch. DataPortal_Fetch either runs the criteria's
 * stored procedure or composes a select over [dbo].[tLetterLog] from the criteria's TOP, WHERE and
 * ORDER BY parts. In both cases the state bag becomes the command parameters, and one TLetterLog
 * is added per returned row. List-changed notifications are off while rows are added.
 * GetByGenericCriteria lets code that only knows IGeneratedCriteria load the same list.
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
    public class TLetterLogList : DynamicListBase<TLetterLog>,  IListRecordsetSupport 
    {
        #region <Business Methods>

        #region <Our Methods>



        /// <summary>
        /// Executes the usp_TLetterLog_ByPatient procedure to get the letter log of a patient.
        /// </summary>
        public static TLetterLogList GetListByPatient(int PatientNumber)
        {
            // PatientNumber has no criteria property, so the collection initializer adds it to the
            // bag, and it is passed to ADOHelper.SqlParameters along with any other keys.
            var list = Get(new TLetterLogCriteria { _procName = "usp_TLetterLog_ByPatient", 
                                                    StateBag = {{"PatientNumber",PatientNumber}} });
            return list;
        }


        public static TLetterLogList GetByPatient(int PatsNumber)
        {
            // Unlike GetListByPatient, this filters the generated select on EntityID instead of
            // calling a procedure.
            return Get(new TLetterLogCriteria { EntityID = PatsNumber });
        }
        #endregion

        #endregion

        #region <Authorization Rules>



        protected void AddAuthorizationRules()
        {
        }
        #endregion


        #region <Factory Methods>



        public static TLetterLogList NewList() 
        { 
            return DataPortal.Create<TLetterLogList>();
        }


        public static TLetterLogList GetByLetLogKey(int letLogKey)
        {
            return DataPortal.Fetch<TLetterLogList>(new TLetterLogCriteria { LetLogKey = letLogKey });
        }


        public static TLetterLogList GetAll()
        {
            return DataPortal.Fetch<TLetterLogList>(new TLetterLogCriteria());
        }

		
		/// <summary>
		/// Setting AllowNew enables AddNew on the binding list, which in turn calls AddNewCore.
		/// </summary>
		private TLetterLogList()
		{ 
			/* require use of factory method */
			AllowNew = true;
		}

		/// <summary>
		/// Creates a child through TLetterLog's own factory, appends it, and returns it to the
		/// caller of AddNew.
		/// </summary>
		protected override TLetterLog AddNewCore()
		{
			TLetterLog item = TLetterLog.NewTLetterLog();
            if(item == null)
            {
                item = TLetterLog.NewTLetterLog();
            }

			Add(item);
			return item;

		}
        #endregion


        #region <Data Access>



        [RunLocal]
        protected void DataPortal_Create()
        { }


	    private void DataPortal_Fetch(TLetterLogCriteria criteria)
        {
            // Keeps Add from raising a ListChanged event for every row while the reader is
            // consumed.
            RaiseListChangedEvents = false;
            var sql = string.Empty;
            // A procedure name takes precedence; in that mode WhereClause, OrderByClause and
            // TopNRecords are not used.
            if (criteria._procName != string.Empty)
            {
                sql = criteria._procName;
            }
            else
            {
                // The placeholders are out of order: {2} is the TOP clause placed right after
                // SELECT, {0} is the WHERE and {1} is the ORDER BY after the table. With
                // TopNRecords 10, the text starts "SELECT  TOP 10  [LetLogKey]".
                sql = String.Format("SELECT {2} [LetLogKey], [EntityID], [LetLogLetterID], [LetLogDate], [LetLogOldLetterName], [LetLogRead], [dtmodfd], [LetLogComment], [Notes], [UserID], [Xml], [OfficeID], [ProcessGUID] FROM [dbo].[tLetterLog] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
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
                    // Parameters come from the same bag in both modes, so the WHERE text built
                    // from the bag and the parameter list describe the same keys.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // The if/do-while pair adds each row exactly once; an empty result leaves
                        // the list empty.
                        if (reader.Read())
                        {
                            do
                            {
                                this.Add(new TLetterLog(reader));
                            } while (reader.Read());
                        }
                    }
                }
            }
            // Notifications resume only after the reader and connection are disposed, so listeners
            // see the finished list.
            RaiseListChangedEvents = true;
        }
        #endregion
       
        #region <Once-Per-Class Call>



        #region <List Recordset Support>

        /// <summary>
        /// The explicit cast throws InvalidCastException for any non-null criteria of another type.
        /// </summary>
        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return DataPortal.Fetch<TLetterLogList>((TLetterLogCriteria)criteria);
        }

        public static TLetterLogList Get(TLetterLogCriteria criteria)
        {
            return DataPortal.Fetch<TLetterLogList>(criteria);
        }
        #endregion

        #endregion

        public static bool Exists(TLetterLogCriteria criteria)
        {
            return TLetterLog.Exists(criteria);
        }
    }
}
