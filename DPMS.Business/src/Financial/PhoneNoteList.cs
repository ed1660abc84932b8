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
  /// PhoneNoteList (Dynamic editable root list).<br/>
  /// This is a generated <see cref="PhoneNoteList"/> business object.
  /// </summary>
  /// <remarks>
  /// This class is an editable child object.<br/>
  /// The items of the collection are <see cref="PhoneNote"/> objects.
  /// </remarks>
  [Serializable]
  public class PhoneNoteList : DynamicBindingListBase<PhoneNote>, IListRecordsetSupport
  {
    #region Business Class

    /// <summary>
    /// The filter is built by string formatting and is used in place of the state bag. It matches
    /// notes for the family that belong to this patient or to no patient; for example, (5, 12)
    /// gives "WHERE FamilyID =5 AND (PatientID=12 OR PatientID IS NULL)".
    /// </summary>
    public static PhoneNoteList GetByBillPartyOrPatient(int billPartyID, int patientID)
    {
      return Get(new PhoneNoteCriteria
                   {
                     WhereClause =
                       string.Format("WHERE FamilyID ={0} AND (PatientID={1} OR PatientID IS NULL)", billPartyID,
                                     patientID)
                   });
    }

    /// <summary>
    /// Adds the object authorization rules.
    /// </summary>
    protected void AddAuthorizationRules()
    {
    
    }

    #endregion //Business Class

    #region Factory Methods

                /// <summary>
            /// Factory method. Creates a new <see cref="PhoneNoteList"/> collection.
            /// </summary>
            /// <remarks>
            /// This method is internal to prevent direct creation of a new objects
            /// - use PhoneNote.NewPhoneNoteList() method to create a new PhoneNoteList().
            /// This is done to enforce Child/parent realationship between objects.
            /// </remarks>
            /// <returns>A reference to the created <see cref="PhoneNoteList"/> collection.</returns>
            [Csla.RunLocal]
            protected void DataPortal_Create()
            {
           
            }

        /// <summary>
   		/// Factory method. Loads a <see cref="PhoneNoteList"/> object with or without criteria, from the database.
        /// </summary>
        private void DataPortal_Fetch(PhoneNoteCriteria criteria)
        {
                // Row-by-row change notification is off while loading and is restored at the end.
                RaiseListChangedEvents = false;
            
                string CommandText = string.Empty;
                            // A procedure name bypasses WhereClause, so the filter from
                            // GetByBillPartyOrPatient is ignored when a procedure is also named.
                            if (criteria._procName != string.Empty)
                            {
                                CommandText = criteria._procName;
                            }
                            else
                            {
                                // {2} is TOP, {0} WHERE, {1} ORDER BY; the placeholders follow
                                // clause position in SQL, not argument order.
                                CommandText = string.Format(
                                  "SELECT {2} [NoteID], [ReferenceNoteID], [NoteColor], [FamilyID], [PatientID], [Message], [Status], [Type], [DateAdded], [Username] FROM [dbo].[PhoneNote] {0} {1}",
                                  criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
                            }
                
                using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(CommandText, connection))
                    {
                      if (criteria._procName != string.Empty)
                        command.CommandType = CommandType.StoredProcedure;
                      // When WhereClause is supplied the state bag is still sent as parameters, so
                      // any property set alongside it must also appear in that clause.
                      command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                        using (SafeDataReader dr = new SafeDataReader(command.ExecuteReader()))
                        {
                            // An empty result leaves the list empty without error.
                            if (dr.Read())
                            {
                                do
                                {
                                       Add(new PhoneNote(dr));
                                  } while (dr.Read());
                            }
                        }
                    }
                }
                RaiseListChangedEvents = true;

        }

        /// <summary>
        /// Factory method. Loads a <see cref="PhoneNoteList"/> collection, based on given criteria, from the database.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="PhoneNoteList"/> collection.</returns>
        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
             return DataPortal.Fetch<PhoneNoteList>(
                       (PhoneNoteCriteria)criteria);
        }

        /// <summary>
        /// Factory method. Loads a <see cref="PhoneNote"/> collection, based on given criteria, from the database.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="PhoneNote"/> collection.</returns>
        public static PhoneNoteList Get(PhoneNoteCriteria criteria)
        {
            return DataPortal.Fetch<PhoneNoteList>(criteria);
        }

    #endregion //Factory Methods

    #region Constructor

        /// <summary>
        /// Creates a new <see cref="PhoneNote"/> list (empty).
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private PhoneNoteList()
        {
            /* Use factory methods and do not use direct creation. */
            AllowNew = true;
        }

   

        #endregion //Constructor
      
        #region AddNew Factory Methods

        /// <summary>
        /// Adds a new instance to the end of the dynamic list.
        /// </summary>
        protected override object AddNewCore()
        {
          // The retry happens only on a null result, and its outcome is added as-is.
          var response = PhoneNote.NewPhoneNote();
          if (response == null)
          {
              response= PhoneNote.NewPhoneNote();
          }
          Add(response);
          return response;
        }
    
        /// <summary>
        /// Creates new instance of the collection.
        /// </summary>
        public static PhoneNoteList NewList()
        {
            return DataPortal.Create<PhoneNoteList>();
        }  
        #endregion //AddNew Factory Methods

    #region Factory Methods - List Retrieval

  
        public static PhoneNoteList GetByNoteID(int noteID)
        {
           return DataPortal.Fetch<PhoneNoteList>(new PhoneNoteCriteria() {NoteID = noteID});
        }

        public static PhoneNoteList GetAll()
        {
           // Empty criteria give no filter and no TOP, so every row of the table is returned.
           return DataPortal.Fetch<PhoneNoteList>(new PhoneNoteCriteria());
        }

    #endregion //Factory Methods - List Retrieval

    #region Exists Factory Method

        /// <summary>
        /// Factory method, checks if object exists in database.
        /// </summary>
        /// <returns>True if exists</returns>
        public static bool Exists(PhoneNoteCriteria criteria)
        {
            return PhoneNote.Exists(criteria);
        }
    #endregion //Exists Factory Method

  }
}
