namespace DPMS.Business.Financial
{
  using System;
  using System.Data;
  using System.Data.SqlClient;

  using Csla;
  using Csla.Data;

  using DPMS.Business.Interfaces;



  /// <summary>
  /// TARHistoryInfoList (read only list).<br/>
  /// This is a generated <see cref="TARHistoryInfoList"/> business object.
  /// </summary>
	/// <remarks>
	/// This class is an read only collection.<br/>
	/// The items of the collection are <see cref="TARHistoryInfo"/> objects.
	/// </remarks>
  [Serializable]
  public class TARHistoryInfoList : ReadOnlyListBase<TARHistoryInfoList, TARHistoryInfo>
  {
    #region Factory Methods

        /// <summary>
        /// Factory method. Loads a <see cref="TARHistoryInfoList"/> collection.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TARHistoryInfoList"/>.</returns>
        public static TARHistoryInfoList GetByPatsNumberArCode(int PatsNumber, CodeType ArCode)
        {
            // The code enum is cast to its integer value so it can be compared with the ARCode
            // column.
            return DataPortal.Fetch<TARHistoryInfoList>(new TARHistoryCriteria() {ARPatsNumber = PatsNumber, ARCode = (int)ArCode});
        }

        public static TARHistoryInfoList GetByARTransNumber(int ArTransNumber)
        {
            return DataPortal.Fetch<TARHistoryInfoList>(new TARHistoryCriteria() {ARTransNumber = ArTransNumber});
        }

    #endregion //Factory Methods

    #region Business Class

    /// <summary>
    /// Adds the object authorization rules.
    /// </summary>
    protected void AddAuthorizationRules()
    {
    
    }

    #endregion //Business Class

    #region Factory Methods

                /// <summary>
   		/// Factory method. Loads a <see cref="TARHistoryInfoList"/> object with or without criteria, from the database.
        /// </summary>
        private void DataPortal_Fetch(TARHistoryCriteria criteria)
        {
                // The list has to be writable for Add to work during the load, and it is locked
                // again at the end.
                IsReadOnly = false;
                RaiseListChangedEvents = false;
            
                string CommandText = string.Empty;
                            // With a procedure name, only the state bag reaches the server.
                            if (criteria._procName != string.Empty)
                            {
                                CommandText = criteria._procName;
                            }
                            else
                            {
                                // The column list must match what TARHistoryInfo reads; {2} is
                                // TOP, {0} WHERE, {1} ORDER BY.
                                CommandText = string.Format(
                                  "SELECT {2} [tARHistoryID], [HAction], [HUser], [HDateTime], [ARTransNumber], [ARPatsNumber], [ARSystemDate], [ARRecordDate], [ARUserID], [ARCode], [ARType], [ARAmount], [dtmodfd], [ARAuxRef1], [Note], [Color], [ARReference], [NonFinAmt], [InsPolID], [AdjLine], [EODHeader], [OfficeID] FROM [dbo].[tAR_History] {0} {1}",
                                  criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
                            }
                
                using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(CommandText, connection))
                    {
                      if (criteria._procName != string.Empty)
                        command.CommandType = CommandType.StoredProcedure;
                      command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                        using (SafeDataReader dr = new SafeDataReader(command.ExecuteReader()))
                        {
                            // No matching history leaves an empty, locked list.
                            if (dr.Read())
                            {
                                do
                                {
                                  Add(new TARHistoryInfo(dr));
                                  } while (dr.Read());
                            }
                        }
                    }
                }
                RaiseListChangedEvents = true;
                // Read-only is restored only on success; an exception leaves the list writable.
                IsReadOnly = true;
        }


    #endregion //Factory Methods

    #region Constructor

        /// <summary>
        /// Creates a new <see cref="TARHistoryInfoList"/> list (empty).
        /// Use Get methods to load appropriate data.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private TARHistoryInfoList()
        {
            /* Use factory methods and do not use direct creation. */
        }

   

    #endregion //Constructor
  
    #region Factory Methods - List Retrieval

  
        public static TARHistoryInfoList GetByTARHistoryID(int tARHistoryID)
        {
           return DataPortal.Fetch<TARHistoryInfoList>(new TARHistoryCriteria() {TARHistoryID = tARHistoryID});
        }

        public static TARHistoryInfoList GetAll()
        {
           // Unfiltered: every history row is returned.
           return DataPortal.Fetch<TARHistoryInfoList>(new TARHistoryCriteria());
        }

    #endregion //Factory Methods - List Retrieval

    #region Exists Factory Method

        /// <summary>
        /// Factory method, checks if object exists in database.
        /// </summary>
        /// <returns>True if exists</returns>
        public static bool Exists(TARHistoryCriteria criteria)
        {
            return TARHistoryInfo.Exists(criteria);
        }
    #endregion //Exists Factory Method

  }
}
