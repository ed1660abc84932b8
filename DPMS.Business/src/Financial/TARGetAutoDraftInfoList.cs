namespace DPMS.Business.Financial
{
  using System;
  using System.Data;
  using System.Data.SqlClient;

  using Csla;
  using Csla.Data;

  using DPMS.Business.Interfaces;

  /// <summary>
  /// TARGetAutoDraftInfoList (read only list).<br/>
  /// This is a generated <see cref="TARGetAutoDraftInfoList"/> business object.
  /// </summary>
	/// <remarks>
	/// This class is an read only collection.<br/>
	/// The items of the collection are <see cref="TARGetAutoDraftInfo"/> objects.
	/// </remarks>
  [Serializable]
  public class TARGetAutoDraftInfoList : ReadOnlyListBase<TARGetAutoDraftInfoList, TARGetAutoDraftInfo>
  {
    #region Factory Methods

        /// <summary>
        /// Factory method. Loads a list of objects from the stored procedure named in the criteria.
        /// This method uses the child portal to talk to DataPortal.
        /// </summary>
        private void Child_Fetch(TARGetAutoDraftCriteria criteria)
        {
                // Events stay off while the child fetch adds rows.
                RaiseListChangedEvents = false;
                IsReadOnly = false;
                
                var commandText = string.Empty;
                // This list always runs a stored procedure, so _procName must be set; the Get
                // helpers below set it.
                commandText = commandText = criteria._procName;

                using (var connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    using (var command = new SqlCommand(commandText, connection))
                    {
                        // The command type is fixed to stored procedure, and only the state bag
                        // supplies its parameters.
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                        using (var dr = new SafeDataReader(command.ExecuteReader()))
                        {
                            if (dr.Read())
                            {
                                do
                                {
                                    Add(new TARGetAutoDraftInfo(dr));
                                } while (dr.Read());
                            }
                        }
                    }
                }
                RaiseListChangedEvents = true;
                // Locking after the load keeps callers from adding or removing items; Add above
                // only works because the list is unlocked first and the lock comes afterwards.
                IsReadOnly = true;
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

    #region Access Methods

    public static TARGetAutoDraftInfoList GetAutoDraftsNotPosted()
    {
      // The procedure takes no parameters, so the state bag stays empty.
      return Get(new TARGetAutoDraftCriteria() { _procName = "usp_tAR_GetAutoDrafts_EOD" });
    }

    public static TARGetAutoDraftInfoList GetAutoDraftsDenied(DateTime startDate, DateTime endDate)
    {
      // The bag keys become the procedure parameter names StartDate and EndDate.
      return Get(new TARGetAutoDraftCriteria() { _procName = "usp_tAR_GetAutoDrafts_Denied", StateBag = { { "StartDate", startDate }, { "EndDate", endDate } }});
    }
    #endregion

    #region Factory Method

    /// <summary>
    /// Factory method. Loads a <see cref="TARGetAutoDraftInfoList"/> collection.
    /// </summary>
    /// <returns>A reference to the fetched <see cref="TARGetAutoDraftInfoList"/>.</returns>
    public static TARGetAutoDraftInfoList Get(TARGetAutoDraftCriteria criteria)
    {
        // Loaded through the child portal, which invokes Child_Fetch rather than DataPortal_Fetch.
        return DataPortal.FetchChild<TARGetAutoDraftInfoList>(criteria);
    }
    #endregion //Factory Method

    #region Constructor

    /// <summary>
        /// Creates a new <see cref="TARGetAutoDraftInfoList"/> list (empty).
        /// Use Get methods to load appropriate data.
        /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    private TARGetAutoDraftInfoList()
        {
            // Use Get methods to load appropriate data.
        }
    #endregion //Constructor
  }
} // namespace DPMS.Business.Financial
