namespace DPMS.Business.Financial
{
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using System.Linq;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;

  using Csla;
  using Csla.Data;
  using Csla.Rules;
  using Csla.Rules.CommonRules;

  using DPMS.Business.Interfaces;



  /// <summary>
  /// PhoneNoteTypeList (Dynamic editable root list).<br/>
  /// This is a generated <see cref="PhoneNoteTypeList"/> business object.
  /// </summary>
  /// <remarks>
  /// This class is an editable child object.<br/>
  /// The items of the collection are <see cref="PhoneNoteType"/> objects.
  /// </remarks>
  [Serializable]
  public class PhoneNoteTypeList : DynamicListBase<PhoneNoteType>, IListRecordsetSupport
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
            /// Factory method. Creates a new <see cref="PhoneNoteTypeList"/> collection.
            /// </summary>
            /// <remarks>
            /// This method is internal to prevent direct creation of a new objects
            /// - use PhoneNoteType.NewPhoneNoteTypeList() method to create a new PhoneNoteTypeList().
            /// This is done to enforce Child/parent realationship between objects.
            /// </remarks>
            /// <returns>A reference to the created <see cref="PhoneNoteTypeList"/> collection.</returns>
            [Csla.RunLocal]
            protected void DataPortal_Create()
            {
           
            }

        /// <summary>
   		/// Factory method. Loads a <see cref="PhoneNoteTypeList"/> object with or without criteria, from the database.
        /// </summary>
        private void DataPortal_Fetch(PhoneNoteTypeCriteria criteria)
        {
                // Events are suppressed during the load and turned back on when it finishes.
                RaiseListChangedEvents = false;
            
                string CommandText = string.Empty;
                            // The procedure path ignores WhereClause, OrderByClause and
                            // TopNRecords.
                            if (criteria._procName != string.Empty)
                            {
                                CommandText = criteria._procName;
                            }
                            else
                            {
                                // Argument {2} fills the TOP slot directly after SELECT.
                                CommandText = string.Format(
                                  "SELECT {2} [PhoneNoteTypeID], [Description], [IsSystem] FROM [dbo].[PhoneNoteTypes] {0} {1}",
                                  criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
                            }
                
                using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(CommandText, connection))
                    {
                      if (criteria._procName != string.Empty)
                        command.CommandType = CommandType.StoredProcedure;
                      // Each bag entry becomes a parameter whether text or a procedure is run.
                      command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                        using (SafeDataReader dr = new SafeDataReader(command.ExecuteReader()))
                        {
                            // Zero rows produce an empty list.
                            if (dr.Read())
                            {
                                do
                                {
                                       Add(new PhoneNoteType(dr));
                                  } while (dr.Read());
                            }
                        }
                    }
                }
                RaiseListChangedEvents = true;

        }

        /// <summary>
        /// Factory method. Loads a <see cref="PhoneNoteTypeList"/> collection, based on given criteria, from the database.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="PhoneNoteTypeList"/> collection.</returns>
        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
             return DataPortal.Fetch<PhoneNoteTypeList>(
                       (PhoneNoteTypeCriteria)criteria);
        }

        /// <summary>
        /// Factory method. Loads a <see cref="PhoneNoteType"/> collection, based on given criteria, from the database.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="PhoneNoteType"/> collection.</returns>
        public static PhoneNoteTypeList Get(PhoneNoteTypeCriteria criteria)
        {
            return DataPortal.Fetch<PhoneNoteTypeList>(criteria);
        }

    #endregion //Factory Methods

    #region Constructor

        /// <summary>
        /// Creates a new <see cref="PhoneNoteType"/> list (empty).
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PhoneNoteTypeList()
        {
            /* Use factory methods and do not use direct creation. */
            AllowNew = true;
        }

   

        #endregion //Constructor
      
        #region AddNew Factory Methods

        /// <summary>
        /// Adds a new instance to the end of the dynamic list.
        /// </summary>
        protected override PhoneNoteType AddNewCore()
        {
          // A null first result triggers exactly one more attempt.
          var response = PhoneNoteType.NewPhoneNoteType();
          if (response == null)
          {
              response= PhoneNoteType.NewPhoneNoteType();
          }
          Add(response);
          return response;
        }
    
        /// <summary>
        /// Creates new instance of the collection.
        /// </summary>
        public static PhoneNoteTypeList NewList()
        {
            return DataPortal.Create<PhoneNoteTypeList>();
        }  
        #endregion //AddNew Factory Methods

    #region Factory Methods - List Retrieval

  
        public static PhoneNoteTypeList GetByPhoneNoteTypeID(int phoneNoteTypeID)
        {
           return DataPortal.Fetch<PhoneNoteTypeList>(new PhoneNoteTypeCriteria() {PhoneNoteTypeID = phoneNoteTypeID});
        }

        public static PhoneNoteTypeList GetAll()
        {
           // No criteria set means no WHERE clause and the whole table.
           return DataPortal.Fetch<PhoneNoteTypeList>(new PhoneNoteTypeCriteria());
        }

    #endregion //Factory Methods - List Retrieval

    #region Exists Factory Method

        /// <summary>
        /// Factory method, checks if object exists in database.
        /// </summary>
        /// <returns>True if exists</returns>
        public static bool Exists(PhoneNoteTypeCriteria criteria)
        {
            return PhoneNoteType.Exists(criteria);
        }
    #endregion //Exists Factory Method

  }
}
