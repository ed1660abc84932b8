namespace DPMS.Business.Financial
{
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using System.Linq;
  using System.Collections;
  using System.Collections.Generic;

  using Csla;
  using Csla.Data;
  using Csla.Rules;
  using Csla.Rules.CommonRules;

  using DPMS.Business.Interfaces;



  /// <summary>
  /// CreditCardAttemptList (Dynamic editable root list).<br/>
  /// This is a generated <see cref="CreditCardAttemptList"/> business object.
  /// </summary>
  /// <remarks>
  /// This class is an editable child object.<br/>
  /// The items of the collection are <see cref="CreditCardAttempt"/> objects.
  /// </remarks>
  [Serializable]
  public class CreditCardAttemptList : DynamicListBase<CreditCardAttempt>, IListRecordsetSupport
  {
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
            /// Factory method. Creates a new <see cref="CreditCardAttemptList"/> collection.
            /// </summary>
            /// <remarks>
            /// This method is internal to prevent direct creation of a new objects
            /// - use CreditCardAttempt.NewCreditCardAttemptList() method to create a new CreditCardAttemptList().
            /// This is done to enforce Child/parent realationship between objects.
            /// </remarks>
            /// <returns>A reference to the created <see cref="CreditCardAttemptList"/> collection.</returns>
            [Csla.RunLocal]
            protected void DataPortal_Create()
            {
           
            }

        /// <summary>
   		/// Factory method. Loads a <see cref="CreditCardAttemptList"/> object with or without criteria, from the database.
        /// </summary>
        private void DataPortal_Fetch(CreditCardAttemptCriteria criteria)
        {
                // Suppressing list-changed events while rows are added keeps bound views from
                // refreshing once per row; they are turned back on after the reader and connection
                // are disposed.
                RaiseListChangedEvents = false;
            
                string CommandText = string.Empty;
                            // A non-empty procedure name takes precedence: the WHERE, ORDER BY and
                            // TOP settings of the criteria are then not used, and only the state
                            // bag reaches the procedure as parameters.
                            if (criteria._procName != string.Empty)
                            {
                                CommandText = criteria._procName;
                            }
                            else
                            {
                                // Placeholder order differs from argument order: {2} is the TOP
                                // clause, {0} the WHERE and {1} the ORDER BY. With TopNRecords 10
                                // the text starts "SELECT  TOP 10  [AttemptID]".
                                CommandText = string.Format(
                                  "SELECT {2} [AttemptID], [AttemptDate], [ArTranNum], [RequestXML], [ResponseXML], [OfficeID] FROM [dbo].[CreditCardAttempt] {0} {1}",
                                  criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
                            }
                
                using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(CommandText, connection))
                    {
                      if (criteria._procName != string.Empty)
                        command.CommandType = CommandType.StoredProcedure;
                      // The state bag is added as parameters in both modes, so every criteria
                      // property that was set must match a parameter name the text or procedure
                      // accepts.
                      command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                        using (SafeDataReader dr = new SafeDataReader(command.ExecuteReader()))
                        {
                            // Read-then-do/while adds nothing on an empty result, leaving the list
                            // empty.
                            if (dr.Read())
                            {
                                do
                                {
                                       Add(new CreditCardAttempt(dr));
                                  } while (dr.Read());
                            }
                        }
                    }
                }
                RaiseListChangedEvents = true;

        }

        /// <summary>
        /// Factory method. Loads a <see cref="CreditCardAttemptList"/> collection, based on given criteria, from the database.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="CreditCardAttemptList"/> collection.</returns>
        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
             return DataPortal.Fetch<CreditCardAttemptList>(
                       (CreditCardAttemptCriteria)criteria);
        }

        /// <summary>
        /// Factory method. Loads a <see cref="CreditCardAttempt"/> collection, based on given criteria, from the database.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="CreditCardAttempt"/> collection.</returns>
        public static CreditCardAttemptList Get(CreditCardAttemptCriteria criteria)
        {
            return DataPortal.Fetch<CreditCardAttemptList>(criteria);
        }

    #endregion //Factory Methods

    #region Constructor

        /// <summary>
        /// Creates a new <see cref="CreditCardAttempt"/> list (empty).
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private CreditCardAttemptList()
        {
            /* Use factory methods and do not use direct creation. */
            AllowNew = true;
        }

   

        #endregion //Constructor
      
        #region AddNew Factory Methods

        /// <summary>
        /// Adds a new instance to the end of the dynamic list.
        /// </summary>
        protected override CreditCardAttempt AddNewCore()
        {
          // A second creation attempt is made only when the first returns null; a second null
          // would still be added to the list.
          var response = CreditCardAttempt.NewCreditCardAttempt();
          if (response == null)
          {
              response= CreditCardAttempt.NewCreditCardAttempt();
          }
          Add(response);
          return response;
        }
    
        /// <summary>
        /// Creates new instance of the collection.
        /// </summary>
        internal static CreditCardAttemptList NewList()
        {
            return DataPortal.Create<CreditCardAttemptList>();
        }  
        #endregion //AddNew Factory Methods

    #region Factory Methods - List Retrieval

  
        public static CreditCardAttemptList GetByAttemptID(int attemptID)
        {
           // The office comes from the current configuration, so the same attempt ID yields no
           // rows when read under another office.
           int officeID = DPMS.Business.Maint.TConfig.Current.OfficeId;
           return DataPortal.Fetch<CreditCardAttemptList>(new CreditCardAttemptCriteria() {AttemptID = attemptID, OfficeID = officeID});
        }

        public static CreditCardAttemptList GetBy_ArTranNum(int ArTranNumber)
        {
           int officeID = DPMS.Business.Maint.TConfig.Current.OfficeId;
           // The office filter is also applied when looking up by AR transaction number.
           return DataPortal.Fetch<CreditCardAttemptList>(new CreditCardAttemptCriteria() {ArTranNum = ArTranNumber, OfficeID = officeID});
        }

    #endregion //Factory Methods - List Retrieval

    #region Exists Factory Method

        /// <summary>
        /// Factory method, checks if object exists in database.
        /// </summary>
        /// <returns>True if exists</returns>
        public static bool Exists(CreditCardAttemptCriteria criteria)
        {
            // Existence is answered by the item type, not by loading this list.
            return CreditCardAttempt.Exists(criteria);
        }
    #endregion //Exists Factory Method

  }
}
